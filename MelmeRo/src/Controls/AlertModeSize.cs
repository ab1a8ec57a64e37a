using System;

namespace MelmeRo.Controls
{
    /// <summary>
    /// Eventos do campo AlertModeSize
    /// </summary>
    public class AlertModeSize : EventArgs
    {
        /// <summary>
        /// Modo de Alerta
        /// </summary>
        public Data.AlertMode Mode { get; set; }
    }
}
