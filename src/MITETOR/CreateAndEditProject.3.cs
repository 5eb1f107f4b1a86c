namespace MITETOR
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using K3.classes;
    using K3Daten;
    using K3DataControlsLibrary;
    using K3Word;

    public partial class CreateAndEditProject : XtraForm
    {
        private void leMasterTemplate_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the lookup or choosing a key with no matching row gives null, and the form
            // is then left as it is.
            Projects projects = (Projects)leMasterTemplate.Properties.GetDataSourceRowByKeyValue(leMasterTemplate.EditValue);
            if (projects == null)
            {
                return;
            }
            // The project name is the template's short code, a space, and the headline held by the
            // form.
            txtProjectName.Text = projects.ShortCode + " " + headline;
            // Descriptions stored as HTML are reduced to plain text, because the description box
            // shows plain text. An empty description skips the conversion and adds no extra line.
            if (!String.IsNullOrEmpty(description) && description.StartsWith("<html"))
            {
                description = K3Daten.HTMLHelper.ConvertHTMLToPlainTxt(description);
            }
            // The template description comes first, and the form's own description is appended on
            // a new line only when it is not empty.
            txtDescription.Text = projects.Description + ((String.IsNullOrEmpty(description) ? String.Empty : Environment.NewLine + description));
            DevExpress.Xpo.XPQuery<Projects> query1 = new DevExpress.Xpo.XPQuery<Projects>(uow);
            // Counts every project whose short code contains the template's code, then adds one.
            // Example: with "ABC" and "ABC(1)" already present, i is 3 and the suggested code is
            // "ABC(3)". Because Contains matches substrings, codes such as "XABC" are counted as
            // well.
            int i = query1.Where(c => c.ShortCode.Contains(projects.ShortCode)).Count() + 1;
            // A short code longer than two characters is kept as the user typed it; only an empty
            // or very short one is replaced by the numbered suggestion.
            if (txtKuerzel.Text.Length > 2)
            {
            }
            else
                txtKuerzel.Text = projects.ShortCode + "(" + i.ToString() + ")";
            SelectedMasterTemplate = projects;
            // The sum of WorkFlowDayCalculator over the template's items decides whether a start
            // date is needed. Example: items with 0, 2 and 3 give 5, so today's date is filled in.
            // A template whose items all sum to zero clears the date.
            int workFLowDayCounter = (SelectedMasterTemplate.ProjectItems.Sum(x => x.WorkFlowDayCalculator));
            if (workFLowDayCounter > 0)
                dateEditStartDate.DateTime = DateTime.Today;
            else
            {
                dateEditStartDate.EditValue = null;
            }
        }

        private void gridControlProjectDynamicFieldsConfig_DoubleClick(object sender, EventArgs e)
        {
            tblPublicEnums tblPublicEnums = (tblPublicEnums)gridViewProjectDynamicFieldsConfig.GetFocusedRow();
            if (tblPublicEnums == null)
            {
                return;
            }

            var dateCounter1 = (int)tblPublicEnums.valueType;
            var dateCounter = (CustomDataExtensions.datatypes)dateCounter1;
            // The chosen public enum is copied into a new single-config field that belongs to this
            // project. Its valueType is converted through int into CustomDataExtensions.datatypes.
            tblDynamicFieldsForProjectsMasterSingleConfig tblDynamicFieldsForProjectsMasterConfigSingle = new tblDynamicFieldsForProjectsMasterSingleConfig(this.uow)
            {
                Description = tblPublicEnums.Description,
                DescriptionEN = tblPublicEnums.DescriptionEN,
                DescriptionFR = tblPublicEnums.DescriptionFR,
                DescriptionIT = tblPublicEnums.DescriptionIT,
                isMutliSelectable = tblPublicEnums.isMutliSelectable,
                isRequired = tblPublicEnums.isRequired,
                listItems = tblPublicEnums.listItems,
                listItemsEN = tblPublicEnums.listItemsEN,
                listItemsFR = tblPublicEnums.listItemsFR,
                listItemsIT = tblPublicEnums.listItemsIT,
                valueType = dateCounter,
				ProjectsReference = this.project,
                ResolvedTerm = tblPublicEnums.ResolvedTerm,
                WorkInProgressTerm = tblPublicEnums.WorkInProgressTerm
            };

            // The record is saved in uow, but nothing reaches the database until the unit of work
            // is committed.
            tblDynamicFieldsForProjectsMasterConfigSingle.Save();

            this.project.ProjectsDynamicFieldsMasterSingleConfig.Add(tblDynamicFieldsForProjectsMasterConfigSingle);
            gridControlConfiguredProjectDynamicFields.DataSource = project.ProjectsDynamicFieldsMasterSingleConfig;
        }

        private void saveProjectInformation()
        {
            // Saving needs a project name, a short code, a payment reference and at least one
            // attached project. If any is missing, hasbeensaved stays false, which the closing
            // handler and the save buttons read.
            if (String.IsNullOrEmpty(txtProjectName.Text) ||
                            String.IsNullOrEmpty(txtKuerzel.Text) ||
                            lePaymentReference.EditValue == null ||
                            this.project.AttachedProjects.Count == 0)
            {
                XtraMessageBox.Show(this, TLS_Pflichtangaben);
                hasbeensaved = false;
            }
            else
            {
                hasbeensaved = true;
                this.project.Headline = txtProjectName.Text;
                this.project.ShortCode = txtKuerzel.Text;
                this.project.Description = txtDescription.Text;
                this.project.OptionalStartDate = dateEditOptionalProjectsStart.DateTime;
                this.project.OptionalEndDate = dateEditOptionalProjectsEnd.DateTime;
                if (pictureEdit1.Image != null)
                    this.project.ProjectIcon = pictureEdit1.Image;
                else
                    this.project.ProjectIcon = null;

                this.project.Save();

                // A participant handed over when the project was created is attached once. The
                // flag is reset before the attempt, so it is never retried even if the add fails.
                if (k3Projects.ProjectTransferInformations.NewProjectWithTeilnehmer)
                {
                    k3Projects.ProjectTransferInformations.NewProjectWithTeilnehmer = false;
                    try
                    {
                        this.project.AttachedTeilnehmerForProjectReference.Add(k3Projects.ProjectTransferInformations.SelectedTeilnehmerForProjectCreation);
                        this.project.Save();
                    }
                    catch
                    {
                    }
                }

                // If no participant is attached yet, the payment reference participant becomes the
                // attached one.
                if (this.project.AttachedTeilnehmerForProjectReference.Count == 0)
                {
                    tblTeilnehmer tblTeilnehmer = (tblTeilnehmer)this.lePaymentReference.Properties.GetDataSourceRowByKeyValue(this.lePaymentReference.EditValue);
                    this.project.AttachedTeilnehmerForProjectReference.Add(tblTeilnehmer);
                    this.project.Save();
                }

                DataHelper.SelectedProject = project;

                // Template fields and items are copied only when the project holds no items other
                // than jump markers, so saving a second time does not copy them again.
                if (SelectedMasterTemplate != null)
                {
                    // nur kopieren, wenn keine Items, außer der JumpMarke im Ziel vorhanden sind
                    if (this.project.ProjectItems.Where(x => (x.Type != ProjectBaseTemplate.baseTemplateType.JumpMarker)).Count() == 0)
                    {
                        // This loop does not check whether the project already has dynamic fields.
                        // The Persons page step fills them only when the project has none, so a
                        // maintainer changing either copy must keep the two in step, or fields can
                        // appear twice.
                        foreach (var field in SelectedMasterTemplate.ProjectsDynamicFieldsMaster)
                        {
                            tblDynamicFieldsForProjectsMaster tblDynamicFieldsForProjectsMaster = new tblDynamicFieldsForProjectsMaster(this.uow)
                            {
                                Description = field.Description,
                                DescriptionEN = field.DescriptionEN,
                                DescriptionFR = field.DescriptionFR,
                                DescriptionIT = field.DescriptionIT,
                                isMutliSelectable = field.isMutliSelectable,
                                isRequired = field.isRequired,
                                listItems = field.listItems,
                                listItemsEN = field.listItemsEN,
                                listItemsFR = field.listItemsFR,
                                listItemsIT = field.listItemsIT,
                                valueType = field.valueType,
                                ProjectsReference = this.project,
                                ResolvedTerm = field.ResolvedTerm,
                                WorkInProgressTerm = field.WorkInProgressTerm
                            };

                            tblDynamicFieldsForProjectsMaster.Save();
                            this.project.ProjectsDynamicFieldsMaster.Add(tblDynamicFieldsForProjectsMaster);
                            this.project.Save();
                        }

                        // Only top-level template items are passed on, in running-number order,
                        // and milestones are skipped. Child items are not selected here and are
                        // expected to come along with their parent in
                        // AddTemplateFromMasterTemplate.
                        foreach (ProjectBaseTemplate item in SelectedMasterTemplate.ProjectItems.Where(x => x.Type != ProjectBaseTemplate.baseTemplateType.Milestone && x.ReferenceToParent == null).OrderBy(x => x.RunningNumber))
                        {
                            AddTemplateFromMasterTemplate(item);
                        }
                    }
                    dgvCustomFieldsInProject.DataSource = project.ProjectsDynamicFieldsMaster;
                }
            }
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Guid.Parse throws if the configured string is not a valid GUID, before any other
            // step runs.
            var guidString = publicProperties.Instance().PropertiesClass.GuidInternalCourses;
            Guid k3StartPraemissen = Guid.Parse(guidString);
            DevExpress.Xpo.XPQuery<Projects> projectsQuery = new DevExpress.Xpo.XPQuery<Projects>(uow);
            var t = projectsQuery.Where(c => c.ProjectID == project.ProjectID).Select(c => c.AttachedTeilnehmerForProjectReference);
            tblTeilnehmer currentborrower = null;
            string currentPerson = string.Empty;

            tblTeilnehmer tblTeilnehmer = (tblTeilnehmer)lePaymentReference.Properties.GetDataSourceRowByKeyValue(lePaymentReference.EditValue);
            if (tblTeilnehmer == null)
            {
                return;
            }
            // The row from the lookup's data source is fetched again through this form's unit of
            // work. The project belongs to uow, and linking an object from another session can
            // fail.
            tblTeilnehmer = uow.GetObjectByKey<tblTeilnehmer>(tblTeilnehmer.TNID);

            // Only the first attached participant is treated as the current one. Choosing the same
            // participant again returns at once without saving.
            if (project.AttachedTeilnehmerForProjectReference.Count > 0)
            {
                currentborrower = project.AttachedTeilnehmerForProjectReference[0];
                currentPerson = currentborrower.DisplayNameFullTitelsReverse;
                if (currentborrower.TNID == tblTeilnehmer.TNID)
                {
                    // gleicher Teilnehmer, dann nicht ändern (k3 braucht sehr lang für diesen Vorgang)
                    return;
                }
                // Replacing an existing participant needs a Yes from the user; No leaves the
                // project unchanged.
                if (XtraMessageBox.Show(this, string.Format(TLS_Zuordnung, tblTeilnehmer.DisplayNameFullTitelsReverse, currentPerson), K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        project.AttachedTeilnehmerForProjectReference.Remove(currentborrower);
                    }
                    catch
                    {
                    }
                    project.AttachedTeilnehmerForProjectReference.Add(tblTeilnehmer);
                    project.Save();
                }
                else
                {
                    return;
                }
            }
            else
            {
                // In this branch the collection is already empty, so the remove step inside is
                // never reached.
                try
                {
                    if (project.AttachedTeilnehmerForProjectReference.Count > 0)
                    {
                        project.AttachedTeilnehmerForProjectReference.Remove(currentborrower);

                    }
                }
                catch
                {
                }
                project.AttachedTeilnehmerForProjectReference.Add(tblTeilnehmer);
                project.Save();
            }
        }

        private void CreateAndEditProject_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Once a save has succeeded, closing the form commits the unit of work. Otherwise the
            // user must confirm, and answering No keeps the form open.
            if (hasbeensaved)
            {
                uow.CommitChanges();
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult result = MessageBox.Show(TLS_schließenOhneSpeichern, "Änderungen verwerfen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                {
                    this.DialogResult = DialogResult.Abort;
                }
            }
        }


        private void layoutControlGroup1_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag as string)
            {
                case "save":
                    saveProjectInformation();
                    // The commit runs even when the required-field check failed, and the dialog
                    // stays open in that case.
                    uow.CommitChanges();
                    if (!hasbeensaved)
                        return;

                    this.DialogResult = DialogResult.OK;
                    break;

                case "cancel":
                    // Cancel sets Abort without a commit. Closing then goes through FormClosing,
                    // which asks the user before uncommitted changes are discarded.
                    this.DialogResult = DialogResult.Abort;
                    break;

                default:
                    break;
            }
        }

        #region Buttons



        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Switching tabs directly can select a disabled page. Going back then moves to the
            // first enabled page instead of stepping.
            if (!tabbedControlGroupAllSide.SelectedTabPage.Enabled)
            {
                // letzte Seite wechselt rein ohne dass auf aktuell geht - daher Prüfung ob die tatsächlich gewählt wurde ist "disabled"
                // dann springe das erste verfügbare Element, bzw. das erste SelectedTabPage
                foreach (LayoutControlGroup item in tabbedControlGroupAllSide.TabPages)
                {
                    if (item.Enabled)
                    {
                        tabbedControlGroupAllSide.SelectedTabPage = item;
                        return;
                    }
                }
            }
            if (tabbedControlGroupAllSide.SelectedTabPage == layoutControlGroupAttachedCustomer)
            {
                layoutControlGroupAttachedCustomer.Enabled = false;
                layoutControlGroupAppointments.Enabled = true;
                tabbedControlGroupAllSide.SelectedTabPage = layoutControlGroupAppointments;
                this.layoutControlItem3.Visibility = LayoutVisibility.Always;
                this.layoutControlItem4.Visibility = LayoutVisibility.Never;
            }
            else if (tabbedControlGroupAllSide.SelectedTabPage == layoutControlGroupPersons)
            {
                layoutControlGroupPersons.Enabled = false;
                layoutControlGroupAttachedCustomer.Enabled = true;
                tabbedControlGroupAllSide.SelectedTabPage = layoutControlGroupAttachedCustomer;
                this.layoutControlItem3.Visibility = LayoutVisibility.Always;
                this.layoutControlItem4.Visibility = LayoutVisibility.Always;
            }
            else if (tabbedControlGroupAllSide.SelectedTabPage == layoutControlGroupDynamicFields)
            {
                layoutControlGroupDynamicFields.Enabled = false;
                layoutControlGroupPersons.Enabled = true;
                tabbedControlGroupAllSide.SelectedTabPage = layoutControlGroupPersons;
            }
            else if (tabbedControlGroupAllSide.SelectedTabPage == layoutControlGroupProjectDynamicFields)
            {
                this.layoutControlGroupDynamicFields.Enabled = true;
                this.layoutControlGroupProjectDynamicFields.Enabled = false;
                tabbedControlGroupAllSide.SelectedTabPage = layoutControlGroupDynamicFields;
                btnWeiter.Text = "Weiter";
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (tabbedControlGroupAllSide.SelectedTabPage == null)
            {
                return;
            }
            // Same guard as in the back button: a disabled page that was reached directly sends
            // the user to the first enabled page.
            if (!tabbedControlGroupAllSide.SelectedTabPage.Enabled)
            {
                // letzte Seite wechselt rein ohne dass auf aktuell geht - daher Prüfung ob die tatsächlich gewählt wurde ist "disabled"
                // dann springe das erste verfügbare Element, bzw. das erste SelectedTabPage
                foreach (LayoutControlGroup item in tabbedControlGroupAllSide.TabPages)
                {
                    if (item.Enabled)
                    {
                        tabbedControlGroupAllSide.SelectedTabPage = item;
                        return;
                    }
                }
            }
            if (tabbedControlGroupAllSide.SelectedTabPage == layoutControlGroupAppointments)
            {
                layoutControlGroupAppointments.Enabled = false;
                layoutControlGroupAttachedCustomer.Enabled = true;
                tabbedControlGroupAllSide.SelectedTabPage = layoutControlGroupAttachedCustomer;
                this.layoutControlItem3.Visibility = LayoutVisibility.Always;
                this.layoutControlItem4.Visibility = LayoutVisibility.Always;
            }
            else if (tabbedControlGroupAllSide.SelectedTabPage == layoutControlGroupAttachedCustomer)
            {
                if (project.AttachedTeilnehmerForProjectReference.Count == 0 && lePaymentReference.EditValue != null)
                {
                    int counter = 0;
                    // The add is tried at most twice. The first exception, when nothing got
                    // attached, leads to one retry, and any later outcome leaves the loop.
                    while (true)
                    {
                        tblTeilnehmer tblTeilnehmerWithoutEmployee = lePaymentReference.Properties.GetDataSourceRowByKeyValue(lePaymentReference.EditValue)
                            as tblTeilnehmer;

                        if (tblTeilnehmerWithoutEmployee == null)
                        {
                            return;
                        }

                        tblTeilnehmer tbl = uow.GetObjectByKey<tblTeilnehmer>(tblTeilnehmerWithoutEmployee.TNID);

                        try
                        {
                            project.AttachedTeilnehmerForProjectReference.Add(tbl);
                        }
                        catch (Exception)
                        {
                            if (project.AttachedTeilnehmerForProjectReference.Count == 0 && counter == 0)
                            {
                                counter++;
                                continue;
                            }
                        }
                        break;
                    }
                }
                // The customer page cannot be left until at least one participant is attached.
                if (project.AttachedTeilnehmerForProjectReference.Count == 0)
                {
                    MessageBox.Show(TLS_KundenZuordnungIstPflicht);
                }
                else
                {
                    this.layoutControlGroupAttachedCustomer.Enabled = false;
                    layoutControlGroupPersons.Enabled = true;
                    tabbedControlGroupAllSide.SelectedTabPage = layoutControlGroupPersons;
                    this.layoutControlItem3.Visibility = LayoutVisibility.Always;
                    this.layoutControlItem4.Visibility = LayoutVisibility.Always;
                }
            }
            else if (tabbedControlGroupAllSide.SelectedTabPage == layoutControlGroupPersons)
            {
                // The staff page needs at least one attached project before the wizard moves on.
                if (project.AttachedProjects == null || project.AttachedProjects.Count == 0)
                {
                    MessageBox.Show(TLS_MitarbeiterZuordnungIstPflicht);
                }
                else
                {
                    layoutControlGroupPersons.Enabled = false;
                    layoutControlGroupDynamicFields.Enabled = true;
                    tabbedControlGroupAllSide.SelectedTabPage = layoutControlGroupDynamicFields;

                    if (SelectedMasterTemplate != null)
                    {
                        // Template fields are copied only into a project that has none, so going
                        // back and forward between pages does not add them twice.
                        if (project.ProjectsDynamicFieldsMaster.Count == 0 &&
                             SelectedMasterTemplate.ProjectsDynamicFieldsMaster.Count > 0)
                        {
                            foreach (var field in SelectedMasterTemplate.ProjectsDynamicFieldsMaster)
                            {
                                tblDynamicFieldsForProjectsMaster tblDynamicFieldsForProjectsMaster = new tblDynamicFieldsForProjectsMaster(this.uow)
                                {
                                    Description = field.Description,
                                    DescriptionEN = field.DescriptionEN,
                                    DescriptionFR = field.DescriptionFR,
                                    DescriptionIT = field.DescriptionIT,
                                    isMutliSelectable = field.isMutliSelectable,
                                    isRequired = field.isRequired,
                                    listItems = field.listItems,
                                    listItemsEN = field.listItemsEN,
                                    listItemsFR = field.listItemsFR,
                                    listItemsIT = field.listItemsIT,
                                    valueType = field.valueType,
                                    ProjectsReference = this.project,
                                    WorkInProgressTerm = field.WorkInProgressTerm,
                                    ResolvedTerm = field.ResolvedTerm
                                };
                                tblDynamicFieldsForProjectsMaster.Save();
                                this.project.ProjectsDynamicFieldsMaster.Add(tblDynamicFieldsForProjectsMaster);
                            }
                            dgvCustomFieldsInProject.BeginUpdate();
                            dgvCustomFieldsInProject.DataSource = project.ProjectsDynamicFieldsMaster;
                            dgvCustomFieldsInProject.RefreshDataSource();
                            dgvCustomFieldsInProject.EndUpdate();
                        }
                    }

                    this.layoutControlItem3.Visibility = LayoutVisibility.Always;
                    this.layoutControlItem4.Visibility = LayoutVisibility.Always;

                }

            }
            else if (tabbedControlGroupAllSide.SelectedTabPage == layoutControlGroupDynamicFields)
            {
                this.layoutControlGroupDynamicFields.Enabled = false;
                this.layoutControlGroupProjectDynamicFields.Enabled = true;
                tabbedControlGroupAllSide.SelectedTabPage = layoutControlGroupProjectDynamicFields;

                if (SelectedMasterTemplate != null)
                {
                    // Single-config fields follow the same rule: they are copied only when the
                    // project has none and the template has some.
                    if (project.ProjectsDynamicFieldsMasterSingleConfig.Count == 0 &&
                         SelectedMasterTemplate.ProjectsDynamicFieldsMasterSingleConfig.Count > 0)
                    {
                        foreach (var field in SelectedMasterTemplate.ProjectsDynamicFieldsMasterSingleConfig)
                        {
                            tblDynamicFieldsForProjectsMasterSingleConfig tblDynamicFieldsForProjectsMasterConfigSingle =
                                new tblDynamicFieldsForProjectsMasterSingleConfig(this.uow)
                            {
                                Description = field.Description,
                                DescriptionEN = field.DescriptionEN,
                                DescriptionFR = field.DescriptionFR,
                                DescriptionIT = field.DescriptionIT,
                                isMutliSelectable = field.isMutliSelectable,
                                isRequired = field.isRequired,
                                listItems = field.listItems,
                                listItemsEN = field.listItemsEN,
                                listItemsFR = field.listItemsFR,
                                listItemsIT = field.listItemsIT,
                                valueType = field.valueType,
                                ProjectsReference = this.project,
                                WorkInProgressTerm = field.WorkInProgressTerm,
                                ResolvedTerm = field.ResolvedTerm
                            };
                            tblDynamicFieldsForProjectsMasterConfigSingle.Save();
                            this.project.ProjectsDynamicFieldsMasterSingleConfig.Add(tblDynamicFieldsForProjectsMasterConfigSingle);
                        }
                        gridControlConfiguredProjectDynamicFields.BeginUpdate();
                        gridControlConfiguredProjectDynamicFields.DataSource = project.ProjectsDynamicFieldsMasterSingleConfig;
                        gridControlConfiguredProjectDynamicFields.RefreshDataSource();
                        gridControlConfiguredProjectDynamicFields.EndUpdate();
                    }
                }
                btnWeiter.Text = "Erstellen abschließen";
            }
            else if (tabbedControlGroupAllSide.SelectedTabPage == layoutControlGroupProjectDynamicFields)
            {
                // The last page saves and commits. The dialog closes with OK only when the
                // required entries passed, but the commit runs either way.
                saveProjectInformation();
                uow.CommitChanges();
                if (hasbeensaved)
                    this.DialogResult = DialogResult.OK;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
