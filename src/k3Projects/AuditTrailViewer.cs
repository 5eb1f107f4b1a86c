/*
 * A read-only grid window that lists the AuditTrail records whose Entry.BaseID matches the given
 * entry, newest ChangedOn first. Its columns are bound by field name to AuditTrail properties, and
 * the query runs once in the constructor, so changes made while the window is open do not appear.
 */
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
    /// <summary>The version history of an entry, newest change first; nothing for no entry.</summary>
    public class AuditTrailViewer : XtraForm
    {
        public AuditTrailViewer(ProjectBaseTemplate template)
        {
            Text = "Versionshistorie";
            Size = new System.Drawing.Size(800, 450);
            var view = new GridView();
            foreach (var (field, caption) in new[] { ("ChangedOn", "Datum"), ("ChangedBy", "Benutzer"), ("PropertyName", "Feld"), ("OldValue", "Alt"), ("NewValue", "Neu") })
                view.Columns.Add(new GridColumn { FieldName = field, Caption = caption, Visible = true });
            view.OptionsBehavior.Editable = false;
            // With no entry, an empty list is bound instead, so the grid still shows its columns
            // but no rows.
            Controls.Add(new GridControl
            {
                Dock = DockStyle.Fill, MainView = view,
                DataSource = template == null ? new AuditTrail[0].ToList()
                    : new XPQuery<AuditTrail>(AuthProvider.UsedSession).Where(a => a.Entry.BaseID == template.BaseID).OrderByDescending(a => a.ChangedOn).ToList()
            });
        }
    }
}
