/*
 * Checks that XtraUserControl1 builds a grid whose main view lists the stored task but not the
 * stored issue.
 */
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using Xunit;

namespace MITETOR.Tests
{
    public class XtraUserControl1Tests
    {
        [Fact]
        public void TheGridListsEveryEntryButBugs()
        {
            TestStore.Open();
            var task = new ProjectsTask(XpoDefault.Session) { Headline = "Aufgabe", Type = ProjectBaseTemplate.baseTemplateType.task };
            task.Save();
            new ProjectsIssue(XpoDefault.Session) { Headline = "Fehler", Type = ProjectBaseTemplate.baseTemplateType.bug }.Save();

            var grid = (GridControl)new k3Projects.XtraUserControl1().Controls[0];
            var view = (GridView)grid.MainView;
            // The row is the same instance as the saved task, and an empty second row shows the
            // issue was left out.
            Assert.Same(task, view.GetRow(0));
            Assert.Null(view.GetRow(1));
        }
    }
}
