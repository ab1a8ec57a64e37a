/*
 * Drives the three device edit forms and MainForm through the Ui helper. Fields are filled by
 * control name, a button is clicked with message boxes answered Yes, and the texts of those boxes
 * are returned for comparison. One device is followed through new, save, edit, save-copy and
 * delete. Another test checks that a row edited in place stays the same object. Others check each
 * validation message for bad pager, text and manager values, and deleting a row from each MainForm
 * grid's context menu. The device lists are Configuration's own collections, so assertions read
 * them directly.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MelmeRo.Configurations;
using MelmeRo.Data;
using MelmeRo.Forms;
using MelmeRo.Properties;
using MelmeRo.Utils;
using Xunit;

namespace MelmeRo.Tests
{
    /// <summary>
    /// The device lists through the edit forms, created as MainForm creates them, and
    /// Delete from each grid's context menu in the main window.
    /// </summary>
    public class EditFormTests
    {
        /// <summary>A valid new device named 7 with manager 150, button 1 on pager 5, button 2 on pager 6.</summary>
        private static string[] ValidFields(string device)
        {
            // The fields come as pairs of control name and value; for BeachButler the two-button
            // check box is also ticked.
            var fields = new List<string> { "textTable", "7", "textManager", "150" };
            if (device == "BeachButler")
            {
                fields.AddRange(new[] { "checkTwoButton", "on" });
            }
            // TableGenie gets 3 buttons, BeachButler 2 and Pronto 5 plus the centre button, and
            // the stored Pronto count of 6 includes that centre button. Button i gets pager i + 4,
            // so button 1 gets 5 and button 2 gets 6.
            int buttons = device == "TableGenie" ? 3 : device == "BeachButler" ? 2 : 5;
            string[] texts = { "Waiter", "Bill", "Help", "Four", "Five" };
            for (int i = 1; i <= buttons; i++)
            {
                fields.AddRange(new[] { "textPager" + i, (i + 4).ToString(), "textButton" + i, texts[i - 1] });
            }
            if (device == "Pronto")
            {
                fields.AddRange(new[] { "textPagerCenter", "10", "CenterButtonText", "Six" });
            }
            return fields.ToArray();
        }

        private static Configuration NewConfig(string device)
        {
            // Sets the model before the form is created. The tests rely on a new Configuration
            // having empty device lists.
            Settings.Default.SelectedDevice = device;
            return new Configuration();
        }

        /// <summary>As MainForm's New button of that tab creates it.</summary>
        private static Form NewForm(Configuration config, string device)
        {
            switch (device)
            {
                case "TableGenie": return new EditTableGenieConfigurationForm(config, false);
                case "BeachButler": return new EditBeachButlerConfigurationForm(config, false);
                default: return new EditProntoConfigurationForm(config);
            }
        }

        /// <summary>As the Setup link of that tab's grid creates it; with direct, the row itself is edited.</summary>
        private static Form EditForm(Configuration config, string device, DeviceConfiguration row, bool direct = false)
        {
            switch (device)
            {
                case "TableGenie": return new EditTableGenieConfigurationForm(config, row, direct, true);
                case "BeachButler": return new EditBeachButlerConfigurationForm(config, row, direct, true);
                default: return new EditProntoConfigurationForm(config, row, direct, true);
            }
        }

        private static Collection<DeviceConfiguration> List(Configuration config, string device)
        {
            // Any name other than TableGenie or BeachButler is taken as Pronto, as in NewForm and
            // EditForm.
            return device == "TableGenie" ? config.Tables : device == "BeachButler" ? config.BeachButlerPagers : config.ProntoPagers;
        }

        private static string[] Names(IEnumerable<DeviceConfiguration> list)
        {
            return list.Select(d => d.DeviceName).ToArray();
        }

        private static string Text(string resource, params object[] args)
        {
            // Reads the text in the culture Resources uses. Texts without arguments are returned
            // unformatted, so any braces in them stay as they are.
            string text = Resources.ResourceManager.GetString(resource, Resources.Culture);
            return args.Length == 0 ? text : string.Format(CultureInfo.InvariantCulture, text, args);
        }

        /// <summary>
        /// Opens the form, fills the fields (name, value pairs; "on" ticks a check box), clicks the
        /// button answering Yes, and gives the texts of the message boxes seen.
        /// </summary>
        private static List<string> Submit(Form form, string button, params string[] fields)
        {
            using (Ui.Open(form))
            {
                // Pairs are applied in order, which EditFormRefusesWhatItChecks uses to give a
                // field a bad value after the valid ones.
                for (int i = 0; i < fields.Length; i += 2)
                {
                    var check = Ui.Find<Control>(form, fields[i]) as CheckBox;
                    if (check != null)
                    {
                        check.Checked = fields[i + 1] == "on";
                    }
                    else
                    {
                        Ui.Type(form, fields[i], fields[i + 1]);
                    }
                }
                // An empty result means the click went through without any message box.
                return Ui.Click(form, button, DialogResult.Yes);
            }
        }

        [Theory]
        [InlineData("TableGenie", DeviceType.TableGenie, 3)]
        [InlineData("BeachButler", DeviceType.BeachButler, 2)]
        [InlineData("Pronto", DeviceType.Pronto, 6)]
        public void NewEditSaveCopyAndDeleteOnTheEditForm(string device, DeviceType type, int buttons)
        {
            var config = NewConfig(device);
            var list = List(config, device);

            // Saving a valid new device shows no box and stores one entry with the typed values.
            Assert.Empty(Submit(NewForm(config, device), "buttonSave", ValidFields(device)));
            var stored = Assert.Single(list);
            Assert.Equal(new object[] { type, "7", 150, buttons, 5, "Waiter", 6, "Bill" }, new object[] { stored.DeviceType, stored.DeviceName, stored.Manager, stored.ButtonsCount, stored.Button1Pager, stored.Button1Text, stored.Button2Pager, stored.Button2Text });

            // Saving from the edit form keeps the same object in the list and copies the change
            // into it.
            Assert.Empty(Submit(EditForm(config, device, stored), "buttonSave", "textButton1", "Towel"));
            Assert.Same(stored, Assert.Single(list));
            Assert.Equal("Towel", stored.Button1Text);

            // Save copy under a new name adds a second entry that keeps the edited text, the
            // button count and the manager.
            Assert.Empty(Submit(EditForm(config, device, stored), "buttonSaveCopy", "textTable", "8"));
            Assert.Equal(new[] { "7", "8" }, Names(list));
            Assert.Equal(new object[] { "Towel", buttons, 150 }, new object[] { list[1].Button1Text, list[1].ButtonsCount, list[1].Manager });

            // The edit form's Delete is expected to ask with the table confirmation text for all
            // three models. The grid menu test below expects the pager text for BeachButler and
            // Pronto. After Yes, only 7 is removed.
            Assert.Equal(new[] { Text(nameof(Resources.TableConfigurationDeleteConfirmationMessage), "7") }, Submit(EditForm(config, device, stored), "buttonDelete"));
            Assert.Equal(new[] { "8" }, Names(list));
        }

        [Theory]
        [InlineData("TableGenie")]
        [InlineData("BeachButler")]
        [InlineData("Pronto")]
        public void SavingARowEditedDirectlyKeepsItWithoutAskingToOverwrite(string device)
        {
            var config = NewConfig(device);
            Submit(NewForm(config, device), "buttonSave", ValidFields(device));
            var stored = Assert.Single(List(config, device));

            // With direct true, saving shows no box at all, not even an overwrite question, and
            // the stored object stays in place.
            Assert.Empty(Submit(EditForm(config, device, stored, direct: true), "buttonSave", "textButton1", "Towel"));

            Assert.Same(stored, Assert.Single(List(config, device)));
            Assert.Equal("Towel", stored.Button1Text);
        }

        [Theory]
        [InlineData("TableGenie", "textPager1", "0", nameof(Resources.InvalidPager))]
        [InlineData("TableGenie", "textButton1", "", nameof(Resources.EmptyPagerMessage))]
        [InlineData("TableGenie", "textManager", "0", nameof(Resources.InvalidManager))]
        [InlineData("TableGenie", "textManager", "50", nameof(Resources.InvalidManagerWhenGroupPageEnabled))]
        [InlineData("BeachButler", "textPager1", "0", nameof(Resources.InvalidPager))]
        [InlineData("BeachButler", "textButton1", "", nameof(Resources.EmptyPagerMessage))]
        [InlineData("BeachButler", "textManager", "0", nameof(Resources.InvalidManager))]
        [InlineData("BeachButler", "textManager", "50", nameof(Resources.InvalidManagerWhenGroupPageEnabled))]
        [InlineData("Pronto", "textPager1", "0", nameof(Resources.InvalidPager))]
        [InlineData("Pronto", "textButton1", "", nameof(Resources.EmptyPagerMessage))]
        [InlineData("Pronto", "textManager", "0", nameof(Resources.InvalidManager))]
        [InlineData("Pronto", "textManager", "50", nameof(Resources.InvalidManagerWhenGroupPageEnabled))]
        public void EditFormRefusesWhatItChecks(string device, string field, string value, string message)
        {
            var config = NewConfig(device);
            // Group paging being on is what makes manager 50 a refusal with
            // InvalidManagerWhenGroupPageEnabled; manager 0 gives InvalidManager.
            config.GroupPageEnable = true;

            // The bad pair comes after the valid fields. Exactly one message box is expected, and
            // nothing is stored.
            var seen = Submit(NewForm(config, device), "buttonSave", ValidFields(device).Concat(new[] { field, value }).ToArray());

            Assert.Equal(new[] { Text(message) }, seen);
            Assert.Empty(List(config, device));
        }

        [Theory]
        [InlineData("TableGenie", "gridTable", nameof(Resources.TableConfigurationDeleteConfirmationMessage))]
        [InlineData("BeachButler", "gridBeachButler", nameof(Resources.PagerConfigurationDeleteConfirmationMessage))]
        [InlineData("Pronto", "gridEyeBall", nameof(Resources.PagerConfigurationDeleteConfirmationMessage))]
        public void DeleteFromTheGridMenuRemovesTheRow(string device, string gridName, string confirmation)
        {
            Settings.Default.SelectedDevice = device;
            // Works on the shared configuration from GetConfig, the one MainForm's grids are
            // expected to show. The list is filled with two rows first.
            var list = List(ConfigurationHelper.GetConfig(), device);
            list.Clear();
            list.Add(new DeviceConfiguration { DeviceName = "1" });
            list.Add(new DeviceConfiguration { DeviceName = "2" });
            using (var main = Ui.Open(new MainForm()))
            {
                var grid = Ui.Find<GridControl>(main, gridName);
                var view = (GridView)grid.MainView;
                // Focuses the second row, named 2, which the menu's Delete is expected to act on.
                view.FocusedRowHandle = 1;

                // Ui.Answering answers Yes to the confirmation and returns its text.
                var seen = Ui.Answering(DialogResult.Yes, () =>
                {
                    grid.ContextMenuStrip.Show(grid, new Point(20, 20));
                    grid.ContextMenuStrip.Items[0].PerformClick();
                });

                Assert.Equal(new[] { Text(confirmation, "2") }, seen);
                Assert.Equal(new[] { "1" }, Names(list));
                // The grid's view must drop to one row too, not just the list.
                Assert.Equal(1, view.RowCount);
                // Emptying the shared list again keeps these rows from other tests that use
                // GetConfig. Closing MainForm goes through Ui.Answering, so a box shown on close
                // is answered Yes.
                list.Clear();
                Ui.Answering(DialogResult.Yes, main.Close);
            }
        }
    }
}
