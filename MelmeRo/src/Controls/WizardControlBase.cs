/*
 * Base user control whose subclasses call OnPerformOperation to raise PerformOperation with
 * themselves as sender.
 */
using System;

using DevExpress.XtraEditors;

namespace MelmeRo.Controls
{
    public class WizardControlBase : XtraUserControl
    {
        public event EventHandler PerformOperation;

        protected virtual void OnPerformOperation()
        {
            // With no subscribers the event is null, so nothing is raised.
            if (PerformOperation != null)
                PerformOperation(this, EventArgs.Empty);
        }
    }
}
