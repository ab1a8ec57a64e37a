using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System;

namespace MelmeRo.Utils
{
    public static class LocalizationControlHelper
    {
        public static void ApplyForControls(ComponentResourceManager manager, Control control, Control excludeControl)
        {                        
            if (control != excludeControl)
                manager.ApplyResources(control, control.Name);

            foreach (Control childControl in control.Controls)
            {
                // An excluded control is skipped along with its whole subtree, not just itself.
                if (childControl != excludeControl)
                {
                    manager.ApplyResources(childControl, childControl.Name);

                    CheckEdit checkEdit = childControl as CheckEdit;
                    // CheckEdit captions live under Properties, which ApplyResources on the
                    // control does not set, so the caption is read by key and the CheckEdit's
                    // children are not visited.
                    if (checkEdit != null)                
                        checkEdit.Properties.Caption = manager.GetString(childControl.Name + ".Properties.Caption");
                    else
                        ApplyForControls(manager, childControl, excludeControl);
                }
            }
        }

        public static void ApplyLanguageForAllControlsInGroup(Control rootControl, Type resourceType, Control excludeControl)
        {
            ApplyLanguageForAllControlsInGroup(rootControl, new ComponentResourceManager(resourceType), excludeControl);
        }

        public static void ApplyLanguageForAllControlsInGroup(Control rootControl, ComponentResourceManager manager, Control excludeControl)
        {
            // The root is stored under "$this" rather than its Name; its children go through
            // ApplyForControls as the children of any other level do, so an excluded child is
            // skipped with its subtree and a CheckEdit child gets its caption.
            manager.ApplyResources(rootControl, "$this");
            ApplyForControls(manager, rootControl, excludeControl);
        }
    }
}
