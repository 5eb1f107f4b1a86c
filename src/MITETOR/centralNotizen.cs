/*
 * Writes and lists central notes, which are tblNotizen rows keyed by a reason and a record id
 * string. centralNotizenAdd saves one note from its memo when Speichern is clicked. centralNotizen
 * loads the matching notes once, newest first, when it is constructed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;

namespace MITETOR
{
    /// <summary>Writes a central note on the record that the reason and the key name.</summary>
    public class centralNotizenAdd : XtraForm
    {
        readonly MemoEdit memo = new MemoEdit { Dock = DockStyle.Fill };

        public centralNotizenAdd(tblNotizen.notizGrund grund, string id)
        {
            Text = "Notiz hinzufügen";
            Size = new System.Drawing.Size(500, 300);
            var save = new SimpleButton { Text = "Speichern", Dock = DockStyle.Bottom };
            save.Click += (s, e) =>
            {
                // Saves the memo text as it stands, even empty, then sets DialogResult to OK,
                // which closes a form shown with ShowDialog.
                new tblNotizen(k3Projects.AuthProvider.UsedSession)
                {
                    Grund = grund, ReferenzID = id, Notiz = memo.Text, Datum = DateTime.Now, Creator = Datenbank.Login.frm_login.Instance().User
                }.Save();
                DialogResult = DialogResult.OK;
            };
            Controls.Add(memo);
            Controls.Add(save);
        }
    }

    /// <summary>Lists the central notes of one record.</summary>
    public class centralNotizen : XtraForm
    {
        public enum aufrufendeMaske { ProjectsBaseTemplate }

        public centralNotizen(aufrufendeMaske maske, string id)
        {
            Text = "Notizen";
            Size = new System.Drawing.Size(700, 400);
            // The caller's mask name must also exist in notizGrund: ProjectsBaseTemplate maps to
            // the value of the same name, and a missing name makes Enum.Parse throw.
            var grund = (tblNotizen.notizGrund)Enum.Parse(typeof(tblNotizen.notizGrund), maske.ToString());
            var view = new GridView();
            foreach (var (field, caption) in new[] { ("Datum", "Datum"), ("Creator", "Von"), ("Notiz", "Notiz") })
                view.Columns.Add(new GridColumn { FieldName = field, Caption = caption, Visible = true });
            var grid = new GridControl { Dock = DockStyle.Fill, MainView = view };
            // Loaded only here, so notes added later appear only when the form is opened again.
            grid.DataSource = new XPQuery<tblNotizen>(k3Projects.AuthProvider.UsedSession)
                .Where(n => n.Grund == grund && n.ReferenzID == id).OrderByDescending(n => n.Datum).ToList();
            Controls.Add(grid);
        }
    }
}
