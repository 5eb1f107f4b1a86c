using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace MITETOR.UI.DataControls
{
    /// <summary>The program's grid.</summary>
    public class CustomGridControl : GridControl { }

    /// <summary>The program's grid view.</summary>
    public class CustomGridView : GridView { }
}
