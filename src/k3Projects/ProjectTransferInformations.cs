/*
 * Static holder that passes the current selections between forms: the selected project and
 * participant, a calendar instance, the calendar-loaded flag, and the new-project-with-participant
 * flag. It also lazily loads and caches all salary items from AuthProvider.UsedSession. All of
 * this state is process-wide and lasts until it is overwritten.
 */
using k3ProjectMails;
using System.Collections.Generic;
using System.Linq;
namespace k3Projects
{
    public class ProjectTransferInformations
    {
        static K3Daten.Projects selectedProject;
        static bool newProjectWithTeilnehmer;

        static K3Daten.tblTeilnehmer selectedTeilnehmerForProjectCreation;
        static bool calenderModuleIsLoaded;
        static Calendar _InternalCalender;

        public static Calendar InternalCalender
        {
            get { return _InternalCalender; }
            set { _InternalCalender = value; }
        }

        public static bool CalenderModuleIsLoaded
        {
            get { return calenderModuleIsLoaded; }
            set { calenderModuleIsLoaded = value; }
        }

        /// <summary>
        /// Read by AuthProvider.CustomerProjects and CustomerProjectsMitSession, so it must be set
        /// before those are called.
        /// </summary>
        public static K3Daten.tblTeilnehmer SelectedTeilnehmerForProjectCreation
        {
            get { return selectedTeilnehmerForProjectCreation; }
            set { selectedTeilnehmerForProjectCreation = value; }
        }


        public static K3Daten.Projects SelectedProjectFromParticipantsForm
        {
            get { return selectedProject; }
            set { selectedProject = value; }
        }




        static List<K3Daten.ProjectsSalaryItems> saleryItems;
        /// <summary>
        /// Loaded once on first access, and only if AuthProvider.UsedSession has been set by then.
        /// There is no setter or reset, so items added or changed later are not picked up.
        /// </summary>
        public static List<K3Daten.ProjectsSalaryItems> SaleryItems
        {
            get
            {
                if (saleryItems == null)
                {
                    DevExpress.Xpo.XPQuery<K3Daten.ProjectsSalaryItems> xPQuery = new DevExpress.Xpo.XPQuery<K3Daten.ProjectsSalaryItems>(AuthProvider.UsedSession);

                    saleryItems = new List<K3Daten.ProjectsSalaryItems>();
                    saleryItems.AddRange(xPQuery.ToList());
                }
                return saleryItems;
            }
        }
        public static bool NewProjectWithTeilnehmer
        {
            get { return newProjectWithTeilnehmer; }
            set { newProjectWithTeilnehmer = value; }
        }
    }
}
