// Part of the stand-in for the DevExpress WinForms controls: DevExpress.XtraGrid and its Columns
// and Views namespaces. GridControl hosts a read-only DataGridView that shows the MainView's columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    /// <summary>
    /// Hosts a read-only DataGridView filled from DataSource (a list, or a BindingSource that it
    /// re-reads whenever that raises ListChanged); each row keeps its object for GetRow.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        /// <summary>The row handle that means "no row".</summary>
        public const int InvalidRowHandle = int.MinValue;

        private readonly DataGridView table;
        private object dataSource;
        private BaseView mainView;
        private bool initializing;

        public GridControl()
        {
            // The grid is always read-only here, whatever the column options say. In DevExpress, a
            // GridView lets cells be edited in place by default.
            table = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                ReadOnly = true,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                BackgroundColor = SystemColors.Window,
            };
            table.CellClick += OnCellClick;
            table.CellMouseClick += OnCellMouseClick;
            Controls.Add(table);
        }

        /// <summary>The DataGridView that shows the rows.</summary>
        internal DataGridView Table
        {
            get { return table; }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                IBindingList old = dataSource as IBindingList;
                if (old != null)
                    old.ListChanged -= OnListChanged;
                dataSource = value;
                IBindingList list = value as IBindingList;
                if (list != null)
                    list.ListChanged += OnListChanged;
                FillRows(FocusedIndex);
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                    value.GridControl = this;
                SyncColumns();
            }
        }

        /// <summary>Opens on a right click on a row, after that row is focused.</summary>
        public new ContextMenuStrip ContextMenuStrip { get; set; }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();

        /// <summary>Rebuilds the table's columns from the MainView's visible GridColumns.</summary>
        internal void SyncColumns()
        {
            if (initializing)
                return;
            int focused = FocusedIndex;
            table.Columns.Clear();
            GridView view = mainView as GridView;
            if (view == null)
                return;

            IEnumerable<GridColumn> shown = view.Columns
                .Where(c => c.Visible && c.VisibleIndex >= 0)
                .OrderBy(c => c.VisibleIndex);
            foreach (GridColumn column in shown)
            {
                DataGridViewColumn target = column.ColumnEdit is RepositoryItemHyperLinkEdit
                    ? new DataGridViewLinkColumn()
                    : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                target.Name = column.Name;
                target.HeaderText = column.Caption;
                target.FillWeight = Math.Max(column.Width, 1);
                // Headers never sort here, so SortMode and OptionsColumn.AllowSort have no effect.
                // In DevExpress, clicking a column header sorts by that column by default.
                target.SortMode = DataGridViewColumnSortMode.NotSortable;
                target.Tag = column;
                table.Columns.Add(target);
            }

            FillRows(focused);
        }

        /// <summary>The focused row's index, or InvalidRowHandle.</summary>
        internal int FocusedIndex
        {
            get { return table.CurrentRow != null ? table.CurrentRow.Index : InvalidRowHandle; }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            FillRows(FocusedIndex);
        }

        /// <summary>Re-reads every row from DataSource, then focuses the row at that index (or the nearest).</summary>
        private void FillRows(int focused)
        {
            if (initializing)
                return;
            table.Rows.Clear();
            IEnumerable items = dataSource is IListSource ? ((IListSource)dataSource).GetList() : dataSource as IEnumerable;
            if (items == null || table.Columns.Count == 0)
                return;
            foreach (object item in items)
            {
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                object[] values = new object[table.Columns.Count];
                for (int i = 0; i < values.Length; i++)
                {
                    PropertyDescriptor property = properties.Find(((GridColumn)table.Columns[i].Tag).FieldName, true);
                    values[i] = property != null ? property.GetValue(item) : null;
                }
                table.Rows[table.Rows.Add(values)].Tag = item;
            }
            if (table.Rows.Count > 0)
                FocusRow(Math.Max(0, Math.Min(focused, table.Rows.Count - 1)));
        }

        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            GridColumn column = table.Columns[e.ColumnIndex].Tag as GridColumn;
            RepositoryItemHyperLinkEdit link = column != null ? column.ColumnEdit as RepositoryItemHyperLinkEdit : null;
            if (link == null)
                return;
            FocusRow(e.RowIndex);
            // Raised after the mouse event ends, as the handler may open dialogs and reload the rows.
            BeginInvoke((Action)link.PerformClick);
        }

        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The menu opens only for a right click on a row cell. The inherited
            // Control.ContextMenuStrip that this property hides would open on a right click
            // anywhere on the control.
            if (e.Button != MouseButtons.Right || e.RowIndex < 0 || ContextMenuStrip == null)
                return;
            FocusRow(e.RowIndex);
            ContextMenuStrip.Show(table, table.PointToClient(Control.MousePosition));
        }

        internal void FocusRow(int index)
        {
            if (index < 0 || index >= table.Rows.Count)
            {
                table.CurrentCell = null;
                table.ClearSelection();
                return;
            }
            foreach (DataGridViewColumn column in table.Columns)
            {
                if (column.Visible)
                {
                    table.CurrentCell = table.Rows[index].Cells[column.Index];
                    break;
                }
            }
            table.Rows[index].Selected = true;
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            SyncColumns();
        }
    }

    /// <summary>Style only.</summary>
    public class EmbeddedNavigator
    {
        public AnchorStyles Anchor { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public ImeMode ImeMode { get; set; }
        public string Name { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// A column of a GridView: shown when Visible and VisibleIndex is not negative, in the order of
    /// VisibleIndex (then of Columns); Width is its share of the grid's width.
    /// </summary>
    public class GridColumn
    {
        private string caption = string.Empty;
        private string fieldName = string.Empty;
        private string name = string.Empty;
        /// <summary>
        /// A new column starts visible at index 0 in this stub. In DevExpress, a GridColumn created
        /// in code stays hidden (VisibleIndex -1) until it is made visible.
        /// </summary>
        private bool visible = true;
        private int visibleIndex;
        private int width = 75;
        private RepositoryItem columnEdit;

        internal GridView View { get; set; }

        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value; Changed(); } }
        public string Name { get { return name; } set { name = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }

        /// <summary>A RepositoryItemHyperLinkEdit here makes the column show links.</summary>
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }

        public ColumnSortMode SortMode { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        private void Changed()
        {
            if (View != null)
                View.ColumnsChanged();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        /// <summary>The column bound to that field, or null.</summary>
        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
                Items.Add(Attach(column));
            view.ColumnsChanged();
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, Attach(item));
            view.ColumnsChanged();
        }

        protected override void SetItem(int index, GridColumn item)
        {
            base.SetItem(index, Attach(item));
            view.ColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.ColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this)
                column.View = null;
            base.ClearItems();
            view.ColumnsChanged();
        }

        private GridColumn Attach(GridColumn column)
        {
            column.View = view;
            return column;
        }
    }

    /// <summary>Style only.</summary>
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public GridControl GridControl { get; set; }

        public virtual void BeginInit() { }

        public virtual void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    /// <summary>
    /// Shows its Columns over the grid's DataSource when it is the grid's MainView. Row handles
    /// are row indexes of the grid.
    /// </summary>
    public class GridView : BaseView
    {
        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }

        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public OptionsCustomization OptionsCustomization { get; } = new OptionsCustomization();
        public OptionsSelection OptionsSelection { get; } = new OptionsSelection();
        public OptionsView OptionsView { get; } = new OptionsView();

        private DataGridView Table
        {
            get { return GridControl != null && GridControl.MainView == this ? GridControl.Table : null; }
        }

        public int RowCount
        {
            get { return Table != null ? Table.Rows.Count : 0; }
        }

        /// <summary>The focused row's index, or GridControl.InvalidRowHandle when none.</summary>
        public int FocusedRowHandle
        {
            get { return Table != null ? GridControl.FocusedIndex : GridControl.InvalidRowHandle; }
            set
            {
                if (Table != null)
                    GridControl.FocusRow(value);
            }
        }

        /// <summary>The object shown in that row, or null.</summary>
        public object GetRow(int rowHandle)
        {
            DataGridView table = Table;
            if (table == null || rowHandle < 0 || rowHandle >= table.Rows.Count)
                return null;
            return table.Rows[rowHandle].Tag;
        }

        internal void ColumnsChanged()
        {
            if (GridControl != null && GridControl.MainView == this)
                GridControl.SyncColumns();
        }

        public override void EndInit()
        {
            ColumnsChanged();
        }
    }

    /// <summary>Style only.</summary>
    public class OptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>Style only.</summary>
    public class OptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }

    /// <summary>Style only.</summary>
    public class OptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }
}
