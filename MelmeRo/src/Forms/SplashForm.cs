/*
 * Builds a borderless, captionless splash window that stays out of the taskbar, is centred on the
 * screen and holds one picture box showing the Splash image from the project resources.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace MelmeRo.Forms
{
    /// <summary>
    /// Borderless start picture, centred on the screen. MainForm shows it modally while loading
    /// and closes it from a timer.
    /// </summary>
    internal sealed class SplashForm : Form
    {
        #region Fields

        private IContainer components;
        private PictureBox _SplashPicture;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SplashForm"/> class.
        /// </summary>
        public SplashForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call releases the designer container; the base call then
            // frees the window and its picture box.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Layout stays suspended while the resource-driven sizes and positions are applied.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SplashForm));
            this._SplashPicture = new PictureBox();
            ((ISupportInitialize)this._SplashPicture).BeginInit();
            this.SuspendLayout();
            // 
            // _SplashPicture
            // 
            resources.ApplyResources(this._SplashPicture, "_SplashPicture");
            this._SplashPicture.Image = MelmeRo.Properties.Resources.Splash;
            this._SplashPicture.Name = "_SplashPicture";
            this._SplashPicture.TabStop = false;
            // 
            // SplashForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this._SplashPicture);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplashForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            ((ISupportInitialize)this._SplashPicture).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
