/*
 * Edits one entry of the configuration's BeachButlerPagers list. The controls bind through a
 * BindingSource to a working DeviceConfiguration, table, which is new, a copy of an existing entry
 * kept as oldTable, or a device-read entry edited in place. Save runs Check, looks for another
 * entry with the same trimmed name and asks before overwriting it, then writes table into the list
 * or onto oldTable. Save copy adds a separate copy instead. The two-button box shows or hides the
 * second button's fields, and name or alert-mode changes re-limit message lengths through
 * EditTableGenieConfigurationForm.CalculateMaxLength.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MelmeRo.Configurations;
using MelmeRo.Data;
using MelmeRo.Properties;
using MelmeRo.Utils;

namespace MelmeRo.Forms
{
    /// <summary>
    /// Edits one BeachButler of Config.BeachButlerPagers: name, manager, one or two buttons and
    /// each button's pager, message and alert mode.
    /// </summary>
    internal class EditBeachButlerConfigurationForm : DevExpress.XtraEditors.XtraForm
    {

        #region Constructors

        private readonly Configuration config;
        /// <summary>
        /// The list entry being edited, or null for a new pager or one just read from a device;
        /// Save copies the edits onto it with CopyFrom instead of replacing it in the list.
        /// </summary>
        private readonly DeviceConfiguration oldTable;
        /// <summary>
        /// The instance bound to the controls; every edit lands here first.
        /// </summary>
        private readonly DeviceConfiguration table;
        /// <summary>
        /// Set by the caller; on save it decides whether a clashing entry is removed or replaced,
        /// and whether a fresh table is added.
        /// </summary>
        private readonly bool editingExisting;
        /// <summary>
        /// The designer text of labelButton1, kept so two-button mode can restore it after
        /// one-button mode shows AnyButton.
        /// </summary>
        private readonly string firstButtonText;
        private IContainer components;
        private Panel background;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.LabelControl labelManager;
        private DevExpress.XtraEditors.LabelControl labelTable;
        private DevExpress.XtraEditors.TextEdit textTable;
        private DevExpress.XtraEditors.TextEdit textManager;
        private DevExpress.XtraEditors.CheckEdit checkTwoButton;
        private DevExpress.XtraEditors.PanelControl panelAll;
        private BindingSource tableConfigurationBindingSource;
        private DevExpress.XtraEditors.GroupControl _ButtonsGroup;
        private DevExpress.XtraEditors.PanelControl _FirstButtonPanel;
        private DevExpress.XtraEditors.PanelControl _SecondButtonPanel;
        private DevExpress.XtraEditors.TextEdit textPager2;
        private DevExpress.XtraEditors.TextEdit textButton2;
        private DevExpress.XtraEditors.LabelControl labelPager2;
        private DevExpress.XtraEditors.LabelControl labelMessage2;
        private DevExpress.XtraEditors.LabelControl labelButton2;
        private PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl labelPager1;
        private DevExpress.XtraEditors.TextEdit textButton1;
        private DevExpress.XtraEditors.LabelControl labelMessage1;
        private DevExpress.XtraEditors.LabelControl labelButton1;
        private DevExpress.XtraEditors.SimpleButton buttonSaveCopy;
        private DevExpress.XtraEditors.TextEdit textPager1;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private MelmeRo.Controls.ModeComboBox modeComboBox1;
        private MelmeRo.Controls.ModeComboBox modeComboBox2;

        /// <summary>
        /// Creates a blank BeachButler. Its defaults come from DeviceConfiguration's constructor;
        /// DeviceType is set here because those defaults follow the selected device, which may be
        /// another model.
        /// </summary>
        internal EditBeachButlerConfigurationForm(Configuration config, bool editingExisting)
        {
            this.editingExisting = editingExisting;
            this.config = config;
            this.table = new DeviceConfiguration();
            this.table.DeviceType = DeviceType.BeachButler;
            // The designer sets the BindingSource's DataSource to the DeviceConfiguration type;
            // the controls bind to this instance only once the DataSource line below runs.
            this.InitializeComponent();
            this.firstButtonText = this.labelButton1.Text;
            this.tableConfigurationBindingSource.DataSource = this.table;
            this.checkTwoButton.Checked = this.table.TwoButton;
            // Calling the handler directly syncs the panel, label and picture with TwoButton even
            // when setting Checked left the value unchanged and raised no event.
            this.CheckTwoButtonCheckedChanged(this.checkTwoButton, EventArgs.Empty);
        }

        /// <summary>
        /// If readingDevice is false, the form edits a copy of newTable and keeps the original in oldTable
        /// until save. Only then is Delete shown. If readingDevice is true (a device just read), newTable is
        /// edited directly and no original is kept.
        /// </summary>
        internal EditBeachButlerConfigurationForm(Configuration config, DeviceConfiguration newTable, bool readingDevice, bool editingExisting)
        {
            this.editingExisting = editingExisting;
            this.config = config;
            this.InitializeComponent();
            this.firstButtonText = this.labelButton1.Text;
            if (!readingDevice)
            {
                this.oldTable = newTable;
                // Edits go to this copy, so the list entry stays unchanged unless Save copies them
                // back.
                this.table = new DeviceConfiguration(newTable);
                // Delete is offered only here, where oldTable holds the entry to remove.
                buttonDelete.Visible = true;
            }
            else
            {
                this.table = newTable;
                this.oldTable = null;
            }
            this.tableConfigurationBindingSource.DataSource = this.table;
            this.checkTwoButton.Checked = this.table.TwoButton;
            this.CheckTwoButtonCheckedChanged(this.checkTwoButton, EventArgs.Empty);
        }
        #endregion

        #region Event handler

        private void ButtonCancelClick(object sender, EventArgs e)
        {
            // Closing drops the copy's edits; for a device-read entry, the binding has already
            // written them into that instance.
            this.Close();
        }

        private void ButtonSaveClick(object sender, EventArgs e)
        {
            // Check shows a message for the first invalid field and stops the save.
            if (!this.Check())
            {
                return;
            }
            // Records whether an existing entry already took this pager's place, so it is not
            // added a second time.
            bool deviceOverwritten = false;
            // Stays -1 when no other entry has the same name; otherwise it is the index of the
            // first match, and later matches are not looked at.
            int deviceIndex = -1;
            for (int j = 0; j < this.config.BeachButlerPagers.Count; j++)
            {
                // When editing, the original entry (or the pager itself, when it is edited directly)
                // is skipped so keeping the same name does not count as a clash. Names are compared
                // after trimming.
                if ((this.oldTable != null && this.oldTable != this.config.BeachButlerPagers[j] && this.config.BeachButlerPagers[j].DeviceName.Trim() == this.table.DeviceName.Trim()) ||
                    (this.oldTable == null && this.table != this.config.BeachButlerPagers[j] && this.config.BeachButlerPagers[j].DeviceName.Trim() == this.table.DeviceName.Trim()))
                {
                    deviceIndex = j;
                    break;
                }
            }

            if (deviceIndex >= 0)
            {
                // The default button is No, so pressing Enter keeps the other entry.
                DialogResult answer = MessageBox.Show(this,
                                                string.Format(CultureInfo.InvariantCulture, Resources.OverwriteTableTitle, table.DeviceName),
                                                Resources.ConfirmTitle,
                                                MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question,
                                                MessageBoxDefaultButton.Button2);
                if (answer == DialogResult.Yes)
                {
                    // Example: list [A, B], editing B renamed to A with editingExisting set: A at
                    // index 0 is removed, the list becomes [B], and CopyFrom below gives B the new
                    // values. Otherwise table takes the clashing entry's place.
                    if (this.editingExisting)
                    {
                        this.config.BeachButlerPagers.RemoveAt(deviceIndex);
                    }
                    else
                    {
                        this.config.BeachButlerPagers[deviceIndex] = this.table;
                    }
                    deviceOverwritten = true;
                }
                else
                {
                    return;
                }
            }

            // The button count is set again from the check box in case the binding has not
            // written it back yet. In one-button mode button 2's values are kept but not used:
            // programming sends button 1 only.
            this.table.TwoButton = this.checkTwoButton.Checked;
            // When editing, the changes are copied onto the original instance, so any code holding
            // that reference sees them. A new pager is added only for a fresh entry that did not
            // overwrite one.
            if ((this.oldTable != null))
            {
                this.oldTable.CopyFrom(this.table);
            }
            else if ((!this.editingExisting && !deviceOverwritten))
            {
                this.config.BeachButlerPagers.Add(this.table);
            }
            this.Close();
        }

        private void ButtonSaveCopyClick(object sender, EventArgs e)
        {
            bool deviceOverwritten = false;

            if (!this.Check())
            {
                return;
            }
            int deviceIndex = -1;
            for (int j = 0; j < this.config.BeachButlerPagers.Count; j++)
            {
                // Same clash search as Save, but only table itself is skipped and oldTable is not,
                // so a copy that keeps its original's name counts as a clash.
                if (this.config.BeachButlerPagers[j] != this.table && this.config.BeachButlerPagers[j].DeviceName.Trim() == this.table.DeviceName.Trim())
                {
                    deviceIndex = j;
                    break;
                }
            }

            if (deviceIndex >= 0)
            {
                DialogResult answer = MessageBox.Show(this,
                                                string.Format(CultureInfo.InvariantCulture, Resources.OverwriteTableTitle, table.DeviceName),
                                                Resources.ConfirmTitle,
                                                MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question,
                                                MessageBoxDefaultButton.Button2);
                if (answer == DialogResult.Yes)
                {
                    // On Yes the clashing entry is replaced by table itself, while the no-clash
                    // path below adds a separate copy.
                    this.config.BeachButlerPagers[deviceIndex] = this.table;
                    deviceOverwritten = true;
                }
                else
                {
                    return;
                }
            }

            this.table.TwoButton = this.checkTwoButton.Checked;

            if (!deviceOverwritten)
            {
                // The copy constructor gives the new entry its own instance, apart from both table
                // and oldTable.
                this.config.BeachButlerPagers.Add(new DeviceConfiguration(this.table));
            }
            this.Close();
        }

        /// <summary>
        /// Runs the rules in order and stops at the first failure, returning what
        /// MessageHelper.ShowMessageError returns after showing its message. Example: "abc" and "0"
        /// fail as invalid; "50" fails only when GroupPageEnable is on; "-5" passes when group
        /// paging is off; "150" passes every manager rule.
        /// </summary>
        private bool Check()
        {
            int manager;
            if (!int.TryParse(this.textManager.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out manager))
            {
                return MessageHelper.ShowMessageError(this, Resources.InvalidManager);
            }
            if (manager == 0)
            {
                return MessageHelper.ShowMessageError(this, Resources.InvalidManager);
            }
            if (this.config.GroupPageEnable && manager < 100)
            {
                return MessageHelper.ShowMessageError(this, Resources.InvalidManagerWhenGroupPageEnabled);
            }
            // Pager and message rules come from EditProntoConfigurationForm.CheckPagerAndMessage,
            // shared with that form.
            if (!EditProntoConfigurationForm.CheckPagerAndMessage(this, this.textPager1, this.textButton1))
            {
                return false;
            }
            // Button 2 is checked only when it is shown.
            if (!this.checkTwoButton.Checked)
            {
                return true;
            }
            return EditProntoConfigurationForm.CheckPagerAndMessage(this, this.textPager2, this.textButton2);
        }

        /// <summary>
        /// Unchecked is one button (button 1's fields only), checked is two buttons.
        /// </summary>
        private void CheckTwoButtonCheckedChanged(object sender, EventArgs e)
        {
            this.table.TwoButton = this.checkTwoButton.Checked;
            this._SecondButtonPanel.Visible = this.checkTwoButton.Checked;
            // Example: unchecked hides button 2's panel, labels button 1 with AnyButton and shows
            // Butler_Single; checked shows the panel, restores the saved label and shows
            // Butler_Double.
            this.labelButton1.Text = this.checkTwoButton.Checked ? this.firstButtonText : Resources.AnyButton;
            this.pictureBox1.Image = this.checkTwoButton.Checked ? Resources.Butler_Double : Resources.Butler_Single;
        }

        private void TextButton1Enter(object sender, EventArgs e)
        {
            // While a button 1 field has focus, the picture marks that button: Butler_First with
            // two buttons, Butler_Only with one. Leaving restores the overview picture.
            this.pictureBox1.Image = this.checkTwoButton.Checked ? Resources.Butler_First : Resources.Butler_Only;
        }

        private void TextButtonAnyTextChanged(object sender, EventArgs e)
        {
            // Shared by both message boxes; the sender is cast with as, so a sender of another
            // type reaches CleanupTextControl as null.
            StringHelpers.CleanupTextControl(sender as DevExpress.XtraEditors.TextEdit);
        }

        private void TextButton2Enter(object sender, EventArgs e)
        {
            this.pictureBox1.Image = Resources.Butler_Second;
        }

        private void TextButtonAnyLeave(object sender, EventArgs e)
        {
            this.pictureBox1.Image = this.checkTwoButton.Checked ? Resources.Butler_Double : Resources.Butler_Single;
        }

        private void TextTableTextChanged(object sender, EventArgs e)
        {
            StringHelpers.CleanupTextControl(sender as DevExpress.XtraEditors.TextEdit);
            // Save copy shows only when an existing entry is edited through a copy and the name
            // text differs from the original's. The compare is exact, so a trailing space counts
            // as a change.
            this.buttonSaveCopy.Visible = (this.oldTable != null && this.textTable.Text != this.oldTable.DeviceName);
            // Message limits depend on the name length, so every visible message is re-limited on
            // each name change.
            this.table.Button1Text = EditTableGenieConfigurationForm.CalculateMaxLength(this.table.Button1Text, this.textButton1, this.modeComboBox1.GetCode().Code, this.textTable.Text.Length);
            if (this.checkTwoButton.Checked)
            {
                // Button 2's text is re-limited only while its fields are shown.
                this.table.Button2Text = EditTableGenieConfigurationForm.CalculateMaxLength(this.table.Button2Text, this.textButton2, this.modeComboBox2.GetCode().Code, this.textTable.Text.Length);
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // The confirmation names the original entry from oldTable; No is the default button.
            DialogResult answer = MessageBox.Show(this,
                                                  string.Format(CultureInfo.InvariantCulture,
                                                                Resources.TableConfigurationDeleteConfirmationMessage,
                                                                oldTable.DeviceName),
                                                  Resources.ApplicationName,
                                                  MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button2);
            if (answer != DialogResult.Yes)
            {
                return;
            }

            // Removes the original through the configuration; edits on the copy are dropped with
            // the form.
            this.config.DeleteBeachButlerConfiguration(this.oldTable);
            this.Close();
        }

        #endregion
        #region Tools methods
        private void modeComboBox1_OnAlertModeChanged(object sender, Controls.AlertModeSize e)
        {
            // Raised only for the user's picks, not when the binding sets the mode. The limit
            // comes from the new mode's code and the current name length, and the returned text
            // replaces Button1Text.
            table.Button1Text = EditTableGenieConfigurationForm.CalculateMaxLength(table.Button1Text, textButton1, e.Mode.Code, textTable.Text.Length);
        }

        private void modeComboBox2_OnAlertModeChanged(object sender, Controls.AlertModeSize e)
        {
            // Same re-limit for button 2, with its own text box and the newly picked mode.
            table.Button2Text = EditTableGenieConfigurationForm.CalculateMaxLength(table.Button2Text, textButton2, e.Mode.Code, textTable.Text.Length);
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent creates components and makes it the owner of the BindingSource,
            // so disposing it also disposes the binding source.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent
        /// <summary>
        /// Designer layout code. It creates components first so the BindingSource has an owner,
        /// then binds each field to a DeviceConfiguration property by name. It caps the name,
        /// manager and pagers at 5 characters and each message at 17.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EditBeachButlerConfigurationForm));
            this.background = new Panel();
            this.panelAll = new DevExpress.XtraEditors.PanelControl();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSaveCopy = new DevExpress.XtraEditors.SimpleButton();
            this._ButtonsGroup = new DevExpress.XtraEditors.GroupControl();
            this._FirstButtonPanel = new DevExpress.XtraEditors.PanelControl();
            this.modeComboBox1 = new MelmeRo.Controls.ModeComboBox();
            this.tableConfigurationBindingSource = new BindingSource(this.components);
            this.textPager1 = new DevExpress.XtraEditors.TextEdit();
            this.labelPager1 = new DevExpress.XtraEditors.LabelControl();
            this.textButton1 = new DevExpress.XtraEditors.TextEdit();
            this.labelMessage1 = new DevExpress.XtraEditors.LabelControl();
            this.labelButton1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new PictureBox();
            this._SecondButtonPanel = new DevExpress.XtraEditors.PanelControl();
            this.modeComboBox2 = new MelmeRo.Controls.ModeComboBox();
            this.textPager2 = new DevExpress.XtraEditors.TextEdit();
            this.textButton2 = new DevExpress.XtraEditors.TextEdit();
            this.labelPager2 = new DevExpress.XtraEditors.LabelControl();
            this.labelMessage2 = new DevExpress.XtraEditors.LabelControl();
            this.labelButton2 = new DevExpress.XtraEditors.LabelControl();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.checkTwoButton = new DevExpress.XtraEditors.CheckEdit();
            this.textManager = new DevExpress.XtraEditors.TextEdit();
            this.textTable = new DevExpress.XtraEditors.TextEdit();
            this.labelTable = new DevExpress.XtraEditors.LabelControl();
            this.labelManager = new DevExpress.XtraEditors.LabelControl();
            this.background.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelAll)).BeginInit();
            this.panelAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ButtonsGroup)).BeginInit();
            this._ButtonsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._FirstButtonPanel)).BeginInit();
            this._FirstButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tableConfigurationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPager1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textButton1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SecondButtonPanel)).BeginInit();
            this._SecondButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPager2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textButton2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTwoButton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTable.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // background
            // 
            this.background.Controls.Add(this.panelAll);
            resources.ApplyResources(this.background, "background");
            this.background.Name = "background";
            // 
            // panelAll
            // 
            resources.ApplyResources(this.panelAll, "panelAll");
            this.panelAll.Controls.Add(this.buttonDelete);
            this.panelAll.Controls.Add(this.buttonSaveCopy);
            this.panelAll.Controls.Add(this._ButtonsGroup);
            this.panelAll.Controls.Add(this.buttonSave);
            this.panelAll.Controls.Add(this.buttonCancel);
            this.panelAll.Controls.Add(this.checkTwoButton);
            this.panelAll.Controls.Add(this.textManager);
            this.panelAll.Controls.Add(this.textTable);
            this.panelAll.Controls.Add(this.labelTable);
            this.panelAll.Controls.Add(this.labelManager);
            this.panelAll.Name = "panelAll";
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Image = Resources.Delete;
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
            // 
            // buttonSaveCopy
            // 
            resources.ApplyResources(this.buttonSaveCopy, "buttonSaveCopy");
            this.buttonSaveCopy.Image = Resources.Save;
            this.buttonSaveCopy.Name = "buttonSaveCopy";
            this.buttonSaveCopy.Click += new EventHandler(this.ButtonSaveCopyClick);
            // 
            // _ButtonsGroup
            // 
            resources.ApplyResources(this._ButtonsGroup, "_ButtonsGroup");
            this._ButtonsGroup.Controls.Add(this._FirstButtonPanel);
            this._ButtonsGroup.Controls.Add(this.pictureBox1);
            this._ButtonsGroup.Controls.Add(this._SecondButtonPanel);
            this._ButtonsGroup.Name = "_ButtonsGroup";
            // 
            // _FirstButtonPanel
            // 
            resources.ApplyResources(this._FirstButtonPanel, "_FirstButtonPanel");
            this._FirstButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._FirstButtonPanel.Controls.Add(this.modeComboBox1);
            this._FirstButtonPanel.Controls.Add(this.textPager1);
            this._FirstButtonPanel.Controls.Add(this.labelPager1);
            this._FirstButtonPanel.Controls.Add(this.textButton1);
            this._FirstButtonPanel.Controls.Add(this.labelMessage1);
            this._FirstButtonPanel.Controls.Add(this.labelButton1);
            this._FirstButtonPanel.Name = "_FirstButtonPanel";
            // 
            // modeComboBox1
            // 
            resources.ApplyResources(this.modeComboBox1, "modeComboBox1");
            this.modeComboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tableConfigurationBindingSource, "Button1Mode", true));
            this.modeComboBox1.Name = "modeComboBox1";
            this.modeComboBox1.SelectedValue = null;
            this.modeComboBox1.OnAlertModeChanged += new EventHandler<Controls.AlertModeSize>(this.modeComboBox1_OnAlertModeChanged);
            this.modeComboBox1.Leave += new System.EventHandler(this.TextButtonAnyLeave);
            this.modeComboBox1.Enter += new System.EventHandler(this.TextButton1Enter);
            // 
            // tableConfigurationBindingSource
            // 
            this.tableConfigurationBindingSource.DataSource = typeof (DeviceConfiguration);
            // 
            // textPager1
            // 
            resources.ApplyResources(this.textPager1, "textPager1");
            this.textPager1.DataBindings.Add(new Binding("Text", tableConfigurationBindingSource, "Button1Pager", true));
            this.textPager1.Name = "textPager1";
            this.textPager1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textPager1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textPager1.Properties.MaxLength = 5;
            this.textPager1.Leave += new EventHandler(this.TextButtonAnyLeave);
            this.textPager1.Enter += new EventHandler(this.TextButton1Enter);
            // 
            // labelPager1
            // 
            resources.ApplyResources(this.labelPager1, "labelPager1");
            this.labelPager1.Name = "labelPager1";
            // 
            // textButton1
            // 
            resources.ApplyResources(this.textButton1, "textButton1");
            this.textButton1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableConfigurationBindingSource, "Button1Text", true));
            this.textButton1.Name = "textButton1";
            this.textButton1.Properties.MaxLength = 17;
            this.textButton1.Leave += new System.EventHandler(this.TextButtonAnyLeave);
            this.textButton1.Enter += new System.EventHandler(this.TextButton1Enter);
            this.textButton1.TextChanged += new System.EventHandler(this.TextButtonAnyTextChanged);
            // 
            // labelMessage1
            // 
            resources.ApplyResources(this.labelMessage1, "labelMessage1");
            this.labelMessage1.Name = "labelMessage1";
            // 
            // labelButton1
            // 
            resources.ApplyResources(this.labelButton1, "labelButton1");
            this.labelButton1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.labelButton1.Appearance.Options.UseFont = true;
            this.labelButton1.Name = "labelButton1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // _SecondButtonPanel
            // 
            resources.ApplyResources(this._SecondButtonPanel, "_SecondButtonPanel");
            this._SecondButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._SecondButtonPanel.Controls.Add(this.modeComboBox2);
            this._SecondButtonPanel.Controls.Add(this.textPager2);
            this._SecondButtonPanel.Controls.Add(this.textButton2);
            this._SecondButtonPanel.Controls.Add(this.labelPager2);
            this._SecondButtonPanel.Controls.Add(this.labelMessage2);
            this._SecondButtonPanel.Controls.Add(this.labelButton2);
            this._SecondButtonPanel.Name = "_SecondButtonPanel";
            // 
            // modeComboBox2
            // 
            resources.ApplyResources(this.modeComboBox2, "modeComboBox2");
            this.modeComboBox2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tableConfigurationBindingSource, "Button2Mode", true));
            this.modeComboBox2.Name = "modeComboBox2";
            this.modeComboBox2.SelectedValue = null;
            this.modeComboBox2.OnAlertModeChanged += new EventHandler<Controls.AlertModeSize>(this.modeComboBox2_OnAlertModeChanged);
            this.modeComboBox2.Leave += new System.EventHandler(this.TextButtonAnyLeave);
            this.modeComboBox2.Enter += new System.EventHandler(this.TextButton2Enter);
            // 
            // textPager2
            // 
            resources.ApplyResources(this.textPager2, "textPager2");
            this.textPager2.DataBindings.Add(new Binding("Text", tableConfigurationBindingSource, "Button2Pager", true));
            this.textPager2.Name = "textPager2";
            this.textPager2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textPager2.Properties.MaxLength = 5;
            this.textPager2.Leave += new System.EventHandler(this.TextButtonAnyLeave);
            this.textPager2.Enter += new System.EventHandler(this.TextButton2Enter);
            // 
            // textButton2
            // 
            resources.ApplyResources(this.textButton2, "textButton2");
            this.textButton2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableConfigurationBindingSource, "Button2Text", true));
            this.textButton2.Name = "textButton2";
            this.textButton2.Properties.MaxLength = 17;
            this.textButton2.Leave += new System.EventHandler(this.TextButtonAnyLeave);
            this.textButton2.Enter += new System.EventHandler(this.TextButton2Enter);
            this.textButton2.TextChanged += new System.EventHandler(this.TextButtonAnyTextChanged);
            // 
            // labelPager2
            // 
            resources.ApplyResources(this.labelPager2, "labelPager2");
            this.labelPager2.Name = "labelPager2";
            // 
            // labelMessage2
            // 
            resources.ApplyResources(this.labelMessage2, "labelMessage2");
            this.labelMessage2.Name = "labelMessage2";
            // 
            // labelButton2
            // 
            resources.ApplyResources(this.labelButton2, "labelButton2");
            this.labelButton2.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.labelButton2.Appearance.Options.UseFont = true;
            this.labelButton2.Name = "labelButton2";
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Image = Resources.Save;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Click += new System.EventHandler(this.ButtonSaveClick);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Image = Resources.ClosePreviewHS;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new EventHandler(this.ButtonCancelClick);
            // 
            // checkTwoButton
            // 
            this.checkTwoButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tableConfigurationBindingSource, "TwoButton", true));
            resources.ApplyResources(this.checkTwoButton, "checkTwoButton");
            this.checkTwoButton.Name = "checkTwoButton";
            this.checkTwoButton.Properties.Caption = resources.GetString("checkTwoButton.Properties.Caption");
            this.checkTwoButton.CheckedChanged += new System.EventHandler(this.CheckTwoButtonCheckedChanged);
            // 
            // textManager
            // 
            resources.ApplyResources(this.textManager, "textManager");
            this.textManager.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableConfigurationBindingSource, "Manager", true));
            this.textManager.Name = "textManager";
            this.textManager.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textManager.Properties.MaxLength = 5;
            // 
            // textTable
            // 
            this.textTable.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableConfigurationBindingSource, "DeviceName", true));
            resources.ApplyResources(this.textTable, "textTable");
            this.textTable.Name = "textTable";
            this.textTable.Properties.MaxLength = 5;
            this.textTable.TextChanged += new System.EventHandler(this.TextTableTextChanged);
            // 
            // labelTable
            // 
            this.labelTable.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.labelTable.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelTable, "labelTable");
            this.labelTable.Name = "labelTable";
            // 
            // labelManager
            // 
            resources.ApplyResources(this.labelManager, "labelManager");
            this.labelManager.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.labelManager.Appearance.Options.UseFont = true;
            this.labelManager.Name = "labelManager";
            // 
            // EditBeachButlerConfigurationForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.background);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "EditBeachButlerConfigurationForm";
            this.ShowInTaskbar = false;
            this.background.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelAll)).EndInit();
            this.panelAll.ResumeLayout(false);
            this.panelAll.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ButtonsGroup)).EndInit();
            this._ButtonsGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._FirstButtonPanel)).EndInit();
            this._FirstButtonPanel.ResumeLayout(false);
            this._FirstButtonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tableConfigurationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPager1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textButton1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SecondButtonPanel)).EndInit();
            this._SecondButtonPanel.ResumeLayout(false);
            this._SecondButtonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPager2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textButton2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTwoButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTable.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
