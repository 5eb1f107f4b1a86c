// Stand-in for DevExpress (DevExpress.XtraGrid views), written from this program's calls: the view
// options the designers set (plain properties) and the card, tile and items views, which the program
// never makes a grid's main view and which therefore show nothing.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Tile;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, Data.ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public Data.ColumnSortOrder SortOrder { get; }
    }

    public class FormatInfoOptions
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    public enum ColumnFilterPopupMode { Default, Classic, Excel }

    public class TileViewColumn : GridColumn
    {
        public FormatInfoOptions GroupFormat { get; } = new FormatInfoOptions();
    }

    public class LayoutViewColumn : GridColumn
    {
        public LayoutViewField LayoutViewField { get; set; }
    }
}

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }
}

namespace DevExpress.XtraEditors
{
    public enum FindMode { Default, Always, FindClick }
    public enum FilterEditorViewMode { Visual, Text, VisualAndText }
    public enum TileItemContentAlignment { Default, TopLeft, TopRight, MiddleCenter, BottomRight }
    public enum TileItemImageScaleMode { Default, ZoomInside }
}

namespace DevExpress.XtraEditors.TableLayout
{
    public class TableLength { public double Value { get; set; } }
    public class TableColumnDefinition { public TableLength Length { get; } = new TableLength(); }
    public class TableRowDefinition { public bool AutoHeight { get; set; } public TableLength Length { get; } = new TableLength(); }
    public class TableSpan { public int ColumnSpan { get; set; } public int RowIndex { get; set; } public int RowSpan { get; set; } }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum GridAnimationType { Default, AnimateAllContent }

    public class ViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public DefaultBoolean AllowFixedGroups { get; set; }
        public DefaultBoolean AllowPixelScrolling { get; set; }
        public bool AllowRuntimeCustomization { get; set; }
        public TileViewEditingMode EditingMode { get; set; }
    }

    public class ViewOptionsFind
    {
        public bool AllowFindPanel { get; set; }
        public bool AlwaysVisible { get; set; }
        public int FindDelay { get; set; }
        public FindMode FindMode { get; set; }
        public bool SearchInPreview { get; set; }
        public bool ShowSearchNavButtons { get; set; }
    }

    public class ViewOptionsView
    {
        public GridAnimationType AnimationType { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public GridBestFitMode BestFitMode { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowDetailButtons { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowPreview { get; set; }
        public DefaultBoolean ShowPreviewRowLines { get; set; }
        public bool AllowHotTrackFields { get; set; }
        public LayoutCardArrangeRule CardArrangeRule { get; set; }
        public DefaultBoolean PartialCardsSimpleScrolling { get; set; }
        public bool ShowCardExpandButton { get; set; }
        public bool ShowFieldHints { get; set; }
        public LayoutViewMode ViewMode { get; set; }
    }

    public class ViewOptionsEditForm { public int EditFormColumnCount { get; set; } }

    public class ViewOptionsClipboard
    {
        public DefaultBoolean AllowCopy { get; set; }
        public DefaultBoolean AllowCsvFormat { get; set; }
        public DefaultBoolean AllowExcelFormat { get; set; }
        public DefaultBoolean AllowRtfFormat { get; set; }
        public Export.ClipboardMode ClipboardMode { get; set; }
        public DefaultBoolean CopyColumnHeaders { get; set; }
    }

    public class ViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; }
        public ColumnFilterPopupMode ColumnFilterPopupMode { get; set; }
        public FilterEditorViewMode DefaultFilterEditorView { get; set; }
        public bool UseNewCustomFilterDialog { get; set; }
    }

    public class ViewOptionsMenu
    {
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
        public bool ShowFooterItem { get; set; }
        public bool ShowGroupSummaryEditorItem { get; set; }
    }

    public class ViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    public class ViewAppearances
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject Group { get; } = new AppearanceObject();
    }

    public partial class ColumnView
    {
        /// <summary>
        /// Neither SortInfo nor GroupCount sorts or groups anything in this stub. In DevExpress the
        /// view orders its rows by SortInfo and groups them by the first GroupCount entries.
        /// </summary>
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public int GroupCount { get; set; }
        public ViewOptionsBehavior OptionsBehavior { get; } = new ViewOptionsBehavior();
        /// <summary>
        /// AllowFindPanel starts false here, while DevExpress starts it true. AllowFilterEditor
        /// likewise starts false here but true in DevExpress.
        /// </summary>
        public ViewOptionsFind OptionsFind { get; } = new ViewOptionsFind();
        /// <summary>
        /// ShowGroupPanel and ShowDetailButtons start false in this stub, where DevExpress grid
        /// views start them true.
        /// </summary>
        public ViewOptionsView OptionsView { get; } = new ViewOptionsView();
        public ViewOptionsEditForm OptionsEditForm { get; } = new ViewOptionsEditForm();
        public ViewOptionsSelection OptionsSelection { get; } = new ViewOptionsSelection();
        public ViewOptionsClipboard OptionsClipboard { get; } = new ViewOptionsClipboard();
        public ViewOptionsMenu OptionsMenu { get; } = new ViewOptionsMenu();
        public ViewOptionsFilter OptionsFilter { get; } = new ViewOptionsFilter();
        public ViewAppearances Appearance { get; } = new ViewAppearances();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridBestFitMode { Default, Fast, Full }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public DetailMode DetailMode { get; set; }
        public bool ShowDetailTabs { get; set; }
        public bool SmartDetailExpand { get; set; }
        public bool SmartDetailHeight { get; set; }
    }

    public partial class GridView
    {
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public string PreviewFieldName { get; set; }
        public int DetailHeight { get; set; }
        public RepositoryItem PreviewRowEdit { get; set; }
        /// <summary>
        /// This is a plain list, so conditions added here never colour any rows. DevExpress applies
        /// each condition's appearance to the matching cells.
        /// </summary>
        public List<XtraGrid.StyleFormatCondition> FormatConditions { get; } = new List<XtraGrid.StyleFormatCondition>();
        /// <summary>
        /// Nothing sums these items in this stub. DevExpress computes each group summary and shows
        /// it in the group rows.
        /// </summary>
        public List<XtraGrid.GridSummaryItem> GroupSummary { get; } = new List<XtraGrid.GridSummaryItem>();
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutCardArrangeRule { ShowWholeCards, AllowPartialCards }
    public enum LayoutViewMode { SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel }
    public enum ScrollBarOrientation { Default, Horizontal, Vertical }

    public class LayoutViewField : XtraLayout.LayoutControlItem
    {
        public int EditorPreferredWidth { get; set; }
        public bool StartNewLine { get; set; }
    }

    public class OptionsItemText { public int TextToControlDistance { get; set; } }

    public class LayoutViewCard : XtraLayout.LayoutControlGroup
    {
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
    }

    public class LayoutViewOptionsCustomization
    {
        public bool ShowGroupCardCaptions { get; set; }
        public bool ShowGroupCardIndents { get; set; }
        public bool ShowGroupCards { get; set; }
    }

    public class LayoutViewOptionsMultiRecordMode
    {
        public ScrollBarOrientation MultiRowScrollBarOrientation { get; set; }
        public bool StretchCardToViewWidth { get; set; }
    }

    public class LayoutView : Base.ColumnView
    {
        public int CardHorzInterval { get; set; }
        public Size CardMinSize { get; set; }
        public List<XtraLayout.BaseLayoutItem> HiddenItems { get; } = new List<XtraLayout.BaseLayoutItem>();
        public LayoutViewOptionsCustomization OptionsCustomization { get; } = new LayoutViewOptionsCustomization();
        public LayoutViewOptionsMultiRecordMode OptionsMultiRecordMode { get; } = new LayoutViewOptionsMultiRecordMode();
        public LayoutViewCard TemplateCard { get; set; }
        public void Refresh() => LayoutChanged();
    }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    public enum TileViewEditingMode { Default, Inplace, EditForm }
    public enum TileViewLayoutMode { Default, List, Kanban }

    public class TileViewColumnSet { public GridColumn GroupColumn { get; set; } }
    public class TileViewItemCustomizeEventArgs : System.EventArgs { }

    public class TileViewOptionsTiles
    {
        public System.Windows.Forms.Padding GroupTextPadding { get; set; }
        public int IndentBetweenGroups { get; set; }
        public int IndentBetweenItems { get; set; }
        public System.Windows.Forms.Padding ItemPadding { get; set; }
        public Size ItemSize { get; set; }
        public TileViewLayoutMode LayoutMode { get; set; }
        public System.Windows.Forms.Orientation Orientation { get; set; }
        public System.Windows.Forms.Padding Padding { get; set; }
        public int RowCount { get; set; }
    }

    public class TileViewItemElementImageOptions
    {
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
    }

    public class TileViewItemElement
    {
        public GridColumn Column { get; set; }
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public TileViewItemElementImageOptions ImageOptions { get; } = new TileViewItemElementImageOptions();
        public bool StretchHorizontal { get; set; }
        public bool StretchVertical { get; set; }
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
    }

    public class TileView : Base.ColumnView
    {
        public TileViewColumnSet ColumnSet { get; } = new TileViewColumnSet();
        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public List<TableColumnDefinition> TileColumns { get; } = new List<TableColumnDefinition>();
        public List<TableRowDefinition> TileRows { get; } = new List<TableRowDefinition>();
        public List<TableSpan> TileSpans { get; } = new List<TableSpan>();
        public List<TileViewItemElement> TileTemplate { get; } = new List<TileViewItemElement>();
    }
}

namespace DevExpress.XtraGrid.Views.Items
{
    public class ItemsView : Base.ColumnView { }
}
