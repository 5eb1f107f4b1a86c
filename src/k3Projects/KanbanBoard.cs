using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;

namespace k3Projects
{
    /// <summary>
    /// The board of a sprint: its entries grouped by their Kanban status, and below it the open entries,
    /// from which a double-click puts an entry into the sprint.
    /// </summary>
    public class KanbanBoard : XtraUserControl
    {
        readonly LookUpEdit lookupSprints = new LookUpEdit { Dock = DockStyle.Top };
        readonly GridControl board = new GridControl { Dock = DockStyle.Fill };
        readonly GridView boardView = new GridView();
        readonly BaseTemplateGridViewer backlog;

        public KanbanBoard(bool GlobalizationMode)
        {
            var status = new GridColumn { FieldName = "KanbanStatus", Caption = "Status" };
            boardView.Columns.Add(status);
            foreach (var (field, caption) in new[] { ("Headline", "Eintrag"), ("BaseProject.Headline", "Projekt"), ("AssignedWorkers", "Zugeordnet") })
                boardView.Columns.Add(new GridColumn { FieldName = field, Caption = caption, Visible = true });
            boardView.SortInfo.Add(new GridColumnSortInfo(status, ColumnSortOrder.Ascending));
            boardView.GroupCount = 1;
            boardView.OptionsBehavior.Editable = false;
            board.MainView = boardView;

            lookupSprints.Properties.DisplayMember = "SprintName";
            lookupSprints.Properties.ValueMember = "ID";
            lookupSprints.Properties.DataSource = new XPQuery<ProjectsSprints>(AuthProvider.UsedSession).ToList();
            lookupSprints.EditValueChanged += LookupSprints_EditValueChanged;

            // The backlog grid sits four parents below the board, where its double-click looks for it.
            backlog = new BaseTemplateGridViewer(GlobalizationMode) { Dock = DockStyle.Fill, DoubleClickUseForKanBan = true };
            var backlogBox = new GroupBox { Text = "Offene Einträge (Doppelklick: in den Sprint)", Dock = DockStyle.Fill };
            backlogBox.Controls.Add(backlog);
            var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            split.Panel1.Controls.Add(board);
            split.Panel2.Controls.Add(backlogBox);
            Controls.Add(split);
            Controls.Add(lookupSprints);
            VisibleChanged += (s, e) => { if (Visible) lookupSprints.Properties.DataSource = new XPQuery<ProjectsSprints>(AuthProvider.UsedSession).ToList(); };
        }

        /// <summary>Shows the chosen sprint's entries and makes it the sprint the backlog's double-click fills.</summary>
        public void LookupSprints_EditValueChanged(object sender, EventArgs e)
        {
            var sprint = lookupSprints.Properties.GetDataSourceRowByKeyValue(lookupSprints.EditValue) as ProjectsSprints;
            backlog.SelectedSprint = sprint;
            board.DataSource = sprint == null ? null : new XPQuery<ProjectBaseTemplate>(globaleWerte.Instance().dbConnect.GetNewSession()).Where(t => t.AssignedSprint == sprint.ID).ToList();
        }
    }
}
