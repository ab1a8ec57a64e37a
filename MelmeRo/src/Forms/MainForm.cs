/*
 * Main window of a DevExpress WinForms editor. It edits one shared Configuration object, which
 * holds table, beach butler and pronto device lists plus global settings. The constructor picks a
 * UI culture, loads Config, builds the controls, fills the language and device menus and binds the
 * grids. Every dialog opened from here receives that same Config, and ReloadData afterwards points
 * each binding source at its current lists again. The chosen device type decides which tabs are
 * visible, and it is stored in user settings. On Load a splash dialog runs until a timer closes
 * it; on closing, after confirmation, Config is saved to settings.conf.
 */
namespace MelmeRo.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;

    using MelmeRo.Configurations;
    using MelmeRo.Controls;
    using MelmeRo.Data;
    using MelmeRo.Properties;
    using MelmeRo.Utils;

    /// <summary>
    /// The main form.
    /// </summary>
    internal sealed class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Message for the InvalidOperationException thrown by the grid link handlers when Config
        /// is null, or, in the Program handlers, when no DeviceConfiguration row is focused.
        /// </summary>
        private const String ExceptionMessage = "Grid row has differen type.";

        #region Designer fields

        /// <summary>
        /// Container that owns the binding sources, context menus and splash timer; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.OpenFileDialog DialogLoadConfig;
        private System.Windows.Forms.SaveFileDialog DialogSaveConfig;
        /// <summary>
        /// Binding source for the table device list; it feeds gridTable and gridControl1. Its
        /// DataSource starts as the DeviceConfiguration type, which supplies the column schema, and
        /// is switched to Config.Tables once Config exists.
        /// </summary>
        private System.Windows.Forms.BindingSource ConfigurationBindingSource;
        private DevExpress.XtraEditors.PanelControl _MainToolBarContainer;
        private DevExpress.XtraEditors.SimpleButton _CloseButton;
        private DevExpress.XtraEditors.SimpleButton _LoadConfigurationButton;
        private DevExpress.XtraEditors.SimpleButton _SaveConfigurationButton;
        /// <summary>
        /// Context menu of the table grids, with a single delete item; GridMenuOpening cancels it
        /// while gridView has no rows.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip GridMenu;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        /// <summary>
        /// Runs once for 6000 ms while the splash dialog is modal, then closes the splash and shows
        /// this form.
        /// </summary>
        private System.Windows.Forms.Timer SplashTimer;
        private DevExpress.XtraEditors.SimpleButton aboutButton;
        /// <summary>
        /// Shows the active language's name and opens the per-language popup menu. The bulk
        /// relocalization in ApplyLanguage skips it so the language name it shows is kept.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton languageDropDownButton;
        private DevExpress.XtraEditors.LabelControl currentLanguageLabel;
        private DevExpress.XtraEditors.LabelControl _CurrentDeviceLabel;
        /// <summary>
        /// Opens the device type popup menu built by SetupDeviceSelectionControls; its text is the
        /// selected device's display name.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton _CurrentDeviceDropDownButton;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Binding source for Config.BeachButlerPagers; it feeds gridBeachButler and gridControl2.
        /// </summary>
        private System.Windows.Forms.BindingSource BeachButlerBindingSource;
        /// <summary>
        /// Context menu of the beach butler grids; gridBeachButlerMenu_Opening cancels it when
        /// beachButlerGridView is empty.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip GridBeachButlerMenu;
        private System.Windows.Forms.ToolStripMenuItem deleteBeachButlerMenuItem;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit6;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private MelmeRo.Controls.ProgramPagerPrograming programPagerPrograming2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private MelmeRo.Controls.GlobalConfigControl globalConfigControl1;
        /// <summary>
        /// Binding source for Config.ProntoPagers, displayed by gridEyeBall.
        /// </summary>
        private System.Windows.Forms.BindingSource ProntoBindingSource;
        /// <summary>
        /// Context menu of gridEyeBall whose delete item removes the focused pronto row.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ProntoMenu;
        private System.Windows.Forms.ToolStripMenuItem DeleteEyeBallMenuItem;
        private DevExpress.XtraTab.XtraTabPage GlobalConfigurationTab;
        /// <summary>
        /// Global settings control on GlobalConfigurationTab. It receives Config as DataSource, and
        /// SetDeviceSelection toggles its hint labels and device containers.
        /// </summary>
        private MelmeRo.Controls.GlobalConfigControl globalConfigControl;
        private DevExpress.XtraTab.XtraTabPage PagerProgramingTab;
        /// <summary>
        /// Pager programming control on PagerProgramingTab. It shares the same Config, and
        /// SelectDevice hides its tab for BeachButler and Pronto.
        /// </summary>
        private MelmeRo.Controls.ProgramPagerPrograming programPagerPrograming1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraTab.XtraTabPage ProntoConfigurationTab;
        private DevExpress.XtraGrid.GridControl gridEyeBall;
        /// <summary>
        /// Main view of the pronto grid; the edit, program and delete handlers read the focused row
        /// from it.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView EyeBallGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit EditEyeBallConfigurationLink;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit programEyeBallConfigurationLink;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton ReadEyeBallButton;
        private DevExpress.XtraEditors.SimpleButton NewEyeBallConfigurationButton;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraTab.XtraTabPage BeachButlerTab;
        private DevExpress.XtraGrid.GridControl gridBeachButler;
        /// <summary>
        /// Main view of the beach butler grid; its focused row drives the Setup, Program and delete
        /// handlers.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView beachButlerGridView;
        private DevExpress.XtraGrid.Columns.GridColumn beachButlerIdColumn;
        private DevExpress.XtraGrid.Columns.GridColumn beachButlerManagerColumn;
        private DevExpress.XtraGrid.Columns.GridColumn beachButlerPagerColumn;
        private DevExpress.XtraGrid.Columns.GridColumn beachButlerMessageColumn;
        private DevExpress.XtraGrid.Columns.GridColumn beachButlerModeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn beachButlerPager2Column;
        private DevExpress.XtraGrid.Columns.GridColumn beachButlerMessage2Column;
        private DevExpress.XtraGrid.Columns.GridColumn beachButlerMode2Column;
        private DevExpress.XtraGrid.Columns.GridColumn beachButlerSetupColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit beachButlerSetupLink;
        private DevExpress.XtraGrid.Columns.GridColumn beachButlerProgramColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit beachButlerProgramLink;
        private DevExpress.XtraEditors.SimpleButton BeachButlerReadDevice;
        private DevExpress.XtraEditors.SimpleButton BeachButlerNewPager;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraTab.XtraTabPage TableConfigurationTab;
        private DevExpress.XtraEditors.PanelControl _TableContainer;
        private DevExpress.XtraGrid.GridControl gridTable;
        /// <summary>
        /// Main view of the table grid. The delete, Setup and Program handlers cast its focused row
        /// to DeviceConfiguration.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colbutton1;
        private DevExpress.XtraGrid.Columns.GridColumn colbutton1Pager;
        private DevExpress.XtraGrid.Columns.GridColumn colbutton2;
        private DevExpress.XtraGrid.Columns.GridColumn colbutton2Pager;
        private DevExpress.XtraGrid.Columns.GridColumn colbutton3;
        private DevExpress.XtraGrid.Columns.GridColumn colbutton3Pager;
        private DevExpress.XtraGrid.Columns.GridColumn colmanager;
        private DevExpress.XtraGrid.Columns.GridColumn coltableNumber;
        private DevExpress.XtraGrid.Columns.GridColumn _EditTableConfigurationColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit _EditTableConfigurationLink;
        private DevExpress.XtraGrid.Columns.GridColumn _ProgramDeviceColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit _ProgramDeviceLink;
        private DevExpress.XtraEditors.PanelControl TableConfigurationToolBarContainer;
        private DevExpress.XtraEditors.SimpleButton _ReadDeviceButton;
        private DevExpress.XtraEditors.SimpleButton _NewTableConfigurationButton;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        /// <summary>
        /// Tab control holding the table, beach butler, pronto, pager programming and global
        /// configuration pages, in that order. SetDeviceSelection shows and selects pages on it.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl Tabs;

        #endregion

        /// <summary>
        /// Gets the configuration.
        /// </summary>
        public Configuration Config { get; private set; }

        /// <summary>
        /// The splash form
        /// </summary>
        private SplashForm splash = new SplashForm();

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MainForm"/> class.
        /// </summary>
        internal MainForm()
        {
            // Holds the language whose name the dropdown button receives at the end of
            // construction; it stays null if no configured language matches.
            Language selectedLang = null;
            // A saved language choice takes precedence. If the saved symbol matches no configured
            // language, no culture is applied and the thread keeps its current culture.
            if(!String.IsNullOrEmpty(Settings.Default.SelectedLanguage))
            {
                // The lookup ignores case, so a saved "en-us" still matches an "en-US" entry.
                selectedLang = FindLanguage(Settings.Default.SelectedLanguage);
                if(selectedLang != null)
                {
                    // Passing false only sets the thread cultures. The controls do not exist yet,
                    // and InitializeComponent then loads its resources in that culture.
                    this.ApplyLanguage(selectedLang, false);
                }
            }
            else
            {
                //Try select language for current culture
                selectedLang = FindLanguage(Thread.CurrentThread.CurrentUICulture.Name);

                // When the current UI culture already matches a configured language, nothing is
                // applied because the thread already uses it. Only on a miss is "en-US" looked up
                // and applied as a fallback.
                if(selectedLang == null)
                {
                    selectedLang = FindLanguage("en-US");

                    if(selectedLang != null)
                    {
                        this.ApplyLanguage(selectedLang, false);
                    }
                }
            }

            // The form stays hidden while the splash runs; SplashTimerTick makes it visible again.
            this.Visible = false;

            // Config must be set before InitializeFormControls, which reads Config.Tables and the
            // pager lists.
            this.LoadConfig();

            // Creates every control; each setup call below touches controls and must come after
            // it.
            this.InitializeComponent();
            this.SetupLanguageControls();
            // Also calls SelectDevice, which reveals the saved device's tabs and writes the
            // setting back.
            this.SetupDeviceSelectionControls();
            this.InitializeFormControls();
            // Runs after InitializeComponent, whose resources assign the form's Text and would
            // overwrite the title.
            this.ApplyVersionToTitle();

            if(selectedLang != null)
            {
                // Puts the chosen language's name on the button, whichever branch above found it.
                languageDropDownButton.Text = selectedLang.Name;
            }
        }

        /// <summary>
        /// Releases the resources used by the form.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release managed resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components can be null if disposal happens before InitializeComponent has created
            // it.
            if(disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Finds the language.
        /// </summary>
        /// <param name="symbol">
        /// The symbol.
        /// </param>
        /// <returns>
        /// The <see cref="Language"/>.
        /// </returns>
        private static Language FindLanguage(String symbol)
        {
            // Reads the application's configuration section. A missing section or an empty
            // language list yields null without searching.
            var section = MelmeRoSection.Section;
            if(section == null || section.Languages.Count <= 0)
            {
                return null;
            }

            foreach(Language lang in section.Languages)
            {
                // Compares with the invariant culture and ignores case. The first matching entry
                // wins, so a duplicate symbol after it is never returned.
                if(StringComparer.InvariantCultureIgnoreCase.Compare(lang.Symbol, symbol) == 0)
                {
                    return lang;
                }
            }

            // No language carries this symbol; callers treat null as "leave the culture
            // unchanged".
            return null;
        }

        /// <summary>
        /// Handles the Click event of the AboutButton control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void AboutButtonClick(Object sender, EventArgs e)
        {
            // The using block disposes the modal about dialog once it closes.
            using(var about = new AboutForm())
            {
                about.ShowDialog(this);
            }
        }

        /// <summary>
        /// Changes language selection.
        /// </summary>
        /// <param name="newLang">The new lang.</param>
        /// <param name="applyForControls">if set to <c>true</c> and current culture will be changed, all controls will be loaded with new culture.</param>
        private void ApplyLanguage(Language newLang, Boolean applyForControls)
        {
            //maximized form is not properly saved after loading new culture. so handle it manually.
            Boolean isMax = this.WindowState == FormWindowState.Maximized;
            // Size is captured before the resources are reapplied, because reapplying them resets
            // the form's layout; the values are restored at the end.
            int prevWindowWidth = this.Width;
            int prevWindowHeight = this.Height;

            // An unknown symbol makes the CultureInfo constructor throw, so a bad entry in the
            // language section fails here.
            var culture = new CultureInfo(newLang.Symbol);
            // A neutral culture such as "de" is not used for formatting; CurrentCulture falls back
            // to the invariant culture, while CurrentUICulture still takes the neutral culture for
            // resource lookup.
            Thread.CurrentThread.CurrentCulture = !culture.IsNeutralCulture ? culture : CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentUICulture = culture;

            // The constructor passes false, so it stops here with only the thread cultures
            // changed.
            if(!applyForControls)
                return;

            languageDropDownButton.Text = newLang.Name;

            // Reads MainForm's resources in the new UI culture; the same manager then relocalizes
            // the dialogs, menu items and grid columns below.
            var componentResources = new ComponentResourceManager(typeof(MainForm));

            //change language for all controls and exclude language selection
            LocalizationControlHelper.ApplyLanguageForAllControlsInGroup(this, componentResources, this.languageDropDownButton);

            //change language for controls in other custom controls
            LocalizationControlHelper.ApplyLanguageForAllControlsInGroup(this.globalConfigControl, typeof(GlobalConfigControl), null);
            // The custom controls are localized from their own resource types; null means no
            // control is excluded.
            LocalizationControlHelper.ApplyLanguageForAllControlsInGroup(this.programPagerPrograming1, typeof(ProgramPagerPrograming), null);

            //change on extra
            componentResources.ApplyResources(this.DialogLoadConfig, "DialogLoadConfig");
            // The file dialogs and tool strip items are not child controls of the form, so the
            // group pass skips them and their resources are applied one by one.
            componentResources.ApplyResources(this.DialogSaveConfig, "DialogSaveConfig");
            componentResources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            componentResources.ApplyResources(this.deleteBeachButlerMenuItem, "deleteBeachButlerMenuItem");
            componentResources.ApplyResources(this.DeleteEyeBallMenuItem, "DeleteEyeBallMenuItem");
            // Rebuilds the device menu so Device.GetName is read in the new culture, and reapplies
            // the saved device's tab visibility after the resources reset it.
            SetupDeviceSelectionControls();
            // Lets the global control recompute its control state after its texts changed.
            this.globalConfigControl.UpdateControlsState();

            //change language of grids. grid and columns don't have names.
            foreach(GridColumn column in this.gridView.Columns)
            {
                //peform assigning
                componentResources.ApplyResources(column, column.Name);
            }
            // Grid columns are not in the control tree. Each column gets its resources by its
            // Name, as for gridView above.
            foreach(GridColumn column in this.beachButlerGridView.Columns)
            {
                //peform assigning
                componentResources.ApplyResources(column, column.Name);
            }
            // Pronto grid columns, localized the same way by Name.
            foreach(GridColumn column in this.EyeBallGridView.Columns)
            {
                componentResources.ApplyResources(column, column.Name);
            }
            // Rebinds all grids so their rows repaint under the new culture.
            this.ReloadData();

            // The form's resources reset Text, so the version title is rebuilt.
            ApplyVersionToTitle();
            // The label is shown again in case the reapplied resources hid it.
            this.currentLanguageLabel.Visible = true;

            //reset window view because of all these crazy labels
            this.Width = prevWindowWidth;
            // Width and height go back to their pre-switch values.
            this.Height = prevWindowHeight;
            // Leaving and re-entering Maximized makes a maximized window fill the screen again
            // after the size reset.
            if(isMax)
            {
                this.WindowState = FormWindowState.Normal;
                // Ends in the maximized state the window had before the switch.
                this.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Applies version to title.
        /// </summary>
        private void ApplyVersionToTitle()
        {
            // The title is the application name, three spaces, then the VersionLabel format string
            // with its {0} filled by AppHelper.GetAppVersion(false).
            this.Text = Resources.ApplicationName + "   " + String.Format(Resources.VersionLabel, AppHelper.GetAppVersion(false));
        }

        /// <summary>
        /// Handles the Click event of the CloseButton control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void CloseButtonClick(Object sender, EventArgs e)
        {
            // Close raises FormClosing, so the confirmation and the save still happen.
            this.Close();
        }


        /// <summary>
        /// Delete item of the table grid menu. It asks for confirmation, then removes the focused
        /// table configuration from Config.
        /// </summary>
        private void DeleteToolStripMenuItemClick(Object sender, EventArgs e)
        {
            // The as-cast yields null when no row is focused or the row is not a
            // DeviceConfiguration, and the handler then does nothing.
            var row = this.gridView.GetRow(this.gridView.FocusedRowHandle) as DeviceConfiguration;
            if(row == null)
            {
                return;
            }

            // The default button is No (Button2), so pressing Enter keeps the row. The device name
            // is formatted into the prompt with the invariant culture.
            if(MessageBox.Show(this,
                               String.Format(CultureInfo.InvariantCulture, Resources.TableConfigurationDeleteConfirmationMessage, row.DeviceName),
                               Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                               MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            // Removes the row from Config; ReloadData then refreshes the table grid to match.
            this.Config.DeleteTable(row);
            this.ReloadData();
        }

        /// <summary>
        /// Setup link of the table grid; it opens the table editor for the focused row.
        /// </summary>
        private void EditTableConfigurationLinkClick(Object sender, EventArgs e)
        {
            var row = this.gridView.GetRow(this.gridView.FocusedRowHandle) as DeviceConfiguration;

            // Only Config is checked here; the focused row is passed to the editor as is.
            if (this.Config == null)
            {
                throw new InvalidOperationException(ExceptionMessage);
            }
            // The row editors opened from Setup links are built with the flag pair (false, true);
            // ReadDeviceButtonClick uses (true, false) for rows just read from a device.
            var editTableConfigurationForm = new EditTableGenieConfigurationForm(this.Config, row, false, true) { StartPosition = FormStartPosition.CenterParent };
            try
            {
                editTableConfigurationForm.ShowDialog(this);
            }
            finally
            {
                // The finally block disposes the dialog even when ShowDialog throws.
                if (editTableConfigurationForm != null) editTableConfigurationForm.Dispose();
            }
            // Reloads whatever the dialog result was, so any changes the editor made to Config
            // appear in the grid.
            this.ReloadData();
        }

        /// <summary>
        /// Asks before closing and, on a confirmed close, saves Config to the per-user settings
        /// file.
        /// </summary>
        private void FormMainFormClosing(Object sender, FormClosingEventArgs e)
        {
            // The assignment inside the condition sets e.Cancel to true when the user answers No,
            // which keeps the form open. The save runs only when the answer is not No, and No is
            // the default button.
            if(!(e.Cancel = MessageBox.Show(Resources.CloseQuery,
                           Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                           MessageBoxDefaultButton.Button2) == DialogResult.No))
            {
                // The directory comes from ConfigurationHelper, which also creates it if it is
                // missing; the file name is always settings.conf.
                String path = System.IO.Path.Combine(ConfigurationHelper.GetConfigurationPathAndEnsureDirectoryExistance(), "settings.conf");
                ConfigurationHelper.Save(this.Config, path);
            }
        }

        /// <summary>
        /// Handles the Load event of the Form_Main control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void FormMainLoad(Object sender, EventArgs e)
        {
            //start loading

            this.SplashTimer.Start();
            // ShowDialog blocks this Load handler until the splash closes, so the timer must be
            // started first. Its Tick runs inside the modal message loop and closes the splash
            // after 6000 ms.
            this.splash.ShowDialog(this);

        }

        #region GridMenu events

        /// <summary>
        /// Handles the Opening event of the GridMenu control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.
        /// </param>
        private void GridMenuOpening(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling the Opening event keeps the delete item away when the table grid shows no
            // rows.
            e.Cancel = this.gridView.RowCount == 0;
        }

        #endregion

        /// <summary>
        /// Initializes the form controls.
        /// </summary>
        private void InitializeFormControls()
        {
            // ReloadData points these targets at the current Config again after a load.
            this.globalConfigControl.DataSource = this.Config;
            // Both custom controls hold the same Config instance the grids draw from.
            this.programPagerPrograming1.DataSource = this.Config;
            // The binding sources were typed with the DeviceConfiguration schema during
            // InitializeComponent; here they receive the actual lists.
            this.ConfigurationBindingSource.DataSource = this.Config.Tables;
            this.BeachButlerBindingSource.DataSource = this.Config.BeachButlerPagers;
            this.ProntoBindingSource.DataSource = this.Config.ProntoPagers;
        }

        /// <summary>
        /// Loads the config.
        /// </summary>
        private void LoadConfig()
        {
            // Constructor step that must run before InitializeFormControls dereferences Config.
            this.Config = ConfigurationHelper.GetConfig();
        }

        /// <summary>
        /// Handles the Click event of the LoadConfigurationButton control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void LoadConfigurationButtonClick(Object sender, EventArgs e)
        {
            // If the user cancels, Config is unchanged and execution falls through to ReloadData.
            if(this.DialogLoadConfig.ShowDialog() == DialogResult.OK)
            {
                // Load returns null on failure; in that case the current Config is kept.
                var result = ConfigurationHelper.Load(this.DialogLoadConfig.FileName);

                if(result == null)
                {
                    MessageBox.Show(Resources.ConfigurationErrorLoad, Resources.ApplicationName, MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    // Returns before ReloadData; the grids keep showing the old Config.
                    return;
                }

                // Replaces the whole object. The binding sources and custom controls still point
                // at the old lists until ReloadData rebinds them.
                this.Config = result;

                MessageBox.Show(Resources.ConfigurationLoaded, Resources.ApplicationName, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            // Rebinds every target to the current Config, which after a successful load is the new
            // object.
            ReloadData();
        }

        /// <summary>
        /// Navigates thru languages.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MakeSelectionLanguage(object sender, EventArgs e)
        {
            // Handler for every language popup item; each item's Tag holds its Language.
            var item = sender as DevExpress.Utils.Menu.DXMenuItem;
            if(item == null)
                return;

            var lang = item.Tag as Language;
            if(lang != null)
            {
                // Persists the symbol so the constructor picks this language on the next start.
                Settings.Default.SelectedLanguage = lang.Symbol;
                Settings.Default.Save();

                // Passing true relocalizes the whole form.
                this.ApplyLanguage(lang, true);
            }

            // Reapplies the saved device selection, even when the item carried no Language.
            SelectDevice(new Device(Settings.Default.SelectedDevice));
        }

        /// <summary>
        /// Handles the Click event of the NewConfigurationButton control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void NewTableConfigurationButtonClick(Object sender, EventArgs e)
        {
            // A new table configuration starts from Config alone, with flag false. The editor
            // receives Config, and ReloadData then shows the result.
            var editTableConfigurationForm = new EditTableGenieConfigurationForm(this.Config, false) { StartPosition = FormStartPosition.CenterParent };
            try
            {
                editTableConfigurationForm.ShowDialog(this);
            }
            finally
            {
                if (editTableConfigurationForm != null) editTableConfigurationForm.Dispose();
            }
            ReloadData();
        }

        /// <summary>
        /// Program link of the table grid. It opens OperationForm for the focused table row and
        /// does not reload the grids afterwards.
        /// </summary>
        private void ProgramDeviceLinkClick(Object sender, EventArgs e)
        {
            var row = this.gridView.GetRow(this.gridView.FocusedRowHandle) as DeviceConfiguration;
            // Both Config and a focused DeviceConfiguration are required; otherwise an
            // InvalidOperationException is thrown.
            if(this.Config == null || row == null)
            {
                throw new InvalidOperationException(ExceptionMessage);
            }
            var operationForm = new OperationForm(this.Config, row, true) { StartPosition = FormStartPosition.CenterParent };
            try
            {
                operationForm.ShowDialog(this);
            }
            finally
            {
                if (operationForm != null) operationForm.Dispose();
            }
        }

        /// <summary>
        /// Handles the Click event of the ReadDeviceButton control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void ReadDeviceButtonClick(Object sender, EventArgs e)
        {
            // Shared by the read buttons on the table, beach butler and pronto tabs. OperationForm
            // receives Config and the current culture; once it closes, its DeviceConfig's type
            // decides which editor opens.
            using(var operationForm = new OperationForm(this.Config, Thread.CurrentThread.CurrentCulture))
            {
                // Cancelling the read skips every editor, but the grids are still reloaded below.
                if(operationForm.ShowDialog(this) == DialogResult.OK)
                {
                    //check devicetype

                    if(operationForm.DeviceConfig.DeviceType == DeviceType.TableGenie)
                    {
                        //open table edit
                        var editTableConfigurationForm =
                            new EditTableGenieConfigurationForm(operationForm.Config, operationForm.DeviceConfig, true, false) { StartPosition = FormStartPosition.CenterParent };
                        // The editor gets the OperationForm's Config and the configuration just
                        // read, with flags (true, false).
                        try
                        {
                            editTableConfigurationForm.ShowDialog(this);
                        }
                        finally
                        {
                            if (editTableConfigurationForm != null) editTableConfigurationForm.Dispose();
                        }
                    }

                    // Separate checks, but a DeviceType holds one value, so at most one editor
                    // opens.
                    if(operationForm.DeviceConfig.DeviceType == DeviceType.BeachButler)
                    {
                        var editBeachButlerConfigurationForm =
                            new EditBeachButlerConfigurationForm(operationForm.Config, operationForm.DeviceConfig, true, false) { StartPosition = FormStartPosition.CenterParent };
                        try
                        {
                            editBeachButlerConfigurationForm.ShowDialog(this);
                        }
                        finally
                        {
                            if (editBeachButlerConfigurationForm != null) editBeachButlerConfigurationForm.Dispose();
                        }
                    }

                    // Pronto devices open the pronto editor with the same arguments.
                    if (operationForm.DeviceConfig.DeviceType == DeviceType.Pronto)
                    {
                        var editProntoConfigurationForm =
                            new EditProntoConfigurationForm(operationForm.Config, operationForm.DeviceConfig, true, false) { StartPosition = FormStartPosition.CenterParent };
                        try
                        {
                            editProntoConfigurationForm.ShowDialog(this);
                        }
                        finally
                        {
                            if (editProntoConfigurationForm != null) editProntoConfigurationForm.Dispose();
                        }
                    }
                }
            }
            // Runs whether or not a device was read or edited.
            ReloadData();
        }

        /// <summary>
        /// Reloads data.
        /// </summary>
        private void ReloadData()
        {
            // The targets are assigned every time because Config may be a different object since
            // the last call, after loading a file.
            this.globalConfigControl.DataSource = this.Config;
            this.programPagerPrograming1.DataSource = this.Config;

            this.ConfigurationBindingSource.DataSource = this.Config.Tables;
            // ResetBindings(true) also re-reads the list metadata, so the grid picks up rows added
            // or removed in place as well as a swapped list.
            this.ConfigurationBindingSource.ResetBindings(true);

            this.BeachButlerBindingSource.DataSource = this.Config.BeachButlerPagers;
            // Same refresh for the beach butler list.
            this.BeachButlerBindingSource.ResetBindings(true);

            this.ProntoBindingSource.DataSource = this.Config.ProntoPagers;
            // Same refresh for the pronto list.
            this.ProntoBindingSource.ResetBindings(true);
        }

        /// <summary>
        /// Handles the Click event of the SaveConfigurationButton control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void SaveConfigurationButtonClick(Object sender, EventArgs e)
        {
            // A cancelled save dialog ends the handler without writing or showing a message.
            if(this.DialogSaveConfig.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Writes to the chosen file and confirms; the settings.conf file used at closing is
            // separate.
            ConfigurationHelper.Save(this.Config, this.DialogSaveConfig.FileName);
            MessageBox.Show(Resources.ConfigurationSaved, Resources.ApplicationName, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Setups the language controls.
        /// </summary>
        private void SetupLanguageControls()
        {
            //create menu for selection.
            var section = MelmeRoSection.Section;
            // Without a language section or with no entries, no menu is attached and the language
            // button and label keep their designer state.
            if(section == null || section.Languages.Count <= 0)
            {
                return;
            }
            
            // One popup item per configured language, in section order, all handled by
            // MakeSelectionLanguage.
            var root = new DXPopupMenu();

            foreach(Language l in section.Languages)
            {
                // The Tag carries the Language, which MakeSelectionLanguage reads back.
                root.Items.Add(new DXMenuItem(l.Name, MakeSelectionLanguage) { Tag = l });
            }

            //setup menu to button

            this.currentLanguageLabel.Visible = true;
            this.languageDropDownButton.Visible = true;
            this.languageDropDownButton.DropDownControl = root;

            // The button text is the language whose symbol matches the UI culture name, ignoring
            // case.
            var currLang = FindLanguage(Thread.CurrentThread.CurrentUICulture.Name);
            if(currLang != null)
            {
                this.languageDropDownButton.Text = currLang.Name;
            }
        }

        /// <summary>
        /// Setups the device selection controls.
        /// </summary>
        private void SetupDeviceSelectionControls()
        {
            // Builds the device menu from the DeviceType enum, one item per value in enum order,
            // so a new enum value appears automatically.
            var root = new DXPopupMenu();
            foreach(var devType in (DeviceType[])Enum.GetValues(typeof(DeviceType)))
            {
                // Each item shows Device.GetName for its type and carries a Device in its Tag.
                root.Items.Add(new DXMenuItem(Device.GetName(devType), this.MakeSelectionDevice) { Tag = new Device(devType) });
            }



            this._CurrentDeviceDropDownButton.DropDownControl = root;

            // Restores the device stored in settings; SelectDevice writes it back and saves.
            SelectDevice(new Device(Settings.Default.SelectedDevice));
        }

        /// <summary>
        /// Handler for every device popup item; items without a Device tag are ignored.
        /// </summary>
        private void MakeSelectionDevice(object sender, EventArgs e)
        {
            var item = sender as DXMenuItem;
            if(item == null)
                return;

            var device = item.Tag as Device;

            if(device != null)
            {
                SelectDevice(device);
            }
        }

        /// <summary>
        /// Sets the device selection.
        /// </summary>
        /// <param name="device">
        /// The device.
        /// </param>
        private void SelectDevice(Device device)
        {
            //Store current tab for restore.
            //If we don't do it, when you changed device type, tab changing will be made and tab's event parts will be called w/o permition.

            var currentSelectedTabIndex = this.Tabs.SelectedTabPage != null ? this.Tabs.SelectedTabPage.TabIndex : 0;

            // Passing null means "hide": this first hides the pages of the previously saved device
            // type.
            this.SetDeviceSelection(new Device(Settings.Default.SelectedDevice), null); //hide pages for previos device type
            // Showing happens after hiding. When the old and new type are the same, as at startup
            // or after a language change, the pages end up visible; in the reverse order they
            // would stay hidden.
            this.SetDeviceSelection(device, currentSelectedTabIndex);

            // The pager programming tab is hidden for BeachButler and Pronto and shown for every
            // other device type.
            this.PagerProgramingTab.PageVisible = device.DeviceType != DeviceType.BeachButler && device.DeviceType != DeviceType.Pronto;

            // Display name of the chosen type, from Device.GetName.
            this._CurrentDeviceDropDownButton.Text = Device.GetName(device.DeviceType);

            // Stores the enum name as a string; the next SelectDevice uses it to hide this type's
            // pages.
            Settings.Default.SelectedDevice = device.DeviceType.ToString();
            Settings.Default.Save();
        }

        /// <summary>
        /// Sets the device selection.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="tabIndex">Index of the tab.</param>
        private void SetDeviceSelection(Device device, int? tabIndex)
        {
            // A null tabIndex means hide this device's pages; a value means show them.
            var show = tabIndex != null;

            //check if we should select any appropriate tab
            var selectDeviceTab = show && tabIndex != this.GlobalConfigurationTab.TabIndex;

            // The global control's repress-cancel checkbox is hidden for every device type, on
            // both the hide and the show pass.
            this.globalConfigControl.RepressCancelCbx.Visible = false;

            switch(device.DeviceType)
            {
                // For example, on a TableGenie show pass with another page active, the table page
                // becomes visible and selected. If the global configuration page was active, that
                // page stays selected.
                case DeviceType.TableGenie:
                    this.TableConfigurationTab.PageVisible = show;
                    // The table hint is shown and hidden together with the table page.
                    this.globalConfigControl.LabelHintTableGenie.Visible = show;
                    if(selectDeviceTab)
                    {
                        this.Tabs.SelectedTabPage = this.TableConfigurationTab;
                    }
                    break;
                // Beach butler shows or hides its tab, its settings container in the global
                // control and its hint together.
                case DeviceType.BeachButler:
                    this.BeachButlerTab.PageVisible = show;
                    this.globalConfigControl.BeachButlerConfigContainer.Visible = show;
                    this.globalConfigControl.labelHintBeachButler.Visible = show;
                    if(selectDeviceTab)
                    {
                        this.Tabs.SelectedTabPage = this.BeachButlerTab;
                    }
                    break;
                // Pronto toggles its tab and container, and always hides the table hint, even on a
                // show pass.
                case DeviceType.Pronto:
                    this.ProntoConfigurationTab.PageVisible = show;
                    this.globalConfigControl.ProntoConfigContainer.Visible = show;
                    this.globalConfigControl.LabelHintTableGenie.Visible = false;
                    if (selectDeviceTab)
                    {
                        this.Tabs.SelectedTabPage = this.ProntoConfigurationTab;
                    }
                    // Any other DeviceType value matches no case here; then only the checkbox
                    // hiding above takes effect.
                    break;
            }
        }

        /// <summary>
        /// Hide splash form.
        /// </summary>
        private void SplashTimerTick(object sender, EventArgs e)
        {
            //stop timer
            this.SplashTimer.Stop();

            // Closing the splash ends its modal loop, and FormMainLoad returns. The timer was
            // stopped first so the tick does not fire again.
            this.splash.Close();
            this.splash.Dispose();
            // The field is cleared after disposal, so any later use of splash fails with a null
            // reference.
            this.splash = null;

            //restore main form
            this.Visible = true;
        }

        /// <summary>
        /// Setup link of the beach butler grid; it opens the beach butler editor for the focused
        /// row with flags (false, true).
        /// </summary>
        private void EditBeachButlerConfigurationLinkClick(Object sender, EventArgs e)
        {
            // The row comes from beachButlerGridView and is null when nothing is focused.
            var row = this.beachButlerGridView.GetRow(this.beachButlerGridView.FocusedRowHandle) as DeviceConfiguration;

            if (this.Config == null)
            {
                throw new InvalidOperationException(ExceptionMessage);
            }
            var editBeachButlerConfigurationForm = new EditBeachButlerConfigurationForm(this.Config, row, false, true) { StartPosition = FormStartPosition.CenterParent };
            try
            {
                editBeachButlerConfigurationForm.ShowDialog(this);
            }
            finally
            {
                if (editBeachButlerConfigurationForm != null) editBeachButlerConfigurationForm.Dispose();
            }
            // Refreshes all grids after the editor closes.
            this.ReloadData();
        }

        /// <summary>
        /// Setup link of the pronto grid; it opens the pronto editor for the focused row with flags
        /// (false, true).
        /// </summary>
        private void EditEyeBallConfigurationLink_Click(Object sender, EventArgs e)
        {

            // The focused row is read from EyeBallGridView, the pronto grid's main view.
            var row = this.EyeBallGridView.GetRow(this.EyeBallGridView.FocusedRowHandle) as DeviceConfiguration;

            if (this.Config == null)
            {
                throw new InvalidOperationException(ExceptionMessage);
            }
            var editProntoConfigurationForm = new EditProntoConfigurationForm(this.Config, row, false, true) { StartPosition = FormStartPosition.CenterParent };
            try
            {
                editProntoConfigurationForm.ShowDialog(this);
            }
            finally
            {
                if (editProntoConfigurationForm != null) editProntoConfigurationForm.Dispose();
            }
            // Refreshes all grids after the editor closes.
            this.ReloadData();
        }

        /// <summary>
        /// A new beach butler configuration starts from Config alone, with flag false; the grid
        /// refreshes afterwards.
        /// </summary>
        private void NewBeachButlerPagerConfigurationButtonClick(Object sender, EventArgs e)
        {
            var editBeachButlerConfigurationForm = new EditBeachButlerConfigurationForm(this.Config, false) { StartPosition = FormStartPosition.CenterParent };
            try
            {
                editBeachButlerConfigurationForm.ShowDialog(this);
            }
            finally
            {
                if (editBeachButlerConfigurationForm != null) editBeachButlerConfigurationForm.Dispose();
            }
            ReloadData();
        }

        /// <summary>
        /// The new pronto editor is constructed from Config alone, with no flags.
        /// </summary>
        private void NewEyeBallConfigurationButton_Click(Object sender, EventArgs e)
        {
            var editProntoConfigurationForm = new EditProntoConfigurationForm(this.Config) { StartPosition = FormStartPosition.CenterParent };
            try
            {
                editProntoConfigurationForm.ShowDialog(this);
            }
            finally
            {
                if (editProntoConfigurationForm != null) editProntoConfigurationForm.Dispose();
            }
            ReloadData();
        }

        /// <summary>
        /// Delete item of the beach butler grid menu; it follows the same confirm-then-delete flow
        /// as the table delete.
        /// </summary>
        private void deleteBeachButlerMenuItem_Click(Object sender, EventArgs e)
        {
            var row = this.beachButlerGridView.GetRow(this.beachButlerGridView.FocusedRowHandle) as DeviceConfiguration;
            if(row == null)
            {
                return;
            }

            // Uses the pager confirmation text; the default answer is No.
            if(MessageBox.Show(this,
                               String.Format(CultureInfo.InvariantCulture, Resources.PagerConfigurationDeleteConfirmationMessage, row.DeviceName),
                               Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                               MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            // Removes the row through Config, then rebinds so the beach butler grid drops it.
            this.Config.DeleteBeachButlerConfiguration(row);
            this.ReloadData();
        }

        /// <summary>
        /// Delete item of the pronto grid menu; it uses the same pager confirmation text as beach
        /// butler.
        /// </summary>
        private void DeleteMenuItem_Click(object sender, EventArgs e)
        {
            var row = this.EyeBallGridView.GetRow(this.EyeBallGridView.FocusedRowHandle) as DeviceConfiguration;
            if (row == null)
            {
                return;
            }

            if (MessageBox.Show(this,
                               String.Format(CultureInfo.InvariantCulture, Resources.PagerConfigurationDeleteConfirmationMessage, row.DeviceName),
                               Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                               MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            // Removes the focused pronto configuration through Config and rebinds the grids.
            this.Config.DeleteEyeBallConfiguration(row);
            this.ReloadData();
        }

        /// <summary>
        /// Keeps the beach butler context menu closed while its grid has no rows.
        /// </summary>
        private void gridBeachButlerMenu_Opening(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = this.beachButlerGridView.RowCount == 0;
        }

        /// <summary>
        /// Program link of the beach butler grid; it opens OperationForm in the same way as the
        /// table Program link.
        /// </summary>
        private void BeachButlerProgramLinkClick(Object sender, EventArgs e)
        {
            var row = this.beachButlerGridView.GetRow(this.beachButlerGridView.FocusedRowHandle) as DeviceConfiguration;
            if(this.Config == null || row == null)
            {
                throw new InvalidOperationException(ExceptionMessage);
            }
            // Sets the device type on the stored configuration object itself before programming,
            // so the change remains in Config afterwards.
            row.DeviceType = DeviceType.BeachButler;
            var operationForm = new OperationForm(this.Config, row, true) { StartPosition = FormStartPosition.CenterParent };
            try
            {
                operationForm.ShowDialog(this);
            }
            finally
            {
                if (operationForm != null) operationForm.Dispose();
            }
        }

        /// <summary>
        /// Program link of the pronto grid; it requires Config and a focused row.
        /// </summary>
        private void programEyeBallConfigurationLink_Click(Object sender, EventArgs e)
        {
            var row = this.EyeBallGridView.GetRow(this.EyeBallGridView.FocusedRowHandle) as DeviceConfiguration;
            if (this.Config == null || row == null)
            {
                throw new InvalidOperationException(ExceptionMessage);
            }
            // As on the beach butler grid, the row's stored type is set to Pronto before
            // OperationForm opens.
            row.DeviceType = DeviceType.Pronto;
            var operationForm = new OperationForm(this.Config, row, true) { StartPosition = FormStartPosition.CenterParent };
            try
            {
                operationForm.ShowDialog(this);
            }
            finally
            {
                if (operationForm != null) operationForm.Dispose();
            }
        }

        #region Designer

        /// <summary>
        /// Creates and lays out the form's controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ConfigurationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DialogLoadConfig = new System.Windows.Forms.OpenFileDialog();
            this.DialogSaveConfig = new System.Windows.Forms.SaveFileDialog();
            this._MainToolBarContainer = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this._CurrentDeviceLabel = new DevExpress.XtraEditors.LabelControl();
            this._CurrentDeviceDropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.currentLanguageLabel = new DevExpress.XtraEditors.LabelControl();
            this.languageDropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this._SaveConfigurationButton = new DevExpress.XtraEditors.SimpleButton();
            this._LoadConfigurationButton = new DevExpress.XtraEditors.SimpleButton();
            this.aboutButton = new DevExpress.XtraEditors.SimpleButton();
            this._CloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.GridMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GridBeachButlerMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteBeachButlerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BeachButlerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ProntoMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DeleteEyeBallMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ProntoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SplashTimer = new System.Windows.Forms.Timer(this.components);
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.programPagerPrograming2 = new MelmeRo.Controls.ProgramPagerPrograming();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.globalConfigControl1 = new MelmeRo.Controls.GlobalConfigControl();
            this.GlobalConfigurationTab = new DevExpress.XtraTab.XtraTabPage();
            this.globalConfigControl = new MelmeRo.Controls.GlobalConfigControl();
            this.PagerProgramingTab = new DevExpress.XtraTab.XtraTabPage();
            this.programPagerPrograming1 = new MelmeRo.Controls.ProgramPagerPrograming();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ProntoConfigurationTab = new DevExpress.XtraTab.XtraTabPage();
            this.gridEyeBall = new DevExpress.XtraGrid.GridControl();
            this.EyeBallGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EditEyeBallConfigurationLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.programEyeBallConfigurationLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.ReadEyeBallButton = new DevExpress.XtraEditors.SimpleButton();
            this.NewEyeBallConfigurationButton = new DevExpress.XtraEditors.SimpleButton();
            this.BeachButlerTab = new DevExpress.XtraTab.XtraTabPage();
            this.gridBeachButler = new DevExpress.XtraGrid.GridControl();
            this.beachButlerGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.beachButlerIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.beachButlerManagerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.beachButlerPagerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.beachButlerMessageColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.beachButlerModeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.beachButlerPager2Column = new DevExpress.XtraGrid.Columns.GridColumn();
            this.beachButlerMessage2Column = new DevExpress.XtraGrid.Columns.GridColumn();
            this.beachButlerMode2Column = new DevExpress.XtraGrid.Columns.GridColumn();
            this.beachButlerSetupColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.beachButlerSetupLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.beachButlerProgramColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.beachButlerProgramLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BeachButlerReadDevice = new DevExpress.XtraEditors.SimpleButton();
            this.BeachButlerNewPager = new DevExpress.XtraEditors.SimpleButton();
            this.TableConfigurationTab = new DevExpress.XtraTab.XtraTabPage();
            this._TableContainer = new DevExpress.XtraEditors.PanelControl();
            this.gridTable = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colbutton1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbutton1Pager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbutton2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbutton2Pager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbutton3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbutton3Pager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmanager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltableNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this._EditTableConfigurationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this._EditTableConfigurationLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this._ProgramDeviceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this._ProgramDeviceLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TableConfigurationToolBarContainer = new DevExpress.XtraEditors.PanelControl();
            this._ReadDeviceButton = new DevExpress.XtraEditors.SimpleButton();
            this._NewTableConfigurationButton = new DevExpress.XtraEditors.SimpleButton();
            this.Tabs = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigurationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._MainToolBarContainer)).BeginInit();
            this._MainToolBarContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.GridMenu.SuspendLayout();
            this.GridBeachButlerMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BeachButlerBindingSource)).BeginInit();
            this.ProntoMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProntoBindingSource)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit4)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit6)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.GlobalConfigurationTab.SuspendLayout();
            this.PagerProgramingTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.ProntoConfigurationTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEyeBall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EyeBallGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditEyeBallConfigurationLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.programEyeBallConfigurationLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.BeachButlerTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBeachButler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beachButlerGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beachButlerSetupLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beachButlerProgramLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            this.TableConfigurationTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._TableContainer)).BeginInit();
            this._TableContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._EditTableConfigurationLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ProgramDeviceLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TableConfigurationToolBarContainer)).BeginInit();
            this.TableConfigurationToolBarContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).BeginInit();
            this.Tabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConfigurationBindingSource
            // 
            this.ConfigurationBindingSource.DataSource = typeof(MelmeRo.Data.DeviceConfiguration);
            // 
            // DialogLoadConfig
            // 
            this.DialogLoadConfig.DefaultExt = "conf";
            resources.ApplyResources(this.DialogLoadConfig, "DialogLoadConfig");
            // 
            // DialogSaveConfig
            // 
            this.DialogSaveConfig.DefaultExt = "conf";
            resources.ApplyResources(this.DialogSaveConfig, "DialogSaveConfig");
            // 
            // _MainToolBarContainer
            // 
            resources.ApplyResources(this._MainToolBarContainer, "_MainToolBarContainer");
            this._MainToolBarContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._MainToolBarContainer.Controls.Add(this.panelControl3);
            this._MainToolBarContainer.Controls.Add(this.panelControl2);
            this._MainToolBarContainer.Controls.Add(this.panelControl1);
            this._MainToolBarContainer.Controls.Add(this.aboutButton);
            this._MainToolBarContainer.Controls.Add(this._CloseButton);
            this._MainToolBarContainer.Name = "_MainToolBarContainer";
            // 
            // panelControl3
            // 
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Controls.Add(this._CurrentDeviceLabel);
            this.panelControl3.Controls.Add(this._CurrentDeviceDropDownButton);
            this.panelControl3.Name = "panelControl3";
            // 
            // _CurrentDeviceLabel
            // 
            this._CurrentDeviceLabel.Appearance.Options.UseTextOptions = true;
            this._CurrentDeviceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this._CurrentDeviceLabel, "_CurrentDeviceLabel");
            this._CurrentDeviceLabel.Name = "_CurrentDeviceLabel";
            // 
            // _CurrentDeviceDropDownButton
            // 
            resources.ApplyResources(this._CurrentDeviceDropDownButton, "_CurrentDeviceDropDownButton");
            this._CurrentDeviceDropDownButton.Name = "_CurrentDeviceDropDownButton";
            this._CurrentDeviceDropDownButton.ShowArrowButton = false;
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Controls.Add(this.currentLanguageLabel);
            this.panelControl2.Controls.Add(this.languageDropDownButton);
            this.panelControl2.Name = "panelControl2";
            // 
            // currentLanguageLabel
            // 
            this.currentLanguageLabel.Appearance.Options.UseTextOptions = true;
            this.currentLanguageLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.currentLanguageLabel, "currentLanguageLabel");
            this.currentLanguageLabel.Name = "currentLanguageLabel";
            // 
            // languageDropDownButton
            // 
            resources.ApplyResources(this.languageDropDownButton, "languageDropDownButton");
            this.languageDropDownButton.Name = "languageDropDownButton";
            this.languageDropDownButton.ShowArrowButton = false;
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this._SaveConfigurationButton);
            this.panelControl1.Controls.Add(this._LoadConfigurationButton);
            this.panelControl1.Name = "panelControl1";
            // 
            // _SaveConfigurationButton
            // 
            this._SaveConfigurationButton.Image = global::MelmeRo.Properties.Resources.Save;
            resources.ApplyResources(this._SaveConfigurationButton, "_SaveConfigurationButton");
            this._SaveConfigurationButton.Name = "_SaveConfigurationButton";
            this._SaveConfigurationButton.Click += new System.EventHandler(this.SaveConfigurationButtonClick);
            // 
            // _LoadConfigurationButton
            // 
            this._LoadConfigurationButton.Image = global::MelmeRo.Properties.Resources.Open;
            resources.ApplyResources(this._LoadConfigurationButton, "_LoadConfigurationButton");
            this._LoadConfigurationButton.Name = "_LoadConfigurationButton";
            this._LoadConfigurationButton.Click += new System.EventHandler(this.LoadConfigurationButtonClick);
            // 
            // aboutButton
            // 
            resources.ApplyResources(this.aboutButton, "aboutButton");
            this.aboutButton.Name = "aboutButton";
            this.aboutButton.Click += new System.EventHandler(this.AboutButtonClick);
            // 
            // _CloseButton
            // 
            resources.ApplyResources(this._CloseButton, "_CloseButton");
            this._CloseButton.Image = global::MelmeRo.Properties.Resources.ClosePreviewHS;
            this._CloseButton.Name = "_CloseButton";
            this._CloseButton.Click += new System.EventHandler(this.CloseButtonClick);
            // 
            // GridMenu
            // 
            this.GridMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.GridMenu.Name = "_GridMenu";
            resources.ApplyResources(this.GridMenu, "GridMenu");
            this.GridMenu.Opening += new System.ComponentModel.CancelEventHandler(this.GridMenuOpening);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.DeleteToolStripMenuItemClick);
            // 
            // GridBeachButlerMenu
            // 
            this.GridBeachButlerMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteBeachButlerMenuItem});
            this.GridBeachButlerMenu.Name = "_GridMenu";
            resources.ApplyResources(this.GridBeachButlerMenu, "GridBeachButlerMenu");
            this.GridBeachButlerMenu.Opening += new System.ComponentModel.CancelEventHandler(this.gridBeachButlerMenu_Opening);
            // 
            // deleteBeachButlerMenuItem
            // 
            this.deleteBeachButlerMenuItem.Name = "deleteBeachButlerMenuItem";
            resources.ApplyResources(this.deleteBeachButlerMenuItem, "deleteBeachButlerMenuItem");
            this.deleteBeachButlerMenuItem.Click += new System.EventHandler(this.deleteBeachButlerMenuItem_Click);
            // 
            // BeachButlerBindingSource
            // 
            this.BeachButlerBindingSource.DataSource = typeof(MelmeRo.Data.DeviceConfiguration);
            // 
            // ProntoMenu
            // 
            this.ProntoMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteEyeBallMenuItem});
            this.ProntoMenu.Name = "contextMenuStrip1";
            resources.ApplyResources(this.ProntoMenu, "ProntoMenu");
            // 
            // DeleteEyeBallMenuItem
            // 
            this.DeleteEyeBallMenuItem.Name = "DeleteEyeBallMenuItem";
            resources.ApplyResources(this.DeleteEyeBallMenuItem, "DeleteEyeBallMenuItem");
            this.DeleteEyeBallMenuItem.Click += new System.EventHandler(this.DeleteMenuItem_Click);
            // 
            // ProntoBindingSource
            // 
            this.ProntoBindingSource.DataSource = typeof(MelmeRo.Data.DeviceConfiguration);
            // 
            // SplashTimer
            // 
            this.SplashTimer.Interval = 6000;
            this.SplashTimer.Tick += new System.EventHandler(this.SplashTimerTick);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panelControl4);
            this.xtraTabPage1.Controls.Add(this.panelControl5);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.PageVisible = false;
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // panelControl4
            // 
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.Controls.Add(this.gridControl1);
            this.panelControl4.Name = "panelControl4";
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.ContextMenuStrip = this.GridMenu;
            this.gridControl1.DataSource = this.ConfigurationBindingSource;
            this.gridControl1.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl1.EmbeddedNavigator.Anchor")));
            this.gridControl1.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl1.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl1.EmbeddedNavigator.ImeMode")));
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl1.EmbeddedNavigator.TextLocation")));
            this.gridControl1.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl1.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2});
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Button1Text";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "Button1Pager";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "Button2Text";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.OptionsColumn.AllowMove = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "Button2Pager";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.OptionsColumn.AllowMove = false;
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "Button3Text";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            this.gridColumn5.OptionsColumn.AllowMove = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "Button3Pager";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowFocus = false;
            this.gridColumn6.OptionsColumn.AllowMove = false;
            this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "Manager";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.OptionsColumn.AllowMove = false;
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "DeviceName";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowFocus = false;
            this.gridColumn8.OptionsColumn.AllowMove = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.gridColumn9.FieldName = "Setup";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowMove = false;
            this.gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            resources.ApplyResources(this.repositoryItemHyperLinkEdit2, "repositoryItemHyperLinkEdit2");
            this.repositoryItemHyperLinkEdit2.Mask.EditMask = null;
            this.repositoryItemHyperLinkEdit2.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit2.Mask.IgnoreMaskBlank")));
            this.repositoryItemHyperLinkEdit2.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit2.Mask.SaveLiteral")));
            this.repositoryItemHyperLinkEdit2.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit2.Mask.ShowPlaceHolders")));
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.gridColumn10.FieldName = "Program";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowMove = false;
            this.gridColumn10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            resources.ApplyResources(this.repositoryItemHyperLinkEdit1, "repositoryItemHyperLinkEdit1");
            this.repositoryItemHyperLinkEdit1.Mask.EditMask = null;
            this.repositoryItemHyperLinkEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemHyperLinkEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit1.Mask.SaveLiteral")));
            this.repositoryItemHyperLinkEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.panelControl5, "panelControl5");
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.simpleButton1);
            this.panelControl5.Controls.Add(this.simpleButton2);
            this.panelControl5.Controls.Add(this.simpleButton3);
            this.panelControl5.Name = "panelControl5";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = global::MelmeRo.Properties.Resources.batfile_small;
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Image = global::MelmeRo.Properties.Resources.DownloadDocument;
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Name = "simpleButton2";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Image = global::MelmeRo.Properties.Resources.NewDocument;
            resources.ApplyResources(this.simpleButton3, "simpleButton3");
            this.simpleButton3.Name = "simpleButton3";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.simpleButton4);
            this.xtraTabPage2.Controls.Add(this.gridControl2);
            this.xtraTabPage2.Controls.Add(this.simpleButton5);
            this.xtraTabPage2.Controls.Add(this.simpleButton6);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.PageVisible = false;
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // simpleButton4
            // 
            this.simpleButton4.Image = global::MelmeRo.Properties.Resources.batfile_small;
            resources.ApplyResources(this.simpleButton4, "simpleButton4");
            this.simpleButton4.Name = "simpleButton4";
            // 
            // gridControl2
            // 
            resources.ApplyResources(this.gridControl2, "gridControl2");
            this.gridControl2.ContextMenuStrip = this.GridBeachButlerMenu;
            this.gridControl2.DataSource = this.BeachButlerBindingSource;
            this.gridControl2.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl2.EmbeddedNavigator.Anchor")));
            this.gridControl2.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl2.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl2.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl2.EmbeddedNavigator.ImeMode")));
            this.gridControl2.EmbeddedNavigator.Name = "";
            this.gridControl2.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl2.EmbeddedNavigator.TextLocation")));
            this.gridControl2.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl2.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit3,
            this.repositoryItemHyperLinkEdit4});
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.FieldName = "DeviceName";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "Manager";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.FieldName = "Button1Pager";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.FieldName = "Button1Text";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn15
            // 
            this.gridColumn15.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn15, "gridColumn15");
            this.gridColumn15.FieldName = "Button1Mode";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn16, "gridColumn16");
            this.gridColumn16.FieldName = "Button2Pager";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn17, "gridColumn17");
            this.gridColumn17.FieldName = "Button2Text";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn18, "gridColumn18");
            this.gridColumn18.FieldName = "Button2Mode";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn19, "gridColumn19");
            this.gridColumn19.ColumnEdit = this.repositoryItemHyperLinkEdit3;
            this.gridColumn19.FieldName = "Setup";
            this.gridColumn19.Name = "gridColumn19";
            // 
            // repositoryItemHyperLinkEdit3
            // 
            resources.ApplyResources(this.repositoryItemHyperLinkEdit3, "repositoryItemHyperLinkEdit3");
            this.repositoryItemHyperLinkEdit3.Mask.EditMask = null;
            this.repositoryItemHyperLinkEdit3.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit3.Mask.IgnoreMaskBlank")));
            this.repositoryItemHyperLinkEdit3.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit3.Mask.SaveLiteral")));
            this.repositoryItemHyperLinkEdit3.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit3.Mask.ShowPlaceHolders")));
            this.repositoryItemHyperLinkEdit3.Name = "repositoryItemHyperLinkEdit3";
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn20, "gridColumn20");
            this.gridColumn20.ColumnEdit = this.repositoryItemHyperLinkEdit4;
            this.gridColumn20.FieldName = "Program";
            this.gridColumn20.Name = "gridColumn20";
            // 
            // repositoryItemHyperLinkEdit4
            // 
            resources.ApplyResources(this.repositoryItemHyperLinkEdit4, "repositoryItemHyperLinkEdit4");
            this.repositoryItemHyperLinkEdit4.Mask.EditMask = null;
            this.repositoryItemHyperLinkEdit4.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit4.Mask.IgnoreMaskBlank")));
            this.repositoryItemHyperLinkEdit4.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit4.Mask.SaveLiteral")));
            this.repositoryItemHyperLinkEdit4.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit4.Mask.ShowPlaceHolders")));
            this.repositoryItemHyperLinkEdit4.Name = "repositoryItemHyperLinkEdit4";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Image = global::MelmeRo.Properties.Resources.DownloadDocument;
            resources.ApplyResources(this.simpleButton5, "simpleButton5");
            this.simpleButton5.Name = "simpleButton5";
            // 
            // simpleButton6
            // 
            this.simpleButton6.Image = global::MelmeRo.Properties.Resources.NewDocument;
            resources.ApplyResources(this.simpleButton6, "simpleButton6");
            this.simpleButton6.Name = "simpleButton6";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gridControl3);
            this.xtraTabPage3.Controls.Add(this.simpleButton7);
            this.xtraTabPage3.Controls.Add(this.simpleButton8);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.PageVisible = false;
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            // 
            // gridControl3
            // 
            resources.ApplyResources(this.gridControl3, "gridControl3");
            this.gridControl3.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl3.EmbeddedNavigator.Anchor")));
            this.gridControl3.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl3.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl3.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl3.EmbeddedNavigator.ImeMode")));
            this.gridControl3.EmbeddedNavigator.Name = "";
            this.gridControl3.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl3.EmbeddedNavigator.TextLocation")));
            this.gridControl3.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl3.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit5,
            this.repositoryItemHyperLinkEdit6});
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsCustomization.AllowFilter = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsView.ShowIndicator = false;
            // 
            // gridColumn21
            // 
            this.gridColumn21.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn21, "gridColumn21");
            this.gridColumn21.FieldName = "TableNumber";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn22
            // 
            resources.ApplyResources(this.gridColumn22, "gridColumn22");
            this.gridColumn22.FieldName = "Button1";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn23
            // 
            resources.ApplyResources(this.gridColumn23, "gridColumn23");
            this.gridColumn23.FieldName = "Button2";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn24
            // 
            resources.ApplyResources(this.gridColumn24, "gridColumn24");
            this.gridColumn24.FieldName = "Button3";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn25
            // 
            resources.ApplyResources(this.gridColumn25, "gridColumn25");
            this.gridColumn25.FieldName = "Button4";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn26
            // 
            resources.ApplyResources(this.gridColumn26, "gridColumn26");
            this.gridColumn26.FieldName = "Button5";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn27
            // 
            this.gridColumn27.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn27, "gridColumn27");
            this.gridColumn27.ColumnEdit = this.repositoryItemHyperLinkEdit5;
            this.gridColumn27.FieldName = "Setup";
            this.gridColumn27.Name = "gridColumn27";
            // 
            // repositoryItemHyperLinkEdit5
            // 
            resources.ApplyResources(this.repositoryItemHyperLinkEdit5, "repositoryItemHyperLinkEdit5");
            this.repositoryItemHyperLinkEdit5.Mask.EditMask = null;
            this.repositoryItemHyperLinkEdit5.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit5.Mask.IgnoreMaskBlank")));
            this.repositoryItemHyperLinkEdit5.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit5.Mask.SaveLiteral")));
            this.repositoryItemHyperLinkEdit5.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit5.Mask.ShowPlaceHolders")));
            this.repositoryItemHyperLinkEdit5.Name = "repositoryItemHyperLinkEdit5";
            // 
            // gridColumn28
            // 
            this.gridColumn28.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn28.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn28.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn28, "gridColumn28");
            this.gridColumn28.ColumnEdit = this.repositoryItemHyperLinkEdit6;
            this.gridColumn28.FieldName = "Program";
            this.gridColumn28.Name = "gridColumn28";
            // 
            // repositoryItemHyperLinkEdit6
            // 
            resources.ApplyResources(this.repositoryItemHyperLinkEdit6, "repositoryItemHyperLinkEdit6");
            this.repositoryItemHyperLinkEdit6.Mask.EditMask = null;
            this.repositoryItemHyperLinkEdit6.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit6.Mask.IgnoreMaskBlank")));
            this.repositoryItemHyperLinkEdit6.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit6.Mask.SaveLiteral")));
            this.repositoryItemHyperLinkEdit6.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemHyperLinkEdit6.Mask.ShowPlaceHolders")));
            this.repositoryItemHyperLinkEdit6.Name = "repositoryItemHyperLinkEdit6";
            // 
            // simpleButton7
            // 
            this.simpleButton7.Image = global::MelmeRo.Properties.Resources.DownloadDocument;
            resources.ApplyResources(this.simpleButton7, "simpleButton7");
            this.simpleButton7.Name = "simpleButton7";
            // 
            // simpleButton8
            // 
            this.simpleButton8.Image = global::MelmeRo.Properties.Resources.NewDocument;
            resources.ApplyResources(this.simpleButton8, "simpleButton8");
            this.simpleButton8.Name = "simpleButton8";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.programPagerPrograming2);
            this.xtraTabPage4.Name = "xtraTabPage4";
            resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
            // 
            // programPagerPrograming2
            // 
            this.programPagerPrograming2.DataSource = null;
            resources.ApplyResources(this.programPagerPrograming2, "programPagerPrograming2");
            this.programPagerPrograming2.Name = "programPagerPrograming2";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.globalConfigControl1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            resources.ApplyResources(this.xtraTabPage5, "xtraTabPage5");
            // 
            // globalConfigControl1
            // 
            resources.ApplyResources(this.globalConfigControl1, "globalConfigControl1");
            this.globalConfigControl1.Name = "globalConfigControl1";
            // 
            // GlobalConfigurationTab
            // 
            this.GlobalConfigurationTab.Controls.Add(this.globalConfigControl);
            this.GlobalConfigurationTab.Name = "GlobalConfigurationTab";
            resources.ApplyResources(this.GlobalConfigurationTab, "GlobalConfigurationTab");
            // 
            // globalConfigControl
            // 
            resources.ApplyResources(this.globalConfigControl, "globalConfigControl");
            this.globalConfigControl.Name = "globalConfigControl";
            // 
            // PagerProgramingTab
            // 
            this.PagerProgramingTab.Controls.Add(this.programPagerPrograming1);
            this.PagerProgramingTab.Name = "PagerProgramingTab";
            resources.ApplyResources(this.PagerProgramingTab, "PagerProgramingTab");
            // 
            // programPagerPrograming1
            // 
            this.programPagerPrograming1.DataSource = null;
            resources.ApplyResources(this.programPagerPrograming1, "programPagerPrograming1");
            this.programPagerPrograming1.Name = "programPagerPrograming1";
            // 
            // gridView4
            // 
            this.gridView4.Name = "gridView4";
            // 
            // ProntoConfigurationTab
            // 
            this.ProntoConfigurationTab.Controls.Add(this.gridEyeBall);
            this.ProntoConfigurationTab.Controls.Add(this.panelControl6);
            this.ProntoConfigurationTab.Name = "ProntoConfigurationTab";
            this.ProntoConfigurationTab.PageVisible = false;
            resources.ApplyResources(this.ProntoConfigurationTab, "ProntoConfigurationTab");
            // 
            // gridEyeBall
            // 
            this.gridEyeBall.ContextMenuStrip = this.ProntoMenu;
            this.gridEyeBall.DataSource = this.ProntoBindingSource;
            resources.ApplyResources(this.gridEyeBall, "gridEyeBall");
            this.gridEyeBall.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridEyeBall.EmbeddedNavigator.Anchor")));
            this.gridEyeBall.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridEyeBall.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridEyeBall.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridEyeBall.EmbeddedNavigator.ImeMode")));
            this.gridEyeBall.EmbeddedNavigator.Name = "";
            this.gridEyeBall.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridEyeBall.EmbeddedNavigator.TextLocation")));
            this.gridEyeBall.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridEyeBall.EmbeddedNavigator.ToolTipIconType")));
            this.gridEyeBall.MainView = this.EyeBallGridView;
            this.gridEyeBall.Name = "gridEyeBall";
            this.gridEyeBall.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.EditEyeBallConfigurationLink,
            this.programEyeBallConfigurationLink});
            this.gridEyeBall.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.EyeBallGridView,
            this.gridView5});
            // 
            // EyeBallGridView
            // 
            this.EyeBallGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38});
            this.EyeBallGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.EyeBallGridView.GridControl = this.gridEyeBall;
            this.EyeBallGridView.Name = "EyeBallGridView";
            this.EyeBallGridView.OptionsCustomization.AllowFilter = false;
            this.EyeBallGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.EyeBallGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.EyeBallGridView.OptionsView.ShowGroupPanel = false;
            this.EyeBallGridView.OptionsView.ShowIndicator = false;
            // 
            // gridColumn43
            // 
            this.gridColumn43.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn43.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn43, "gridColumn43");
            this.gridColumn43.FieldName = "Button6Text";
            this.gridColumn43.Name = "gridColumn43";
            // 
            // gridColumn44
            // 
            this.gridColumn44.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn44.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn44, "gridColumn44");
            this.gridColumn44.FieldName = "Button6Pager";
            this.gridColumn44.Name = "gridColumn44";
            // 
            // gridColumn29
            // 
            this.gridColumn29.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn29.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn29.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn29.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn29, "gridColumn29");
            this.gridColumn29.FieldName = "Button1Text";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.OptionsColumn.AllowFocus = false;
            this.gridColumn29.OptionsColumn.AllowMove = false;
            this.gridColumn29.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // gridColumn30
            // 
            this.gridColumn30.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn30.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn30.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn30.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn30, "gridColumn30");
            this.gridColumn30.FieldName = "Button1Pager";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.OptionsColumn.AllowFocus = false;
            this.gridColumn30.OptionsColumn.AllowMove = false;
            // 
            // gridColumn31
            // 
            this.gridColumn31.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn31.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn31.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn31.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn31, "gridColumn31");
            this.gridColumn31.FieldName = "Button2Text";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.OptionsColumn.AllowFocus = false;
            this.gridColumn31.OptionsColumn.AllowMove = false;
            // 
            // gridColumn32
            // 
            this.gridColumn32.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn32.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn32.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn32.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn32, "gridColumn32");
            this.gridColumn32.FieldName = "Button2Pager";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.OptionsColumn.AllowFocus = false;
            this.gridColumn32.OptionsColumn.AllowMove = false;
            this.gridColumn32.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn33
            // 
            this.gridColumn33.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn33.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn33.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn33.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn33, "gridColumn33");
            this.gridColumn33.FieldName = "Button3Text";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowEdit = false;
            this.gridColumn33.OptionsColumn.AllowFocus = false;
            this.gridColumn33.OptionsColumn.AllowMove = false;
            // 
            // gridColumn34
            // 
            this.gridColumn34.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn34.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn34.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn34.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn34, "gridColumn34");
            this.gridColumn34.FieldName = "Button3Pager";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowEdit = false;
            this.gridColumn34.OptionsColumn.AllowFocus = false;
            this.gridColumn34.OptionsColumn.AllowMove = false;
            this.gridColumn34.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn39
            // 
            this.gridColumn39.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn39.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn39, "gridColumn39");
            this.gridColumn39.FieldName = "Button4Text";
            this.gridColumn39.Name = "gridColumn39";
            // 
            // gridColumn40
            // 
            this.gridColumn40.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn40.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn40, "gridColumn40");
            this.gridColumn40.FieldName = "Button4Pager";
            this.gridColumn40.Name = "gridColumn40";
            // 
            // gridColumn41
            // 
            this.gridColumn41.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn41.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn41, "gridColumn41");
            this.gridColumn41.FieldName = "Button5Text";
            this.gridColumn41.Name = "gridColumn41";
            // 
            // gridColumn42
            // 
            this.gridColumn42.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn42.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn42, "gridColumn42");
            this.gridColumn42.FieldName = "Button5Pager";
            this.gridColumn42.Name = "gridColumn42";
            // 
            // gridColumn35
            // 
            this.gridColumn35.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn35.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn35.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn35.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn35, "gridColumn35");
            this.gridColumn35.FieldName = "Manager";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.AllowEdit = false;
            this.gridColumn35.OptionsColumn.AllowFocus = false;
            this.gridColumn35.OptionsColumn.AllowMove = false;
            // 
            // gridColumn36
            // 
            resources.ApplyResources(this.gridColumn36, "gridColumn36");
            this.gridColumn36.FieldName = "DeviceName";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsColumn.AllowEdit = false;
            this.gridColumn36.OptionsColumn.AllowFocus = false;
            this.gridColumn36.OptionsColumn.AllowMove = false;
            // 
            // gridColumn37
            // 
            this.gridColumn37.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn37.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn37.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn37.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn37, "gridColumn37");
            this.gridColumn37.ColumnEdit = this.EditEyeBallConfigurationLink;
            this.gridColumn37.FieldName = "Setup";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.AllowMove = false;
            this.gridColumn37.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // EditEyeBallConfigurationLink
            // 
            resources.ApplyResources(this.EditEyeBallConfigurationLink, "EditEyeBallConfigurationLink");
            this.EditEyeBallConfigurationLink.Mask.EditMask = null;
            this.EditEyeBallConfigurationLink.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("EditEyeBallConfigurationLink.Mask.IgnoreMaskBlank")));
            this.EditEyeBallConfigurationLink.Mask.SaveLiteral = ((bool)(resources.GetObject("EditEyeBallConfigurationLink.Mask.SaveLiteral")));
            this.EditEyeBallConfigurationLink.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("EditEyeBallConfigurationLink.Mask.ShowPlaceHolders")));
            this.EditEyeBallConfigurationLink.Name = "EditEyeBallConfigurationLink";
            this.EditEyeBallConfigurationLink.Click += new System.EventHandler(this.EditEyeBallConfigurationLink_Click);
            // 
            // gridColumn38
            // 
            this.gridColumn38.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn38.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn38.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn38.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn38, "gridColumn38");
            this.gridColumn38.ColumnEdit = this.programEyeBallConfigurationLink;
            this.gridColumn38.FieldName = "Program";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowMove = false;
            this.gridColumn38.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // programEyeBallConfigurationLink
            // 
            resources.ApplyResources(this.programEyeBallConfigurationLink, "programEyeBallConfigurationLink");
            this.programEyeBallConfigurationLink.Mask.EditMask = null;
            this.programEyeBallConfigurationLink.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("programEyeBallConfigurationLink.Mask.IgnoreMaskBlank")));
            this.programEyeBallConfigurationLink.Mask.SaveLiteral = ((bool)(resources.GetObject("programEyeBallConfigurationLink.Mask.SaveLiteral")));
            this.programEyeBallConfigurationLink.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("programEyeBallConfigurationLink.Mask.ShowPlaceHolders")));
            this.programEyeBallConfigurationLink.Name = "programEyeBallConfigurationLink";
            this.programEyeBallConfigurationLink.Click += new System.EventHandler(this.programEyeBallConfigurationLink_Click);
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.gridEyeBall;
            this.gridView5.Name = "gridView5";
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.panelControl6, "panelControl6");
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.ReadEyeBallButton);
            this.panelControl6.Controls.Add(this.NewEyeBallConfigurationButton);
            this.panelControl6.Name = "panelControl6";
            // 
            // ReadEyeBallButton
            // 
            this.ReadEyeBallButton.Image = global::MelmeRo.Properties.Resources.DownloadDocument;
            resources.ApplyResources(this.ReadEyeBallButton, "ReadEyeBallButton");
            this.ReadEyeBallButton.Name = "ReadEyeBallButton";
            this.ReadEyeBallButton.Click += new System.EventHandler(this.ReadDeviceButtonClick);
            // 
            // NewEyeBallConfigurationButton
            // 
            this.NewEyeBallConfigurationButton.Image = global::MelmeRo.Properties.Resources.NewDocument;
            resources.ApplyResources(this.NewEyeBallConfigurationButton, "NewEyeBallConfigurationButton");
            this.NewEyeBallConfigurationButton.Name = "NewEyeBallConfigurationButton";
            this.NewEyeBallConfigurationButton.Click += new System.EventHandler(this.NewEyeBallConfigurationButton_Click);
            // 
            // BeachButlerTab
            // 
            this.BeachButlerTab.Controls.Add(this.gridBeachButler);
            this.BeachButlerTab.Controls.Add(this.BeachButlerReadDevice);
            this.BeachButlerTab.Controls.Add(this.BeachButlerNewPager);
            this.BeachButlerTab.Name = "BeachButlerTab";
            this.BeachButlerTab.PageVisible = false;
            resources.ApplyResources(this.BeachButlerTab, "BeachButlerTab");
            // 
            // gridBeachButler
            // 
            resources.ApplyResources(this.gridBeachButler, "gridBeachButler");
            this.gridBeachButler.ContextMenuStrip = this.GridBeachButlerMenu;
            this.gridBeachButler.DataSource = this.BeachButlerBindingSource;
            this.gridBeachButler.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridBeachButler.EmbeddedNavigator.Anchor")));
            this.gridBeachButler.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridBeachButler.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridBeachButler.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridBeachButler.EmbeddedNavigator.ImeMode")));
            this.gridBeachButler.EmbeddedNavigator.Name = "";
            this.gridBeachButler.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridBeachButler.EmbeddedNavigator.TextLocation")));
            this.gridBeachButler.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridBeachButler.EmbeddedNavigator.ToolTipIconType")));
            this.gridBeachButler.MainView = this.beachButlerGridView;
            this.gridBeachButler.Name = "gridBeachButler";
            this.gridBeachButler.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.beachButlerSetupLink,
            this.beachButlerProgramLink});
            this.gridBeachButler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.beachButlerGridView,
            this.gridView6});
            // 
            // beachButlerGridView
            // 
            this.beachButlerGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.beachButlerIdColumn,
            this.beachButlerManagerColumn,
            this.beachButlerPagerColumn,
            this.beachButlerMessageColumn,
            this.beachButlerModeColumn,
            this.beachButlerPager2Column,
            this.beachButlerMessage2Column,
            this.beachButlerMode2Column,
            this.beachButlerSetupColumn,
            this.beachButlerProgramColumn});
            this.beachButlerGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.beachButlerGridView.GridControl = this.gridBeachButler;
            this.beachButlerGridView.Name = "beachButlerGridView";
            this.beachButlerGridView.OptionsCustomization.AllowFilter = false;
            this.beachButlerGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.beachButlerGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.beachButlerGridView.OptionsView.ShowGroupPanel = false;
            this.beachButlerGridView.OptionsView.ShowIndicator = false;
            // 
            // beachButlerIdColumn
            // 
            this.beachButlerIdColumn.AppearanceCell.Options.UseTextOptions = true;
            this.beachButlerIdColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.beachButlerIdColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.beachButlerIdColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.beachButlerIdColumn, "beachButlerIdColumn");
            this.beachButlerIdColumn.FieldName = "DeviceName";
            this.beachButlerIdColumn.Name = "beachButlerIdColumn";
            this.beachButlerIdColumn.OptionsColumn.AllowEdit = false;
            // 
            // beachButlerManagerColumn
            // 
            this.beachButlerManagerColumn.AppearanceCell.Options.UseTextOptions = true;
            this.beachButlerManagerColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.beachButlerManagerColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.beachButlerManagerColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.beachButlerManagerColumn, "beachButlerManagerColumn");
            this.beachButlerManagerColumn.FieldName = "Manager";
            this.beachButlerManagerColumn.Name = "beachButlerManagerColumn";
            this.beachButlerManagerColumn.OptionsColumn.AllowEdit = false;
            // 
            // beachButlerPagerColumn
            // 
            this.beachButlerPagerColumn.AppearanceCell.Options.UseTextOptions = true;
            this.beachButlerPagerColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.beachButlerPagerColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.beachButlerPagerColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.beachButlerPagerColumn, "beachButlerPagerColumn");
            this.beachButlerPagerColumn.FieldName = "Button1Pager";
            this.beachButlerPagerColumn.Name = "beachButlerPagerColumn";
            this.beachButlerPagerColumn.OptionsColumn.AllowEdit = false;
            // 
            // beachButlerMessageColumn
            // 
            this.beachButlerMessageColumn.AppearanceCell.Options.UseTextOptions = true;
            this.beachButlerMessageColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.beachButlerMessageColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.beachButlerMessageColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.beachButlerMessageColumn, "beachButlerMessageColumn");
            this.beachButlerMessageColumn.FieldName = "Button1Text";
            this.beachButlerMessageColumn.Name = "beachButlerMessageColumn";
            this.beachButlerMessageColumn.OptionsColumn.AllowEdit = false;
            // 
            // beachButlerModeColumn
            // 
            this.beachButlerModeColumn.AppearanceCell.Options.UseTextOptions = true;
            this.beachButlerModeColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.beachButlerModeColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.beachButlerModeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.beachButlerModeColumn, "beachButlerModeColumn");
            this.beachButlerModeColumn.FieldName = "Button1Mode";
            this.beachButlerModeColumn.Name = "beachButlerModeColumn";
            this.beachButlerModeColumn.OptionsColumn.AllowEdit = false;
            // 
            // beachButlerPager2Column
            // 
            this.beachButlerPager2Column.AppearanceCell.Options.UseTextOptions = true;
            this.beachButlerPager2Column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.beachButlerPager2Column.AppearanceHeader.Options.UseTextOptions = true;
            this.beachButlerPager2Column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.beachButlerPager2Column, "beachButlerPager2Column");
            this.beachButlerPager2Column.FieldName = "Button2Pager";
            this.beachButlerPager2Column.Name = "beachButlerPager2Column";
            this.beachButlerPager2Column.OptionsColumn.AllowEdit = false;
            // 
            // beachButlerMessage2Column
            // 
            this.beachButlerMessage2Column.AppearanceCell.Options.UseTextOptions = true;
            this.beachButlerMessage2Column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.beachButlerMessage2Column.AppearanceHeader.Options.UseTextOptions = true;
            this.beachButlerMessage2Column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.beachButlerMessage2Column, "beachButlerMessage2Column");
            this.beachButlerMessage2Column.FieldName = "Button2Text";
            this.beachButlerMessage2Column.Name = "beachButlerMessage2Column";
            this.beachButlerMessage2Column.OptionsColumn.AllowEdit = false;
            // 
            // beachButlerMode2Column
            // 
            this.beachButlerMode2Column.AppearanceCell.Options.UseTextOptions = true;
            this.beachButlerMode2Column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.beachButlerMode2Column.AppearanceHeader.Options.UseTextOptions = true;
            this.beachButlerMode2Column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.beachButlerMode2Column, "beachButlerMode2Column");
            this.beachButlerMode2Column.FieldName = "Button2Mode";
            this.beachButlerMode2Column.Name = "beachButlerMode2Column";
            this.beachButlerMode2Column.OptionsColumn.AllowEdit = false;
            // 
            // beachButlerSetupColumn
            // 
            this.beachButlerSetupColumn.AppearanceCell.Options.UseTextOptions = true;
            this.beachButlerSetupColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.beachButlerSetupColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.beachButlerSetupColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.beachButlerSetupColumn, "beachButlerSetupColumn");
            this.beachButlerSetupColumn.ColumnEdit = this.beachButlerSetupLink;
            this.beachButlerSetupColumn.FieldName = "Setup";
            this.beachButlerSetupColumn.Name = "beachButlerSetupColumn";
            // 
            // beachButlerSetupLink
            // 
            resources.ApplyResources(this.beachButlerSetupLink, "beachButlerSetupLink");
            this.beachButlerSetupLink.Mask.EditMask = null;
            this.beachButlerSetupLink.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("beachButlerSetupLink.Mask.IgnoreMaskBlank")));
            this.beachButlerSetupLink.Mask.SaveLiteral = ((bool)(resources.GetObject("beachButlerSetupLink.Mask.SaveLiteral")));
            this.beachButlerSetupLink.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("beachButlerSetupLink.Mask.ShowPlaceHolders")));
            this.beachButlerSetupLink.Name = "beachButlerSetupLink";
            this.beachButlerSetupLink.Click += new System.EventHandler(this.EditBeachButlerConfigurationLinkClick);
            // 
            // beachButlerProgramColumn
            // 
            this.beachButlerProgramColumn.AppearanceCell.Options.UseTextOptions = true;
            this.beachButlerProgramColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.beachButlerProgramColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.beachButlerProgramColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.beachButlerProgramColumn, "beachButlerProgramColumn");
            this.beachButlerProgramColumn.ColumnEdit = this.beachButlerProgramLink;
            this.beachButlerProgramColumn.FieldName = "Program";
            this.beachButlerProgramColumn.Name = "beachButlerProgramColumn";
            // 
            // beachButlerProgramLink
            // 
            resources.ApplyResources(this.beachButlerProgramLink, "beachButlerProgramLink");
            this.beachButlerProgramLink.Mask.EditMask = null;
            this.beachButlerProgramLink.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("beachButlerProgramLink.Mask.IgnoreMaskBlank")));
            this.beachButlerProgramLink.Mask.SaveLiteral = ((bool)(resources.GetObject("beachButlerProgramLink.Mask.SaveLiteral")));
            this.beachButlerProgramLink.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("beachButlerProgramLink.Mask.ShowPlaceHolders")));
            this.beachButlerProgramLink.Name = "beachButlerProgramLink";
            this.beachButlerProgramLink.Click += new System.EventHandler(this.BeachButlerProgramLinkClick);
            // 
            // gridView6
            // 
            this.gridView6.GridControl = this.gridBeachButler;
            this.gridView6.Name = "gridView6";
            // 
            // BeachButlerReadDevice
            // 
            this.BeachButlerReadDevice.Image = global::MelmeRo.Properties.Resources.DownloadDocument;
            resources.ApplyResources(this.BeachButlerReadDevice, "BeachButlerReadDevice");
            this.BeachButlerReadDevice.Name = "BeachButlerReadDevice";
            this.BeachButlerReadDevice.Click += new System.EventHandler(this.ReadDeviceButtonClick);
            // 
            // BeachButlerNewPager
            // 
            this.BeachButlerNewPager.Image = global::MelmeRo.Properties.Resources.NewDocument;
            resources.ApplyResources(this.BeachButlerNewPager, "BeachButlerNewPager");
            this.BeachButlerNewPager.Name = "BeachButlerNewPager";
            this.BeachButlerNewPager.Click += new System.EventHandler(this.NewBeachButlerPagerConfigurationButtonClick);
            // 
            // TableConfigurationTab
            // 
            this.TableConfigurationTab.Controls.Add(this._TableContainer);
            this.TableConfigurationTab.Controls.Add(this.TableConfigurationToolBarContainer);
            this.TableConfigurationTab.Name = "TableConfigurationTab";
            this.TableConfigurationTab.PageVisible = false;
            resources.ApplyResources(this.TableConfigurationTab, "TableConfigurationTab");
            // 
            // _TableContainer
            // 
            resources.ApplyResources(this._TableContainer, "_TableContainer");
            this._TableContainer.Controls.Add(this.gridTable);
            this._TableContainer.Name = "_TableContainer";
            // 
            // gridTable
            // 
            resources.ApplyResources(this.gridTable, "gridTable");
            this.gridTable.ContextMenuStrip = this.GridMenu;
            this.gridTable.DataSource = this.ConfigurationBindingSource;
            this.gridTable.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridTable.EmbeddedNavigator.Anchor")));
            this.gridTable.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridTable.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridTable.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridTable.EmbeddedNavigator.ImeMode")));
            this.gridTable.EmbeddedNavigator.Name = "";
            this.gridTable.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridTable.EmbeddedNavigator.TextLocation")));
            this.gridTable.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridTable.EmbeddedNavigator.ToolTipIconType")));
            this.gridTable.MainView = this.gridView;
            this.gridTable.Name = "gridTable";
            this.gridTable.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._ProgramDeviceLink,
            this._EditTableConfigurationLink});
            this.gridTable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.gridView7});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colbutton1,
            this.colbutton1Pager,
            this.colbutton2,
            this.colbutton2Pager,
            this.colbutton3,
            this.colbutton3Pager,
            this.colmanager,
            this.coltableNumber,
            this._EditTableConfigurationColumn,
            this._ProgramDeviceColumn});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.gridTable;
            this.gridView.Name = "gridView";
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            // 
            // colbutton1
            // 
            this.colbutton1.AppearanceCell.Options.UseTextOptions = true;
            this.colbutton1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colbutton1.AppearanceHeader.Options.UseTextOptions = true;
            this.colbutton1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colbutton1, "colbutton1");
            this.colbutton1.FieldName = "Button1Text";
            this.colbutton1.Name = "colbutton1";
            this.colbutton1.OptionsColumn.AllowEdit = false;
            this.colbutton1.OptionsColumn.AllowFocus = false;
            this.colbutton1.OptionsColumn.AllowMove = false;
            this.colbutton1.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // colbutton1Pager
            // 
            this.colbutton1Pager.AppearanceCell.Options.UseTextOptions = true;
            this.colbutton1Pager.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colbutton1Pager.AppearanceHeader.Options.UseTextOptions = true;
            this.colbutton1Pager.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colbutton1Pager, "colbutton1Pager");
            this.colbutton1Pager.FieldName = "Button1Pager";
            this.colbutton1Pager.Name = "colbutton1Pager";
            this.colbutton1Pager.OptionsColumn.AllowEdit = false;
            this.colbutton1Pager.OptionsColumn.AllowFocus = false;
            this.colbutton1Pager.OptionsColumn.AllowMove = false;
            // 
            // colbutton2
            // 
            this.colbutton2.AppearanceCell.Options.UseTextOptions = true;
            this.colbutton2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colbutton2.AppearanceHeader.Options.UseTextOptions = true;
            this.colbutton2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colbutton2, "colbutton2");
            this.colbutton2.FieldName = "Button2Text";
            this.colbutton2.Name = "colbutton2";
            this.colbutton2.OptionsColumn.AllowEdit = false;
            this.colbutton2.OptionsColumn.AllowFocus = false;
            this.colbutton2.OptionsColumn.AllowMove = false;
            // 
            // colbutton2Pager
            // 
            this.colbutton2Pager.AppearanceCell.Options.UseTextOptions = true;
            this.colbutton2Pager.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colbutton2Pager.AppearanceHeader.Options.UseTextOptions = true;
            this.colbutton2Pager.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colbutton2Pager, "colbutton2Pager");
            this.colbutton2Pager.FieldName = "Button2Pager";
            this.colbutton2Pager.Name = "colbutton2Pager";
            this.colbutton2Pager.OptionsColumn.AllowEdit = false;
            this.colbutton2Pager.OptionsColumn.AllowFocus = false;
            this.colbutton2Pager.OptionsColumn.AllowMove = false;
            this.colbutton2Pager.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colbutton3
            // 
            this.colbutton3.AppearanceCell.Options.UseTextOptions = true;
            this.colbutton3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colbutton3.AppearanceHeader.Options.UseTextOptions = true;
            this.colbutton3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colbutton3, "colbutton3");
            this.colbutton3.FieldName = "Button3Text";
            this.colbutton3.Name = "colbutton3";
            this.colbutton3.OptionsColumn.AllowEdit = false;
            this.colbutton3.OptionsColumn.AllowFocus = false;
            this.colbutton3.OptionsColumn.AllowMove = false;
            // 
            // colbutton3Pager
            // 
            this.colbutton3Pager.AppearanceCell.Options.UseTextOptions = true;
            this.colbutton3Pager.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colbutton3Pager.AppearanceHeader.Options.UseTextOptions = true;
            this.colbutton3Pager.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colbutton3Pager, "colbutton3Pager");
            this.colbutton3Pager.FieldName = "Button3Pager";
            this.colbutton3Pager.Name = "colbutton3Pager";
            this.colbutton3Pager.OptionsColumn.AllowEdit = false;
            this.colbutton3Pager.OptionsColumn.AllowFocus = false;
            this.colbutton3Pager.OptionsColumn.AllowMove = false;
            this.colbutton3Pager.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colmanager
            // 
            this.colmanager.AppearanceCell.Options.UseTextOptions = true;
            this.colmanager.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colmanager.AppearanceHeader.Options.UseTextOptions = true;
            this.colmanager.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colmanager, "colmanager");
            this.colmanager.FieldName = "Manager";
            this.colmanager.Name = "colmanager";
            this.colmanager.OptionsColumn.AllowEdit = false;
            this.colmanager.OptionsColumn.AllowFocus = false;
            this.colmanager.OptionsColumn.AllowMove = false;
            // 
            // coltableNumber
            // 
            resources.ApplyResources(this.coltableNumber, "coltableNumber");
            this.coltableNumber.FieldName = "DeviceName";
            this.coltableNumber.Name = "coltableNumber";
            this.coltableNumber.OptionsColumn.AllowEdit = false;
            this.coltableNumber.OptionsColumn.AllowFocus = false;
            this.coltableNumber.OptionsColumn.AllowMove = false;
            // 
            // _EditTableConfigurationColumn
            // 
            this._EditTableConfigurationColumn.AppearanceCell.Options.UseTextOptions = true;
            this._EditTableConfigurationColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._EditTableConfigurationColumn.AppearanceHeader.Options.UseTextOptions = true;
            this._EditTableConfigurationColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this._EditTableConfigurationColumn, "_EditTableConfigurationColumn");
            this._EditTableConfigurationColumn.ColumnEdit = this._EditTableConfigurationLink;
            this._EditTableConfigurationColumn.FieldName = "Setup";
            this._EditTableConfigurationColumn.Name = "_EditTableConfigurationColumn";
            this._EditTableConfigurationColumn.OptionsColumn.AllowMove = false;
            this._EditTableConfigurationColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // _EditTableConfigurationLink
            // 
            resources.ApplyResources(this._EditTableConfigurationLink, "_EditTableConfigurationLink");
            this._EditTableConfigurationLink.Mask.EditMask = null;
            this._EditTableConfigurationLink.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("_EditTableConfigurationLink.Mask.IgnoreMaskBlank")));
            this._EditTableConfigurationLink.Mask.SaveLiteral = ((bool)(resources.GetObject("_EditTableConfigurationLink.Mask.SaveLiteral")));
            this._EditTableConfigurationLink.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("_EditTableConfigurationLink.Mask.ShowPlaceHolders")));
            this._EditTableConfigurationLink.Name = "_EditTableConfigurationLink";
            this._EditTableConfigurationLink.Click += new System.EventHandler(this.EditTableConfigurationLinkClick);
            // 
            // _ProgramDeviceColumn
            // 
            this._ProgramDeviceColumn.AppearanceCell.Options.UseTextOptions = true;
            this._ProgramDeviceColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._ProgramDeviceColumn.AppearanceHeader.Options.UseTextOptions = true;
            this._ProgramDeviceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this._ProgramDeviceColumn, "_ProgramDeviceColumn");
            this._ProgramDeviceColumn.ColumnEdit = this._ProgramDeviceLink;
            this._ProgramDeviceColumn.FieldName = "Program";
            this._ProgramDeviceColumn.Name = "_ProgramDeviceColumn";
            this._ProgramDeviceColumn.OptionsColumn.AllowMove = false;
            this._ProgramDeviceColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // _ProgramDeviceLink
            // 
            resources.ApplyResources(this._ProgramDeviceLink, "_ProgramDeviceLink");
            this._ProgramDeviceLink.Mask.EditMask = null;
            this._ProgramDeviceLink.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("_ProgramDeviceLink.Mask.IgnoreMaskBlank")));
            this._ProgramDeviceLink.Mask.SaveLiteral = ((bool)(resources.GetObject("_ProgramDeviceLink.Mask.SaveLiteral")));
            this._ProgramDeviceLink.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("_ProgramDeviceLink.Mask.ShowPlaceHolders")));
            this._ProgramDeviceLink.Name = "_ProgramDeviceLink";
            this._ProgramDeviceLink.Click += new System.EventHandler(this.ProgramDeviceLinkClick);
            // 
            // gridView7
            // 
            this.gridView7.GridControl = this.gridTable;
            this.gridView7.Name = "gridView7";
            // 
            // TableConfigurationToolBarContainer
            // 
            this.TableConfigurationToolBarContainer.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.TableConfigurationToolBarContainer.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.TableConfigurationToolBarContainer, "TableConfigurationToolBarContainer");
            this.TableConfigurationToolBarContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TableConfigurationToolBarContainer.Controls.Add(this._ReadDeviceButton);
            this.TableConfigurationToolBarContainer.Controls.Add(this._NewTableConfigurationButton);
            this.TableConfigurationToolBarContainer.Name = "TableConfigurationToolBarContainer";
            // 
            // _ReadDeviceButton
            // 
            this._ReadDeviceButton.Image = global::MelmeRo.Properties.Resources.DownloadDocument;
            resources.ApplyResources(this._ReadDeviceButton, "_ReadDeviceButton");
            this._ReadDeviceButton.Name = "_ReadDeviceButton";
            this._ReadDeviceButton.Click += new System.EventHandler(this.ReadDeviceButtonClick);
            // 
            // _NewTableConfigurationButton
            // 
            this._NewTableConfigurationButton.Image = global::MelmeRo.Properties.Resources.NewDocument;
            resources.ApplyResources(this._NewTableConfigurationButton, "_NewTableConfigurationButton");
            this._NewTableConfigurationButton.Name = "_NewTableConfigurationButton";
            this._NewTableConfigurationButton.Click += new System.EventHandler(this.NewTableConfigurationButtonClick);
            // 
            // Tabs
            // 
            resources.ApplyResources(this.Tabs, "Tabs");
            this.Tabs.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Tabs.Appearance.Options.UseBackColor = true;
            this.Tabs.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Tabs.AppearancePage.Header.Options.UseFont = true;
            this.Tabs.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            this.Tabs.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Tabs.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.Tabs.AppearancePage.HeaderActive.Options.UseFont = true;
            this.Tabs.Name = "Tabs";
            this.Tabs.SelectedTabPage = this.TableConfigurationTab;
            this.Tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TableConfigurationTab,
            this.BeachButlerTab,
            this.ProntoConfigurationTab,
            this.PagerProgramingTab,
            this.GlobalConfigurationTab});
            this.Tabs.TabStop = false;
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._MainToolBarContainer);
            this.Controls.Add(this.Tabs);
            this.Name = "MainForm";
            this.Load += new System.EventHandler(this.FormMainLoad);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMainFormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ConfigurationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._MainToolBarContainer)).EndInit();
            this._MainToolBarContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.GridMenu.ResumeLayout(false);
            this.GridBeachButlerMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BeachButlerBindingSource)).EndInit();
            this.ProntoMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ProntoBindingSource)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit4)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit6)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.GlobalConfigurationTab.ResumeLayout(false);
            this.PagerProgramingTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.ProntoConfigurationTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEyeBall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EyeBallGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditEyeBallConfigurationLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.programEyeBallConfigurationLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.BeachButlerTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBeachButler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beachButlerGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beachButlerSetupLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beachButlerProgramLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            this.TableConfigurationTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._TableContainer)).EndInit();
            this._TableContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._EditTableConfigurationLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ProgramDeviceLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TableConfigurationToolBarContainer)).EndInit();
            this.TableConfigurationToolBarContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).EndInit();
            this.Tabs.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
