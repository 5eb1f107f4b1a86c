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
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = false, BackgroundColor = SystemColors.Window,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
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
            Grid.CellContentClick += (s, e) => (mainView as ColumnView)?.ToggleCheck(e.RowIndex, e.ColumnIndex);
            Grid.CellPainting += (s, e) => (mainView as ColumnView)?.PaintPreview(e);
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

    public partial class ColumnView : BaseView
    {
        int updates;
        public ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        DataGridView Grid => GridControl?.MainView == this ? GridControl.Grid : null;
        List<object> Rows => GridControl?.Rows ?? new List<object>();

        public int FocusedRowHandle
        {
            get => Grid?.CurrentRow == null ? -1 : Grid.CurrentRow.Index;
            set { if (Grid != null && value >= 0 && value < Grid.Rows.Count && Grid.Columns.Count > 0) Grid.CurrentCell = Grid.Rows[value].Cells[0]; }
        }

        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < Rows.Count ? Rows[rowHandle] : null;
        /// <summary>The checked rows in CheckBoxRowSelect mode, else the selected ones.</summary>
        public int[] GetSelectedRows()
        {
            if (CheckSelect) return Enumerable.Range(0, Rows.Count).Where(i => checkedRows.Contains(Rows[i])).ToArray();
            return Grid == null ? new int[0] : Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        readonly HashSet<object> checkedRows = new HashSet<object>();
        bool CheckSelect => OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;

        internal void ToggleCheck(int rowHandle, int columnIndex)
        {
            if (Grid == null || rowHandle < 0 || columnIndex < 0 || Grid.Columns[columnIndex].Tag != null) return;
            var row = Rows[rowHandle];
            if (!checkedRows.Remove(row)) checkedRows.Add(row);
            Grid.Rows[rowHandle].Cells[columnIndex].Value = checkedRows.Contains(row);
        }
        public void RefreshData() => GridControl?.RefreshDataSource();
        public void RefreshRow(int rowHandle) { if (Grid != null && rowHandle >= 0 && rowHandle < Grid.Rows.Count) FillRow(Grid.Rows[rowHandle], Rows[rowHandle]); }
        public void LayoutChanged() => Fill();
        public void BeginUpdate() => updates++;
        public void EndUpdate() { if (updates > 0) updates--; Fill(); }

        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
        internal void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);

        /// <summary>The text shown under a row (the preview), or null.</summary>
        protected virtual string PreviewText(object row) => null;
        const int PreviewHeight = 32;

        /// <summary>Paints a cell, then its part of the row's preview text, which runs under all cells.</summary>
        internal void PaintPreview(DataGridViewCellPaintingEventArgs e)
        {
            var text = e.RowIndex < 0 ? null : PreviewText(GetRow(e.RowIndex));
            if (text == null) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            var left = Grid.GetCellDisplayRectangle(0, e.RowIndex, false).Left;
            var area = new RectangleF(left + 4, e.CellBounds.Bottom - PreviewHeight, Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) - 8, PreviewHeight - 2);
            var state = e.Graphics.Save();
            e.Graphics.SetClip(e.CellBounds);
            using (var brush = new SolidBrush((e.State & DataGridViewElementStates.Selected) != 0 ? SystemColors.HighlightText : SystemColors.GrayText))
                e.Graphics.DrawString(text, Grid.Font, brush, area);
            e.Graphics.Restore(state);
            e.Handled = true;
        }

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
            if (CheckSelect) grid.Columns.Add(new DataGridViewCheckBoxColumn { Width = 30, HeaderText = "", AutoSizeMode = DataGridViewAutoSizeColumnMode.None });
            foreach (var c in VisibleColumns)
            {
                DataGridViewColumn column = c.ColumnEdit is RepositoryItemPictureEdit ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom }
                    : c.ColumnEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                column.HeaderText = c.Caption ?? c.FieldName;
                column.Width = c.Width;
                column.FillWeight = Math.Max(1, c.Width);
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.Tag = c;
                grid.Columns.Add(column);
            }
            grid.Rows.Clear();
            if (grid.Columns.Count == 0) return;
            var rows = Rows;
            for (var i = 0; i < rows.Count; i++)
            {
                var gridRow = grid.Rows[grid.Rows.Add()];
                FillRow(gridRow, rows[i]);
                if (PreviewText(rows[i]) != null)
                {
                    gridRow.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(0, 0, 0, PreviewHeight);
                    gridRow.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                    gridRow.Height += PreviewHeight;
                }
            }
            FocusedRowHandle = Math.Min(current, grid.Rows.Count - 1);
        }

        void FillRow(DataGridViewRow gridRow, object row)
        {
            foreach (DataGridViewCell cell in gridRow.Cells)
            {
                var column = (GridColumn)cell.OwningColumn.Tag;
                if (column == null) { cell.Value = checkedRows.Contains(row); continue; }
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
    public partial class GridView : ColumnView
    {
        public GridView() { }
        public GridView(IContainer container) { container?.Add(this); }

        /// <summary>With ShowPreview, the PreviewFieldName value as plain text.</summary>
        protected override string PreviewText(object row)
        {
            if (!OptionsView.ShowPreview || string.IsNullOrEmpty(PreviewFieldName) || row == null) return null;
            return Utils.Html.ToPlainText(Convert.ToString(RepositoryItemListEdit.Member(row, PreviewFieldName)));
        }
    }
}
