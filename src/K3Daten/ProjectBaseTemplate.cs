/*
 * Stores project entries as one persistent XPO class hierarchy. Every entry kind (appointment,
 * task, issue, note, survey) derives from ProjectBaseTemplate, shares its BaseID key, and marks
 * itself by setting Type in its constructor. An entry belongs to a project through BaseProject and
 * may hang under another entry through ReferenceToParent; notes found that way are its comments.
 * Counts, comment data and dates are worked out by queries or collections on every read, never
 * stored. Before each save of an entry already in the database, OnSaving compares every writable
 * property with the stored row and writes one AuditTrail record per changed value, which
 * ResolveDate later reads back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace K3Daten
{
    /// <summary>Base of every project entry; the subtypes share its key BaseID and set their Type when made.</summary>
    public class ProjectBaseTemplate : XPBaseObject
    {
        /// <summary>Stored numbers; aliases are the other spellings of one value.</summary>
        public enum baseTemplateType
        {
            /// <summary>
            /// The number is stored, not the name, so aliases are interchangeable: Document, bug
            /// and issue all store 3, and Enum.Parse of "Aufgabe" gives the same value as task.
            /// With aliases, ToString of a value may return any of its names, so compare values,
            /// not their text.
            /// </summary>
            email = 0, Email = email,
            meeting = 1, Appointment = meeting, appointment = meeting,
            task = 2, Task = task, Aufgabe = task,
            bug = 3, Document = bug, issue = bug,
            survey = 4, Survey = survey, TodoList = survey, questionary = survey,
            Note = 5,
            simpleMilestone = 6,
            Milestone = 7,
            JumpMarker = 8
        }

        public ProjectBaseTemplate(Session session) : base(session) { }

        [Key(true)]
        public Guid BaseID { get; set; }
        /// <summary>
        /// Set by each subtype's constructor; a plain ProjectBaseTemplate keeps the default 0,
        /// which is email.
        /// </summary>
        public baseTemplateType Type { get; set; }
        public string TemplateNumber { get; set; }
        public string Headline { get; set; }
        public string HeadlineEN { get; set; }
        public string Description { get; set; }
        public string DescriptionEN { get; set; }
        [Association("Projects-ProjectItems")]
        public Projects BaseProject { get; set; }
        /// <summary>
        /// Notes whose ReferenceToParent is this entry are its comments, as Comments() queries
        /// them.
        /// </summary>
        public ProjectBaseTemplate ReferenceToParent { get; set; }
        public int RunningNumber { get; set; }
        public int WorkFlowDayCalculator { get; set; }
        public Guid AssignedSprint { get; set; }
        public string AssignedWorkers { get; set; }
        public DateTime CreationDate { get; set; }
        public string Creator { get; set; }
        public int Estimation { get; set; }
        public TaskStatus KanbanStatus { get; set; }
        public bool IsResolved { get; set; }
        public bool IsWorkInProgress { get; set; }
        public bool OnlyStaff { get; set; }

        [Association("ProjectBaseTemplate-AttachedDocs")]
        public XPCollection<centralGeneratedDocuments> AttachedDocs => GetCollection<centralGeneratedDocuments>(nameof(AttachedDocs));

        [Association("ProjectBaseTemplate-AttachedEMail")]
        public XPCollection<tblEMails> AttachedEMail => GetCollection<tblEMails>(nameof(AttachedEMail));

        [Association("ProjectBaseTemplate-AttachedProjectsDetails")]
        public XPCollection<AttachedMembersToProjectDetails> AttachedProjectsDetails => GetCollection<AttachedMembersToProjectDetails>(nameof(AttachedProjectsDetails));

        [Association("ProjectBaseTemplate-ProjectsDynamicFields")]
        public XPCollection<tblDynamicFieldsForProjects> ProjectsDynamicFields => GetCollection<tblDynamicFieldsForProjects>(nameof(ProjectsDynamicFields));

        /// <summary>
        /// These time records feed TotalTimeSpentInMinutes and LastActionDate; SpentTimeString
        /// rounds the sum with Convert.ToInt32, ties to even, so 90.5 minutes shows "90" and 91.5
        /// shows "92".
        /// </summary>
        [Association("ProjectBaseTemplate-TimeSpendings")]
        public XPCollection<ProjectsTimeSpendings> TimeToProjectsBaseTemplate => GetCollection<ProjectsTimeSpendings>(nameof(TimeToProjectsBaseTemplate));

        /// <summary>Sum of the time records' minutes.</summary>
        public decimal TotalTimeSpentInMinutes => TimeToProjectsBaseTemplate.Sum(t => t.SpentTime);
        /// <summary>The whole minutes spent, as text.</summary>
        public string SpentTimeString => Convert.ToInt32(TotalTimeSpentInMinutes).ToString();
        /// <summary>The entry's comments: the notes under it, the latest first.</summary>
        List<ProjectsNote> Comments() => new XPQuery<ProjectsNote>(Session)
            .Where(n => n.ReferenceToParent == this && n.Type == baseTemplateType.Note).OrderByDescending(n => n.CreationDate).ToList();
        /// <summary>
        /// Comments() runs a new query on each read of these three properties and puts the newest
        /// note first, so FirstOrDefault is the latest comment; with no notes the date and creator
        /// are null and the count is 0. LastActionDate and ResolveDate cast to DateTime? for the
        /// same reason, so Max over nothing gives null instead of throwing.
        /// </summary>
        public DateTime? PersistentLastCommentDate => Comments().FirstOrDefault()?.CreationDate;
        public int PersistentCommentCount => Comments().Count;
        public string LastUserCommentName => Comments().FirstOrDefault()?.Creator;
        /// <summary>The latest date among the entry's comments and time records.</summary>
        public DateTime? LastActionDate => Comments().Select(n => n.CreationDate).Concat(TimeToProjectsBaseTemplate.Select(t => t.StartWork))
            .Select(d => (DateTime?)d).Max();
        /// <summary>When the entry was last set resolved, as its history records it.</summary>
        public DateTime? ResolveDate => new XPQuery<AuditTrail>(Session)
            .Where(a => a.Entry == this && a.PropertyName == nameof(IsResolved) && a.NewValue == bool.TrueString).Max(a => (DateTime?)a.ChangedOn);
        /// <summary>
        /// Each count loads its associated collection to count it.
        /// </summary>
        public int CountEMails => AttachedEMail.Count;
        public int CountDocs => AttachedDocs.Count;

        /// <summary>
        /// Reads and writes a member by name through XPO's member access, e.g. this["Headline"];
        /// OnSaving skips this indexer because it has index parameters.
        /// </summary>
        public object this[string name]
        {
            get { return GetMemberValue(name); }
            set { SetMemberValue(name, value); }
        }

        /// <summary>Each save of a stored entry records its changed properties in AuditTrail.</summary>
        protected override void OnSaving()
        {
            // A fresh Session over the same data layer loads the row as stored, not the modified
            // object this session holds; a null result means the entry is new, so its first save
            // records no history.
            var stored = new Session(Session.DataLayer).GetObjectByKey<ProjectBaseTemplate>(BaseID);
            if (stored == null) return;
            // References to persistent objects are compared by their key, so pointing BaseProject
            // at another project is recorded as the old and new ProjectID text.
            string Text(object value) => value is XPBaseObject o ? Convert.ToString(o.Session.GetKeyValue(o)) : Convert.ToString(value);
            // Only writable, non-indexed properties declared in this assembly are compared, which
            // leaves out the indexer, the get-only collections, the computed values and everything
            // inherited from XPBaseObject.
            foreach (var property in GetType().GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0 && p.DeclaringType.Assembly == typeof(ProjectBaseTemplate).Assembly))
            {
                string oldValue = Text(property.GetValue(stored)), newValue = Text(property.GetValue(this));
                // Values are compared as text, and a bool becomes "True" or "False", which is what
                // ResolveDate matches with bool.TrueString; each change is saved as its own
                // AuditTrail in this entry's session.
                if (oldValue != newValue)
                    new AuditTrail(Session) { Entry = this, PropertyName = property.Name, OldValue = oldValue, NewValue = newValue, ChangedBy = login_helper.GetUser, ChangedOn = DateTime.Now }.Save();
            }
        }
    }

    public class ProjectsAppointment : ProjectBaseTemplate
    {
        /// <summary>
        /// Stamps the meeting value, 1, so appointments saved by Calendar carry that Type.
        /// </summary>
        public ProjectsAppointment(Session session) : base(session) { Type = baseTemplateType.meeting; }

        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public tblKursTimelineMainEntry GuidKursID { get; set; }
        public string DisplayedKursName { get; set; }
        public string Kursname { get; set; }
        public string Kurskurz { get; set; }
        public string Kursnummer { get; set; }
        public bool isFull { get; set; }
        public tblKursPool KursIDReftblKursPool { get; set; }
    }

    public class ProjectsTask : ProjectBaseTemplate
    {
        public ProjectsTask(Session session) : base(session) { Type = baseTemplateType.task; }

        public DateTime TaskDefiendStartDate { get; set; }
        public DateTime TaskLatestCompletionDate { get; set; }
        public DateTime CompletionDate { get; set; }
    }

    public class ProjectsIssue : ProjectBaseTemplate
    {
        public ProjectsIssue(Session session) : base(session) { Type = baseTemplateType.bug; }
    }

    public class ProjectsNote : ProjectBaseTemplate
    {
        /// <summary>
        /// Gives the note's Type value under the note class; it is the same number, 5.
        /// </summary>
        public static class ProjectsNoteType
        {
            public const baseTemplateType Note = baseTemplateType.Note;
        }

        public ProjectsNote(Session session) : base(session) { Type = baseTemplateType.Note; }
    }

    public class ProjectsSurvey : ProjectBaseTemplate
    {
        public ProjectsSurvey(Session session) : base(session) { Type = baseTemplateType.survey; }

        public string ClassStorage { get; set; }
        public string ClassStorageEN { get; set; }
    }

    public enum TaskStatus { Open }
}

namespace K3Daten
{
    /// <summary>One change of an entry: who changed which property from what to what, and when.</summary>
    public class AuditTrail : XPBaseObject
    {
        public AuditTrail(Session session) : base(session) { }

        [Key(true)]
        public Guid ID { get; set; }
        /// <summary>
        /// ResolveDate searches the trail by Entry, PropertyName and NewValue together.
        /// </summary>
        public ProjectBaseTemplate Entry { get; set; }
        public string PropertyName { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedOn { get; set; }
    }
}
