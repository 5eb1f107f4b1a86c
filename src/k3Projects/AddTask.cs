/*
 * A dialog that builds its controls in code and, when Speichern is clicked, either fills in a new
 * task or issue or updates the task it was given, then saves it through AuthProvider.UsedSession.
 * Both public constructors chain to the private one, which sets project, parent and issue and lays
 * out the controls, so those fields are ready before the task constructor loads the task's values
 * into the editors. Store checks the headline, gives a new entry its project, parent, creator and
 * running number, and copies the texts into both the German and English fields. It then sets
 * InternalTask or InternalIssue to the saved entry and closes the dialog with OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;

namespace k3Projects
{
    /// <summary>
    /// Creates a task (or an issue) in a project, under a parent entry or at the top level, or edits a task.
    /// Cancel stores nothing and leaves InternalTask and InternalIssue null.
    /// </summary>
    public class AddTask : XtraForm
    {
        readonly TextEdit txtHeadline = new TextEdit { Dock = DockStyle.Top };
        readonly MemoEdit txtDescription = new MemoEdit { Dock = DockStyle.Fill };
        readonly DateEdit dateStart = new DateEdit { Dock = DockStyle.Top };
        readonly DateEdit dateDeadline = new DateEdit { Dock = DockStyle.Top };
        /// <summary>
        /// Null for a new entry; otherwise the entry Store writes back to, and the new-entry setup
        /// in Store is skipped.
        /// </summary>
        readonly ProjectsTask task;
        /// <summary>
        /// True only through the issue constructor; it leaves out the date editors and makes Store
        /// create a ProjectsIssue instead of a ProjectsTask.
        /// </summary>
        readonly bool issue;
        readonly Projects project;
        /// <summary>
        /// May be null, which places a new entry at the top level with no ReferenceToParent.
        /// </summary>
        readonly ProjectBaseTemplate parent;

        /// <summary>A new task when task is null, else the task to edit.</summary>
        public AddTask(ProjectsTask task, Projects project, ProjectBaseTemplate parent) : this(project, parent, false)
        {
            this.task = task;
            Text = task == null ? "Neuer Task" : task.Headline;
            if (task == null) return;
            txtHeadline.Text = task.Headline;
            txtDescription.Text = task.Description;
            // A date of DateTime.MinValue counts as unset, so the editor keeps its initial value
            // instead of showing the earliest possible date.
            if (task.TaskDefiendStartDate > DateTime.MinValue) dateStart.DateTime = task.TaskDefiendStartDate;
            if (task.TaskLatestCompletionDate > DateTime.MinValue) dateDeadline.DateTime = task.TaskLatestCompletionDate;
        }

        /// <summary>A new issue (type bug).</summary>
        public AddTask(ProjectsIssue issue, bool editIssue, Projects project, ProjectBaseTemplate parent) : this(project, parent, true)
        {
            Text = "Neues Issue";
        }

        AddTask(Projects project, ProjectBaseTemplate parent, bool issue)
        {
            this.project = project;
            this.parent = parent;
            this.issue = issue;
            Size = new System.Drawing.Size(520, 420);
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            // DialogResult.Cancel closes the modal form on click without calling Store.
            var cancel = new SimpleButton { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            // This button has no DialogResult, so the form stays open until Store succeeds and
            // sets OK itself; a blank headline keeps the dialog open.
            var save = new SimpleButton { Text = "Speichern" };
            save.Click += (s, e) => Store();
            buttons.Controls.AddRange(new Control[] { cancel, save });
            // WinForms places the docked control added last at the outer edge, so the fill editor
            // is added first and the Top controls bottom-up. The result, from the top, is
            // Überschrift, headline, Anfang, start, Deadline, deadline, Beschreibung and then the
            // description filling the rest, with the button bar, added last, along the bottom.
            Controls.Add(txtDescription);
            Controls.Add(new Label { Text = "Beschreibung", Dock = DockStyle.Top });
            if (!issue)
            {
                Controls.Add(dateDeadline);
                Controls.Add(new Label { Text = "Deadline", Dock = DockStyle.Top });
                Controls.Add(dateStart);
                Controls.Add(new Label { Text = "Anfang", Dock = DockStyle.Top });
            }
            Controls.Add(txtHeadline);
            Controls.Add(new Label { Text = "Überschrift", Dock = DockStyle.Top });
            Controls.Add(buttons);
            // Escape also cancels. There is no AcceptButton, so Enter does not save.
            CancelButton = cancel;
        }

        public ProjectsTask InternalTask { get; private set; }
        public ProjectsIssue InternalIssue { get; private set; }

        void Store()
        {
            // A blank or whitespace-only headline ignores the click and shows no message.
            if (string.IsNullOrWhiteSpace(txtHeadline.Text)) return;
            var session = AuthProvider.UsedSession;
            // Editing reuses the given task. Otherwise a new task or issue is created in the
            // current session and typed as the shared base, so one code path fills both kinds.
            ProjectBaseTemplate entry = task ?? (issue ? (ProjectBaseTemplate)new ProjectsIssue(session) : new ProjectsTask(session));
            if (task == null)
            {
                // Looked up again by key, so the references are objects of the session the entry
                // is saved in and not the instances handed to the constructor.
                entry.BaseProject = session.GetObjectByKey<Projects>(project.ProjectID);
                entry.ReferenceToParent = parent == null ? null : session.GetObjectByKey<ProjectBaseTemplate>(parent.BaseID);
                entry.Creator = Datenbank.Login.frm_login.Instance().User;
                entry.CreationDate = DateTime.Now;
                // The highest running number of all entries in the project plus one, with 0 used
                // when there are none, so the first entry gets 1; for example, numbers 1, 2 and 5
                // give 6. Tasks and issues share this sequence because the query runs over
                // ProjectBaseTemplate.
                entry.RunningNumber = new XPQuery<ProjectBaseTemplate>(session).Where(t => t.BaseProject == entry.BaseProject).Select(t => t.RunningNumber).ToList().DefaultIfEmpty(0).Max() + 1;
                // For example, ShortCode "ABC" and running number 6 give "ABC-6". An edited entry
                // keeps its numbers because this block runs only for new entries.
                entry.TemplateNumber = project.ShortCode + "-" + entry.RunningNumber;
            }
            // The same text goes into the German and the English field, so TemplateWrapper shows
            // it whichever language is chosen.
            entry.Headline = entry.HeadlineEN = txtHeadline.Text;
            entry.Description = entry.DescriptionEN = txtDescription.Text;
            if (entry is ProjectsTask t)
            {
                // Both dates are overwritten on every save. An empty editor yields
                // DateTime.MinValue, which the task constructor treats as unset when the task is
                // opened again.
                t.TaskDefiendStartDate = dateStart.DateTime;
                t.TaskLatestCompletionDate = dateDeadline.DateTime;
                InternalTask = t;
            }
            else
                InternalIssue = (ProjectsIssue)entry;
            // OK is set only after Save returns, and that closes the modal dialog; if Save throws,
            // the dialog stays open.
            entry.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
