/*
 * Defines the project and the two membership records XPO maps beside it. A project owns its
 * entries through ProjectItems and its member links through AttachedProjects, while
 * AttachedMembersToProjectDetails makes the same kind of link to a single entry. Each association
 * name must match on both sides for XPO to pair them. The computed properties read the associated
 * collections on each access; FirstCustomerAttachedRepGuid gives Guid.Empty when no participant is
 * attached.
 */
using System;
using System.Drawing;
using System.Linq;
using DevExpress.Xpo;

namespace K3Daten
{
    public class Projects : XPBaseObject
    {
        public Projects(Session session) : base(session) { }

        [Key(true)]
        public Guid ProjectID { get; set; }
        public string Headline { get; set; }
        public string Description { get; set; }
        public string ShortCode { get; set; }
        public DateTime OptionalStartDate { get; set; }
        public DateTime OptionalEndDate { get; set; }
        public DateTime CreationDate { get; set; }
        public string Creator { get; set; }
        public bool MasterTemplate { get; set; }
        public Image ProjectIcon { get; set; }
        public string originalXMLstring { get; set; }
        public bool ClosedProject { get; set; }

        /// <summary>The project's dynamic fields as custom data fields.</summary>
        public CustomDataFields getCustomFields
        {
            get
            {
                var fields = new CustomDataFields();
                // A new object is built on every read, copying only each master field's
                // Description and valueType; no values are carried over, and an empty master list
                // gives an empty list.
                fields.CustomDataFieldsList.AddRange(ProjectsDynamicFieldsMaster.Select(f => new CustomDataExtensions { Description = f.Description, valueType = f.valueType }));
                return fields;
            }
        }

        /// <summary>The repGuid of the first participant the project is made for.</summary>
        public Guid FirstCustomerAttachedRepGuid => AttachedTeilnehmerForProjectReference.Select(t => t.repGuid).FirstOrDefault();

        [Association("Projects-AttachedProjects")]
        public XPCollection<AttachedMembersToProject> AttachedProjects => GetCollection<AttachedMembersToProject>(nameof(AttachedProjects));

        /// <summary>
        /// Workers and participants are both tblTeilnehmer lists but use different association
        /// names, so XPO keeps them as separate relations.
        /// </summary>
        [Association("Projects-AttachedWorkers")]
        public XPCollection<tblTeilnehmer> AttachedWorkers => GetCollection<tblTeilnehmer>(nameof(AttachedWorkers));

        [Association("Projects-AttachedTeilnehmer")]
        public XPCollection<tblTeilnehmer> AttachedTeilnehmerForProjectReference => GetCollection<tblTeilnehmer>(nameof(AttachedTeilnehmerForProjectReference));

        /// <summary>
        /// Same association name as ProjectBaseTemplate.BaseProject, so setting an entry's
        /// BaseProject adds it to this collection.
        /// </summary>
        [Association("Projects-ProjectItems")]
        public XPCollection<ProjectBaseTemplate> ProjectItems => GetCollection<ProjectBaseTemplate>(nameof(ProjectItems));

        [Association("Projects-DynamicFieldsMaster")]
        public XPCollection<tblDynamicFieldsForProjectsMaster> ProjectsDynamicFieldsMaster => GetCollection<tblDynamicFieldsForProjectsMaster>(nameof(ProjectsDynamicFieldsMaster));

        [Association("Projects-DynamicFieldsMasterSingleConfig")]
        public XPCollection<tblDynamicFieldsForProjectsMasterSingleConfig> ProjectsDynamicFieldsMasterSingleConfig => GetCollection<tblDynamicFieldsForProjectsMasterSingleConfig>(nameof(ProjectsDynamicFieldsMasterSingleConfig));
    }

    public class AttachedMembersToProject : XPBaseObject
    {
        public AttachedMembersToProject(Session session) : base(session) { }

        [Key(true)]
        public Guid ID { get; set; }
        /// <summary>
        /// Pairs with Projects.AttachedProjects; LinkUser is the member being linked.
        /// </summary>
        [Association("Projects-AttachedProjects")]
        public Projects LinkProjects { get; set; }
        public tblTeilnehmer LinkUser { get; set; }
        public bool DisableEdit { get; set; }
        public bool DisableNew { get; set; }
    }

    public class AttachedMembersToProjectDetails : XPBaseObject
    {
        public AttachedMembersToProjectDetails(Session session) : base(session) { }

        [Key(true)]
        public Guid ID { get; set; }
        /// <summary>
        /// Pairs with ProjectBaseTemplate.AttachedProjectsDetails, so this link belongs to one
        /// entry rather than to a whole project.
        /// </summary>
        [Association("ProjectBaseTemplate-AttachedProjectsDetails")]
        public ProjectBaseTemplate LinkProjects { get; set; }
        public tblTeilnehmer LinkUser { get; set; }
        public bool DisableEdit { get; set; }
        public bool DisableNew { get; set; }
    }
}
