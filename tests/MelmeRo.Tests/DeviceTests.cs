/*
 * Drives DeviceHelper and SerialPortFinder against the pager_programmer.py process that
 * DeviceStandIn starts as COM3. Reading tests first write raw commands to the port with Send, then
 * expect ReadDevice to turn what the device holds into a DeviceConfiguration. Programming tests
 * call ProgramDevice or ProgramPager, then either read the device back or look for exact command
 * lines in the process output. Most tests set Settings.Default.SelectedDevice to the model
 * started. A device type other than the connected model, and a too-long text on an older
 * BeachButler version, must throw.
 */
using System;
using System.IO.Ports;
using MelmeRo.Configurations;
using MelmeRo.Data;
using MelmeRo.Properties;
using MelmeRo.Utils;
using Xunit;

namespace MelmeRo.Tests
{
    public class DeviceTests
    {
        /// <summary>
        /// These are the fields compared after a program-and-read round trip; the pagers and texts
        /// of buttons 4 and 5 are not among them.
        /// </summary>
        private static object[] Values(DeviceConfiguration d)
        {
            return new object[] { d.DeviceType, d.DeviceName, d.Manager, d.Button1Pager, d.Button1Text, d.Button1Mode, d.Button2Pager, d.Button2Text, d.Button2Mode, d.Button3Pager, d.Button6Pager, d.Button6Text, d.Button6Mode };
        }

        private static void Send(params string[] commands)
        {
            // Each command is written as a line, and replies are then read until one starts with
            // ">", which ends that command. The 2000 ms ReadTimeout makes a missing ">" throw a
            // timeout instead of hanging.
            using (var port = new SerialPort("COM3") { ReadTimeout = 2000 })
            {
                port.Open();
                foreach (string command in commands)
                {
                    port.WriteLine(command);
                    while (!port.ReadLine().StartsWith(">"))
                    {
                    }
                }
            }
        }

        [Theory]
        [InlineData("TableGenie", "TABLE", DeviceType.TableGenie)]
        [InlineData("BeachButler", "BUTLER", DeviceType.BeachButler)]
        [InlineData("Pronto", "EYEBALL", DeviceType.Pronto)]
        public void ReadingADeviceGivesWhatItHolds(string model, string word, DeviceType type)
        {
            Settings.Default.SelectedDevice = model;
            using (new DeviceStandIn(model))
            {
                // Writes in the device's own line format: the model word with the name, two
                // buttons whose texts end in a form feed and an alert code, and a manager line.
                // The assertion expects these back as pagers 5 and 6, manager 150, the texts
                // Waiter and Bill, and the modes for V1 and B1b3.
                Send(word + ",12", "BUTTON1,700040,Waiter 12 \fV1", "BUTTON2,700048,Bill\fB1b3", "MANAGER,701200");

                // The round-trip test below passes 2 here, the SystemID it programs with.
                var read = DeviceHelper.ReadDevice("COM3", 0);

                Assert.Equal(new object[] { type, "12", 150, 5, "Waiter", AlertMode.Vibe1, 6, "Bill", AlertMode.LookDown }, new object[] { read.DeviceType, read.DeviceName, read.Manager, read.Button1Pager, read.Button1Text, read.Button1Mode, read.Button2Pager, read.Button2Text, read.Button2Mode });
            }
        }

        [Theory]
        [InlineData("TableGenie", DeviceType.TableGenie, 3)]
        [InlineData("BeachButler", DeviceType.BeachButler, 2)]
        [InlineData("Pronto", DeviceType.Pronto, 6)]
        public void ProgrammedDeviceReadsBack(string model, DeviceType type, int buttons)
        {
            var config = new Configuration { SystemID = 2, AddTableNumber = true };
            var device = new DeviceConfiguration { DeviceType = type, DeviceName = "12", ButtonsCount = buttons, Manager = 150, Button1Pager = 5, Button1Text = "Waiter", Button1Mode = AlertMode.Vibe1, Button2Pager = 6, Button2Text = "Bill", Button2Mode = AlertMode.Beep2, Button3Pager = 7, Button3Text = "Help", Button4Pager = 8, Button4Text = "Four", Button5Pager = 9, Button5Text = "Five", Button6Pager = 10, Button6Text = "Six", Button6Mode = AlertMode.Beep3 };
            // Only Pronto keeps a button 6, and BeachButler also has no third pager. These fields
            // are cleared so the expected values match what a read gives for buttons the model
            // lacks.
            if (type != DeviceType.Pronto)
            {
                device.Button6Pager = 0;
                device.Button6Text = string.Empty;
                device.Button6Mode = AlertMode.Default;
            }
            if (type == DeviceType.BeachButler)
            {
                device.Button3Pager = 0;
            }
            Settings.Default.SelectedDevice = model;
            using (new DeviceStandIn(model))
            {
                DeviceHelper.ProgramDevice("COM3", config, device);

                Assert.Equal(Values(device), Values(DeviceHelper.ReadDevice("COM3", 2)));
            }
        }

        [Fact]
        public void ProgrammingWithDefaultsSendsDevButtonsManagerAndGlobalSettings()
        {
            Settings.Default.SelectedDevice = "BeachButler";
            using (var device = new DeviceStandIn("BeachButler"))
            {
                // With a null device, ProgramDevice is expected to send default button lines along
                // with the global settings. LowBatteryAlertEnable = true shows up as LOWBATTEN,1.
                DeviceHelper.ProgramDevice("COM3", new Configuration { SystemID = 1, LowBatteryAlertEnable = true }, null);

                foreach (string command in new[] { "BUTLER,dev", "BUTTON1,862600,BUTTON1 ", "BUTTON2,862600,BUTTON2 ", "BEEPER,0", "MANAGER,862600", "CANCELEN,1", "REPAGE,0,Late", "CANACKEN,0", "LOWBATTEN,1", "LOWBATT,800792,10" })
                {
                    // The command is also the assertion message, so a failure names the missing
                    // line.
                    Assert.True(device.Received(command), command);
                }
            }
        }

        [Fact]
        public void GroupPagingAboveSystem13SendsTheSystemBaseOfThatLayout()
        {
            Settings.Default.SelectedDevice = "TableGenie";
            using (var device = new DeviceStandIn("TableGenie"))
            {
                // SystemID 14 with group paging on: as the test name says, button 1's pager field
                // carries that layout's system base (10000 here), and the text gets the two-digit
                // [05] in front.
                DeviceHelper.ProgramDevice("COM3", new Configuration { SystemID = 14, GroupPageEnable = true }, new DeviceConfiguration { DeviceType = DeviceType.TableGenie, DeviceName = "12", ButtonsCount = 1, Manager = 150, Button1Pager = 5, Button1Text = "Waiter" });

                Assert.True(device.Received("BUTTON1,10000,[05]Waiter"));
            }
        }

        [Fact]
        public void ProgrammingPagerSendsNumbersAndGroups()
        {
            var config = new Configuration { SystemID = 2, PagerNo = 5 };
            config.PagerGroup2 = new PagerGroupConfiguration { Enable = true, Number = 42, Name = "Bar" };
            using (var device = new DeviceStandIn("TableGenie"))
            {
                DeviceHelper.ProgramPager("COM3", config);

                // Each bracketed payload must appear after PROGPGR,100000. The 42 and Bar of the
                // enabled PagerGroup2 appear in [G342] and [N3Bar].
                foreach (string command in new[] { "[C10900040]", "[C20907288]", "[C30700000]", "[G199]", "[N1]", "[G342]", "[N3Bar]", "[G599]" })
                {
                    Assert.True(device.Received("PROGPGR,100000," + command), command);
                }
            }
        }

        [Fact]
        public void ProgrammingAnotherModelThanConnectedIsRefused()
        {
            using (new DeviceStandIn("Pronto"))
            {
                // The process runs as a Pronto while the configuration is a TableGenie. The
                // exception's message must be the ConnectedInvalidDevice resource text.
                var e = Assert.Throws<InvalidOperationException>(() => DeviceHelper.ProgramDevice("COM3", new Configuration(), new DeviceConfiguration { DeviceType = DeviceType.TableGenie, DeviceName = "1", ButtonsCount = 1, Button1Pager = 1, Button1Text = "A" }));
                Assert.Equal(Resources.ConnectedInvalidDevice, e.Message);
            }
        }

        [Fact]
        public void OldBeachButlerRefusesTooLongMessage()
        {
            // The --version 1.3.0 argument starts the older BeachButler. The button 1 text is
            // longer than twenty letters, and the exception's message must be the text 21.
            using (new DeviceStandIn("BeachButler --version 1.3.0"))
            {
                var e = Assert.Throws<TooLongMessageException>(() => DeviceHelper.ProgramDevice("COM3", new Configuration(), new DeviceConfiguration { DeviceType = DeviceType.BeachButler, DeviceName = "12", TwoButton = true, Button1Pager = 1, Button1Text = "A message of much more than twenty letters", Button2Text = "B" }));
                Assert.Equal("21", e.Message);
            }
        }

        [Fact]
        public void PortFinderFindsTheDeviceAndTestsOtherPorts()
        {
            using (new DeviceStandIn("TableGenie"))
            {
                var finder = new SerialPortFinder(1000, 4000);
                finder.SearchForPort();

                // SearchForPort reports the port as the number 3, while TestPort takes the full
                // name; nothing answers on COM9.
                Assert.Equal(3, finder.Port);
                Assert.Equal(SerialPortSearchStatus.Found, finder.TestPort("COM3"));
                Assert.Equal(SerialPortSearchStatus.NotFound, finder.TestPort("COM9"));
            }
        }
    }
}
