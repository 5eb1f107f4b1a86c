// Stand-in for DevExpress (DevExpress.XtraGrid), written from this program's calls: one DataGridView that
// shows the rows of DataSource through the main view's visible columns (dotted field names allowed,
// unbound columns through CustomUnboundColumnData). A row handle is the row's index in the data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : List<GridLevelNode> { }

    public class GridControl : Control, ISupportInitialize
    {
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = false, BackgroundColor = SystemColors.Window
        };
        object dataSource;
        BaseView mainView;
        int updates;
        bool initializing;
        internal List<object> Rows = new List<object>();

        public GridControl()
        {
            Controls.Add(Grid);
            Grid.CellMouseDown += (s, e) => { if (e.RowIndex >= 0 && e.Button == MouseButtons.Right) Grid.CurrentCell = Grid.Rows[e.RowIndex].Cells[Math.Max(e.ColumnIndex, 0)]; };
            Grid.Click += (s, e) => { OnClick(e); (mainView as ColumnView)?.RaiseClick(); };
            Grid.DoubleClick += (s, e) => { OnDoubleClick(e); (mainView as ColumnView)?.RaiseDoubleClick(); };
            Grid.MouseMove += (s, e) => OnMouseMove(e);
            Grid.DragEnter += (s, e) => OnDragEnter(e);
            Grid.DragDrop += (s, e) => OnDragDrop(e);
        }

        public override bool AllowDrop { get => base.AllowDrop; set { base.AllowDrop = value; Grid.AllowDrop = value; } }
        public override ContextMenuStrip ContextMenuStrip { get => base.ContextMenuStrip; set { base.ContextMenuStrip = value; Grid.ContextMenuStrip = value; } }
        public object DataSource { get => dataSource; set { dataSource = value; RefreshDataSource(); } }
        public BaseView MainView { get => mainView; set { mainView = value; if (value != null) value.GridControl = this; RefreshDataSource(); } }
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }

        public void BeginUpdate() => updates++;
        public void EndUpdate() { if (updates > 0) updates--; RefreshDataSource(); }
        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; RefreshDataSource(); }

        /// <summary>Reads the bound list again and redraws the rows.</summary>
        public void RefreshDataSource()
        {
            if (initializing || updates > 0) return;
            var source = dataSource is BindingSource b ? b.List : dataSource;
            Rows = source is IEnumerable e && !(source is string) ? e.Cast<object>().ToList() : new List<object>();
            (mainView as ColumnView)?.Fill();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public Utils.DefaultBoolean Printable { get; set; }
    }

    public class GridColumn : Component
    {
        bool visible;
        int visibleIndex = -1;
        internal ColumnView View;

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public Utils.AppearanceObject AppearanceCell { get; } = new Utils.AppearanceObject();
        public string ToolTip { get; set; }

        public bool Visible
        {
            get => visible;
            set { visible = value; if (value && visibleIndex < 0) visibleIndex = View?.Columns.Count(c => c.visibleIndex >= 0) ?? 0; if (!value) visibleIndex = -1; }
        }

        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; } }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnDataEventArgs : EventArgs
    {
        public GridColumn Column { get; internal set; }
        public bool IsGetData { get; internal set; }
        public bool IsSetData { get; internal set; }
        public object Row { get; internal set; }
        public int ListSourceRowIndex { get; internal set; }
        public object Value { get; set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public new void Add(GridColumn column) { column.View = view; base.Add(column); }
        public new void AddRange(IEnumerable<GridColumn> columns) { foreach (var c in columns) Add(c); }
    }

    public class ColumnView : BaseView
    {
        int updates;
        public ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        DataGridView Grid => GridControl?.Grid;
        List<object> Rows => GridControl?.Rows ?? new List<object>();

        public int FocusedRowHandle
        {
            get => Grid?.CurrentRow == null ? -1 : Grid.CurrentRow.Index;
            set { if (Grid != null && value >= 0 && value < Grid.Rows.Count && Grid.Columns.Count > 0) Grid.CurrentCell = Grid.Rows[value].Cells[0]; }
        }

        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < Rows.Count ? Rows[rowHandle] : null;
        public int[] GetSelectedRows() => Grid == null ? new int[0] : Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        public void RefreshData() => GridControl?.RefreshDataSource();
        public void RefreshRow(int rowHandle) { if (Grid != null && rowHandle >= 0 && rowHandle < Grid.Rows.Count) FillRow(Grid.Rows[rowHandle], Rows[rowHandle]); }
        public void LayoutChanged() => Fill();
        public void BeginUpdate() => updates++;
        public void EndUpdate() { if (updates > 0) updates--; Fill(); }

        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
        internal void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);

        internal List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        /// <summary>The value of a cell: the dotted field path of the row, or what CustomUnboundColumnData gives.</summary>
        object CellValue(object row, int index, GridColumn column)
        {
            if (column.UnboundType != UnboundColumnType.Bound)
            {
                var e = new CustomColumnDataEventArgs { Column = column, IsGetData = true, Row = row, ListSourceRowIndex = index };
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            return RepositoryItemListEdit.Member(row, column.FieldName);
        }

        internal void Fill()
        {
            var grid = Grid;
            if (grid == null || updates > 0) return;
            var current = FocusedRowHandle;
            grid.Columns.Clear();
            foreach (var c in VisibleColumns)
            {
                DataGridViewColumn column = c.ColumnEdit is RepositoryItemPictureEdit ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom }
                    : c.ColumnEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                column.HeaderText = c.Caption ?? c.FieldName;
                column.Width = c.Width;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.Tag = c;
                grid.Columns.Add(column);
            }
            grid.Rows.Clear();
            if (grid.Columns.Count == 0) return;
            var rows = Rows;
            for (var i = 0; i < rows.Count; i++)
                FillRow(grid.Rows[grid.Rows.Add()], rows[i]);
            FocusedRowHandle = Math.Min(current, grid.Rows.Count - 1);
        }

        void FillRow(DataGridViewRow gridRow, object row)
        {
            foreach (DataGridViewCell cell in gridRow.Cells)
            {
                var column = (GridColumn)cell.OwningColumn.Tag;
                var value = CellValue(row, gridRow.Index, column);
                if (column.ColumnEdit is RepositoryItemListEdit list && list.DataSource != null)
                    value = list.TextOf(list.GetDataSourceRowByKeyValue(value));
                cell.Value = cell is DataGridViewImageCell ? value as Image : cell is DataGridViewCheckBoxCell ? value is bool b && b : (object)Convert.ToString(value);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(IContainer container) { container?.Add(this); }
    }
}
