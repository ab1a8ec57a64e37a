// Part of the stand-in for the DevExpress WinForms controls: DevExpress.XtraEditors and its
// Controls, Mask and Repository namespaces, as thin subclasses of the WinForms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

    public class XtraForm : Form { }

    public class XtraUserControl : UserControl
    {
        public LookAndFeelSettings LookAndFeel { get; } = new LookAndFeelSettings();
    }

    /// <summary>Style only: the skin name is held, not used.</summary>
    public class LookAndFeelSettings
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>NoBorder draws none; every other style a single line.</summary>
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder
                    ? System.Windows.Forms.BorderStyle.None
                    : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A GroupBox whose Text is its caption.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A Label that sizes itself to its text unless AutoSize is turned off.</summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A button that, on click, opens its DropDownControl's items as a context menu.</summary>
    public class DropDownButton : SimpleButton
    {
        private ContextMenuStrip menu;

        public DXPopupMenu DropDownControl { get; set; }

        public bool ShowArrowButton { get; set; } = true;

        /// <summary>
        /// Any click on this button opens the menu, and ShowArrowButton is ignored. In DevExpress,
        /// clicking the main part of a DropDownButton only raises Click, and the arrow part opens
        /// the drop-down, unless ActAsDropDown is set.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (DropDownControl == null)
                return;

            if (menu == null)
                menu = new ContextMenuStrip();
            while (menu.Items.Count > 0)
                menu.Items[0].Dispose();
            foreach (DXMenuItem item in DropDownControl.Items)
            {
                DXMenuItem target = item;
                menu.Items.Add(item.Caption, null, delegate { target.PerformClick(); });
            }
            menu.Show(this, new Point(0, Height));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && menu != null)
                menu.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A TextBox with an error mark (ErrorText) and EditValueChanged, raised with TextChanged.</summary>
    public class BaseEdit : TextBox, ISupportInitialize
    {
        private ErrorProvider errors;
        private string errorText = string.Empty;

        public event EventHandler EditValueChanged;

        /// <summary>Shows an error mark beside the editor; null or empty clears it (reads back as "").</summary>
        public string ErrorText
        {
            get { return errorText; }
            set
            {
                errorText = value ?? string.Empty;
                if (errors == null && errorText.Length == 0)
                    return;
                if (errors == null)
                    errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                errors.SetError(this, errorText);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && errors != null)
                errors.Dispose();
            base.Dispose(disposing);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        /// <summary>Properties.MaxLength limits the text (0: no limit).</summary>
        public RepositoryItemTextEdit Properties { get; }
    }

    /// <summary>A CheckBox whose Properties.Caption is its Text.</summary>
    public class CheckEdit : CheckBox, ISupportInitialize
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A ComboBox whose Properties.Items are its Items.</summary>
    public class ComboBoxEdit : ComboBox, ISupportInitialize
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum ButtonPredefines
    {
        Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Combo,
        SpinUp, SpinDown, SpinRight, SpinLeft, Ellipsis, Delete, DropDown, Search, Clear, Separator
    }

    /// <summary>Style only: a combo's button kind, held.</summary>
    public class EditorButton
    {
        public EditorButton() { }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Simple, Regular, RegEx, Numeric, DateTime, DateTimeAdvancingCaret, Custom }

    /// <summary>Style only: the mask is held, not enforced.</summary>
    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor (its Properties) or of a grid column's editor.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextBox owner;
        private int maxLength;

        public RepositoryItemTextEdit() { }

        internal RepositoryItemTextEdit(TextBox owner)
        {
            this.owner = owner;
        }

        public int MaxLength
        {
            get { return maxLength; }
            set
            {
                maxLength = value;
                if (owner != null)
                    owner.MaxLength = value > 0 ? value : 32767;
            }
        }

        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
    }

    /// <summary>In a grid column's ColumnEdit: the column shows links, and a click raises Click.</summary>
    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
        public event EventHandler Click;

        /// <summary>Raises Click with this item as sender (what clicking a link in the grid does).</summary>
        public void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckBox owner;
        private string caption;

        public RepositoryItemCheckEdit() { }

        internal RepositoryItemCheckEdit(CheckBox owner)
        {
            this.owner = owner;
        }

        public string Caption
        {
            get { return owner != null ? owner.Text : caption; }
            set
            {
                caption = value;
                if (owner != null)
                    owner.Text = value;
            }
        }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        private readonly ComboBox owner;
        private TextEditStyles textEditStyle;

        internal RepositoryItemComboBox(ComboBox owner)
        {
            this.owner = owner;
        }

        public ComboBox.ObjectCollection Items
        {
            get { return owner.Items; }
        }

        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        /// <summary>Standard lets the text be typed; the others make a drop-down list.</summary>
        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set
            {
                textEditStyle = value;
                owner.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }
    }
}
