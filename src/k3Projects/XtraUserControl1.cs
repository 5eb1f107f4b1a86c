/*
 * Shows ProjectBaseTemplate records whose Type isn't 3 in a docked grid, then localizes the
 * control.
 */
namespace k3Projects
{
    using DevExpress.Xpo;

    public partial class XtraUserControl1 : DevExpress.XtraEditors.XtraUserControl
    {
        public XtraUserControl1()
        {
            InitializeComponent();
            // Runs after InitializeComponent, once every designer-built control exists.
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }
    }
}
