/*
 * Exercises the entry detail pane against a test store. Each test builds entries through XPO in
 * the default session, opens a WinForms control or dialog on them, and drives it through its
 * private fields and handlers. It then reads the store again through a fresh Session to check what
 * was actually saved. The constructor gives every test the same German-language setup: a staff
 * member, a customer attached to a project, and a task numbered T-17, which the mail tests later
 * find by that number. Language is a static setting on AuthProvider, so the constructor sets it
 * back to German for each test.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using k3Projects;
using K3Daten;
using MITETOR.UI.CommonControls;
using Xunit;

namespace MITETOR.Tests
{
    /// <summary>The entry detail pane: BaseTemplateViewer, its comments (EditFormNotes), working time (AddTime) and ProjectsMDIChild.</summary>
    public class EntryViewerTests
    {
        readonly Projects project;
        readonly tblTeilnehmer customer, staff;
        readonly ProjectsTask task;

        public EntryViewerTests()
        {
            // Must come before the saves below, since every object is created in
            // XpoDefault.Session and saved right away.
            TestStore.Open();
            // German is the default for the expectations below; tests that need English switch it
            // themselves.
            AuthProvider.Language = AuthProvider.supportedLanguages.de;
            staff = TestStore.Person("Mitarbeiterin", staff: true);
            customer = TestStore.Person("Kunde GmbH");
            project = TestStore.Project("Projekt");
            // The customer is attached to the project, so a customer-specific salary rate in the
            // time tests can apply to work on this task.
            project.AttachedTeilnehmerForProjectReference.Add(customer);
            project.Save();
            // The task carries headline and HTML description in both languages, plus the template
            // number T-17 that the mail subject names.
            task = new ProjectsTask(XpoDefault.Session) { Headline = "Aufgabe", HeadlineEN = "Task", Description = "<p>Beschreibung</p>", DescriptionEN = "<p>Description</p>", BaseProject = project, TemplateNumber = "T-17" };
            task.Save();
            // Reloaded after the people are saved, so the calendar resources are read with them
            // present.
            DataHelper.ReloadCalenderResources(XpoDefault.Session);
            // Clears the static saleryItems field through reflection so that salary items from an
            // earlier test do not carry into the next; each time test saves its own rates.
            typeof(ProjectTransferInformations).GetField("saleryItems", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>
        /// Reads the entry back by BaseID through a new Session on the shared data layer, so the
        /// result reflects what reached the store and not the default session's cached object.
        /// </summary>
        static ProjectBaseTemplate Stored(ProjectBaseTemplate entry) => new Session(XpoDefault.DataLayer).GetObjectByKey<ProjectBaseTemplate>(entry.BaseID);

        /// <summary>
        /// Shows the form before LoadData, so the viewer is on screen when the entry is loaded; the
        /// form stays open for the rest of the test.
        /// </summary>
        BaseTemplateViewer ShownViewer(ProjectBaseTemplate entry)
        {
            var form = new Form();
            var viewer = new BaseTemplateViewer { Dock = DockStyle.Fill };
            form.Controls.Add(viewer);
            form.Show();
            viewer.LoadData(entry, true);
            return viewer;
        }

        /// <summary>
        /// A null DataSource counts as no comments, so an entry without notes yields an empty array
        /// instead of an exception.
        /// </summary>
        static ProjectsNote[] Comments(BaseTemplateViewer viewer) =>
            ((IEnumerable)TestStore.Field<GridControl>(viewer, "gridControlcomments").DataSource ?? new object[0]).Cast<ProjectsNote>().ToArray();

        [Fact]
        public void EveryLoadShowsTheGivenEntryInTheCurrentLanguage()
        {
            // An appointment in the same project serves as a second entry for reloading the same
            // viewer.
            var other = new ProjectsAppointment(XpoDefault.Session) { Headline = "Termin", BaseProject = project, StartTime = new DateTime(2026, 3, 2, 9, 0, 0), EndTime = new DateTime(2026, 3, 2, 10, 0, 0) };
            other.Save();
            // 90 recorded minutes must show as "1h 30m" in the viewer's hours field.
            new ProjectsTimeSpendings(XpoDefault.Session) { SpentTime = 90, TimeToProjectsBaseTemplates = task }.Save();
            var viewer = ShownViewer(task);
            var label = TestStore.Field<LabelControl>(viewer, "lblBaseTemplateText");
            var description = TestStore.Field<TextEditorForHTMLText>(viewer, "textEditorForHTMLText1");

            Assert.Contains("Aufgabe", label.Text);
            // The stored description is HTML; the editor's text is expected without the paragraph
            // tags.
            Assert.Equal("Beschreibung", description.Editor.Text);
            Assert.Equal("1h 30m", TestStore.Field<K3WorkHoursEdit>(viewer, "k3WorkHoursEdit1").Text);

            viewer.LoadData(other, true);
            Assert.Contains("Termin", label.Text);
            // For an appointment the label also carries the start date in German format.
            Assert.Contains("02.03.2026", label.Text);

            // Loading with false and then triggering the language change must redraw the task in
            // English, both headline and description.
            viewer.LoadData(task, false);
            AuthProvider.Language = AuthProvider.supportedLanguages.en;
            viewer.TriggerChangeLanguage();
            Assert.Contains("Task", label.Text);
            Assert.Equal("Description", description.Editor.Text);
        }

        [Fact]
        public void ASavedCommentAppearsInTheListThroughTheObserver()
        {
            // The viewer is opened before the note exists; the note must appear in its list
            // afterwards without another LoadData.
            var viewer = ShownViewer(task);
            Assert.Empty(Comments(viewer));

            // The new note is created in AuthProvider.UsedSession and tied to the task through the
            // dialog's second argument, as the parent check below confirms.
            using (var notes = new EditFormNotes(new ProjectsNote(AuthProvider.UsedSession), task))
            {
                TestStore.Field<TextEditorForHTMLText>(notes, "textEditorForHTMLText1").Editor.Text = "Bitte prüfen";
                TestStore.Field<CheckEdit>(notes, "chkStaffOnly").Checked = true;
                // Raises the store handler directly; a DialogResult of OK marks the note as
                // accepted.
                TestStore.Raise(notes, "btnStore_Click");
                Assert.Equal(DialogResult.OK, notes.DialogResult);
            }

            var note = Comments(viewer).Single();
            var stored = (ProjectsNote)Stored(note);
            Assert.Equal(task.BaseID, stored.ReferenceToParent.BaseID);
            // The headline is built as "Note - " followed by the entry's German headline.
            Assert.Equal("Note - Aufgabe", stored.Headline);
            Assert.Contains("Bitte prüfen", stored.Description);
            Assert.True(stored.OnlyStaff);
        }

        [Fact]
        public void AnEnglishCommentIsHeadedWithTheEntrysEnglishHeadline()
        {
            // With English active, the dialog proposes a headline from the task's English
            // headline, and saving writes it to HeadlineEN.
            AuthProvider.Language = AuthProvider.supportedLanguages.en;
            var note = new ProjectsNote(AuthProvider.UsedSession);
            using (var notes = new EditFormNotes(note, task))
            {
                Assert.Equal("Note - Task", TestStore.Field<TextEdit>(notes, "textEdit1").Text);
                TestStore.Field<TextEditorForHTMLText>(notes, "textEditorForHTMLText1").Editor.Text = "Please check";
                TestStore.Raise(notes, "btnStore_Click");
                Assert.Equal("Note - Task", Stored(note).HeadlineEN);
            }
        }

        [Fact]
        public void ADoubleClickedCommentOpensForEditing()
        {
            // A note saved beforehand gives the comment list one row to double-click.
            new ProjectsNote(XpoDefault.Session) { ReferenceToParent = task, Description = "Erster Kommentar" }.Save();
            var viewer = ShownViewer(task);
            string shown = null;

            // The handler shows the dialog; the callback reads the text it was opened with and
            // closes it so the test can go on.
            var dialogs = TestStore.Dialogs(() => TestStore.Raise(viewer, "gridControlcomments_DoubleClick"), form =>
            {
                shown = TestStore.Field<TextEditorForHTMLText>(form, "textEditorForHTMLText1").Editor.Text;
                form.Close();
            });

            Assert.IsType<EditFormNotes>(dialogs.Single());
            Assert.Equal("Erster Kommentar", shown);
        }

        [Fact]
        public void EstimationWorkersAndInternAreSaved()
        {
            var viewer = ShownViewer(task);

            // Estimation is entered as text, and one day counts eight hours here: 1d 2h 30m is 480
            // + 120 + 30 = 630 minutes.
            TestStore.Field<K3WorkHoursEdit>(viewer, "calcEditEstimation").Text = "1d 2h 30m";
            // Workers are given as a comma-separated list of TNIDs and stored as the same string.
            TestStore.Field<CheckedComboBoxEdit>(viewer, "cboAttachedTo").EditValue = staff.TNID + ", " + customer.TNID;
            TestStore.Field<CheckEdit>(viewer, "chkOnlyStaff").Checked = true;

            // No save button is pressed; the values must already be in the store once the controls
            // have been set.
            var stored = Stored(task);
            Assert.Equal(630, stored.Estimation);
            Assert.Equal(staff.TNID + ", " + customer.TNID, stored.AssignedWorkers);
            Assert.True(stored.OnlyStaff);
        }

        /// <summary>
        /// Builds an AddTime dialog for the task with duration, description and work type filled
        /// in. The public enum with UsageContext 2 is saved first so that Entwicklung and Beratung
        /// are known work types.
        /// </summary>
        AddTime TimeDialog(string duration, string description, string workType = "Entwicklung")
        {
            new tblPublicEnums(XpoDefault.Session) { UsageContext = 2, listItems = "Entwicklung;Beratung" }.Save();
            var dialog = new AddTime(task);
            TestStore.Field<K3WorkHoursEdit>(dialog, "k3WorkHoursEdit1").Text = duration;
            TestStore.Field<MemoEdit>(dialog, "memoEdit1").Text = description;
            TestStore.Field<ComboBoxEdit>(dialog, "comboBoxEdit1").Text = workType;
            return dialog;
        }

        /// <summary>
        /// Each customer code saves one Entwicklung rate. Code 0 is the rate for every customer
        /// (80). Code 1 is this task's customer (120). Any other number is some other customer
        /// (99). The expected rate follows: the customer's own rate wins over the general one, the
        /// general one applies when only other customers have rates, and neither gives zero.
        /// </summary>
        [Theory]
        [InlineData(new[] { 0 }, 80)]        // one rate for the work type
        [InlineData(new[] { 0, 1 }, 120)]    // the customer's own rate among several
        [InlineData(new[] { 0, 99 }, 80)]    // else the rate for every customer (SpecificCustomer 0)
        [InlineData(new[] { 99, 98 }, 0)]    // neither: no rate
        public void TimeByHandIsSavedInMinutesWithTheRateOfItsWorkType(int[] customers, decimal rate)
        {
            foreach (var c in customers)
                new ProjectsSalaryItems(XpoDefault.Session) { WorkTypeItem = "Entwicklung", SpecificCustomer = c == 1 ? customer.TNID : c, SalaryPerHour = c == 0 ? 80 : c == 1 ? 120 : 99 }.Save();
            // This Beratung rate must never be picked, since the dialog's work type is
            // Entwicklung.
            new ProjectsSalaryItems(XpoDefault.Session) { WorkTypeItem = "Beratung", SalaryPerHour = 95 }.Save();
            // The viewer is open while time is saved; its hours field must show the new total
            // afterwards.
            var viewer = ShownViewer(task);
            var dialog = TimeDialog("1d 2h 30m", "Umsetzung");

            TestStore.Raise(dialog, "btnSave_Click");

            // Exactly one time record is expected, read through a fresh session.
            var spent = new XPQuery<ProjectsTimeSpendings>(new Session(XpoDefault.DataLayer)).Single();
            Assert.Equal(630, spent.SpentTime);
            Assert.Equal(rate, spent.SalaryAmountPerHour);
            Assert.Equal("Umsetzung", spent.Note);
            Assert.Equal(task.BaseID, spent.TimeToProjectsBaseTemplates.BaseID);
            Assert.Equal("1d 2h 30m", TestStore.Field<K3WorkHoursEdit>(viewer, "k3WorkHoursEdit1").Text);
        }

        [Fact]
        public void TimeByHandIsRefusedWithoutDescriptionOrWhileTheTimerRuns()
        {
            // An empty description must bring up one message and save nothing.
            var dialog = TimeDialog("2h", "");
            dialog.Show();
            var save = TestStore.Field<SimpleButton>(dialog, "btnSave");
            Assert.Single(TestStore.Dialogs(save.PerformClick));

            TestStore.Field<MemoEdit>(dialog, "memoEdit1").Text = "Umsetzung";
            // A running timer also blocks saving by hand: with a description now set, the second
            // click still gives a single message and no record.
            TestStore.Raise(dialog, "btnStartTimer_Click");
            Assert.Single(TestStore.Dialogs(save.PerformClick));

            Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
            Assert.Empty(new XPQuery<ProjectsTimeSpendings>(new Session(XpoDefault.DataLayer)));
            dialog.Dispose();
        }

        [Fact]
        public void TheTimerRecordsTheElapsedMinutesLessThePauses()
        {
            // The customer has no rate of its own, so the rate for every customer applies.
            foreach (var c in new[] { 99, 0 })
                new ProjectsSalaryItems(XpoDefault.Session) { WorkTypeItem = "Entwicklung", SpecificCustomer = c, SalaryPerHour = c == 0 ? 80 : 99 }.Save();
            // The duration stays empty; the timer supplies it.
            var dialog = TimeDialog("", "Besprechung");
            TestStore.Raise(dialog, "btnStartTimer_Click");
            TestStore.Raise(dialog, "btnPauseTimer_Click");
            // PauseStart is moved 15 minutes back before the pause ends, so the pause counts 15
            // minutes.
            dialog.GetType().GetField("PauseStart", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(dialog, DateTime.Now.AddMinutes(-15));
            TestStore.Raise(dialog, "btnPauseTimer_Click");
            // StartTimer is set 60 minutes back after the pause, giving 60 - 15 = 45 minutes,
            // rounded because a few seconds pass while the test runs.
            dialog.GetType().GetField("StartTimer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(dialog, DateTime.Now.AddMinutes(-60));

            TestStore.Raise(dialog, "btnStopTimer_Click");

            var spent = new XPQuery<ProjectsTimeSpendings>(new Session(XpoDefault.DataLayer)).Single();
            Assert.Equal(45, Math.Round(spent.SpentTime));
            Assert.Equal("Besprechung", spent.Note);
            // Code 99 belongs to another customer and is passed over for the general rate of 80.
            Assert.Equal(80, spent.SalaryAmountPerHour);
        }

        /// <summary>
        /// A multipart mail with a plain-text body and one base64 attachment named plan.txt; its
        /// subject names T-17, the constructor task's template number.
        /// </summary>
        const string Mail = "From: kunde@example.com\r\nSubject: Rückfrage zu T-17\r\nMIME-Version: 1.0\r\n" +
            "Content-Type: multipart/mixed; boundary=\"b\"\r\n\r\n--b\r\nContent-Type: text/plain; charset=utf-8\r\n\r\nBitte ansehen.\r\n" +
            "--b\r\nContent-Type: text/plain; name=\"plan.txt\"\r\nContent-Disposition: attachment; filename=\"plan.txt\"\r\nContent-Transfer-Encoding: base64\r\n\r\n" +
            "UGxhbiBBIHVuZCBC\r\n--b--\r\n";

        [Fact]
        public void AnEMailBecomesANoteOnTheTaskItsSubjectNamesWithTheChosenAttachment()
        {
            // A second task with another number checks that the subject selects the task by its
            // number.
            new ProjectsTask(XpoDefault.Session) { Headline = "Andere", TemplateNumber = "T-9" }.Save();
            var mail = new tblEMails(XpoDefault.Session) { RawMessage = Encoding.UTF8.GetBytes(Mail) };
            mail.Save();

            using (var notes = new EditFormNotes(mail))
            {
                // The attachments grid holds a DataGridView; clicking its first cell selects the
                // only attachment for storing.
                var grid = TestStore.Field<Control>(notes, "gridControlAttachments").Controls.OfType<DataGridView>().Single();
                TestStore.ClickCell(grid, 0, 0);
                TestStore.Raise(notes, "btnStore_Click");
            }

            // A fresh session reads the note and the task as they were stored.
            var session = new Session(XpoDefault.DataLayer);
            var note = new XPQuery<ProjectsNote>(session).Single();
            var stored = session.GetObjectByKey<ProjectsTask>(task.BaseID);
            Assert.Equal(task.BaseID, note.ReferenceToParent.BaseID);
            Assert.Equal("Rückfrage zu T-17", note.Headline);
            Assert.Contains("Bitte ansehen.", note.Description);
            // The mail itself stays attached to the note, matched by internID.
            Assert.Equal(mail.internID, note.AttachedEMail.Single().internID);
            var document = stored.AttachedDocs.Single();
            Assert.Equal("plan.txt", document.DocName);
            // The attachment is stored as a document of the task, with its base64 content decoded
            // into the file.
            Assert.Equal("Plan A und B", File.ReadAllText(document.GetFilePath()));
        }

        [Fact]
        public void AnEMailWhoseSubjectNamesNoTaskIsNotStored()
        {
            // A task without a template number shows that an entry with no number is not matched
            // either.
            new ProjectsTask(XpoDefault.Session) { Headline = "ohne Nummer", BaseProject = project }.Save();
            var mail = new tblEMails(XpoDefault.Session) { RawMessage = Encoding.UTF8.GetBytes(Mail.Replace("T-17", "Angebot")) };
            mail.Save();

            using (var notes = new EditFormNotes(mail))
                Assert.Single(TestStore.Dialogs(() => TestStore.Raise(notes, "btnStore_Click")));

            Assert.Empty(new XPQuery<ProjectsNote>(new Session(XpoDefault.DataLayer)));
        }

        [Fact]
        public void AnEntryOpensInItsOwnWindowWhichFollowsTheLanguage()
        {
            // The child is hosted in a plain form whose caption must follow the entry's headline.
            var window = new Form();
            var child = new ProjectsMDIChild(task);
            window.Controls.Add(child);
            var viewer = TestStore.Field<BaseTemplateViewer>(child, "baseTemplateViewer1");
            Assert.Equal(task.BaseID, viewer.SelectedBaseTemplate.BaseID);
            Assert.Contains("Aufgabe", TestStore.Field<LabelControl>(viewer, "lblBaseTemplateText").Text);

            // After the language change, the hosting window's caption switches to the English
            // headline.
            AuthProvider.Language = AuthProvider.supportedLanguages.en;
            child.TriggerChangeLanguage();
            Assert.Equal("Task", window.Text);

            // An unsaved survey brings up exactly one dialog when its window is created.
            var survey = new ProjectsSurvey(XpoDefault.Session) { Headline = "Umfrage" };
            Assert.Single(TestStore.Dialogs(() => new ProjectsMDIChild(survey)));
        }
    }
}
