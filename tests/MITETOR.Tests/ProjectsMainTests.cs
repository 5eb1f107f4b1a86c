/*
 * Drives the projects screen inside a freshly shown main window by raising its private handlers,
 * setting its private controls and answering the dialogs they open, then checks the store and the
 * navigation tree. The constructor opens a store, logs in a staff person, and creates one project
 * with an attached customer and one planning task numbered SN-1. It then shows the window and
 * selects that project in the lookup, so every test starts from the same filled tree. Helpers
 * reach controls by field name, read the tree's headlines, find or focus an entry's row, and build
 * a dialog handler that types a headline and saves. Many handlers act on the focused entry, so
 * tests focus a row just before raising them.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using k3Projects;
using K3Daten;
using Xunit;

namespace MITETOR.Tests
{
    /// <summary>The main screen (ProjectsMain) in the program's main window, with its tabs and dialogs.</summary>
    public class ProjectsMainTests
    {
        /// <summary>
        /// The logged-in staff person owns the test project; the customer is attached to it, and
        /// one test makes the customer the owner of a project that must not be offered.
        /// </summary>
        readonly tblTeilnehmer me, customer;
        readonly Projects project;
        readonly ProjectsTask planning;
        readonly MainWindow window;
        readonly ProjectsMain main;

        public ProjectsMainTests()
        {
            // The store is opened before any entity is created. German is set so that captions
            // such as Speichern and the German headlines match. The calendar flag starts false
            // because one test asserts that showing the calendar tab sets it.
            TestStore.Open();
            AuthProvider.Language = AuthProvider.supportedLanguages.de;
            ProjectTransferInformations.CalenderModuleIsLoaded = false;
            me = TestStore.Person("Ich", staff: true);
            customer = TestStore.Person("Muster GmbH");
            TestStore.Login(me);
            AuthProvider.LoggedInPerson = me;
            project = TestStore.Project("Schulneubau", me);
            project.ShortCode = "SN";
            project.AttachedTeilnehmerForProjectReference.Add(customer);
            project.Save();
            // The English headline feeds the language tests. TemplateNumber SN-1 with
            // RunningNumber 1 fixes where numbering starts, so the next top-level task is expected
            // as SN-2.
            planning = new ProjectsTask(XpoDefault.Session) { Headline = "Planung", HeadlineEN = "Planning", BaseProject = project, TemplateNumber = "SN-1", RunningNumber = 1 };
            planning.Save();
            window = new MainWindow();
            window.Show();
            // The tests work on the very ProjectsMain instance the shown window holds, not on a
            // separate copy.
            main = TestStore.Field<ProjectsMain>(window, "projectsMain");
            // Selecting the project in the lookup fills the navigation tree before any test body
            // runs.
            Lookup.EditValue = project.ProjectID;
        }

        SearchLookUpEdit Lookup => TestStore.Field<SearchLookUpEdit>(main, "lookUpProjekte");
        TreeList Tree => TestStore.Field<TreeList>(main, "NavigationTree");
        /// <summary>
        /// Headlines come from the tree's data source and are sorted, so the assertions do not
        /// depend on node order.
        /// </summary>
        string[] TreeHeadlines => ((IEnumerable)Tree.DataSource).Cast<ProjectBaseTemplate>().Select(t => t.Headline).OrderBy(h => h).ToArray();
        /// <summary>
        /// Each access builds a new Session on the shared data layer, so assertions read persisted
        /// rows instead of objects held by the default session.
        /// </summary>
        static Session Store => new Session(XpoDefault.DataLayer);

        /// <summary>
        /// Finds the DataGridView hosted in the tree and keeps the row whose Tag node, looked up
        /// with GetRow by its Id, has the entry's BaseID. Single fails the test if the entry is
        /// missing or shown twice.
        /// </summary>
        DataGridViewRow RowOf(ProjectBaseTemplate entry) => Tree.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>()
            .Single(r => ((ProjectBaseTemplate)Tree.GetRow(((TreeListNode)r.Tag).Id)).BaseID == entry.BaseID);

        /// <summary>
        /// Focuses the overview grid on the entry's index in its data source, matched by BaseID
        /// because the grid may hold other instances of the same record.
        /// </summary>
        BaseTemplateGridViewer OverviewFocusedOn(ProjectBaseTemplate entry)
        {
            var overview = TestStore.Field<BaseTemplateGridViewer>(main, "baseTemplateGridViewer1");
            var view = TestStore.Field<DevExpress.XtraGrid.Views.Grid.GridView>(overview, "gridViewTemplateViewer");
            view.FocusedRowHandle = ((IList)view.GridControl.DataSource).Cast<ProjectBaseTemplate>().ToList().FindIndex(t => t.BaseID == entry.BaseID);
            return overview;
        }

        /// <summary>
        /// Making the first cell of the entry's row current is what the context-menu handlers treat
        /// as the selected entry.
        /// </summary>
        void Focus(ProjectBaseTemplate entry) => RowOf(entry).DataGridView.CurrentCell = RowOf(entry).Cells[0];

        /// <summary>
        /// Returns a dialog handler that writes the headline and clicks the one button captioned
        /// Speichern; Single fails if there is none or several.
        /// </summary>
        static Action<Form> Entry(string headline) => form =>
        {
            TestStore.Field<TextEdit>(form, "txtHeadline").Text = headline;
            TestStore.All(form).OfType<SimpleButton>().Single(b => b.Text == "Speichern").PerformClick();
        };


        [Fact]
        public void TheMainWindowOffersTheUsersProjectsAndSelectingOneFillsTheTreeWithoutIssues()
        {
            // The issue must stay out of the tree, the appointment must show, and the project
            // owned by the customer must not be offered in the lookup.
            new ProjectsIssue(XpoDefault.Session) { Headline = "Fehler", BaseProject = project }.Save();
            new ProjectsAppointment(XpoDefault.Session) { Headline = "Termin", BaseProject = project }.Save();
            TestStore.Project("Fremd", customer);

            Assert.Equal(new[] { "Schulneubau" }, ((IEnumerable)Lookup.Properties.DataSource).Cast<Projects>().Select(p => p.Headline));
            // EditValue already holds this project from the constructor, so it is cleared first to
            // make the change register and reload the tree with the records saved above.
            Lookup.EditValue = null;
            Lookup.EditValue = project.ProjectID;

            Assert.Equal(project.ProjectID, DataHelper.SelectedProject.ProjectID);
            Assert.Equal(new[] { "Planung", "Termin" }, TreeHeadlines);
        }

        [Fact]
        public void TasksAndIssuesAreAddedAtTheTopLevelAndUnderAnEntry()
        {
            // The label handlers add at the top level, while the context-menu handlers add under
            // the focused entry; planning is focused again before each menu action.
            TestStore.Dialogs(() => TestStore.Raise(main, "lblAddTask_Click"), Entry("Ausschreibung"));
            Focus(planning);
            TestStore.Dialogs(() => TestStore.Raise(main, "neuerTaskToolStripMenuItem_Click"), Entry("Raumplan"));
            TestStore.Dialogs(() => TestStore.Raise(main, "lblAddIssue_Click"), Entry("Statik fehlt"));
            Focus(planning);
            TestStore.Dialogs(() => TestStore.Raise(main, "neuesIssueToolStripMenuItem_Click"), Entry("Plan unklar"));

            // Everything is read back through a fresh session, and Stored picks each entry by its
            // unique headline.
            var entries = new XPQuery<ProjectBaseTemplate>(Store).ToList();
            ProjectBaseTemplate Stored(string headline) => entries.Single(t => t.Headline == headline);
            Assert.IsType<ProjectsTask>(Stored("Ausschreibung"));
            Assert.Null(Stored("Ausschreibung").ReferenceToParent);
            Assert.Equal(planning.BaseID, Stored("Raumplan").ReferenceToParent.BaseID);
            Assert.Equal(ProjectBaseTemplate.baseTemplateType.bug, Stored("Statik fehlt").Type);
            Assert.Null(Stored("Statik fehlt").ReferenceToParent);
            Assert.Equal(planning.BaseID, Stored("Plan unklar").ReferenceToParent.BaseID);
            // The project's short code SN plus the next running number after planning's 1 gives
            // SN-2.
            Assert.Equal("SN-2", Stored("Ausschreibung").TemplateNumber);
            // The two issues are stored but absent here, since the tree lists tasks and not
            // issues.
            Assert.Equal(new[] { "Ausschreibung", "Planung", "Raumplan" }, TreeHeadlines);
        }

        [Fact]
        public void AnEntryIsDeletedOnlyWithoutMailsDocumentsTimesOrChildren()
        {
            // Planning gets a child and the second task a time booking, so both must be refused;
            // the third task has neither and may be deleted.
            var child = new ProjectsTask(XpoDefault.Session) { Headline = "Teil", BaseProject = project, ReferenceToParent = planning };
            child.Save();
            var timed = new ProjectsTask(XpoDefault.Session) { Headline = "Gebucht", BaseProject = project };
            timed.Save();
            new ProjectsTimeSpendings(XpoDefault.Session) { SpentTime = 30, TimeToProjectsBaseTemplates = timed }.Save();
            var empty = new ProjectsTask(XpoDefault.Session) { Headline = "Leer", BaseProject = project };
            empty.Save();
            // The three tasks were saved after the tree was loaded, so the navigation is refreshed
            // before their rows are looked up.
            main.RefreshNavigation();

            foreach (var refused in new[] { planning, timed })
            {
                Focus(refused);
                // Boxes with more than one button are answered Yes and boxes with one button are
                // closed. Exactly two boxes per refused entry shows that the confirmation was
                // followed by a second notice instead of a deletion.
                Assert.Equal(2, TestStore.Dialogs(() => TestStore.Raise(main, "löschenToolStripMenuItem_Click"), box => { if (TestStore.All(box).OfType<Button>().Count() > 1) TestStore.Yes(box); else box.Close(); }).Count);
            }
            Focus(empty);
            // For the empty task only the confirmation appears, and answering Yes deletes it.
            Assert.Single(TestStore.Dialogs(() => TestStore.Raise(main, "löschenToolStripMenuItem_Click"), TestStore.Yes));

            // Only the empty task is gone, both from the store and from the tree.
            Assert.Equal(new[] { "Gebucht", "Planung", "Teil" }, new XPQuery<ProjectBaseTemplate>(Store).Select(t => t.Headline).OrderBy(h => h).ToArray());
            Assert.Equal(new[] { "Gebucht", "Planung", "Teil" }, TreeHeadlines);
        }

        [Fact]
        public void TheLanguageSwitchShowsTheEnglishHeadlines()
        {
            // Writing "en" into the radio group switches AuthProvider.Language, which the next
            // assertion checks.
            TestStore.Field<RadioGroup>(main, "radioLanguage").EditValue = "en";

            Assert.Equal(AuthProvider.supportedLanguages.en, AuthProvider.Language);
            var table = Tree.Controls.OfType<DataGridView>().Single();
            // Every cell of the hosted grid is searched, so the check does not depend on which
            // column shows the English headline.
            Assert.Contains(table.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()), c => Equals(c.Value, "Planning"));
        }

        [Fact]
        public void ASavedTreeViewIsRestoredByName()
        {
            var column = TestStore.Field<DevExpress.XtraTreeList.Columns.TreeListColumn>(main, "colHeadline");
            column.Visible = false;
            // The tree layout is stored while the column is hidden and the column is then shown
            // again, so only a restore can hide it.
            new centralStorageEngine(XpoDefault.Session) { DocName = "Schmal.ProjectsList", docExt = ".ProjectsList", doc = Tree.GetBuffer() }.Save();
            column.Visible = true;

            // InitializePopupMenu builds one bar item per stored layout, and the item's caption is
            // the document name without its .ProjectsList extension.
            TestStore.Raise(main, "InitializePopupMenu");
            TestStore.Field<BarManager>(main, "barManager1").Items.Single(i => i.Caption == "Schmal").PerformClick();

            Assert.False(column.Visible);
        }

        [Fact]
        public void AnAppointmentCreatedThroughTheCalendarLiesUnderTheFocusedEntry()
        {
            // The add-appointment label must open exactly one dialog. Selecting the calendar tab
            // afterwards must set the loaded flag that the constructor cleared.
            Assert.Single(TestStore.Dialogs(() => TestStore.Raise(main, "lblAddAppointment_Click")));
            TestStore.Field<TabbedControlGroup>(main, "tabbedControlGroup1").SelectedTabPage = TestStore.Field<LayoutControlGroup>(main, "layoutControlGroupCalender");
            Assert.True(ProjectTransferInformations.CalenderModuleIsLoaded);
            Focus(planning);

            // Fills the dialog's only text box and first date picker, then confirms with OK.
            Action<Form> Appointment(string headline) => form =>
            {
                TestStore.All(form).OfType<TextBox>().Single().Text = headline;
                TestStore.All(form).OfType<DateTimePicker>().First().Value = new DateTime(2027, 2, 1, 10, 0, 0);
                TestStore.All(form).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            };
            TestStore.Dialogs(() => TestStore.Raise(main, "neuerTerminToolStripMenuItem_Click"), Appointment("Begehung"));

            // Exactly one appointment exists, and it must belong to the project and sit under the
            // focused planning task.
            var appointment = new XPQuery<ProjectsAppointment>(Store).Single();
            Assert.Equal("Begehung", appointment.Headline);
            Assert.Equal(project.ProjectID, appointment.BaseProject.ProjectID);
            Assert.Equal(planning.BaseID, appointment.ReferenceToParent.BaseID);
            Assert.Contains("Begehung", TreeHeadlines);

            // A row click and then the toolbar make an appointment at the top level.
            Focus(planning);
            TestStore.Raise(main, "NavigationTree_Click");
            TestStore.Dialogs(() => TestStore.Raise(main, "createAppointment_ItemClick", new ItemClickEventArgs(null)), Appointment("Abnahme"));
            Assert.Null(new XPQuery<ProjectsAppointment>(Store).Single(a => a.Headline == "Abnahme").ReferenceToParent);

            // A project that a cancelled "Neues Project" left selected is not in the store: nothing is stored.
            DataHelper.SelectedProject = new Projects(globaleWerte.Instance().dbConnect.GetNewUnitOfWork());
            TestStore.Dialogs(() => TestStore.Raise(main, "createAppointment_ItemClick", new ItemClickEventArgs(null)), Appointment("Verworfen"));
            // Only the first two appointments exist; the one made for the unsaved project was not
            // stored.
            Assert.Equal(2, new XPQuery<ProjectsAppointment>(Store).Count());
        }

        [Fact]
        public void ASurveyIsSavedAndReloadedForFurtherAnswers()
        {
            // The survey editor is a control inside ProjectsMain, not a dialog, so its fields are
            // set directly. Answer type 2 is chosen before the question is added.
            TestStore.Raise(main, "lblAddSurvey_Click");
            var survey = TestStore.Field<k3ProjectMails.ucCommonDataExtension>(main, "ucCommonDataExtension1");
            TestStore.Field<TextEdit>(survey, "txtHeadline").Text = "Raumbedarf";
            TestStore.Field<TextEdit>(survey, "txtQuestion").Text = "Wie viele Klassen?";
            TestStore.Field<ComboBoxEdit>(survey, "cboAnswerType").SelectedIndex = 2;
            TestStore.Raise(survey, "AddQuestion");
            // In the question grid, cell 0 holds the question and cell 2 the answer, as the reload
            // below reads them back.
            TestStore.Field<DataGridView>(survey, "questions").Rows[0].Cells[2].Value = "12";
            TestStore.Raise(survey, "Save");

            var stored = new XPQuery<ProjectsSurvey>(Store).Single();
            Assert.Equal("Raumbedarf", stored.Headline);
            Assert.Contains("Raumbedarf", TreeHeadlines);

            // The editor is opened again, and clicking the stored survey in the tree must load its
            // question and answer into the same control.
            TestStore.Raise(main, "lblAddSurvey_Click");
            Focus(stored);
            TestStore.Raise(main, "NavigationTree_Click");
            var row = TestStore.Field<DataGridView>(survey, "questions").Rows[0];
            Assert.Equal("Wie viele Klassen?", row.Cells[0].Value);
            Assert.Equal("12", row.Cells[2].Value);
        }

        [Fact]
        public void AnEMailFileInTheMailFolderIsListedOnceWhenTheTabIsShownAgain()
        {
            // The mail file goes into a Mail folder beside the assembly under a new Guid name, and
            // the finally block deletes it even when an assertion fails.
            var folder = Path.Combine(streamHelper.AssemblyDirectory, "Mail");
            Directory.CreateDirectory(folder);
            var file = Path.Combine(folder, Guid.NewGuid() + ".eml");
            File.WriteAllText(file, "Subject: Rückfrage SN-1\r\nFrom: kunde@example.com\r\n\r\nText");
            try
            {
                var tabs = TestStore.Field<TabbedControlGroup>(main, "tabbedControlGroup1");
                var mails = TestStore.Field<LayoutControlGroup>(main, "layoutControlGroupMailsAndAppoinments");
                // The mail tab is shown, left for the calendar and shown again. One listed and one
                // stored mail means the second showing did not import the file again.
                tabs.SelectedTabPage = mails;
                tabs.SelectedTabPage = TestStore.Field<LayoutControlGroup>(main, "layoutControlGroupCalender");
                tabs.SelectedTabPage = mails;

                var listed = (IEnumerable)TestStore.Field<DevExpress.XtraGrid.GridControl>(TestStore.Field<k3ProjectMails.frmMain>(main, "frmMain1"), "grid").DataSource;
                Assert.Equal(new[] { "Rückfrage SN-1" }, listed.Cast<tblEMails>().Select(m => m.Subject));
                Assert.Single(new XPQuery<tblEMails>(Store));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void AnEntryOpenInItsOwnWindowFollowsTheLanguageSwitch()
        {
            // The TemplateWrapper windows open before the double-click are recorded, so Except
            // isolates the one it opens.
            var before = Application.OpenForms.OfType<TemplateWrapper>().ToList();
            var overview = OverviewFocusedOn(planning);
            TestStore.Raise(overview, "gridViewTemplateViewer_DoubleClick");
            var entryWindow = Application.OpenForms.OfType<TemplateWrapper>().Except(before).Single();

            TestStore.Field<RadioGroup>(main, "radioLanguage").EditValue = "en";

            // The entry window's caption follows the language switch to planning's English
            // headline.
            Assert.Equal("Planning", entryWindow.Text);
            entryWindow.Close();
        }

        [Fact]
        public void AnEMailDroppedOnTheTreeIsAttachedToTheEntryItIsDroppedOn()
        {
            var mail = new tblEMails(XpoDefault.Session) { RawMessage = Encoding.UTF8.GetBytes("Subject: Angebot\r\n\r\nText") };
            mail.Save();
            var building = new ProjectsTask(XpoDefault.Session) { Headline = "Bau", BaseProject = project };
            building.Save();
            main.RefreshNavigation();
            // Planning keeps the focus while the drop lands on the other task's row, so the target
            // must come from the drop point and not from the focus.
            Focus(planning);
            // The mail and the drag source are handed over through the central temp store, which
            // the drop handler reads instead of the DataObject.
            K3Daten.Data.centralTempDataStore.Instance().SelectedEMailDragDrop = mail;
            K3Daten.Data.centralTempDataStore.Instance().SelectedEmailDragDropSource = K3Daten.Data.centralTempDataStore.projectSelectedDragDropForm.baseTemplateViewer;
            // The drop point lies 5 pixels into the row and at its vertical middle, converted to
            // screen coordinates as DragEventArgs carries them. For example, a row rectangle at X
            // 0, Y 40 with height 20 gives the client point (5, 50).
            var rectangle = RowOf(building).DataGridView.GetRowDisplayRectangle(RowOf(building).Index, false);
            var target = Tree.PointToScreen(new System.Drawing.Point(rectangle.X + 5, rectangle.Y + rectangle.Height / 2));

            TestStore.Raise(main, "NavigationTree_DragDrop", new DragEventArgs(new DataObject("Angebot"), 0, target.X, target.Y, DragDropEffects.Copy, DragDropEffects.Copy));

            // Only the task under the drop point gets the mail; the focused planning task stays
            // without one.
            Assert.Equal(mail.internID, Store.GetObjectByKey<ProjectsTask>(building.BaseID).AttachedEMail.Single().internID);
            Assert.Empty(Store.GetObjectByKey<ProjectsTask>(planning.BaseID).AttachedEMail);
        }

        [Fact]
        public void SavingAnEntryWritesItsHistoryNewestFirst()
        {
            Focus(planning);
            // Each edit renames planning, first to Vorplanung and then to Entwurf, and planning is
            // focused again before the second edit so the menu handler still targets it.
            TestStore.Dialogs(() => TestStore.Raise(main, "edititierenToolStripMenuItem_Click"), Entry("Vorplanung"));
            Focus(planning);
            TestStore.Dialogs(() => TestStore.Raise(main, "edititierenToolStripMenuItem_Click"), Entry("Entwurf"));

            var history = new AuditTrailViewer(planning).Controls.OfType<DevExpress.XtraGrid.GridControl>().Single().DataSource;
            var headlines = ((IEnumerable)history).Cast<AuditTrail>().Where(a => a.PropertyName == "Headline").ToList();
            // Newest first: the second edit's old value Vorplanung comes before the first edit's
            // old value Planung, and entry 0 carries the new value Entwurf.
            Assert.Equal(new[] { "Vorplanung", "Planung" }, headlines.Select(a => a.OldValue));
            Assert.Equal("Entwurf", headlines[0].NewValue);
            Assert.Equal("ich", headlines[0].ChangedBy);
            // A viewer built without an entry shows an empty list instead of failing.
            Assert.Empty(((IEnumerable)new AuditTrailViewer(null).Controls.OfType<DevExpress.XtraGrid.GridControl>().Single().DataSource).Cast<object>());
        }

        [Fact]
        public void ANewProjectForAParticipantIsCreatedAndSelectedAndEditingKeepsTheList()
        {
            var other = TestStore.Person("Beispiel AG");
            // These transfer settings make the new-project dialog attach the given participant to
            // the project it creates.
            ProjectTransferInformations.SelectedTeilnehmerForProjectCreation = other;
            ProjectTransferInformations.NewProjectWithTeilnehmer = true;

            TestStore.Dialogs(main.AddNewProject, form =>
            {
                TestStore.Field<TextEdit>(form, "txtProjectName").Text = "Anbau";
                // Saving is triggered through the group's header button whose Tag is "save".
                TestStore.Raise(form, "layoutControlGroup1_CustomButtonClick", new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(
                    TestStore.Field<LayoutControlGroup>(form, "layoutControlGroup1").CustomHeaderButtons.Cast<DevExpress.XtraEditors.ButtonPanel.BaseButton>().Single(b => (string)b.Properties.Tag == "save")));
            });

            var created = new XPQuery<Projects>(Store).Single(p => p.Headline == "Anbau");
            Assert.Equal(other.TNID, created.AttachedTeilnehmerForProjectReference.Single().TNID);
            Assert.Equal(created.ProjectID, DataHelper.SelectedProject.ProjectID);

            // The edit form is closed without saving and any other box is answered Yes; the lookup
            // must still list both projects afterwards.
            TestStore.Dialogs(() => TestStore.Raise(main, "barButtonItemBasisDaten_ItemClick", new ItemClickEventArgs(null)), form => { if (form is CreateAndEditProject) form.Close(); else TestStore.Yes(form); });
            Assert.Equal(new[] { "Anbau", "Schulneubau" }, ((IEnumerable)Lookup.Properties.DataSource).Cast<Projects>().Select(p => p.Headline).OrderBy(h => h));
        }

        [Fact]
        public void ProjektOeffnenInTheOverviewShowsTheEntrysProjectWithTheEntryFocused()
        {
            var other = TestStore.Project("Anbau", me);
            // The lookup is reloaded so the newly created project can be selected, which replaces
            // the tree's contents.
            main.LoadSpecificProjectsForTeilnehmer(null);
            Lookup.EditValue = other.ProjectID;
            var overview = OverviewFocusedOn(planning);

            // The overview's menu item must switch the lookup back to planning's project and focus
            // planning in both the tree and the viewer.
            TestStore.Raise(overview, "projektÖffnenToolStripMenuItem_Click");

            Assert.Equal(project.ProjectID, Lookup.EditValue);
            Assert.Equal(new[] { "Planung" }, TreeHeadlines);
            Assert.Equal(planning.BaseID, ((ProjectBaseTemplate)Tree.GetFocusedRow()).BaseID);
            Assert.Equal(planning.BaseID, TestStore.Field<BaseTemplateViewer>(main, "baseTemplateViewer1").SelectedBaseTemplate.BaseID);
        }

        [Fact]
        public void TheProjectFieldsButtonOpensTheSelectedProjectsFields()
        {
            CustomFieldsProjectsMaster shown = null;
            var ribbon = TestStore.Field<DevExpress.XtraBars.Ribbon.RibbonControl>(main, "ribbonControl1");
            // The fields dialog is captured and closed at once, and its BaseTemplate shows which
            // project it was opened for.
            TestStore.Dialogs(() => ribbon.Items.Single(i => i.Caption == "Projektfelder").PerformClick(), form => { shown = (CustomFieldsProjectsMaster)form; form.Close(); });

            Assert.Equal(project.ProjectID, shown.BaseTemplate.ProjectID);
        }

        [Fact]
        public void TheCourseButtonHandsTheSelectedProjectsAppointmentsToTheCourseDialog()
        {
            var start = new DateTime(2027, 3, 1, 9, 0, 0);
            new ProjectsAppointment(XpoDefault.Session) { Headline = "Termin", BaseProject = project, StartTime = start, EndTime = start.AddHours(3) }.Save();
            ProjectToCourseTransistion shown = null;
            var ribbon = TestStore.Field<DevExpress.XtraBars.Ribbon.RibbonControl>(main, "ribbonControl1");
            // Every form that appears is closed, and only the first ProjectToCourseTransistion is
            // kept, because ?? ignores later ones.
            TestStore.Dialogs(() => ribbon.Items.Single(i => i.Caption == "In Kurs überführen").PerformClick(), form => { shown = shown ?? form as ProjectToCourseTransistion; form.Close(); });

            // The course timeline must hold exactly the appointment's start time.
            Assert.Equal(new[] { start }, TestStore.Field<tblKursTimelineMainEntry>(shown, "mainEntry").KursTimeLine.Select(t => t.StartTime));
        }
    }
}
