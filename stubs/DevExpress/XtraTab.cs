// Part of the stand-in for the DevExpress WinForms controls: DevExpress.XtraTab.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// A TabControl that remembers every page ever added to it, in order, so that a page hidden
    /// with PageVisible = false comes back at its own place.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private readonly List<XtraTabPage> allPages = new List<XtraTabPage>();
        private XtraTabPage pendingSelection;
        private bool initializing;

        public new AppearanceObject Appearance { get; } = new AppearanceObject();

        public PageAppearance AppearancePage { get; } = new PageAppearance();

        /// <summary>The selected page; one set before the pages are added is selected at EndInit.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && TabPages.Contains(value))
                {
                    SelectedTab = value;
                    pendingSelection = null;
                    ShowSelected();
                }
                else
                {
                    pendingSelection = value;
                }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            XtraTabPage page = e.Control as XtraTabPage;
            if (page == null)
                return;
            page.Owner = this;
            if (!allPages.Contains(page))
                allPages.Add(page);
        }

        internal void SetPageVisible(XtraTabPage page, bool visible)
        {
            if (initializing)
                return;
            bool shown = TabPages.Contains(page);
            if (!visible && shown)
            {
                TabPages.Remove(page);
            }
            else if (visible && !shown)
            {
                int index = 0;
                foreach (XtraTabPage other in allPages)
                {
                    if (other == page)
                        break;
                    if (TabPages.Contains(other))
                        index++;
                }
                TabPages.Insert(index, page);
            }
            ShowSelected();
        }

        /// <summary>
        /// Shows the selected page alone: Mono keeps a page hidden that takes the selected index of
        /// a removed one, since the index itself does not change.
        /// </summary>
        private void ShowSelected()
        {
            foreach (TabPage page in TabPages)
                ((Control)page).Visible = page == SelectedTab;
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            foreach (XtraTabPage page in allPages.ToArray())
            {
                if (!page.PageVisible)
                    SetPageVisible(page, false);
            }
            if (pendingSelection != null && TabPages.Contains(pendingSelection))
                SelectedTab = pendingSelection;
            pendingSelection = null;
        }
    }

    /// <summary>A TabPage that PageVisible takes out of its XtraTabControl and puts back in place.</summary>
    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        internal XtraTabControl Owner { get; set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                pageVisible = value;
                if (Owner != null)
                    Owner.SetPageVisible(this, value);
            }
        }
    }

    /// <summary>Style only.</summary>
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
    }
}
