using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MelmeRo.Controls
{
    /// <summary>
    /// First page of programming a device: tells the user to connect the device, offers the
    /// "required page cancel" choice, and the Program button starts the operation
    /// (PerformOperation).
    /// </summary>
    internal sealed class DeviceProgramWizardControl : WizardControlBase
    {
        #region Fields

        private IContainer components;
        private LabelControl _InstructionLabel;
        private CheckEdit _RequiredPageCancel;
        private SimpleButton ProgramButton;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceProgramWizardControl"/> class.
        /// </summary>
        public DeviceProgramWizardControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets a value indicating whether the user asked that a page be cancelled on the device
        /// (cancel acknowledge).
        /// </summary>
        public bool RequiredPageCancel
        {
            get { return this._RequiredPageCancel.Checked; }
        }

        /// <summary>
        /// Sets whether the "required page cancel" check box shows.
        /// </summary>
        public bool CanackenCheckBoxVisible
        {
            set { this._RequiredPageCancel.Visible = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Makes the Program button the control that has, or will get, the focus.
        /// </summary>
        public void GainFocus()
        {
            this.ActiveControl = this.ProgramButton;
            this.ProgramButton.Focus();
        }

        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DeviceProgramWizardControl));
            this._InstructionLabel = new LabelControl();
            this._RequiredPageCancel = new CheckEdit();
            this.ProgramButton = new SimpleButton();
            ((ISupportInitialize)this._RequiredPageCancel).BeginInit();
            this.SuspendLayout();
            // 
            // _InstructionLabel
            // 
            resources.ApplyResources(this._InstructionLabel, "_InstructionLabel");
            this._InstructionLabel.Name = "_InstructionLabel";
            // 
            // _RequiredPageCancel
            // 
            resources.ApplyResources(this._RequiredPageCancel, "_RequiredPageCancel");
            this._RequiredPageCancel.Name = "_RequiredPageCancel";
            this._RequiredPageCancel.Properties.Caption = resources.GetString("_RequiredPageCancel.Properties.Caption");
            // 
            // ProgramButton
            // 
            resources.ApplyResources(this.ProgramButton, "ProgramButton");
            this.ProgramButton.Name = "ProgramButton";
            this.ProgramButton.Click += new EventHandler(this.OnProgramButtonClick);
            // 
            // DeviceProgramWizardControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ProgramButton);
            this.Controls.Add(this._RequiredPageCancel);
            this.Controls.Add(this._InstructionLabel);
            this.Name = "DeviceProgramWizardControl";
            ((ISupportInitialize)this._RequiredPageCancel).EndInit();
            this.ResumeLayout(false);
        }

        private void OnProgramButtonClick(object sender, EventArgs e)
        {
            this.OnPerformOperation();
        }

        #endregion
    }
}
