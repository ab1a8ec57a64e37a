// Part of the stand-in for the DevExpress WinForms controls: DevExpress.Utils and DevExpress.Utils.Menu.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum DefaultBoolean { True, False, Default }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    /// <summary>Style only: the values are held, not drawn.</summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>A menu item: its click handler gets the item as sender.</summary>
    public class DXMenuItem
    {
        public DXMenuItem() { }

        public DXMenuItem(string caption, EventHandler click)
        {
            Caption = caption;
            if (click != null)
                Click += click;
        }

        public string Caption { get; set; }
        public object Tag { get; set; }
        public event EventHandler Click;

        /// <summary>Raises Click with this item as sender (what choosing it in the menu does).</summary>
        public void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The menu that a DropDownButton opens.</summary>
    public class DXPopupMenu
    {
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
    }
}
