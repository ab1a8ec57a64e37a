using System.Windows.Forms;

namespace MelmeRo.Utils
{
    internal static class MessageHelper
    {
        /// <summary>
        /// Mensagem de erro de validação.
        /// </summary>
        /// <param name="owner">Owner da janela alerta.</param>
        /// <param name="text">Texto da mensagem de erro.</param>
        internal static bool ShowMessageError(IWin32Window owner, string text)
        {
            MessageBox.Show(owner, text, Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }
}
