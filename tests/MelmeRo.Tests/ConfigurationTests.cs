/*
 * Checks that ConfigurationHelper stores a Configuration and reads it back. A save and then a load
 * in a temporary file bring back the global settings, each device list and a pager group. A file
 * holding other text loads as null. GetConfig writes settings.conf when the file is missing. The
 * last test clears ConfigurationHelper's private static config field by reflection, so GetConfig
 * has no cached value and must go to disk; the test therefore depends on that field's name.
 */
using System.IO;
using System.Reflection;
using MelmeRo.Configurations;
using MelmeRo.Data;
using MelmeRo.Utils;
using Xunit;

namespace MelmeRo.Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void SavedConfigurationLoadsBackWithTheSameValues()
        {
            var config = new Configuration { SystemID = 2, GroupPageEnable = true, ProntoBeepType = BeepEnum.Reminder, RepageCode = AlertMode.Beep2 };
            // Each list gets one device with its own numbers and texts, so a field saved into the
            // wrong place shows up as a mismatch.
            config.AddTable(new DeviceConfiguration { DeviceName = "12", Button1Pager = 5, Button1Text = "Waiter", Button1Mode = AlertMode.Vibe1, ButtonsCount = 3, Button3Pager = 7, Button3Text = "Bill" });
            config.BeachButlerPagers.Add(new DeviceConfiguration { DeviceType = DeviceType.BeachButler, DeviceName = "3", TwoButton = true, Button2Pager = 9, Button2Text = "Drinks", Button2Mode = AlertMode.LookDown, Manager = 150 });
            config.ProntoPagers.Add(new DeviceConfiguration { DeviceType = DeviceType.Pronto, DeviceName = "7", ButtonsCount = 6, Button6Pager = 33, Button6Text = "Help" });
            config.PagerGroup3 = new PagerGroupConfiguration { Enable = true, Number = 42, Name = "Bar" };
            string path = Path.GetTempFileName();

            ConfigurationHelper.Save(config, path);
            var loaded = ConfigurationHelper.Load(path);

            // The first five characters of the saved file must not be an XML declaration, so what
            // is written is not plain XML text.
            Assert.NotEqual("<?xml", File.ReadAllText(path).Substring(0, 5));
            Assert.Equal(2, loaded.SystemID);
            Assert.True(loaded.GroupPageEnable);
            Assert.Equal(BeepEnum.Reminder, loaded.ProntoBeepType);
            Assert.Equal(AlertMode.Beep2, loaded.RepageCode);
            // Assert.Single checks that the list holds exactly one entry and returns that entry
            // for the field checks that follow.
            var table = Assert.Single(loaded.Tables);
            Assert.Equal(new object[] { "12", 5, "Waiter", AlertMode.Vibe1, 7, "Bill" }, new object[] { table.DeviceName, table.Button1Pager, table.Button1Text, table.Button1Mode, table.Button3Pager, table.Button3Text });
            var butler = Assert.Single(loaded.BeachButlerPagers);
            Assert.Equal(new object[] { DeviceType.BeachButler, true, 9, "Drinks", AlertMode.LookDown, 150 }, new object[] { butler.DeviceType, butler.TwoButton, butler.Button2Pager, butler.Button2Text, butler.Button2Mode, butler.Manager });
            var pronto = Assert.Single(loaded.ProntoPagers);
            Assert.Equal(new object[] { DeviceType.Pronto, 33, "Help" }, new object[] { pronto.DeviceType, pronto.Button6Pager, pronto.Button6Text });
            Assert.Equal(new object[] { true, 42, "Bar" }, new object[] { loaded.PagerGroup3.Enable, loaded.PagerGroup3.Number, loaded.PagerGroup3.Name });
        }

        [Fact]
        public void LoadingAFileThatIsNoConfigurationGivesNull()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "not a configuration");

            Assert.Null(ConfigurationHelper.Load(path));
        }

        [Fact]
        public void GetConfigCreatesSettingsFileOnFirstUse()
        {
            string path = Path.Combine(ConfigurationHelper.GetConfigurationPathAndEnsureDirectoryExistance(), "settings.conf");
            // File.Delete does not fail on a missing file, so the test starts without
            // settings.conf either way.
            File.Delete(path);
            // Clearing the cached static makes GetConfig load or create the file instead of
            // returning a configuration left by an earlier test.
            typeof(ConfigurationHelper).GetField("config", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

            var config = ConfigurationHelper.GetConfig();

            Assert.True(File.Exists(path));
            // A fresh load of the written file must agree with the returned configuration.
            Assert.Equal(config.AllPagerNo, ConfigurationHelper.Load(path).AllPagerNo);
        }
    }
}
