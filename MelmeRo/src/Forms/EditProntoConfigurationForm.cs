/*
 * Edits one DeviceConfiguration held in the Configuration's ProntoPagers list. It holds a name, a
 * manager number, and for six button slots a pager number, a message text and an alert mode, all
 * bound to the controls through tableConfigurationBindingSource. The constructors decide whether
 * the form works on a copy of a stored entry (_oldTable set) or on the passed object itself, and
 * Init then picks one-button or six-button mode. In one-button mode only the center slot is shown
 * and checked, and SetButtonTextAndPager copies it into slots 1 to 5 just before saving. Save,
 * Save Copy and Delete change config.ProntoPagers and close the form, while edits to the name or
 * to an alert mode recompute how long each message may be.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using MelmeRo.Data;
using MelmeRo.Utils;
using MelmeRo.Properties;

namespace MelmeRo.Forms
{
    internal class EditProntoConfigurationForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Container that InitializeComponent creates for the binding source; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// ONE_BUTTON drives every button from the center slot, while SIX_BUTTON sets each slot on
        /// its own. Check and SetButtonTextAndPager both branch on this value.
        /// </summary>
        private enum ButtonMode : byte
        {
            ONE_BUTTON = 0,
            SIX_BUTTON = 1
        };

        /// <summary>
        /// Holds the ProntoPagers list that the save and delete handlers change.
        /// </summary>
        private readonly Configuration config;
        /// <summary>
        /// Stored entry being edited, set only when the form is opened without reading a device,
        /// and null otherwise. Save copies the edits into this object, and Delete removes it.
        /// </summary>
        private readonly DeviceConfiguration _oldTable;
        /// <summary>
        /// Object bound to the controls and changed as the user types. It is a new instance, a copy
        /// of _oldTable, or the object handed in when a device was read.
        /// </summary>
        private readonly DeviceConfiguration _table;
        /// <summary>
        /// When true, an overwrite on Save removes the clashing entry instead of putting _table in
        /// its place, and Save never adds _table to the list.
        /// </summary>
        private readonly bool _editingExisting;
        private string _centerButtonCaption;
        /// <summary>
        /// Set by Init and by the mode combo's handler, and read by Check, SetButtonTextAndPager
        /// and TextTableTextChanged.
        /// </summary>
        private ButtonMode _mode;
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only when disposing from code, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditProntoConfigurationForm));
            this.background = new System.Windows.Forms.Panel();
            this.panelAll = new DevExpress.XtraEditors.PanelControl();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSaveCopy = new DevExpress.XtraEditors.SimpleButton();
            this._ButtonsGroup = new DevExpress.XtraEditors.GroupControl();
            this.centerButtonPanel = new DevExpress.XtraEditors.PanelControl();
            this.modeComboBoxCenter = new MelmeRo.Controls.ModeComboBox();
            this.textPagerCenter = new DevExpress.XtraEditors.TextEdit();
            this.CenterButtonText = new DevExpress.XtraEditors.TextEdit();
            this.labelPagerCenter = new DevExpress.XtraEditors.LabelControl();
            this.labelMessageCenter = new DevExpress.XtraEditors.LabelControl();
            this.labelButtonCenter = new DevExpress.XtraEditors.LabelControl();
            this.button5Panel = new DevExpress.XtraEditors.PanelControl();
            this.modeComboBox5 = new MelmeRo.Controls.ModeComboBox();
            this.textPager5 = new DevExpress.XtraEditors.TextEdit();
            this.textButton5 = new DevExpress.XtraEditors.TextEdit();
            this.labelPager5 = new DevExpress.XtraEditors.LabelControl();
            this.labelMessage5 = new DevExpress.XtraEditors.LabelControl();
            this.labelButton5 = new DevExpress.XtraEditors.LabelControl();
            this.button4Panel = new DevExpress.XtraEditors.PanelControl();
            this.modeComboBox4 = new MelmeRo.Controls.ModeComboBox();
            this.textPager4 = new DevExpress.XtraEditors.TextEdit();
            this.textButton4 = new DevExpress.XtraEditors.TextEdit();
            this.labelPager4 = new DevExpress.XtraEditors.LabelControl();
            this.labelMessage4 = new DevExpress.XtraEditors.LabelControl();
            this.labelButton4 = new DevExpress.XtraEditors.LabelControl();
            this.button1Panel = new DevExpress.XtraEditors.PanelControl();
            this.modeComboBox1 = new MelmeRo.Controls.ModeComboBox();
            this.textPager1 = new DevExpress.XtraEditors.TextEdit();
            this.labelPager1 = new DevExpress.XtraEditors.LabelControl();
            this.textButton1 = new DevExpress.XtraEditors.TextEdit();
            this.labelMessage1 = new DevExpress.XtraEditors.LabelControl();
            this.labelButton1 = new DevExpress.XtraEditors.LabelControl();
            this.button2Panel = new DevExpress.XtraEditors.PanelControl();
            this.modeComboBox2 = new MelmeRo.Controls.ModeComboBox();
            this.textPager2 = new DevExpress.XtraEditors.TextEdit();
            this.textButton2 = new DevExpress.XtraEditors.TextEdit();
            this.labelPager2 = new DevExpress.XtraEditors.LabelControl();
            this.labelMessage2 = new DevExpress.XtraEditors.LabelControl();
            this.labelButton2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button3Panel = new DevExpress.XtraEditors.PanelControl();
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
            this.tableConfigurationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelTable = new DevExpress.XtraEditors.LabelControl();
            this.labelMode = new DevExpress.XtraEditors.LabelControl();
            this.labelManager = new DevExpress.XtraEditors.LabelControl();
            this.background.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelAll)).BeginInit();
            this.panelAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ButtonsGroup)).BeginInit();
            this._ButtonsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.centerButtonPanel)).BeginInit();
            this.centerButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPagerCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenterButtonText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.button5Panel)).BeginInit();
            this.button5Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPager5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textButton5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.button4Panel)).BeginInit();
            this.button4Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPager4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textButton4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.button1Panel)).BeginInit();
            this.button1Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPager1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textButton1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.button2Panel)).BeginInit();
            this.button2Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPager2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textButton2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.button3Panel)).BeginInit();
            this.button3Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPager3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textButton3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableConfigurationBindingSource)).BeginInit();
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
            this.buttonDelete.Image = global::MelmeRo.Properties.Resources.Delete;
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonSaveCopy
            // 
            resources.ApplyResources(this.buttonSaveCopy, "buttonSaveCopy");
            this.buttonSaveCopy.Image = global::MelmeRo.Properties.Resources.Save;
            this.buttonSaveCopy.Name = "buttonSaveCopy";
            this.buttonSaveCopy.Click += new System.EventHandler(this.ButtonSaveCopyClick);
            // 
            // _ButtonsGroup
            // 
            resources.ApplyResources(this._ButtonsGroup, "_ButtonsGroup");
            this._ButtonsGroup.Controls.Add(this.centerButtonPanel);
            this._ButtonsGroup.Controls.Add(this.button5Panel);
            this._ButtonsGroup.Controls.Add(this.button4Panel);
            this._ButtonsGroup.Controls.Add(this.button1Panel);
            this._ButtonsGroup.Controls.Add(this.button2Panel);
            this._ButtonsGroup.Controls.Add(this.pictureBox1);
            this._ButtonsGroup.Controls.Add(this.button3Panel);
            this._ButtonsGroup.Name = "_ButtonsGroup";
            // 
            // centerButtonPanel
            // 
            resources.ApplyResources(this.centerButtonPanel, "centerButtonPanel");
            this.centerButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.centerButtonPanel.Controls.Add(this.modeComboBoxCenter);
            this.centerButtonPanel.Controls.Add(this.textPagerCenter);
            this.centerButtonPanel.Controls.Add(this.CenterButtonText);
            this.centerButtonPanel.Controls.Add(this.labelPagerCenter);
            this.centerButtonPanel.Controls.Add(this.labelMessageCenter);
            this.centerButtonPanel.Controls.Add(this.labelButtonCenter);
            this.centerButtonPanel.Name = "centerButtonPanel";
            // 
            // modeComboBoxCenter
            // 
            resources.ApplyResources(this.modeComboBoxCenter, "modeComboBoxCenter");
            this.modeComboBoxCenter.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tableConfigurationBindingSource, "Button6Mode", true));
            this.modeComboBoxCenter.Name = "modeComboBoxCenter";
            this.modeComboBoxCenter.SelectedValue = default(MelmeRo.Data.AlertMode?);
            this.modeComboBoxCenter.OnAlertModeChanged += new System.EventHandler<MelmeRo.Controls.AlertModeSize>(this.modeComboBoxCenter_OnAlertModeChanged_1);
            this.modeComboBoxCenter.Leave += new System.EventHandler(this.TextButtonAnyLeave);
            this.modeComboBoxCenter.Enter += new System.EventHandler(this.CenterButtonText_Enter);
            // 
            // textPagerCenter
            // 
            resources.ApplyResources(this.textPagerCenter, "textPagerCenter");
            this.textPagerCenter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableConfigurationBindingSource, "Button6Pager", true));
            this.textPagerCenter.Name = "textPagerCenter";
            this.textPagerCenter.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textPagerCenter.Properties.MaxLength = 5;
            this.textPagerCenter.Leave += new System.EventHandler(this.TextButtonAnyLeave);
            this.textPagerCenter.Enter += new System.EventHandler(this.CenterButtonText_Enter);
            // 
            // CenterButtonText
            // 
            resources.ApplyResources(this.CenterButtonText, "CenterButtonText");
            this.CenterButtonText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableConfigurationBindingSource, "Button6Text", true));
            this.CenterButtonText.Name = "CenterButtonText";
            this.CenterButtonText.Properties.MaxLength = 17;
            this.CenterButtonText.Leave += new System.EventHandler(this.TextButtonAnyLeave);
            this.CenterButtonText.Enter += new System.EventHandler(this.CenterButtonText_Enter);
            this.CenterButtonText.TextChanged += new System.EventHandler(this.textButtonAnyTextChanged);
            // 
            // labelPagerCenter
            // 
            resources.ApplyResources(this.labelPagerCenter, "labelPagerCenter");
            this.labelPagerCenter.Name = "labelPagerCenter";
            // 
            // labelMessageCenter
            // 
            resources.ApplyResources(this.labelMessageCenter, "labelMessageCenter");
            this.labelMessageCenter.Name = "labelMessageCenter";
            // 
            // labelButtonCenter
            // 
            this.labelButtonCenter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelButtonCenter.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelButtonCenter, "labelButtonCenter");
            this.labelButtonCenter.Name = "labelButtonCenter";
            // 
            // button5Panel
            // 
            resources.ApplyResources(this.button5Panel, "button5Panel");
            this.button5Panel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.button5Panel.Controls.Add(this.modeComboBox5);
            this.button5Panel.Controls.Add(this.textPager5);
            this.button5Panel.Controls.Add(this.textButton5);
            this.button5Panel.Controls.Add(this.labelPager5);
            this.button5Panel.Controls.Add(this.labelMessage5);
            this.button5Panel.Controls.Add(this.labelButton5);
            this.button5Panel.Name = "button5Panel";
            // 
            // modeComboBox5
            // 
            resources.ApplyResources(this.modeComboBox5, "modeComboBox5");
            this.modeComboBox5.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tableConfigurationBindingSource, "Button5Mode", true));
            this.modeComboBox5.Name = "modeComboBox5";
            this.modeComboBox5.SelectedValue = default(MelmeRo.Data.AlertMode?);
            this.modeComboBox5.OnAlertModeChanged += new System.EventHandler<MelmeRo.Controls.AlertModeSize>(modeComboBox5_OnAlertModeChanged);
            this.modeComboBox5.Leave += new System.EventHandler(this.TextButtonAnyLeave);
            this.modeComboBox5.Enter += new System.EventHandler(this.textButton5_Enter);
            // 
            // textPager5
            // 
            resources.ApplyResources(this.textPager5, "textPager5");
            this.textPager5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableConfigurationBindingSource, "Button5Pager", true));
            this.textPager5.Name = "textPager5";
            this.textPager5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textPager5.Properties.MaxLength = 5;
            this.textPager5.Leave += new System.EventHandler(this.TextButtonAnyLeave);
            this.textPager5.Enter += new System.EventHandler(this.textButton5_Enter);
            // 
            // textButton5
            // 
            resources.ApplyResources(this.textButton5, "textButton5");
            this.textButton5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableConfigurationBindingSource, "Button5Text", true));
            this.textButton5.Name = "textButton5";
            this.textButton5.Properties.MaxLength = 17;
            this.textButton5.Leave += new System.EventHandler(this.TextButtonAnyLeave);
            this.textButton5.Enter += new System.EventHandler(this.textButton5_Enter);
            this.textButton5.TextChanged += new System.EventHandler(this.textButtonAnyTextChanged);
            // 
            // labelPager5
            // 
            resources.ApplyResources(this.labelPager5, "labelPager5");
            this.labelPager5.Name = "labelPager5";
            // 
            // labelMessage5
            // 
            resources.ApplyResources(this.labelMessage5, "labelMessage5");
            this.labelMessage5.Name = "labelMessage5";
            // 
            // labelButton5
            // 
            this.labelButton5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelButton5.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelButton5, "labelButton5");
            this.labelButton5.Name = "labelButton5";
            // 
            // button4Panel
            // 
            resources.ApplyResources(this.button4Panel, "button4Panel");
            this.button4Panel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.button4Panel.Controls.Add(this.modeComboBox4);
            this.button4Panel.Controls.Add(this.textPager4);
            this.button4Panel.Controls.Add(this.textButton4);
            this.button4Panel.Controls.Add(this.labelPager4);
            this.button4Panel.Controls.Add(this.labelMessage4);
            this.button4Panel.Controls.Add(this.labelButton4);
            this.button4Panel.Name = "button4Panel";
            // 
            // modeComboBox4
            // 
            resources.ApplyResources(this.modeComboBox4, "modeComboBox4");
            this.modeComboBox4.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tableConfigurationBindingSource, "Button4Mode", true));
            this.modeComboBox4.Name = "modeComboBox4";
            this.modeComboBox4.SelectedValue = default(MelmeRo.Data.AlertMode?);
            this.modeComboBox4.OnAlertModeChanged += new System.EventHandler<MelmeRo.Controls.AlertModeSize>(modeComboBox4_OnAlertModeChanged);
            this.modeComboBox4.Leave += new System.EventHandler(this.TextButtonAnyLeave);
            this.modeComboBox4.Enter += new System.EventHandler(this.textButton4_Enter);
            // 
            // textPager4
            // 
            resources.ApplyResources(this.textPager4, "textPager4");
            this.textPager4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableConfigurationBindingSource, "Button4Pager", true));
            this.textPager4.Name = "textPager4";
            this.textPager4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textPager4.Properties.MaxLength = 5;
            this.textPager4.Leave += new System.EventHandler(this.TextButtonAnyLeave);
            this.textPager4.Enter += new System.EventHandler(this.textButton4_Enter);
            // 
            // textButton4
            // 
            resources.ApplyResources(this.textButton4, "textButton4");
            this.textButton4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableConfigurationBindingSource, "Button4Text", true));
            this.textButton4.Name = "textButton4";
            this.textButton4.Properties.MaxLength = 17;
            this.textButton4.Leave += new System.EventHandler(this.TextButtonAnyLeave);
            this.textButton4.Enter += new System.EventHandler(this.textButton4_Enter);
            this.textButton4.TextChanged += new System.EventHandler(this.textButtonAnyTextChanged);
            // 
            // labelPager4
            // 
            resources.ApplyResources(this.labelPager4, "labelPager4");
            this.labelPager4.Name = "labelPager4";
            // 
            // labelMessage4
            // 
            resources.ApplyResources(this.labelMessage4, "labelMessage4");
            this.labelMessage4.Name = "labelMessage4";
            // 
            // labelButton4
            // 
            this.labelButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelButton4.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelButton4, "labelButton4");
            this.labelButton4.Name = "labelButton4";
            // 
            // button1Panel
            // 
            resources.ApplyResources(this.button1Panel, "button1Panel");
            this.button1Panel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.button1Panel.Controls.Add(this.modeComboBox1);
            this.button1Panel.Controls.Add(this.textPager1);
            this.button1Panel.Controls.Add(this.labelPager1);
            this.button1Panel.Controls.Add(this.textButton1);
            this.button1Panel.Controls.Add(this.labelMessage1);
            this.button1Panel.Controls.Add(this.labelButton1);
            this.button1Panel.Name = "button1Panel";
            // 
            // modeComboBox1
            // 
            resources.ApplyResources(this.modeComboBox1, "modeComboBox1");
            this.modeComboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tableConfigurationBindingSource, "Button1Mode", true));
            this.modeComboBox1.Name = "modeComboBox1";
            this.modeComboBox1.SelectedValue = default(MelmeRo.Data.AlertMode?);
            this.modeComboBox1.OnAlertModeChanged += new System.EventHandler<MelmeRo.Controls.AlertModeSize>(modeComboBox1_OnAlertModeChanged);
            this.modeComboBox1.Leave += new System.EventHandler(this.TextButtonAnyLeave);
            this.modeComboBox1.Enter += new System.EventHandler(this.TextButton1Enter);
            // 
            // textPager1
            // 
            resources.ApplyResources(this.textPager1, "textPager1");
            this.textPager1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableConfigurationBindingSource, "Button1Pager", true));
            this.textPager1.Name = "textPager1";
            this.textPager1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textPager1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textPager1.Properties.MaxLength = 5;
            this.textPager1.Leave += new System.EventHandler(this.TextButtonAnyLeave);
            this.textPager1.Enter += new System.EventHandler(this.TextButton1Enter);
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
            this.textButton1.TextChanged += new System.EventHandler(this.textButtonAnyTextChanged);
            // 
            // labelMessage1
            // 
            resources.ApplyResources(this.labelMessage1, "labelMessage1");
            this.labelMessage1.Name = "labelMessage1";
            // 
            // labelButton1
            // 
            this.labelButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelButton1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelButton1, "labelButton1");
            this.labelButton1.Name = "labelButton1";
            // 
            // button2Panel
            // 
            resources.ApplyResources(this.button2Panel, "button2Panel");
            this.button2Panel.Appearance.BackColor = System.Drawing.Color.Silver;
            this.button2Panel.Appearance.ForeColor = System.Drawing.Color.LightGray;
            this.button2Panel.Appearance.Options.UseBackColor = true;
            this.button2Panel.Appearance.Options.UseForeColor = true;
            this.button2Panel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.button2Panel.Controls.Add(this.modeComboBox2);
            this.button2Panel.Controls.Add(this.textPager2);
            this.button2Panel.Controls.Add(this.textButton2);
            this.button2Panel.Controls.Add(this.labelPager2);
            this.button2Panel.Controls.Add(this.labelMessage2);
            this.button2Panel.Controls.Add(this.labelButton2);
            this.button2Panel.Name = "button2Panel";
            // 
            // modeComboBox2
            // 
            resources.ApplyResources(this.modeComboBox2, "modeComboBox2");
            this.modeComboBox2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tableConfigurationBindingSource, "Button2Mode", true));
            this.modeComboBox2.Name = "modeComboBox2";
            this.modeComboBox2.SelectedValue = default(MelmeRo.Data.AlertMode?);
            this.modeComboBox2.OnAlertModeChanged += new System.EventHandler<MelmeRo.Controls.AlertModeSize>(modeComboBox2_OnAlertModeChanged);
            this.modeComboBox2.Leave += new System.EventHandler(this.TextButtonAnyLeave);
            this.modeComboBox2.Enter += new System.EventHandler(this.TextButton2Enter);
            // 
            // textPager2
            // 
            resources.ApplyResources(this.textPager2, "textPager2");
            this.textPager2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableConfigurationBindingSource, "Button2Pager", true));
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
            this.textButton2.TextChanged += new System.EventHandler(this.textButtonAnyTextChanged);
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
            this.labelButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelButton2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelButton2, "labelButton2");
            this.labelButton2.Name = "labelButton2";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::MelmeRo.Properties.Resources.Push_Button_NoLit;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // button3Panel
            // 
            resources.ApplyResources(this.button3Panel, "button3Panel");
            this.button3Panel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.button3Panel.Controls.Add(this.modeComboBox3);
            this.button3Panel.Controls.Add(this.textPager3);
            this.button3Panel.Controls.Add(this.textButton3);
            this.button3Panel.Controls.Add(this.labelPager3);
            this.button3Panel.Controls.Add(this.labelMessage3);
            this.button3Panel.Controls.Add(this.labelButton3);
            this.button3Panel.Name = "button3Panel";
            // 
            // modeComboBox3
            // 
            resources.ApplyResources(this.modeComboBox3, "modeComboBox3");
            this.modeComboBox3.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tableConfigurationBindingSource, "Button3Mode", true));
            this.modeComboBox3.Name = "modeComboBox3";
            this.modeComboBox3.SelectedValue = default(MelmeRo.Data.AlertMode?);
            this.modeComboBox3.OnAlertModeChanged += new System.EventHandler<MelmeRo.Controls.AlertModeSize>(modeComboBox3_OnAlertModeChanged);
            this.modeComboBox3.Leave += new System.EventHandler(this.TextButtonAnyLeave);
            this.modeComboBox3.Enter += new System.EventHandler(this.TextButton3Enter);
            // 
            // textPager3
            // 
            resources.ApplyResources(this.textPager3, "textPager3");
            this.textPager3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableConfigurationBindingSource, "button3Pager", true));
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
            this.textButton3.TextChanged += new System.EventHandler(this.textButtonAnyTextChanged);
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
            this.labelButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelButton3.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelButton3, "labelButton3");
            this.labelButton3.Name = "labelButton3";
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Image = global::MelmeRo.Properties.Resources.Save;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Click += new System.EventHandler(this.ButtonSaveClick);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Image = global::MelmeRo.Properties.Resources.ClosePreviewHS;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
            // 
            // comboBoxMode
            // 
            resources.ApplyResources(this.comboBoxMode, "comboBoxMode");
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxMode.Properties.Buttons"))))});
            this.comboBoxMode.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxMode.Properties.Items"),
            resources.GetString("comboBoxMode.Properties.Items1")});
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
            // tableConfigurationBindingSource
            // 
            this.tableConfigurationBindingSource.DataSource = typeof(MelmeRo.Data.DeviceConfiguration);
            // 
            // labelTable
            // 
            this.labelTable.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelTable.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelTable, "labelTable");
            this.labelTable.Name = "labelTable";
            // 
            // labelMode
            // 
            this.labelMode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelMode.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelMode, "labelMode");
            this.labelMode.Name = "labelMode";
            // 
            // labelManager
            // 
            resources.ApplyResources(this.labelManager, "labelManager");
            this.labelManager.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelManager.Appearance.Options.UseFont = true;
            this.labelManager.Name = "labelManager";
            // 
            // EditProntoConfigurationForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.background);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "EditProntoConfigurationForm";
            this.ShowInTaskbar = false;
            this.background.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelAll)).EndInit();
            this.panelAll.ResumeLayout(false);
            this.panelAll.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ButtonsGroup)).EndInit();
            this._ButtonsGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.centerButtonPanel)).EndInit();
            this.centerButtonPanel.ResumeLayout(false);
            this.centerButtonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPagerCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenterButtonText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.button5Panel)).EndInit();
            this.button5Panel.ResumeLayout(false);
            this.button5Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPager5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textButton5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.button4Panel)).EndInit();
            this.button4Panel.ResumeLayout(false);
            this.button4Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPager4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textButton4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.button1Panel)).EndInit();
            this.button1Panel.ResumeLayout(false);
            this.button1Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPager1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textButton1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.button2Panel)).EndInit();
            this.button2Panel.ResumeLayout(false);
            this.button2Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPager2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textButton2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.button3Panel)).EndInit();
            this.button3Panel.ResumeLayout(false);
            this.button3Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPager3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textButton3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableConfigurationBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Controls created by InitializeComponent. Each button slot has its own panel holding a
        /// mode combo, a pager edit, a message edit and labels.
        /// </summary>
        private System.Windows.Forms.Panel background;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.LabelControl labelManager;
        private DevExpress.XtraEditors.LabelControl labelMode;
        private DevExpress.XtraEditors.LabelControl labelTable;
        private DevExpress.XtraEditors.TextEdit textTable;
        private DevExpress.XtraEditors.TextEdit textManager;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxMode;
        private DevExpress.XtraEditors.PanelControl panelAll;
        private System.Windows.Forms.BindingSource tableConfigurationBindingSource;
        private DevExpress.XtraEditors.GroupControl _ButtonsGroup;
        private DevExpress.XtraEditors.PanelControl button3Panel;
        private DevExpress.XtraEditors.TextEdit textPager3;
        private DevExpress.XtraEditors.TextEdit textButton3;
        private DevExpress.XtraEditors.LabelControl labelPager3;
        private DevExpress.XtraEditors.LabelControl labelMessage3;
        private DevExpress.XtraEditors.LabelControl labelButton3;
        private DevExpress.XtraEditors.PanelControl button1Panel;
        private DevExpress.XtraEditors.PanelControl button2Panel;
        private DevExpress.XtraEditors.TextEdit textPager2;
        private DevExpress.XtraEditors.TextEdit textButton2;
        private DevExpress.XtraEditors.LabelControl labelPager2;
        private DevExpress.XtraEditors.LabelControl labelMessage2;
        private DevExpress.XtraEditors.LabelControl labelButton2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl labelPager1;
        private DevExpress.XtraEditors.TextEdit textButton1;
        private DevExpress.XtraEditors.LabelControl labelMessage1;
        private DevExpress.XtraEditors.LabelControl labelButton1;
        private DevExpress.XtraEditors.SimpleButton buttonSaveCopy;
        private DevExpress.XtraEditors.TextEdit textPager1;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private MelmeRo.Controls.ModeComboBox modeComboBox1;
        private MelmeRo.Controls.ModeComboBox modeComboBox2;
        private MelmeRo.Controls.ModeComboBox modeComboBox3;
        private DevExpress.XtraEditors.PanelControl centerButtonPanel;
        private MelmeRo.Controls.ModeComboBox modeComboBoxCenter;
        private DevExpress.XtraEditors.TextEdit textPagerCenter;
        private DevExpress.XtraEditors.TextEdit CenterButtonText;
        private DevExpress.XtraEditors.LabelControl labelPagerCenter;
        private DevExpress.XtraEditors.LabelControl labelMessageCenter;
        private DevExpress.XtraEditors.LabelControl labelButtonCenter;
        private DevExpress.XtraEditors.PanelControl button5Panel;
        private MelmeRo.Controls.ModeComboBox modeComboBox5;
        private DevExpress.XtraEditors.TextEdit textPager5;
        private DevExpress.XtraEditors.TextEdit textButton5;
        private DevExpress.XtraEditors.LabelControl labelPager5;
        private DevExpress.XtraEditors.LabelControl labelMessage5;
        private DevExpress.XtraEditors.LabelControl labelButton5;
        private DevExpress.XtraEditors.PanelControl button4Panel;
        private MelmeRo.Controls.ModeComboBox modeComboBox4;
        private DevExpress.XtraEditors.TextEdit textPager4;
        private DevExpress.XtraEditors.TextEdit textButton4;
        private DevExpress.XtraEditors.LabelControl labelPager4;
        private DevExpress.XtraEditors.LabelControl labelMessage4;
        private DevExpress.XtraEditors.LabelControl labelButton4;

        /// <summary>
        /// Shared by the other constructors. InitializeComponent must run first, because the center
        /// label's caption comes from the designer resources and is saved here for Init to restore.
        /// </summary>
        private EditProntoConfigurationForm(Configuration config, bool editingExisting)
        {
            _editingExisting = editingExisting;
            this.config = config;
            InitializeComponent();
            _centerButtonCaption = labelButtonCenter.Text;
        }

        /// <summary>
        /// Starts a new profile from an empty DeviceConfiguration in six-button mode. No _oldTable
        /// is set, so Delete stays hidden and Save adds the profile to the list.
        /// </summary>
        internal EditProntoConfigurationForm(Configuration config)
            : this (config, false)
        {
            _table = new DeviceConfiguration();
            Init(_table, 6);
        }

        internal EditProntoConfigurationForm(Configuration config, DeviceConfiguration newTable, bool readingDevice, bool editingExisting)
            : this (config, editingExisting)
        {
            // When not reading a device, the stored newTable becomes _oldTable and the form edits
            // a copy, so Cancel leaves the stored entry as it was.
            if (!readingDevice)
            {
                // _oldTable is filled when we arrive from main window, and the delete button is enabled
                _oldTable = newTable;
                _table = new DeviceConfiguration(newTable);
                buttonDelete.Visible = true;
            }
            else
            {
                // When reading a device, the form edits newTable itself and Delete stays hidden.
                _table = newTable;
                _oldTable = null;
                // If slots 1 to 5 all match the center slot in pager, text and mode code, the
                // device is shown in one-button mode. For example, six slots with pager 12 and the
                // same text and code give ButtonCount 1, while one differing pager keeps the
                // stored count.
                if (_table.Button1Pager == _table.Button6Pager &&
                    _table.Button1Text == _table.Button6Text &&
                    _table.Button1Mode.Code == _table.Button6Mode.Code &&
                    _table.Button2Pager == _table.Button6Pager &&
                    _table.Button2Text == _table.Button6Text &&
                    _table.Button2Mode.Code == _table.Button6Mode.Code &&
                    _table.Button3Pager == _table.Button6Pager &&
                    _table.Button3Text == _table.Button6Text &&
                    _table.Button3Mode.Code == _table.Button6Mode.Code &&
                    _table.Button4Pager == _table.Button6Pager &&
                    _table.Button4Text == _table.Button6Text &&
                    _table.Button4Mode.Code == _table.Button6Mode.Code &&
                    _table.Button5Pager == _table.Button6Pager &&
                    _table.Button5Text == _table.Button6Text &&
                    _table.Button5Mode.Code == _table.Button6Mode.Code)
                {
                    newTable.ButtonCount = 1;
                }
            }
            // In the reading branch this count may just have been set to 1.
            Init(_table, newTable.ButtonCount);
        }

        /// <summary>
        /// Stores the count on _table, binds the controls to the table, and sets the mode combo.
        /// Setting comboBoxMode.SelectedIndex raises ComboBoxModeSelectedIndexChanged, which shows
        /// or hides the slot panels. For example, a count of 6 selects six-button mode, and 1 or 0
        /// selects one-button mode.
        /// </summary>
        private void Init(DeviceConfiguration table, int buttonCount)
        {
            _table.ButtonCount = buttonCount;
            tableConfigurationBindingSource.DataSource = table;
            if (buttonCount > 1)
            {
                _mode = ButtonMode.SIX_BUTTON;
                comboBoxMode.SelectedIndex = 1;
                // _centerButtonCaption keeps the designer caption. One-button mode replaces
                // that caption, so it must be kept to restore it later.
                labelButtonCenter.Text = _centerButtonCaption;
            }
            else
            {
                _mode = ButtonMode.ONE_BUTTON;
                comboBoxMode.SelectedIndex = 0;
                // One-button mode shows a caption from the resources. _centerButtonCaption keeps
                // the designer text so that six-button mode can restore it.
                labelButtonCenter.Text = Resources.AnyButton;
            }
        }

        private void ButtonCancelClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Validates, resolves any name clash, folds the center slot into slots 1 to 5 when needed,
        /// then makes sure config.ProntoPagers holds the result.
        /// </summary>
        private void ButtonSaveClick(object sender, EventArgs e)
        {
            if (!Check())
            {
                return;
            }
            // verify if I have to overwrite
            bool overwrite = false;
            int i, found = -1;
            for (i = 0; i < config.ProntoPagers.Count; i++)
            {
                // A name clash only counts against other profiles. When editing, the stored
                // original (_oldTable), or _table itself when it is edited directly, is skipped so
                // that saving under its own name does not ask about an overwrite.
                if ((_oldTable != null && config.ProntoPagers[i] != _oldTable &&
                     config.ProntoPagers[i].DeviceName.Trim() == _table.DeviceName.Trim()) ||
                    (_oldTable == null) && config.ProntoPagers[i] != _table && config.ProntoPagers[i].DeviceName.Trim() == _table.DeviceName.Trim())
                {
                    found = i; // he wants to overwrite it
                    break;
                }
            }
            // The question defaults to No (Button2), so pressing Enter does not overwrite, and
            // answering No leaves the form open with nothing saved.
            if (found >= 0)
            {
                // we have found a device with the same name: we have to overwrite it
                if (MessageBox.Show(this,
                    string.Format(CultureInfo.InvariantCulture, Resources.OverwriteTableTitle, _table.DeviceName),
                    Resources.ConfirmTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // we remove this configuration
                    if (!_editingExisting)
                    {
                        // A profile that is not an existing one takes the clashing entry's place
                        // in the list, at the same index.
                        config.ProntoPagers[found] = _table;
                    }
                    else
                    {
                        // When editing an existing entry, the clashing entry is dropped so the
                        // edited one keeps its own position.
                        config.ProntoPagers.RemoveAt(found);
                    }
                    overwrite = true;
                }
                else
                {
                    return;
                }
            }

            // copy the _table to _oldTable
            SetButtonTextAndPager();
            if (_oldTable == null)
            {
                // After an overwrite, _table already sits at the clash's index, so it is added
                // only for a new profile that replaced nothing.
                if ((!_editingExisting) && (!overwrite)) // we have the case of a device selected but not editable
                    config.ProntoPagers.Add(_table);
            }
            else
            {
                // The stored object is updated in place rather than replaced in the list.
                _oldTable.CopyFrom(_table);
            }
            Close();
        }

        /// <summary>
        /// Save Copy is visible only after a stored entry's name is changed. The edits go to the
        /// list as a separate entry, and _oldTable stays as it was.
        /// </summary>
        private void ButtonSaveCopyClick(object sender, EventArgs e)
        {
            if (!Check())
            {
                return;
            }
            // verify if I have to overwrite
            bool overwrite = false;
            int i, found = -1;
            for (i = 0; i < config.ProntoPagers.Count; i++)
            {
                // Unlike Save, only _table is skipped here, so any other entry with the same
                // trimmed name counts as a clash.
                if ((config.ProntoPagers[i] != _table) && (config.ProntoPagers[i].DeviceName.Trim() == _table.DeviceName.Trim()))
                {
                    found = i; // he wants to overwrite it
                    break;
                }
            }
            if (found >= 0)
            {
                // we have found a device with the same name: we have to overwrite it
                if (MessageBox.Show(this,
                    string.Format(CultureInfo.InvariantCulture, Resources.OverwriteTableTitle, _table.DeviceName),
                    Resources.ConfirmTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // On Yes the clashing entry is replaced by _table itself, not by a copy.
                    config.ProntoPagers[found] = _table;
                    overwrite = true;
                }
                else
                {
                    return;
                }
            }

            SetButtonTextAndPager();
            // When nothing was overwritten, a new DeviceConfiguration built from _table is added.
            if (!overwrite)
            {
                // we create a copy of _table and we put it in the collection
                config.ProntoPagers.Add(new DeviceConfiguration(_table));
            }
            
            Close();
        }

        /// <summary>
        /// Checks fields in display order, and the first failing field shows its message and ends
        /// the check. ShowMessageError's return value becomes the result. The manager must parse
        /// and be non-zero. With group paging on it must be at least 100, so 42 passes only when
        /// GroupPageEnable is false.
        /// </summary>
        private bool Check()
        {
            int manager;
            if (!int.TryParse(textManager.Text, System.Globalization.NumberStyles.Integer, CultureInfo.InvariantCulture, out manager))
            {
                return MessageHelper.ShowMessageError(this, Resources.InvalidManager);
            }
            if (manager == 0)
            {
                return MessageHelper.ShowMessageError(this, Resources.InvalidManager);
            }

            // verify if group page management is enabled
            if (config.GroupPageEnable && (manager < 100))
            {
                // the manager pager should be at least 100 in this case
                return MessageHelper.ShowMessageError(this, Resources.InvalidManagerWhenGroupPageEnabled);
            }
            #region Mode 6 Button where the intersting data is present for programming
            // Six-button mode checks all six slots. One-button mode checks only the center slot,
            // because slots 1 to 5 are filled from it at save time.
            if (_mode == ButtonMode.SIX_BUTTON)
            {
                if (!CheckPagerAndMessage(this, textPager1, textButton1))
                {
                    return false;
                }
                if (!CheckPagerAndMessage(this, textPager2, textButton2))
                {
                    return false;
                }
                if (!CheckPagerAndMessage(this, textPager3, textButton3))
                {
                    return false;
                }
                if (!CheckPagerAndMessage(this, textPager4, textButton4))
                {
                    return false;
                }
                if (!CheckPagerAndMessage(this, textPager5, textButton5))
                {
                    return false;
                }
                if (!CheckPagerAndMessage(this, textPagerCenter, CenterButtonText))
                {
                    return false;
                }
            }
            #endregion 6 Button
            #region Mode 1 Button where the input are stored in the textPagerCenter, CenterButtonText
            else
            {
                // As in this case I do not use the buttons 1-5, I use pager and message of the center button
                if (!CheckPagerAndMessage(this, textPagerCenter, CenterButtonText))
                {
                    return false;
                }
            }
            #endregion 1 Button

            return true;
        }

        /// <summary>
        /// Index 0 is one-button mode and any other index is six-button mode. The center panel is
        /// visible in both, while slots 1 to 5 are shown only in six-button mode.
        /// </summary>
        private void ComboBoxModeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxMode.SelectedIndex == 0)
            {
                _mode = ButtonMode.ONE_BUTTON;
                labelButtonCenter.Text = Resources.AnyButton;
                _table.ButtonsCount = 1;
                centerButtonPanel.Visible = true;
                button1Panel.Visible = false;
                button2Panel.Visible = false;
                button3Panel.Visible = false;
                button4Panel.Visible = false;
                button5Panel.Visible = false;
            }
            else
            {
                _mode = ButtonMode.SIX_BUTTON;
                _table.ButtonsCount = 6;
                labelButtonCenter.Text = _centerButtonCaption;
                centerButtonPanel.Visible = true;
                button1Panel.Visible = true;
                button2Panel.Visible = true;
                button3Panel.Visible = true;
                button4Panel.Visible = true;
                button5Panel.Visible = true;
            }
        }

        /// <summary>
        /// Each slot's three controls share an Enter handler that lights that button in the
        /// picture. TextButtonAnyLeave switches it back to the unlit image.
        /// </summary>
        private void CenterButtonText_Enter(object sender, EventArgs e)
        {
            pictureBox1.Image = Resources.Push_Button_CenterLit;
        }

        private void TextButton1Enter(object sender, EventArgs e)
        {
            pictureBox1.Image = Resources.Push_Button_1Lit;
        }

        private void TextButton2Enter(object sender, EventArgs e)
        {
            pictureBox1.Image = Resources.Push_Button_2Lit;
        }

        private void TextButton3Enter(object sender, EventArgs e)
        {
            pictureBox1.Image = Resources.Push_Button_3Lit;
        }

        private void textButton4_Enter(object sender, EventArgs e)
        {
            pictureBox1.Image = Resources.Push_Button_4Lit;
        }

        private void textButton5_Enter(object sender, EventArgs e)
        {
            pictureBox1.Image = Resources.Push_Button_5Lit;

        }
        /// <summary>
        /// Shared TextChanged handler for all six message edits.
        /// </summary>
        private void textButtonAnyTextChanged(object sender, EventArgs e)
        {
            StringHelpers.CleanupTextControl(sender as DevExpress.XtraEditors.TextEdit);
        }

        private void TextButtonAnyLeave(object sender, EventArgs e)
        {
            pictureBox1.Image = Resources.Push_Button_NoLit;
        }

        /// <summary>
        /// The name's length is part of every message's budget in CalculateMaxLength, so each name
        /// edit recomputes it.
        /// </summary>
        private void TextTableTextChanged(object sender, EventArgs e)
        {
            StringHelpers.CleanupTextControl(sender as DevExpress.XtraEditors.TextEdit);
            // Save Copy appears only when editing a stored entry whose name now differs from its
            // stored name. The comparison is exact and untrimmed, so an added trailing space
            // counts as a change.
            buttonSaveCopy.Visible = _oldTable != null && textTable.Text != _oldTable.DeviceName;
            _table.Button6Text = CalculateMaxLength(_table.Button6Text, CenterButtonText, modeComboBoxCenter.GetCode().Code, textTable.Text.Length);
            // Slots 1 to 5 are recomputed only in six-button mode, because in one-button mode they
            // are copied from the center slot.
            if (_mode == ButtonMode.SIX_BUTTON)
            {
                _table.Button1Text = CalculateMaxLength(_table.Button1Text, textButton1, modeComboBox1.GetCode().Code, textTable.Text.Length);
                _table.Button2Text = CalculateMaxLength(_table.Button2Text, textButton2, modeComboBox2.GetCode().Code, textTable.Text.Length);
                _table.Button3Text = CalculateMaxLength(_table.Button3Text, textButton3, modeComboBox3.GetCode().Code, textTable.Text.Length);
                _table.Button4Text = CalculateMaxLength(_table.Button4Text, textButton4, modeComboBox4.GetCode().Code, textTable.Text.Length);
                _table.Button5Text = CalculateMaxLength(_table.Button5Text, textButton5, modeComboBox5.GetCode().Code, textTable.Text.Length);
            }
        }

        /// <summary>
        /// Delete the configuration from the list of configurations
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Delete is visible only when _oldTable was set. The question defaults to No, and the
            // form closes only on Yes.
            if (MessageBox.Show(this,
                string.Format(CultureInfo.InvariantCulture, Resources.TableConfigurationDeleteConfirmationMessage, _oldTable.DeviceName),
                Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                config.DeleteEyeBallConfiguration(_oldTable);
                Close();
            }
        }

        /// <summary>
        /// The budget is 41 minus the lengths of the formatted alert code and the device name. For
        /// example, a 21-character code and a 5-character name leave 15, so a 17-character message
        /// is cut to its first 15 characters and written back to the edit. Setting MaxLength also
        /// replaces the designer's limit of 17. When nothing is cut, currentText is returned
        /// unchanged.
        /// </summary>
        private static string CalculateMaxLength(string currentText, DevExpress.XtraEditors.TextEdit messageEdit, string alertMode, int deviceNameLength)
        {
            string result = currentText;
            int alertCodeLength = StringHelpers.FormatAlertMode(alertMode).Length;
            int maxLength = 41 - (alertCodeLength + deviceNameLength);
            if (messageEdit.Text.Length > maxLength)
            {
                result = messageEdit.Text.Substring(0, maxLength);
                messageEdit.Text = result;
            }
            messageEdit.Properties.MaxLength = maxLength;
            return result;
        }

        /// <summary>
        /// The alert-mode handlers recompute their slot's budget from the newly chosen code and the
        /// current name length.
        /// </summary>
        private void modeComboBoxCenter_OnAlertModeChanged_1(object sender, MelmeRo.Controls.AlertModeSize e)
        {
            _table.Button6Text = CalculateMaxLength(_table.Button6Text, CenterButtonText, e.Mode.Code, textTable.Text.Length);
        }

        private void modeComboBox1_OnAlertModeChanged(object sender, MelmeRo.Controls.AlertModeSize e)
        {
            _table.Button1Text = CalculateMaxLength(_table.Button1Text, textButton1, e.Mode.Code, textTable.Text.Length);
        }

        private void modeComboBox2_OnAlertModeChanged(object sender, MelmeRo.Controls.AlertModeSize e)
        {
            _table.Button2Text = CalculateMaxLength(_table.Button2Text, textButton2, e.Mode.Code, textTable.Text.Length);
        }

        private void modeComboBox3_OnAlertModeChanged(object sender, MelmeRo.Controls.AlertModeSize e)
        {
            _table.Button3Text = CalculateMaxLength(_table.Button3Text, textButton3, e.Mode.Code, textTable.Text.Length);
        }

        private void modeComboBox4_OnAlertModeChanged(object sender, MelmeRo.Controls.AlertModeSize e)
        {
            _table.Button4Text = CalculateMaxLength(_table.Button4Text, textButton4, e.Mode.Code, textTable.Text.Length);
        }

        private void modeComboBox5_OnAlertModeChanged(object sender, MelmeRo.Controls.AlertModeSize e)
        {
            _table.Button5Text = CalculateMaxLength(_table.Button5Text, textButton5, e.Mode.Code, textTable.Text.Length);
        }

        #region Privates
        /// <summary>
        /// Only in one-button mode, this copies the center slot's pager, text and mode into slots 1
        /// to 5. In six-button mode each slot keeps its own values.
        /// </summary>
        private void SetButtonTextAndPager()
        {
            if (_mode == ButtonMode.ONE_BUTTON)
            {
                _table.Button1Pager = _table.Button6Pager;
                _table.Button1Text = _table.Button6Text;
                _table.Button1Mode = _table.Button6Mode;
                _table.Button2Pager = _table.Button6Pager;
                _table.Button2Text = _table.Button6Text;
                _table.Button2Mode = _table.Button6Mode;
                _table.Button3Pager = _table.Button6Pager;
                _table.Button3Text = _table.Button6Text;
                _table.Button3Mode = _table.Button6Mode;
                _table.Button4Pager = _table.Button6Pager;
                _table.Button4Text = _table.Button6Text;
                _table.Button4Mode = _table.Button6Mode;
                _table.Button5Pager = _table.Button6Pager;
                _table.Button5Text = _table.Button6Text;
                _table.Button5Mode = _table.Button6Mode;
            }
        }

        /// <summary>
        /// Static, so callers can pass any owner window and any pair of controls. The pager is
        /// parsed with NumberStyles.Integer, which allows surrounding spaces and a leading sign.
        /// Unparsable text such as "" or "12a" is rejected, and so is "00" because it parses to 0.
        /// The message must contain at least one non-space character.
        /// </summary>
        internal static bool CheckPagerAndMessage(IWin32Window owner, System.Windows.Forms.Control textPager, System.Windows.Forms.Control textButton)
        {
            int pager;
            if (!int.TryParse(textPager.Text, System.Globalization.NumberStyles.Integer, CultureInfo.InvariantCulture, out pager)
                || (pager == 0))
            {
                return MessageHelper.ShowMessageError(owner, Resources.InvalidPager);
            }
            if (textButton.Text.Trim().Length == 0)
            {
                return MessageHelper.ShowMessageError(owner, Resources.EmptyPagerMessage);
            }
            return true;
        }
        #endregion
    }
}
