/*
 * UI tests of the main window under Mono, each opening a real MainForm through Open and clicking
 * its menus, tabs, grid links and buttons. Open writes the chosen model and language to Settings
 * and puts the test's configuration into ConfigurationHelper's private static field before the
 * form is built. Dialogs raised with ShowDialog are handled by Driving's timer, message boxes by
 * Ui.Answering, and Operate presses an operation dialog's start button and waits for its worker
 * thread. Device work runs inside a DeviceStandIn, whose Received is asked which commands arrived.
 * Dispose resets language and culture so one test's choice does not reach the next.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using MelmeRo.Configurations;
using MelmeRo.Controls;
using MelmeRo.Data;
using MelmeRo.Forms;
using MelmeRo.Properties;
using MelmeRo.Utils;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace MelmeRo.Tests
{
    /// <summary>
    /// The jobs as the main window joins them: each test opens its own MainForm on a configuration
    /// of its own and clicks through the real menus, tabs, links and dialogs.
    /// </summary>
    public sealed class MainFormTests : IDisposable
    {
        /// <summary>
        /// The window under test, set only by Open. xUnit builds a new instance for every test, so
        /// each test has its own.
        /// </summary>
        private MainForm main;

        public void Dispose()
        {
            // Tests that never call Open leave this null, and a window shown with Show is disposed
            // by WinForms once it closes, as in the closing test.
            if (main != null && !main.IsDisposed)
            {
                main.Dispose();
            }
            // Resets both the stored language and the thread cultures, so a test that switched to
            // German does not change the resource strings the next test expects.
            Settings.Default.SelectedLanguage = "en-US";
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
        }

        /// <summary>
        /// Opens the main window as Program.Main does, with the model chosen and the configuration
        /// given (null: the one ConfigurationHelper loads). Unless the full splash is asked for,
        /// the splash timer is cut short.
        /// </summary>
        private MainForm Open(string model, Configuration config, bool fullSplash = false)
        {
            Settings.Default.SelectedDevice = model;
            Settings.Default.SelectedLanguage = "en-US";
            // The field is written before MainForm is constructed, so the form sees this
            // configuration; writing null also clears whatever an earlier test left there.
            typeof(ConfigurationHelper).GetField("config", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, config);
            main = new MainForm();
            if (!fullSplash)
            {
                // Set before Show, so the splash ends after 100 ms; only the splash test keeps the
                // real interval and checks the elapsed time.
                Field<Timer>(main, "SplashTimer").Interval = 100;
            }
            main.Show();
            // Lets the shortened splash timer fire and the main window settle before the test goes
            // on.
            Ui.Pump(200);
            return main;
        }

        private static T Field<T>(object owner, string name)
        {
            // Reads a private instance field by name. A wrong name makes GetField return null and
            // GetValue throw, and a wrong type fails the cast, so a renamed field fails the test
            // at once.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Ticks the check box as a click does: focused, checked, left.
        /// </summary>
        private void Tick(string name)
        {
            var box = Ui.Find<CheckEdit>(main, name);
            box.Focus();
            box.Checked = true;
            // Moving focus on makes the editor leave, so the new value is committed as after a
            // real click, the same way Ui.Type does it.
            main.SelectNextControl(box, true, true, true, true);
            Application.DoEvents();
        }

        private void ShowTab(string tab)
        {
            // Selecting the page through the tab control takes the same page-change path as a
            // click on the tab; the pump lets the page lay out.
            Field<XtraTabControl>(main, "Tabs").SelectedTabPage = Field<XtraTabPage>(main, tab);
            Ui.Pump(100);
        }

        /// <summary>
        /// Runs the action, which opens dialogs with ShowDialog: each dialog is handed once to use,
        /// every message box is answered OK. Gives the message boxes' texts. A dialog still open
        /// after 40 s is closed, so a fault ends the test instead of hanging it.
        /// </summary>
        private static List<string> Driving(Action open, Action<Form> use)
        {
            // The timer ticks every 100 ms while a dialog stays open; this set makes sure each
            // dialog reaches use only once.
            var handled = new HashSet<Form>();
            var watch = Stopwatch.StartNew();
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Message boxes are skipped here because Ui.Answering handles them in the same
                // loop. ToArray copies the list, since closing a form changes OpenForms while it
                // is being walked.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !f.GetType().FullName.Contains("MessageBox")).ToArray())
                {
                    // After 40 s every remaining modal dialog is closed on each tick, so its
                    // ShowDialog returns and the test goes on to fail its assertions.
                    if (watch.Elapsed.TotalSeconds > 40)
                    {
                        form.Close();
                    }
                    else if (form.Visible && handled.Add(form))
                    {
                        use(form);
                    }
                }
            };
            timer.Start();
            try
            {
                // open blocks inside ShowDialog, whose nested message loop still raises both
                // timers' ticks, so dialogs and message boxes are answered meanwhile. The
                // message-box texts are returned.
                return Ui.Answering(DialogResult.OK, open);
            }
            finally
            {
                // Disposed even when open throws, so a stray timer cannot act on later tests.
                timer.Dispose();
            }
        }

        /// <summary>
        /// Presses the operation dialog's Program or Read button and waits for its work to end.
        /// If it then offers its Close button (a failure), closes it with that and gives true.
        /// </summary>
        private static bool Operate(Form operation)
        {
            // The dialog shows either its Program or its Read button; Single throws if both or
            // neither are visible.
            Button start = operation.Controls.Find("ProgramButton", true).Concat(operation.Controls.Find("ReadButton", true)).Cast<Button>().Single(b => b.Visible);
            start.PerformClick();
            // The worker field is null until the start button creates the thread, so the wait
            // needs it set and finished. The timeout result is ignored; the Close check then
            // decides.
            Ui.WaitFor(() => Field<Thread>(operation, "worker") != null && !Field<Thread>(operation, "worker").IsAlive, 30000);
            Ui.Pump(300);
            var close = Ui.Find<Button>(operation, "CloseButton");
            // A dialog that has already closed and been disposed counts as not offering Close, and
            // the short-circuit keeps close.Visible from being read on it.
            bool offered = !operation.IsDisposed && close.Visible;
            if (offered)
            {
                close.PerformClick();
            }
            return offered;
        }

        private static DeviceConfiguration Table(string name)
        {
            // Every table built here is made while TableGenie is the selected model; tests that
            // then call Open set the model again.
            Settings.Default.SelectedDevice = "TableGenie";
            return new DeviceConfiguration { DeviceName = name, Manager = 150, Button1Pager = 5, Button1Text = "Waiter", Button2Pager = 6, Button2Text = "Bill", Button3Pager = 7, Button3Text = "Help" };
        }

        [Fact]
        public void OpensAfterTheSplashWithItsConfigurationAndTitle()
        {
            var saved = new Configuration { SystemID = 5 };
            saved.AddTable(Table("1"));
            // Saved where ConfigurationHelper looks, so Open with null loads this configuration
            // and its single table.
            ConfigurationHelper.Save(saved, Path.Combine(ConfigurationHelper.GetConfigurationPathAndEnsureDirectoryExistance(), "settings.conf"));
            bool splashSeen = false;
            var timer = new Timer { Interval = 200 };
            // Checks every 200 ms whether a SplashForm is visible; the or-assignment keeps true
            // once it has been seen.
            timer.Tick += delegate { splashSeen |= Application.OpenForms.OfType<SplashForm>().Any(f => f.Visible); };
            timer.Start();
            var watch = Stopwatch.StartNew();

            Open("TableGenie", null, fullSplash: true);

            timer.Dispose();
            Assert.True(splashSeen);
            // With the full splash, opening is expected to take between 5.5 and 9 seconds.
            Assert.InRange(watch.Elapsed.TotalSeconds, 5.5, 9);
            Assert.True(main.Visible);
            // Same, not Equal: the form must hold the helper's own instance, so edits in the
            // window reach what the helper saves.
            Assert.Same(ConfigurationHelper.GetConfig(), main.Config);
            Assert.Equal(5, main.Config.SystemID);
            Assert.Equal(1, Field<GridView>(main, "gridView").RowCount);
            Assert.StartsWith(Resources.ApplicationName, main.Text);
            Assert.EndsWith(string.Format(Resources.VersionLabel, AppHelper.GetAppVersion(false)), main.Text);
        }

        [Theory]
        [InlineData("TableGenie", DeviceType.BeachButler, "BeachButlerTab")]
        [InlineData("BeachButler", DeviceType.Pronto, "ProntoConfigurationTab")]
        [InlineData("Pronto", DeviceType.TableGenie, "TableConfigurationTab")]
        public void ChoosingAModelShowsItsTabOnlyAndIsKept(string before, DeviceType chosen, string tab)
        {
            // Each row starts from one model and chooses a different one, so the click is a real
            // change of model.
            Open(before, new Configuration());

            Ui.Find<DropDownButton>(main, "_CurrentDeviceDropDownButton").DropDownControl.Items.Single(i => i.Caption == Device.GetName(chosen)).PerformClick();
            Ui.Pump(100);

            foreach (string page in new[] { "TableConfigurationTab", "BeachButlerTab", "ProntoConfigurationTab" })
            {
                Assert.Equal(page == tab, Field<XtraTabPage>(main, page).PageVisible);
            }
            // The pager programming tab is shown only when TableGenie is chosen.
            Assert.Equal(chosen == DeviceType.TableGenie, Field<XtraTabPage>(main, "PagerProgramingTab").PageVisible);
            // Reload rereads the stored settings, so the check proves the choice was saved and not
            // only held in memory.
            Settings.Default.Reload();
            Assert.Equal(chosen.ToString(), Settings.Default.SelectedDevice);
        }

        [Fact]
        public void ChoosingALanguageSwitchesCultureAndIsKept()
        {
            Open("TableGenie", new Configuration());
            var button = Ui.Find<DropDownButton>(main, "languageDropDownButton");

            button.DropDownControl.Items.Single(i => i.Caption == "Deutsch").PerformClick();
            Ui.Pump(100);

            Assert.Equal("de-DE", Thread.CurrentThread.CurrentUICulture.Name);
            Settings.Default.Reload();
            Assert.Equal("de-DE", Settings.Default.SelectedLanguage);
            Assert.Equal("Deutsch", button.Text);
            Assert.True(Field<XtraTabPage>(main, "TableConfigurationTab").PageVisible);

            // No pump and no Reload here: switching back must update culture and setting within
            // the click itself.
            button.DropDownControl.Items.Single(i => i.Caption == "English").PerformClick();

            Assert.Equal("en-US", Thread.CurrentThread.CurrentUICulture.Name);
            Assert.Equal("en-US", Settings.Default.SelectedLanguage);
        }

        [Fact]
        public void LanguageLeavesTheExcludedChildWithItsSubtreeAndSetsCheckEditCaptions()
        {
            // A bare control tree, built without MainForm, tests the helper alone.
            var root = new UserControl();
            var excluded = new GroupControl { Name = "_GeneralSettingsContainer" };
            var label = new LabelControl { Name = "labelControl1", Text = "kept" };
            var check = new CheckEdit { Name = "checkboxBeep" };
            excluded.Controls.Add(label);
            root.Controls.Add(excluded);
            root.Controls.Add(check);

            // The excluded group is skipped together with its children, so the label keeps its
            // text, while the check box outside it gets its caption from GlobalConfigControl's
            // resources.
            LocalizationControlHelper.ApplyLanguageForAllControlsInGroup(root, typeof(GlobalConfigControl), excluded);

            Assert.Equal("kept", label.Text);
            Assert.Equal(new System.ComponentModel.ComponentResourceManager(typeof(GlobalConfigControl)).GetString("checkboxBeep.Properties.Caption"), check.Properties.Caption);
            // Guards the equality above from passing only because both sides are null.
            Assert.NotNull(check.Properties.Caption);
        }

        [Fact]
        public void ProgramLinkProgramsTheRowIntoTheDevice()
        {
            var config = new Configuration { SystemID = 2 };
            config.AddTable(Table("11"));
            config.AddTable(Table("12"));
            Open("TableGenie", config);
            var grid = Field<GridView>(main, "gridView");
            // Row handle 1 is the second table, "12", so the device must receive TABLE,12 and not
            // TABLE,11.
            grid.FocusedRowHandle = 1;

            using (var device = new DeviceStandIn("TableGenie"))
            {
                var messages = Driving(Field<RepositoryItemHyperLinkEdit>(main, "_ProgramDeviceLink").PerformClick, form => Operate(form));

                Assert.Equal(new[] { Resources.ProgrammingSuccessMessage }, messages);
                Assert.True(device.Received("TABLE,12"));
                Assert.True(device.Received("BUTTON1,900040,Waiter "));
                Assert.True(device.Received("BUTTON2,900048,Bill "));
                Assert.True(device.Received("BUTTON3,900056,Help "));
            }
        }

        [Fact]
        public void ProgrammingAnotherModelThanConnectedShowsErrorAndOffersClose()
        {
            var config = new Configuration();
            config.AddTable(Table("12"));
            Open("TableGenie", config);
            bool closeOffered = false;

            using (new DeviceStandIn("Pronto"))
            {
                // The connected device answers as Pronto while TableGenie is chosen, so
                // programming must fail with the error message and offer Close.
                var messages = Driving(Field<RepositoryItemHyperLinkEdit>(main, "_ProgramDeviceLink").PerformClick, form => closeOffered = Operate(form));

                Assert.Equal(new[] { Resources.DeviceProgrammingErrorMessage }, messages);
                Assert.True(closeOffered);
            }
        }

        [Fact]
        public void CancelAsTheDeviceIsFoundClosesAtOnceAndProgramsNothing()
        {
            var config = new Configuration();
            config.AddTable(Table("12"));
            Open("TableGenie", config);
            var watch = new Stopwatch();

            using (var device = new DeviceStandIn("TableGenie"))
            {
                var messages = Driving(Field<RepositoryItemHyperLinkEdit>(main, "_ProgramDeviceLink").PerformClick, form =>
                {
                    Ui.Find<Button>(form, "ProgramButton").PerformClick();
                    var cancel = Ui.Find<Button>(form, "CancelOperationButton");
                    Ui.WaitFor(() => cancel.Visible);
                    // The worker finds the device meanwhile and waits to report it.
                    Thread.Sleep(2000);
                    // Only the cancel click is timed. It must return within 2 s although the
                    // worker is waiting to report the device, and it must leave no message, no
                    // open dialog and no TABLE command.
                    watch.Start();
                    cancel.PerformClick();
                    watch.Stop();
                });

                Assert.Empty(messages);
                Assert.InRange(watch.ElapsedMilliseconds, 0, 2000);
                Assert.Empty(Application.OpenForms.OfType<OperationForm>());
                Assert.False(device.Received("TABLE,12"));
            }
        }

        [Fact]
        public void ReadOpensTheEditFormFilledInAndSavingAddsIt()
        {
            var config = new Configuration();
            Open("TableGenie", config);
            ShowTab("TableConfigurationTab");
            string[] shown = null;

            using (new DeviceStandIn("TableGenie"))
            {
                // Table 21 is first written into the device so that Read has something to return;
                // the fields shown must match Table("21").
                DeviceHelper.ProgramDevice("COM3", new Configuration(), Table("21"));

                Driving(Ui.Find<Button>(main, "_ReadDeviceButton").PerformClick, form =>
                {
                    if (form is OperationForm)
                    {
                        Operate(form);
                    }
                    else if (form is EditTableGenieConfigurationForm)
                    {
                        // The edit form's fields are read before saving, so the check covers what
                        // was shown, not only what was stored.
                        shown = new[] { "textTable", "textManager", "textPager1", "textButton1", "textPager3", "textButton3" }.Select(n => Ui.Find<Control>(form, n).Text).ToArray();
                        Ui.Click(form, "buttonSave");
                    }
                });
            }

            Assert.Equal(new[] { "21", "150", "5", "Waiter", "7", "Help" }, shown);
            Assert.Equal("21", Assert.Single(main.Config.Tables).DeviceName);
            Assert.Equal(1, Field<GridView>(main, "gridView").RowCount);
        }

        [Fact]
        public void DeviceProgrammingButtonProgramsTheSelectedModelWithDefaults()
        {
            Open("BeachButler", new Configuration());
            ShowTab("GlobalConfigurationTab");

            using (var device = new DeviceStandIn("BeachButler"))
            {
                // Programs the model selected in Settings with a fresh configuration; the device
                // must receive BUTLER,dev.
                var messages = Driving(Ui.Find<Button>(main, "DeviceProgrammingButton").PerformClick, form => Operate(form));

                Assert.Equal(new[] { Resources.ProgrammingSuccessMessage }, messages);
                Assert.True(device.Received("BUTLER,dev"));
            }
        }

        [Fact]
        public void PagerTabProgramsPagerNumbersAndGroups()
        {
            Open("TableGenie", new Configuration { SystemID = 2 });
            ShowTab("PagerProgramingTab");
            Ui.Type(main, "pageNumber", "5");
            Ui.Type(main, "allPager", "911");
            Tick("checkGroup2");
            Ui.Type(main, "groupNumber2", "42");
            Ui.Type(main, "groupName2", "Bar");

            using (var device = new DeviceStandIn("TableGenie"))
            {
                var messages = Driving(Ui.Find<Button>(main, "programingPagerButton").PerformClick, form => Operate(form));

                Assert.Equal(new[] { Resources.ProgrammingSuccessMessage }, messages);
                // Each command is checked separately and passes its own text as the assertion
                // message, so a failure names the missing command.
                foreach (string command in new[] { "[C10900040]", "[C20907288]", "[C30700000]", "[G199]", "[G242]", "[N2Bar]" })
                {
                    Assert.True(device.Received("PROGPGR,100000," + command), command);
                }
            }
        }

        [Theory]
        [InlineData("42", "42", "150", "911", "DuplicateNumber")]
        [InlineData("41", "42", "5", "911", "InvalidPagerNoPP")]
        [InlineData("99", "42", "150", "911", "InvalidPageGroupNumber")]
        [InlineData("41", "42", "150", "50", "InvalidPagerAll")]
        public void PagerTabRefusesWrongNumbers(string group1, string group2, string pager, string all, string expected)
        {
            // Each row breaks one rule. The expected message is formatted with the first group
            // number for InvalidPageGroupNumber and with the pager number otherwise.
            Open("TableGenie", new Configuration { GroupPageEnable = true });
            ShowTab("PagerProgramingTab");
            Ui.Type(main, "pageNumber", pager);
            Ui.Type(main, "allPager", all);
            Tick("checkGroup1");
            Tick("checkGroup2");
            Ui.Type(main, "groupNumber1", group1);
            Ui.Type(main, "groupNumber2", group2);
            bool opened = false;

            // Any dialog that opens is recorded and closed; validation must stop the button before
            // an operation dialog appears.
            var messages = Driving(Ui.Find<Button>(main, "programingPagerButton").PerformClick, form => { opened = true; form.Close(); });

            // The name is split on commas, so a row may list several expected messages in order.
            Assert.Equal(expected.Split(',').Select(name => string.Format(Resources.ResourceManager.GetString(name), name == "InvalidPageGroupNumber" ? group1 : pager)), messages);
            Assert.False(opened);
        }

        /// <summary>
        /// Answers Mono's file dialog (an ordinary modal form) with that file name.
        /// </summary>
        private static void ChooseFile(FileDialog dialog, string path)
        {
            // Here the file dialog is an ordinary managed form, so its private file-name box is
            // filled and its open/save button clicked through reflection, as a user would type and
            // confirm.
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = path;
            ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
        }

        [Fact]
        public void SaveAndLoadButtonsWriteAndReadTheChosenFile()
        {
            var config = new Configuration { SystemID = 4 };
            config.AddTable(Table("31"));
            Open("TableGenie", config);
            // A unique temporary file, so the test cannot read a file left by another run.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".conf");

            // The dialog handed to use is the file dialog's form, but the name is set through the
            // SaveFileDialog component that MainForm keeps.
            var saved = Driving(Ui.Find<Button>(main, "_SaveConfigurationButton").PerformClick, form => ChooseFile(Field<SaveFileDialog>(main, "DialogSaveConfig"), path));
            var global = Field<GlobalConfigControl>(main, "globalConfigControl");
            ShowTab("GlobalConfigurationTab");
            // Changed after saving, so the load must bring the system ID back to 4 in both the
            // configuration and the field.
            Ui.Type(global, "textEdit1", "1");
            var loaded = Driving(Ui.Find<Button>(main, "_LoadConfigurationButton").PerformClick, form => ChooseFile(Field<OpenFileDialog>(main, "DialogLoadConfig"), path));

            Assert.Equal(new[] { Resources.ConfigurationSaved }, saved);
            Assert.Equal(new[] { Resources.ConfigurationLoaded }, loaded);
            // Loading puts in a new configuration object, so the grid and the global controls must
            // be bound to it again.
            Assert.NotSame(config, main.Config);
            Assert.Equal(4, main.Config.SystemID);
            Assert.Equal("31", Assert.Single(main.Config.Tables).DeviceName);
            Assert.Equal(1, Field<GridView>(main, "gridView").RowCount);
            Assert.Equal("4", Ui.Find<TextEdit>(global, "textEdit1").Text);
            // Typing after the load must change main.Config, showing that the control writes to
            // the loaded configuration and not the old one.
            Ui.Type(global, "textEdit1", "2");
            Assert.Equal(2, main.Config.SystemID);
            File.Delete(path);
        }

        [Fact]
        public void AboutButtonOpensAboutForm()
        {
            Open("TableGenie", new Configuration());
            Form about = null;

            Driving(Ui.Find<Button>(main, "aboutButton").PerformClick, form =>
            {
                about = form;
                // IsDisposed shows the window disposed the dialog after OK closed it; ShowDialog
                // alone does not dispose the form.
                Ui.Click(form, "OkButton");
            });

            Assert.IsType<AboutForm>(about);
            Assert.True(about.IsDisposed);
        }

        [Fact]
        public void ClosingAsksAndOnYesWritesSettings()
        {
            string path = Path.Combine(ConfigurationHelper.GetConfigurationPathAndEnsureDirectoryExistance(), "settings.conf");
            // Deleted first, so the file's absence after answering No proves nothing was written.
            File.Delete(path);
            Open("TableGenie", new Configuration { SystemID = 7 });

            // Answering No keeps the window open and writes nothing; Yes closes it and saves the
            // configuration, whose SystemID 7 is then read back.
            Assert.Equal(new[] { Resources.CloseQuery }, Ui.Answering(DialogResult.No, main.Close));
            Assert.True(main.Visible);
            Assert.False(File.Exists(path));

            Assert.Equal(new[] { Resources.CloseQuery }, Ui.Answering(DialogResult.Yes, main.Close));
            Assert.False(main.Visible);
            Assert.Equal(7, ConfigurationHelper.Load(path).SystemID);
        }
    }
}
