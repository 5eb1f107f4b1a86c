using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;
using k3Projects;

namespace MITETOR
{
    /// <summary>The program's main window: the project module's main screen; an entry opened from a list gets a window of its own.</summary>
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

        public void OpenProject(ProjectBaseTemplate basetemplate) => new TemplateWrapper(basetemplate).Show(this);
    }
}
