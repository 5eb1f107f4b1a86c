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
            var project = TestStore.Project("Projekt");
            tblDynamicFieldsForProjectsMasterSingleConfig Field(datatypes type, string value, string listItems = null)
            {
                var field = new tblDynamicFieldsForProjectsMasterSingleConfig(XpoDefault.Session) { valueType = type, Value = value, listItems = listItems,
                    Description = type.ToString(), WorkInProgressTerm = "läuft", ResolvedTerm = "abgeschlossen" };
                project.ProjectsDynamicFieldsMasterSingleConfig.Add(field);
                field.Save();
                return field;
            }
            var date = Field(datatypes.date, "01.02.2026");
            var check = Field(datatypes.boolean, "true");
            var status = Field(datatypes.parent, "läuft", "läuft;abgeschlossen");

            var form = new CustomFieldsProjectsMaster { BaseTemplate = project };
            form.LoadData();
            Assert.Equal(new DateTime(2026, 2, 1), TestStore.Editor<DateEdit>(form, date).DateTime);
            Assert.True(TestStore.Editor<CheckEdit>(form, check).Checked);
            Assert.Equal("läuft", TestStore.Editor<ComboBoxEdit>(form, status).Text);

            Session Fresh() => new Session(XpoDefault.DataLayer);
            TestStore.Editor<DateEdit>(form, date).DateTime = new DateTime(2026, 7, 3);
            Assert.Equal("03.07.2026", Fresh().GetObjectByKey<tblDynamicFieldsForProjectsMasterSingleConfig>(date.ID).Value);
            TestStore.Editor<CheckEdit>(form, check).Checked = false;
            Assert.Equal("False", Fresh().GetObjectByKey<tblDynamicFieldsForProjectsMasterSingleConfig>(check.ID).Value);

            TestStore.Editor<ComboBoxEdit>(form, status).Text = "abgeschlossen";
            Assert.True(Fresh().GetObjectByKey<Projects>(project.ProjectID).ClosedProject);
            TestStore.Editor<ComboBoxEdit>(form, status).Text = "läuft";
            Assert.False(Fresh().GetObjectByKey<Projects>(project.ProjectID).ClosedProject);
        }
    }
}
