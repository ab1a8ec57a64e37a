/*
 * Edits a Configuration object through a BindingSource, to which most editors are bound two-way by
 * property name. The beep-level radio buttons are not bound, so the DataSource setter checks the
 * one matching ProntoBeepType, and their shared handler writes the choice back to the stored
 * object. CheckedChanged handlers enable or disable the dependent settings groups.
 * UpdateControlsState applies the same enabling from the current checkbox states. DataSource must
 * be set before any radio button changes, because the handler writes through the stored reference.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using MelmeRo.Data;
using MelmeRo.Forms;
using MelmeRo.Utils;
using MelmeRo.Properties;

namespace MelmeRo.Controls
{
	public class GlobalConfigControl : XtraUserControl
	{
		/// <summary>
		/// Kept alongside the binding so radioButton_CheckedChanged can write ProntoBeepType, which
		/// has no binding.
		/// </summary>
		private Configuration dataSource;

		private IContainer components;

		private LabelControl label16;

		private TextEdit textBox5;

		private BindingSource configurationBindingSource;

		private CheckEdit checkboxCancelAck;

		private TextEdit textBox4;

		private LabelControl label13;

		private LabelControl label11;

		private TextEdit textBox3;

		private LabelControl label3;

		private TextEdit textEdit1;

		private GroupControl _GeneralSettingsContainer;

		private LabelControl labelControl1;

		private GroupControl BatteryAlertContainer;

		private TextEdit LowBatteryLevel;

		private LabelControl LowBatteryLevelLabel;

		private TextEdit LowBatteryPagerNo;

		private LabelControl LowBatteryPagerNoLabel;

		private CheckEdit _LowBatteryAlert;

		private CheckEdit _GroupPage;

		private CheckEdit _Repage;

		private LabelControl pageNumberError;

		private CheckEdit checkboxBeep;

		public GroupControl BeachButlerConfigContainer;

		private ModeComboBox modeComboBox2;

		private ModeComboBox modeComboBox1;

		private LabelControl labelControl3;

		private LabelControl labelControl2;

		public GroupControl ProntoConfigContainer;

		private CheckEdit prontoBeepOnCancelCheckEdit;

		private RadioButton offRadioButton;

		private RadioButton minRadioButton;

		private GroupBox groupBox1;

		private RadioButton maxRadioButton;

		private RadioButton midRadioButton;

		private CheckEdit addictionalProntoCheckEdit;

		private CheckEdit _AddTableNumber;

		public GroupControl RepageSettingsContainer;

		private Panel panel1;

		public LabelControl LabelHintTableGenie;

		public LabelControl labelHintBeachButler;

		public GroupControl DeviceProgrammingContainer;

		private SimpleButton DeviceProgrammingButton;

		private Label DeviceProgrammingHint;

		private LabelControl BatteryLevelUnitLcl;

		public CheckEdit RepressCancelCbx;

		/// <summary>
		/// Write-only: binds the object, then syncs the controls that binding does not cover.
		/// </summary>
		public Configuration DataSource
		{
			set
			{
				dataSource = value;
				configurationBindingSource.DataSource = value;

				// A ProntoBeepType outside these four values leaves every radio button as it was.
				if (value.ProntoBeepType == BeepEnum.Off)
				{
					offRadioButton.Checked = true;
				}
				else if (value.ProntoBeepType == BeepEnum.Min)
				{
					minRadioButton.Checked = true;
				}
				else if (value.ProntoBeepType == BeepEnum.Mid)
				{
					midRadioButton.Checked = true;
				}
				else if (value.ProntoBeepType == BeepEnum.Max)
				{
					maxRadioButton.Checked = true;
				}

				groupBox1.Enabled = prontoBeepOnCancelCheckEdit.Enabled = value.AddictionalProntoSettings;
			}
		}

		public GlobalConfigControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Reapplies the enabled states from the checkboxes. ResetBindings(false) then makes the
		/// bound editors re-read their values without reloading property metadata.
		/// </summary>
		public void UpdateControlsState()
		{
			RepageSettingsContainer.Enabled = _Repage.Checked;
			BatteryAlertContainer.Enabled = _LowBatteryAlert.Checked;
			label16.Enabled = textBox5.Enabled = checkboxCancelAck.Checked;

			configurationBindingSource.ResetBindings(false);
		}
			
		/// <summary>
		/// Hooked to TextChanged of the repage and cancel-acknowledge message boxes.
		/// </summary>
		private void TextBoxCleanup(object sender, EventArgs e)
		{
			StringHelpers.CleanupTextControl(sender as TextEdit);
		}

		private void CheckboxCancelAckCheckedChanged(object sender, EventArgs e)
		{
			// Covers more controls than UpdateControlsState does; labelControl3 and modeComboBox2
			// also bind Enabled to CancelAcknowledge.
			label16.Enabled = labelControl3.Enabled = textBox5.Enabled = modeComboBox2.Enabled = checkboxCancelAck.Checked;
		}

		private void CheckboxLowBatteryCheckedChanged(object sender, EventArgs e)
		{
			BatteryAlertContainer.Enabled = _LowBatteryAlert.Checked;
		}

		private void RepageCheckedChanged(object sender, EventArgs e)
		{
			RepageSettingsContainer.Enabled = _Repage.Checked;
		}

		/// <summary>
		/// With both low-battery alert and group paging on, a pager number under 100 is refused.
		/// For example, "42" shows the error and returns focus to the box; "150" or non-numeric
		/// text clears the error.
		/// </summary>
		private void LowBatteryPagerNoLeave(object sender, EventArgs e)
		{
			int lowBatteryPageNumber;
			if (_LowBatteryAlert.Checked && int.TryParse(LowBatteryPagerNo.Text, out lowBatteryPageNumber) && (lowBatteryPageNumber < 100) && _GroupPage.Checked)
			{
				pageNumberError.Text = string.Format(Resources.InvalidBatteryPagerWhenGrouping, lowBatteryPageNumber);
				LowBatteryPagerNo.Focus();
				LowBatteryPagerNo.SelectAll();
				return;
			}
			pageNumberError.Text = string.Empty;
		}

		/// <summary>
		/// Runs for both the button being unchecked and the one being checked. The chain reads
		/// whichever is checked at that moment.
		/// </summary>
		private void radioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (offRadioButton.Checked)
			{
				dataSource.ProntoBeepType = BeepEnum.Off;
			}
			else if (minRadioButton.Checked)
			{
				dataSource.ProntoBeepType = BeepEnum.Min;
			}
			else if (midRadioButton.Checked)
			{
				dataSource.ProntoBeepType = BeepEnum.Mid;
			}
			else if (maxRadioButton.Checked)
			{
				dataSource.ProntoBeepType = BeepEnum.Max;
			}
		}

		private void addictionalProntoCheckEdit_CheckedChanged(object sender, EventArgs e)
		{
			groupBox1.Enabled = prontoBeepOnCancelCheckEdit.Enabled = addictionalProntoCheckEdit.Checked;
		}

		/// <summary>
		/// Passes the config from ConfigurationHelper.GetConfig(), not dataSource. The using block
		/// disposes the modal dialog after it closes.
		/// </summary>
		private void DeviceProgrammingButton_Click(object sender, EventArgs e)
		{
			using (
				var dialog = new OperationForm(ConfigurationHelper.GetConfig(), null, true)
				             	{
				             		StartPosition = FormStartPosition.CenterParent
				             	})
			{
				dialog.ShowDialog(this);
			}
		}

		/// <summary>
		/// components owns the BindingSource created in InitializeComponent.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Binding member strings must match Configuration property names. MaxLength caps the
		/// repage message at 24 characters, the cancel message at 16 and the battery level at 3.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalConfigControl));
			this.RepageSettingsContainer = new DevExpress.XtraEditors.GroupControl();
			this.panel1 = new System.Windows.Forms.Panel();
			this.textBox3 = new DevExpress.XtraEditors.TextEdit();
			this.configurationBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.checkboxCancelAck = new DevExpress.XtraEditors.CheckEdit();
			this.modeComboBox2 = new MelmeRo.Controls.ModeComboBox();
			this.label3 = new DevExpress.XtraEditors.LabelControl();
			this.modeComboBox1 = new MelmeRo.Controls.ModeComboBox();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.label11 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.label13 = new DevExpress.XtraEditors.LabelControl();
			this.label16 = new DevExpress.XtraEditors.LabelControl();
			this.textBox4 = new DevExpress.XtraEditors.TextEdit();
			this.textBox5 = new DevExpress.XtraEditors.TextEdit();
			this.labelHintBeachButler = new DevExpress.XtraEditors.LabelControl();
			this.LabelHintTableGenie = new DevExpress.XtraEditors.LabelControl();
			this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
			this._GeneralSettingsContainer = new DevExpress.XtraEditors.GroupControl();
			this.RepressCancelCbx = new DevExpress.XtraEditors.CheckEdit();
			this._AddTableNumber = new DevExpress.XtraEditors.CheckEdit();
			this._LowBatteryAlert = new DevExpress.XtraEditors.CheckEdit();
			this._GroupPage = new DevExpress.XtraEditors.CheckEdit();
			this._Repage = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.BatteryAlertContainer = new DevExpress.XtraEditors.GroupControl();
			this.BatteryLevelUnitLcl = new DevExpress.XtraEditors.LabelControl();
			this.pageNumberError = new DevExpress.XtraEditors.LabelControl();
			this.LowBatteryLevel = new DevExpress.XtraEditors.TextEdit();
			this.LowBatteryLevelLabel = new DevExpress.XtraEditors.LabelControl();
			this.LowBatteryPagerNo = new DevExpress.XtraEditors.TextEdit();
			this.LowBatteryPagerNoLabel = new DevExpress.XtraEditors.LabelControl();
			this.BeachButlerConfigContainer = new DevExpress.XtraEditors.GroupControl();
			this.checkboxBeep = new DevExpress.XtraEditors.CheckEdit();
			this.ProntoConfigContainer = new DevExpress.XtraEditors.GroupControl();
			this.addictionalProntoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.maxRadioButton = new System.Windows.Forms.RadioButton();
			this.midRadioButton = new System.Windows.Forms.RadioButton();
			this.offRadioButton = new System.Windows.Forms.RadioButton();
			this.minRadioButton = new System.Windows.Forms.RadioButton();
			this.prontoBeepOnCancelCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.DeviceProgrammingContainer = new DevExpress.XtraEditors.GroupControl();
			this.DeviceProgrammingHint = new System.Windows.Forms.Label();
			this.DeviceProgrammingButton = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.RepageSettingsContainer)).BeginInit();
			this.RepageSettingsContainer.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textBox3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.configurationBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkboxCancelAck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._GeneralSettingsContainer)).BeginInit();
			this._GeneralSettingsContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RepressCancelCbx.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AddTableNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._LowBatteryAlert.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._GroupPage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._Repage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BatteryAlertContainer)).BeginInit();
			this.BatteryAlertContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LowBatteryLevel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LowBatteryPagerNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BeachButlerConfigContainer)).BeginInit();
			this.BeachButlerConfigContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkboxBeep.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ProntoConfigContainer)).BeginInit();
			this.ProntoConfigContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.addictionalProntoCheckEdit.Properties)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.prontoBeepOnCancelCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DeviceProgrammingContainer)).BeginInit();
			this.DeviceProgrammingContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// RepageSettingsContainer
			// 
			resources.ApplyResources(this.RepageSettingsContainer, "RepageSettingsContainer");
			this.RepageSettingsContainer.Controls.Add(this.panel1);
			this.RepageSettingsContainer.Controls.Add(this.labelHintBeachButler);
			this.RepageSettingsContainer.Controls.Add(this.LabelHintTableGenie);
			this.RepageSettingsContainer.Name = "RepageSettingsContainer";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.textBox3);
			this.panel1.Controls.Add(this.checkboxCancelAck);
			this.panel1.Controls.Add(this.modeComboBox2);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.modeComboBox1);
			this.panel1.Controls.Add(this.labelControl3);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.labelControl2);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.label16);
			this.panel1.Controls.Add(this.textBox4);
			this.panel1.Controls.Add(this.textBox5);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// textBox3
			// 
			this.textBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configurationBindingSource, "RepageTime", true));
			resources.ApplyResources(this.textBox3, "textBox3");
			this.textBox3.Name = "textBox3";
			this.textBox3.Properties.AutoHeight = ((bool)(resources.GetObject("textBox3.Properties.AutoHeight")));
			this.textBox3.Properties.Mask.EditMask = null;
			this.textBox3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textBox3.Properties.Mask.IgnoreMaskBlank")));
			this.textBox3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textBox3.Properties.Mask.SaveLiteral")));
			this.textBox3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textBox3.Properties.Mask.ShowPlaceHolders")));
			this.configurationBindingSource.DataSource = typeof(MelmeRo.Data.Configuration);
			// 
			// checkboxCancelAck
			// 
			this.checkboxCancelAck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "CancelAcknowledge", true));
			resources.ApplyResources(this.checkboxCancelAck, "checkboxCancelAck");
			this.checkboxCancelAck.Name = "checkboxCancelAck";
			this.checkboxCancelAck.Properties.AutoHeight = ((bool)(resources.GetObject("checkboxCancelAck.Properties.AutoHeight")));
			this.checkboxCancelAck.Properties.Caption = resources.GetString("checkboxCancelAck.Properties.Caption");
			this.checkboxCancelAck.CheckedChanged += new System.EventHandler(this.CheckboxCancelAckCheckedChanged);
			// 
			// modeComboBox2
			// 
			resources.ApplyResources(this.modeComboBox2, "modeComboBox2");
			this.modeComboBox2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.configurationBindingSource, "CancelAcknowledge", true));
			this.modeComboBox2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.configurationBindingSource, "CancelAcknowledgeCode", true));
			this.modeComboBox2.Name = "modeComboBox2";
			this.modeComboBox2.SelectedValue = null;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// modeComboBox1
			// 
			resources.ApplyResources(this.modeComboBox1, "modeComboBox1");
			this.modeComboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.configurationBindingSource, "RepageCode", true));
			this.modeComboBox1.Name = "modeComboBox1";
			this.modeComboBox1.SelectedValue = null;
			// 
			// labelControl3
			// 
			this.labelControl3.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.configurationBindingSource, "CancelAcknowledge", true));
			resources.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// labelControl2
			// 
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// label16
			// 
			this.label16.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.configurationBindingSource, "CancelAcknowledge", true));
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// textBox4
			// 
			this.textBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configurationBindingSource, "RepageMessage", true));
			resources.ApplyResources(this.textBox4, "textBox4");
			this.textBox4.Name = "textBox4";
			this.textBox4.Properties.AutoHeight = ((bool)(resources.GetObject("textBox4.Properties.AutoHeight")));
			this.textBox4.Properties.Mask.EditMask = null;
			this.textBox4.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textBox4.Properties.Mask.IgnoreMaskBlank")));
			this.textBox4.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textBox4.Properties.Mask.SaveLiteral")));
			this.textBox4.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textBox4.Properties.Mask.ShowPlaceHolders")));
			this.textBox4.Properties.MaxLength = 24;
			this.textBox4.TextChanged += new System.EventHandler(this.TextBoxCleanup);
			// 
			// textBox5
			// 
			this.textBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configurationBindingSource, "CancelAcknowledgeMessage", true));
			this.textBox5.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.configurationBindingSource, "CancelAcknowledge", true));
			resources.ApplyResources(this.textBox5, "textBox5");
			this.textBox5.Name = "textBox5";
			this.textBox5.Properties.AutoHeight = ((bool)(resources.GetObject("textBox5.Properties.AutoHeight")));
			this.textBox5.Properties.Mask.EditMask = null;
			this.textBox5.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textBox5.Properties.Mask.IgnoreMaskBlank")));
			this.textBox5.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textBox5.Properties.Mask.SaveLiteral")));
			this.textBox5.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textBox5.Properties.Mask.ShowPlaceHolders")));
			this.textBox5.Properties.MaxLength = 16;
			this.textBox5.TextChanged += new System.EventHandler(this.TextBoxCleanup);
			// 
			// labelHintBeachButler
			// 
			this.labelHintBeachButler.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelHintBeachButler.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelHintBeachButler, "labelHintBeachButler");
			this.labelHintBeachButler.Name = "labelHintBeachButler";
			// 
			// LabelHintTableGenie
			// 
			this.LabelHintTableGenie.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LabelHintTableGenie.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.LabelHintTableGenie, "LabelHintTableGenie");
			this.LabelHintTableGenie.Name = "LabelHintTableGenie";
			// 
			// textEdit1
			// 
			this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configurationBindingSource, "SystemID", true));
			resources.ApplyResources(this.textEdit1, "textEdit1");
			this.textEdit1.Name = "textEdit1";
			this.textEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("textEdit1.Properties.AutoHeight")));
			this.textEdit1.Properties.Mask.EditMask = null;
			this.textEdit1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEdit1.Properties.Mask.IgnoreMaskBlank")));
			this.textEdit1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEdit1.Properties.Mask.SaveLiteral")));
			this.textEdit1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEdit1.Properties.Mask.ShowPlaceHolders")));
			// 
			// _GeneralSettingsContainer
			// 
			this._GeneralSettingsContainer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this._GeneralSettingsContainer.Appearance.Options.UseFont = true;
			resources.ApplyResources(this._GeneralSettingsContainer, "_GeneralSettingsContainer");
			this._GeneralSettingsContainer.Controls.Add(this.RepressCancelCbx);
			this._GeneralSettingsContainer.Controls.Add(this._AddTableNumber);
			this._GeneralSettingsContainer.Controls.Add(this._LowBatteryAlert);
			this._GeneralSettingsContainer.Controls.Add(this._GroupPage);
			this._GeneralSettingsContainer.Controls.Add(this._Repage);
			this._GeneralSettingsContainer.Controls.Add(this.textEdit1);
			this._GeneralSettingsContainer.Controls.Add(this.labelControl1);
			this._GeneralSettingsContainer.MaximumSize = new System.Drawing.Size(0, 77);
			this._GeneralSettingsContainer.Name = "_GeneralSettingsContainer";
			// 
			// RepressCancelCbx
			// 
			this.RepressCancelCbx.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "RepressCancelEnable", true));
			resources.ApplyResources(this.RepressCancelCbx, "RepressCancelCbx");
			this.RepressCancelCbx.Name = "RepressCancelCbx";
			this.RepressCancelCbx.Properties.AutoHeight = ((bool)(resources.GetObject("RepressCancelCbx.Properties.AutoHeight")));
			this.RepressCancelCbx.Properties.Caption = resources.GetString("RepressCancelCbx.Properties.Caption");
			// 
			// _AddTableNumber
			// 
			this._AddTableNumber.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "AddTableNumber", true));
			resources.ApplyResources(this._AddTableNumber, "_AddTableNumber");
			this._AddTableNumber.Name = "_AddTableNumber";
			this._AddTableNumber.Properties.AutoHeight = ((bool)(resources.GetObject("_AddTableNumber.Properties.AutoHeight")));
			this._AddTableNumber.Properties.Caption = resources.GetString("_AddTableNumber.Properties.Caption");
			// 
			// _LowBatteryAlert
			// 
			this._LowBatteryAlert.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "LowBatteryAlertEnable", true));
			resources.ApplyResources(this._LowBatteryAlert, "_LowBatteryAlert");
			this._LowBatteryAlert.Name = "_LowBatteryAlert";
			this._LowBatteryAlert.Properties.AutoHeight = ((bool)(resources.GetObject("_LowBatteryAlert.Properties.AutoHeight")));
			this._LowBatteryAlert.Properties.Caption = resources.GetString("_LowBatteryAlert.Properties.Caption");
			this._LowBatteryAlert.CheckedChanged += new System.EventHandler(this.CheckboxLowBatteryCheckedChanged);
			// 
			// _GroupPage
			// 
			this._GroupPage.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "GroupPageEnable", true));
			resources.ApplyResources(this._GroupPage, "_GroupPage");
			this._GroupPage.Name = "_GroupPage";
			this._GroupPage.Properties.AutoHeight = ((bool)(resources.GetObject("_GroupPage.Properties.AutoHeight")));
			this._GroupPage.Properties.Caption = resources.GetString("_GroupPage.Properties.Caption");
			// 
			// _Repage
			// 
			this._Repage.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "RepageEnable", true));
			resources.ApplyResources(this._Repage, "_Repage");
			this._Repage.Name = "_Repage";
			this._Repage.Properties.AutoHeight = ((bool)(resources.GetObject("_Repage.Properties.AutoHeight")));
			this._Repage.Properties.Caption = resources.GetString("_Repage.Properties.Caption");
			this._Repage.CheckedChanged += new System.EventHandler(this.RepageCheckedChanged);
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// BatteryAlertContainer
			// 
			this.BatteryAlertContainer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.BatteryAlertContainer.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.BatteryAlertContainer, "BatteryAlertContainer");
			this.BatteryAlertContainer.Controls.Add(this.BatteryLevelUnitLcl);
			this.BatteryAlertContainer.Controls.Add(this.pageNumberError);
			this.BatteryAlertContainer.Controls.Add(this.LowBatteryLevel);
			this.BatteryAlertContainer.Controls.Add(this.LowBatteryLevelLabel);
			this.BatteryAlertContainer.Controls.Add(this.LowBatteryPagerNo);
			this.BatteryAlertContainer.Controls.Add(this.LowBatteryPagerNoLabel);
			this.BatteryAlertContainer.Name = "BatteryAlertContainer";
			// 
			// BatteryLevelUnitLcl
			// 
			resources.ApplyResources(this.BatteryLevelUnitLcl, "BatteryLevelUnitLcl");
			this.BatteryLevelUnitLcl.Name = "BatteryLevelUnitLcl";
			// 
			// pageNumberError
			// 
			this.pageNumberError.Appearance.ForeColor = System.Drawing.Color.Red;
			this.pageNumberError.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.pageNumberError, "pageNumberError");
			this.pageNumberError.Name = "pageNumberError";
			// 
			// LowBatteryLevel
			// 
			this.LowBatteryLevel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configurationBindingSource, "AlertLever", true));
			resources.ApplyResources(this.LowBatteryLevel, "LowBatteryLevel");
			this.LowBatteryLevel.Name = "LowBatteryLevel";
			this.LowBatteryLevel.Properties.AutoHeight = ((bool)(resources.GetObject("LowBatteryLevel.Properties.AutoHeight")));
			this.LowBatteryLevel.Properties.Mask.EditMask = null;
			this.LowBatteryLevel.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("LowBatteryLevel.Properties.Mask.IgnoreMaskBlank")));
			this.LowBatteryLevel.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("LowBatteryLevel.Properties.Mask.SaveLiteral")));
			this.LowBatteryLevel.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("LowBatteryLevel.Properties.Mask.ShowPlaceHolders")));
			this.LowBatteryLevel.Properties.MaxLength = 3;
			// 
			// LowBatteryLevelLabel
			// 
			resources.ApplyResources(this.LowBatteryLevelLabel, "LowBatteryLevelLabel");
			this.LowBatteryLevelLabel.Name = "LowBatteryLevelLabel";
			// 
			// LowBatteryPagerNo
			// 
			this.LowBatteryPagerNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configurationBindingSource, "AlertPager", true));
			resources.ApplyResources(this.LowBatteryPagerNo, "LowBatteryPagerNo");
			this.LowBatteryPagerNo.Name = "LowBatteryPagerNo";
			this.LowBatteryPagerNo.Properties.AutoHeight = ((bool)(resources.GetObject("LowBatteryPagerNo.Properties.AutoHeight")));
			this.LowBatteryPagerNo.Properties.Mask.EditMask = null;
			this.LowBatteryPagerNo.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("LowBatteryPagerNo.Properties.Mask.IgnoreMaskBlank")));
			this.LowBatteryPagerNo.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("LowBatteryPagerNo.Properties.Mask.SaveLiteral")));
			this.LowBatteryPagerNo.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("LowBatteryPagerNo.Properties.Mask.ShowPlaceHolders")));
			this.LowBatteryPagerNo.Leave += new System.EventHandler(this.LowBatteryPagerNoLeave);
			// 
			// LowBatteryPagerNoLabel
			// 
			resources.ApplyResources(this.LowBatteryPagerNoLabel, "LowBatteryPagerNoLabel");
			this.LowBatteryPagerNoLabel.Name = "LowBatteryPagerNoLabel";
			// 
			// BeachButlerConfigContainer
			// 
			this.BeachButlerConfigContainer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.BeachButlerConfigContainer.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.BeachButlerConfigContainer, "BeachButlerConfigContainer");
			this.BeachButlerConfigContainer.Controls.Add(this.checkboxBeep);
			this.BeachButlerConfigContainer.Name = "BeachButlerConfigContainer";
			// 
			// checkboxBeep
			// 
			this.checkboxBeep.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "Beep", true));
			resources.ApplyResources(this.checkboxBeep, "checkboxBeep");
			this.checkboxBeep.Name = "checkboxBeep";
			this.checkboxBeep.Properties.AutoHeight = ((bool)(resources.GetObject("checkboxBeep.Properties.AutoHeight")));
			this.checkboxBeep.Properties.Caption = resources.GetString("checkboxBeep.Properties.Caption");
			// 
			// ProntoConfigContainer
			// 
			this.ProntoConfigContainer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.ProntoConfigContainer.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.ProntoConfigContainer, "ProntoConfigContainer");
			this.ProntoConfigContainer.Controls.Add(this.addictionalProntoCheckEdit);
			this.ProntoConfigContainer.Controls.Add(this.groupBox1);
			this.ProntoConfigContainer.Controls.Add(this.prontoBeepOnCancelCheckEdit);
			this.ProntoConfigContainer.Name = "ProntoConfigContainer";
			// 
			// addictionalProntoCheckEdit
			// 
			this.addictionalProntoCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "AddictionalProntoSettings", true));
			resources.ApplyResources(this.addictionalProntoCheckEdit, "addictionalProntoCheckEdit");
			this.addictionalProntoCheckEdit.Name = "addictionalProntoCheckEdit";
			this.addictionalProntoCheckEdit.Properties.AutoHeight = ((bool)(resources.GetObject("addictionalProntoCheckEdit.Properties.AutoHeight")));
			this.addictionalProntoCheckEdit.Properties.Caption = resources.GetString("addictionalProntoCheckEdit.Properties.Caption");
			this.addictionalProntoCheckEdit.CheckedChanged += new System.EventHandler(this.addictionalProntoCheckEdit_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.maxRadioButton);
			this.groupBox1.Controls.Add(this.midRadioButton);
			this.groupBox1.Controls.Add(this.offRadioButton);
			this.groupBox1.Controls.Add(this.minRadioButton);
			this.groupBox1.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// maxRadioButton
			// 
			resources.ApplyResources(this.maxRadioButton, "maxRadioButton");
			this.maxRadioButton.Name = "maxRadioButton";
			this.maxRadioButton.TabStop = true;
			this.maxRadioButton.UseVisualStyleBackColor = true;
			this.maxRadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// midRadioButton
			// 
			resources.ApplyResources(this.midRadioButton, "midRadioButton");
			this.midRadioButton.Name = "midRadioButton";
			this.midRadioButton.TabStop = true;
			this.midRadioButton.UseVisualStyleBackColor = true;
			this.midRadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// offRadioButton
			// 
			resources.ApplyResources(this.offRadioButton, "offRadioButton");
			this.offRadioButton.Name = "offRadioButton";
			this.offRadioButton.TabStop = true;
			this.offRadioButton.UseVisualStyleBackColor = true;
			this.offRadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// minRadioButton
			// 
			resources.ApplyResources(this.minRadioButton, "minRadioButton");
			this.minRadioButton.Name = "minRadioButton";
			this.minRadioButton.TabStop = true;
			this.minRadioButton.UseVisualStyleBackColor = true;
			this.minRadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// prontoBeepOnCancelCheckEdit
			// 
			this.prontoBeepOnCancelCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "BeepOnCancel", true));
			resources.ApplyResources(this.prontoBeepOnCancelCheckEdit, "prontoBeepOnCancelCheckEdit");
			this.prontoBeepOnCancelCheckEdit.Name = "prontoBeepOnCancelCheckEdit";
			this.prontoBeepOnCancelCheckEdit.Properties.AutoHeight = ((bool)(resources.GetObject("prontoBeepOnCancelCheckEdit.Properties.AutoHeight")));
			this.prontoBeepOnCancelCheckEdit.Properties.Caption = resources.GetString("prontoBeepOnCancelCheckEdit.Properties.Caption");
			// 
			// DeviceProgrammingContainer
			// 
			this.DeviceProgrammingContainer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.DeviceProgrammingContainer.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.DeviceProgrammingContainer, "DeviceProgrammingContainer");
			this.DeviceProgrammingContainer.Controls.Add(this.DeviceProgrammingHint);
			this.DeviceProgrammingContainer.Controls.Add(this.DeviceProgrammingButton);
			this.DeviceProgrammingContainer.Name = "DeviceProgrammingContainer";
			// 
			// DeviceProgrammingHint
			// 
			resources.ApplyResources(this.DeviceProgrammingHint, "DeviceProgrammingHint");
			this.DeviceProgrammingHint.Name = "DeviceProgrammingHint";
			// 
			// DeviceProgrammingButton
			// 
			this.DeviceProgrammingButton.Image = global::MelmeRo.Properties.Resources.batfile_small;
			resources.ApplyResources(this.DeviceProgrammingButton, "DeviceProgrammingButton");
			this.DeviceProgrammingButton.Name = "DeviceProgrammingButton";
			this.DeviceProgrammingButton.Click += new System.EventHandler(this.DeviceProgrammingButton_Click);
			// 
			// GlobalConfigControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DeviceProgrammingContainer);
			this.Controls.Add(this.ProntoConfigContainer);
			this.Controls.Add(this.BeachButlerConfigContainer);
			this.Controls.Add(this.BatteryAlertContainer);
			this.Controls.Add(this.RepageSettingsContainer);
			this.Controls.Add(this._GeneralSettingsContainer);
			LookAndFeel.SkinName = "Black";
			this.Name = "GlobalConfigControl";
			((System.ComponentModel.ISupportInitialize)(this.RepageSettingsContainer)).EndInit();
			this.RepageSettingsContainer.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textBox3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.configurationBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkboxCancelAck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._GeneralSettingsContainer)).EndInit();
			this._GeneralSettingsContainer.ResumeLayout(false);
			this._GeneralSettingsContainer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.RepressCancelCbx.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AddTableNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._LowBatteryAlert.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._GroupPage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._Repage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BatteryAlertContainer)).EndInit();
			this.BatteryAlertContainer.ResumeLayout(false);
			this.BatteryAlertContainer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.LowBatteryLevel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LowBatteryPagerNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BeachButlerConfigContainer)).EndInit();
			this.BeachButlerConfigContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkboxBeep.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ProntoConfigContainer)).EndInit();
			this.ProntoConfigContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.addictionalProntoCheckEdit.Properties)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.prontoBeepOnCancelCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DeviceProgrammingContainer)).EndInit();
			this.DeviceProgrammingContainer.ResumeLayout(false);
			this.DeviceProgrammingContainer.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

	}
}
