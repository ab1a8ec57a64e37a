using System;
using System.Globalization;
using System.IO.Ports;
using Cryptor.Services;

namespace MelmeRo.Utils
{
    /// <summary>
    /// Result of testing a serial port for the programmer.
    /// </summary>
    internal enum SerialPortSearchStatus
    {
        None,
        Found,
        NotFound
    }

    /// <summary>
    /// Looks for the serial port that the programmer answers on.
    /// </summary>
    internal class SerialPortFinder
    {
        /// <summary>
        /// The highest port number that a search tries.
        /// </summary>
        private const int LastPort = 20;

        private readonly int searchTimeout;
        private readonly int testTimeout;

        /// <param name="searchTimeout">Read timeout in milliseconds for each port of a search.</param>
        /// <param name="testTimeout">Read timeout in milliseconds for testing the found port.</param>
        internal SerialPortFinder(int searchTimeout, int testTimeout)
        {
            this.searchTimeout = searchTimeout;
            this.testTimeout = testTimeout;
        }

        /// <summary>
        /// Gets the number of the port found, or 0 while none is found.
        /// </summary>
        internal int Port { get; private set; }

        /// <summary>
        /// Makes one pass over COM1 to COM20 and keeps the first port that the programmer answers on.
        /// </summary>
        internal void SearchForPort()
        {
            for (int i = 1; i <= LastPort && Port == 0; i++)
            {
                if (Answers(string.Format(CultureInfo.InvariantCulture, "COM{0}", i), searchTimeout))
                {
                    Port = i;
                }
            }
        }

        /// <summary>
        /// Tests whether the programmer answers on the given port.
        /// </summary>
        internal SerialPortSearchStatus TestPort(string portName)
        {
            return Answers(portName, testTimeout) ? SerialPortSearchStatus.Found : SerialPortSearchStatus.NotFound;
        }

        /// <summary>
        /// Sends CONFIG and waits for the status line that ends the device's answer.
        /// </summary>
        private static bool Answers(string portName, int timeout)
        {
            using (SerialPort port = SerialPortHelper.CreateAndOpenSerialPort(portName))
            {
                if (port == null)
                {
                    return false;
                }

                port.ReadTimeout = timeout;
                try
                {
                    port.WriteLine("CONFIG");
                    while (!port.ReadLine().StartsWith(">"))
                    {
                    }
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
    }
}
