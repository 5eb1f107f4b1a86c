/*
 * Exercises the cross-project entry list. The constructor builds two open projects and a closed
 * one, with tasks in each state plus an issue. Each test shows a BaseTemplateGridViewer and
 * changes its filters, cells or menus. The grid is reached through the DataGridView it contains:
 * rows carry their row handle in Tag and columns their GridColumn, which is how ClickCell finds
 * the cell a user would click. Results are checked in the grid's data source or, for saves,
 * through a fresh Session on the data layer; the report, sprint and Kanban tests build their own
 * controls on the same data.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using k3Projects;
using K3Daten;
using Xunit;

namespace MITETOR.Tests
{
    /// <summary>The cross-project entry list (BaseTemplateGridViewer), its reports, sprints and the Kanban board.</summary>
    public class GridViewerTests
    {
        readonly tblTeilnehmer me, customer;
        readonly Projects alpha, beta, closed;
        readonly ProjectsTask open, mine, inProgress, done;
        readonly ProjectsIssue bug;

        public GridViewerTests()
        {
            TestStore.Open();
            AuthProvider.Language = AuthProvider.supportedLanguages.de;
            // After Login, me decides which entries count as my current tasks.
            me = TestStore.Person("Ich", staff: true);
            customer = TestStore.Person("Kunde GmbH");
            alpha = TestStore.Project("Alpha", me);
            // Only Alpha gets a short code and the customer, both of which show in the reports.
            alpha.ShortCode = "A";
            alpha.AttachedTeilnehmerForProjectReference.Add(customer);
            alpha.Save();
            beta = TestStore.Project("Beta", me);
            closed = TestStore.Project("Zu", me);
            // Entries of the closed project appear only in the archive and all-data scopes.
            closed.ClosedProject = true;
            closed.Save();
            open = Entry(new ProjectsTask(XpoDefault.Session) { Headline = "offen" }, alpha);
            // AssignedWorkers holds TNIDs as text; mine lists me alone.
            mine = Entry(new ProjectsTask(XpoDefault.Session) { Headline = "meins", AssignedWorkers = me.TNID.ToString() }, alpha);
            inProgress = Entry(new ProjectsTask(XpoDefault.Session) { Headline = "in Arbeit", IsWorkInProgress = true }, beta);
            done = Entry(new ProjectsTask(XpoDefault.Session) { Headline = "erledigt", IsResolved = true }, beta);
            Entry(new ProjectsTask(XpoDefault.Session) { Headline = "im geschlossenen Projekt" }, closed);
            // The issue is left out of the default list, though it shows under the customer
            // filter.
            bug = Entry(new ProjectsIssue(XpoDefault.Session) { Headline = "Fehler" }, alpha);
        }

        /// <summary>
        /// Sets the project, saves, and returns the entry with its own type.
        /// </summary>
        static T Entry<T>(T entry, Projects project) where T : ProjectBaseTemplate
        {
            entry.BaseProject = project;
            entry.Save();
            return entry;
        }

        static BaseTemplateGridViewer Shown(BaseTemplateGridViewer viewer = null)
        {
            // Builds the default viewer unless one is passed in, then docks it in a large shown
            // form.
            viewer = viewer ?? new BaseTemplateGridViewer(false);
            var form = new Form { Size = new System.Drawing.Size(1200, 800) };
            viewer.Dock = DockStyle.Fill;
            form.Controls.Add(viewer);
            form.Show();
            return viewer;
        }

        static GridControl Grid(BaseTemplateGridViewer viewer) => TestStore.Field<GridControl>(viewer, "gridTemplateViewer");
        static GridView View(BaseTemplateGridViewer viewer) => TestStore.Field<GridView>(viewer, "gridViewTemplateViewer");
        static string[] Listed(BaseTemplateGridViewer viewer) =>
            ((IEnumerable)Grid(viewer).DataSource).Cast<ProjectBaseTemplate>().Select(t => t.Headline).OrderBy(h => h).ToArray();

        static DataGridView Table(GridControl grid) => grid.Controls.OfType<DataGridView>().Single();

        /// <summary>Clicks a cell of the displayed row of the entry, as the user does.</summary>
        static void ClickCell(BaseTemplateGridViewer viewer, ProjectBaseTemplate entry, string columnCaption)
        {
            var table = Table(Grid(viewer));
            // The row is found by the handle in its Tag, resolved through the GridView to its
            // entry and compared by BaseID, since the grid holds its own objects rather than the
            // test's.
            var row = table.Rows.Cast<DataGridViewRow>().Single(r => r.Tag is int handle && View(viewer).GetRow(handle) is ProjectBaseTemplate t && t.BaseID == entry.BaseID);
            // A null caption picks the column without a GridColumn tag, which the tests use to
            // check an entry.
            var column = table.Columns.Cast<DataGridViewColumn>().Single(c => columnCaption == null ? c.Tag == null : (c.Tag as GridColumn)?.Caption == columnCaption);
            TestStore.ClickCell(table, column.Index, row.Index);
        }

        /// <summary>Leaves the open in-place editor, which validates it.</summary>
        static void LeaveEditor(BaseTemplateGridViewer viewer)
        {
            // Exactly one in-place editor is expected; OnValidating is called on its inner control
            // through reflection, the protected step WinForms runs when focus leaves a control.
            var editor = Table(Grid(viewer)).Controls.OfType<BaseEdit>().Single();
            typeof(Control).GetMethod("OnValidating", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(editor.Controls[0], new object[] { new CancelEventArgs() });
        }

        [Fact]
        public void TheListShowsTheUnresolvedEntriesOfOpenProjectsWithoutIssues()
        {
            var viewer = Shown();
            Assert.Equal(new[] { "in Arbeit", "meins", "offen" }, Listed(viewer));
            // Two rows carry no row handle in their Tag and so are not entry rows.
            Assert.Equal(2, Table(Grid(viewer)).Rows.Cast<DataGridViewRow>().Count(r => !(r.Tag is int)));
        }

        [Fact]
        public void TheDataScopeFilterShowsAllCurrentArchivedOrMyEntries()
        {
            // Login makes me the current user, which MyCurrentTasks needs.
            TestStore.Login(me);
            var viewer = Shown();
            var filter = TestStore.Field<RadioGroup>(viewer, "radioDataFilter");

            filter.EditValue = "ArchivData";
            // The archive shows the resolved entry and the closed project's entry.
            Assert.Equal(new[] { "erledigt", "im geschlossenen Projekt" }, Listed(viewer));
            filter.EditValue = "MyCurrentTasks";
            Assert.Equal(new[] { "meins" }, Listed(viewer));
            filter.EditValue = "AllData";
            Assert.Equal(new[] { "erledigt", "im geschlossenen Projekt", "in Arbeit", "meins", "offen" }, Listed(viewer));
            filter.EditValue = "CurrentData";
            Assert.Equal(new[] { "in Arbeit", "meins", "offen" }, Listed(viewer));
        }

        static void Press(BaseTemplateGridViewer viewer, string tag)
        {
            // The header button is chosen by its Tag, and the click handler is raised with event
            // args for that button.
            var button = TestStore.Field<DevExpress.XtraLayout.LayoutControlGroup>(viewer, "layoutControlGroupBasetemplateViewer").CustomHeaderButtons.Cast<DevExpress.XtraEditors.ButtonPanel.BaseButton>().Single(b => (string)b.Properties.Tag == tag);
            TestStore.Raise(viewer, "layoutControlGroup2_CustomButtonClick", new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(button));
        }

        [Fact]
        public void TheProjectAndStatusFiltersNarrowTheList()
        {
            var viewer = Shown();
            var projects = TestStore.Field<RadioGroup>(viewer, "radioGroupProjekte");
            var status = TestStore.Field<RadioGroup>(viewer, "radioGroupStatus");

            // DataHelper.SelectedProject is set before the filter is chosen, so the
            // SelectedProject filter has a project to use.
            DataHelper.SelectedProject = beta;
            projects.EditValue = "SelectedProject";
            Assert.Equal(new[] { "erledigt", "in Arbeit" }, Listed(viewer));
            status.EditValue = "Finished";
            Assert.Equal(new[] { "erledigt" }, Listed(viewer));
            // With a row focused, RefreshQuick must keep the current filters.
            View(viewer).FocusedRowHandle = 0;
            Press(viewer, "RefreshQuick");
            Assert.Equal(new[] { "erledigt" }, Listed(viewer));

            // The customer filter needs SelectedTeilnehmerForProjectCreation set first.
            ProjectTransferInformations.SelectedTeilnehmerForProjectCreation = customer;
            projects.EditValue = "AllCustomerProjects";
            status.EditValue = "UnAssigned";
            Assert.Equal(new[] { "Fehler", "meins", "offen" }, Listed(viewer));
            projects.EditValue = "AllUassigned";
            status.EditValue = "InProgress";
            Assert.Equal(new[] { "in Arbeit" }, Listed(viewer));
        }

        [Fact]
        public void AFieldValueEditedInTheGridIsStoredAndSetsTheEntryStatus()
        {
            // Three field definitions for entries: a selection list whose terms for work in
            // progress and resolved are läuft and fertig, a checkbox, and a date.
            new tblPublicEnums(XpoDefault.Session) { UsageContext = 1, visible = true, Description = "Phase", valueType = tblPublicEnums.datatypes.srlist, listItems = "neu;läuft;fertig", WorkInProgressTerm = "läuft", ResolvedTerm = "fertig" }.Save();
            new tblPublicEnums(XpoDefault.Session) { UsageContext = 1, visible = true, Description = "Wichtig", valueType = tblPublicEnums.datatypes.checkbox }.Save();
            new tblPublicEnums(XpoDefault.Session) { UsageContext = 1, visible = true, Description = "Termin", valueType = tblPublicEnums.datatypes.datetime }.Save();
            var viewer = Shown();
            // The field columns are made visible and the layout redone so that their cells exist
            // in the table.
            foreach (var column in View(viewer).Columns.Where(c => c.Caption == "Phase" || c.Caption == "Wichtig" || c.Caption == "Termin")) column.Visible = true;
            View(viewer).LayoutChanged();
            Func<string, tblDynamicFieldsForProjects[]> stored = name => new XPQuery<tblDynamicFieldsForProjects>(new Session(XpoDefault.DataLayer)).Where(f => f.Description == name).ToArray();

            ClickCell(viewer, open, "Phase");
            // Sets the text of the combo editor that the click opened.
            Table(Grid(viewer)).Controls.OfType<ComboBoxEdit>().Single().Text = "läuft";
            LeaveEditor(viewer);
            Assert.Equal("läuft", stored("Phase").Single().Value);
            // Choosing the work-in-progress term marks the entry in progress.
            Assert.True(new Session(XpoDefault.DataLayer).GetObjectByKey<ProjectsTask>(open.BaseID).IsWorkInProgress);

            ClickCell(viewer, open, "Phase");
            Table(Grid(viewer)).Controls.OfType<ComboBoxEdit>().Single().Text = "fertig";
            // The resolved term marks the entry resolved and clears the in-progress flag; Single
            // shows that the same field record was updated rather than a second one added.
            LeaveEditor(viewer);
            var task = new Session(XpoDefault.DataLayer).GetObjectByKey<ProjectsTask>(open.BaseID);
            Assert.Equal("fertig", stored("Phase").Single().Value);
            Assert.True(task.IsResolved);
            Assert.False(task.IsWorkInProgress);
            // The wrapper's selected field is the record just written.
            Assert.Equal(stored("Phase").Single().ID, TestStore.Field<DynamicFieldsWrapper>(viewer, "dynamicFieldsWrapper").SelectedDynamicField.ID);

            // A date edited twice keeps one field record, holding the last date.
            foreach (var day in new[] { new DateTime(2026, 5, 4), new DateTime(2026, 6, 7) })
            {
                ClickCell(viewer, mine, "Termin");
                Table(Grid(viewer)).Controls.OfType<DateEdit>().Single().DateTime = day;
                LeaveEditor(viewer);
            }
            // The date is stored as short-date text.
            Assert.Equal(new DateTime(2026, 6, 7).ToShortDateString(), stored("Termin").Single().Value);

            // A click on a checkbox cell stores its value at once, without an editor to leave.
            ClickCell(viewer, mine, "Wichtig");
            Assert.Equal("True", stored("Wichtig").Single().Value);
            Assert.Equal(mine.BaseID, stored("Wichtig").Single().ProjectsReference.BaseID);
        }

        [Fact]
        public void CheckedEntriesAreMarkedDoneAndReactivated()
        {
            var viewer = Shown();
            // A null caption clicks the check column, checking open and inProgress.
            ClickCell(viewer, open, null);
            ClickCell(viewer, inProgress, null);

            TestStore.Raise(viewer, "auswahlAufErledigtSetzenToolStripMenuItem_Click");
            var session = new Session(XpoDefault.DataLayer);
            Assert.All(new[] { open, inProgress }.Select(t => session.GetObjectByKey<ProjectsTask>(t.BaseID)), t => Assert.True(t.IsResolved && !t.IsWorkInProgress));
            // Resolved entries leave the current list, so only meins remains.
            Assert.Equal(new[] { "meins" }, Listed(viewer));

            TestStore.Field<RadioGroup>(viewer, "radioDataFilter").EditValue = "ArchivData";
            ClickCell(viewer, open, null);
            TestStore.Raise(viewer, "auswahlReaktivierenToolStripMenuItem_Click");
            Assert.False(new Session(XpoDefault.DataLayer).GetObjectByKey<ProjectsTask>(open.BaseID).IsResolved);
            // The reactivated entry leaves the archive list.
            Assert.Equal(new[] { "erledigt", "im geschlossenen Projekt", "in Arbeit" }, Listed(viewer));
        }

        [Fact]
        public void TheLinksOfTheCheckedEntriesAreCopied()
        {
            var viewer = Shown();
            ClickCell(viewer, open, null);
            ClickCell(viewer, mine, null);

            TestStore.Raise(viewer, "linkKopierenToolStripMenuItem_Click");

            // Links come one per line in no fixed order, so both sides are sorted.
            var links = Clipboard.GetText().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).OrderBy(l => l).ToArray();
            Assert.Equal(new[] { open, mine }.Select(LinkCreator.GetLinkToPortal).OrderBy(l => l).ToArray(), links);
        }

        [Fact]
        public void ASavedLayoutIsListedUnderViewsAndRestoresTheColumns()
        {
            var viewer = Shown();
            var headline = View(viewer).Columns.Single(c => c.FieldName == "Headline");
            headline.Visible = false;
            // The layout is saved with Headline hidden under the .AufgabenProjects extension, then
            // Headline is shown again so only restoring can hide it.
            new centralStorageEngine(XpoDefault.Session) { DocName = "Schmal.AufgabenProjects", docExt = ".AufgabenProjects", doc = View(viewer).GetBuffer() }.Save();
            headline.Visible = true;

            TestStore.Raise(viewer, "InitializePopupMenu");
            var manager = TestStore.Field<BarManager>(viewer, "barManager1");
            manager.Items.Single(i => i.Caption == "Schmal").PerformClick();

            Assert.False(headline.Visible);
            // The menu must also hold the Projektreports item.
            Assert.Contains(manager.Items, i => i.Caption == "Projektreports");
        }

        [Fact]
        public void TheCommentColumnsShowTheLastCommentItsAuthorTheLastActionAndTheResolveDate()
        {
            // Two notes by different creators on different dates; the later note decides the
            // last-comment date and author.
            new ProjectsNote(XpoDefault.Session) { ReferenceToParent = open, Creator = "anna", CreationDate = new DateTime(2026, 3, 1) }.Save();
            new ProjectsNote(XpoDefault.Session) { ReferenceToParent = open, Creator = "ben", CreationDate = new DateTime(2026, 3, 5) }.Save();
            // The StartWork of the time record is expected as the last action date.
            new ProjectsTimeSpendings(XpoDefault.Session) { SpentTime = 30, StartWork = new DateTime(2026, 3, 9), TimeToProjectsBaseTemplates = open }.Save();
            // Resolving now must stamp today as the resolve date.
            open.IsResolved = true;
            open.Save();

            var columns = View(Shown()).Columns;
            // Reads the entry's value for the field behind the captioned column, not the grid
            // cell.
            object Cell(string caption) => open.GetMemberValue(columns.Single(c => c.Caption == caption).FieldName);
            Assert.Equal(new DateTime(2026, 3, 5), Cell("Letzter Kommentar"));
            Assert.Equal(2, Cell("Kommentare"));
            Assert.Equal("ben", Cell("kommentiert von"));
            Assert.Equal(new DateTime(2026, 3, 9), Cell("Letzte Aktion"));
            Assert.Equal(DateTime.Today, ((DateTime?)Cell("Erledigt am"))?.Date);
        }

        [Fact]
        public void TheReportsListTimeSpentPerProjectAndPerCustomer()
        {
            new ProjectsTimeSpendings(XpoDefault.Session) { SpentTime = 90, TimeToProjectsBaseTemplates = open }.Save();
            new ProjectsTimeSpendings(XpoDefault.Session) { SpentTime = 30, TimeToProjectsBaseTemplates = mine }.Save();

            // Each report row is flattened to its property values joined by spaces, then sorted.
            string[] Rows(reportViewerProjects.reportTypes type) => ((IEnumerable)new reportViewerProjects(type).Controls.OfType<GridControl>().Single().DataSource).Cast<object>()
                .Select(r => string.Join(" ", r.GetType().GetProperties().Select(p => p.GetValue(r)))).OrderBy(r => r).ToArray();

            // Alpha has short code A, three entries (open, mine, bug) and 90 + 30 = 120 minutes;
            // Beta has two entries and Zu one, none with time.
            Assert.Equal(new[] { "Alpha A 3 120", "Beta  2 0", "Zu  1 0" }, Rows(reportViewerProjects.reportTypes.Projekte));
            // Only Alpha has the customer, so the customer row counts one project with 120
            // minutes.
            Assert.Equal(new[] { "Kunde GmbH 1 120" }, Rows(reportViewerProjects.reportTypes.Kunden));

            var listSession = new Session(XpoDefault.DataLayer);
            // Another 30 minutes saved through another session raise the customer total to 150, so
            // the report must read the store anew.
            new ProjectsTimeSpendings(listSession) { SpentTime = 30, TimeToProjectsBaseTemplates = listSession.GetObjectByKey<ProjectsTask>(open.BaseID) }.Save();
            Assert.Equal(new[] { "Kunde GmbH 1 150" }, Rows(reportViewerProjects.reportTypes.Kunden));
        }

        [Fact]
        public void TimeAddedFromTheListShowsInTheRow()
        {
            // One work type is saved so the dialog has a type to save with.
            new tblPublicEnums(XpoDefault.Session) { UsageContext = 2, listItems = "Entwicklung" }.Save();
            var viewer = Shown();
            // Focuses the open entry by its index in the data source.
            View(viewer).FocusedRowHandle = ((IList)Grid(viewer).DataSource).IndexOf(((IEnumerable)Grid(viewer).DataSource).Cast<ProjectBaseTemplate>().Single(t => t.BaseID == open.BaseID));
            var button = TestStore.Field<DevExpress.XtraLayout.LayoutControlGroup>(viewer, "layoutControlGroupBasetemplateViewer").CustomHeaderButtons.Cast<DevExpress.XtraEditors.ButtonPanel.BaseButton>().Single(b => (string)b.Properties.Tag == "time");

            TestStore.Dialogs(() => TestStore.Raise(viewer, "layoutControlGroup2_CustomButtonClick", new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(button)), form =>
            {
                TestStore.Field<MITETOR.UI.CommonControls.K3WorkHoursEdit>(form, "k3WorkHoursEdit1").Text = "2h";
                TestStore.Field<MemoEdit>(form, "memoEdit1").Text = "Analyse";
                TestStore.Raise(form, "btnSave_Click");
            });

            // SpentTimeString shows minutes: 2h becomes 120 in the focused row without reloading
            // the list.
            Assert.Equal("120", ((ProjectBaseTemplate)View(viewer).GetFocusedRow()).SpentTimeString);
        }

        [Fact]
        public void ADoubleClickOnTheBoardPutsTheEntryIntoTheChosenSprint()
        {
            var dialog = new SprintDefinition();
            TestStore.Field<TextEdit>(dialog, "txtName").Text = "Sprint 7";
            // Add is private and called through reflection; any dialogs it shows are caught by
            // TestStore.Dialogs.
            TestStore.Dialogs(() => dialog.GetType().GetMethod("Add", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(dialog, null));
            var board = new KanbanBoard(false);
            var form = new Form();
            form.Controls.Add(board);
            form.Show();
            var sprints = TestStore.Field<LookUpEdit>(board, "lookupSprints");
            var sprint = ((IEnumerable)sprints.Properties.DataSource).Cast<ProjectsSprints>().Single();
            Assert.Equal("Sprint 7", sprint.SprintName);

            // The sprint must be chosen in the lookup before the double-click, since the entry
            // goes to the sprint selected there.
            sprints.EditValue = sprint.ID;
            var backlog = TestStore.Field<BaseTemplateGridViewer>(board, "backlog");
            View(backlog).FocusedRowHandle = ((IList)Grid(backlog).DataSource).IndexOf(((IEnumerable)Grid(backlog).DataSource).Cast<ProjectBaseTemplate>().Single(t => t.BaseID == open.BaseID));
            // The backlog double-click assigns the focused entry to that sprint with Kanban status
            // Open.
            TestStore.Raise(backlog, "gridViewTemplateViewer_DoubleClick");

            var stored = new Session(XpoDefault.DataLayer).GetObjectByKey<ProjectsTask>(open.BaseID);
            Assert.Equal(sprint.ID, stored.AssignedSprint);
            Assert.Equal(K3Daten.TaskStatus.Open, stored.KanbanStatus);
            // The board must list only that entry.
            Assert.Equal(new[] { "offen" }, ((IEnumerable)TestStore.Field<GridControl>(board, "board").DataSource).Cast<ProjectBaseTemplate>().Select(t => t.Headline));
        }
    }
}
