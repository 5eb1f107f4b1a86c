// Stand-in for DevExpress (DevExpress.XtraTreeList), written from this program's calls.
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public string Name { get; set; }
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
