/*
 * Checks the store behaviour the screens rely on. Saved data must come back after the same file is
 * reopened, a unit of work must write only on commit, and many-to-many links and deletes must
 * persist. Objects must compare by key across sessions, and a new query must reread committed rows
 * while keeping a session's unsaved edits. The criteria strings used by the screens must select
 * the right entries. Each test opens its own store; Open returns the file, and Open(file) reopens
 * it for the read-back checks.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using K3Daten;
using Xunit;

namespace MITETOR.Tests
{
    public class StoreTests
    {
        [Fact]
        public void SavedProjectAndTaskAreReadBackFromTheFile()
        {
            var file = TestStore.Open();
            var project = TestStore.Project("Umzug");
            var task = new ProjectsTask(XpoDefault.Session) { Headline = "Kisten packen", BaseProject = project, Type = ProjectBaseTemplate.baseTemplateType.task };
            task.Save();

            // Everything below is read after reopening, so the values come back through the
            // reopened store rather than from the objects created above.
            TestStore.Open(file);
            var session = XpoDefault.Session;
            var loaded = session.GetObjectByKey<Projects>(project.ProjectID);
            Assert.Equal("Umzug", loaded.Headline);
            ProjectBaseTemplate template = loaded.ProjectItems.Single();
            // One session returns one instance per key, whether the object is reached through the
            // collection or by key.
            Assert.Same(template, session.GetObjectByKey<ProjectsTask>(template.BaseID));
            Assert.Equal("Kisten packen", template.Headline);
            // Looking up the task's key as an appointment gives null, because the lookup respects
            // the requested class.
            Assert.Null(session.GetObjectByKey<ProjectsAppointment>(template.BaseID));
        }

        [Fact]
        public void UnitOfWorkWritesOnlyWhenCommitted()
        {
            TestStore.Open();
            Guid id;
            // This unit of work is disposed without CommitChanges, so the saved project never
            // reaches the store.
            using (var uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork())
            {
                var project = new Projects(uow) { Headline = "verworfen" };
                project.Save();
                id = project.ProjectID;
            }
            Assert.Null(XpoDefault.Session.GetObjectByKey<Projects>(id));

            using (var uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork())
            {
                var project = new Projects(uow) { Headline = "behalten" };
                // No Save call is made here; committing the unit of work still writes the object
                // created in it.
                id = project.ProjectID;
                uow.CommitChanges();
            }
            // A new session reads the row itself, instead of an instance already cached in the
            // default session.
            Assert.Equal("behalten", new Session(XpoDefault.DataLayer).GetObjectByKey<Projects>(id).Headline);
        }

        [Fact]
        public void ManyToManyLinksAndDeletesArePersisted()
        {
            var file = TestStore.Open();
            var customer = TestStore.Person("Kunde");
            var project = TestStore.Project("Projekt");
            project.AttachedTeilnehmerForProjectReference.Add(customer);
            project.Save();
            var doomed = TestStore.Project("weg");
            // The project is deleted right after creation, so reopening must not find it.
            doomed.Delete();

            TestStore.Open(file);
            var reloaded = XpoDefault.Session.GetObjectByKey<Projects>(project.ProjectID);
            Assert.Equal(customer.TNID, reloaded.AttachedTeilnehmerForProjectReference.Single().TNID);
            Assert.Null(XpoDefault.Session.GetObjectByKey<Projects>(doomed.ProjectID));
        }

        [Fact]
        public void QueriesAndCollectionsCompareObjectsByKeyAcrossSessions()
        {
            TestStore.Open();
            var project = TestStore.Project("Umzug");
            var task = new ProjectsTask(XpoDefault.Session) { Headline = "Kisten packen", BaseProject = project };
            task.Save();
            var other = new Session(XpoDefault.DataLayer);
            var fromOtherSession = other.GetObjectByKey<Projects>(project.ProjectID);

            // Comparing with an object from another session matches by key, so one task is found
            // and the inequality finds none.
            Assert.Equal("Kisten packen", new XPQuery<ProjectBaseTemplate>(XpoDefault.Session).Single(t => t.BaseProject == fromOtherSession).Headline);
            Assert.Empty(new XPQuery<ProjectBaseTemplate>(XpoDefault.Session).Where(t => t.BaseProject != fromOtherSession));

            new ProjectsTimeSpendings(XpoDefault.Session) { SpentTime = 90, TimeToProjectsBaseTemplates = other.GetObjectByKey<ProjectsTask>(task.BaseID) }.Save();
            // A booking linked through the other session's copy of the task still counts toward
            // the task's total.
            Assert.Equal(90, task.TotalTimeSpentInMinutes);
        }

        [Fact]
        public void ANewQueryRereadsWhatAnotherSessionCommittedOrDeletedButKeepsUnsavedChanges()
        {
            TestStore.Open();
            var renamed = TestStore.Project("alt");
            new ProjectsTask(XpoDefault.Session) { Headline = "Kisten packen", BaseProject = renamed }.Save();
            var edited = TestStore.Project("Entwurf");
            var reader = new Session(XpoDefault.DataLayer);
            // The reader session caches the project with its old headline before the changes below
            // are committed.
            Assert.Equal("alt", new XPQuery<ProjectsTask>(reader).Single().BaseProject.Headline);
            reader.GetObjectByKey<Projects>(edited.ProjectID).Headline = "ungespeichert";

            renamed.Headline = "neu";
            renamed.Save();
            edited.Headline = "gespeichert";
            edited.Save();

            // A new query on the reader refreshes its cached, unchanged project with the committed
            // headline.
            Assert.Equal("neu", new XPQuery<ProjectsTask>(reader).Select(t => t.BaseProject).Single().Headline);
            // The reader's own unsaved change wins over the committed value.
            Assert.Equal("ungespeichert", new XPQuery<Projects>(reader).Single(p => p.ProjectID == edited.ProjectID).Headline);

            new ProjectsTask(reader) { Headline = "neu angelegt" };
            new XPQuery<ProjectsTask>(XpoDefault.Session).Single().Delete();
            // The unsaved task created in the reader is not returned, and the committed delete is
            // seen, so the query comes back empty.
            Assert.Empty(new XPQuery<ProjectsTask>(reader));
        }

        [Fact]
        public void CriteriaStringsOfTheScreensSelectTheRightEntries()
        {
            TestStore.Open();
            var open = TestStore.Project("offen");
            var closed = TestStore.Project("zu");
            closed.ClosedProject = true;
            closed.Save();
            // Headlines are built from the project headline, the numeric type and the resolved
            // flag, as in "offen2False".
            void Entry(Projects p, ProjectBaseTemplate.baseTemplateType type, bool resolved, string workers) =>
                new ProjectBaseTemplate(XpoDefault.Session) { BaseProject = p, Type = type, IsResolved = resolved, AssignedWorkers = workers, Headline = p.Headline + (int)type + resolved }.Save();
            Entry(open, ProjectBaseTemplate.baseTemplateType.task, false, "4, 7");
            Entry(open, ProjectBaseTemplate.baseTemplateType.bug, false, null);
            Entry(open, ProjectBaseTemplate.baseTemplateType.task, true, null);
            Entry(closed, ProjectBaseTemplate.baseTemplateType.task, false, null);

            string[] Fit(string criteria) => new XPCollection<ProjectBaseTemplate>(XpoDefault.Session) { Criteria = CriteriaOperator.Parse(criteria) }
                .Select(t => t.Headline).OrderBy(h => h).ToArray();

            Assert.Equal(new[] { "offen2False" }, Fit("BaseProject.ClosedProject = false AND [IsResolved] = false AND [Type] <> 3"));
            Assert.Equal(new[] { "offen2True", "zu2False" }, Fit("(BaseProject.ClosedProject = true OR [IsResolved] = true) AND [Type] <> 3"));
            // Contains matches 7 inside the text "4, 7", so only the entry with that worker list
            // qualifies.
            Assert.Equal(new[] { "offen2False" }, Fit("BaseProject.ClosedProject = false AND Contains([AssignedWorkers],7) AND [Type] <> 3 AND [IsResolved] = false"));

            var layout = new centralStorageEngine { DocName = "Meine.ProjectsList", docExt = ".ProjectsList" };
            layout.Save();
            new centralStorageEngine { docExt = ".DocAnsichten" }.Save();
            // Layout documents are found by their extension with like and by their exact name
            // through a parameter.
            Assert.Same(layout, XpoDefault.Session.FindObject<centralStorageEngine>(CriteriaOperator.Parse("docExt like '.ProjectsList'")));
            Assert.Same(layout, XpoDefault.Session.FindObject<centralStorageEngine>(CriteriaOperator.Parse("DocName=?", "Meine.ProjectsList")));
        }
    }
}
