/*
 * Lists the documents attached to one entry. loadForm records the caller and the entry's BaseID,
 * then binds a snapshot of AttachedDocs. Documents attached later show only after another loadForm
 * call, and the template passed in must not be null.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;

namespace MITETOR.docManager
{
    /// <summary>The documents attached to a project entry; a double-click opens one.</summary>
    public class DocManagerLabels : XtraUserControl
    {
        public enum docManagerCaller { Projects, Kursgrundlagen }

        readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        readonly GridView view = new GridView();

        public DocManagerLabels()
        {
            foreach (var (field, caption) in new[] { ("DocName", "Dokument"), ("docDate", "Datum"), ("Creator", "Erstellt von") })
                view.Columns.Add(new GridColumn { FieldName = field, Caption = caption, Visible = true });
            // GetFocusedRow returns the bound document; with no focused document nothing opens,
            // otherwise its file path is passed to Process.Start.
            view.DoubleClick += (s, e) => { if (view.GetFocusedRow() is centralGeneratedDocuments doc) Process.Start(doc.GetFilePath()); };
            grid.MainView = view;
            Controls.Add(grid);
        }

        public docManagerCaller DocManagerCall { get; set; }
        public Guid GuidToStore { get; set; }
        public int KursPoolIDToStore { get; set; }
        public int LocationID { get; set; }

        public void loadForm(docManagerCaller caller, ProjectBaseTemplate template)
        {
            DocManagerCall = caller;
            GuidToStore = template.BaseID;
            grid.DataSource = template.AttachedDocs.ToList();
        }
    }
}
