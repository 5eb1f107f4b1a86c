/*
 * Drives the CreateAndEditProject wizard against a store opened by TestStore and seeded with four
 * people and a login, under which each test runs. Tests fill the form's private controls through
 * TestStore.Field and trigger its private event handlers through TestStore.Raise or Press. They
 * count the message dialogs a step shows through TestStore.Dialogs. Stored results are read back
 * through a separate Session on the default data layer, so assertions see what was written there
 * rather than objects still held by XpoDefault.Session.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using K3Daten;
using KursOrganizer;
using MITETOR.classes;
using Xunit;

namespace MITETOR.Tests
{
    /// <summary>Creating and editing projects: the CreateAndEditProject wizard.</summary>
    public class ProjectWizardTests
    {
        /// <summary>
        /// Set up anew for every test, because xUnit creates a new instance of the class per test
        /// case and the constructor runs each time.
        /// </summary>
        readonly tblTeilnehmer me, colleague, customer, otherCustomer;

        /// <summary>
        /// Makes two staff members and two companies, then a login "ich" whose PropertiesFile holds
        /// a BinaryFormatter-serialized UserProperties with UserIDAdressbuch set to me. The save
        /// test relies on that link when it expects me as the attached user and "ich" as creator.
        /// </summary>
        public ProjectWizardTests()
        {
            TestStore.Open();
            me = TestStore.Person("Ich", staff: true);
            colleague = TestStore.Person("Kollegin", staff: true);
            customer = TestStore.Person("Muster GmbH");
            otherCustomer = TestStore.Person("Beispiel AG");
            var login = new tbl_login(XpoDefault.Session) { Benutzername = "ich", Passwort = "pw" };
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, new UserProperties { UserIDAdressbuch = me.TNID });
                login.PropertiesFile = stream.ToArray();
            }
            login.Save();
            Datenbank.Login.frm_login.Instance().CheckLogin("ich", "pw");
            // This flag is reached through the type rather than an instance, so it is reset here
            // to keep one test's setting from reaching the next.
            k3Projects.ProjectTransferInformations.NewProjectWithTeilnehmer = false;
        }

        /// <summary>
        /// A new Session on every access, so reads do not reuse objects cached in
        /// XpoDefault.Session.
        /// </summary>
        static Session Store => new Session(XpoDefault.DataLayer);

        /// <summary>
        /// Picks the header button of layoutControlGroup1 whose Tag equals tag; Single throws if
        /// none or several match. It then calls the form's private click handler with that button,
        /// as a real click would.
        /// </summary>
        static void Press(CreateAndEditProject form, string tag)
        {
            var button = TestStore.Field<LayoutControlGroup>(form, "layoutControlGroup1").CustomHeaderButtons.Cast<DevExpress.XtraEditors.ButtonPanel.BaseButton>().Single(b => (string)b.Properties.Tag == tag);
            TestStore.Raise(form, "layoutControlGroup1_CustomButtonClick", new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(button));
        }


        /// <summary>
        /// Opens the wizard with no project, so it creates a new one, and fills name, short code
        /// and payer. A null payer leaves the lookup's EditValue null through the null-conditional.
        /// </summary>
        static CreateAndEditProject NewProject(string name, string code, tblTeilnehmer payer)
        {
            var form = new CreateAndEditProject(null, "", "");
            TestStore.Field<TextEdit>(form, "txtProjectName").Text = name;
            TestStore.Field<TextEdit>(form, "txtKuerzel").Text = code;
            TestStore.Field<LookUpEdit>(form, "lePaymentReference").EditValue = payer?.TNID;
            return form;
        }

        [Fact]
        public void TheShortCodeIsTheYearAndARunningNumberWithLeadingZerosAndTheSeminarOfABooking()
        {
            var settings = publicProperties.Instance().PropertiesClass;
            var yy = DateTime.Today.ToString("yy");
            // This project, created today, counts toward the running number.
            new Projects(XpoDefault.Session) { Headline = "alt", CreationDate = DateTime.Today }.Save();
            try
            {
                settings.ProjektKuerzelStart = 40;
                settings.BildungProjektKürzel = CProperties.ProjektKuerzel.jahrPlusLaufendeNummerProzess;
                // Start 40 plus the one existing project gives 41, so the next number is 42,
                // padded to four digits after the two-digit year: yy + "0042".
                Assert.Equal(yy + "0042", new CreateAndEditProject().CreateShortId());

                settings.BildungProjektKürzel = CProperties.ProjektKuerzel.jahrPlusLaufendeNummerProzessPlusSeminarkennung;
                var form = new CreateAndEditProject();
                // With no booking loaded, the seminar variant yields the same code as the plain
                // one.
                Assert.Equal(yy + "0042", form.CreateShortId());
                MITETOR.BookingFormatHelpers.loadFile("<bookings><BookingItems><SeminarNr>S-7</SeminarNr></BookingItems></bookings>", true);
                // The parsed booking is placed into the form's private xmlbooking field by
                // reflection. Its SeminarNr "S-7" is then appended after a hyphen.
                form.GetType().GetField("xmlbooking", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, MITETOR.BookingFormatHelpers.LoadedBookingFile);
                Assert.Equal(yy + "0042-S-7", form.CreateShortId());
            }
            finally
            {
                // Restores the settings object obtained through Instance(), so later tests do not
                // inherit start 40 or the seminar format.
                settings.ProjektKuerzelStart = 0;
                settings.BildungProjektKürzel = CProperties.ProjektKuerzel.jahrPlusLaufendeNummerProzess;
            }
        }

        [Fact]
        public void ANewProjectIsSavedWithNameCodeCustomerAndTheCreatingUser()
        {
            var form = NewProject("Neubau", "NB", customer);

            Press(form, "save");

            Assert.Equal(DialogResult.OK, form.DialogResult);
            // Single also proves that exactly one project was stored.
            var project = new XPQuery<Projects>(Store).Single();
            Assert.Equal("Neubau", project.Headline);
            Assert.Equal("NB", project.ShortCode);
            // The creator is the login name used in the constructor, not a person's name.
            Assert.Equal("ich", project.Creator);
            Assert.Equal(customer.TNID, project.AttachedTeilnehmerForProjectReference.Single().TNID);
            Assert.Equal(me.TNID, project.AttachedProjects.Single().LinkUser.TNID);
        }

        [Theory]
        [InlineData("", "NB", true)]
        [InlineData("Neubau", "", true)]
        [InlineData("Neubau", "NB", false)]
        public void SavingIsRefusedWithoutNameCodeOrCustomer(string name, string code, bool withCustomer)
        {
            // Each row leaves out exactly one of name, code or customer.
            var form = NewProject(name, code, withCustomer ? customer : null);

            // Exactly one message is expected, and nothing may reach the store.
            Assert.Single(TestStore.Dialogs(() => Press(form, "save")));

            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            Assert.Empty(new XPQuery<Projects>(Store));
        }

        [Fact]
        public void FinishingTheWizardWithoutANameStoresNothing()
        {
            var form = NewProject("", "NB", customer);
            // The first three presses walk through the pages; the fourth is expected to raise the
            // single dialog about the missing name.
            for (var page = 0; page < 3; page++)
                TestStore.Raise(form, "btnWeiter_Click");

            Assert.Single(TestStore.Dialogs(() => TestStore.Raise(form, "btnWeiter_Click")));

            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            Assert.Empty(new XPQuery<Projects>(Store));
        }

        [Fact]
        public void EachCompanysGroupInTheParticipantListIsHeadedWithItsOwnName()
        {
            foreach (var company in new[] { customer, otherCustomer })
            {
                // Giving each company its own GroupIndex places them in separate groups in the
                // participant list.
                company.GroupIndex = company.TNID;
                company.Save();
            }
            var form = NewProject("Neubau", "NB", customer);
            form.Show();
            // The GridControl hosts a DataGridView, found by searching the controls under it.
            var table = TestStore.All(TestStore.Field<GridControl>(form, "dGVTeilnehmerliste")).OfType<DataGridView>().Single();
            // Made tall enough that every group header row is on screen, so GetRowDisplayRectangle
            // returns a real area for each.
            table.Height = 400;
            // Rows tagged with an object of a type named GroupRow are the group headers.
            var headers = table.Rows.Cast<DataGridViewRow>().Where(r => r.Tag?.GetType().Name == "GroupRow").Select(r => table.GetRowDisplayRectangle(r.Index, false)).ToList();

            using (var shot = new System.Drawing.Bitmap(table.Width, table.Height))
            {
                table.DrawToBitmap(shot, new System.Drawing.Rectangle(System.Drawing.Point.Empty, table.Size));
                // Serializes a rectangle's pixels row by row: index i maps to x = i % width and y
                // = i / width, e.g. width 10 and i 23 give (3, 2). Identical headers would produce
                // identical strings.
                string Pixels(System.Drawing.Rectangle row) => string.Join(",", Enumerable.Range(0, row.Width * row.Height).Select(i => shot.GetPixel(row.X + i % row.Width, row.Y + i / row.Width).ToArgb()));
                // "ohne Beziehung", then the two companies' names.
                Assert.Equal(3, headers.Select(Pixels).Distinct().Count());
            }
            form.Dispose();
        }

        [Fact]
        public void SavingIsRefusedWithoutAUser()
        {
            var form = NewProject("Neubau", "NB", customer);
            // Captured before removal, so its deleted state can be checked after the refused save.
            var user = ((System.Collections.IEnumerable)TestStore.Field<GridControl>(form, "dgvAttachedUsers").DataSource).Cast<AttachedMembersToProject>().Single();
            TestStore.Field<GridView>(form, "gridAttacedUSers").FocusedRowHandle = 0;
            TestStore.Raise(form, "entferneToolStripMenuItem_Click");

            Assert.Single(TestStore.Dialogs(() => Press(form, "save")));
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            // Removal has already marked the member deleted, even though the save itself was
            // refused.
            Assert.True(user.IsDeleted);
        }

        /// <summary>
        /// Builds a master template "VL" holding a task and, under that task, an appointment and an
        /// issue. The appointment is linked to a course, set 3 workflow days in, from 9:30 to
        /// 10:30. It returns the task and passes the appointment out.
        /// </summary>
        ProjectsTask Master(out ProjectsAppointment appointment)
        {
            var master = new Projects(XpoDefault.Session) { Headline = "Vorlage", ShortCode = "VL", MasterTemplate = true, Description = "Ablauf" };
            master.Save();
            var course = new tblKursTimelineMainEntry(XpoDefault.Session);
            course.Save();
            var task = new ProjectsTask(XpoDefault.Session) { Headline = "Planung", BaseProject = master, RunningNumber = 1 };
            task.Save();
            appointment = new ProjectsAppointment(XpoDefault.Session)
            {
                Headline = "Termin", BaseProject = master, ReferenceToParent = task, GuidKursID = course, WorkFlowDayCalculator = 3,
                StartTime = new DateTime(2020, 1, 1, 9, 30, 0), EndTime = new DateTime(2020, 1, 1, 10, 30, 0)
            };
            appointment.Save();
            new ProjectsIssue(XpoDefault.Session) { Headline = "Risiko", BaseProject = master, ReferenceToParent = task }.Save();
            return task;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void AMasterTemplatesEntriesAreCopiedWithTheirChildrenAndDates(bool withStartDate)
        {
            Master(out _);
            var form = NewProject("", "", customer);
            var start = new DateTime(2031, 5, 5);

            TestStore.Field<LookUpEdit>(form, "leMasterTemplate").EditValue = new XPQuery<Projects>(XpoDefault.Session).Single(p => p.MasterTemplate).ProjectID;
            // Choosing the template fills the name with "VL " and derives the code "VL(2)" from
            // the template's short code.
            Assert.Equal("VL ", TestStore.Field<TextEdit>(form, "txtProjectName").Text);
            Assert.Equal("VL(2)", TestStore.Field<TextEdit>(form, "txtKuerzel").Text);
            TestStore.Field<DateEdit>(form, "dateEditStartDate").EditValue = withStartDate ? (object)start : null;
            Press(form, "save");

            var copy = new XPQuery<Projects>(Store).Single(p => !p.MasterTemplate);
            var task = copy.ProjectItems.OfType<ProjectsTask>().Single();
            var appointment = copy.ProjectItems.OfType<ProjectsAppointment>().Single();
            // The copied task keeps no parent, and both children point at the copied task's BaseID
            // rather than the master's.
            Assert.Null(task.ReferenceToParent);
            Assert.Equal(task.BaseID, appointment.ReferenceToParent.BaseID);
            Assert.Equal(task.BaseID, copy.ProjectItems.OfType<ProjectsIssue>().Single().ReferenceToParent.BaseID);
            // With a start date, the appointment lands WorkFlowDayCalculator days later:
            // 2031-05-05 plus 3 gives 2031-05-08. Without one it lands tomorrow. Either way it
            // keeps 9:30 to 10:30, i.e. 9.5 and 10.5 hours after midnight.
            var day = withStartDate ? start.AddDays(3) : DateTime.Today.AddDays(1);
            Assert.Equal(day.AddHours(9.5), appointment.StartTime);
            Assert.Equal(day.AddHours(10.5), appointment.EndTime);
        }

        [Fact]
        public void ATemplatesFieldsAreCopiedOnceWhenTheWizardsPagesAreWalked()
        {
            Master(out _);
            var master = new XPQuery<Projects>(XpoDefault.Session).Single(p => p.MasterTemplate);
            var field = new tblDynamicFieldsForProjectsMaster(XpoDefault.Session) { Description = "Phase", valueType = CustomDataExtensions.datatypes.liste };
            master.ProjectsDynamicFieldsMaster.Add(field);
            field.Save();
            var form = NewProject("", "", customer);
            TestStore.Field<LookUpEdit>(form, "leMasterTemplate").EditValue = master.ProjectID;

            TestStore.Raise(form, "btnWeiter_Click");
            TestStore.Raise(form, "btnWeiter_Click");
            // The two page changes run before the save, and Single then proves the template's
            // field was added only once.
            Press(form, "save");

            Assert.Equal("Phase", new XPQuery<Projects>(Store).Single(p => !p.MasterTemplate).ProjectsDynamicFieldsMaster.Single().Description);
        }

        [Fact]
        public void AnEditedProjectsCustomerIsReplacedAfterConfirmation()
        {
            var project = TestStore.Project("Bestand", me);
            project.ShortCode = "BS";
            project.CreationDate = new DateTime(2020, 1, 2);
            project.AttachedTeilnehmerForProjectReference.Add(customer);
            project.Save();
            var form = new CreateAndEditProject(project, "", "");
            Assert.Equal("Bestand", TestStore.Field<TextEdit>(form, "txtProjectName").Text);

            TestStore.Field<LookUpEdit>(form, "lePaymentReference").EditValue = otherCustomer.TNID;
            // TestStore.Yes answers the one confirmation about replacing the customer.
            Assert.Single(TestStore.Dialogs(() => TestStore.Raise(form, "btnChangeCustomer_Click"), TestStore.Yes));
            Press(form, "save");

            Assert.Equal(otherCustomer.TNID, Store.GetObjectByKey<Projects>(project.ProjectID).AttachedTeilnehmerForProjectReference.Single().TNID);
            // Editing must keep the original creation date.
            Assert.Equal(new DateTime(2020, 1, 2), Store.GetObjectByKey<Projects>(project.ProjectID).CreationDate);
        }

        [Fact]
        public void AnAddedUserGetsDetailRowsOnEveryEntryAndLosesThemWhenRemoved()
        {
            var project = TestStore.Project("Bestand", me);
            project.AttachedTeilnehmerForProjectReference.Add(customer);
            project.ShortCode = "BS";
            project.Save();
            foreach (var headline in new[] { "eins", "zwei" })
                new ProjectsTask(XpoDefault.Session) { Headline = headline, BaseProject = project }.Save();
            var form = new CreateAndEditProject(project, "", "");
            var people = TestStore.Field<GridView>(form, "gridViewTeilnehmerListe");
            // Focuses the colleague's row by finding its position in the grid's data source.
            people.FocusedRowHandle = ((System.Collections.IList)people.GridControl.DataSource).IndexOf(((System.Collections.IEnumerable)people.GridControl.DataSource).Cast<tblTeilnehmer>().Single(t => t.TNID == colleague.TNID));

            TestStore.Raise(form, "zuBenutzernHinzufügenToolStripMenuItem_Click");
            Press(form, "save");
            var details = new XPQuery<AttachedMembersToProjectDetails>(Store).Where(d => d.LinkUser.TNID == colleague.TNID).ToList();
            // One detail row per existing task, matched by headline.
            Assert.Equal(new[] { "eins", "zwei" }, details.Select(d => d.LinkProjects.Headline).OrderBy(h => h));

            // A fresh form on the same project removes the colleague again, and saving must delete
            // both the membership and all of its detail rows.
            form = new CreateAndEditProject(project, "", "");
            var users = TestStore.Field<GridView>(form, "gridAttacedUSers");
            users.FocusedRowHandle = ((System.Collections.IEnumerable)users.GridControl.DataSource).Cast<AttachedMembersToProject>().ToList().FindIndex(m => m.LinkUser.TNID == colleague.TNID);
            TestStore.Raise(form, "entferneToolStripMenuItem_Click");
            Press(form, "save");
            Assert.Empty(new XPQuery<AttachedMembersToProjectDetails>(Store).Where(d => d.LinkUser.TNID == colleague.TNID));
            Assert.DoesNotContain(new XPQuery<AttachedMembersToProject>(Store), m => m.LinkUser.TNID == colleague.TNID);
        }

        [Fact]
        public void FieldsChosenOnTheFieldPagesBelongToTheProject()
        {
            // The two entries differ in UsageContext (1 and 3). The test expects the first to
            // become a ProjectsDynamicFieldsMaster entry and the second a single config entry.
            var entryField = new tblPublicEnums(XpoDefault.Session) { UsageContext = 1, Description = "Phase", valueType = tblPublicEnums.datatypes.srlist };
            entryField.Save();
            new tblPublicEnums(XpoDefault.Session) { UsageContext = 3, Description = "Budget", valueType = tblPublicEnums.datatypes.numeric }.Save();
            var form = NewProject("Neubau", "NB", customer);
            foreach (var view in new[] { "gridViewCustomFields", "gridViewProjectDynamicFieldsConfig" })
                TestStore.Field<GridView>(form, view).FocusedRowHandle = 0;

            TestStore.Raise(form, "gridViewCustomFields_DoubleClick");
            TestStore.Raise(form, "gridControlProjectDynamicFieldsConfig_DoubleClick");
            Press(form, "save");

            var project = new XPQuery<Projects>(Store).Single();
            // The srlist type of the chosen entry is stored as liste on the project's field.
            Assert.Equal(CustomDataExtensions.datatypes.liste, project.ProjectsDynamicFieldsMaster.Single().valueType);
            Assert.Equal("Budget", project.ProjectsDynamicFieldsMasterSingleConfig.Single().Description);
        }

        [Fact]
        public void TheWizardKeepsTheCustomerPageUntilACustomerIsChosen()
        {
            var form = NewProject("Neubau", "NB", null);
            var pages = TestStore.Field<TabbedControlGroup>(form, "tabbedControlGroupAllSide");
            Assert.Same(TestStore.Field<LayoutControlGroup>(form, "layoutControlGroupAttachedCustomer"), pages.SelectedTabPage);

            // Without a customer, Weiter shows one dialog and stays on the customer page.
            Assert.Single(TestStore.Dialogs(() => TestStore.Raise(form, "btnWeiter_Click")));
            Assert.Same(TestStore.Field<LayoutControlGroup>(form, "layoutControlGroupAttachedCustomer"), pages.SelectedTabPage);

            TestStore.Field<LookUpEdit>(form, "lePaymentReference").EditValue = customer.TNID;
            TestStore.Raise(form, "btnWeiter_Click");
            Assert.Same(TestStore.Field<LayoutControlGroup>(form, "layoutControlGroupPersons"), pages.SelectedTabPage);
            // Once a customer is set, Weiter moves to the persons page and Zurück returns to the
            // customer page.
            TestStore.Raise(form, "btnZurück_Click");
            Assert.Same(TestStore.Field<LayoutControlGroup>(form, "layoutControlGroupAttachedCustomer"), pages.SelectedTabPage);
        }

        [Fact]
        public void ClosingANewProjectUnsavedAsksAndLeavesNothingStored()
        {
            var form = NewProject("Neubau", "NB", customer);
            form.Show();

            // Closing the unsaved form asks once; answering Yes must discard the new project and
            // its member links.
            Assert.Single(TestStore.Dialogs(form.Close, TestStore.Yes));

            Assert.Empty(new XPQuery<Projects>(Store));
            Assert.Empty(new XPQuery<AttachedMembersToProject>(Store));
        }

        [Fact]
        public void ABookingRequestBecomesAProjectWithOneAppointmentPerRequestedDate()
        {
            var course = new tblKursPool(XpoDefault.Session) { KursBezeichung = "Erste Hilfe", KursShort = "EH", DauerDerEinheit = 90, repGuid = Guid.NewGuid() };
            course.Save();
            // The booking names the course by repGuid, asks for 02.03.2026 and 09.03.2026, lists
            // the colleague as participant and the customer as invoice receiver.
            var booking = "<bookings><BookingItems><Guid>" + course.repGuid + "</Guid><Beschreibung>Erste Hilfe Grundkurs</Beschreibung><Mitteilung>Bitte vormittags</Mitteilung>" +
                "<ExtendedInquiryDates><ExtendedWeekDays>Mo, Di</ExtendedWeekDays><ExtendedDateType>Freie Terminauswahl</ExtendedDateType><ExtendedDates>02.03.2026;09.03.2026</ExtendedDates></ExtendedInquiryDates>" +
                "<Participants><Participant><Tnid>" + colleague.repGuid + "</Tnid></Participant></Participants></BookingItems>" +
                "<InvoiceReceiverData><Tnid>" + customer.repGuid + "</Tnid></InvoiceReceiverData></bookings>";
            // Wraps the booking as a base64 XML attachment in a multipart MIME message, which
            // MailBee parses; the form receives only the attachment.
            var mail = "Subject: Buchung\r\nMIME-Version: 1.0\r\nContent-Type: multipart/mixed; boundary=\"b\"\r\n\r\n--b\r\nContent-Type: text/plain\r\n\r\nAnfrage\r\n" +
                "--b\r\nContent-Type: text/xml; name=\"anfrage.xml\"\r\nContent-Disposition: attachment; filename=\"anfrage.xml\"\r\nContent-Transfer-Encoding: base64\r\n\r\n" +
                Convert.ToBase64String(Encoding.UTF8.GetBytes(booking)) + "\r\n--b--\r\n";

            var form = new CreateAndEditProject(new MailBee.Mime.MailMessage(Encoding.UTF8.GetBytes(mail)).Attachments.Single());
            Press(form, "save");

            var project = new XPQuery<Projects>(Store).Single();
            // The headline equals the short code the wizard generated into txtKuerzel.
            Assert.Equal(TestStore.Field<TextEdit>(form, "txtKuerzel").Text, project.Headline);
            Assert.Contains("Erste Hilfe Grundkurs", project.Description);
            Assert.Contains("bevorzugte Wochentage: Mo, Di", project.Description);
            Assert.Equal(customer.TNID, project.AttachedTeilnehmerForProjectReference.Single().TNID);
            Assert.Contains(project.AttachedProjects, m => m.LinkUser.TNID == colleague.TNID);
            var appointments = project.ProjectItems.OfType<ProjectsAppointment>().OrderBy(a => a.StartTime).ToList();
            // Each requested date becomes an appointment at 9:00 lasting the course's
            // DauerDerEinheit of 90 minutes, ending at 10:30.
            Assert.Equal(new[] { new DateTime(2026, 3, 2, 9, 0, 0), new DateTime(2026, 3, 9, 9, 0, 0) }, appointments.Select(a => a.StartTime));
            Assert.All(appointments, a => Assert.Equal(90, (a.EndTime - a.StartTime).TotalMinutes));
            Assert.All(appointments, a => Assert.Equal("Erste Hilfe", a.Kursname));
        }
    }
}
