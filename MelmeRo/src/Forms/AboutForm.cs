/*
 * Builds a fixed-size About dialog. The designer code places a banner image, two labels and an OK
 * button, and the constructor then fills the labels with the application name and a version line.
 * OK is both the accept and the cancel button, so Enter, Escape and a click all close the dialog
 * with DialogResult.OK.
 */
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MelmeRo.Utils;

namespace MelmeRo.Forms
{
    /// <summary>
    /// About dialog: the program's name and full version.
    /// </summary>
    internal sealed class AboutForm : XtraForm
    {
        #region Fields

        private IContainer components;
        private PictureBox _BannerPicture;
        private LabelControl _ApplicationNameLabel;
        private LabelControl _VersionLabel;
        private SimpleButton OkButton;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AboutForm"/> class.
        /// </summary>
        public AboutForm()
        {
            InitializeComponent();

            this._ApplicationNameLabel.Text = MelmeRo.Properties.Resources.ApplicationName;
            // VersionLabel is a format string whose placeholder receives the version, formatted
            // for the current culture.
            this._VersionLabel.Text = string.Format(CultureInfo.CurrentCulture, MelmeRo.Properties.Resources.VersionLabel, AppHelper.GetAppVersion(true));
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutForm));
            this._BannerPicture = new PictureBox();
            this._ApplicationNameLabel = new LabelControl();
            this._VersionLabel = new LabelControl();
            this.OkButton = new SimpleButton();
            ((ISupportInitialize)this._BannerPicture).BeginInit();
            this.SuspendLayout();
            // 
            // _BannerPicture
            // 
            resources.ApplyResources(this._BannerPicture, "_BannerPicture");
            this._BannerPicture.Image = MelmeRo.Properties.Resources.InstallerBanner;
            this._BannerPicture.Name = "_BannerPicture";
            this._BannerPicture.TabStop = false;
            // 
            // _ApplicationNameLabel
            // 
            resources.ApplyResources(this._ApplicationNameLabel, "_ApplicationNameLabel");
            this._ApplicationNameLabel.Name = "_ApplicationNameLabel";
            // 
            // _VersionLabel
            // 
            resources.ApplyResources(this._VersionLabel, "_VersionLabel");
            this._VersionLabel.Name = "_VersionLabel";
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.OkButton, "OkButton");
            this.OkButton.Name = "OkButton";
            // 
            // AboutForm
            // 
            this.AcceptButton = this.OkButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.OkButton;
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this._VersionLabel);
            this.Controls.Add(this._ApplicationNameLabel);
            this.Controls.Add(this._BannerPicture);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)this._BannerPicture).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
