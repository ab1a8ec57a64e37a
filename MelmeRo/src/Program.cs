/*
 * Starts the application by wiring up global error and idle handlers, allowing one running
 * instance per assembly version through a named mutex, and then running the main form. Any failure
 * is logged through LsiLogger and reported to the user in an error message box.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Lsi.Libs.LsiNLogger;

namespace MelmeRo
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Handlers are attached before the mutex check and the form, so failures from this
            // point on are logged and shown.
            AppDomain.CurrentDomain.UnhandledException += UnhandledExceptionHandler;
            Application.ThreadException += ThreadExceptionHandler;
            Application.Idle += ApplicationIdle;

            bool createdNew;
            // Use Assembly version in Mutex name to allow multiple executable versions per user.
            var mutex = new Mutex(false, string.Format("MelmeRo{0}", Assembly.GetExecutingAssembly().GetName().Version), out createdNew);

            // Waits at most 10 ms for the mutex; if another process of the same version already
            // owns it, the wait fails and this instance exits.
            if (!mutex.WaitOne(10, true))
            {
                LsiLogger.Trace("Application already run on this computer!");
                ShowMessage("Application already run on this computer!");
                return;
            }

            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Forms.MainForm());
            }
            catch (Exception ex)
            {
                LsiLogger.ErrorException("Main Exception ", ex);
                ShowMessage();
            }

            // Keeps the mutex reachable until the form closes, so the collection forced on every
            // idle cannot finalize it and release the single-instance lock while the application
            // runs.
            GC.KeepAlive(mutex);
        }

        static void ApplicationIdle(object sender, EventArgs e)
        {
            GC.Collect();
        }

        static void ThreadExceptionHandler(object sender, ThreadExceptionEventArgs e)
        {
            LsiLogger.ErrorException("Thread exception ", e.Exception);
            ShowMessage();
        }

        static void UnhandledExceptionHandler(object sender, UnhandledExceptionEventArgs e)
        {
            LsiLogger.ErrorException("Unhandled exception ", (Exception)e.ExceptionObject);
            ShowMessage();
        }

        private static void ShowMessage()
        {
            ShowMessage(Properties.Resources.UnexpectedErrorMessage);
        }

        private static void ShowMessage(string message)
        {
            MessageBox.Show(message, Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
        }
    }
}
