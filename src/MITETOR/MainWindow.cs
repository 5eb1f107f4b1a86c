using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MITETOR
{
    /// <summary>The program's main window.</summary>
    public class MainWindow : XtraForm
    {
        public MainWindow()
        {
            Text = "MITETOR – Projektverwaltung";
            Size = new System.Drawing.Size(1280, 800);
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
