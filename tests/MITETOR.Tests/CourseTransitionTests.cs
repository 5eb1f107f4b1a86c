/*
 * Drives the ProjectToCourseTransistion form the way a user would, turning a project's open
 * appointment requests into one course with dates, a type, a room and booked leaders. The
 * constructor stores a customer with an address, three leader candidates, and a project with three
 * open requests (the first one linked to requester) plus one already resolved request. It also
 * stores two course types and a room, and makes the project the selected one. Helpers reach the
 * form's private fields and handlers through TestStore and read results from the form's in-memory
 * course. Store opens a fresh session so it sees only saved data, and Dispose restores the
 * overwrite setting that a test may change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using k3Projects;
using K3Daten;
using MITETOR.classes;
using Xunit;

namespace MITETOR.Tests
{
    /// <summary>A project's appointment requests made into a course (ProjectToCourseTransistion).</summary>
    public class CourseTransitionTests : IDisposable
    {
        readonly tblTeilnehmer customer, requester, anna, bernd;
        readonly Projects project;
        readonly List<ProjectsAppointment> requests = new List<ProjectsAppointment>();
        readonly tblKursPool excel, management;
        readonly tblKursortDetails room;
        /// <summary>
        /// settings is the shared properties object, so a change made by one test outlives that
        /// test. overwrite keeps the value found at construction so Dispose can put it back.
        /// </summary>
        readonly KursOrganizer.CProperties settings = publicProperties.Instance().PropertiesClass;
        readonly bool overwrite = publicProperties.Instance().PropertiesClass.nutzeUeberschreibModusBeiKursleiterTerminierungen;

        public CourseTransitionTests()
        {
            TestStore.Open();
            customer = TestStore.Person("Muster GmbH");
            customer.OrganisationName = "Muster GmbH";
            customer.TeilnehmerAdresse.Add(new tblAdresse(XpoDefault.Session) { Ort = "Köln", PLZ = "50667", Strasse = "Domstraße", Hausnummer = "1" });
            customer.Save();
            requester = Leader("Rita Anfrage");
            anna = Leader("Anna Trainer");
            bernd = Leader("Bernd Dozent");
            project = TestStore.Project("Schulung");
            project.AttachedTeilnehmerForProjectReference.Add(customer);
            project.Save();
            // Three requests on consecutive mornings. The opening test expects one course date per
            // request, in this order.
            for (int day = 1; day <= 3; day++)
            {
                var request = new ProjectsAppointment(XpoDefault.Session) { Headline = "Termin " + day, DisplayedKursName = "Excel", BaseProject = project, StartTime = new DateTime(2027, 3, day, 9, 0, 0), EndTime = new DateTime(2027, 3, day, 12, 0, 0) };
                request.Save();
                requests.Add(request);
            }
            // Links the first request to requester, and opening is expected to make requester a
            // leader on every date.
            new tblKursRequest(XpoDefault.Session) { RequestedAppointment = requests[0], RefIDtblTeilnehmer = requester }.Save();
            // This request is already resolved, so it must not become a course date; the course
            // keeps exactly three dates.
            new ProjectsAppointment(XpoDefault.Session) { Headline = "schon gebucht", BaseProject = project, IsResolved = true }.Save();
            excel = new tblKursPool(XpoDefault.Session) { KursBezeichung = "Excel Grundlagen", KursShort = "EXG", Aktiv = true };
            excel.Save();
            // A MaxCourseLeaderPerLesson of 1 means a second leader on any date exceeds the limit.
            // The excel type leaves this field unset.
            management = new tblKursPool(XpoDefault.Session) { KursBezeichung = "Projektmanagement", KursShort = "PM", MaxCourseLeaderPerLesson = 1, Aktiv = true };
            management.Save();
            var location = new tblKursstandorte(XpoDefault.Session) { Standortname = "Schulungszentrum" };
            location.Save();
            room = new tblKursortDetails(XpoDefault.Session) { Raum = "Seminarraum 1", tblKursstandorte = location };
            room.Save();
            DataHelper.SelectedProject = project;
        }

        public void Dispose() => settings.nutzeUeberschreibModusBeiKursleiterTerminierungen = overwrite;

        static tblTeilnehmer Leader(string name)
        {
            var leader = TestStore.Person(name);
            leader.CourseLeader = true;
            leader.Save();
            return leader;
        }

        /// <summary>
        /// Each access creates a new session over the same data layer, so reads show only saved
        /// objects and none of the unsaved ones in XpoDefault.Session.
        /// </summary>
        static Session Store => new Session(XpoDefault.DataLayer);

        static ProjectToCourseTransistion Open(IEnumerable<ProjectsAppointment> requests)
        {
            var form = new ProjectToCourseTransistion(requests.ToList());
            form.Show();
            return form;
        }

        ProjectToCourseTransistion Open() => Open(project.ProjectItems.OfType<ProjectsAppointment>());

        /// <summary>
        /// The course under construction lives in the form's private mainEntry field. Nothing is
        /// stored until creation.
        /// </summary>
        static tblKursTimelineMainEntry Course(ProjectToCourseTransistion form) => TestStore.Field<tblKursTimelineMainEntry>(form, "mainEntry");
        static tblKursTimeline[] Dates(ProjectToCourseTransistion form) => Course(form).KursTimeLine.OrderBy(t => t.StartTime).ToArray();
        /// <summary>
        /// A date's leaders are its participant links with Teamleiter set, reduced to sorted TNIDs
        /// so the comparison ignores order.
        /// </summary>
        static int[] Leaders(tblKursTimeline date) => date.TeilnehmerDesKurses.Where(b => b.Teamleiter).Select(b => b.RefIDtblTeilnehmer.TNID).OrderBy(i => i).ToArray();
        /// <summary>
        /// Each grid is reached through the single DataGridView inside its GridControl. A row's Tag
        /// holds the handle that the GridView maps back to a data row.
        /// </summary>
        static DataGridView Table(ProjectToCourseTransistion form, string grid) => TestStore.Field<GridControl>(form, grid).Controls.OfType<DataGridView>().Single();

        static void SetType(ProjectToCourseTransistion form, tblKursPool type)
        {
            TestStore.Field<LookUpEdit>(form, "leCourseType").EditValue = type.IDKursPool;
            TestStore.Raise(form, "btnKursPoolAttach_Click");
        }

        /// <summary>Clicks the date's row in the timeline grid.</summary>
        static void SelectDate(ProjectToCourseTransistion form, int index)
        {
            var table = Table(form, "dGVTimelineDetails");
            var view = TestStore.Field<GridView>(form, "gridTimelineDetails");
            // Picks the table row whose view row is the date at this index in start-time order,
            // makes it current, then raises the click handler that loads that date's leaders.
            table.CurrentCell = table.Rows.Cast<DataGridViewRow>().Single(r => view.GetRow((int)r.Tag) == Dates(form)[index]).Cells[0];
            TestStore.Raise(form, "gridTimelineDetails_Click");
        }

        /// <summary>Clicks the leader's "gebucht" check; returns the messages shown.</summary>
        static List<Form> ClickLeader(ProjectToCourseTransistion form, tblTeilnehmer leader, Action<Form> onMessage = null)
        {
            var table = Table(form, "dGVGruppenleiterDetails");
            var view = TestStore.Field<GridView>(form, "gridGruppenleiterDetails");
            var row = table.Rows.Cast<DataGridViewRow>().Single(r => ((courseLeader)view.GetRow((int)r.Tag)).TNID == leader.TNID);
            // The booking check is found by the field name "Selected" on the column's GridColumn
            // tag, not by its position in the table.
            var column = table.Columns.Cast<DataGridViewColumn>().Single(c => (c.Tag as GridColumn)?.FieldName == "Selected");
            table.CurrentCell = row.Cells[column.Index];
            return TestStore.Dialogs(() => TestStore.ClickCell(table, column.Index, row.Index), onMessage);
        }

        static bool Checked(ProjectToCourseTransistion form, tblTeilnehmer leader) =>
            TestStore.Field<System.ComponentModel.BindingList<courseLeader>>(form, "dtKursleiterDetails").Single(l => l.TNID == leader.TNID).Selected;

        /// <summary>
        /// An empty returned list means creation went through without showing any message.
        /// </summary>
        static List<Form> Create(ProjectToCourseTransistion form) => TestStore.Dialogs(() => TestStore.Raise(form, "btnCreateCourse_Click"));

        [Fact]
        public void OpeningMakesOneCourseWithADatePerOpenRequestTheCustomerAndTheCustomersLocation()
        {
            var form = Open();

            var course = Course(form);
            Assert.Equal(customer.TNID, course.AttachedCustomer.TNID);
            Assert.Equal(requests.Select(r => r.StartTime), Dates(form).Select(d => d.StartTime));
            // Opening creates a location named after the customer's organisation, using the city
            // from its address, and takes its details entry as the course room.
            var location = Store.FindObject<tblKursstandorte>(new DevExpress.Data.Filtering.BinaryOperator("Standortname", "Muster GmbH"));
            Assert.Equal("Köln", location.Standort);
            Assert.Equal(location.xpStandortDetails.Single().IDtblStandortDetails, course.KursRaumID.IDtblStandortDetails);
            Assert.All(Dates(form), d => Assert.Equal(new[] { requester.TNID }, Leaders(d)));
            // Nothing has been saved to the database yet at this point.
            Assert.Empty(new XPQuery<tblKursTimelineMainEntry>(Store));
        }

        [Fact]
        public void ACourseOpensWithoutACustomerAndWithoutAKnownBookedCourseType()
        {
            project.AttachedTeilnehmerForProjectReference.Remove(customer);
            // The booking list names a random guid that matches no course type, so no type is
            // preset. The customer is detached first, so no customer is attached either.
            project.originalXMLstring = "<bookings><BookingItems><Guid>" + Guid.NewGuid() + "</Guid></BookingItems></bookings>";
            project.Save();

            var form = Open();

            Assert.Null(Course(form).AttachedCustomer);
            Assert.Null(Course(form).KursIDReftblKursPool);
        }

        [Fact]
        public void ALeaderCanBeCheckedBeforeACourseTypeAndAttachingNoTypeChangesNothing()
        {
            var form = Open();
            SelectDate(form, 0);

            // Booking a leader works before any type is chosen. Attaching while the type lookup is
            // still empty leaves the type null.
            Assert.Empty(ClickLeader(form, anna));
            Assert.Contains(anna.TNID, Leaders(Dates(form)[0]));

            TestStore.Raise(form, "btnKursPoolAttach_Click");
            Assert.Null(Course(form).KursIDReftblKursPool);
        }

        [Fact]
        public void RequestsAlreadyMadeIntoACourseOrNoneCancelTheDialog()
        {
            // Opens the dialog once with only the resolved request and once with no requests; both
            // runs must end with Cancel.
            foreach (var resolved in new[] { project.ProjectItems.OfType<ProjectsAppointment>().Where(a => a.IsResolved), Enumerable.Empty<ProjectsAppointment>() })
            {
                ProjectToCourseTransistion form = null;
                TestStore.Dialogs(() => form = Open(resolved));
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
            }
        }

        [Fact]
        public void ACourseTypeSetsTheNameAndTheNextFreeNumberOfThatType()
        {
            // The highest stored number for excel is 002, so the form is expected to assign 003 to
            // the course and to every date.
            var earlier = new tblKursTimelineMainEntry(XpoDefault.Session) { KursIDReftblKursPool = excel, Kursnummer = "K-EXG-002" };
            earlier.Save();
            var form = Open();

            SetType(form, excel);

            Assert.Equal("Excel Grundlagen", Course(form).Kursname);
            Assert.Equal("K-EXG-003", Course(form).Kursnummer);
            Assert.All(Dates(form), d => Assert.Equal("K-EXG-003", d.Kursnummer));
        }

        [Fact]
        public void AChosenLocationBecomesTheRoomOfEveryDate()
        {
            var form = Open();
            TestStore.Field<CheckEdit>(form, "checkEdit_alleLocations").Checked = true;
            var locations = TestStore.Field<LookUpEdit>(form, "leLocationsList");

            locations.EditValue = room.IDtblStandortDetails;
            // Applying the chosen room sets it on every date of the course.
            TestStore.Raise(form, "btnSetLocation_Click");

            Assert.All(Dates(form), d => Assert.Equal(room.IDtblStandortDetails, d.KursRaumID.IDtblStandortDetails));
        }

        [Fact]
        public void ClickingADateChecksItsLeadersAndMarksTheRequestedOnes()
        {
            var form = Open();
            SetType(form, excel);
            SelectDate(form, 1);
            // anna is booked on the second date only. Switching back to the first date must reload
            // the checks for that date: requester is checked and flagged as requested, and anna is
            // unchecked.
            ClickLeader(form, anna);

            SelectDate(form, 0);
            Assert.True(Checked(form, requester));
            Assert.False(Checked(form, anna));
            Assert.True(TestStore.Field<System.ComponentModel.BindingList<courseLeader>>(form, "dtKursleiterDetails").Single(l => l.TNID == requester.TNID).Angefragt);
            SelectDate(form, 1);
            Assert.True(Checked(form, anna));
        }

        [Fact]
        public void BookingALeaderRespectsTheMaximumPerLesson()
        {
            var form = Open();
            SetType(form, excel);
            SelectDate(form, 0);

            // With excel, requester and anna are accepted silently, while bernd as a third leader
            // gets one message and stays unbooked. Under management the limit is one per lesson,
            // and the second date already holds requester, so anna is refused.
            Assert.Empty(ClickLeader(form, anna));
            Assert.Single(ClickLeader(form, bernd));

            Assert.Equal(new[] { requester.TNID, anna.TNID }.OrderBy(i => i), Leaders(Dates(form)[0]));
            Assert.False(Checked(form, bernd));
            SetType(form, management);
            SelectDate(form, 1);
            Assert.Single(ClickLeader(form, anna));
        }

        [Fact]
        public void ALeaderBookedElsewhereAtTheSameTimeIsRefusedUnlessOverwritingIsAllowed()
        {
            // A course date starting one hour after the first request overlaps it (nine to twelve
            // against ten to thirteen) and has anna booked as team leader.
            var other = new tblKursTimeline(XpoDefault.Session) { StartTime = requests[0].StartTime.AddHours(1), EndTime = requests[0].EndTime.AddHours(1) };
            other.Save();
            new tblNMKurseTeilnehmer(XpoDefault.Session) { RefIDtblKursTimeline = other, RefIDtblTeilnehmer = anna, Teamleiter = true }.Save();
            var form = Open();
            SetType(form, excel);
            SelectDate(form, 0);

            // With overwrite mode off, the click shows one message and anna is not booked.
            Assert.Single(ClickLeader(form, anna));
            Assert.DoesNotContain(anna.TNID, Leaders(Dates(form)[0]));
            Assert.False(Checked(form, anna));

            settings.nutzeUeberschreibModusBeiKursleiterTerminierungen = true;
            // With overwrite mode on, the message is answered Yes and the booking goes through.
            // The next day has no overlap, so no message appears there.
            ClickLeader(form, anna, TestStore.Yes);
            Assert.Contains(anna.TNID, Leaders(Dates(form)[0]));
            SelectDate(form, 1);
            Assert.Empty(ClickLeader(form, anna));
        }

        [Fact]
        public void UncheckingALeaderDeletesBookingsNotYetBilledOrPaid()
        {
            var form = Open();
            SetType(form, excel);
            SelectDate(form, 0);
            ClickLeader(form, anna);
            SelectDate(form, 1);
            ClickLeader(form, anna);
            var billed = Dates(form)[1].TeilnehmerDesKurses.Single(b => b.RefIDtblTeilnehmer.TNID == anna.TNID);
            // Marks the second date's booking as billed and paid. Unchecking anna on both dates
            // afterwards must remove only the first date's booking.
            billed.InAbrechnungEingetragen = true;
            billed.isProcessedCourseLeaderPayment = true;

            SelectDate(form, 0);
            ClickLeader(form, anna);
            SelectDate(form, 1);
            ClickLeader(form, anna);

            Assert.DoesNotContain(anna.TNID, Leaders(Dates(form)[0]));
            Assert.Contains(anna.TNID, Leaders(Dates(form)[1]));
        }

        [Fact]
        public void CreatingRefusesWithoutTypeRoomOrLeader()
        {
            // Each pass opens a fresh store and leaves out one requirement: the type, the date's
            // room or a booked leader. Every pass must show exactly one message, leave the dialog
            // open (None) and store no course.
            foreach (var leave in new[] { "type", "room", "leader" })
            {
                TestStore.Open();
                var session = XpoDefault.Session;
                var customerHere = TestStore.Person("Kunde");
                customerHere.TeilnehmerAdresse.Add(new tblAdresse(session) { Ort = "Bonn" });
                customerHere.Save();
                var date = new ProjectsAppointment(session) { Headline = "Termin", BaseProject = TestStore.Project("P"), StartTime = new DateTime(2027, 1, 1, 9, 0, 0), EndTime = new DateTime(2027, 1, 1, 10, 0, 0) };
                date.BaseProject.AttachedTeilnehmerForProjectReference.Add(customerHere);
                date.BaseProject.Save();
                date.Save();
                DataHelper.SelectedProject = date.BaseProject;
                var type = new tblKursPool(session) { KursBezeichung = "Excel", KursShort = "EX", Aktiv = true };
                type.Save();
                var leader = Leader("Anna");
                var form = Open(new[] { date });
                SetType(form, type);
                // A leader can only be booked after a date is selected; this step is skipped in
                // the pass that tests the missing leader.
                if (leave != "leader") { SelectDate(form, 0); ClickLeader(form, leader); }
                if (leave == "type") Course(form).KursIDReftblKursPool = null;
                if (leave == "room") Dates(form)[0].KursRaumID = null;

                Assert.Single(Create(form));
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Empty(new XPQuery<tblKursTimelineMainEntry>(Store));
            }
        }

        [Fact]
        public void CreatingStoresTheCourseMarksTheRequestsBookedAndClosesTheProject()
        {
            var form = Open();
            SetType(form, excel);
            SelectDate(form, 2);
            ClickLeader(form, anna);

            Assert.Empty(Create(form));

            Assert.Equal(DialogResult.OK, form.DialogResult);
            var store = Store;
            var course = new XPQuery<tblKursTimelineMainEntry>(store).Single();
            // This is the first excel course, so its number is 001. All three dates are stored,
            // and the last one has both anna and requester as leaders.
            Assert.Equal("K-EXG-001", course.Kursnummer);
            Assert.Equal(customer.TNID, course.AttachedCustomer.TNID);
            var dates = course.KursTimeLine.OrderBy(d => d.StartTime).ToArray();
            Assert.Equal(3, dates.Length);
            Assert.Equal(new[] { anna.TNID, requester.TNID }.OrderBy(i => i), Leaders(dates[2]));
            Assert.True(store.GetObjectByKey<Projects>(project.ProjectID).ClosedProject);
            // Every request must be stored as resolved with a description ending in "gebucht", and
            // the project must be closed.
            foreach (var request in requests)
            {
                var stored = store.GetObjectByKey<ProjectsAppointment>(request.BaseID);
                Assert.True(stored.IsResolved);
                Assert.EndsWith("gebucht", stored.Description);
            }
        }
    }
}
