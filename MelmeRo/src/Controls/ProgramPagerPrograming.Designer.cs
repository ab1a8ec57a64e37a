using System;
using System.ComponentModel;
using System.Text;
namespace MelmeRo.Controls
{
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    partial class ProgramPagerPrograming
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramPagerPrograming));
            this.generalControl = new DevExpress.XtraEditors.GroupControl();
            this.allPager = new DevExpress.XtraEditors.TextEdit();
            this.pageNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupsControl = new DevExpress.XtraEditors.GroupControl();
            this.groupName5 = new DevExpress.XtraEditors.TextEdit();
            this.groupName4 = new DevExpress.XtraEditors.TextEdit();
            this.groupName3 = new DevExpress.XtraEditors.TextEdit();
            this.groupName2 = new DevExpress.XtraEditors.TextEdit();
            this.groupNumber5 = new DevExpress.XtraEditors.TextEdit();
            this.groupNumber4 = new DevExpress.XtraEditors.TextEdit();
            this.groupNumber3 = new DevExpress.XtraEditors.TextEdit();
            this.groupNumber2 = new DevExpress.XtraEditors.TextEdit();
            this.groupNumber1 = new DevExpress.XtraEditors.TextEdit();
            this.groupName1 = new DevExpress.XtraEditors.TextEdit();
            this.groupName5Label = new DevExpress.XtraEditors.LabelControl();
            this.groupName4Label = new DevExpress.XtraEditors.LabelControl();
            this.groupName3Label = new DevExpress.XtraEditors.LabelControl();
            this.groupName2Label = new DevExpress.XtraEditors.LabelControl();
            this.groupName1Label = new DevExpress.XtraEditors.LabelControl();
            this.groupNumber5Label = new DevExpress.XtraEditors.LabelControl();
            this.groupNumber4Label = new DevExpress.XtraEditors.LabelControl();
            this.groupNumber3Label = new DevExpress.XtraEditors.LabelControl();
            this.groupNumber2Label = new DevExpress.XtraEditors.LabelControl();
            this.groupNumber1Label = new DevExpress.XtraEditors.LabelControl();
            this.checkGroup5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkGroup4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkGroup3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkGroup2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkGroup1 = new DevExpress.XtraEditors.CheckEdit();
            this.programingPagerButton = new DevExpress.XtraEditors.SimpleButton();
            this.configurationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.generalControl)).BeginInit();
            this.generalControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.allPager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsControl)).BeginInit();
            this.groupsControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupName5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupName4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupName3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupNumber5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupNumber4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupNumber3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupNumber2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupNumber1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupName1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroup5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroup4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroup3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroup2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configurationBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // generalControl
            // 
            resources.ApplyResources(this.generalControl, "generalControl");
            this.generalControl.Controls.Add(this.allPager);
            this.generalControl.Controls.Add(this.pageNumber);
            this.generalControl.Controls.Add(this.labelControl2);
            this.generalControl.Controls.Add(this.labelControl1);
            this.generalControl.Name = "generalControl";
            // 
            // allPager
            // 
            this.allPager.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configurationBindingSource, "AllPagerNo", true));
            resources.ApplyResources(this.allPager, "allPager");
            this.allPager.Name = "allPager";
            this.allPager.Properties.Mask.EditMask = resources.GetString("allPager.Properties.Mask.EditMask");
            this.allPager.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("allPager.Properties.Mask.MaskType")));
            this.allPager.EditValueChanged += new System.EventHandler(this.AllPagerEditValueChanged);
            this.allPager.TextChanged += new System.EventHandler(this.AllPagerTextChanged);
            // 
            // pageNumber
            // 
            this.pageNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configurationBindingSource, "PagerNo", true));
            resources.ApplyResources(this.pageNumber, "pageNumber");
            this.pageNumber.Name = "pageNumber";
            this.pageNumber.Properties.Mask.EditMask = resources.GetString("pageNumber.Properties.Mask.EditMask");
            this.pageNumber.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("pageNumber.Properties.Mask.MaskType")));
            this.pageNumber.TextChanged += new System.EventHandler(this.PageNumberTextChanged);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // groupsControl
            // 
            resources.ApplyResources(this.groupsControl, "groupsControl");
            this.groupsControl.Controls.Add(this.groupName5);
            this.groupsControl.Controls.Add(this.groupName4);
            this.groupsControl.Controls.Add(this.groupName3);
            this.groupsControl.Controls.Add(this.groupName2);
            this.groupsControl.Controls.Add(this.groupNumber5);
            this.groupsControl.Controls.Add(this.groupNumber4);
            this.groupsControl.Controls.Add(this.groupNumber3);
            this.groupsControl.Controls.Add(this.groupNumber2);
            this.groupsControl.Controls.Add(this.groupNumber1);
            this.groupsControl.Controls.Add(this.groupName1);
            this.groupsControl.Controls.Add(this.groupName5Label);
            this.groupsControl.Controls.Add(this.groupName4Label);
            this.groupsControl.Controls.Add(this.groupName3Label);
            this.groupsControl.Controls.Add(this.groupName2Label);
            this.groupsControl.Controls.Add(this.groupName1Label);
            this.groupsControl.Controls.Add(this.groupNumber5Label);
            this.groupsControl.Controls.Add(this.groupNumber4Label);
            this.groupsControl.Controls.Add(this.groupNumber3Label);
            this.groupsControl.Controls.Add(this.groupNumber2Label);
            this.groupsControl.Controls.Add(this.groupNumber1Label);
            this.groupsControl.Controls.Add(this.checkGroup5);
            this.groupsControl.Controls.Add(this.checkGroup4);
            this.groupsControl.Controls.Add(this.checkGroup3);
            this.groupsControl.Controls.Add(this.checkGroup2);
            this.groupsControl.Controls.Add(this.checkGroup1);
            this.groupsControl.Name = "groupsControl";
            // 
            // groupName5
            // 
            resources.ApplyResources(this.groupName5, "groupName5");
            this.groupName5.Name = "groupName5";
            this.groupName5.Properties.MaxLength = 19;
            // 
            // groupName4
            // 
            resources.ApplyResources(this.groupName4, "groupName4");
            this.groupName4.Name = "groupName4";
            this.groupName4.Properties.MaxLength = 19;
            // 
            // groupName3
            // 
            resources.ApplyResources(this.groupName3, "groupName3");
            this.groupName3.Name = "groupName3";
            this.groupName3.Properties.MaxLength = 19;
            // 
            // groupName2
            // 
            resources.ApplyResources(this.groupName2, "groupName2");
            this.groupName2.Name = "groupName2";
            this.groupName2.Properties.MaxLength = 19;
            // 
            // groupNumber5
            // 
            resources.ApplyResources(this.groupNumber5, "groupNumber5");
            this.groupNumber5.Name = "groupNumber5";
            this.groupNumber5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.groupNumber5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.groupNumber5.Properties.Mask.EditMask = resources.GetString("groupNumber5.Properties.Mask.EditMask");
            this.groupNumber5.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("groupNumber5.Properties.Mask.MaskType")));
            this.groupNumber5.Properties.MaxLength = 2;
            // 
            // groupNumber4
            // 
            resources.ApplyResources(this.groupNumber4, "groupNumber4");
            this.groupNumber4.Name = "groupNumber4";
            this.groupNumber4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.groupNumber4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.groupNumber4.Properties.Mask.EditMask = resources.GetString("groupNumber4.Properties.Mask.EditMask");
            this.groupNumber4.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("groupNumber4.Properties.Mask.MaskType")));
            this.groupNumber4.Properties.MaxLength = 2;
            // 
            // groupNumber3
            // 
            resources.ApplyResources(this.groupNumber3, "groupNumber3");
            this.groupNumber3.Name = "groupNumber3";
            this.groupNumber3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.groupNumber3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.groupNumber3.Properties.Mask.EditMask = resources.GetString("groupNumber3.Properties.Mask.EditMask");
            this.groupNumber3.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("groupNumber3.Properties.Mask.MaskType")));
            this.groupNumber3.Properties.MaxLength = 2;
            // 
            // groupNumber2
            // 
            resources.ApplyResources(this.groupNumber2, "groupNumber2");
            this.groupNumber2.Name = "groupNumber2";
            this.groupNumber2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.groupNumber2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.groupNumber2.Properties.Mask.EditMask = resources.GetString("groupNumber2.Properties.Mask.EditMask");
            this.groupNumber2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("groupNumber2.Properties.Mask.MaskType")));
            this.groupNumber2.Properties.MaxLength = 2;
            // 
            // groupNumber1
            // 
            resources.ApplyResources(this.groupNumber1, "groupNumber1");
            this.groupNumber1.Name = "groupNumber1";
            this.groupNumber1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.groupNumber1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.groupNumber1.Properties.Mask.EditMask = resources.GetString("groupNumber1.Properties.Mask.EditMask");
            this.groupNumber1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("groupNumber1.Properties.Mask.MaskType")));
            this.groupNumber1.Properties.MaxLength = 2;
            // 
            // groupName1
            // 
            resources.ApplyResources(this.groupName1, "groupName1");
            this.groupName1.Name = "groupName1";
            this.groupName1.Properties.MaxLength = 19;
            // 
            // groupName5Label
            // 
            resources.ApplyResources(this.groupName5Label, "groupName5Label");
            this.groupName5Label.Name = "groupName5Label";
            // 
            // groupName4Label
            // 
            resources.ApplyResources(this.groupName4Label, "groupName4Label");
            this.groupName4Label.Name = "groupName4Label";
            // 
            // groupName3Label
            // 
            resources.ApplyResources(this.groupName3Label, "groupName3Label");
            this.groupName3Label.Name = "groupName3Label";
            // 
            // groupName2Label
            // 
            resources.ApplyResources(this.groupName2Label, "groupName2Label");
            this.groupName2Label.Name = "groupName2Label";
            // 
            // groupName1Label
            // 
            resources.ApplyResources(this.groupName1Label, "groupName1Label");
            this.groupName1Label.Name = "groupName1Label";
            // 
            // groupNumber5Label
            // 
            resources.ApplyResources(this.groupNumber5Label, "groupNumber5Label");
            this.groupNumber5Label.Name = "groupNumber5Label";
            // 
            // groupNumber4Label
            // 
            resources.ApplyResources(this.groupNumber4Label, "groupNumber4Label");
            this.groupNumber4Label.Name = "groupNumber4Label";
            // 
            // groupNumber3Label
            // 
            resources.ApplyResources(this.groupNumber3Label, "groupNumber3Label");
            this.groupNumber3Label.Name = "groupNumber3Label";
            // 
            // groupNumber2Label
            // 
            resources.ApplyResources(this.groupNumber2Label, "groupNumber2Label");
            this.groupNumber2Label.Name = "groupNumber2Label";
            // 
            // groupNumber1Label
            // 
            resources.ApplyResources(this.groupNumber1Label, "groupNumber1Label");
            this.groupNumber1Label.Name = "groupNumber1Label";
            // 
            // checkGroup5
            // 
            resources.ApplyResources(this.checkGroup5, "checkGroup5");
            this.checkGroup5.Name = "checkGroup5";
            this.checkGroup5.Properties.Caption = resources.GetString("checkGroup5.Properties.Caption");
            // 
            // checkGroup4
            // 
            resources.ApplyResources(this.checkGroup4, "checkGroup4");
            this.checkGroup4.Name = "checkGroup4";
            this.checkGroup4.Properties.Caption = resources.GetString("checkGroup4.Properties.Caption");
            // 
            // checkGroup3
            // 
            resources.ApplyResources(this.checkGroup3, "checkGroup3");
            this.checkGroup3.Name = "checkGroup3";
            this.checkGroup3.Properties.Caption = resources.GetString("checkGroup3.Properties.Caption");
            // 
            // checkGroup2
            // 
            resources.ApplyResources(this.checkGroup2, "checkGroup2");
            this.checkGroup2.Name = "checkGroup2";
            this.checkGroup2.Properties.Caption = resources.GetString("checkGroup2.Properties.Caption");
            // 
            // checkGroup1
            // 
            resources.ApplyResources(this.checkGroup1, "checkGroup1");
            this.checkGroup1.Name = "checkGroup1";
            this.checkGroup1.Properties.Caption = resources.GetString("checkGroup1.Properties.Caption");
            // 
            // programingPagerButton
            // 
            this.programingPagerButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.programingPagerButton.Appearance.Options.UseFont = true;
            this.programingPagerButton.Image = global::MelmeRo.Properties.Resources.batfile;
            resources.ApplyResources(this.programingPagerButton, "programingPagerButton");
            this.programingPagerButton.Name = "programingPagerButton";
            this.programingPagerButton.Click += new System.EventHandler(this.ProgramingPagerButtonClick);
            // 
            // configurationBindingSource
            // 
            this.configurationBindingSource.DataSource = typeof(MelmeRo.Data.Configuration);
            // 
            // ProgramPagerPrograming
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.programingPagerButton);
            this.Controls.Add(this.groupsControl);
            this.Controls.Add(this.generalControl);
            this.Name = "ProgramPagerPrograming";
            this.VisibleChanged += new System.EventHandler(this.ProgramPagerProgramingVisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.generalControl)).EndInit();
            this.generalControl.ResumeLayout(false);
            this.generalControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.allPager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsControl)).EndInit();
            this.groupsControl.ResumeLayout(false);
            this.groupsControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupName5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupName4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupName3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupNumber5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupNumber4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupNumber3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupNumber2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupNumber1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupName1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroup5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroup4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroup3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroup2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configurationBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private GroupControl generalControl;
        private TextEdit allPager;
        private TextEdit pageNumber;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private GroupControl groupsControl;
        private LabelControl groupName1Label;
        private LabelControl groupNumber5Label;
        private LabelControl groupNumber4Label;
        private LabelControl groupNumber3Label;
        private LabelControl groupNumber2Label;
        private LabelControl groupNumber1Label;
        private CheckEdit checkGroup5;
        private CheckEdit checkGroup4;
        private CheckEdit checkGroup3;
        private CheckEdit checkGroup2;
        private CheckEdit checkGroup1;
        private TextEdit groupName5;
        private TextEdit groupName4;
        private TextEdit groupName3;
        private TextEdit groupName2;
        private TextEdit groupNumber5;
        private TextEdit groupNumber4;
        private TextEdit groupNumber3;
        private TextEdit groupNumber2;
        private TextEdit groupNumber1;
        private TextEdit groupName1;
        private LabelControl groupName5Label;
        private LabelControl groupName4Label;
        private LabelControl groupName3Label;
        private LabelControl groupName2Label;
        private SimpleButton programingPagerButton;
        private BindingSource configurationBindingSource;
    }
}
