/*
 * Lets the user create or edit one table device entry in the shared Configuration. The controls
 * are data-bound to a working DeviceConfiguration. A mode combo picks one, two or three buttons
 * and shows the matching panels. Each button's message length is capped from the device name and
 * the alert mode. Save and Save copy first run Check, then look for another entry with the same
 * trimmed name and ask before overwriting it. They then reset the unused button fields for the
 * chosen mode before updating the original entry or adding to Tables. Delete removes the original
 * entry through the Configuration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MelmeRo.Data;
using MelmeRo.Properties;
using MelmeRo.Utils;

namespace MelmeRo.Forms
{
    /// <summary>
    /// Form with three button panels (left, centre, right). In two-button mode the left and right
    /// panels are used and the centre one is hidden.
    /// </summary>
    internal class EditTableGenieConfigurationForm : DevExpress.XtraEditors.XtraForm
    {

        #region Constructors

        /// <summary>
        /// Shared configuration whose Tables list is searched for name clashes and receives new or
        /// replacing entries.
        /// </summary>
        private readonly Configuration config;
        /// <summary>
        /// Entry from Tables that is being edited through a copy. It only receives the edits via
        /// CopyFrom on Save, and it is null for a new entry or when the device object is edited
        /// directly.
        /// </summary>
        private readonly DeviceConfiguration oldTable;
        /// <summary>
        /// Object the binding source points at; every control edit lands here first.
        /// </summary>
        private readonly DeviceConfiguration table;
        /// <summary>
        /// When true, a save that overwrites a clashing entry removes that entry instead of
        /// replacing it. A save without oldTable then adds nothing to Tables.
        /// </summary>
        private readonly bool editingExisting;
        /// <summary>
        /// Button count from 1 to 3, kept equal to comboBoxMode.SelectedIndex + 1 by the combo
        /// handler.
        /// </summary>
        private int mode;
        private IContainer components;
        private Panel background;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.LabelControl labelManager;
        private DevExpress.XtraEditors.LabelControl labelMode;
        private DevExpress.XtraEditors.LabelControl labelTable;
        private DevExpress.XtraEditors.TextEdit textTable;
        private DevExpress.XtraEditors.TextEdit textManager;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxMode;
        private DevExpress.XtraEditors.PanelControl panelAll;
        private BindingSource tableConfigurationBindingSource;
        private DevExpress.XtraEditors.GroupControl _ButtonsGroup;
        private DevExpress.XtraEditors.PanelControl _RigthButtonPanel;
        private DevExpress.XtraEditors.TextEdit textPager3;
        private DevExpress.XtraEditors.TextEdit textButton3;
        private DevExpress.XtraEditors.LabelControl labelPager3;
        private DevExpress.XtraEditors.LabelControl labelMessage3;
        private DevExpress.XtraEditors.LabelControl labelButton3;
        private DevExpress.XtraEditors.PanelControl _LeftButtonPanel;
        private DevExpress.XtraEditors.PanelControl _CenterButtonPanel;
        private DevExpress.XtraEditors.TextEdit textPager2;
        private DevExpress.XtraEditors.TextEdit textButton2;
        private DevExpress.XtraEditors.LabelControl labelPager2;
        private DevExpress.XtraEditors.LabelControl labelMessage2;
        private DevExpress.XtraEditors.LabelControl labelButton2;
        private PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl labelPager1;
        private DevExpress.XtraEditors.TextEdit textButton1;
        private DevExpress.XtraEditors.LabelControl labelMessage1;
        private DevExpress.XtraEditors.LabelControl lblLeftButton;
        private DevExpress.XtraEditors.SimpleButton buttonSaveCopy;
        private DevExpress.XtraEditors.TextEdit textPager1;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private MelmeRo.Controls.ModeComboBox modeComboBox1;
        private MelmeRo.Controls.ModeComboBox modeComboBox2;
        private MelmeRo.Controls.ModeComboBox modeComboBox3;

        /// <summary>
        /// Starts a blank entry in three-button mode.
        /// </summary>
        internal EditTableGenieConfigurationForm(Configuration config, bool editingExisting)
        {
            this.editingExisting = editingExisting;
            this.config = config;
            this.table = new DeviceConfiguration();
            this.InitializeComponent();
            // InitializeComponent binds the controls only to the type; pointing the source at the
            // instance makes edits flow into table.
            this.tableConfigurationBindingSource.DataSource = this.table;
            this.mode = 3;
            // Setting the index raises ComboBoxModeSelectedIndexChanged, which writes
            // table.ButtonsCount, so table must already be assigned here. Mode 3 maps to index 2.
            comboBoxMode.SelectedIndex = this.mode - 1;
        }

        /// <summary>
        /// If readingDevice is false, the form edits a copy of newTable and keeps the original in oldTable
        /// until save. Only then is Delete shown. If readingDevice is true, newTable is edited directly and no
        /// original is kept.
        /// </summary>
        internal EditTableGenieConfigurationForm(Configuration config, DeviceConfiguration newTable, bool readingDevice, bool editingExisting)
        {
            this.editingExisting = editingExisting;
            this.config = config;
            this.InitializeComponent();
            if (!readingDevice)
            {
                this.oldTable = newTable;
                this.table = new DeviceConfiguration(newTable);
                buttonDelete.Visible = true;
            }
            else
            {
                this.table = newTable;
                this.oldTable = null;
            }
            this.tableConfigurationBindingSource.DataSource = this.table;
            // The combo index is derived from the stored count. For example, ButtonsCount 2
            // selects index 1 and shows only the left and right panels.
            this.mode = newTable.ButtonsCount;
            comboBoxMode.SelectedIndex = this.mode - 1;
        }
        #endregion

        #region Event handler

        private void ButtonCancelClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The order matters: validate, resolve a name clash, reset unused buttons, then commit. A
        /// failed check or a No answer returns before anything in Tables changes.
        /// </summary>
        private void ButtonSaveClick(object sender, EventArgs e)
        {
            if (!this.Check())
            {
                return;
            }
            bool deviceOverwritten = false;
            int deviceIndex = -1;
            for(int j =0; j<this.config.Tables.Count; j++)
            {
                // When editing, the original entry (or the table itself, when it is edited directly)
                // is skipped so keeping the same name does not count as a clash. Names are compared
                // after trimming, so "T1" and "T1 " clash.
                if((this.oldTable != null && this.oldTable != this.config.Tables[j] && this.config.Tables[j].DeviceName.Trim() == this.table.DeviceName.Trim() )||
                    (this.oldTable == null && this.table != this.config.Tables[j] && this.config.Tables[j].DeviceName.Trim() == this.table.DeviceName.Trim()))
                {
                    deviceIndex = j;
                    break;
                }
            }

            // A clash is resolved only with the user's consent. The dialog defaults to No
            // (Button2), and No keeps the form open with Tables untouched.
            if(deviceIndex >= 0)
            {
                DialogResult answer = MessageBox.Show(this,
                                                string.Format(CultureInfo.InvariantCulture, Resources.OverwriteTableTitle, table.DeviceName),
                                                Resources.ConfirmTitle,
                                                MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question,
                                                MessageBoxDefaultButton.Button2);
                if (answer == DialogResult.Yes)
                {
                    // With editingExisting the clashing entry is dropped from the list; otherwise
                    // this.table takes the clashing entry's slot in place.
                    if (this.editingExisting)
                    {
                        this.config.Tables.RemoveAt(deviceIndex);
                    }
                    else
                    {
                        this.config.Tables[deviceIndex] = this.table;
                    }
                    // Records that table already sits in Tables, so the add below is skipped.
                    deviceOverwritten = true;
                }
                else
                {
                    return;
                }  
            }
            
            // ButtonsCount is stored again from mode, because the mode decides which button fields
            // are meaningful.
            this.table.ButtonsCount = this.mode;
            switch (this.mode)
            {
                // One-button mode gives every physical button the text and pager of button 1. For
                // example, text "Bill" with pager 12 is also set on buttons 2 and 3.
                case 1:
                    this.table.Button2Text =
                        this.table.Button3Text = this.table.Button1Text;
                    this.table.Button2Pager =
                        this.table.Button3Pager = this.table.Button1Pager;
                        
                    break;
                // Two-button mode uses buttons 1 and 3, so the unused centre button is cleared to
                // a single space and pager 0.
                case 2:
                    this.table.Button2Text = " ";
                    this.table.Button2Pager = 0;
                    break;
            }
            // When editing through a copy, the original object is updated in place rather than
            // replaced in Tables.
            if ((this.oldTable != null))
            {
                this.oldTable.CopyFrom(this.table);
            }
            else if ((!this.editingExisting && !deviceOverwritten))
            {
                
                // A new entry is added only if it did not already replace a clashing one.
                this.config.Tables.Add(this.table);
            }
            this.Close();
        }

        /// <summary>
        /// Stores the edits as a separate entry and leaves oldTable unchanged. The button is
        /// visible only when the typed name differs from the original's.
        /// </summary>
        private void ButtonSaveCopyClick(object sender, EventArgs e)
        {
            bool deviceOverwritten = false;

            if (!this.Check())
            {
                return;
            }
            int deviceIndex = -1;
            for (int j = 0; j < this.config.Tables.Count; j++)
            {
                // Only the working object is excluded here, so the original entry is compared like
                // any other.
                if (this.config.Tables[j] != this.table && this.config.Tables[j].DeviceName.Trim() == this.table.DeviceName.Trim())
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
                    // The clashing entry is replaced by the working object itself, not by a copy.
                    this.config.Tables[deviceIndex] = this.table;
                    deviceOverwritten = true;
                }
                else
                {
                    return;
                }
            }

            this.table.ButtonsCount = this.mode;
            switch (this.mode)
            {
                case 1:
                    this.table.Button2Text =
                        this.table.Button3Text = this.table.Button1Text;
                    this.table.Button2Mode =
                        this.table.Button3Mode = this.table.Button1Mode;
                    this.table.Button2Pager =
                        this.table.Button3Pager = this.table.Button1Pager;
                    break;
                // Same clearing as in Save, and the centre button's alert mode is also reset to
                // AlertMode.Default.
                case 2:
                    this.table.Button2Text = " ";
                    this.table.Button2Pager = 0;
                    this.table.Button2Mode = AlertMode.Default;
                    break;
            }

            if (!deviceOverwritten)
            {
                // A copy is added, so the stored entry is a different object from the one bound to
                // the form.
                this.config.Tables.Add(new DeviceConfiguration(this.table));
            }
            this.Close();
        }

        /// <summary>
        /// Checks the fields in order and stops at the first failure, showing its message; true
        /// means every field for the current mode passed. The manager must parse as an
        /// invariant-culture integer and be non-zero, and must be at least 100 when group paging is
        /// enabled. For example, 42 fails only when GroupPageEnable is set.
        /// </summary>
        private bool Check()
        {
            int manager;
            if (!int.TryParse(this.textManager.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out manager))
            {
                return this.ShowMessageError(Resources.InvalidManager);
            }
            if (manager == 0)
            {
                return this.ShowMessageError(Resources.InvalidManager);
            }
            if (this.config.GroupPageEnable && manager < 100)
            {
                return this.ShowMessageError(Resources.InvalidManagerWhenGroupPageEnabled);
            }
            int pager;
            bool parsed = int.TryParse(this.textPager1.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out pager);
            // A pager that does not parse or equals 0 is rejected. The value is read from the
            // control text, not from the bound property.
            if ((parsed && pager == 0) || !parsed)
            {
                return this.ShowMessageError(Resources.InvalidPager);
            }
            if (this.textButton1.Text.Trim().Length == 0)
            {
                return this.ShowMessageError(Resources.EmptyPagerMessage);
            }
            // Mode 1 needs only button 1. Mode 2 also checks button 3, and mode 3 adds button 2,
            // matching the panels that are shown.
            if (this.mode <= 1)
            {
                return true;
            }
            if (!this.CheckPagerAndMessage(this.textPager3, this.textButton3))
            {
                return false;
            }
            if (this.mode != 3)
            {
                return true;
            }
            return (this.CheckPagerAndMessage(this.textPager2, this.textButton2));
        }

        /// <summary>
        /// Keeps mode, table.ButtonsCount and panel visibility in step. In mode 1 the left panel's
        /// heading uses the any-button text, because one setting serves all three buttons.
        /// </summary>
        private void ComboBoxModeSelectedIndexChanged(object sender, EventArgs e)
        {
            this.mode = this.comboBoxMode.SelectedIndex + 1;
            this.table.ButtonsCount = this.mode;
            switch (this.mode)
            {
                case 1:
                    this._CenterButtonPanel.Visible = this._RigthButtonPanel.Visible = false;
                    this.lblLeftButton.Text = Resources.AnyButton;
                    break;
                case 2:
                    this._CenterButtonPanel.Visible = false;
                    this._RigthButtonPanel.Visible = true;
                    this.lblLeftButton.Text = Resources.LeftButton;
                    break;
                case 3:
                    this._RigthButtonPanel.Visible = this._CenterButtonPanel.Visible = true;
                    this.lblLeftButton.Text = Resources.LeftButton;
                    break;
            }
        }

        /// <summary>
        /// Picks the picture for the focused button. Mode 1 shows the all-buttons image, since
        /// button 1 covers every button.
        /// </summary>
        private void TextButton1Enter(object sender, EventArgs e)
        {
            this.pictureBox1.Image = this.mode == 1 ? Resources.TableGenie_All : Resources.TableGenie_Left;
        }

        private void TextButtonAnyTextChanged(object sender, EventArgs e)
        {
            StringHelpers.CleanupTextControl(sender as DevExpress.XtraEditors.TextEdit);
        }

        private void TextButton2Enter(object sender, EventArgs e)
        {
            // The centre fields show the right-button image when mode is 2 and the centre image
            // otherwise.
            this.pictureBox1.Image = this.mode == 2 ? Resources.TableGenie_Right : Resources.TableGenie_Center;
        }

        private void TextButton3Enter(object sender, EventArgs e)
        {
            this.pictureBox1.Image = Resources.TableGenie_Right;
        }

        /// <summary>
        /// Shared by every button field and mode combo to restore the overview picture when focus
        /// leaves.
        /// </summary>
        private void TextButtonAnyLeave(object sender, EventArgs e)
        {
            this.pictureBox1.Image = Resources.TableGenie_Buttons;
        }

        /// <summary>
        /// The device name shares the length budget with each message, so every name change re-caps
        /// the messages of the buttons in use for the current count.
        /// </summary>
        private void TextTableTextChanged(object sender, EventArgs e)
        {
            StringHelpers.CleanupTextControl(sender as DevExpress.XtraEditors.TextEdit);
            // Save copy appears only when editing through a copy and the typed name differs from
            // the original's, e.g. original "T1" typed as "T2".
            this.buttonSaveCopy.Visible = (this.oldTable != null && this.textTable.Text != this.oldTable.DeviceName);
            if (this.table.ButtonsCount == 3)
            {
                this.table.Button1Text = CalculateMaxLength(this.table.Button1Text, this.textButton1, this.modeComboBox1.GetCode().Code, this.textTable.Text.Length);
                this.table.Button2Text = CalculateMaxLength(this.table.Button2Text, this.textButton2, this.modeComboBox2.GetCode().Code, this.textTable.Text.Length);
                this.table.Button3Text = CalculateMaxLength(this.table.Button3Text, this.textButton3, this.modeComboBox3.GetCode().Code, this.textTable.Text.Length);
            }
            else if (this.table.ButtonsCount == 2)
            {
                this.table.Button1Text = CalculateMaxLength(this.table.Button1Text, this.textButton1, this.modeComboBox1.GetCode().Code, this.textTable.Text.Length);
                this.table.Button3Text = CalculateMaxLength(this.table.Button3Text, this.textButton3, this.modeComboBox3.GetCode().Code, this.textTable.Text.Length);
            }
            else
            {
                this.table.Button1Text = CalculateMaxLength(this.table.Button1Text, this.textButton1, this.modeComboBox1.GetCode().Code, this.textTable.Text.Length);
            }
        }

        /// <summary>
        /// The button is shown only when oldTable is set, so oldTable is non-null here. The
        /// confirmation defaults to No.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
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

            // Removal goes through the Configuration rather than through Tables directly.
            this.config.DeleteTable(this.oldTable);
            this.Close();
        }

        #endregion
        #region Tools methods
        /// <summary>
        /// A new alert mode changes the prefix length, so this button's message is re-capped.
        /// </summary>
        private void modeComboBox1_OnAlertModeChanged(object sender, Controls.AlertModeSize e)
        {
            table.Button1Text = CalculateMaxLength(table.Button1Text, textButton1, e.Mode.Code, textTable.Text.Length);
        }

        private void modeComboBox2_OnAlertModeChanged(object sender, Controls.AlertModeSize e)
        {
            table.Button2Text = CalculateMaxLength(table.Button2Text, textButton2, e.Mode.Code, textTable.Text.Length);
        }

        private void modeComboBox3_OnAlertModeChanged(object sender, Controls.AlertModeSize e)
        {
            table.Button3Text = CalculateMaxLength(table.Button3Text, textButton3, e.Mode.Code, textTable.Text.Length);
        }


        /// <summary>
        /// Caps a message so that the formatted alert mode, the device name and the message fit in
        /// 37 characters: maxLength = 37 - mode length - name length. For example, a 4-character
        /// formatted mode and a 3-character name give 30, so a 33-character message is cut to 30
        /// and written back to the editor. Returns currentText when no cut is needed, otherwise the
        /// cut text.
        /// </summary>
        internal static string CalculateMaxLength(string currentText, DevExpress.XtraEditors.TextEdit messageEdit, string alertMode, int deviceNameLength)
        {
            string result = currentText;
            int alertModeLength = StringHelpers.FormatAlertMode(alertMode).Length;
            int maxLength = 37 - alertModeLength - deviceNameLength;
            if (messageEdit.Text.Length > maxLength)
            {
                result = messageEdit.Text.Substring(0, maxLength);
                // The editor shows the cut text, and the caller assigns the returned value to the
                // bound property.
                messageEdit.Text = result;
            }
            // Set even when nothing is cut, so the limit can grow again when the name gets
            // shorter. This replaces the 17 set in InitializeComponent.
            messageEdit.Properties.MaxLength = maxLength;
            return result;
        }
        /// <summary>
        /// Applies the pager and message rules that Check uses for button 1 to another button's
        /// controls.
        /// </summary>
        private bool CheckPagerAndMessage(Control textPager, Control textButton)
        {
            int pager;
            bool parsed = int.TryParse(textPager.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out pager);
            if ((parsed && pager == 0) || !parsed)
            {
                return this.ShowMessageError(Resources.InvalidPager);
            }
            // ShowMessageError always returns false, so the negation is true. This branch
            // therefore shows the message and fails, and it only runs when the text is blank after
            // trimming.
            if (textButton.Text.Trim().Length <= 0 && !this.ShowMessageError(Resources.EmptyPagerMessage))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows an error box and returns false, so callers can return its result directly as a
        /// failed check.
        /// </summary>
        private bool ShowMessageError(string text)
        {
            MessageBox.Show(this, text, Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1);
            return false;
        }

        /// <summary>
        /// Disposing components also disposes the binding source, which was created with it as
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent
        /// <summary>
        /// Creates the controls, binds the pager, message, mode, manager and name fields to
        /// tableConfigurationBindingSource, and wires the handlers above. The source is bound to
        /// the type here and to the edited object by the constructors.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EditTableGenieConfigurationForm));
            this.background = new Panel();
            this.panelAll = new DevExpress.XtraEditors.PanelControl();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSaveCopy = new DevExpress.XtraEditors.SimpleButton();
            this._ButtonsGroup = new DevExpress.XtraEditors.GroupControl();
            this._LeftButtonPanel = new DevExpress.XtraEditors.PanelControl();
			this.modeComboBox1 = new MelmeRo.Controls.ModeComboBox();
            this.tableConfigurationBindingSource = new BindingSource(this.components);
            this.textPager1 = new DevExpress.XtraEditors.TextEdit();
            this.labelPager1 = new DevExpress.XtraEditors.LabelControl();
            this.textButton1 = new DevExpress.XtraEditors.TextEdit();
            this.labelMessage1 = new DevExpress.XtraEditors.LabelControl();
            this.lblLeftButton = new DevExpress.XtraEditors.LabelControl();
            this._CenterButtonPanel = new DevExpress.XtraEditors.PanelControl();
            this.modeComboBox2 = new MelmeRo.Controls.ModeComboBox();
            this.textPager2 = new DevExpress.XtraEditors.TextEdit();
            this.textButton2 = new DevExpress.XtraEditors.TextEdit();
            this.labelPager2 = new DevExpress.XtraEditors.LabelControl();
            this.labelMessage2 = new DevExpress.XtraEditors.LabelControl();
            this.labelButton2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new PictureBox();
            this._RigthButtonPanel = new DevExpress.XtraEditors.PanelControl();
            this.modeComboBox3 = new MelmeRo.Controls.ModeComboBox();
            this.textPager3 = new DevExpress.XtraEditors.TextEdit();
            this.textButton3 = new DevExpress.XtraEditors.TextEdit();
            this.labelPager3 = new DevExpress.XtraEditors.LabelControl();
            this.labelMessage3 = new DevExpress.XtraEditors.LabelControl();
            this.labelButton3 = new DevExpress.XtraEditors.LabelControl();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textManager = new DevExpress.XtraEditors.TextEdit();
            this.textTable = new DevExpress.XtraEditors.TextEdit();
            this.labelTable = new DevExpress.XtraEditors.LabelControl();
            this.labelMode = new DevExpress.XtraEditors.LabelControl();
            this.labelManager = new DevExpress.XtraEditors.LabelControl();
            this.background.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelAll)).BeginInit();
            this.panelAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ButtonsGroup)).BeginInit();
            this._ButtonsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._LeftButtonPanel)).BeginInit();
            this._LeftButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tableConfigurationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPager1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textButton1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CenterButtonPanel)).BeginInit();
            this._CenterButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPager2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textButton2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._RigthButtonPanel)).BeginInit();
            this._RigthButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPager3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textButton3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMode.Properties)).BeginInit();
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
            this.panelAll.Controls.Add(this.comboBoxMode);
            this.panelAll.Controls.Add(this.textManager);
            this.panelAll.Controls.Add(this.textTable);
            this.panelAll.Controls.Add(this.labelTable);
            this.panelAll.Controls.Add(this.labelMode);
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
            this._ButtonsGroup.Controls.Add(this._LeftButtonPanel);
            this._ButtonsGroup.Controls.Add(this._CenterButtonPanel);
            this._ButtonsGroup.Controls.Add(this.pictureBox1);
            this._ButtonsGroup.Controls.Add(this._RigthButtonPanel);
            this._ButtonsGroup.Name = "_ButtonsGroup";
            // 
            // _LeftButtonPanel
            // 
            resources.ApplyResources(this._LeftButtonPanel, "_LeftButtonPanel");
            this._LeftButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._LeftButtonPanel.Controls.Add(this.modeComboBox1);
            this._LeftButtonPanel.Controls.Add(this.textPager1);
            this._LeftButtonPanel.Controls.Add(this.labelPager1);
            this._LeftButtonPanel.Controls.Add(this.textButton1);
            this._LeftButtonPanel.Controls.Add(this.labelMessage1);
            this._LeftButtonPanel.Controls.Add(this.lblLeftButton);
            this._LeftButtonPanel.Name = "_LeftButtonPanel";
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
            // lblLeftButton
            // 
            resources.ApplyResources(this.lblLeftButton, "lblLeftButton");
            this.lblLeftButton.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblLeftButton.Appearance.Options.UseFont = true;
            this.lblLeftButton.Name = "lblLeftButton";
            // 
            // _CenterButtonPanel
            // 
            resources.ApplyResources(this._CenterButtonPanel, "_CenterButtonPanel");
            this._CenterButtonPanel.Appearance.BackColor = Color.Silver;
            this._CenterButtonPanel.Appearance.ForeColor = Color.LightGray;
            this._CenterButtonPanel.Appearance.Options.UseBackColor = true;
            this._CenterButtonPanel.Appearance.Options.UseForeColor = true;
            this._CenterButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._CenterButtonPanel.Controls.Add(this.modeComboBox2);
            this._CenterButtonPanel.Controls.Add(this.textPager2);
            this._CenterButtonPanel.Controls.Add(this.textButton2);
            this._CenterButtonPanel.Controls.Add(this.labelPager2);
            this._CenterButtonPanel.Controls.Add(this.labelMessage2);
            this._CenterButtonPanel.Controls.Add(this.labelButton2);
            this._CenterButtonPanel.Name = "_CenterButtonPanel";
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
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // _RigthButtonPanel
            // 
            resources.ApplyResources(this._RigthButtonPanel, "_RigthButtonPanel");
            this._RigthButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._RigthButtonPanel.Controls.Add(this.modeComboBox3);
            this._RigthButtonPanel.Controls.Add(this.textPager3);
            this._RigthButtonPanel.Controls.Add(this.textButton3);
            this._RigthButtonPanel.Controls.Add(this.labelPager3);
            this._RigthButtonPanel.Controls.Add(this.labelMessage3);
            this._RigthButtonPanel.Controls.Add(this.labelButton3);
            this._RigthButtonPanel.Name = "_RigthButtonPanel";
            // 
            // modeComboBox3
            // 
            resources.ApplyResources(this.modeComboBox3, "modeComboBox3");
            this.modeComboBox3.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tableConfigurationBindingSource, "Button3Mode", true));
            this.modeComboBox3.Name = "modeComboBox3";
            this.modeComboBox3.SelectedValue = null;
            this.modeComboBox3.OnAlertModeChanged += new EventHandler<Controls.AlertModeSize>(this.modeComboBox3_OnAlertModeChanged);
            this.modeComboBox3.Leave += new System.EventHandler(this.TextButtonAnyLeave);
            this.modeComboBox3.Enter += new System.EventHandler(this.TextButton3Enter);
            // 
            // textPager3
            // 
            resources.ApplyResources(this.textPager3, "textPager3");
            this.textPager3.DataBindings.Add(new Binding("Text", tableConfigurationBindingSource, "button3Pager", true));
            this.textPager3.Name = "textPager3";
            this.textPager3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textPager3.Properties.MaxLength = 5;
            this.textPager3.Leave += new System.EventHandler(this.TextButtonAnyLeave);
            this.textPager3.Enter += new System.EventHandler(this.TextButton3Enter);
            // 
            // textButton3
            // 
            resources.ApplyResources(this.textButton3, "textButton3");
            this.textButton3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableConfigurationBindingSource, "Button3Text", true));
            this.textButton3.Name = "textButton3";
            this.textButton3.Properties.MaxLength = 17;
            this.textButton3.Leave += new System.EventHandler(this.TextButtonAnyLeave);
            this.textButton3.Enter += new System.EventHandler(this.TextButton3Enter);
            this.textButton3.TextChanged += new System.EventHandler(this.TextButtonAnyTextChanged);
            // 
            // labelPager3
            // 
            resources.ApplyResources(this.labelPager3, "labelPager3");
            this.labelPager3.Name = "labelPager3";
            // 
            // labelMessage3
            // 
            resources.ApplyResources(this.labelMessage3, "labelMessage3");
            this.labelMessage3.Name = "labelMessage3";
            // 
            // labelButton3
            // 
            resources.ApplyResources(this.labelButton3, "labelButton3");
            this.labelButton3.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.labelButton3.Appearance.Options.UseFont = true;
            this.labelButton3.Name = "labelButton3";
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
            // comboBoxMode
            // 
            resources.ApplyResources(this.comboBoxMode, "comboBoxMode");
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxMode.Properties.Buttons")))),});
            this.comboBoxMode.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxMode.Properties.Items"),
            resources.GetString("comboBoxMode.Properties.Items1"),
            resources.GetString("comboBoxMode.Properties.Items2")});
            this.comboBoxMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxMode.SelectedIndexChanged += new System.EventHandler(this.ComboBoxModeSelectedIndexChanged);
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
            // labelMode
            // 
            this.labelMode.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.labelMode.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelMode, "labelMode");
            this.labelMode.Name = "labelMode";
            // 
            // labelManager
            // 
            resources.ApplyResources(this.labelManager, "labelManager");
            this.labelManager.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.labelManager.Appearance.Options.UseFont = true;
            this.labelManager.Name = "labelManager";
            // 
            // EditTableGenieConfigurationForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.background);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "EditTableGenieConfigurationForm";
            this.ShowInTaskbar = false;
            this.background.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelAll)).EndInit();
            this.panelAll.ResumeLayout(false);
            this.panelAll.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ButtonsGroup)).EndInit();
            this._ButtonsGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._LeftButtonPanel)).EndInit();
            this._LeftButtonPanel.ResumeLayout(false);
            this._LeftButtonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tableConfigurationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPager1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textButton1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CenterButtonPanel)).EndInit();
            this._CenterButtonPanel.ResumeLayout(false);
            this._CenterButtonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPager2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textButton2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._RigthButtonPanel)).EndInit();
            this._RigthButtonPanel.ResumeLayout(false);
            this._RigthButtonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPager3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textButton3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTable.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
