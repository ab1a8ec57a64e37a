using System;
using System.Diagnostics;
using System.IO;
using System.Text;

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
            while (!File.Exists(Path.Combine(root, "stubs", "device", "pager_programmer.py")))
            {
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }
            process = Process.Start(new ProcessStartInfo("python3", "-u " + Path.Combine(root, "stubs", "device", "pager_programmer.py") + " " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Environment.CurrentDirectory
            });
            string line;
            while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith("ready"))
            {
            }
            process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.BeginOutputReadLine();
        }

        /// <summary>
        /// Gets what the stand-in printed: each command it got and its answer.
        /// </summary>
        internal string Output
        {
            get { lock (output) return output.ToString(); }
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            File.Delete(Path.Combine(Environment.CurrentDirectory, "COM3"));
        }
    }
}
