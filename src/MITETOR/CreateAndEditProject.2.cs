using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using K3DBAL;
using K3DBALHelper;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using k3PDFViever;
using K3Daten;

namespace MITETOR
{
    public partial class CreateAndEditProject : DevExpress.XtraEditors.XtraForm
    {
        //Devexpress Gridviews
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTeilnehmerListe;
        private DevExpress.XtraGrid.Views.Grid.GridView TeilnehmerAdresse;
        private DevExpress.XtraGrid.GridControl dgvAttachedUsers;
        private DevExpress.XtraGrid.GridControl dgvCustomFieldsInProject;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCustomFields;
        private DevExpress.XtraEditors.LookUpEdit leMasterTemplate; 
        private DevExpress.XtraEditors.DateEdit dateEditStartDate;
        /// <summary>
        /// Running number handed to each copied entry. It is never reset here, so numbering
        /// continues across all templates copied into one project.
        /// </summary>
        private int TaskNummer;
        /// <summary>
        /// Maps a master root template's BaseID to the BaseID of its copy in this project. Children
        /// use it to re-point ReferenceToParent from the master to the copy.
        /// </summary>
        private Dictionary<Guid, Guid> copyDictionary;
        private Projects SelectedMasterTemplate;
        
        public DevExpress.Xpo.UnitOfWork uow { get; set; }
        
        public Projects project { get; set; }


        private void AddTemplateFromMasterTemplate(ProjectBaseTemplate templateIn)
        {

            //dem übergebenen Template gehören x Templates je nach Hierarchie zu, diese sammle ich erstmal
            var template = uow.GetObjectByKey<ProjectBaseTemplate>(templateIn.BaseID);

            var templatesToHandle = new List<ProjectBaseTemplate>();
            templatesToHandle.Add(template);
            
            //add child templates
            List<ProjectBaseTemplate> children = new DevExpress.Xpo.XPQuery<ProjectBaseTemplate>(uow)
                .Where(c => !templatesToHandle.Contains(c) && template == c.ReferenceToParent).ToList();
            templatesToHandle.AddRange(children);

            foreach (var tempTemplate in templatesToHandle)
            {
                //Herausfiltern des unnötigen Meilensteins, dem die nummer fehlt!
                if (tempTemplate.Type != ProjectBaseTemplate.baseTemplateType.simpleMilestone)
                    TaskNummer++;
                
                switch (tempTemplate.Type)
                {
                    case ProjectBaseTemplate.baseTemplateType.appointment:
                        {
                            var tmpApp = uow.GetObjectByKey<ProjectsAppointment>(tempTemplate.BaseID);

                            // Appointments without GuidKursID are not copied at all.
                            if (tmpApp.GuidKursID != null)
                            {
                                var dbApp = new ProjectsAppointment(uow);
                                // Copies every non-null primitive appointment property listed in
                                // the central field list. Plain keys are left out, but GUID keys
                                // are included. BaseID is skipped so the new object keeps its own
                                // key. Fields set after this loop overwrite what it copied.
                                foreach (var persitennzFields in Data.centralTempDataStore.fieldsList.Where(x => x.ClassName == replikationsStatus.propClass.appointment && (!x.isKey || x.isGuidKey) ))
                                {
                                    if (tmpApp[persitennzFields.PropertyName] != null && persitennzFields.isPrimitive)
                                        if(persitennzFields.PropertyName != "BaseID")
                                            dbApp[persitennzFields.PropertyName] = tmpApp[persitennzFields.PropertyName];
                                }
                                if (dateEditStartDate.EditValue != null)
                                {
                                    // The day is the chosen start date plus the template's day
                                    // offset. The time of day comes from the master appointment.
                                    // With offset 3 and a master time of 09:30, the copy starts
                                    // three days after the start date at 09:30. The string round
                                    // trip uses the current culture for both formatting and
                                    // parsing, and the short time format drops seconds.
                                    dbApp.StartTime = DateTime.Parse(dateEditStartDate.DateTime.AddDays(tempTemplate.WorkFlowDayCalculator).ToShortDateString() + " " + tmpApp.StartTime.ToShortTimeString());
                                    dbApp.EndTime = DateTime.Parse(dateEditStartDate.DateTime.AddDays(tempTemplate.WorkFlowDayCalculator).ToShortDateString() + " " + tmpApp.EndTime.ToShortTimeString());
                                }
                                else
                                {
                                    // Without a start date every appointment lands on tomorrow and
                                    // the day offset is ignored. Only the time of day is kept.
                                    dbApp.StartTime = DateTime.Parse(DateTime.Today.AddDays(1).ToShortDateString() + " " + tmpApp.StartTime.ToShortTimeString());
                                    dbApp.EndTime = DateTime.Parse(DateTime.Today.AddDays(1).ToShortDateString() + " " + tmpApp.EndTime.ToShortTimeString());
                                }
                                dbApp.BaseProject = project;
                                dbApp.Creator = Datenbank.Login.frm_login.Instance().User;
                                dbApp.CreationDate = System.DateTime.Now;
                                dbApp.GuidKursID = tmpApp.GuidKursID;
                                if (tmpApp.ReferenceToParent != null)
                                {
                                    Guid guResult = Guid.Empty;
                                    // TryGetValue leaves guResult at Guid.Empty when the key is
                                    // missing, so the Empty check below is the "no copy registered
                                    // yet" test. The key is always the root template's BaseID, so
                                    // every child copied in this call is pointed at the root's
                                    // copy, never at a copy of its own master parent.
                                    copyDictionary.TryGetValue(template.BaseID, out guResult);
                                    if(guResult!= Guid.Empty)
                                    //aus aben startenden Templates den Vaterlink neu setzen!
                                    {
                                        dbApp.ReferenceToParent = uow.GetObjectByKey<ProjectBaseTemplate>(guResult);
                                    }
                                    else
                                        dbApp.ReferenceToParent = template;
                                }
                                dbApp.RunningNumber = this.TaskNummer;

                                dbApp.Save();

                                // Only the root entry, which has no parent, registers its copy.
                                // The root is first in templatesToHandle, so its copy is in
                                // copyDictionary before any child asks for it. If the root is
                                // skipped, for example an appointment without GuidKursID, children
                                // fall back to the master template as parent. The ContainsKey
                                // guard stops an ArgumentException when the same root is copied
                                // twice into one dictionary.
                                if (tmpApp.ReferenceToParent == null)//dann ist es das erste, also nicht das vom Master kopierte! dann mit der ID stehen lassen
                                {
                                    if (!copyDictionary.ContainsKey(template.BaseID))
                                       copyDictionary.Add(template.BaseID, dbApp.BaseID);
                                }
                            }

                            break;
                        }
                    case ProjectBaseTemplate.baseTemplateType.issue:
                        {
                            var tmpIssue = uow.GetObjectByKey<ProjectsIssue>(tempTemplate.BaseID);

                            var dbIssue = new ProjectsIssue(uow);

                            dbIssue.BaseProject = project;
                            dbIssue.CreationDate = System.DateTime.Now;
                            dbIssue.Creator = Datenbank.Login.frm_login.Instance().User;
                            dbIssue.Description = tmpIssue.Description;
                            dbIssue.DescriptionEN = tmpIssue.DescriptionEN;
                            dbIssue.Estimation = tmpIssue.Estimation;
                            dbIssue.Headline = tmpIssue.Headline;
                            dbIssue.HeadlineEN = tmpIssue.HeadlineEN;
                            
                            dbIssue.KanbanStatus = tmpIssue.KanbanStatus;

                            // Custom fields come from the master project's field definitions (the
                            // template's BaseProject), not from the project being built. Each
                            // copied entry gets its own fresh set.
                            foreach (var item in tmpIssue.BaseProject.ProjectsDynamicFieldsMaster)
                            {
                                tblDynamicFieldsForProjects temp = new tblDynamicFieldsForProjects(uow)
                                {
                                    Description = item.Description,
                                    DescriptionEN = item.DescriptionEN,
                                    DescriptionFR = item.DescriptionFR,
                                    DescriptionIT = item.DescriptionIT,
                                    WorkflowGeneratorOnSaveForToDoList = item.WorkflowGeneratorOnSaveForToDoList,
                                    listItems= item.listItems,
                                    listItemsEN = item.listItemsEN,
                                    listItemsFR = item.listItemsFR,
                                    listItemsIT = item.listItemsIT,
                                    isMutliSelectable = item.isMutliSelectable,
                                    isRequired = item.isRequired,
                                    ProjectsReference = dbIssue,
                                    ResolvedTerm = item.ResolvedTerm,
                                    valueType = item.valueType,
                                    WorkInProgressTerm = item.WorkInProgressTerm
                                };
                                dbIssue.ProjectsDynamicFields.Add(temp);
                            }

                            if (tmpIssue.ReferenceToParent != null)
                            {
                                Guid guResult = Guid.Empty;
                                copyDictionary.TryGetValue(template.BaseID, out guResult);
                                if (guResult != Guid.Empty)
                                //aus aben startenden Templates den Vaterlink neu setzen!
                                {
                                    dbIssue.ReferenceToParent = uow.GetObjectByKey<ProjectBaseTemplate>(guResult);
                                }
                                else
                                    dbIssue.ReferenceToParent = template;
                            }
                            dbIssue.RunningNumber = this.TaskNummer;

                            dbIssue.Save();


                            if (tmpIssue.ReferenceToParent == null)//dann ist es das erste, also nicht das vom Master kopierte! dann mit der ID stehen lassen
                            {
                                if (!copyDictionary.ContainsKey(template.BaseID))
                                    copyDictionary.Add(template.BaseID, dbIssue.BaseID);
                            }

                            break;
                        }
                    case ProjectBaseTemplate.baseTemplateType.simpleMilestone:
                        {
                            // A simpleMilestone template is loaded as a ProjectsNote.
                            var tmpNote = uow.GetObjectByKey<ProjectsNote>(tempTemplate.BaseID);

                            var dbNote = new ProjectsNote(uow);

                            
                            dbNote.AssignedSprint = tmpNote.AssignedSprint;
                            dbNote.AssignedWorkers = tmpNote.AssignedWorkers;

                            // Adds the master's document and mail objects to the new note's
                            // collections.
                            dbNote.AttachedDocs.AddRange(tmpNote.AttachedDocs);
                            dbNote.AttachedEMail.AddRange(tmpNote.AttachedEMail);
                            
                            dbNote.BaseProject = project;
                            dbNote.CreationDate = System.DateTime.Now;
                            dbNote.Creator = Datenbank.Login.frm_login.Instance().User;
                            dbNote.Description = tmpNote.Description;
                            dbNote.DescriptionEN = tmpNote.DescriptionEN;
                            dbNote.Estimation = tmpNote.Estimation;
                            dbNote.Headline = tmpNote.Headline;
                            dbNote.HeadlineEN = tmpNote.HeadlineEN;
                            dbNote.KanbanStatus = tmpNote.KanbanStatus;
                            foreach (var item in tmpNote.BaseProject.ProjectsDynamicFieldsMaster)
                            {
                                tblDynamicFieldsForProjects temp = new tblDynamicFieldsForProjects(tmpNote.Session)
                                {
                                    Description = item.Description,
                                    DescriptionEN = item.DescriptionEN,
                                    DescriptionFR = item.DescriptionFR,
                                    DescriptionIT = item.DescriptionIT,
                                    WorkflowGeneratorOnSaveForToDoList = item.WorkflowGeneratorOnSaveForToDoList,
                                    listItems = item.listItems,
                                    listItemsEN = item.listItemsEN,
                                    listItemsFR = item.listItemsFR,
                                    listItemsIT = item.listItemsIT,
                                    isMutliSelectable = item.isMutliSelectable,
                                    isRequired = item.isRequired,
                                    ProjectsReference = dbNote,
                                    ResolvedTerm = item.ResolvedTerm,
                                    valueType = item.valueType,
                                    WorkInProgressTerm = item.WorkInProgressTerm
                                };
                                dbNote.ProjectsDynamicFields.Add(temp);
                            }

                            // Unlike the other types, the note keeps the master's parent link
                            // unchanged. It gets no RunningNumber and is never entered in
                            // copyDictionary.
                            dbNote.ReferenceToParent = tmpNote.ReferenceToParent;
                            dbNote.Type = tmpNote.Type;

                            dbNote.Save();

                            break;
                        }
                    case ProjectBaseTemplate.baseTemplateType.task:
                        {
                            var tmpTask = uow.GetObjectByKey<ProjectsTask>(tempTemplate.BaseID);

                            var dbTask = new ProjectsTask(uow);


                            dbTask.AssignedSprint = tmpTask.AssignedSprint;
                            dbTask.AssignedWorkers = tmpTask.AssignedWorkers;

                            dbTask.AttachedDocs.AddRange(tmpTask.AttachedDocs);

                            dbTask.BaseProject = project;
                            dbTask.CreationDate = System.DateTime.Now;
                            dbTask.Creator = Datenbank.Login.frm_login.Instance().User;
                            dbTask.Description = tmpTask.Description;
                            dbTask.DescriptionEN = tmpTask.DescriptionEN; 
                            dbTask.Estimation = tmpTask.Estimation;
                            dbTask.Headline = tmpTask.Headline;
                            dbTask.HeadlineEN = tmpTask.HeadlineEN;

                            dbTask.KanbanStatus = tmpTask.KanbanStatus;
                            foreach (var item in tmpTask.BaseProject.ProjectsDynamicFieldsMaster)
                            {
                                tblDynamicFieldsForProjects temp = new tblDynamicFieldsForProjects(tmpTask.Session)
                                {
                                    Description = item.Description,
                                    DescriptionEN = item.DescriptionEN,
                                    DescriptionFR = item.DescriptionFR,
                                    DescriptionIT = item.DescriptionIT,
                                    WorkflowGeneratorOnSaveForToDoList = item.WorkflowGeneratorOnSaveForToDoList,
                                    listItems = item.listItems,
                                    listItemsEN = item.listItemsEN,
                                    listItemsFR = item.listItemsFR,
                                    listItemsIT = item.listItemsIT,
                                    isMutliSelectable = item.isMutliSelectable,
                                    isRequired = item.isRequired,
                                    ProjectsReference = dbTask,
                                    ResolvedTerm = item.ResolvedTerm,
                                    valueType = item.valueType,
                                    WorkInProgressTerm = item.WorkInProgressTerm
                                };
                                dbTask.ProjectsDynamicFields.Add(temp);
                            }
                            if (tmpTask.ReferenceToParent != null)
                            {
                                Guid guResult = Guid.Empty;
                                copyDictionary.TryGetValue(template.BaseID, out guResult);
                                if (guResult != Guid.Empty)
                                //aus aben startenden Templates den Vaterlink neu setzen!
                                {
                                    dbTask.ReferenceToParent = uow.GetObjectByKey<ProjectBaseTemplate>(guResult);
                                }
                                else
                                    dbTask.ReferenceToParent = template;
                            }

                            dbTask.Type = tmpTask.Type;

                            // Fallback: the master's own start date shifted by its offset. It is
                            // replaced below whenever a start date is entered, e.g. start date
                            // plus offset 5.
                            dbTask.TaskDefiendStartDate = tmpTask.TaskDefiendStartDate.AddDays(tmpTask.WorkFlowDayCalculator);
                            if (dateEditStartDate != null && dateEditStartDate.EditValue != null)
                            {
                                dbTask.TaskDefiendStartDate = dateEditStartDate.DateTime.AddDays(tmpTask.WorkFlowDayCalculator);
                            }
                            
                            // Latest completion and completion dates are copied as they are,
                            // without the day offset.
                            dbTask.TaskLatestCompletionDate = tmpTask.TaskLatestCompletionDate;

                            dbTask.CompletionDate = tmpTask.CompletionDate;
                            dbTask.RunningNumber = this.TaskNummer;

                            dbTask.Save();


                            if (tmpTask.ReferenceToParent == null)//dann ist es das erste, also nicht das vom Master kopierte! dann mit der ID stehen lassen
                            {
                                if (!copyDictionary.ContainsKey(template.BaseID))
                                    copyDictionary.Add(template.BaseID, dbTask.BaseID);
                            }

                            break;
                        }
                    case ProjectBaseTemplate.baseTemplateType.questionary:
                        {
                            var tmpSurvey = uow.GetObjectByKey<ProjectsSurvey>(tempTemplate.BaseID);

                            var dbSurvey = new ProjectsSurvey(uow);


                            dbSurvey.AssignedSprint = tmpSurvey.AssignedSprint;
                            dbSurvey.AssignedWorkers = tmpSurvey.AssignedWorkers;

                            dbSurvey.AttachedDocs.AddRange(tmpSurvey.AttachedDocs);
                            dbSurvey.AttachedEMail.AddRange(tmpSurvey.AttachedEMail);

                            dbSurvey.BaseProject = project;
                            dbSurvey.CreationDate = System.DateTime.Now;
                            dbSurvey.Creator = Datenbank.Login.frm_login.Instance().User;
                            dbSurvey.Description = tmpSurvey.Description;
                            dbSurvey.DescriptionEN = tmpSurvey.DescriptionEN;
                            dbSurvey.Estimation = tmpSurvey.Estimation;
                            dbSurvey.Headline = tmpSurvey.Headline;
                            dbSurvey.HeadlineEN = tmpSurvey.HeadlineEN;

                            dbSurvey.KanbanStatus = tmpSurvey.KanbanStatus;

                            dbSurvey.ClassStorage = tmpSurvey.ClassStorage;
                            dbSurvey.ClassStorageEN = tmpSurvey.ClassStorageEN;

                            foreach (var item in tmpSurvey.BaseProject.ProjectsDynamicFieldsMaster)
                            {
                                tblDynamicFieldsForProjects temp = new tblDynamicFieldsForProjects(uow)
                                {
                                    Description = item.Description,
                                    DescriptionEN = item.DescriptionEN,
                                    DescriptionFR = item.DescriptionFR,
                                    DescriptionIT = item.DescriptionIT,
                                    WorkflowGeneratorOnSaveForToDoList = item.WorkflowGeneratorOnSaveForToDoList,
                                    listItems = item.listItems,
                                    listItemsEN = item.listItemsEN,
                                    listItemsFR = item.listItemsFR,
                                    listItemsIT = item.listItemsIT,
                                    isMutliSelectable = item.isMutliSelectable,
                                    isRequired = item.isRequired,
                                    ProjectsReference = dbSurvey,
                                    ResolvedTerm = item.ResolvedTerm,
                                    valueType = item.valueType,
                                    WorkInProgressTerm = item.WorkInProgressTerm
                                };
                                dbSurvey.ProjectsDynamicFields.Add(temp);
                            }
                            if (tmpSurvey.ReferenceToParent != null)
                            {
                                Guid guResult = Guid.Empty;
                                copyDictionary.TryGetValue(template.BaseID, out guResult);
                                if (guResult != Guid.Empty)
                                //aus aben startenden Templates den Vaterlink neu setzen!
                                {
                                    dbSurvey.ReferenceToParent = uow.GetObjectByKey<ProjectBaseTemplate>(guResult);
                                }
                                else
                                    dbSurvey.ReferenceToParent = template;
                            }

                            dbSurvey.Type = tmpSurvey.Type;
                            dbSurvey.RunningNumber = this.TaskNummer;

                            dbSurvey.Save();

                            if (tmpSurvey.ReferenceToParent == null)//dann ist es das erste, also nicht das vom Master kopierte! dann mit der ID stehen lassen
                            {
                                if (!copyDictionary.ContainsKey(template.BaseID))
                                    copyDictionary.Add(template.BaseID, dbSurvey.BaseID);
                            }

                            break;
                        }

                }
            }
        }
        

        #region gridview element methodenO
        private void gridViewCustomFields_DoubleClick(object sender, EventArgs e)
        {
            var temp = (tblPublicEnums)gridViewCustomFields.GetFocusedRow();
            if (temp == null) return;
            // The value type is carried across by its numeric value, so both enums must keep
            // matching numbers.
            var tempType = (int)temp.valueType;
            var type = (CustomDataExtensions.datatypes)tempType;
            var value = new tblDynamicFieldsForProjectsMaster(uow)
            {
                Description = temp.Description,
                DescriptionEN = temp.DescriptionEN,
                DescriptionFR = temp.DescriptionFR,
                DescriptionIT = temp.DescriptionIT,
                isMutliSelectable = temp.isMutliSelectable,
                isRequired = temp.isRequired,
                listItems = temp.listItems,
                listItemsEN = temp.listItemsEN,
                listItemsFR = temp.listItemsFR,
                listItemsIT = temp.listItemsIT,
                valueType = type,
                ProjectsReference = project,
                ResolvedTerm = temp.ResolvedTerm,
                WorkInProgressTerm = temp.WorkInProgressTerm
            };
            // Each double-click adds another field, with no duplicate check. Save only queues the
            // object in the unit of work, and it reaches the database on commit.
            value.Save();

            project.ProjectsDynamicFieldsMaster.Add(value);
            // Reassigning the data source makes the grid show the newly added field.
            dgvCustomFieldsInProject.DataSource = project.ProjectsDynamicFieldsMaster;
        }
        
        // Standardmäßig ist in der Teilnehmerliste von Kursorganizer das eigene Unternehmen und die Nutzer obenan -> andersrum packen!
        private void gridViewTeilnehmerListe_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo info = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
            // Only groups on the GroupIndex column are custom-drawn. For all others the method
            // returns before e.Handled is set, so the grid draws them normally.
            if (info.Column.FieldName != "GroupIndex") return;

            Rectangle rect = info.DataBounds;
            Rectangle btnRect = info.ButtonBounds;
            Rectangle textRect = e.Bounds;

            // Starts the caption 4 pixels right of the expand button so the icon is not overdrawn.
            textRect.X = btnRect.Right + 4;
            Brush gradientBrush = e.Cache.GetGradientBrush(rect, Color.LemonChiffon, Color.Tan,
               System.Drawing.Drawing2D.LinearGradientMode.Horizontal);

            Brush backgroundBrush = Brushes.LemonChiffon;
            Brush foreBrush = Brushes.Black;
            Brush shadowBrush = Brushes.White;

            e.Cache.FillRectangle(gradientBrush, rect);
            e.Cache.DrawImage(view.GetRowExpanded(e.RowHandle) ? k3Projects.Properties.Resources.navigate_down24 : k3Projects.Properties.Resources.navigate_right24, btnRect);
           
            string text = "";
            try
            {
                tblTeilnehmer test = (tblTeilnehmer)gridViewTeilnehmerListe.GetRow(e.RowHandle);
                tblTeilnehmer Firma = null;
                // GroupIndex 0 marks participants without a company relation. They are gathered
                // under one "ohne Beziehung" header.
                if (test.GroupIndex == 0) //orientiert sich hier an dem Wert des Feldes GroupIndex bekommt beim laden der Liste von intern 0 zugewiesen
                    text = "ohne Beziehung";
                else
                {
                    // Reference 0 means the row is itself the company, so its own name heads the
                    // group. Otherwise the company is looked up through GroupIndex.
                    if (test.Reference == 0)
                    {
                        text = test.DisplayName;
                        if (MITETOR.classes.publicProperties.Instance().PropertiesClass.AdressbuchBeziehungsgruppierungsfunktion == KursOrganizer.CProperties.gruppierungAdressbuchErweiterung.Ort)
                        {
                            // Uses the first address only. A participant with no address gets no
                            // location suffix.
                            if (test.TeilnehmerAdresse.Count > 0)
                            {
                                tblAdresse ort = test.TeilnehmerAdresse[0];
                                text += (" (" + ort.Ort + ")");
                            }
                        }
                        if (MITETOR.classes.publicProperties.Instance().PropertiesClass.AdressbuchBeziehungsgruppierungsfunktion == KursOrganizer.CProperties.gruppierungAdressbuchErweiterung.Zusatz)
                        {       
                            text += (" (" + test.FirmenzusatzText + ")");
                            
                        }
                    }
                    else
                    {
                        Firma = Data.centralTempDataStore.Instance().xpTeilnehmerIntern.Lookup(test.GroupIndex);
                        text = Firma.DisplayName;

                        if (MITETOR.classes.publicProperties.Instance().PropertiesClass.AdressbuchBeziehungsgruppierungsfunktion == KursOrganizer.CProperties.gruppierungAdressbuchErweiterung.Ort)
                        {
                            if (Firma.TeilnehmerAdresse.Count > 0)
                            {
                                tblAdresse ort = Firma.TeilnehmerAdresse[0];
                                text += (" (" + ort.Ort + ")");
                            }
                        }
                        if (MITETOR.classes.publicProperties.Instance().PropertiesClass.AdressbuchBeziehungsgruppierungsfunktion == KursOrganizer.CProperties.gruppierungAdressbuchErweiterung.Zusatz)
                        {
                           text += (" (" + Firma.FirmenzusatzText + ")");

                        }
                    }
                }
                // Draws the text first in white 1 pixel down and right, then in black on top, to
                // give a shadow.
                e.Appearance.DrawString(e.Cache, text,
                    new Rectangle(textRect.X + 1, textRect.Y + 1, textRect.Width, textRect.Height), shadowBrush);
                e.Appearance.DrawString(e.Cache, text, textRect, foreBrush);
            }
            catch (Exception)
            {
                text = "ohne Beziehung";
                e.Appearance.DrawString(e.Cache, text,
                    new Rectangle(textRect.X + 1, textRect.Y + 1, textRect.Width, textRect.Height), shadowBrush);
                e.Appearance.DrawString(e.Cache, text, textRect, foreBrush);
            }
            
            // Suppresses the grid's default group row painting, which would otherwise draw over
            // this one.
            e.Handled = true;
        }

        

        #region contextMenu
       
        private void dGVTeilnehmerliste_DoubleClick(object sender, EventArgs e)
        {
            var temp = (tblTeilnehmer)gridViewTeilnehmerListe.GetFocusedRow();
            if (temp == null) return;
            // Reloads the participant in this unit of work. XPO rejects references between objects
            // of different sessions, and the grid row may come from another one.
            temp = uow.GetObjectByKey<tblTeilnehmer> (temp.TNID);
            // The participant may no longer exist in the database. In that case nothing is
            // attached.
            if (temp == null) return;
            dgvAttachedUsers.BeginUpdate();
            // New members can edit and create by default. There is no check against attaching the
            // same participant twice.
            var value = new AttachedMembersToProject(uow) {LinkProjects = project, LinkUser = temp, DisableEdit = false, DisableNew = false};
            value.Save();

            project.AttachedProjects.Add(value);
            // Rebinding the data source refreshes the grid. BeginUpdate and EndUpdate keep it from
            // repainting mid-change.
            dgvAttachedUsers.DataSource = project.AttachedProjects;
            dgvAttachedUsers.EndUpdate();
        }
        #endregion

        private void btnClearMasterTempalteSelection_Click(object sender, EventArgs e)
        {
            this.leMasterTemplate.EditValue = null;
            // The field is cleared after the editor, so it ends up null even if a change handler
            // on the lookup runs.
            SelectedMasterTemplate = null;
        }
        #endregion
    }
}
