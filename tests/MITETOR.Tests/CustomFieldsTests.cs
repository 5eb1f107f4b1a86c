/*
 * Checks the CustomFields panel for a task: one editor per dynamic field showing its stored value,
 * edits saved to the database, and a status list that sets the task's resolved and in-progress
 * flags. Field adds a field with the given type, value and list items to the task in the task
 * field, so task must be created first. Stored reads a value back through a fresh session, and
 * Leave simulates an editor losing focus.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using Xunit;
using datatypes = K3Daten.CustomDataExtensions.datatypes;

namespace MITETOR.Tests
{
    public class CustomFieldsTests
    {
        /// <summary>
        /// OnValidated is protected on Control, so it is called through reflection. This triggers
        /// the save that the memo editor performs only after validation.
        /// </summary>
        static void Leave(Control editor) => typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { EventArgs.Empty });
        static string Stored(Guid id) => new Session(XpoDefault.DataLayer).GetObjectByKey<tblDynamicFieldsForProjects>(id).Value;

        ProjectsTask task;
        tblDynamicFieldsForProjects Field(datatypes type, string value, string listItems = null, bool multi = false)
        {
            // ResolvedTerm lists two choices separated by a semicolon, and WorkInProgressTerm has
            // one. The theory below uses only "fertig" and "in Arbeit".
            var field = new tblDynamicFieldsForProjects(XpoDefault.Session) { valueType = type, Value = value, listItems = listItems, isMutliSelectable = multi, Description = type.ToString(),
                WorkInProgressTerm = "in Arbeit", ResolvedTerm = "fertig;abgelehnt" };
            task.ProjectsDynamicFields.Add(field);
            field.Save();
            return field;
        }

        [Fact]
        public void EveryFieldGetsAnEditorWithItsValueAndChangesAreSaved()
        {
            TestStore.Open();
            // A month-first culture still reads the stored day.month.year dates.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            task = new ProjectsTask(XpoDefault.Session) { Headline = "Aufgabe" };
            task.Save();
            var date = Field(datatypes.data, "05.03.2024");
            var single = Field(datatypes.liste, "B", "A;B;C");
            var multi = Field(datatypes.liste, "A, C", "A;B;C", multi: true);
            var emptyMulti = Field(datatypes.liste, null, "A;B;C", multi: true);
            var multiList = Field(datatypes.mehrfachliste, "B", "A;B;C");
            var number = Field(datatypes.number, "7");
            var stars = Field(datatypes.sternchen, "3", "5");
            var memo = Field(datatypes.label, "Notiz");
            var check = Field(datatypes.boolean, "True");

            var panel = new CustomFields { BaseTemplate = task };
            panel.LoadData();

            // Numbers and ratings come back as decimals. A single list shows its chosen item, and
            // a multi-select shows its choices comma-separated.
            Assert.Equal(new DateTime(2024, 3, 5), TestStore.Editor<DateEdit>(panel, date).DateTime);
            Assert.Equal("B", TestStore.Editor<ComboBoxEdit>(panel, single).Text);
            Assert.Equal("A, C", TestStore.Editor<CheckedComboBoxEdit>(panel, multi).Text);
            Assert.Equal("", TestStore.Editor<CheckedComboBoxEdit>(panel, emptyMulti).Text);
            Assert.Equal("B", TestStore.Editor<CheckedComboBoxEdit>(panel, multiList).Text);
            Assert.Equal(7m, TestStore.Editor<SpinEdit>(panel, number).Value);
            Assert.Equal(3m, TestStore.Editor<RatingControl>(panel, stars).Rating);
            Assert.Equal("Notiz", TestStore.Editor<MemoEdit>(panel, memo).Text);
            Assert.True(TestStore.Editor<CheckEdit>(panel, check).Checked);

            TestStore.Editor<DateEdit>(panel, date).DateTime = new DateTime(2025, 12, 24);
            Assert.Equal("24.12.2025", Stored(date.ID));
            TestStore.Editor<CheckEdit>(panel, check).Checked = false;
            Assert.Equal("False", Stored(check.ID));
            var memoEdit = TestStore.Editor<MemoEdit>(panel, memo);
            memoEdit.Text = "neu";
            // While typing, the memo still has its old stored value; it saves only after Leave.
            // The other editors save on every change.
            Assert.Equal("Notiz", Stored(memo.ID));
            Leave(memoEdit);
            Assert.Equal("neu", Stored(memo.ID));
            TestStore.Editor<CheckedComboBoxEdit>(panel, multi).EditValue = "A, B";
            Assert.Equal("A, B", Stored(multi.ID));
            TestStore.Editor<CheckedComboBoxEdit>(panel, multiList).EditValue = "C";
            Assert.Equal("C", Stored(multiList.ID));
            TestStore.Editor<SpinEdit>(panel, number).Value = 8m;
            Assert.Equal("8", Stored(number.ID));
            TestStore.Editor<RatingControl>(panel, stars).Rating = 4m;
            Assert.Equal("4", Stored(stars.ID));
        }

        [Fact]
        public void LoadingThePanelAgainWritesNoStoredValueBack()
        {
            TestStore.Open();
            // The task starts resolved, and the list value "offen" matches neither term. Loading
            // twice must leave the task resolved.
            task = new ProjectsTask(XpoDefault.Session) { Headline = "Aufgabe", IsResolved = true };
            task.Save();
            Field(datatypes.liste, "offen", "offen;in Arbeit;fertig");
            var panel = new CustomFields { BaseTemplate = task };

            panel.LoadData();
            panel.LoadData();

            Assert.True(new Session(XpoDefault.DataLayer).GetObjectByKey<ProjectsTask>(task.BaseID).IsResolved);
        }

        [Theory]
        [InlineData("fertig", true, false)]
        [InlineData("in Arbeit", false, true)]
        [InlineData("offen", false, false)]
        public void AStatusListValueSetsTheEntryState(string choice, bool resolved, bool inProgress)
        {
            TestStore.Open();
            // Both flags start true, so each case shows what the choice changes. "fertig" keeps
            // only resolved, "in Arbeit" keeps only in progress, and "offen" matches neither term
            // and clears both. The chosen text is also stored as the field's value.
            task = new ProjectsTask(XpoDefault.Session) { Headline = "Aufgabe", IsResolved = true, IsWorkInProgress = true };
            task.Save();
            var status = Field(datatypes.liste, null, "offen;in Arbeit;fertig");
            var panel = new CustomFields { BaseTemplate = task };
            panel.LoadData();

            TestStore.Editor<ComboBoxEdit>(panel, status).Text = choice;

            var stored = new Session(XpoDefault.DataLayer).GetObjectByKey<ProjectsTask>(task.BaseID);
            Assert.Equal(resolved, stored.IsResolved);
            Assert.Equal(inProgress, stored.IsWorkInProgress);
            Assert.Equal(choice, Stored(status.ID));
        }
    }
}
