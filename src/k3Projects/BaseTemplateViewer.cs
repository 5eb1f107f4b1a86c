/*
 * Shows one project base template in a mostly read-only panel and saves back only the assigned
 * workers, the internal-use flag and the time estimate. LoadData is the entry point: it fetches
 * the template again by key from the shared session, builds an HTML header and fills the editors,
 * the child controls and the comments grid. While it fills the editors it raises initLoad and
 * skipEstimationSave, so the change handlers don't save the values it has just loaded. On Load the
 * control registers as an observer, and UpdateObserver refreshes the comments or the time totals
 * when notes or time entries notify it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraSpellChecker;
using System.Runtime.Remoting.Messaging;
using K3Daten;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.ServiceModel;
using MITETOR;
using MITETOR.docManager;
using MITETOR.UI.DataControls;
using DevExpress.Utils;
using MITETOR.UI.CommonControls;
using DevExpress.LookAndFeel;
using DevExpress.Xpo;

namespace k3Projects
{
    [ToolboxItem(true)]
    [DesignTimeVisible(true)]
    public partial class BaseTemplateViewer : DevExpress.XtraEditors.XtraUserControl, IObserver
    {
        /// <summary>
        /// Message shown when a header button is clicked while no template is loaded.
        /// </summary>
        private static string TLS_Projektwaehlen = "Bitte wählen Sie erst ein Projekt";
        private bool doubleClickUseForKanBan = false;

        /// <summary>
        /// Template currently displayed; it is null until LoadData receives a non-null template,
        /// and again after LoadData(null).
        /// </summary>
        private ProjectBaseTemplate selectedBaseTemplate;

        /// <summary>
        /// Items for cboAttachedTo; LoadData clears the list and refills it from the calendar
        /// resources and the project's attached participants.
        /// </summary>
        private List<tblTeilnehmer> attachableWorkers = new List<tblTeilnehmer>();

        public BaseTemplateViewer()
        {
            InitializeComponent();

            // Localization runs while layout updates are suspended, so renaming captions doesn't
            // lay out the items again one by one.
            layoutControl1.BeginUpdate();
            layoutControl1.SuspendLayout();
            LocalizeExtension.LocalizeNow(this);
            layoutControl1.ResumeLayout();
            layoutControl1.EndUpdate();

            // Both collections use the same session as LoadData and the note queries, so the grid
            // and the combo work on objects from that session.
            xpCollection1.Session = AuthProvider.UsedSession;
            xpCollection2.Session = AuthProvider.UsedSession;

        }


        private void BaseTemplateViewer_Load(object sender, EventArgs e)
        {

            // Registration lets EditFormNotes and AddTime notifications reach UpdateObserver.
            ObserverPatternStore.ProjectsNoteObserverList.Add(this);
            ObserverPatternStore.AddTimeObserverList.Add(this);

        }
        public bool DoubleClickUseForKanBan { get => doubleClickUseForKanBan; set => doubleClickUseForKanBan = value; }
        public ProjectBaseTemplate SelectedBaseTemplate { get => selectedBaseTemplate; set => selectedBaseTemplate = value; }

        private void BaseTemplateViewer_Leave(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Reacts to two subjects. After a note is edited, it queries again the notes of the
        /// selected template and rebinds the grid. After time is added, and only while a template
        /// is selected, it reloads the time list and the template itself so the spent-time total
        /// shown is current.
        /// </summary>
        public void UpdateObserver(ISubject subject)
        {

            if (subject is EditFormNotes)
            {
                //Load comments
                XPQuery<ProjectsNote> xpQuery = new XPQuery<ProjectsNote>(AuthProvider.UsedSession);
                // Only entries of type Note that reference the selected template are shown as
                // comments.
                IQueryable<ProjectsNote> result = xpQuery.Where(c => c.ReferenceToParent == SelectedBaseTemplate && c.Type == ProjectsNote.ProjectsNoteType.Note);

                // The grid view columns switch to the EN fields when the language is not German;
                // LoadData makes the same switch.
                if(AuthProvider.Language == AuthProvider.supportedLanguages.de)
                {
                    colDescription.FieldName = "Description";
                    colHeadline.FieldName = "Headline";
                }
                else
                {
                    colDescription.FieldName = "DescriptionEN";
                    colHeadline.FieldName = "HeadlineEN";
                }
              


                gridControlcomments.BeginUpdate();
                // Count() runs before binding; when there are no notes the grid gets a null source
                // instead of an empty query.
                if (result.Count() == 0)
                {
                    gridControlcomments.DataSource = null;
                }
                else
                    gridControlcomments.DataSource = result;

                gridControlcomments.RefreshDataSource();
                gridControlcomments.EndUpdate();
            }

            else if (subject is AddTime && SelectedBaseTemplate != null)
            {
                timeSpendings1.LoadData();
                // Reload reads the template again from the database, so TotalTimeSpentInMinutes
                // includes the time just added and not a cached value.
                SelectedBaseTemplate.Session.Reload(SelectedBaseTemplate);
                k3WorkHoursEdit1.TotalMinutes = Convert.ToInt32(SelectedBaseTemplate.TotalTimeSpentInMinutes);
            }
        }


        /// <summary>
        /// Reruns LoadData with the current template, so the header, the description and the
        /// comment columns switch language; with no template it disables the control.
        /// </summary>
        public void TriggerChangeLanguage()
        {
            LoadData(SelectedBaseTemplate,false);
        }



        /// <summary>
        /// A null template clears the selection, disables the whole control and returns. Otherwise
        /// the template is fetched again by BaseID from AuthProvider.UsedSession and reloaded, so
        /// saves made by this control go through that session with fresh data.
        /// </summary>
        public void LoadData(ProjectBaseTemplate template, bool initLoad = false)
        {
            if (template == null)
            {
                SelectedBaseTemplate = null;
                this.Enabled = false;
                return;
            }

            this.Enabled = true;
            SelectedBaseTemplate = AuthProvider.UsedSession.GetObjectByKey<ProjectBaseTemplate>(template.BaseID);
            // Emptied here and refilled near the end, so items from a previously shown template
            // don't remain.
            attachableWorkers.Clear();
            SelectedBaseTemplate.Session.Reload(SelectedBaseTemplate);

            string headerText = String.Empty;

            // Layout updates stay suspended until the matching ResumeLayout/EndUpdate at the end
            // of this method.
            layoutControl1.BeginUpdate();
            layoutControl1.SuspendLayout();


            //Header Zeile
            switch (template.Type)
            {
                // The appointment is looked up with the template's BaseID, so the two objects
                // share the same key; the header shows its date plus start and end time.
                case ProjectBaseTemplate.baseTemplateType.Appointment:
                    ProjectsAppointment appointment = AuthProvider.UsedSession.GetObjectByKey<ProjectsAppointment>(SelectedBaseTemplate.BaseID);
                    headerText += "<size=14><b>Termin: </b>" + appointment.StartTime.ToShortDateString() + " von: " + appointment.StartTime.ToShortTimeString() + " bis: " + appointment.EndTime.ToShortTimeString() + "</br>";
                    break;
                case ProjectBaseTemplate.baseTemplateType.Task:
                    ProjectsTask task = AuthProvider.UsedSession.GetObjectByKey<ProjectsTask>(SelectedBaseTemplate.BaseID);
                    // A date line is added only when the date is later than DateTime.MinValue; a
                    // task with a deadline but no start date gets only the Deadline line.
                    if (task.TaskDefiendStartDate > DateTime.MinValue)
                        headerText += "<b>Anfang: </b>" + task.TaskDefiendStartDate.ToString() + "</br>";
                    if (task.TaskLatestCompletionDate > DateTime.MinValue)
                        headerText += "<b>Deadline: </b>" + task.TaskLatestCompletionDate.ToString() + "</br>";
                    break;
            }

            // Headline and description come from the passed template, in German or from the EN
            // fields depending on the session language.
            if(AuthProvider.Language == AuthProvider.supportedLanguages.de)
            {
               headerText += "<size=14><b>" + template.Headline + "</b></br></br>";

                textEditorForHTMLText1.Editor.HtmlText = template.Description;

            }
            else
            {
                headerText += "<size=14><b>" + template.HeadlineEN + "</b></br></br>";

                textEditorForHTMLText1.Editor.HtmlText = template.DescriptionEN;

            }
            textEditorForHTMLText1.MakeMenuInvisible();
            textEditorForHTMLText1.Editor.ReadOnly = true;
            lblBaseTemplateText.Text = headerText;

            // Raised so that setting TotalMinutes, if it fires EditValueChanged, doesn't save the
            // loaded estimate back to the template.
            skipEstimationSave = true;
            calcEditEstimation.TotalMinutes = template.Estimation;

            k3WorkHoursEdit1.TotalMinutes = Convert.ToInt32(template.TotalTimeSpentInMinutes);

            
            skipEstimationSave = false;

            Update();


            // The template is assigned before LoadData so the custom fields load for this
            // template.
            customFields1.BaseTemplate = SelectedBaseTemplate;
            customFields1.LoadData();

            Update();

            //Docs
            docManagerLabels1.loadForm(DocManagerLabels.docManagerCaller.Projects, SelectedBaseTemplate);


            // As with the custom fields, the template is set before LoadData is called.
            timeSpendings1.baseTemplate = SelectedBaseTemplate;
            timeSpendings1.LoadData();


            //Load comments
            XPQuery<ProjectsNote> xpQuery = new XPQuery<ProjectsNote>(AuthProvider.UsedSession);
            IQueryable<ProjectsNote> result = xpQuery.Where(c => c.ReferenceToParent == SelectedBaseTemplate && c.Type==ProjectsNote.ProjectsNoteType.Note);

            if (AuthProvider.Language == AuthProvider.supportedLanguages.de)
            {
                colDescription.FieldName = "Description";
                colHeadline.FieldName = "Headline";
            }
            else
            {
                colDescription.FieldName = "DescriptionEN";
                colHeadline.FieldName = "HeadlineEN";
            }



            gridViewcomments.BeginUpdate();
            // An empty result binds null; otherwise the query is turned into a list before
            // binding.
            if (result.Count() == 0)
            {
                gridControlcomments.DataSource = null;
            }
            else
                gridControlcomments.DataSource = result.ToList();

            gridViewcomments.EndUpdate();


            attachableWorkers.AddRange(DataHelper.CalendarResourcesProjects);

            if (SelectedBaseTemplate.BaseProject != null && SelectedBaseTemplate.BaseProject.AttachedTeilnehmerForProjectReference !=null)
               attachableWorkers.AddRange(SelectedBaseTemplate.BaseProject.AttachedTeilnehmerForProjectReference.ToList());

            // initLoad stops cboAttachedTo and chkOnlyStaff from saving while they are filled; the
            // data source is set before EditValue so the stored values can be matched to items.
            this.initLoad = true;
            cboAttachedTo.Properties.DataSource = attachableWorkers;
            cboAttachedTo.Properties.DisplayMember = "DisplayName";
            cboAttachedTo.EditValue = SelectedBaseTemplate.AssignedWorkers;
            cboAttachedTo.Properties.RefreshDataSource();
            cboAttachedTo.RefreshEditValue();
            cboAttachedTo.Update();
            chkOnlyStaff.Checked = SelectedBaseTemplate.OnlyStaff;
            this.initLoad = false;

            layoutControl1.ResumeLayout();
            layoutControl1.EndUpdate();


        }

        public bool loadAgain = true;
        /// <summary>
        /// Starts true, so the combo and checkbox handlers save nothing until the first LoadData
        /// has finished filling them.
        /// </summary>
        private bool initLoad = true;
        /// <summary>
        /// Set only around the programmatic estimate assignment in LoadData.
        /// </summary>
        private bool skipEstimationSave = false;


        private void gridControlcomments_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the focused comment in a modal editor and redraws that row after the dialog
        /// closes; it does nothing when no row is focused.
        /// </summary>
        private void gridControlcomments_DoubleClick(object sender, EventArgs e)
        {

            ProjectsNote note =(ProjectsNote) gridViewcomments.GetFocusedRow();

            if (note == null)
                return;

            using (EditFormNotes editNote = new EditFormNotes(note, SelectedBaseTemplate))
            {
                editNote.ShowDialog(this);
                gridViewcomments.RefreshRow(gridViewcomments.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Any non-empty edit value string is stored as AssignedWorkers and saved at once; a null
        /// or empty value stores an empty string, so unchecking every worker clears the assignment.
        /// </summary>
        private void cboAttachedTo_EditValueChanged(object sender, EventArgs e)
        {
            if (initLoad)
                return;

            CheckedComboBoxEdit cbo = (CheckedComboBoxEdit)sender;

            if (cbo.EditValue != null)
            {
                string editValues = cbo.EditValue.ToString();

                if (!String.IsNullOrEmpty(editValues))
                {
                    SelectedBaseTemplate.AssignedWorkers = editValues;
                    SelectedBaseTemplate.Save();
                    return;
                }
                else
                {
                    SelectedBaseTemplate.AssignedWorkers = String.Empty;
                    SelectedBaseTemplate.Save();
                    return;
                }
            }
            SelectedBaseTemplate.AssignedWorkers = String.Empty;
            SelectedBaseTemplate.Save();
        }

        /// <summary>
        /// Tag "time" opens AddTime without waiting, and its result comes back through
        /// UpdateObserver. Tag "Comment" opens a modal editor for a new note and then queries the
        /// notes again; when there are none, the grid is left as it was.
        /// </summary>
        private void tabbedControlGroupComments_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            if (SelectedBaseTemplate == null)
            {
                XtraMessageBox.Show(this, BaseTemplateViewer.TLS_Projektwaehlen);
                return;
            }
            switch (e.Button.Tag.ToString())
            {
                case "time":

                    AddTime addTime = new AddTime(this.SelectedBaseTemplate);
                    addTime.Show(this);
                    break;
                case "Comment":
                    using (EditFormNotes editNote = new EditFormNotes(new ProjectsNote(AuthProvider.UsedSession), SelectedBaseTemplate))
                    {
                        editNote.ShowDialog(this);

                        XPQuery<ProjectsNote> xpQuery = new XPQuery<ProjectsNote>(AuthProvider.UsedSession);
                        IQueryable<ProjectsNote> result = xpQuery.Where(c => c.ReferenceToParent == SelectedBaseTemplate && c.Type == ProjectsNote.ProjectsNoteType.Note);
                        if (result.Count() == 0)
                        {
                            return;
                        }
                        else
                            gridControlcomments.DataSource = result;
                    }
                    break;
            }
        }

        /// <summary>
        /// Each change saves the estimate at once, using 8 hours per day and 60 minutes per hour
        /// (the same values the designer sets on the editor). Any exception from the conversion or
        /// the save is caught and dropped, so the user sees no message.
        /// </summary>
        private void calcEditEstimation_EditValueChanged(object sender, EventArgs e)
        {
            if (this.skipEstimationSave)
                return;
            try
            {
                int minutes = calcEditEstimation.Value.GetTotalMinutes(8, 60);
                SelectedBaseTemplate.Estimation = minutes;
                SelectedBaseTemplate.Save();
            }
            catch
            {

            }
        }

    

        /// <summary>
        /// Dispatches on the button tag: both note dialogs are modal and get the template's BaseID
        /// as a string. "Link" puts the link from LinkCreator on the clipboard, and "Refresh"
        /// reruns LoadData.
        /// </summary>
        private void layoutControlGroupNotizHolder_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (SelectedBaseTemplate == null)
            {
                XtraMessageBox.Show(this, BaseTemplateViewer.TLS_Projektwaehlen);
                return;
            }

            switch (e.Button.Properties.Tag.ToString())
            {
                case "AddNotiz":

                    using (centralNotizenAdd add = new centralNotizenAdd(tblNotizen.notizGrund.ProjectsBaseTemplate, SelectedBaseTemplate.BaseID.ToString()))
                    {
                        add.ShowDialog(this);
                    }
                    break;
                case "AllNotizen":
                    using (centralNotizen notizen = new centralNotizen(centralNotizen.aufrufendeMaske.ProjectsBaseTemplate, SelectedBaseTemplate.BaseID.ToString()))
                    {
                        notizen.ShowDialog(this);
                    }

                    break;
                case "Link":
                    if (SelectedBaseTemplate != null)
                    {
                        string link = LinkCreator.GetLinkToPortal(SelectedBaseTemplate);
                        Clipboard.SetDataObject(link);
                    }
                    break;

                case "Refresh":
                    if (SelectedBaseTemplate != null)
                    {
                        this.LoadData(SelectedBaseTemplate,false);
                    }
                    break;
            }

        }

        bool MailsLoaded = false;

        private void tabbedControlGroupComments_SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            // Only the first page change sets the flag; later changes do nothing.
            if (!MailsLoaded)
            {

                MailsLoaded = true;
      

            }
        }

        /// <summary>
        /// Saves the flag as soon as the user toggles it; changes made by LoadData are skipped
        /// through initLoad.
        /// </summary>
        private void chkOnlyStaff_CheckedChanged(object sender, EventArgs e)
        {
            if (initLoad)
                return;

            SelectedBaseTemplate.OnlyStaff = chkOnlyStaff.Checked;
            SelectedBaseTemplate.Save();
        }

        private void layoutViewComments_HiddenEditor(object sender, EventArgs e)
        {
            // BeginInvoke delays the refresh until the current message has been handled, after the
            // editor has closed.
            this.BeginInvoke(new MethodInvoker(() => { layoutViewComments.Refresh(); }));
        }

        /// <summary>
        /// Saves the estimate with the same conversion as calcEditEstimation_EditValueChanged, but
        /// without the skip flag or the try/catch, so errors reach the caller.
        /// </summary>
        private void btnSaveEstimation_Click(object sender, EventArgs e)
        {
            int minutes = calcEditEstimation.Value.GetTotalMinutes(8, 60);
            SelectedBaseTemplate.Estimation = minutes;
            SelectedBaseTemplate.Save();

        }
    }
}
