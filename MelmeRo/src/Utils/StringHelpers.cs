namespace MelmeRo.Utils
{
    using System;
    using System.Linq;
    using DevExpress.XtraEditors;
    using System.Windows.Forms;

    /// <summary>
    /// Helper class for string manipulations
    /// </summary>
    internal static class StringHelpers
    {
        /// <summary>
        /// Formats string values for a print option
        /// </summary>
        /// <param name="from">Alert mode</param>
        /// <returns>String representation of the provided alert</returns>
        internal static string FormatAlertMode(string from)
        {
            if (string.IsNullOrEmpty(from))
            {
                return string.Empty;
            }

            // The control character is put in front only when there is text, so an empty mode adds
            // nothing.
            return "\x0C" + from;
        }

        /// <summary>
        /// Prepares string for writing by triming leading/trailing spaces
        /// and substituting commas
        /// </summary>
        /// <param name="from">Text data</param>
        /// <returns>String prepared for saving</returns>
        internal static string CleanupString(this string from)
        {
            if (string.IsNullOrEmpty(from))
            {
                // Null and empty input come back unchanged, so callers must still handle null.
                return from;
            }

            // Commas become spaces after trimming, so " a,b " becomes "a b".
            return from.Trim().Replace(',', ' ');
        }

        /// <summary>
        /// Prepares TextEdit control for saving
        /// </summary>
        internal static void CleanupTextControl(TextEdit editor)
        {
            if (editor != null && !string.IsNullOrEmpty(editor.Text))
            {
                // Empty text is left alone, so only non-empty editor text is rewritten.
                editor.Text = StringHelpers.CleanupString(editor.Text);
            }
        }
    }
}
