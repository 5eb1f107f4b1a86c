/*
 * Shows the time records of one entry in a grid. The caller sets baseTemplate and then calls
 * LoadData, which copies the records into TimeSpendingslist sorted by StartWork, oldest first, and
 * binds the grid to that list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;

namespace MITETOR
{
    /// <summary>The time records of one project entry.</summary>
    public class TimeSpendings : XtraUserControl
    {
        readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        readonly GridView view = new GridView();

        public TimeSpendings()
        {
            // Each FieldName must match a property of ProjectsTimeSpendings, or its column stays
            // empty.
            foreach (var (field, caption) in new[] { ("StartWork", "Datum"), ("WorkType", "Tätigkeit"), ("SpentTime", "Minuten"), ("Note", "Beschreibung"), ("Creator", "Erfasst von") })
                view.Columns.Add(new GridColumn { FieldName = field, Caption = caption, Visible = true });
            grid.MainView = view;
            Controls.Add(grid);
        }

        public ProjectBaseTemplate baseTemplate { get; set; }
        public List<ProjectsTimeSpendings> TimeSpendingslist { get; set; }

        public void LoadData()
        {
            // With no baseTemplate the list becomes null and the grid shows nothing.
            TimeSpendingslist = baseTemplate?.TimeToProjectsBaseTemplate.OrderBy(t => t.StartWork).ToList();
            grid.DataSource = TimeSpendingslist;
        }
    }
}
