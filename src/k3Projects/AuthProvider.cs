/*
 * Holds the application's login context in static state and answers which projects and base
 * templates the logged-in participant may see. Callers set Language, UsedSession and
 * LoggedInPerson first. Until both UsedSession and LoggedInPerson are set, most query members
 * return an empty list. Each project query runs an XPO LINQ query and leaves out the project whose
 * ID equals the internal-courses GUID, which is read from the shared properties as a string and
 * parsed on every call. The query members share the static allowedProjects field and overwrite it,
 * so it holds only the result of the most recent call.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Linq;
using MITETOR.classes;

namespace k3Projects
{
    public class AuthProvider
    {
        public enum supportedLanguages {de, en};
        /// <summary>
        /// Stored only; the shown code never reads it to change any query.
        /// </summary>
        static supportedLanguages language;
        public static supportedLanguages Language
        {
            get
            {
                return language;
            }
            set { language = value; }
        }

        static DevExpress.Xpo.Session usedSession;
        public static DevExpress.Xpo.Session UsedSession
        {
            get
            {
                return usedSession;
            }
            set { usedSession = value; }
        }

        /// <summary>
        /// Cache written by AllowedBaseTemplates on each access and never read back in the shown
        /// code.
        /// </summary>
        static List<K3Daten.ProjectBaseTemplate> allowedBaseTemplates; 
        /// <summary>
        /// Every project query below overwrites this shared field, including nested calls.
        /// </summary>
        static List<K3Daten.Projects> allowedProjects;


        static K3Daten.tblTeilnehmer loggedInPerson;
        public static K3Daten.tblTeilnehmer LoggedInPerson
        {
            get { return loggedInPerson; }
            set { loggedInPerson = value; }
        }

        #region Projects

        public static List<K3Daten.Projects> AllowedProjects
        {
            get
            {
                // Without a login or a session the getter returns a new empty list, and it does
                // not query.
                if (LoggedInPerson == null || UsedSession == null)
                    return new List<K3Daten.Projects>();

                var guid = publicProperties.Instance().PropertiesClass.GuidInternalCourses;
                // Guid.Parse throws if the configured value is null or is not in a GUID format.
                var InternalProjectsGuid = System.Guid.Parse(guid);

                DevExpress.Xpo.XPQuery<K3Daten.AttachedMembersToProject> xPQuery = new DevExpress.Xpo.XPQuery<K3Daten.AttachedMembersToProject>(UsedSession);

                // The user is matched by TNID rather than by object identity. The result has one
                // entry per matching link row.
                var q = from c in xPQuery
                        where c.LinkUser.TNID == LoggedInPerson.TNID && c.LinkProjects.ProjectID != InternalProjectsGuid
                        select c.LinkProjects;

                allowedProjects = q.ToList();

                return allowedProjects;
            }
        }


        /// <summary>
        /// Runs the same query as AllowedProjects but against the given session. The guard still
        /// checks the static UsedSession, so an unset UsedSession gives an empty list even when ses
        /// is valid.
        /// </summary>
        public static List<K3Daten.Projects> AllowedProjectsMitSession(DevExpress.Xpo.Session ses)
        {
            if (LoggedInPerson == null || UsedSession == null)
                return new List<K3Daten.Projects>();

            var guid = publicProperties.Instance().PropertiesClass.GuidInternalCourses;
            var InternalProjectsGuid = System.Guid.Parse(guid);

            DevExpress.Xpo.XPQuery<K3Daten.AttachedMembersToProject> xPQuery = new DevExpress.Xpo.XPQuery<K3Daten.AttachedMembersToProject>(ses);


            var q = from c in xPQuery
                    where c.LinkUser.TNID == LoggedInPerson.TNID && c.LinkProjects.ProjectID != InternalProjectsGuid
                    select c.LinkProjects;

            allowedProjects = q.ToList();

            return allowedProjects;
        }

        public static List<K3Daten.Projects> CustomerProjects
        {
            get
            {
                if (LoggedInPerson == null || UsedSession == null)
                    return new List<K3Daten.Projects>();

                var guid = publicProperties.Instance().PropertiesClass.GuidInternalCourses;
                var InternalProjectsGuid = System.Guid.Parse(guid);

                DevExpress.Xpo.XPQuery<K3Daten.Projects> xPQuery = new DevExpress.Xpo.XPQuery<K3Daten.Projects>(UsedSession);

                // Depends on ProjectTransferInformations.SelectedTeilnehmerForProjectCreation
                // having been set beforehand. The participant object is compared as it is, without
                // being reloaded into UsedSession.
                var q = from c in xPQuery
                        where c.AttachedTeilnehmerForProjectReference.Contains(ProjectTransferInformations.SelectedTeilnehmerForProjectCreation)
                        && c.ProjectID != InternalProjectsGuid
                        select c;

                allowedProjects = q.ToList();

                return allowedProjects;
            }
        }


        public static List<K3Daten.Projects> CustomerProjectsMitSession(DevExpress.Xpo.Session session)
        {
            if (LoggedInPerson == null || UsedSession == null)
                return new List<K3Daten.Projects>();

            var guid = publicProperties.Instance().PropertiesClass.GuidInternalCourses;
            var InternalProjectsGuid = System.Guid.Parse(guid);

            DevExpress.Xpo.XPQuery<K3Daten.Projects> xPQuery = new DevExpress.Xpo.XPQuery<K3Daten.Projects>(session);

            // Reloads the selected participant by TNID into the queried session, so that the
            // Contains test uses an object from that session.
            var TeilNehmerToQuery = session.GetObjectByKey<K3Daten.tblTeilnehmer>(ProjectTransferInformations.SelectedTeilnehmerForProjectCreation.TNID);

            var q = from c in xPQuery
                    where c.AttachedTeilnehmerForProjectReference.Contains(TeilNehmerToQuery)
                    && c.ProjectID != InternalProjectsGuid
                    select c;

            allowedProjects = q.ToList();

            return allowedProjects;
        }

        public static List<K3Daten.Projects> CustomerProjectsByGivenReference(K3Daten.tblTeilnehmer selectedTeilnehmer)
        {
            if (LoggedInPerson == null || UsedSession == null)
                return new List<K3Daten.Projects>();

            var guid = publicProperties.Instance().PropertiesClass.GuidInternalCourses;
            var InternalProjectsGuid = System.Guid.Parse(guid);

            // Reading AllowedProjects runs its own query and overwrites allowedProjects before
            // this method overwrites it again. The result is the intersection of the participant's
            // projects and the logged-in user's projects.
            var pList = AllowedProjects.ToList();

            DevExpress.Xpo.XPQuery<K3Daten.Projects> xPQuery = new DevExpress.Xpo.XPQuery<K3Daten.Projects>(UsedSession);

            var q = from c in xPQuery
                    where c.AttachedTeilnehmerForProjectReference.Contains(selectedTeilnehmer)
                    && pList.Contains(c)
                    && c.ProjectID != InternalProjectsGuid
                    select c;

            allowedProjects = q.ToList();

            return allowedProjects;
        }


        public static List<K3Daten.Projects> CustomerProjectsByGivenReference(K3Daten.tblTeilnehmer selectedTeilnehmer, DevExpress.Xpo.Session session)
        {
            if (AuthProvider.LoggedInPerson == null || UsedSession == null)
                return new List<K3Daten.Projects>();

            var guid = publicProperties.Instance().PropertiesClass.GuidInternalCourses;
            var InternalProjectsGuid = System.Guid.Parse(guid);

            // Both the permission list and the participant lookup use the passed session. Only the
            // null guard looks at the static UsedSession.
            var pList = AllowedProjectsMitSession(session).ToList();


            var TeilNehmerToQuery = session.GetObjectByKey<K3Daten.tblTeilnehmer>(selectedTeilnehmer.TNID); 


            DevExpress.Xpo.XPQuery<K3Daten.Projects> xPQuery = new DevExpress.Xpo.XPQuery<K3Daten.Projects>(session);

            var q = from c in xPQuery
                    where c.AttachedTeilnehmerForProjectReference.Contains(TeilNehmerToQuery)
                    && pList.Contains(c)
                    && c.ProjectID != InternalProjectsGuid
                    select c;

            allowedProjects = q.ToList();

            return allowedProjects;
        }

        /// <summary>
        /// Has no login or session guard. It runs one query per participant and appends the results
        /// without removing duplicates. For example, if two participants are both attached to
        /// project P, P appears twice. An empty list gives an empty result.
        /// </summary>
        public static List<K3Daten.Projects> AllCustomerProjectsBasedOnGroupIndex(List<K3Daten.tblTeilnehmer> list, DevExpress.Xpo.Session ses)
        {
            List<K3Daten.Projects> pList = new List<K3Daten.Projects>();

            var guid = publicProperties.Instance().PropertiesClass.GuidInternalCourses;
            var InternalProjectsGuid = System.Guid.Parse(guid);

            DevExpress.Xpo.XPQuery<K3Daten.Projects> xPQuery = new DevExpress.Xpo.XPQuery<K3Daten.Projects>(ses);

            foreach (var tn in list)
            {
               var q = from c in xPQuery
                    where c.AttachedTeilnehmerForProjectReference.Contains(tn)
                    && c.ProjectID != InternalProjectsGuid
                    select c;
                pList.AddRange(q.ToList());
            }

            return pList;

        }

        #endregion


        #region Base Templates
                
        public static List<K3Daten.ProjectBaseTemplate> AllowedBaseTemplates
        {
            get
            {
                if (LoggedInPerson == null || UsedSession == null)
                    return new List<K3Daten.ProjectBaseTemplate>();

                DevExpress.Xpo.XPQuery<K3Daten.AttachedMembersToProjectDetails> xPQuery = new DevExpress.Xpo.XPQuery<K3Daten.AttachedMembersToProjectDetails>(UsedSession);

                // The user is matched by object equality here, not by TNID. Internal courses are
                // not excluded. The LinkProjects of these detail rows are base templates, not
                // projects.
                var q = from c in xPQuery
                        where c.LinkUser == LoggedInPerson
                        select c.LinkProjects;

                allowedBaseTemplates = q.ToList();

                return allowedBaseTemplates;
            }
        }
        #endregion


    }
}
