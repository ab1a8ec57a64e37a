// Stand-in for the maker's logger library (Lsi.Libs.LsiNLogger), which can't be had: hands each
// call on to NLog, which writes MelmeRo.log beside the program's settings.
using System;
using NLog;
using NLog.Config;
using NLog.Targets;

namespace Lsi.Libs.LsiNLogger
{
    public static class LsiLogger
    {
        private static readonly Logger Log = Create();

        private static Logger Create()
        {
            var config = new LoggingConfiguration();
            var file = new FileTarget("file")
            {
                FileName = "${specialfolder:folder=ApplicationData}/MelmeRo/MelmeRo.log",
                Layout = "${longdate} ${level:uppercase=true} ${message} ${exception:format=tostring}"
            };
            config.AddRule(LogLevel.Trace, LogLevel.Fatal, file);
            LogManager.Configuration = config;
            return LogManager.GetLogger("MelmeRo");
        }

        public static void Trace(string message)
        {
            Log.Trace(message);
        }

        public static void Error(string message)
        {
            Log.Error(message);
        }

        public static void ErrorException(string message, Exception exception)
        {
            Log.Error(exception, message);
        }
    }
}
