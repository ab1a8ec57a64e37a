using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MelmeRo.Data;

namespace MelmeRo.Controls
{
    /// <summary>
    /// Drop-down list of the alert modes, shown by their labels. SelectedValue binds to an
    /// AlertMode property.
    /// </summary>
    public class ModeComboBox : ComboBoxEdit
    {
        #region Fields

        /// <summary>
        /// True while SelectedValue is set from code, so that only the user's picks raise
        /// OnAlertModeChanged.
        /// </summary>
        private bool settingValue;

        #endregion

        #region Events

        /// <summary>
        /// Raised when the user picks another mode.
        /// </summary>
        public event EventHandler<AlertModeSize> OnAlertModeChanged;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeComboBox"/> class with every alert mode.
        /// </summary>
        public ModeComboBox()
        {
            this.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // The items are the modes themselves; the list shows AlertMode.ToString(), the label.
            this.Properties.Items.AddRange(new object[]
            {
                AlertMode.Default,
                AlertMode.Vibe1,
                AlertMode.Vibe2,
                AlertMode.Vibe3,
                AlertMode.Beep1,
                AlertMode.Beep2,
                AlertMode.Beep3,
                AlertMode.VibeBeep1,
                AlertMode.VibeBeep2,
                AlertMode.VibeBeep3,
                AlertMode.LookDown
            });
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the selected mode; null when none is selected. A mode not in the list
        /// clears the selection. SelectedValueChanged reports the change to data bindings.
        /// </summary>
        [Bindable(true)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new AlertMode? SelectedValue
        {
            get
            {
                if (this.SelectedIndex < 0)
                {
                    return null;
                }

                return (AlertMode)this.SelectedItem;
            }

            set
            {
                this.settingValue = true;
                try
                {
                    this.SelectedIndex = value.HasValue ? this.Items.IndexOf(value.Value) : -1;
                }
                finally
                {
                    this.settingValue = false;
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the selected mode.
        /// </summary>
        /// <returns>
        /// The selected mode, or AlertMode.Default when none is selected.
        /// </returns>
        public AlertMode GetCode()
        {
            return this.SelectedValue ?? AlertMode.Default;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Raises SelectedIndexChanged (and with it SelectedValueChanged), then OnAlertModeChanged
        /// when the change came from the user.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);

            if (!this.settingValue && this.OnAlertModeChanged != null)
            {
                this.OnAlertModeChanged(this, new AlertModeSize { Mode = this.GetCode() });
            }
        }

        #endregion
    }
}
