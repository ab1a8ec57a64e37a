using System;
using System.IO.Ports;

namespace Cryptor.Services
{
    /// <summary>
    /// Opens the serial ports that the programmer is connected to.
    /// </summary>
    public static class SerialPortHelper
    {
        /// <summary>
        /// Read and write timeout in milliseconds, so a silent device ends in a TimeoutException.
        /// </summary>
        private const int Timeout = 2000;

        /// <summary>
        /// Creates and opens the serial port of the given name.
        /// </summary>
        /// <param name="portName">Port name, such as COM3.</param>
        /// <returns>The opened port, or null when it cannot be opened.</returns>
        public static SerialPort CreateAndOpenSerialPort(string portName)
        {
            var port = new SerialPort(portName) { ReadTimeout = Timeout, WriteTimeout = Timeout };
            try
            {
                port.Open();
                return port;
            }
            catch (Exception)
            {
                port.Dispose();
                return null;
            }
        }
    }
}
