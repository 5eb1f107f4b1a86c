// Stand-in for DevExpress (DevExpress.XtraTreeList), written from this program's calls: the rows of
// DataSource as a tree (KeyFieldName/ParentFieldName; rows without a listed parent are roots) in a
// DataGridView whose first column is indented by level, with the visible columns, unbound columns
// and node styles through the tree's events, a column chooser on the header and saved layouts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Data
{
    /// <summary>
    /// Imitates the tree list by showing the DataSource rows as a read-only grid. Fill links each
    /// row to a parent through KeyFieldName and ParentFieldName, then redraws the expanded rows.
    /// FillRow asks CustomUnboundColumnData and NodeCellStyle for each cell. PaintCell indents the
    /// first column by level. BeginUpdate and BeginInit hold back Fill until the matching end call.
    /// </summary>
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal TreeListNode(int id, object row, int level) { Id = id; Row = row; Level = level; }
        public int Id { get; }
        public int Level { get; }
        internal object Row;
        internal TreeListNode Parent;
        internal List<TreeListNode> Nodes = new List<TreeListNode>();
        internal bool Expanded = true;
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumnOptions { public bool AllowEdit { get; set; } = true; public bool ReadOnly { get; set; } }

    public class TreeListColumn : ILayoutColumn
    {
        bool visible;
        int visibleIndex = -1;
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public int RowIndex { get; set; }
        public SortOrder SortOrder { get; set; }
        public bool AllNodesSummary { get; set; }
        public SummaryItemType SummaryFooter { get; set; }
        public Data.UnboundColumnType UnboundType { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public TreeListColumnOptions OptionsColumn { get; } = new TreeListColumnOptions();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public bool Visible { get => visible; set { visible = value; if (!value) visibleIndex = -1; else if (visibleIndex < 0) visibleIndex = 100; } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; } }
    }

    public class TreeListBand
    {
        public List<TreeListBand> Bands { get; } = new List<TreeListBand>();
        public List<TreeListColumn> Columns { get; } = new List<TreeListColumn>();
        public string Caption { get; set; }
        public string Name { get; set; }
        public int MinWidth { get; set; }
        public int Width { get; set; }
    }
}

namespace DevExpress.XtraTreeList
{
    public enum LineStyle { Solid, Dark }
    public enum SummaryItemType { None, Sum, Count }
    public enum TreeListViewStyle { Default, TreeList, TreeView }
    public enum DragInsertPosition { None, AsChild, Before, After }

    public class TreeListCustomColumnDataEventArgs : EventArgs
    {
        public TreeListColumn Column { get; internal set; }
        public bool IsGetData { get; internal set; }
        public object Row { get; internal set; }
        public object Value { get; set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, TreeListCustomColumnDataEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class TreeListHitInfo { public TreeListNode Node { get; internal set; } }

    public class DXDragEventArgs
    {
        public DragInsertPosition DragInsertPosition { get; internal set; }
        public TreeListNode TargetNode { get; internal set; }
        public int X { get; internal set; }
        public int Y { get; internal set; }
    }

    public static class DXDragEventArgsExtension
    {
        /// <summary>The drop in the tree's coordinates, with the node under it.</summary>
        public static DXDragEventArgs GetDXDragEventArgs(TreeList tree, DragEventArgs e)
        {
            var point = tree.PointToClient(new Point(e.X, e.Y));
            var node = tree.CalcHitInfo(point).Node;
            // Any drop over a node gives AsChild here, while DevExpress picks Before, After or
            // AsChild from where the pointer falls on the node.
            return new DXDragEventArgs { X = point.X, Y = point.Y, TargetNode = node, DragInsertPosition = node == null ? DragInsertPosition.None : DragInsertPosition.AsChild };
        }
    }

    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; }
    public class TreeListOptionsFind { public bool AlwaysVisible { get; set; } public bool ExpandNodesOnIncrementalSearch { get; set; } }

    public class TreeListOptionsView
    {
        public bool AllowBandColumnsMultiRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public DefaultBoolean ShowBandsMode { get; set; }
        public DefaultBoolean ShowHierarchyIndentationLines { get; set; }
        public bool ShowSummaryFooter { get; set; }
        public DefaultBoolean ShowTreeLines { get; set; }
        public bool ShowVertLines { get; set; }
        public LineStyle TreeLineStyle { get; set; }
    }

    public class TreeList : Control, ISupportInitialize
    {
        /// <summary>
        /// The grid is always read-only, so OptionsBehavior.Editable and OptionsColumn.AllowEdit
        /// change nothing here, unlike DevExpress, where cells can be edited.
        /// </summary>
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = SystemColors.Window, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        readonly List<TreeListNode> nodes = new List<TreeListNode>();
        object dataSource;
        int updates;
        /// <summary>
        /// The indent per level is fixed, and TreeLevelWidth is stored but never read.
        /// </summary>
        const int Indent = 16;

        public TreeList()
        {
            Controls.Add(grid);
            grid.CellMouseDown += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                grid.CurrentCell = grid.Rows[e.RowIndex].Cells[Math.Max(e.ColumnIndex, 0)];
                var node = (TreeListNode)grid.Rows[e.RowIndex].Tag;
                if (e.Button == MouseButtons.Left && e.ColumnIndex == 0 && node.Nodes.Count > 0 && e.X < (node.Level + 1) * Indent) { node.Expanded = !node.Expanded; Fill(); }
                else if (e.Button == MouseButtons.Right) ContextMenuStrip?.Show(Cursor.Position);
            };
            grid.ColumnHeaderMouseClick += (s, e) => { if (e.Button == MouseButtons.Right) ShowColumnChooser(Cursor.Position); };
            grid.Click += (s, e) => OnClick(e);
            grid.DoubleClick += (s, e) => OnDoubleClick(e);
            grid.DragEnter += (s, e) => OnDragEnter(e);
            grid.DragDrop += (s, e) => OnDragDrop(e);
            grid.CellPainting += PaintCell;
        }

        public override bool AllowDrop { get => base.AllowDrop; set { base.AllowDrop = value; grid.AllowDrop = value; } }
        public List<TreeListColumn> Columns { get; } = new List<TreeListColumn>();
        public List<TreeListBand> Bands { get; } = new List<TreeListBand>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        /// <summary>
        /// RootValue is only stored; roots here are rows whose parent key matches no row's key,
        /// unlike DevExpress, which takes roots from RootValue. Bands, summaries, find options and
        /// most view options are likewise only stored.
        /// </summary>
        public object RootValue { get; set; }
        public int BandPanelRowHeight { get; set; }
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public int TreeLevelWidth { get; set; }
        public DefaultBoolean UseDirectXPaint { get; set; }
        public TreeListViewStyle ViewStyle { get; set; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;

        public object DataSource { get => dataSource; set { dataSource = value; Fill(); } }
        public TreeListNode FocusedNode
        {
            get => grid.CurrentRow?.Tag as TreeListNode;
            set
            {
                // As in DevExpress, focusing a node inside collapsed parents expands them.
                var collapsed = false;
                for (var parent = value?.Parent; parent != null; parent = parent.Parent) if (!parent.Expanded) collapsed = parent.Expanded = true;
                if (collapsed) Fill();
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => ((TreeListNode)r.Tag).Row == value?.Row)?.Cells[0];
            }
        }

        public TreeListNode FindNodeByKeyID(object keyID) =>
            nodes.FirstOrDefault(n => Convert.ToString(RepositoryItemListEdit.Member(n.Row, KeyFieldName)) == Convert.ToString(keyID));

        public object GetFocusedRow() => FocusedNode?.Row;
        public object GetRow(int nodeId) => nodeId >= 0 && nodeId < nodes.Count ? nodes[nodeId].Row : null;
        public void BeginUpdate() => updates++;
        public void EndUpdate() { if (updates > 0) updates--; Fill(); }
        public void BeginInit() => updates++;
        public void EndInit() => EndUpdate();

        public void RefreshNode(TreeListNode node)
        {
            var row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Tag == node);
            if (row != null) FillRow(row, node);
        }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var hit = grid.HitTest(point.X, point.Y);
            return new TreeListHitInfo { Node = hit.RowIndex >= 0 ? grid.Rows[hit.RowIndex].Tag as TreeListNode : null };
        }

        List<TreeListColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        object CellValue(TreeListNode node, TreeListColumn column)
        {
            if (column.UnboundType == Data.UnboundColumnType.Bound) return RepositoryItemListEdit.Member(node.Row, column.FieldName);
            var e = new TreeListCustomColumnDataEventArgs { Column = column, IsGetData = true, Row = node.Row };
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        /// <summary>Builds the nodes from the rows and shows the expanded ones.</summary>
        void Fill()
        {
            if (updates > 0 || IsDisposed) return;
            var focused = GetFocusedRow();
            var rows = dataSource is IEnumerable e && !(dataSource is string) ? e.Cast<object>().ToList() : new List<object>();
            var byKey = new Dictionary<string, object>();
            foreach (var row in rows) byKey[Convert.ToString(RepositoryItemListEdit.Member(row, KeyFieldName))] = row;
            var children = rows.ToLookup(row => { var p = Convert.ToString(RepositoryItemListEdit.Member(row, ParentFieldName)); return p != null && byKey.ContainsKey(p) ? p : null; });
            var expanded = new HashSet<object>(nodes.Where(n => n.Expanded).Select(n => n.Row));
            var known = new HashSet<object>(nodes.Select(n => n.Row));
            nodes.Clear();
            void Add(object row, int level, TreeListNode parent)
            {
                // Rows not seen before start expanded in this stub, while DevExpress loads nodes
                // collapsed.
                var node = new TreeListNode(nodes.Count, row, level) { Parent = parent, Expanded = !known.Contains(row) || expanded.Contains(row) };
                nodes.Add(node);
                parent?.Nodes.Add(node);
                foreach (var child in children[Convert.ToString(RepositoryItemListEdit.Member(row, KeyFieldName))]) Add(child, level + 1, node);
            }
            foreach (var root in children[null]) Add(root, 0, null);

            grid.Columns.Clear();
            foreach (var c in VisibleColumns)
            {
                DataGridViewColumn column = c.ColumnEdit is RepositoryItemPictureEdit ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom }
                    : c.ColumnEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                column.HeaderText = c.Caption ?? c.FieldName;
                column.FillWeight = Math.Max(1, c.Width);
                // Nodes are never sorted here and SortOrder is ignored, unlike DevExpress, which
                // orders nodes by it.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.Tag = c;
                grid.Columns.Add(column);
            }
            grid.Rows.Clear();
            if (grid.Columns.Count == 0) return;
            void Show(TreeListNode node)
            {
                var row = grid.Rows[grid.Rows.Add()];
                row.Tag = node;
                FillRow(row, node);
                if (node.Expanded) foreach (var child in node.Nodes) Show(child);
            }
            foreach (var root in nodes.Where(n => n.Level == 0)) Show(root);
            var current = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => ((TreeListNode)r.Tag).Row == focused);
            if (current != null) grid.CurrentCell = current.Cells[0];
        }

        static readonly Image NoImage = new Bitmap(1, 1);

        void FillRow(DataGridViewRow gridRow, TreeListNode node)
        {
            foreach (DataGridViewCell cell in gridRow.Cells)
            {
                var column = (TreeListColumn)cell.OwningColumn.Tag;
                var value = CellValue(node, column);
                if (value is Utils.Svg.SvgImage svg) value = svg.Render();
                cell.Value = cell is DataGridViewImageCell ? value as Image ?? NoImage : cell is DataGridViewCheckBoxCell ? value is bool b && b
                    : (object)(column.ColumnEdit?.GetDisplayText(value) ?? Convert.ToString(value));
                var style = new GetCustomNodeCellStyleEventArgs { Node = node, Column = column };
                NodeCellStyle?.Invoke(this, style);
                // Only the font style from NodeCellStyle is applied; colors set in the event or in
                // AppearanceCell are dropped, unlike DevExpress.
                cell.Style.Font = style.Appearance.FontStyleDelta == FontStyle.Regular ? null : new Font(grid.Font, style.Appearance.FontStyleDelta);
            }
        }

        /// <summary>The first column is indented by the node's level, with an open/close mark for nodes that have children.</summary>
        void PaintCell(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != 0) return;
            var node = (TreeListNode)grid.Rows[e.RowIndex].Tag;
            e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            var x = e.CellBounds.X + node.Level * Indent;
            var brush = (e.State & DataGridViewElementStates.Selected) != 0 ? SystemBrushes.HighlightText : SystemBrushes.ControlText;
            if (node.Nodes.Count > 0) e.Graphics.DrawString(node.Expanded ? "▾" : "▸", grid.Font, brush, x + 2, e.CellBounds.Y + 3);
            var content = new Rectangle(x + Indent, e.CellBounds.Y, Math.Max(0, e.CellBounds.Right - x - Indent), e.CellBounds.Height);
            if (e.Value is Image image) e.Graphics.DrawImage(image, content.X, content.Y + 2, Math.Min(16, content.Width), 16);
            else if (e.Value is bool) e.PaintContent(content);
            else TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font ?? grid.Font, content, (e.State & DataGridViewElementStates.Selected) != 0 ? SystemColors.HighlightText : SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        void ShowColumnChooser(Point screenPoint) => ColumnLayout.ShowChooser(Columns, screenPoint, Fill);

        /// <summary>The columns' order, visibility and width as XML.</summary>
        public void SaveLayoutToStream(Stream stream) => ColumnLayout.Save(Columns, stream);

        /// <summary>
        /// Layouts here hold only the columns' order, visibility and width, while DevExpress
        /// layouts also keep sorting, bands and other view settings.
        /// </summary>
        public void SaveLayoutToXml(string xmlFile) { using (var file = File.Create(xmlFile)) SaveLayoutToStream(file); }

        public void RestoreLayoutFromStream(Stream stream)
        {
            ColumnLayout.Restore(Columns, stream);
            Fill();
        }
    }
}
