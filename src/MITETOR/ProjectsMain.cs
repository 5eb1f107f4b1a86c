/*
 * A user control that ties a project picker to a tree of that project's entries and a set of
 * tabbed detail panes. Picking a project in lookUpProjekte does several things: it sets the shared
 * K3Daten.DataHelper.SelectedProject, queries the project's entries through
 * AuthProvider.UsedSession, binds them to NavigationTree, and loads the file viewer and calendar.
 * Clicking a tree node loads that entry into the survey pane or the detail viewer and records it
 * as DataHelper.SelectedBaseTemplate, which the appointment handlers read. Ribbon buttons, the add
 * labels and the tree's context menu open dialogs to create or edit projects, tasks, issues,
 * appointments and surveys, and most of them rebind the tree afterwards. Named tree layouts are
 * stored as centralStorageEngine records and offered in a popup menu, and a language switch swaps
 * the tree's text columns and retranslates the viewers.
 */
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using k3ProjectMails;
using k3Projects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace MITETOR
{
    public partial class ProjectsMain : DevExpress.XtraEditors.XtraUserControl
    {
        
        /// <summary>
        /// The German message texts used below: the hint shown while
        /// ProjectTransferInformations.CalenderModuleIsLoaded is false, the delete confirmation,
        /// and the refusal shown when an entry still has mails, documents, time records or child
        /// entries.
        /// </summary>
        private static string TLS_Kalendermodulladen = "Bitte laden Sie das Kalendermodul initial manuel, um diese Funktion zu nutzen.";
        private static string TLS_Eintragloeschen = "Möchten Sie den Eintrag wirklich löschen?";
        private static string TLS_Loeschennichtmoeglich = "Löschen nicht möglich. Es bestehen schon Beziehungen oder Einträge";
        Color UnreadTextColor = Color.FromArgb(248, 124, 50);
        /// <summary>
        /// Stored tree layouts, created on the first opening of the views menu in
        /// InitializePopupMenu. The save and load menu items only exist after that method has
        /// assigned this field, so both handlers can use it without a null check.
        /// </summary>
        DevExpress.Xpo.XPCollection<K3Daten.centralStorageEngine> cent = null;
        /// <summary>
        /// Names of the stored views that already have a menu item. It is cleared on every rebuild
        /// and keeps a second record with the same name from adding a second item.
        /// </summary>
        Dictionary<string, string> barDict = new Dictionary<string, string>();
     /// <summary>
     /// InitializeComponent has to run first, because AddRibbonButton links into ribbonControl1 and
     /// ribbonPageGroupProjectsView, which exist only after it.
     /// </summary>
     public ProjectsMain()
        {
            InitializeComponent();
            // These are appended after the designer's three links in the "Projects" group, so they
            // appear after the "Projekte" submenu.
            AddRibbonButton("Projektfelder", barButtonItemProjektfelder_ItemClick);
            AddRibbonButton("In Kurs überführen", barButtonItemInKurs_ItemClick);

            // Only participants who are neither course leaders nor staff get StudentIDs filled.
            List<K3Daten.tblTeilnehmer> _teilnehmer = K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => x.CourseLeader != true && x.internerMitarbeiter != true).ToList();

            // Each selected participant gets the TNIDs of every participant in xpTeilnehmerIntern
            // with the same GroupIndex, its own included and with leaders and staff not filtered
            // out. For example, if participants 7 and 9 share group 3, both get the list [7, 9].
            foreach (K3Daten.tblTeilnehmer _tn in _teilnehmer)
            {
                var _subTN = K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern.Where(c => c.GroupIndex == _tn.GroupIndex).Select(c => c.TNID);
                _tn.StudentIDs = _subTN.ToList();
            }
        }

        private void tileView1_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e)
        {

        }

        private void barButtonItemAddProject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddNewProject();
        }

        public void AddNewProject()
        {
           
            // The dialog gets no existing project. Afterwards the picker is rebound before its
            // value is set, so GetRowByKeyValue in lookUpProjekte_EditValueChanged can find the
            // new project in AllowedProjects and not return early.
            using (CreateAndEditProject frm = new CreateAndEditProject(null, "", ""))
            {
                frm.ShowDialog(this);
                lookUpProjekte.Properties.DataSource = AuthProvider.AllowedProjects;
                lookUpProjekte.EditValue = frm.project.ProjectID;
                K3Daten.DataHelper.SelectedProject = frm.project;
                RefreshNavigation();
            }

        }

        /// <summary>
        /// The participant is only checked against null. Any participant switches the picker to
        /// CustomerProjects, and null switches it back to AllowedProjects. The current EditValue is
        /// kept either way.
        /// </summary>
        public void LoadSpecificProjectsForTeilnehmer(K3Daten.tblTeilnehmer teilnehmer)
        {
            if (teilnehmer != null)
                lookUpProjekte.Properties.DataSource = AuthProvider.CustomerProjects;
            else
                lookUpProjekte.Properties.DataSource = AuthProvider.AllowedProjects;
        }
        /// <summary>Shows the entry's project in "Projekte" and focuses the entry in the tree, so the detail pane shows it.</summary>
        public void OpenProject(K3Daten.ProjectBaseTemplate entry)
        {
            // The data source is set before the value so the key resolves. If the project actually
            // changes, setting EditValue raises lookUpProjekte_EditValueChanged, which rebinds the
            // tree to that project's entries before FindNodeByKeyID searches them.
            lookUpProjekte.Properties.DataSource = AuthProvider.AllowedProjects;
            lookUpProjekte.EditValue = entry.BaseProject.ProjectID;
            NavigationTree.FocusedNode = NavigationTree.FindNodeByKeyID(entry.BaseID);
            // Setting FocusedNode raises no Click, so the click handler is called directly to load
            // the entry. If the node isn't found, for example because the entry is a bug and bugs
            // are filtered out of the tree, no row is focused and the handler returns at once.
            NavigationTree_Click(NavigationTree, EventArgs.Empty);
        }

        public void RefreshNavigation()
        {
            // The query rebinds the tree from DataHelper.SelectedProject, not from the picker, and
            // leaves out every bug-type entry.
            XPQuery<K3Daten.ProjectBaseTemplate> _templates = new XPQuery<K3Daten.ProjectBaseTemplate>(AuthProvider.UsedSession);

            var _querytemp = from temp in _templates
                             where temp.BaseProject == K3Daten.DataHelper.SelectedProject &&
                                   temp.Type != K3Daten.ProjectBaseTemplate.baseTemplateType.bug
                             select temp;

            // The column field names change and the data is rebound inside one
            // BeginUpdate/EndUpdate pair, so the tree redraws once with the new names and data
            // together.
            NavigationTree.BeginUpdate();

            // German binds Headline/Description. Every other language binds the EN variants of
            // both properties.
            if (AuthProvider.Language == AuthProvider.supportedLanguages.de)
            {
                colHeadline.FieldName    = "Headline";
                colDescription.FieldName = "Description";
            }
            else
            {
                colHeadline.FieldName    = "HeadlineEN";
                colDescription.FieldName = "DescriptionEN";
            }

            // ToList runs the query now, so the tree holds a fixed list. Entries created later
            // appear only after the next rebind.
            NavigationTree.DataSource = _querytemp.ToList();
            NavigationTree.EndUpdate();
        }


        public void lookUpProjekte_EditValueChanged(object sender, EventArgs e)
        {
            // The picker's KeyMember is ProjectID, so this maps the chosen ID back to the project
            // row in the current data source. The result is null when the value is cleared or the
            // ID isn't in the list, and then the previous project stays selected.
            K3Daten.Projects _selectedProject = (K3Daten.Projects)lookUpProjekte.Properties.GetRowByKeyValue(lookUpProjekte.EditValue);

            if (_selectedProject == null)
                return;

            K3Daten.DataHelper.SelectedProject = _selectedProject;

            {
                // Calendar resources are reloaded in the project's own session before
                // calendar1.LoadAppointments runs at the end of this block.
                K3Daten.DataHelper.ReloadCalenderResources(_selectedProject.Session);


                XPQuery<K3Daten.ProjectBaseTemplate> _templates = new XPQuery<K3Daten.ProjectBaseTemplate>(AuthProvider.UsedSession);

                var _querytemp = from temp in _templates
                                 where temp.BaseProject == _selectedProject &&
                                       temp.Type != K3Daten.ProjectBaseTemplate.baseTemplateType.bug
                                 select temp;



                // Unlike RefreshNavigation, this doesn't switch the Headline/Description field
                // names, so the tree keeps whichever language columns it already has.
                NavigationTree.DataSource = _querytemp.ToList();



                // When the project changes, the detail viewer is given no entry, since the
                // previous focused entry no longer belongs to the rebound tree.
                baseTemplateViewer1.LoadData(null, false);                
                // This collects the TNIDs of every group attached to the project. Duplicates
                // aren't removed: two attached participants from group 3 with members 7 and 9 add
                // [7, 9, 7, 9].
                List<int> _allTeilnehmerIDs = new List<int>();
                foreach (var _tn in _selectedProject.AttachedTeilnehmerForProjectReference)
                {
                    var _subTN = K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern.Where(c => c.GroupIndex == _tn.GroupIndex).Select(c => c.TNID);
                    _allTeilnehmerIDs.AddRange(_subTN.ToList());
                }

                fileViewer1.LoadForm(_selectedProject, _allTeilnehmerIDs);
                calendar1.LoadAppointments();
            }              
            
        }

        private void lblAddTask_Click(object sender, EventArgs e)
        {

            // The project comes from the picker, not from DataHelper.SelectedProject. The two can
            // differ after LoadSpecificProjectsForTeilnehmer or a list switch leaves a value that
            // isn't in the list.
            K3Daten.Projects _selectedProject = (K3Daten.Projects)lookUpProjekte.Properties.GetRowByKeyValue(lookUpProjekte.EditValue);

            if (_selectedProject == null)
                return;




                // This creates a new task with no parent entry. Cancel leaves the tree and
                // DataHelper.SelectedBaseTemplate as they were.
                using (AddTask frm = new AddTask(null, _selectedProject, null))
                {
                    if (frm.ShowDialog(this) == DialogResult.Cancel)
                        return;

                    K3Daten.DataHelper.SelectedBaseTemplate = frm.InternalTask;

                    // This query has no filter on the bug type, so after a task is added the
                    // project's bug entries show in the tree until the next filtered rebind.
                    XPQuery<K3Daten.ProjectBaseTemplate> _templates = new XPQuery<K3Daten.ProjectBaseTemplate>(AuthProvider.UsedSession);

                    var _querytemp = from temp in _templates
                                     where temp.BaseProject == _selectedProject
                                     select temp;


                    NavigationTree.DataSource = _querytemp.ToList();
                }
 
        }

        private void lblAddIssue_Click(object sender, EventArgs e)
        {

            K3Daten.Projects _selectedProject = (K3Daten.Projects)lookUpProjekte.Properties.GetRowByKeyValue(lookUpProjekte.EditValue);

            if (_selectedProject == null)
                return;

                // The four-argument AddTask overload, with false, creates an issue without a
                // parent. The new object is read from InternalIssue, not InternalTask.
                using (AddTask frm = new AddTask(null, false, _selectedProject, null))
                {
                    if (frm.ShowDialog(this) == DialogResult.Cancel)
                        return;
                    K3Daten.DataHelper.SelectedBaseTemplate = frm.InternalIssue;

                    XPQuery<K3Daten.ProjectBaseTemplate> _templates = new XPQuery<K3Daten.ProjectBaseTemplate>(AuthProvider.UsedSession);

                    var _querytemp = from temp in _templates
                                     where temp.BaseProject == _selectedProject 
                                     select temp;


                    NavigationTree.DataSource = _querytemp.ToList();
                }

        }

        private void lblAddAppointment_Click(object sender, EventArgs e)
        {
                // The check uses DataHelper.SelectedProject, not the picker, so it depends on a
                // project having been picked or created earlier.
                if (ProjectTransferInformations.CalenderModuleIsLoaded == false)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Kalendermodulladen);
            }
            else
            {
                if (K3Daten.DataHelper.SelectedProject == null)
                    return;


                // With the parent flag false, the new appointment is not placed under the focused
                // entry. UseInternalSchedulerData is false only while CreateNewAppointment runs
                // and is set back to true afterwards.
                K3Daten.DataHelper.UseSelecteBaseTemplateAsParent = false;
                K3Daten.DataHelper.UseInternalSchedulerData = false;
                calendar1.schedulerControl1.CreateNewAppointment();
                RefreshNavigation();
                K3Daten.DataHelper.UseInternalSchedulerData = true;
            }

        }

        private void barButtonItemBasisDaten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            K3Daten.Projects _selectedProject = (K3Daten.Projects)lookUpProjekte.Properties.GetRowByKeyValue(lookUpProjekte.EditValue);

            if (_selectedProject == null)
                return;

            // This edits the picked project. Whatever the dialog returns, the picker is rebound to
            // AllowedProjects so an edited headline appears, but the tree isn't rebound.
            using (CreateAndEditProject frm = new CreateAndEditProject(_selectedProject, "", ""))
            {
                frm.ShowDialog(this);
              
                xpCollectionProjects.Reload();
                lookUpProjekte.Properties.DataSource = AuthProvider.AllowedProjects;

            }
        }

        private void neuerTaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            K3Daten.Projects _selectedProject = (K3Daten.Projects)lookUpProjekte.Properties.GetRowByKeyValue(lookUpProjekte.EditValue);




            if (_selectedProject == null)
                return;


            // Both a picked project and a focused entry are required, and the focused entry
            // becomes the new task's parent.
            K3Daten.ProjectBaseTemplate _selectedbaseTemplate = (K3Daten.ProjectBaseTemplate)NavigationTree.GetFocusedRow();

            if (_selectedbaseTemplate == null)
                return;

                using (AddTask frm = new AddTask(null, _selectedProject,_selectedbaseTemplate ))
                {
                    // The dialog result isn't checked here. SelectedBaseTemplate takes
                    // frm.InternalTask and the tree is rebound whatever the dialog returns.
                    frm.ShowDialog(this);
                    K3Daten.DataHelper.SelectedBaseTemplate = frm.InternalTask;

                    XPQuery<K3Daten.ProjectBaseTemplate> _templates = new XPQuery<K3Daten.ProjectBaseTemplate>(AuthProvider.UsedSession);

                    var _querytemp = from temp in _templates
                                     where temp.BaseProject == _selectedProject && temp.Type != K3Daten.ProjectBaseTemplate.baseTemplateType.bug
                                     select temp;


                    NavigationTree.DataSource = _querytemp.ToList();
                }

        }

        private void NavigationTree_CustomUnboundColumnData(object sender, DevExpress.XtraTreeList.TreeListCustomColumnDataEventArgs e)
        {
           
            // The tree calls this for each cell of its unbound columns. For the typeEnum column,
            // the icon is picked by position in svgImageCollection2, whose designer order is edit,
            // startdate, task, viewsetting, costanalysis. So a bug shows viewsetting, an email
            // shows edit, a meeting shows startdate and a survey shows costanalysis. Reordering
            // that collection changes the icons, and any other type gets no icon.
            if(e.Column.FieldName == "typeEnum" && e.IsGetData)
            {
                K3Daten.ProjectBaseTemplate _baseTemplate = (K3Daten.ProjectBaseTemplate)e.Row;
                switch (_baseTemplate.Type)
                {
                    case K3Daten.ProjectBaseTemplate.baseTemplateType.bug:
                        e.Value = svgImageCollection2[3]; 
                        break;
                    case K3Daten.ProjectBaseTemplate.baseTemplateType.email:
                        e.Value = svgImageCollection2[0];  
                        break;
                    case K3Daten.ProjectBaseTemplate.baseTemplateType.task:
                        e.Value = svgImageCollection2[2];  
                        break;
                    case K3Daten.ProjectBaseTemplate.baseTemplateType.meeting:
                        e.Value = svgImageCollection2[1]; 
                        break;
                    case K3Daten.ProjectBaseTemplate.baseTemplateType.survey:
                        e.Value = svgImageCollection2[4]; 
                        break;
                    default:
                        break;
                }
                

            }
            
            
            // For meetings and tasks, the entry's BaseID is also the key of the appointment or
            // task object, which is loaded from UsedSession on every cell read. Emails, bugs,
            // surveys and other types leave the end date empty.
            if (e.Column.FieldName == "EndDate" && e.IsGetData)
            {
                K3Daten.ProjectBaseTemplate _baseTemplate = (K3Daten.ProjectBaseTemplate)e.Row;
                switch (_baseTemplate.Type)
                {
                    case K3Daten.ProjectBaseTemplate.baseTemplateType.meeting:
                        K3Daten.ProjectsAppointment _projectAppointment = AuthProvider.UsedSession.GetObjectByKey<K3Daten.ProjectsAppointment>(_baseTemplate.BaseID);
                        e.Value = _projectAppointment.EndTime;
                        break;
                    case K3Daten.ProjectBaseTemplate.baseTemplateType.email:
                        break;
                    case K3Daten.ProjectBaseTemplate.baseTemplateType.task:

                        K3Daten.ProjectsTask _projectTask = AuthProvider.UsedSession.GetObjectByKey<K3Daten.ProjectsTask>(_baseTemplate.BaseID);
                        e.Value = _projectTask.TaskLatestCompletionDate;
                        break;
                    case K3Daten.ProjectBaseTemplate.baseTemplateType.bug:
                       
                        break;
                    case K3Daten.ProjectBaseTemplate.baseTemplateType.survey:
                        break;
                    default:
                        break;
                }
            }

            // Start dates come from the same per-cell lookups. The designer sorts this column
            // ascending, so these values order sibling nodes, and entries without a start date all
            // sort together.
            if (e.Column.FieldName == "StartDate" && e.IsGetData)
            {
                K3Daten.ProjectBaseTemplate _baseTemplate = (K3Daten.ProjectBaseTemplate)e.Row;
                switch (_baseTemplate.Type)
                {
                    case K3Daten.ProjectBaseTemplate.baseTemplateType.meeting:
                        K3Daten.ProjectsAppointment _projectAppointment = AuthProvider.UsedSession.GetObjectByKey<K3Daten.ProjectsAppointment>(_baseTemplate.BaseID);
                        e.Value = _projectAppointment.StartTime;
                        break;
                    case K3Daten.ProjectBaseTemplate.baseTemplateType.email:
                        break;
                    case K3Daten.ProjectBaseTemplate.baseTemplateType.task:
                        K3Daten.ProjectsTask _projectTask = AuthProvider.UsedSession.GetObjectByKey<K3Daten.ProjectsTask>(_baseTemplate.BaseID);
                        e.Value = _projectTask.TaskDefiendStartDate;

                        break;
                    case K3Daten.ProjectBaseTemplate.baseTemplateType.bug:

                        break;
                    case K3Daten.ProjectBaseTemplate.baseTemplateType.survey:
                        break;
                    default:
                        break;
                }
            }
        }

        private void edititierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            K3Daten.Projects _selectedProject = (K3Daten.Projects)lookUpProjekte.Properties.GetRowByKeyValue(lookUpProjekte.EditValue);

            if (_selectedProject == null)
                return;

            K3Daten.ProjectBaseTemplate _selectedBaseTemplate = (K3Daten.ProjectBaseTemplate)NavigationTree.GetFocusedRow();

            if (_selectedBaseTemplate == null)
                return;

            // Only task entries open a dialog. Meeting, email, bug, survey and other entries do
            // nothing here.
            switch (_selectedBaseTemplate.Type)
            {
                case K3Daten.ProjectBaseTemplate.baseTemplateType.meeting:
                    break;
                case K3Daten.ProjectBaseTemplate.baseTemplateType.email:
                    break;
                case K3Daten.ProjectBaseTemplate.baseTemplateType.task:
                    // The focused row is cast straight to ProjectsTask, so for task entries the
                    // bound object must itself be a ProjectsTask, or the cast throws.
                    K3Daten.ProjectsTask _task = (K3Daten.ProjectsTask)NavigationTree.GetFocusedRow();
                    if (_task == null)
                        return;


                    using (AddTask frm = new AddTask(_task, _selectedProject, _selectedBaseTemplate))
                    {
                        frm.ShowDialog(this);
                        // Only the focused node is refreshed, not the whole tree, so the edited
                        // task's cells repaint without rebinding.
                        NavigationTree.RefreshNode(NavigationTree.FocusedNode);
                    }
                    break;
                case K3Daten.ProjectBaseTemplate.baseTemplateType.bug:
                    break;
                default:
                    break;
            }
        }

       
        private void NavigationTree_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag is accepted as a copy, whatever its data. The drop handler decides
            // whether anything happens.
            e.Effect = DragDropEffects.Copy;
        }

        private void NavigationTree_DragDrop(object sender, DragEventArgs e)
        {
            // The drop acts only when the shared store says the drag started in the base template
            // viewer. The dragged data object itself is never read; the mail comes from
            // centralTempDataStore.SelectedEMailDragDrop.
            if (K3Daten.Data.centralTempDataStore.Instance().SelectedEmailDragDropSource == K3Daten.Data.centralTempDataStore.projectSelectedDragDropForm.baseTemplateViewer)
            {
                DevExpress.XtraTreeList.DXDragEventArgs arg = DevExpress.XtraTreeList.DXDragEventArgsExtension.GetDXDragEventArgs(NavigationTree, e);
                DevExpress.XtraTreeList.Nodes.TreeListNode targetNode = arg.TargetNode;

                // The mail goes to the entry of the node it is dropped on; a drop beside every node attaches nothing.
                K3Daten.ProjectBaseTemplate _focusedRow = targetNode == null ? null : (K3Daten.ProjectBaseTemplate)NavigationTree.GetRow(targetNode.Id);

                if (_focusedRow == null)
                    return;

                if (K3Daten.Data.centralTempDataStore.Instance().SelectedEMailDragDrop != null)
                {
                    // The mail is fetched by internID in AuthProvider.UsedSession, the same
                    // session the tree's rows were queried from, before it is added to the entry's
                    // AttachedEMail.
                    K3Daten.tblEMails _newEmail = AuthProvider.UsedSession.GetObjectByKey<K3Daten.tblEMails>(K3Daten.Data.centralTempDataStore.Instance().SelectedEMailDragDrop.internID);

                    try
                    {
                        // A failing Add is reported; the row is still saved and reloaded
                        // afterwards.
                        _focusedRow.AttachedEMail.Add(_newEmail);
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                    }
                    // Saving and then reloading the row makes its properties, such as CountEMails
                    // in the Docs/eMails columns, reflect what was stored.
                    _focusedRow.Save();
                    _focusedRow.Reload();
                }
            }
        }

        private void NavigationTree_Click(object sender, EventArgs e)
        {
            // Click fires for any click on the tree, including empty space, and then the
            // previously focused row is reloaded again. With no focused row, nothing changes.
            K3Daten.ProjectBaseTemplate _focusedRow = (K3Daten.ProjectBaseTemplate)NavigationTree.GetFocusedRow();
            if (_focusedRow == null)
                return;

            // The reload pulls the entry's stored values before any pane shows it.
            _focusedRow.Reload();

            if (_focusedRow.Type == K3Daten.ProjectBaseTemplate.baseTemplateType.survey)
            {
                // For surveys, the survey object shares the entry's BaseID. The row's session is
                // handed to the survey pane before LoadExistingData, and the detail viewer gets
                // the entry with false, while other types get true.
                tabbedControlGroup1.SelectedTabPage = layoutControlGroupSurvey;
                K3Daten.ProjectsSurvey _survey = _focusedRow.Session.GetObjectByKey<K3Daten.ProjectsSurvey>(_focusedRow.BaseID);
                ucCommonDataExtension1.ses = _focusedRow.Session;
                ucCommonDataExtension1.LoadExistingData(_survey);
                baseTemplateViewer1.LoadData(_focusedRow, false);
            }
            else
            {
                tabbedControlGroup1.SelectedTabPage = layoutControlGroupBaseTemplateViewer;
                baseTemplateViewer1.LoadData(_focusedRow, true);
            }

            // This is set last, after the panes are loaded. neuerTerminToolStripMenuItem_Click and
            // other code read it as the current entry.
            K3Daten.DataHelper.SelectedBaseTemplate = _focusedRow;
        }

        private void lblAddSurvey_Click(object sender, EventArgs e)
        {
            K3Daten.Projects _selectedProject = (K3Daten.Projects)lookUpProjekte.Properties.GetRowByKeyValue(lookUpProjekte.EditValue);

            if (_selectedProject == null)
                return;

            tabbedControlGroup1.SelectedTabPage = layoutControlGroupSurvey;

            // No tree entry is created here. The handler only switches to the survey tab and hands
            // the picked project to the survey pane, and the tree isn't rebound.
            ucCommonDataExtension1.loadForm(_selectedProject);

        }

        private void NavigationTree_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            // Nodes whose entry is resolved get italic and strikeout added to the cell's existing
            // font style, so the bold headline column stays bold as well.
            K3Daten.ProjectBaseTemplate _focusedRow = NavigationTree.GetRow( e.Node.Id) as K3Daten.ProjectBaseTemplate;
            if (_focusedRow == null || _focusedRow.IsResolved == false)
                return;

            e.Appearance.FontStyleDelta = FontStyle.Italic | FontStyle.Strikeout;
            
            


        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the picker's list changes. If the current project isn't in the new list,
            // GetRowByKeyValue returns null and the handlers that read the picker return early.
            lookUpProjekte.Properties.DataSource = AuthProvider.AllowedProjects;
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            lookUpProjekte.Properties.DataSource = AuthProvider.CustomerProjects;
        }

        private void aktualisierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            K3Daten.Projects _selectedProject = (K3Daten.Projects)lookUpProjekte.Properties.GetRowByKeyValue(lookUpProjekte.EditValue);

            if (_selectedProject == null)
                return;

            // This repeats the rebinding in lookUpProjekte_EditValueChanged without reloading the
            // viewers, files or calendar, and without switching the language columns.
            K3Daten.DataHelper.SelectedProject = _selectedProject;
            {

                XPQuery<K3Daten.ProjectBaseTemplate> _templates = new XPQuery<K3Daten.ProjectBaseTemplate>(AuthProvider.UsedSession);

                var _querytemp = from temp in _templates
                                 where temp.BaseProject == _selectedProject && temp.Type != K3Daten.ProjectBaseTemplate.baseTemplateType.bug
                                 select temp;



                NavigationTree.DataSource = _querytemp.ToList();
            }

        }

        private void neuesIssueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            K3Daten.Projects _selectedProject = (K3Daten.Projects)lookUpProjekte.Properties.GetRowByKeyValue(lookUpProjekte.EditValue);

            if (_selectedProject == null)
                return;

            // The focused entry becomes the issue's parent. Unlike createIssue_ItemClick,
            // SelectedBaseTemplate isn't set to the new issue, and Cancel leaves the tree
            // unrebound.
            K3Daten.ProjectBaseTemplate _selectedBaseTemplate = (K3Daten.ProjectBaseTemplate)NavigationTree.GetFocusedRow();

            if (_selectedBaseTemplate == null)
                return;

                using (AddTask frm = new AddTask(null, false, _selectedProject, _selectedBaseTemplate))
                {
                    if (frm.ShowDialog(this) == DialogResult.Cancel)
                        return;

                    XPQuery<K3Daten.ProjectBaseTemplate> _templates = new XPQuery<K3Daten.ProjectBaseTemplate>(AuthProvider.UsedSession);

                    var _querytemp = from temp in _templates
                                     where temp.BaseProject == _selectedProject && temp.Type != K3Daten.ProjectBaseTemplate.baseTemplateType.bug
                                     select temp;


                    NavigationTree.DataSource = _querytemp.ToList();
                }

        }

        private void calendar1_Load(object sender, EventArgs e)
        {

        }

        private void neuerTerminToolStripMenuItem_Click(object sender, EventArgs e)
        {
            {

                if (ProjectTransferInformations.CalenderModuleIsLoaded == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Kalendermodulladen);
                }
                else
                {
                    // The parent entry must be focused. Clearing SelectedBaseTemplate afterwards
                    // means the click handler has to set it again before anything else reads it.
                    if (K3Daten.DataHelper.SelectedProject == null)
                        return;

                    K3Daten.ProjectBaseTemplate _selectedBaseTemplate = (K3Daten.ProjectBaseTemplate)NavigationTree.GetFocusedRow();
                    if (_selectedBaseTemplate == null)
                        return;

                    K3Daten.DataHelper.SelectedBaseTemplate = _selectedBaseTemplate;
                    // With this flag the new appointment is created under the focused entry.
                    // SelectedBaseTemplate and the flag are cleared afterwards so later creations
                    // do not inherit that parent.
                    K3Daten.DataHelper.UseSelecteBaseTemplateAsParent = true;
                    calendar1.schedulerControl1.CreateNewAppointment();
                    RefreshNavigation();
                    K3Daten.DataHelper.SelectedBaseTemplate = null;
                    K3Daten.DataHelper.UseSelecteBaseTemplateAsParent = false;
                }

            }
        }

        private void CreateTask_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            K3Daten.Projects _selectedProject = (K3Daten.Projects)lookUpProjekte.Properties.GetRowByKeyValue(lookUpProjekte.EditValue);

            if (_selectedProject == null)
                return;

                // This is the same flow as lblAddTask_Click, except the dialog result isn't
                // checked, so the tree is rebound with bug entries included even after Cancel.
                using (AddTask frm = new AddTask(null, _selectedProject, null))
                {
                    frm.ShowDialog(this);
                    K3Daten.DataHelper.SelectedBaseTemplate = frm.InternalTask;

                    XPQuery<K3Daten.ProjectBaseTemplate> _templates = new XPQuery<K3Daten.ProjectBaseTemplate>(AuthProvider.UsedSession);

                    var _querytemp = from temp in _templates
                                     where temp.BaseProject == _selectedProject
                                     select temp;


                    NavigationTree.DataSource = _querytemp.ToList();
                }

        }

        private void createIssue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            K3Daten.Projects _selectedProject = (K3Daten.Projects)lookUpProjekte.Properties.GetRowByKeyValue(lookUpProjekte.EditValue);

            if (_selectedProject == null)
                return;

            // This is the same flow as lblAddIssue_Click: Cancel returns, otherwise the new issue
            // becomes SelectedBaseTemplate and the tree is rebound without the bug filter.
            using (AddTask frm = new AddTask(null, false, _selectedProject, null))
            {
                if (frm.ShowDialog(this) == DialogResult.Cancel)
                    return;
                K3Daten.DataHelper.SelectedBaseTemplate = frm.InternalIssue;

                XPQuery<K3Daten.ProjectBaseTemplate> _templates = new XPQuery<K3Daten.ProjectBaseTemplate>(AuthProvider.UsedSession);

                var _querytemp = from temp in _templates
                                 where temp.BaseProject == _selectedProject
                                 select temp;


                NavigationTree.DataSource = _querytemp.ToList();
            }

        }

        private void createAppointment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (ProjectTransferInformations.CalenderModuleIsLoaded == false)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Kalendermodulladen);
            }
            else
            {
                // Unlike the label and menu variants, neither scheduler flag is set here.
                // CreateNewAppointment runs with whatever values the earlier handlers left, which
                // is parent false and internal data true after either of them has run.
                if (K3Daten.DataHelper.SelectedProject == null)
                    return;

                calendar1.schedulerControl1.CreateNewAppointment();
            RefreshNavigation();
            }
        }

        private void accordionControlElement3_Click(object sender, EventArgs e)
        {

        }

        private void accordionControlElement2_Click(object sender, EventArgs e)
        {

        }

        private void löschenToolStripMenuItem_Click(object sender, EventArgs e)
        {

            K3Daten.ProjectBaseTemplate _baseTemplate = (K3Daten.ProjectBaseTemplate)NavigationTree.GetFocusedRow();
            if (_baseTemplate == null)
                return;
            // The user confirms first; only then are the entry's links checked. Any mail,
            // document, time record or child entry blocks the delete.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Eintragloeschen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                bool _deletable = true;
                if (_baseTemplate.CountEMails > 0)
                    _deletable = false;
                if (_baseTemplate.CountDocs > 0)
                    _deletable = false;
                if (_baseTemplate.TimeToProjectsBaseTemplate.Count > 0)
                    _deletable = false;

                XPQuery<K3Daten.ProjectBaseTemplate> _templates = new XPQuery<K3Daten.ProjectBaseTemplate>(AuthProvider.UsedSession);

                // The child query covers every type, including bugs hidden from the tree. An entry
                // whose only child is a bug therefore shows no children but still can't be
                // deleted.
                var _querytemp = from temp in _templates
                                 where temp.ReferenceToParent == _baseTemplate
                                 select temp;
                if (_querytemp.Count() > 0)
                    _deletable = false;

                if (_deletable)
                {
                    _baseTemplate.Delete();
                    RefreshNavigation();
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Loeschennichtmoeglich);

            }
        }

        private void layoutControlGroupNAvTree_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The menu is rebuilt on every click, so views saved since the last opening appear.
            // The button's bounds are treated as layoutControl1 coordinates and converted to
            // screen coordinates, so the menu opens under the button's lower-left corner.
            InitializePopupMenu();
            Rectangle r = K3Daten.HelperClassStreamHelper.GetButtonBounds( e.Button as DevExpress.XtraEditors.ButtonPanel.BaseButton);
            popupMenuAnsichten.ShowPopup(layoutControl1.PointToScreen(new Point(r.X, r.Bottom)));
        }


        private void preview_ItemClickAnsichtSpeichern(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {           
            // The dialog supplies the view's name. The ".ProjectsList" extension in the filter
            // must match the criteria in InitializePopupMenu, or saved views won't be listed.
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.InitialDirectory = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml");
                dlg.Filter = "MITETOR GridTemplate (*.ProjectsList)|*.ProjectsList";

                if (dlg.ShowDialog(this) == DialogResult.Cancel)
                    return;


                //save 

                NavigationTree.SaveLayoutToXml(dlg.FileName);

               
                // The record takes its name and extension from the chosen file, for example
                // "Team.ProjectsList" gives DocName "Team.ProjectsList" and docExt
                // ".ProjectsList". Its content comes from GetBuffer on the tree, and the file is
                // deleted afterwards, so only the stored record keeps the layout.
                K3Daten.centralStorageEngine _newView = new K3Daten.centralStorageEngine(AuthProvider.UsedSession);
                FileInfo fileInfo = new FileInfo(dlg.FileName);
                _newView.topic = fileInfo.Name;
                _newView.DocName = fileInfo.Name;
                _newView.docExt  = fileInfo.Extension;                        
                _newView.doc      = K3Daten.HelperClassStreamHelper.GetBuffer(NavigationTree);                         
                _newView.Save();
                // Adding the record to cent lets preview_ItemClickAnsichtLaden find it. Its menu
                // item only appears when the menu is rebuilt on the next opening.
                cent.Add(_newView);
                fileInfo.Delete();

            }
        }




        private void InitializePopupMenu()
        {
            // Clearing barManager1.Items removes every bar item the manager holds. Only the items
            // this method creates are registered there, so the previous build's items don't pile
            // up.
            popupMenuAnsichten.ItemLinks.Clear();
            barManager1.Items.Clear();
            if (cent == null)
                cent = new DevExpress.Xpo.XPCollection<K3Daten.centralStorageEngine>(AuthProvider.UsedSession);
            // The pattern has no wildcard, so only records whose docExt is ".ProjectsList" are
            // loaded. The collection loads on the first call and reloads on later ones.
            cent.Criteria = CriteriaOperator.Parse("docExt like '.ProjectsList'");            
            if (cent.IsLoaded)
            {
                cent.Reload();
            }
            else
            {

                cent.Load();
            }

            barDict.Clear();

            // "Ansicht Speichern" is always the first menu entry, even when no stored views exist.
            DevExpress.XtraBars.BarButtonItem _bbiSaveLayout = new DevExpress.XtraBars.BarButtonItem() { Name = "Ansicht speichern", Tag = "Save", Caption = "Ansicht Speichern" };
            _bbiSaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.preview_ItemClickAnsichtSpeichern);
            barManager1.Items.Add(_bbiSaveLayout);
            popupMenuAnsichten.ItemLinks.Add(_bbiSaveLayout);
            foreach (K3Daten.centralStorageEngine _element in cent)
            {
                // The view name is DocName with the extension removed, so "Team.ProjectsList" is
                // listed as "Team" and the name also serves as the item's Tag.
                string _newViewName = _element.DocName.Replace(_element.docExt, "");



                // Assign a DevExpress.XtraBars.BarButtonItem.Tag to a layout file name
                DevExpress.XtraBars.BarButtonItem _bbiView = new DevExpress.XtraBars.BarButtonItem() { Name = _newViewName, Tag = _newViewName, Caption = _newViewName };
                _bbiView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.preview_ItemClickAnsichtLaden);

                // When two records give the same name, only the first gets a menu item. The load
                // handler also takes the first match in cent, so the two stay consistent.
                if (!barDict.ContainsKey(_newViewName))
                {
                    barDict.Add( _newViewName, _newViewName);
                    barManager1.Items.Add(_bbiView);
                    popupMenuAnsichten.ItemLinks.Add(_bbiView);
                }

               

            }
        }




        void preview_ItemClickAnsichtLaden(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The Tag holds the view name without its extension, as InitializePopupMenu set it.
            string _itemTag = e.Item.Tag.ToString(); //fileName
            
     
            foreach (K3Daten.centralStorageEngine _element in cent)
            {

                // The stored view whose name without its extension is the tag, as the menu lists it.
                if (_element.DocName.Replace(_element.docExt, "") == _itemTag)
                {
                        using (System.IO.MemoryStream _MemoryStream = new System.IO.MemoryStream(_element.doc))
                        {
                            // The stored bytes replace the tree's current layout. The loop stops
                            // at the first record with that name.
                            NavigationTree.RestoreLayoutFromStream( _MemoryStream);
                        }
                    break;
                }
            }
        }



        private void versionshistorieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The focused entry is handed to AuditTrailViewer as it is, or null when no node is
            // focused.
            K3Daten.ProjectBaseTemplate _selectedBaseTemplate = (K3Daten.ProjectBaseTemplate)NavigationTree.GetFocusedRow();


            using (AuditTrailViewer _dlg = new AuditTrailViewer(_selectedBaseTemplate))
            {
                _dlg.ShowDialog(this);
            }

        }

        private void RadioLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.RadioGroup rg = (DevExpress.XtraEditors.RadioGroup)sender;

            // Only "de" selects German; any other value selects English. The language is set
            // before RefreshNavigation, which reads it to pick the Headline/Description field
            // names.
            if (rg.EditValue.ToString() == "de")
                AuthProvider.Language = AuthProvider.supportedLanguages.de;
            else
                AuthProvider.Language = AuthProvider.supportedLanguages.en;


            RefreshNavigation();

            baseTemplateGridViewer1.TriggerChangeLanguage();
            baseTemplateViewer1.TriggerChangeLanguage();

            // Entries opened in windows of their own follow the switch too.
            foreach (var child in Application.OpenForms.OfType<TemplateWrapper>().SelectMany(w => w.Controls.OfType<ProjectsMDIChild>()).ToList())
                child.TriggerChangeLanguage();
        }

        /// <summary>A button on the ribbon page's project group.</summary>
        void AddRibbonButton(string caption, DevExpress.XtraBars.ItemClickEventHandler click)
        {
            // The caption doubles as the item's Name. The item is registered in the ribbon's Items
            // before it is linked into the "Projects" group.
            var item = new DevExpress.XtraBars.BarButtonItem { Caption = caption, Name = caption };
            item.ItemClick += click;
            ribbonControl1.Items.Add(item);
            ribbonPageGroupProjectsView.ItemLinks.Add(item);
        }

        /// <summary>The selected project's own fields (CustomFieldsProjectsMaster).</summary>
        private void barButtonItemProjektfelder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            K3Daten.Projects _selectedProject = (K3Daten.Projects)lookUpProjekte.Properties.GetRowByKeyValue(lookUpProjekte.EditValue);
            if (_selectedProject == null)
                return;
            // The project is assigned to BaseTemplate in the initializer, before LoadData runs.
            using (CustomFieldsProjectsMaster frm = new CustomFieldsProjectsMaster { BaseTemplate = _selectedProject })
            {
                frm.LoadData();
                frm.ShowDialog(this);
            }
        }

        /// <summary>The selected project's appointment requests made into a course (ProjectToCourseTransistion).</summary>
        private void barButtonItemInKurs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This reads DataHelper.SelectedProject rather than the picker. Only the
            // ProjectsAppointment items among ProjectItems are passed on, and the list may be
            // empty.
            if (K3Daten.DataHelper.SelectedProject == null)
                return;
            using (var frm = new k3Projects.ProjectToCourseTransistion(K3Daten.DataHelper.SelectedProject.ProjectItems.OfType<K3Daten.ProjectsAppointment>().ToList()))
                frm.ShowDialog(this);
        }

        private void BarButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The sprint dialog runs on its own, and nothing in this control is rebound after it
            // closes.
            using (SprintDefinition _dlgSprintDefinition = new SprintDefinition())
            {
                _dlgSprintDefinition.ShowDialog(this);
            }
        }
    }
}
