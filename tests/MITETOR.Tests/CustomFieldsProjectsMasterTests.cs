/*
 * Checks that CustomFieldsProjectsMaster builds an editor for each master config field of a
 * project, shows the stored values, writes edits straight to the database, and closes or reopens
 * the project through a status field. The local Field helper creates each field on the project
 * with the same in-progress and resolved terms. Fresh opens a new session, so every assertion
 * reads stored data rather than in-memory objects.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using Xunit;
using datatypes = K3Daten.CustomDataExtensions.datatypes;

namespace MITETOR.Tests
{
    public class CustomFieldsProjectsMasterTests
    {

        [Fact]
        public void ConfigFieldsAreShownSavedAndAStatusValueClosesTheProject()
        {
            TestStore.Open();
            // A month-first culture still reads the stored day.month.year dates.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            var project = TestStore.Project("Projekt");
            tblDynamicFieldsForProjectsMasterSingleConfig Field(datatypes type, string value, string listItems = null, bool multi = false)
            {
                // Every field carries the same terms: "läuft" counts as in progress and
                // "abgeschlossen" as resolved. Only the status field offers them as list choices.
                var field = new tblDynamicFieldsForProjectsMasterSingleConfig(XpoDefault.Session) { valueType = type, Value = value, listItems = listItems, isMutliSelectable = multi,
                    Description = type.ToString() + multi, WorkInProgressTerm = "läuft", ResolvedTerm = "abgeschlossen" };
                project.ProjectsDynamicFieldsMasterSingleConfig.Add(field);
                field.Save();
                return field;
            }
            var date = Field(datatypes.date, "01.02.2026");
            var check = Field(datatypes.boolean, "true");
            var status = Field(datatypes.parent, "läuft", "läuft;abgeschlossen");
            // A multi-select list with no stored value must show empty text.
            var multi = Field(datatypes.parent, null, "A;B;C", multi: true);
            var multiList = Field(datatypes.boolean2, "B", "A;B;C");
            var number = Field(datatypes.number, "7");
            var stars = Field(datatypes.rating, "3", "5");

            var form = new CustomFieldsProjectsMaster { BaseTemplate = project };
            form.LoadData();
            // The stored day-first text must still produce the intended date under en-US.
            Assert.Equal(new DateTime(2026, 2, 1), TestStore.Editor<DateEdit>(form, date).DateTime);
            Assert.True(TestStore.Editor<CheckEdit>(form, check).Checked);
            Assert.Equal("läuft", TestStore.Editor<ComboBoxEdit>(form, status).Text);
            Assert.Equal("", TestStore.Editor<CheckedComboBoxEdit>(form, multi).Text);
            Assert.Equal("B", TestStore.Editor<CheckedComboBoxEdit>(form, multiList).Text);
            Assert.Equal(7m, TestStore.Editor<SpinEdit>(form, number).Value);
            Assert.Equal(3m, TestStore.Editor<RatingControl>(form, stars).Rating);

            // Loading again writes no stored value back: the closed project stays closed.
            project.ClosedProject = true;
            project.Save();
            form.LoadData();
            Session Fresh() => new Session(XpoDefault.DataLayer);
            Assert.True(Fresh().GetObjectByKey<Projects>(project.ProjectID).ClosedProject);

            string Stored(DynamicFieldBase field) => Fresh().GetObjectByKey<tblDynamicFieldsForProjectsMasterSingleConfig>(field.ID).Value;
            // Each edit is saved at once. Checked items are stored as comma-separated text,
            // numbers and ratings as plain digits, dates as day.month.year, and an unchecked box
            // as "False".
            TestStore.Editor<CheckedComboBoxEdit>(form, multi).EditValue = "A, C";
            Assert.Equal("A, C", Stored(multi));
            TestStore.Editor<CheckedComboBoxEdit>(form, multiList).EditValue = "C";
            Assert.Equal("C", Stored(multiList));
            TestStore.Editor<SpinEdit>(form, number).Value = 8m;
            Assert.Equal("8", Stored(number));
            TestStore.Editor<RatingControl>(form, stars).Rating = 4m;
            Assert.Equal("4", Stored(stars));
            TestStore.Editor<DateEdit>(form, date).DateTime = new DateTime(2026, 7, 3);
            Assert.Equal("03.07.2026", Fresh().GetObjectByKey<tblDynamicFieldsForProjectsMasterSingleConfig>(date.ID).Value);
            TestStore.Editor<CheckEdit>(form, check).Checked = false;
            Assert.Equal("False", Fresh().GetObjectByKey<tblDynamicFieldsForProjectsMasterSingleConfig>(check.ID).Value);

            // Choosing the resolved term closes the project, and choosing the in-progress term
            // reopens it; both results are read back from the database.
            TestStore.Editor<ComboBoxEdit>(form, status).Text = "abgeschlossen";
            Assert.True(Fresh().GetObjectByKey<Projects>(project.ProjectID).ClosedProject);
            TestStore.Editor<ComboBoxEdit>(form, status).Text = "läuft";
            Assert.False(Fresh().GetObjectByKey<Projects>(project.ProjectID).ClosedProject);
        }
    }
}
