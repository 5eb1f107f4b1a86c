using K3Daten;
using K3DataControlsLibrary;
using System;
using System.Linq;
using K3Daten.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using K3.classes;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo;
using sr = K3DataControlsLibrary.StringResources;
using DevExpress.XtraEditors;
using DevExpress.XtraGridDataControlsLibrary;
using Datenbank.Login;
using BookingFormatXML;
using k3Projects;

namespace MITETOR
{
    public partial class CreateAndEditProject : DevExpress.XtraEditors.XtraForm{
        private string FuehrendeNullen(string input)
        {
            string result = string.Empty;

            int Anzahl = input.Length;
            switch (Anzahl)
            {
                case 1:
                    result = "000" + input;
                    break;
                case 2:
                    result = "00" + input;
                    break;
                case 3:
                    result = "0" + input;
                    break;
                case 4:
                    result = input;
                    break;
                default:
                    result = input;
                    break;
            }
            return result;
        }
        public string CreateShortId()
        {
            string result = string.Empty;
            if (publicProperties.Instance().PropertiesClass.BildungProjektKürzel == KursOrganizer.CProperties.ProjektKuerzel.jahrPlusLaufendeNummerProzess)
            {
                XPQuery<Projects> ProjektXPquer = new XPQuery<Projects>(globaleWerte.Instance().dbConnect.GetNewUnitOfWork());
                int anzahl = ProjektXPquer.Where(c => c.CreationDate.Year == DateTime.Today.Year).Count();
                int start = publicProperties.Instance().PropertiesClass.ProjektKuerzelStart;
                result = DateTime.Today.ToString("yy") + FuehrendeNullen((anzahl + start + 1).ToString());

            }
            else if (publicProperties.Instance().PropertiesClass.BildungProjektKürzel == KursOrganizer.CProperties.ProjektKuerzel.jahrPlusLaufendeNummerProzessPlusSeminarkennung)
            {
                XPQuery<Projects> ProjektXPquer = new XPQuery<Projects>(globaleWerte.Instance().dbConnect.GetNewUnitOfWork());
                int anzahl = ProjektXPquer.Where(c => c.CreationDate.Year == DateTime.Today.Year).Count();
                int start = publicProperties.Instance().PropertiesClass.ProjektKuerzelStart;
                if (xmlbooking != null && xmlbooking.BookingItems[0] != null && xmlbooking.BookingItems[0].SeminarNr != null)
                {
                    result = DateTime.Today.ToString("yy") + FuehrendeNullen((anzahl + start + 1).ToString()) + "-" + xmlbooking.BookingItems[0].SeminarNr;
                }
                else
                {
                    result = DateTime.Today.ToString("yy") + FuehrendeNullen((anzahl + start + 1).ToString());
                }
            }
            return result;
        }
        public void prepareThisFormWithProjectInfos()
        {
            uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
            lePaymentReference.Properties.DataSource = centralTempDataStore.Instance().xpTeilnehmerIntern;
            lePaymentReference.Visible = true;

            if (project == null)
            {
                project = new Projects(uow);
                project.Creator = frm_login.Instance().User;
                layoutControlGroupDynamicFields.Enabled = false;
                layoutControlGroupPersons.Enabled = false;
                layoutControlGroupProjectDynamicFields.Enabled = false;

                if (ProjectTransferInformations.NewProjectWithTeilnehmer)
                {
                    lePaymentReference.EditValue = ProjectTransferInformations.SelectedTeilnehmerForProjectCreation.TNID;
                }
            }
            else
            {
                project = uow.GetObjectByKey<Projects>(project.ProjectID);
                layoutControlItemProjectTemplateSelector.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemClearMAsterTemplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                txtProjectName.Text = project.Headline;
                txtDescription.Text = project.Description;
                txtKuerzel.Text = project.ShortCode;
                dateEditOptionalProjectsEnd.DateTime = project.OptionalEndDate;
                dateEditOptionalProjectsStart.DateTime = project.OptionalStartDate;

                dgvAttachedUsers.DataSource = project.AttachedProjects;
                dgvAttachedWorkers.DataSource = project.AttachedWorkers;

                foreach (CustomDataExtensions element in project.getCustomFields.CustomDataFieldsList)
                    fields.CustomDataFieldsList.Add(element);

                dgvCustomFieldsInProject.DataSource = project.ProjectsDynamicFieldsMaster;
                try
                {
                    int referenceID =  project.AttachedTeilnehmerForProjectReference.Select(x => x.TNID).FirstOrDefault();
                    lePaymentReference.EditValue = referenceID;
                }
                catch (Exception)
                {

                    lePaymentReference.EditValue = null;
                }
                 
                gridControlConfiguredProjectDynamicFields.DataSource = project.ProjectsDynamicFieldsMasterSingleConfig;
            }


            project.CreationDate = System.DateTime.Today;
            tbl_login login = dbLookUp.getLoginDS(login_helper.GetUser);


            tblTeilnehmer teilnehmer = null;
            using (var s = new MemoryStream(login.PropertiesFile))
            {
                s.Position = 0;

                BinaryFormatter formatter = new BinaryFormatter();
                KursOrganizer.UserProperties myProperties = (KursOrganizer.UserProperties)formatter.Deserialize(s);
                s.Close();
                s.Dispose();

                teilnehmer = uow.GetObjectByKey<tblTeilnehmer>(myProperties.UserIDAdressbuch);
            }

            if (teilnehmer != null)
            {
                if (!project.AttachedProjects.Where(x => x.LinkUser.repGuid.Equals(teilnehmer.repGuid)).Any())
                {
                    AttachedMembersToProject newTeilnehmerProj = new AttachedMembersToProject(uow);
                    newTeilnehmerProj.LinkProjects = project;
                    newTeilnehmerProj.LinkUser = teilnehmer;
                    newTeilnehmerProj.DisableEdit = false;
                    newTeilnehmerProj.DisableNew = false;
                    newTeilnehmerProj.Save();

                    project.AttachedProjects.Add(newTeilnehmerProj);
                    dgvAttachedUsers.BeginUpdate();
                    dgvAttachedUsers.DataSource = project.AttachedProjects;
                    dgvAttachedUsers.EndUpdate();
                }
            }

            xpCollection1.Session = uow;
            xpCollection1.Load();

            XPCollection<Projects> linkedProjects = new XPCollection<Projects>(uow);

            var masterTemplate = linkedProjects.Where(x => x.MasterTemplate).FirstOrDefault();

            if (masterTemplate != null)
            {
                leMasterTemplate.Properties.BeginUpdate();
                leMasterTemplate.Properties.DataSource = xpCollection1;
                leMasterTemplate.EditValue = masterTemplate.ProjectID;
                leMasterTemplate.EditValue = null;
                leMasterTemplate.Properties.EndUpdate();
            }

        }
        private void zuBenutzernHinzufügenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTeilnehmer item = (tblTeilnehmer)gridViewTeilnehmerListe.GetFocusedRow();
            if (item == null)
                return;
            dgvAttachedUsers.BeginUpdate();

            tblTeilnehmer newTeilnehmer = uow.GetObjectByKey<tblTeilnehmer>(item.TNID);
            AttachedMembersToProject newTeilnehmerProj = new AttachedMembersToProject(uow);
            newTeilnehmerProj.LinkProjects = project;
            newTeilnehmerProj.LinkUser = newTeilnehmer;
            newTeilnehmerProj.DisableEdit = false;
            newTeilnehmerProj.DisableNew = false;
            newTeilnehmerProj.Save();

            project.AttachedProjects.Add(newTeilnehmerProj);

            foreach (ProjectBaseTemplate eintrag in project.ProjectItems)
            {
                AttachedMembersToProjectDetails newTeilnehmerProjDetails = new AttachedMembersToProjectDetails(uow);
                newTeilnehmerProjDetails.LinkProjects = eintrag;
                newTeilnehmerProjDetails.LinkUser = newTeilnehmer;
                newTeilnehmerProjDetails.DisableEdit = true;
                newTeilnehmerProjDetails.DisableNew = true;
                newTeilnehmerProjDetails.Save();
            }

            dgvAttachedUsers.DataSource = project.AttachedProjects;

            dgvAttachedUsers.EndUpdate();
        }
        private void zuMitarbeiternHinzufügenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTeilnehmer item = (tblTeilnehmer)gridViewTeilnehmerListe.GetFocusedRow();
            if (item == null)
                return;
            dgvAttachedWorkers.BeginUpdate();


            project.AttachedWorkers.Add(item);
            project.Save();

            dgvAttachedWorkers.DataSource = project.AttachedWorkers;
            dgvAttachedWorkers.EndUpdate();
        }
        private void entferneToolStripMenuItem_Click(object sender, EventArgs e)
        {

            AttachedMembersToProject item = (AttachedMembersToProject)gridAttacedUSers.GetFocusedRow();
            if (item == null)
                return;
            dgvAttachedUsers.BeginUpdate();

            foreach (ProjectBaseTemplate eintrag in item.LinkProjects.ProjectItems)
            {
                var k = eintrag.AttachedProjectsDetails.Where(x => x.LinkUser == item.LinkUser).ToList();
                uow.Delete(k);
            }

            uow.Delete(item);

            dgvAttachedUsers.RefreshDataSource();

            dgvAttachedUsers.EndUpdate();
        }
        private void entferneToolStripMenuItemWorkers_Click(object sender, EventArgs e)
        {

        }
    }
}
