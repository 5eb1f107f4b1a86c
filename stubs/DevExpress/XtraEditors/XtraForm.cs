// Stand-in for DevExpress (DevExpress.XtraEditors), written from this program's calls.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class XtraUserControl : UserControl { }
}
