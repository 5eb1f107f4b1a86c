using DevExpress.XtraEditors;
using k3Projects;

namespace k3ProjectMails
{
    /// <summary>The calendar module; it registers itself, so the project screens can create appointments through it.</summary>
    public class Calendar : XtraUserControl
    {
        public Calendar()
        {
            ProjectTransferInformations.InternalCalender = this;
            ProjectTransferInformations.CalenderModuleIsLoaded = true;
        }
    }
}
