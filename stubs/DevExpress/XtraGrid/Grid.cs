// Stand-in for DevExpress (DevExpress.XtraGrid), written from this program's calls: one DataGridView that
// shows the rows of DataSource through the main view's visible columns (dotted field names allowed,
// unbound columns through CustomUnboundColumnData), sorted and grouped by SortInfo/GroupCount, with
// preview lines, check-box selection and in-place editors. A data row's handle is its index in the data
// source; group rows have the handles -1, -2, ...
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.Data.Linq
{
    public enum LinqServerModeKind { Default }
}

namespace DevExpress.Export
{
    public enum ClipboardMode { Default, PlainText, Formatted }
}

namespace DevExpress.Utils.Drawing
{
    public class ObjectInfoArgs { }

    /// <summary>Draws on the paint Graphics.</summary>
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }

        public Brush GetGradientBrush(Rectangle rect, Color startColor, Color endColor, System.Drawing.Drawing2D.LinearGradientMode mode) =>
            rect.Width > 0 && rect.Height > 0 ? new System.Drawing.Drawing2D.LinearGradientBrush(rect, startColor, endColor, mode) : (Brush)new SolidBrush(startColor);

        public void FillRectangle(Brush brush, Rectangle rect) => Graphics.FillRectangle(brush, rect);
        public void DrawImage(Image image, Rectangle rect) { if (image != null) Graphics.DrawImage(image, rect); }
    }
}

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }
    public enum ColumnSortMode { Default, Value, DisplayText }

    public class GridSummaryItem { }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// The arguments are dropped, so no summary is computed or shown, while DevExpress shows
        /// column totals in the footer.
        /// </summary>
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// The arguments are dropped here too, so group rows show only the caption, the value and
        /// the row count, while DevExpress adds the group summary.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat) { }
    }

    public enum FormatConditionEnum { Equal }

    public class StyleFormatCondition
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ApplyToRow { get; set; }
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public object Value1 { get; set; }
    }

    public class ControlNavigator { public System.Windows.Forms.Padding Margin { get; set; } }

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
            Grid.CellMouseDown += (s, e) =>
            {
                if (e.RowIndex < 0 || e.Button != MouseButtons.Right) return;
                Grid.CurrentCell = Grid.Rows[e.RowIndex].Cells[Math.Max(e.ColumnIndex, 0)];
                ContextMenuStrip?.Show(Cursor.Position);
            };
            Grid.Click += (s, e) => { OnClick(e); View?.RaiseClick(); };
            Grid.DoubleClick += (s, e) => { OnDoubleClick(e); View?.RaiseDoubleClick(); };
            Grid.MouseMove += (s, e) => OnMouseMove(e);
            Grid.CellClick += (s, e) => View?.CellClick(e.RowIndex, e.ColumnIndex);
            Grid.CellPainting += (s, e) => View?.PaintCell(e);
            // A right-click on a header opens the column chooser straight away, while DevExpress
            // first shows a column menu with sorting, grouping and the chooser.
            Grid.ColumnHeaderMouseClick += (s, e) => { if (e.Button == MouseButtons.Right) View?.ShowColumnChooser(Grid.PointToScreen(e.Location)); };
            // Mono's DataGridView selects several rows on ctrl/shift-click even without MultiSelect; the current row stays alone then.
            Grid.SelectionChanged += (s, e) =>
            {
                if (Grid.MultiSelect || Grid.SelectedRows.Count < 2 || Grid.CurrentRow == null) return;
                foreach (DataGridViewRow row in Grid.SelectedRows) if (row != Grid.CurrentRow) row.Selected = false;
            };
            Grid.DragEnter += (s, e) => OnDragEnter(e);
            Grid.DragDrop += (s, e) => OnDragDrop(e);
            Xpo.XPBaseObject.Saved += ShowSaved;
        }

        void ShowSaved(Xpo.XPBaseObject saved)
        {
            var handle = Rows.IndexOf(saved);
            if (handle >= 0) View?.RefreshRow(handle);
        }

        protected override void Dispose(bool disposing)
        {
            Xpo.XPBaseObject.Saved -= ShowSaved;
            base.Dispose(disposing);
        }

        ColumnView View => mainView as ColumnView;
        public override bool AllowDrop { get => base.AllowDrop; set { base.AllowDrop = value; Grid.AllowDrop = value; } }
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is Xpo.XPCollection old) old.Changed -= CollectionChanged;
                dataSource = value;
                if (value is Xpo.XPCollection collection) collection.Changed += CollectionChanged;
                View?.ClearChecks();
                RefreshDataSource();
            }
        }

        void CollectionChanged(object sender, EventArgs e) => RefreshDataSource();
        public BaseView MainView { get => mainView; set { mainView = value; if (value != null) value.GridControl = this; RefreshDataSource(); } }
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        /// <summary>
        /// This value is only stored and no navigator is drawn, while DevExpress adds record
        /// buttons under the grid.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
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
            // A DataTable is an IListSource but not an IEnumerable, so it gives no rows here,
            // while DevExpress binds to its default view.
            Rows = source is IEnumerable e && !(source is string) ? e.Cast<object>().ToList() : new List<object>();
            View?.Fill();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean Printable { get; set; }
    }

    public class GridColumn : Component, ILayoutColumn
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
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public string ToolTip { get; set; }
        public ColumnFilterMode FilterMode { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();

        public bool Visible
        {
            get => visible;
            set { visible = value; if (value && visibleIndex < 0) visibleIndex = View?.Columns.Count(c => c.visibleIndex >= 0) ?? 0; if (!value) visibleIndex = -1; }
        }

        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; } }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DetailMode { Default, Classic, Embedded }
    public enum DrawFocusRectStyle { Default, CellFocus, RowFocus }

    public class RowHeightEventArgs : EventArgs
    {
        public RowHeightEventArgs(int rowHandle, int rowHeight) { RowHandle = rowHandle; RowHeight = rowHeight; }
        public int RowHandle { get; }
        public int RowHeight { get; set; }
    }

    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridGroupRowInfo : ObjectInfoArgs
    {
        public GridColumn Column { get; internal set; }
        public Rectangle DataBounds { get; internal set; }
        public Rectangle ButtonBounds { get; internal set; }
        public string GroupText { get; internal set; }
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

    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(GraphicsCache cache, int rowHandle, Rectangle bounds, AppearanceObject appearance, ObjectInfoArgs info)
        {
            Cache = cache; RowHandle = rowHandle; Bounds = bounds; Appearance = appearance; Info = info;
        }

        public GraphicsCache Cache { get; }
        public int RowHandle { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public ObjectInfoArgs Info { get; }
        public bool Handled { get; set; }
    }

    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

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
        /// <summary>A group row: the rows of one value of a group column.</summary>
        internal class GroupRow
        {
            public int Handle, Level;
            public GridColumn Column;
            public string Key;
            public object Value;
            public List<int> DataRows = new List<int>();
        }

        const int NoRow = int.MinValue;
        int updates;
        readonly List<GroupRow> groups = new List<GroupRow>();
        readonly HashSet<string> collapsed = new HashSet<string>();
        readonly HashSet<object> checkedRows = new HashSet<object>();
        BaseEdit editor;
        int editorRow = NoRow;
        GridColumn editorColumn;

        public ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        DataGridView Grid => GridControl?.MainView == this ? GridControl.Grid : null;
        List<object> Rows => GridControl?.Rows ?? new List<object>();
        /// <summary>
        /// A data row's handle is its index in the data source whatever the sort, while in
        /// DevExpress handles follow the displayed order and GetDataSourceRowIndex maps them back.
        /// </summary>
        static int HandleOf(DataGridViewRow row) => row.Tag is GroupRow g ? g.Handle : row.Tag is int i ? i : NoRow;
        DataGridViewRow GridRowOf(int handle) => Grid?.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => HandleOf(r) == handle);
        GroupRow GroupOf(int handle) => handle < 0 && handle != NoRow && -handle - 1 < groups.Count ? groups[-handle - 1] : null;

        public int FocusedRowHandle
        {
            get => editor != null ? editorRow : Grid?.CurrentRow == null ? NoRow : HandleOf(Grid.CurrentRow);
            set { var row = GridRowOf(value); if (row != null && Grid.Columns.Count > 0) Grid.CurrentCell = row.Cells[0]; }
        }

        public GridColumn FocusedColumn => editor != null ? editorColumn : Grid?.CurrentCell?.OwningColumn.Tag as GridColumn;

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        /// <summary>The data row of a handle; null for a group row.</summary>
        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < Rows.Count ? Rows[rowHandle] : null;

        /// <summary>The first data row of a group row; a data row's own handle.</summary>
        public int GetDataRowHandleByGroupRowHandle(int groupRowHandle) => GroupOf(groupRowHandle)?.DataRows.First() ?? groupRowHandle;

        public bool GetRowExpanded(int rowHandle) { var g = GroupOf(rowHandle); return g != null && !collapsed.Contains(g.Key); }
        public void ExpandAllGroups() { collapsed.Clear(); Fill(); }

        /// <summary>The checked rows in CheckBoxRowSelect mode, else the selected ones.</summary>
        public int[] GetSelectedRows()
        {
            if (CheckSelect) return Enumerable.Range(0, Rows.Count).Where(i => checkedRows.Contains(Rows[i])).ToArray();
            return Grid == null ? new int[0] : Grid.SelectedRows.Cast<DataGridViewRow>().Select(HandleOf).Where(h => h >= 0).OrderBy(h => h).ToArray();
        }

        internal void ClearChecks() => checkedRows.Clear();
        bool CheckSelect => OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;

        public void RefreshData() => GridControl?.RefreshDataSource();
        public void RefreshRow(int rowHandle) { var row = GridRowOf(rowHandle); if (row != null && rowHandle >= 0) FillRow(row, Rows[rowHandle]); }
        public void LayoutChanged() => Fill();
        public void BeginUpdate() => updates++;
        public void EndUpdate() { if (updates > 0) updates--; Fill(); }
        public void BeginDataUpdate() => BeginUpdate();
        public void EndDataUpdate() => EndUpdate();
        /// <summary>
        /// This value is only stored and Fill shows every row, while DevExpress hides the rows that
        /// the filter criteria reject.
        /// </summary>
        public string ActiveFilterString { get; set; }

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

        static int CompareValues(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            return a is IComparable c && a.GetType() == b.GetType() ? c.CompareTo(b) : string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        /// <summary>The data rows in SortInfo order, the first GroupCount sort columns forming the groups.</summary>
        List<int> SortedRows()
        {
            var order = Enumerable.Range(0, Rows.Count).ToList();
            var sorts = SortInfo.Where(s => s.SortOrder != ColumnSortOrder.None || SortInfo.IndexOf(s) < GroupCount).ToList();
            if (sorts.Count == 0) return order;
            // Values are compared as they are, even when a column's SortMode is DisplayText, while
            // DevExpress then sorts by the shown text.
            var values = order.ToDictionary(i => i, i => sorts.Select(s => CellValue(Rows[i], i, s.Column)).ToArray());
            order.Sort((x, y) =>
            {
                for (var k = 0; k < sorts.Count; k++)
                {
                    var c = CompareValues(values[x][k], values[y][k]);
                    if (c != 0) return sorts[k].SortOrder == ColumnSortOrder.Descending ? -c : c;
                }
                return x.CompareTo(y);
            });
            return order;
        }

        internal void Fill()
        {
            var grid = Grid;
            if (grid == null || updates > 0) return;
            CloseEditor();
            var current = FocusedRowHandle;
            grid.Columns.Clear();
            grid.MultiSelect = OptionsSelection.MultiSelect;
            // The check column's header is left empty, while DevExpress puts a check box there
            // that checks or clears every row.
            if (CheckSelect) grid.Columns.Add(new DataGridViewCheckBoxColumn { Width = 30, HeaderText = "", AutoSizeMode = DataGridViewAutoSizeColumnMode.None });
            foreach (var c in VisibleColumns)
            {
                DataGridViewColumn column = c.ColumnEdit is RepositoryItemPictureEdit ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom }
                    : c.ColumnEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                column.HeaderText = c.Caption ?? c.FieldName;
                column.Width = c.Width;
                column.FillWeight = Math.Max(1, c.Width);
                // Clicking a header does not sort here, while in DevExpress it switches the
                // column's sort order.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.Tag = c;
                grid.Columns.Add(column);
            }
            grid.Rows.Clear();
            groups.Clear();
            if (grid.Columns.Count == 0) return;
            var groupColumns = SortInfo.Take(GroupCount).Select(s => s.Column).ToList();
            var open = new GroupRow[groupColumns.Count];
            foreach (var i in SortedRows())
            {
                var row = Rows[i];
                var hidden = false;
                var key = "";
                for (var level = 0; level < groupColumns.Count; level++)
                {
                    var value = CellValue(row, i, groupColumns[level]);
                    key += "|" + Convert.ToString(value);
                    if (open[level] == null || open[level].Key != key)
                    {
                        open[level] = new GroupRow { Handle = -1 - groups.Count, Level = level, Column = groupColumns[level], Key = key, Value = value };
                        for (var deeper = level + 1; deeper < open.Length; deeper++) open[deeper] = null;
                        groups.Add(open[level]);
                        if (!hidden) grid.Rows[grid.Rows.Add()].Tag = open[level];
                    }
                    open[level].DataRows.Add(i);
                    hidden |= collapsed.Contains(key);
                }
                if (hidden) continue;
                var gridRow = grid.Rows[grid.Rows.Add()];
                gridRow.Tag = i;
                FillRow(gridRow, row);
                var preview = PreviewHeight(i);
                if (preview > 0)
                {
                    gridRow.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(0, 0, 0, preview);
                    gridRow.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                    gridRow.Height += preview;
                }
            }
            FocusedRowHandle = current;
        }

        static readonly Image NoImage = new Bitmap(1, 1);

        void FillRow(DataGridViewRow gridRow, object row)
        {
            foreach (DataGridViewCell cell in gridRow.Cells)
            {
                var column = (GridColumn)cell.OwningColumn.Tag;
                if (column == null) { cell.Value = checkedRows.Contains(row); continue; }
                var value = CellValue(row, HandleOf(gridRow), column);
                if (value is Utils.Svg.SvgImage svg) value = svg.Render();
                cell.Value = cell is DataGridViewImageCell ? value as Image ?? NoImage : cell is DataGridViewCheckBoxCell ? value is bool b && b
                    : (object)(column.ColumnEdit?.GetDisplayText(value) ?? Convert.ToString(value));
            }
        }

        /// <summary>A click on a group row opens or closes it; on a check cell it checks the row; on an editable cell it opens the cell's editor.</summary>
        internal void CellClick(int index, int columnIndex)
        {
            if (Grid == null || index < 0 || columnIndex < 0) return;
            var gridRow = Grid.Rows[index];
            // A single click anywhere on a group row opens or closes it here, while DevExpress
            // does this through the expand button or a double-click.
            if (gridRow.Tag is GroupRow group)
            {
                if (!collapsed.Remove(group.Key)) collapsed.Add(group.Key);
                Fill();
                return;
            }
            var column = Grid.Columns[columnIndex].Tag as GridColumn;
            var handle = HandleOf(gridRow);
            if (column == null)
            {
                if (!checkedRows.Remove(Rows[handle])) checkedRows.Add(Rows[handle]);
                gridRow.Cells[columnIndex].Value = checkedRows.Contains(Rows[handle]);
            }
            else if (OptionsBehavior.Editable && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly)
                ShowEditor(handle, column, Grid.GetCellDisplayRectangle(columnIndex, index, false));
        }

        void ShowEditor(int handle, GridColumn column, Rectangle bounds)
        {
            CloseEditor();
            var edit = (column.ColumnEdit ?? new RepositoryItemTextEdit()).CreateEditor();
            if (edit == null) return;
            editor = edit;
            editorRow = handle;
            editorColumn = column;
            edit.EditValue = CellValue(Rows[handle], handle, column);
            if (edit is CheckEdit check)
            {
                check.Checked = !check.Checked;
                edit.RaiseValidating();
                CloseEditor();
                return;
            }
            edit.Bounds = bounds;
            // Only this editor is closed: a click on another cell may already have opened the next one.
            edit.Validated += (s, e) => Grid.BeginInvoke(new MethodInvoker(() => { if (editor == edit) CloseEditor(); }));
            edit.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Grid.Focus(); };
            Grid.Controls.Add(edit);
            edit.Focus();
        }

        /// <summary>Writes a bound cell's edited value to its row, where its column can take it, ends the row's edit and closes the editor.</summary>
        void CloseEditor()
        {
            var edit = editor;
            if (edit == null) return;
            editor = null;
            var row = editorRow >= 0 && editorRow < Rows.Count ? Rows[editorRow] : null;
            var property = editorColumn.UnboundType == UnboundColumnType.Bound && row != null && editorColumn.FieldName?.Contains(".") == false
                ? row.GetType().GetProperty(editorColumn.FieldName) : null;
            if (property != null && property.CanWrite)
                try
                {
                    property.SetValue(row, edit.EditValue == null || property.PropertyType.IsInstanceOfType(edit.EditValue) ? edit.EditValue
                        : Convert.ChangeType(edit.EditValue, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType));
                    (row as IEditableObject)?.EndEdit();
                }
                // As in DevExpress, a value the column cannot take is not written: the cell keeps its old one.
                catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { }
            Grid?.Controls.Remove(edit);
            edit.Dispose();
            RefreshRow(editorRow);
        }

        /// <summary>The text shown under a row (the preview), or null.</summary>
        protected virtual string PreviewText(object row) => null;
        protected virtual int PreviewHeight(int rowHandle) => PreviewText(GetRow(rowHandle)) == null ? 0 : 32;
        protected virtual bool CustomDrawPreview(RowObjectCustomDrawEventArgs e) => false;
        protected virtual bool CustomDrawGroup(RowObjectCustomDrawEventArgs e) => false;

        /// <summary>Group rows and preview lines run under all cells: each cell paints its part.</summary>
        internal void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var gridRow = Grid.Rows[e.RowIndex];
            var left = Grid.GetCellDisplayRectangle(0, e.RowIndex, false).Left;
            var width = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width);
            var group = gridRow.Tag as GroupRow;
            var preview = group == null ? PreviewHeight(HandleOf(gridRow)) : 0;
            if (group == null && preview == 0) return;
            var state = e.Graphics.Save();
            if (group != null) e.PaintBackground(e.ClipBounds, false);
            else e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            e.Graphics.SetClip(e.CellBounds);
            var cache = new GraphicsCache(e.Graphics);
            var selected = (e.State & DataGridViewElementStates.Selected) != 0;
            var appearance = new AppearanceObject { Font = Grid.Font };
            if (group != null)
            {
                var bounds = new Rectangle(left, e.CellBounds.Top, width, e.CellBounds.Height);
                var info = new GridGroupRowInfo
                {
                    Column = group.Column, DataBounds = bounds, GroupText = (group.Column.Caption ?? group.Column.FieldName) + ": " + (group.Column.ColumnEdit?.GetDisplayText(group.Value) ?? Convert.ToString(group.Value)) + " (" + group.DataRows.Count + ")",
                    ButtonBounds = new Rectangle(left + 4 + group.Level * 16, e.CellBounds.Top + (e.CellBounds.Height - 12) / 2, 12, 12)
                };
                if (!CustomDrawGroup(new RowObjectCustomDrawEventArgs(cache, group.Handle, bounds, appearance, info)))
                {
                    e.Graphics.DrawRectangle(Pens.Gray, info.ButtonBounds);
                    e.Graphics.DrawString(GetRowExpanded(group.Handle) ? "−" : "+", Grid.Font, Brushes.Black, info.ButtonBounds.X, info.ButtonBounds.Y - 2);
                    e.Graphics.DrawString(info.GroupText, new Font(Grid.Font, FontStyle.Bold), Brushes.Black, info.ButtonBounds.Right + 6, info.ButtonBounds.Y - 1);
                }
            }
            else
            {
                var handle = HandleOf(gridRow);
                var area = new Rectangle(left + 4, e.CellBounds.Bottom - preview, width - 8, preview - 2);
                if (!CustomDrawPreview(new RowObjectCustomDrawEventArgs(cache, handle, area, appearance, new ObjectInfoArgs())))
                    using (var brush = new SolidBrush(selected ? SystemColors.HighlightText : SystemColors.GrayText))
                        e.Graphics.DrawString(PreviewText(GetRow(handle)), Grid.Font, brush, area);
            }
            e.Graphics.Restore(state);
            e.Handled = true;
        }

        internal void ShowColumnChooser(Point screenPoint) => ColumnLayout.ShowChooser(Columns, screenPoint, Fill);

        /// <summary>The columns' order, visibility and width as XML.</summary>
        public void SaveLayoutToStream(Stream stream) => ColumnLayout.Save(Columns, stream);

        public void SaveLayoutToXml(string xmlFile) { using (var file = File.Create(xmlFile)) SaveLayoutToStream(file); }

        /// <summary>
        /// Only the columns' order, visibility and width come back, while a DevExpress layout also
        /// restores sorting, grouping and the filter.
        /// </summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            ColumnLayout.Restore(Columns, stream);
            Fill();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView : ColumnView
    {
        public GridView() { }
        public GridView(IContainer container) { container?.Add(this); }

        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event RowObjectCustomDrawEventHandler CustomDrawRowPreview;
        public event RowHeightEventHandler MeasurePreviewHeight;
        public int PreviewLineCount { get; set; } = -1;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int RowHeight { get; set; }

        /// <summary>With ShowPreview, the PreviewFieldName value as plain text.</summary>
        protected override string PreviewText(object row)
        {
            if (!OptionsView.ShowPreview || string.IsNullOrEmpty(PreviewFieldName) || row == null) return null;
            return Utils.Html.ToPlainText(Convert.ToString(RepositoryItemListEdit.Member(row, PreviewFieldName)));
        }

        protected override int PreviewHeight(int rowHandle)
        {
            if (PreviewText(GetRow(rowHandle)) == null) return 0;
            // Each preview line counts as a fixed 15 pixels, with at least two lines, while
            // DevExpress measures the line height from the preview font.
            var e = new RowHeightEventArgs(rowHandle, Math.Max(2, PreviewLineCount) * 15);
            MeasurePreviewHeight?.Invoke(this, e);
            return e.RowHeight;
        }

        protected override bool CustomDrawPreview(RowObjectCustomDrawEventArgs e) { CustomDrawRowPreview?.Invoke(this, e); return e.Handled; }
        protected override bool CustomDrawGroup(RowObjectCustomDrawEventArgs e) { CustomDrawGroupRow?.Invoke(this, e); return e.Handled; }
    }
}
