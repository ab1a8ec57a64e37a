using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using MelmeRo.Forms;
using MelmeRo.Properties;

namespace MelmeRo.Tests
{
    /// <summary>
    /// Under the test runner the entry assembly is not MelmeRo.exe, so Mono's settings provider
    /// would read the runner's config under the user's file. Before any test it is pointed at
    /// MelmeRo.exe.config, as when the program starts.
    /// </summary>
    internal static class ProgramSettings
    {
        [ModuleInitializer]
        internal static void UseProgramConfig()
        {
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            var provider = Settings.Default.Providers.Cast<SettingsProvider>().Single();
            object impl = provider.GetType().GetField("impl", flags).GetValue(provider);
            Settings.Default.SelectedDevice.ToString();
            var map = (ExeConfigurationFileMap)impl.GetType().GetField("exeMapCurrent", flags).GetValue(impl);
            map.ExeConfigFilename = typeof(MainForm).Assembly.Location + ".config";
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>The compiler's marker for a module initializer, which net48 does not define.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
