using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;
using k3Projects;

namespace MITETOR
{
    /// <summary>The program's main window: the project module's main screen, which opens the project of an entry chosen in a list.</summary>
    public class MainWindow : XtraForm, Ip3ProjectConnector
    {
        readonly ProjectsMain projectsMain = new ProjectsMain { Dock = DockStyle.Fill };

        public MainWindow()
        {
            Text = "MITETOR – Projektverwaltung";
            Size = new System.Drawing.Size(1280, 800);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(projectsMain);
            Shown += (s, e) => projectsMain.LoadSpecificProjectsForTeilnehmer(null);
        }

        public void OpenProject(ProjectBaseTemplate basetemplate) => projectsMain.OpenProject(basetemplate);
    }
}
