using System;
using System.IO;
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
    /// the project tree is attached to the focused entry; a booking request attached as XML becomes a project.
    /// Fetching mail from a server is outside this program: its stand-in is the Mail folder beside the program.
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
            var menu = new ContextMenuStrip();
            menu.Items.Add("Projekt aus Buchungsanfrage anlegen", null, (s, e) =>
            {
                using (var project = new MITETOR.CreateAndEditProject(BookingRequest())) project.ShowDialog(this);
                for (var c = Parent; c != null; c = c.Parent) (c as MITETOR.ProjectsMain)?.LoadSpecificProjectsForTeilnehmer(null);
            });
            menu.Opening += (s, e) => e.Cancel = BookingRequest() == null;
            grid.ContextMenuStrip = menu;
            Controls.Add(grid);
            VisibleChanged += (s, e) => { if (Visible) LoadMails(); };
        }

        /// <summary>The focused e-mail's XML attachment, a booking request in the booking format.</summary>
        MailBee.Mime.Attachment BookingRequest() => (view.GetFocusedRow() as tblEMails)?.mailMessage.Attachments
            .FirstOrDefault(a => string.Equals(Path.GetExtension(a.Filename), ".xml", StringComparison.OrdinalIgnoreCase));

        /// <summary>Stores each .eml file of the Mail folder once as a received e-mail, then lists the e-mails.</summary>
        public void LoadMails()
        {
            var folder = Path.Combine(streamHelper.AssemblyDirectory, "Mail");
            if (Directory.Exists(folder))
            {
                var stored = new XPQuery<tblEMails>(AuthProvider.UsedSession).Select(m => m.RawMessage).ToList();
                foreach (var raw in Directory.GetFiles(folder, "*.eml").Select(File.ReadAllBytes))
                    if (!stored.Any(r => r != null && r.SequenceEqual(raw)))
                    {
                        new tblEMails(AuthProvider.UsedSession) { RawMessage = raw }.Save();
                        stored.Add(raw);
                    }
            }
            grid.DataSource = new XPQuery<tblEMails>(AuthProvider.UsedSession).ToList().OrderByDescending(m => m.Date).ToList();
        }
    }
}
