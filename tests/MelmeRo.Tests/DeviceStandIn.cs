/*
 * Runs stubs/device/pager_programmer.py under python3 and collects what it prints, so tests can
 * check which commands reached it. The constructor blocks until a line starting with "ready"
 * appears or 10 seconds pass, and in either case it goes on. Dispose kills the process and deletes
 * a file named COM3 from the working directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace MelmeRo.Tests
{
    /// <summary>
    /// Starts the stand-in pager programmer (stubs/device) as COM3 in the test's working directory
    /// and keeps what it prints.
    /// </summary>
    internal sealed class DeviceStandIn : IDisposable
    {
        private readonly Process process;
        private readonly StringBuilder output = new StringBuilder();

        internal DeviceStandIn(string arguments)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries' folder one directory at a time until it reaches the
            // folder that holds the script, so the tests work at any output depth.
            while (!File.Exists(Path.Combine(root, "stubs", "device", "pager_programmer.py")))
            {
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }
            // With -u, python does not buffer its output, so each line reaches OutputDataReceived
            // as soon as it is printed; the ready wait and Received rely on this.
            process = Process.Start(new ProcessStartInfo("python3", "-u " + Path.Combine(root, "stubs", "device", "pager_programmer.py") + " " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Environment.CurrentDirectory
            });
            var ready = new ManualResetEvent(false);
            process.OutputDataReceived += (s, e) =>
            {
                // The handler runs on another thread while Received reads the builder, hence the
                // lock in both places; e.Data is null when the stream closes.
                lock (output) output.AppendLine(e.Data);
                if (e.Data != null && e.Data.StartsWith("ready")) ready.Set();
            };
            process.BeginOutputReadLine();
            ready.WaitOne(10000);
        }

        /// <summary>
        /// Tells whether the stand-in printed that it got the command, waiting for its output a while.
        /// </summary>
        internal bool Received(string command)
        {
            // Up to 50 checks 100 ms apart, so about five seconds pass before the answer is false.
            for (int i = 0; i < 50; i++)
            {
                lock (output)
                {
                    if (output.ToString().Contains("<- " + command))
                    {
                        return true;
                    }
                }
                Thread.Sleep(100);
            }
            return false;
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            File.Delete(Path.Combine(Environment.CurrentDirectory, "COM3"));
        }
    }
}
