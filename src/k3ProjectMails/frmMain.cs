using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using K3Daten.Data;
using k3Projects;

namespace k3ProjectMails
{
    /// <summary>
    /// The stored e-mails. A double-click turns one into a note on the task its subject names; an e-mail dragged onto
    /// the project tree is attached to the focused entry. Fetching mail from a server is outside this program.
    /// </summary>
    public class frmMain : XtraUserControl
    {
        readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        readonly GridView view = new GridView();

        public frmMain()
        {
            foreach (var (field, caption) in new[] { ("Date", "Datum"), ("Sender", "Von"), ("Subject", "Betreff") })
                view.Columns.Add(new GridColumn { FieldName = field, Caption = caption, Visible = true });
            view.OptionsBehavior.Editable = false;
            view.DoubleClick += (s, e) =>
            {
                if (view.GetFocusedRow() is tblEMails mail)
                    using (var note = new EditFormNotes(mail)) note.ShowDialog(this);
            };
            grid.MainView = view;
            grid.MouseMove += (s, e) =>
            {
                if (e.Button != MouseButtons.Left || !(view.GetFocusedRow() is tblEMails mail)) return;
                centralTempDataStore.Instance().SelectedEMailDragDrop = mail;
                centralTempDataStore.Instance().SelectedEmailDragDropSource = centralTempDataStore.projectSelectedDragDropForm.baseTemplateViewer;
                DoDragDrop(mail.Subject, DragDropEffects.Copy);
            };
            Controls.Add(grid);
            VisibleChanged += (s, e) => { if (Visible) LoadMails(); };
        }

        public void LoadMails() => grid.DataSource = new XPQuery<tblEMails>(AuthProvider.UsedSession).ToList().OrderByDescending(m => m.Date).ToList();
    }
}
