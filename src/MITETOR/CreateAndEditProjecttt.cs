using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MITETOR.Login;
using K3CommonControlsLibrary;
using K3Daten;
using K3ReportManager.classes;
using K3ReportManager.classes.ReportManagerHelpers;
using Login;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MITETOR.classes.publicScript;
using MailBee.Mime;
using System.Data;

namespace MITETOR
{
    public partial class CreateAndEditProject : DevExpress.XtraEditors.XtraForm
    {
        BookingFormatXML.bookings xmlbooking;

        public UnitOfWork uow { get; set; }
        public K3Daten.Projects project { get; set; }
        public System.String description { get; set; }
        public System.String headline { get; set; }

        K3Daten.CustomDataFields fields = new K3Daten.CustomDataFields();
        int TaskNummer = 0;
        bool hasbeensaved = false;

        Dictionary<Guid, Guid> copyDictionary = new Dictionary<Guid, Guid>();

        K3Daten.Projects SelectedMasterTemplate = null;

        public CreateAndEditProject()
        {
            InitializeComponent();

            LocalizeExtension.LocalizeNow(this);
        }

        public CreateAndEditProject(K3Daten.Projects Project, System.String Description, System.String Headline, bool ShowWorkers = false)
        {
            InitializeComponent();

            LocalizeExtension.LocalizeNow(this);

            if (Project == null)
            {
                layoutControlGroupAppointments.Enabled = false;
                tabbedControlGroupAllSide.SelectedTabPage = layoutControlGroupAttachedCustomer;
                layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroupPersons.Enabled = false;
                layoutControlGroupDynamicFields.Enabled = false;
                layoutControlGroupProjectDynamicFields.Enabled = false;

                txtKuerzel.Text = CreateShortId();
            }
            else
            {
                if (ShowWorkers) tabbedControlGroupAllSide.SelectedTabPage = layoutControlGroupPersons;
            }
            this.headline = Headline;
            this.description = Description;

            this.project = Project;

            pictureEdit1.Image = Project?.ProjectIcon;

            prepareThisFormWithProjectInfos();
        }


        public CreateAndEditProject(MailBee.Mime.Attachment attachment)
        {
            InitializeComponent();

            LocalizeExtension.LocalizeNow(this);

            this.project = null;
            layoutControlGroupAppointments.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            tabbedControlGroupAllSide.SelectedTabPage = layoutControlGroupAppointments;

            layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            layoutControlGroupAttachedCustomer.Enabled = false;
            layoutControlGroupPersons.Enabled = false;
            layoutControlGroupDynamicFields.Enabled = false;
            layoutControlGroupProjectDynamicFields.Enabled = false;

            String FilePath = System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents");
            attachment.SaveToFolder(FilePath, true);
            String targetFileName = System.IO.Path.Combine(System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents"), System.IO.Path.GetFileName(attachment.Filename));
            BookingFormatHelpers.loadFile(targetFileName);

            xmlbooking = BookingFormatHelpers.LoadedBookingFile;

            prepareThisFormWithProjectInfos();

            project.originalXMLstring = System.IO.File.ReadAllText(targetFileName);

            System.IO.File.Delete(targetFileName);
            txtProjectName.Text = CreateShortId();
            txtKuerzel.Text = CreateShortId();

            txtDescription.Text = "Kurs: " + xmlbooking.BookingItems[0].Beschreibung + Environment.NewLine;
            txtDescription.Text += Environment.NewLine + xmlbooking.BookingItems[0].Mitteilung;

            String wTage = ((BookingFormatXML.bookingsBookingItemsExtendedInquiryDates)xmlbooking.BookingItems[0].ExtendedInquiryDates).ExtendedWeekDays;
            if (!string.IsNullOrWhiteSpace(wTage))
            {
                txtDescription.Text += Environment.NewLine + Environment.NewLine + "------------------------------";
                txtDescription.Text += Environment.NewLine + "bevorzugte Wochentage: " + wTage;
            }

            headline = txtProjectName.Text;
            description = txtDescription.Text;

            tblTeilnehmer TN_CustomerName = K3Daten.dbLookUp.getTeilnehmerByRepID(xmlbooking.InvoiceReceiverData.Tnid);
            if (TN_CustomerName != null)
            {
                lePaymentReference.EditValue = TN_CustomerName.TNID;
                TN_CustomerName = ((Session)uow).GetObjectByKey<tblTeilnehmer>(TN_CustomerName.TNID);
                project.AttachedTeilnehmerForProjectReference.Add(TN_CustomerName);
            }

            if (xmlbooking.BookingItems != null)
            {
                if (xmlbooking.BookingItems[0].Participants != null)
                {
                    if (xmlbooking.BookingItems[0].Participants[0] != null)
                    {
                        String tnid = (String)xmlbooking.BookingItems[0].Participants[0].Tnid;

                        tblTeilnehmer TN = ((Session)uow).FindObject<tblTeilnehmer>(DevExpress.Data.Filtering.CriteriaOperator.Parse("repGuid=?", tnid));

                        if (TN != null)
                        {
                            if (!project.AttachedProjects.Where(x => x.LinkUser.repGuid.Equals((Guid)TN.repGuid)).Any())
                            {
                                AttachedMembersToProject ATI = new AttachedMembersToProject((Session)uow) { LinkProjects = project, LinkUser = TN, DisableEdit = false, DisableNew = false };
                                ATI.Save();
                                project.AttachedProjects.Add(ATI);
                                dgvAttachedUsers.BeginUpdate();
                                dgvAttachedUsers.DataSource = project.AttachedProjects;
                                dgvAttachedUsers.EndUpdate();
                            }

                        }
                    }
                }
            }

            String ExtendedDateType = xmlbooking.BookingItems[0].ExtendedInquiryDates.ExtendedDateType;
            String ExtendedDates = xmlbooking.BookingItems[0].ExtendedInquiryDates.ExtendedDates;

            List<string> TerminList = null;
            List<ProjectsAppointment> appintmentsLinks = new List<ProjectsAppointment>();

            if (ExtendedDateType == "Terminanfrage Zeitraum von - bis")
            {
                if (!String.IsNullOrWhiteSpace(ExtendedDates) && ExtendedDates != ";")
                {
                    TerminList = new List<string>();
                    DateTime von = DateTime.Parse(ExtendedDates.Split(';')[0]);
                    DateTime bis = DateTime.Parse(ExtendedDates.Split(';')[1]);

                    double days = (bis - von).TotalDays;
                    for (double i = 0; i <= days; i++)
                    {
                        DateTime currentDAy = von.AddDays(i);
                        String dayString = currentDAy.ToShortDateString();

                        TerminList.Add(dayString);
                    }
                }
            }
            else if (ExtendedDateType == "Freie Terminauswahl" || ExtendedDateType == "Einzelterminanfrage")
            {
                TerminList = ExtendedDates.Split(';').ToList();
            }

            if (TerminList != null)
            {
                if (TerminList.Count > 0)
                {
                    foreach (String singleTermin in TerminList)
                    {
                        if (String.IsNullOrWhiteSpace(singleTermin))
                        {
                            continue;
                        }

                        //Lookup Kurs i Datenbank
                        tblKursPool kursPool = K3Daten.dbLookUp.getKursPoolByRepID(xmlbooking.BookingItems[0].Guid, uow);
                        if (kursPool == null)
                        {
                            continue;
                        }

                        var StandardStartzeitKursTerminierung = MITETOR.classes.publicProperties.Instance().PropertiesClass.StandardStartzeitKursTerminierung;

                        String StandartStartZeit = null;

                        if (StandardStartzeitKursTerminierung == DateTime.MinValue)
                        {
                            StandartStartZeit = "09:00";
                        }
                        else
                        {
                            StandartStartZeit = StandardStartzeitKursTerminierung.ToShortTimeString();
                        }

                        ProjectsAppointment projectsAppointment = new ProjectsAppointment((Session)uow)
                        {
                            CreationDate = DateTime.Now,
                            Creator = login_helper.GetUser,
                            BaseProject = project,
                            StartTime = DateTime.Parse(singleTermin + " " + (StandartStartZeit)),
                            EndTime = DateTime.Parse(singleTermin + " " + (StandartStartZeit)).AddMinutes(kursPool.DauerDerEinheit)
                        };

                        tblKursTimelineMainEntry entry = ((Session)uow).FindObject<tblKursTimelineMainEntry>(DevExpress.Data.Filtering.CriteriaOperator.Parse("repGuid=?", MITETOR.classes.publicProperties.Instance().PropertiesClass.GuidInternalCourses));

                        projectsAppointment.GuidKursID = entry;

                        projectsAppointment.DisplayedKursName = kursPool.KursBezeichung;
                        projectsAppointment.Kursname = kursPool.KursBezeichung;
                        projectsAppointment.isFull = false;
                        projectsAppointment.KursIDReftblKursPool = kursPool;
                        projectsAppointment.Kurskurz = kursPool.KursShort;
                        projectsAppointment.Kursnummer = "Kursanfrage: " + ExtendedDateType;

                        projectsAppointment.Save();

                        appintmentsLinks.Add(projectsAppointment);
                    }
                }
            }

            project.Save();

            xpCollection1.Session = (Session)uow;
            xpCollection1.Load();
            XPCollection<Projects> projs = new XPCollection<Projects>((Session)uow);
            var masterTemplate = projs.Where(x => x.MasterTemplate).FirstOrDefault();
            if (masterTemplate != null)
            {
                leMasterTemplate.Properties.BeginUpdate();
                leMasterTemplate.Properties.DataSource = xpCollection1;

                SelectedMasterTemplate = masterTemplate;
                leMasterTemplate.EditValue = masterTemplate.ProjectID;

                leMasterTemplate.Properties.EndUpdate();
            }

            gridControlAppointments.DataSource = appintmentsLinks;
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtProjectName;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.DateEdit dateEditOptionalProjectsStart;
        private DevExpress.XtraEditors.DateEdit dateEditOptionalProjectsEnd;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtProjectName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBeschreibung;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOptionalDates;
        private DevExpress.XtraLayout.LayoutControlItem lcidateEditOptionalProjectsEnd;
        private DevExpress.XtraLayout.LayoutControlItem lcidateEditOptionalProjectsStart;
        public DevExpress.XtraGrid.GridControl dGVTeilnehmerliste;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTeilnehmerListe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn colAktuellesAlter;
        private DevExpress.XtraGrid.Columns.GridColumn colAnrede1;
        private DevExpress.XtraGrid.Columns.GridColumn colBirthday1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseLeader;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colGender;
        private DevExpress.XtraGrid.Columns.GridColumn colInterested;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colParticipant;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colPayer;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn colRelationToParent1;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colTNID;
        private DevExpress.XtraGrid.Columns.GridColumn colZusatzID;
        private DevExpress.XtraGrid.Columns.GridColumn colMultiplikator;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colMultiplikatorBeschreibung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnA;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn colQualifikationen;
        private DevExpress.XtraGrid.Columns.GridColumn colInternerMA;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnbirthName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCourseleaderInWeb;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNewsletter;
        private DevExpress.XtraGrid.Columns.GridColumn colEMail;
        private DevExpress.XtraGrid.Columns.GridColumn colHandy;
        private DevExpress.XtraGrid.Columns.GridColumn colPLZ1;
        private DevExpress.XtraGrid.Columns.GridColumn colCity1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnnaceCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNaceName;
        private DevExpress.XtraGrid.Columns.GridColumn colCountryCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVeranstalter;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNoRole;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGlobalPaymentMethod;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZusatzQuali;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInsuranceName;
        private DevExpress.XtraGrid.Columns.GridColumn colDebitoren;
        private DevExpress.XtraGrid.Columns.GridColumn colTitel;
        private DevExpress.XtraGrid.Columns.GridColumn colTitelBehindTheName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView TeilnehmerKontaktDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colmethodName1;
        private DevExpress.XtraGrid.Columns.GridColumn colitemContent1;
        private DevExpress.XtraGrid.Views.Grid.GridView TeilnehmerAdresse;
        private DevExpress.XtraGrid.Columns.GridColumn colAdressart;
        private DevExpress.XtraGrid.Columns.GridColumn colLandeskennzeichen;
        private DevExpress.XtraGrid.Columns.GridColumn colPLZ;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colStrasse;
        private DevExpress.XtraGrid.Columns.GridColumn colHausnummer;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupAllSide;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPersons;
        private DevExpress.XtraLayout.LayoutControlItem lcidGVTeilnehmerliste;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDynamicFields;
        private DevExpress.XtraGrid.GridControl dgvAttachedWorkers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridAttachedWorkers;
        private DevExpress.XtraGrid.GridControl dgvAttachedUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridAttacedUSers;
        private DevExpress.Xpo.XPCollection xpCollectionTeilnehmer;
        private DevExpress.Xpo.XPCollection xpCollectionAttachedUsers;
        private DevExpress.Xpo.XPCollection xpCollectionAttachedWorkers;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMitarbeiter;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBild;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBild2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBenutzer;
        private DevExpress.XtraGrid.Columns.GridColumn colDisableEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn colDisableNew;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripWorkers;
        private System.Windows.Forms.ToolStripMenuItem entferneToolStripMenuItemWorkers;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripBenutzer;
        private System.Windows.Forms.ToolStripMenuItem entferneToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTeilnehmerliste;
        private System.Windows.Forms.ToolStripMenuItem zuBenutzernHinzufügenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zuMitarbeiternHinzufügenToolStripMenuItem;
        private DevExpress.XtraLayout.LayoutControlGroup lcgStammdatenAdressbuch;
        private DevExpress.XtraGrid.GridControl dgvCustomFieldsInProject;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCustomFieldsInProject;
        private DevExpress.XtraGrid.GridControl dgvCustomFields;
        private DevExpress.Xpo.XPCollection xpCollectionCustomData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCustomFields;
        private DevExpress.XtraGrid.Columns.GridColumn colrepGuid;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colUsageContext;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionEN;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionIT;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionFR;
        private DevExpress.XtraGrid.Columns.GridColumn colvalueType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colisRequired;
        private DevExpress.XtraGrid.Columns.GridColumn colisMutliSelectable;
        private DevExpress.XtraGrid.Columns.GridColumn collistItems;
        private DevExpress.XtraGrid.Columns.GridColumn collistItemsEN;
        private DevExpress.XtraGrid.Columns.GridColumn collistItemsIT;
        private DevExpress.XtraGrid.Columns.GridColumn collistItemsFR;
        private DevExpress.XtraGrid.Columns.GridColumn colvisible;
        private DevExpress.XtraLayout.LayoutControlItem lcidgvCustomFields;
        private DevExpress.XtraLayout.LayoutControlItem lcidgvCustomFieldsInProject;
        private DevExpress.Xpo.XPCollection xpCollectionCustomFieldsProjects;
        private DevExpress.XtraGrid.Columns.GridColumn colFullFillmentInPercentage;
        private DevExpress.XtraGrid.Columns.GridColumn colDoneOn;
        private DevExpress.XtraGrid.Columns.GridColumn colDoneBy;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionEN1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionIT1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionFR1;
        private DevExpress.XtraGrid.Columns.GridColumn colvalueType1;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colisRequired1;
        private DevExpress.XtraGrid.Columns.GridColumn colisMutliSelectable1;
        private DevExpress.XtraGrid.Columns.GridColumn collistItems1;
        private DevExpress.XtraGrid.Columns.GridColumn collistItemsEN1;
        private DevExpress.XtraGrid.Columns.GridColumn collistItemsFR1;
        private DevExpress.XtraGrid.Columns.GridColumn collistItemsIT1;
        private DevExpress.XtraGrid.Columns.GridColumn colgetWeightedValue;
        private DevExpress.XtraGrid.Columns.GridColumn colID1;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkflowGeneratorOnSaveForToDoList;
        private System.Windows.Forms.BindingSource customDataFieldsBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgMitarbeiter;
        private DevExpress.XtraLayout.LayoutControlItem lcidgvAttachedWorkers;
        private DevExpress.XtraLayout.LayoutControlGroup lcgBenutzer;
        private DevExpress.XtraLayout.LayoutControlItem lcidgvAttachedUsers;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraEditors.TextEdit txtKuerzel;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtKuerzel;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lcipictureEdit1;
        private DevExpress.XtraEditors.LookUpEdit leMasterTemplate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProjectTemplateSelector;
        private DevExpress.Xpo.XPCollection xpCollection1;
        private DevExpress.XtraEditors.SimpleButton btnClearMasterTempalteSelection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClearMAsterTemplate;
        public DevExpress.XtraEditors.LookUpEdit lePaymentReference;
        private DevExpress.XtraGrid.GridControl gridControlConfiguredProjectDynamicFields;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewConfiguredProjectDynamicFields;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox6;
        private DevExpress.XtraGrid.GridControl gridControlProjectDynamicFieldsConfig;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProjectDynamicFieldsConfig;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupProjectDynamicFields;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.Xpo.XPCollection xpCollectionTOPDynamicFields;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAttachedCustomer;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAssignement;
        private DevExpress.XtraEditors.SimpleButton btnZurück;
        private DevExpress.XtraEditors.SimpleButton btnWeiter;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAppointments;
        private DevExpress.XtraGrid.GridControl gridControlAppointments;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.BindingSource projectsAppointmentBindingSource;
        private DevExpress.Xpo.XPCollection xpCollectionAppointments;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseID;
        private DevExpress.XtraGrid.Columns.GridColumn colEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colKursnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colKursname;
        private DevExpress.XtraGrid.Columns.GridColumn colKurskurz;
        private DevExpress.XtraEditors.DateEdit dateEditStartDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

        private System.ComponentModel.IContainer components = null;
    }

}
