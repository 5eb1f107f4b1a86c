/*
 * A window for managing ProjectsSprints records. A read-only grid lists every sprint by start
 * date, a strip of name and date editors above it shows the clicked sprint, and three buttons add,
 * update or delete using those editors. Each action saves at once through AuthProvider.UsedSession
 * and then calls LoadSprints, which binds a fresh query result, so the grid shows the stored state
 * after every change.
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

namespace k3Projects
{
    /// <summary>Adds, renames and deletes the sprints of the Kanban board.</summary>
    public class SprintDefinition : XtraForm
    {
        readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        readonly GridView view = new GridView();
        readonly TextEdit txtName = new TextEdit { Dock = DockStyle.Fill };
        readonly DateEdit dateStart = new DateEdit { Width = 110, Dock = DockStyle.Right };
        readonly DateEdit dateEnd = new DateEdit { Width = 110, Dock = DockStyle.Right };

        public SprintDefinition()
        {
            Text = "Sprints verwalten";
            Size = new System.Drawing.Size(600, 400);
            foreach (var (field, caption) in new[] { ("SprintName", "Sprint"), ("StartDate", "Beginn"), ("EndDate", "Ende") })
                view.Columns.Add(new GridColumn { FieldName = field, Caption = caption, Visible = true });
            view.OptionsBehavior.Editable = false;
            // The editors are filled on click, not on focus change, so moving the focus with the
            // keyboard leaves them unchanged; a null row, as in an empty grid, is ignored by
            // ShowSprint.
            view.Click += (s, e) => ShowSprint(view.GetFocusedRow() as ProjectsSprints);
            grid.MainView = view;
            var edit = new Panel { Dock = DockStyle.Top, Height = 24 };
            // The fill editor is added first so it takes the space the right-docked date editors
            // leave; the end date, added last, sits at the far right.
            edit.Controls.AddRange(new Control[] { txtName, dateStart, dateEnd });
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            buttons.Controls.AddRange(new Control[] { Button("Hinzufügen", Add), Button("Umbenennen", Rename), Button("Löschen", Delete) });
            Controls.Add(grid);
            Controls.Add(edit);
            Controls.Add(buttons);
            LoadSprints();
        }

        static SimpleButton Button(string text, Action action)
        {
            var button = new SimpleButton { Text = text, Width = 110 };
            button.Click += (s, e) => action();
            return button;
        }

        void LoadSprints() => grid.DataSource = new XPQuery<ProjectsSprints>(AuthProvider.UsedSession).OrderBy(s => s.StartDate).ToList();

        void ShowSprint(ProjectsSprints sprint)
        {
            if (sprint == null) return;
            txtName.Text = sprint.SprintName;
            dateStart.DateTime = sprint.StartDate;
            dateEnd.DateTime = sprint.EndDate;
        }

        void Add()
        {
            // A blank name ignores the click; the dates are stored exactly as the editors show
            // them.
            if (string.IsNullOrWhiteSpace(txtName.Text)) return;
            new ProjectsSprints(AuthProvider.UsedSession) { SprintName = txtName.Text, StartDate = dateStart.DateTime, EndDate = dateEnd.DateTime }.Save();
            LoadSprints();
        }

        void Rename()
        {
            // This updates the dates as well as the name, so the focused sprint takes all three
            // editor values; if it was not clicked first, it gets whatever the editors currently
            // show.
            if (!(view.GetFocusedRow() is ProjectsSprints sprint) || string.IsNullOrWhiteSpace(txtName.Text)) return;
            sprint.SprintName = txtName.Text;
            sprint.StartDate = dateStart.DateTime;
            sprint.EndDate = dateEnd.DateTime;
            sprint.Save();
            LoadSprints();
        }

        void Delete()
        {
            if (!(view.GetFocusedRow() is ProjectsSprints sprint)) return;
            // Deleted at once with no confirmation, then the grid is reloaded so the row
            // disappears.
            sprint.Delete();
            LoadSprints();
        }
    }
}
