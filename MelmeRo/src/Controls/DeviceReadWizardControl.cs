using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MelmeRo.Controls
{
    /// <summary>
    /// First page of reading a device: tells the user to connect the device, and the Read button
    /// starts the operation (PerformOperation).
    /// </summary>
    internal sealed class DeviceReadWizardControl : WizardControlBase
    {
        #region Fields

        private IContainer components;
        private LabelControl _InstructionLabel;
        private SimpleButton ReadButton;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceReadWizardControl"/> class.
        /// </summary>
        public DeviceReadWizardControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Makes the Read button the control that has, or will get, the focus.
        /// </summary>
        public void GainFocus()
        {
            this.ActiveControl = this.ReadButton;
            this.ReadButton.Focus();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DeviceReadWizardControl));
            this._InstructionLabel = new LabelControl();
            this.ReadButton = new SimpleButton();
            this.SuspendLayout();
            // 
            // _InstructionLabel
            // 
            resources.ApplyResources(this._InstructionLabel, "_InstructionLabel");
            this._InstructionLabel.Name = "_InstructionLabel";
            // 
            // ReadButton
            // 
            resources.ApplyResources(this.ReadButton, "ReadButton");
            this.ReadButton.Name = "ReadButton";
            this.ReadButton.Click += new EventHandler(this.OnReadButtonClick);
            // 
            // DeviceReadWizardControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ReadButton);
            this.Controls.Add(this._InstructionLabel);
            this.Name = "DeviceReadWizardControl";
            this.ResumeLayout(false);
        }

        private void OnReadButtonClick(object sender, EventArgs e)
        {
            this.OnPerformOperation();
        }

        #endregion
    }
}
