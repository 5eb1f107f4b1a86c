using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;

namespace k3Projects
{
    /// <summary>
    /// The project and customer reports as read-only lists: per project its entries and the time spent on them,
    /// per customer its projects and the time spent on them (minutes). The report engine is a renderer and is not rebuilt.
    /// </summary>
    public class reportViewerProjects : XtraForm
    {
        public enum reportTypes { Projekte, Kunden }

        public reportViewerProjects(reportTypes reportType)
        {
            Size = new System.Drawing.Size(800, 500);
            var view = new GridView();
            view.OptionsBehavior.Editable = false;
            var projects = new XPQuery<Projects>(globaleWerte.Instance().dbConnect.GetNewSession()).ToList();
            Func<Projects, decimal> minutes = p => Math.Round(p.ProjectItems.Sum(i => i.TotalTimeSpentInMinutes));
            object rows;
            if (reportType == reportTypes.Projekte)
            {
                Text = "Projektreport";
                rows = projects.Select(p => new { Projekt = p.Headline, Kürzel = p.ShortCode, Einträge = p.ProjectItems.Count, Minuten = minutes(p) }).ToList();
            }
            else
            {
                Text = "Kundenreport";
                rows = (from p in projects
                        from c in p.AttachedTeilnehmerForProjectReference
                        group p by c.DisplayName into g
                        select new { Kunde = g.Key, Projekte = g.Count(), Minuten = g.Sum(minutes) }).ToList();
            }
            foreach (var property in ((System.Collections.IEnumerable)rows).Cast<object>().Select(r => r.GetType()).FirstOrDefault()?.GetProperties() ?? new System.Reflection.PropertyInfo[0])
                view.Columns.Add(new GridColumn { FieldName = property.Name, Caption = property.Name, Visible = true });
            Controls.Add(new GridControl { Dock = DockStyle.Fill, MainView = view, DataSource = rows });
        }
    }
}
