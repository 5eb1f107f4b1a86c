/*
 * A DevExpress form with no controls of its own, localized right after construction.
 */
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR
{
    public partial class Issue: XtraForm
    {
        public Issue()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }
    }
}
