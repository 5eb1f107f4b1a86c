/*
 * Creates a new project or edits an existing one, inside a DevExpress XPO unit of work and through
 * a tabbed wizard. The constructors decide how the form starts: a blank project, a reloaded
 * existing one, or a project pre-filled from a booking XML file in a mail attachment (description,
 * customer, first participant and one appointment per requested date).
 * prepareThisFormWithProjectInfos must run before any handler, because it creates the shared uow
 * and puts project into it. The grid and menu handlers attach members, workers and dynamic fields,
 * and the wizard buttons move one enabled page at a time, copying a chosen master template's
 * fields on the way. saveProjectInformation checks the required entries, writes the editors back,
 * and copies the template's items through AddTemplateFromMasterTemplate. Nothing reaches the
 * database until CommitChanges, which runs only after a save that passed the check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using BookingFormatXML;
using Datenbank.Login;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using K3Daten;
using K3Daten.Data;
using k3Projects;
using MailBee.Mime;
using MITETOR.classes;

namespace MITETOR
{
    public partial class CreateAndEditProject : DevExpress.XtraEditors.XtraForm
    {
        #region TranslationStrings

        /// <summary>
        /// Message texts for the validation and confirmation prompts. They are static and not
        /// readonly, so every form instance shares one value, and a change made through one
        /// instance is seen by all. This one is shown by saveProjectInformation when a required
        /// entry is missing.
        /// </summary>
        private static string TLS_Pflichtangaben = "Projektname, ProjektKürzel, Zuordnung zum Kunden und mindestens ein zugeordneter Mitarbeiter sind Pflichangaben";
        /// <summary>
        /// Shown by the forward button when the customer page is left while no participant is
        /// attached to the project.
        /// </summary>
        private static string TLS_KundenZuordnungIstPflicht = "Sie müssen zuerst das neue Projekt einem Kunden zuordnen, bevor weitere Einstellungen möglich sind";
        /// <summary>
        /// Shown by the forward button when the persons page is left while the project has no
        /// attached member entries.
        /// </summary>
        private static string TLS_MitarbeiterZuordnungIstPflicht = "Sie müssen dem Projekt mindestens einen Mitarbeiter zuordnen, für den es dann sichtbar ist";
        /// <summary>
        /// Question asked by the closing handler when the form closes without a successful save.
        /// Answering No cancels the close.
        /// </summary>
        private static string TLS_schließenOhneSpeichern = "Wollen sie wirklich schließen ohne das Projekt zu speichern?";
        /// <summary>
        /// Format string with two placeholders, filled in btnChangeCustomer: {0} is the newly
        /// chosen participant's reversed full name and {1} is the currently attached one's.
        /// </summary>
        private static string TLS_Zuordnung = "Möchten Sie die Zuordnung zu: {0} von: {1} ändern?";

        #endregion

        /// <summary>
        /// Booking data parsed from a mail attachment. Only the attachment constructor sets it. In
        /// every other path it stays null, and CreateShortId then builds the short code without a
        /// seminar suffix.
        /// </summary>
        BookingFormatXML.bookings xmlbooking;

        /// <summary>
        /// Unit of work that every object of this form lives in. prepareThisFormWithProjectInfos
        /// replaces it with a fresh one, so any object fetched before that call belongs to another
        /// session and has to be fetched again by key.
        /// </summary>
        public UnitOfWork uow { get; set; }
        /// <summary>
        /// After prepareThisFormWithProjectInfos this is always an object of uow: either a new
        /// Projects or the caller's project reloaded by ProjectID.
        /// </summary>
        public K3Daten.Projects project { get; set; }
        /// <summary>
        /// Caller-supplied description text. The template lookup handler turns HTML into plain text
        /// in place and appends the result below the template's own description.
        /// </summary>
        public System.String description { get; set; }
        /// <summary>
        /// Caller-supplied headline. When a master template is chosen, the template's short code
        /// and this headline together form the project name.
        /// </summary>
        public System.String headline { get; set; }

        /// <summary>
        /// Local holder that collects the custom data entries of an existing project when the form
        /// is prepared for editing.
        /// </summary>
        K3Daten.CustomDataFields fields = new K3Daten.CustomDataFields();
        /// <summary>
        /// Running number handed to each copied entry. It is never reset here, so numbering
        /// continues across all templates copied into one project.
        /// </summary>
        int TaskNummer = 0;
        /// <summary>
        /// Set only by saveProjectInformation, and true only when the required-field check passed.
        /// The save button, the last wizard step and the closing handler read it to choose between
        /// committing and asking before discarding.
        /// </summary>
        bool hasbeensaved = false;

        /// <summary>
        /// Maps a master root template's BaseID to the BaseID of its copy in this project. Children
        /// use it to re-point ReferenceToParent from the master to the copy.
        /// </summary>
        Dictionary<Guid, Guid> copyDictionary = new Dictionary<Guid, Guid>();

        /// <summary>
        /// Master template project currently chosen. The lookup handler and the attachment
        /// constructor set it, and the clear button resets it. While it is non-null, the wizard
        /// copies its dynamic fields and saving copies its items.
        /// </summary>
        K3Daten.Projects SelectedMasterTemplate = null;

        /// <summary>
        /// Builds and localizes the controls only. prepareThisFormWithProjectInfos is not called
        /// here, so uow and project stay null until a caller runs it.
        /// </summary>
        public CreateAndEditProject()
        {
            InitializeComponent();

            LocalizeExtension.LocalizeNow(this);
        }

        /// <summary>
        /// Main entry point. A null Project starts the wizard for a new project; a non-null one
        /// opens that project for editing, and the persons page is selected first when ShowWorkers
        /// is true.
        /// </summary>
        public CreateAndEditProject(K3Daten.Projects Project, System.String Description, System.String Headline, bool ShowWorkers = false)
        {
            InitializeComponent();

            LocalizeExtension.LocalizeNow(this);

            if (Project == null)
            {
                // A new project starts on the customer page. The pages after it stay disabled
                // until the forward button enables them one at a time.
                layoutControlGroupAppointments.Enabled = false;
                tabbedControlGroupAllSide.SelectedTabPage = layoutControlGroupAttachedCustomer;
                layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroupPersons.Enabled = false;
                layoutControlGroupDynamicFields.Enabled = false;
                layoutControlGroupProjectDynamicFields.Enabled = false;

                // The short code is suggested before prepareThisFormWithProjectInfos runs. This
                // works because CreateShortId opens and disposes its own unit of work instead of
                // using uow.
                txtKuerzel.Text = CreateShortId();
            }
            else
            {
                // ShowWorkers has an effect only for an existing project. A new project always
                // opens on the customer page.
                if (ShowWorkers) tabbedControlGroupAllSide.SelectedTabPage = layoutControlGroupPersons;
            }
            // Headline and description are stored before the prepare call so that the template
            // lookup handler can combine them with a chosen template later.
            this.headline = Headline;
            this.description = Description;

            // This instance may belong to another session. prepareThisFormWithProjectInfos
            // replaces it with the copy loaded by ProjectID into the new uow.
            this.project = Project;

            // The icon is read from the caller's instance before that reload. A new project (null)
            // leaves the picture empty.
            pictureEdit1.Image = Project?.ProjectIcon;

            prepareThisFormWithProjectInfos();
        }


        /// <summary>
        /// Builds a new project from a booking file carried in a mail attachment. The wizard starts
        /// on the appointments page and every later page is disabled.
        /// </summary>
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

            // The attachment is written into a "documents" folder under the assembly directory,
            // then parsed, read again as raw text, and only then deleted. Deleting earlier would
            // make the ReadAllText below fail.
            String FilePath = System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents");
            attachment.SaveToFolder(FilePath, true);
            String targetFileName = System.IO.Path.Combine(FilePath, System.IO.Path.GetFileName(attachment.Filename));
            // loadFile stores its result in the static LoadedBookingFile, which is copied into
            // xmlbooking next. Everything below reads that copy.
            BookingFormatHelpers.loadFile(targetFileName);

            xmlbooking = BookingFormatHelpers.LoadedBookingFile;

            // Creates uow and a new project. It has to run before the lines below, which write to
            // project and look objects up in uow.
            prepareThisFormWithProjectInfos();

            // The unparsed booking XML is kept on the project next to the fields derived from it.
            project.originalXMLstring = System.IO.File.ReadAllText(targetFileName);

            System.IO.File.Delete(targetFileName);
            // Name and short code get the same suggestion. xmlbooking is set by now, so in the
            // seminar numbering mode both end in "-" plus the seminar number. The two calls count
            // the same committed projects, so they normally return equal strings.
            txtProjectName.Text = CreateShortId();
            txtKuerzel.Text = CreateShortId();

            // Only the first booking item feeds the description: a course line with its
            // Beschreibung, an empty line, and then its Mitteilung.
            txtDescription.Text = "Kurs: " + xmlbooking.BookingItems[0].Beschreibung + Environment.NewLine;
            txtDescription.Text += Environment.NewLine + xmlbooking.BookingItems[0].Mitteilung;

            String wTage = xmlbooking.BookingItems[0].ExtendedInquiryDates.ExtendedWeekDays;
            // Preferred weekdays are appended below a dashed separator, and only when the booking
            // names some.
            if (!string.IsNullOrWhiteSpace(wTage))
            {
                txtDescription.Text += Environment.NewLine + Environment.NewLine + "------------------------------";
                txtDescription.Text += Environment.NewLine + "bevorzugte Wochentage: " + wTage;
            }

            // The pre-filled texts become headline and description, so choosing a template later
            // starts from the booking text and not from the caller's values.
            headline = txtProjectName.Text;
            description = txtDescription.Text;

            // The invoice receiver is found by its Tnid through a lookup outside uow. It is then
            // fetched again by TNID into uow, because the project it is added to belongs to uow.
            tblTeilnehmer customer = K3Daten.dbLookUp.getTeilnehmerByRepID(xmlbooking.InvoiceReceiverData.Tnid);
            if (customer != null)
            {
                // The lookup shows the same customer as the payment reference, which
                // saveProjectInformation requires.
                lePaymentReference.EditValue = customer.TNID;
                customer = uow.GetObjectByKey<tblTeilnehmer>(customer.TNID);
                project.AttachedTeilnehmerForProjectReference.Add(customer);
            }

            // The first participant of the first booking item becomes a project member. Each level
            // is checked in turn, and the participant is found in uow by repGuid.
            if (xmlbooking.BookingItems != null)
            {
                if (xmlbooking.BookingItems[0].Participants != null)
                {
                    if (xmlbooking.BookingItems[0].Participants[0] != null)
                    {
                        String tnid = xmlbooking.BookingItems[0].Participants[0].Tnid;

                        tblTeilnehmer participant = uow.FindObject<tblTeilnehmer>(DevExpress.Data.Filtering.CriteriaOperator.Parse("repGuid=?", tnid));

                        if (participant != null)
                        {
                            // Skips a participant who is already a member.
                            // prepareThisFormWithProjectInfos may already have attached the
                            // current user, and that user could be this same person.
                            if (!project.AttachedProjects.Where(x => x.LinkUser.repGuid.Equals(participant.repGuid)).Any())
                            {
                                // The member may edit and create entries. The grid is rebound
                                // afterwards so it shows the new entry.
                                AttachedMembersToProject member = new AttachedMembersToProject(uow) { LinkProjects = project, LinkUser = participant, DisableEdit = false, DisableNew = false };
                                member.Save();
                                project.AttachedProjects.Add(member);
                                dgvAttachedUsers.BeginUpdate();
                                dgvAttachedUsers.DataSource = project.AttachedProjects;
                                dgvAttachedUsers.EndUpdate();
                            }

                        }
                    }
                }
            }

            // The date type string decides how ExtendedDates is split into single days. An unknown
            // type leaves TerminList null, and then no appointment is created.
            String ExtendedDateType = xmlbooking.BookingItems[0].ExtendedInquiryDates.ExtendedDateType;
            String ExtendedDates = xmlbooking.BookingItems[0].ExtendedInquiryDates.ExtendedDates;

            List<string> TerminList = null;
            List<ProjectsAppointment> appointmentLinks = new List<ProjectsAppointment>();

            if (ExtendedDateType == "Terminanfrage Zeitraum von - bis")
            {
                // A range is written as "from;to". A lone ";" or blank text means no range was
                // chosen. Both ends are parsed with the current culture.
                if (!String.IsNullOrWhiteSpace(ExtendedDates) && ExtendedDates != ";")
                {
                    TerminList = new List<string>();
                    DateTime von = DateTime.Parse(ExtendedDates.Split(';')[0]);
                    DateTime bis = DateTime.Parse(ExtendedDates.Split(';')[1]);

                    double days = (bis - von).TotalDays;
                    // Both end days are included. From the 1st to the 3rd of a month gives 2 days,
                    // so i runs 0, 1, 2 and three day strings are added. When the times give a
                    // fractional span such as 2.5, i stops at 2.
                    for (double i = 0; i <= days; i++)
                    {
                        DateTime currentDay = von.AddDays(i);
                        String dayString = currentDay.ToShortDateString();

                        TerminList.Add(dayString);
                    }
                }
            }
            else if (ExtendedDateType == "Freie Terminauswahl" || ExtendedDateType == "Einzelterminanfrage")
            {
                // Free choice and single requests are already semicolon lists. Empty pieces, for
                // example after a trailing ";", are skipped in the loop below.
                TerminList = ExtendedDates.Split(';').ToList();
            }

            if (TerminList != null)
            {
                // Every non-empty date string in the list becomes one appointment on the project.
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

                        String StandardStartZeit = null;

                        // DateTime.MinValue means no start time is configured, and 09:00 is used
                        // instead. Otherwise the short time string of the setting is used, so the
                        // date text and the time text are both parsed in the current culture.
                        if (StandardStartzeitKursTerminierung == DateTime.MinValue)
                        {
                            StandardStartZeit = "09:00";
                        }
                        else
                        {
                            StandardStartZeit = StandardStartzeitKursTerminierung.ToShortTimeString();
                        }

                        // The end time is the start plus DauerDerEinheit minutes. A 09:00 start
                        // with a unit of 90 minutes ends at 10:30.
                        ProjectsAppointment projectsAppointment = new ProjectsAppointment(uow)
                        {
                            CreationDate = DateTime.Now,
                            Creator = login_helper.GetUser,
                            BaseProject = project,
                            StartTime = DateTime.Parse(singleTermin + " " + StandardStartZeit),
                            EndTime = DateTime.Parse(singleTermin + " " + StandardStartZeit).AddMinutes(kursPool.DauerDerEinheit)
                        };

                        // Every generated appointment is linked to the timeline entry whose
                        // repGuid is the configured GuidInternalCourses value. If no entry
                        // matches, GuidKursID stays null.
                        tblKursTimelineMainEntry entry = uow.FindObject<tblKursTimelineMainEntry>(DevExpress.Data.Filtering.CriteriaOperator.Parse("repGuid=?", MITETOR.classes.publicProperties.Instance().PropertiesClass.GuidInternalCourses));

                        projectsAppointment.GuidKursID = entry;

                        projectsAppointment.DisplayedKursName = kursPool.KursBezeichung;
                        projectsAppointment.Kursname = kursPool.KursBezeichung;
                        projectsAppointment.isFull = false;
                        projectsAppointment.KursIDReftblKursPool = kursPool;
                        projectsAppointment.Kurskurz = kursPool.KursShort;
                        // Kursnummer carries a label with the requested date type, so these
                        // appointments can be told apart from ones with a real course number.
                        projectsAppointment.Kursnummer = "Kursanfrage: " + ExtendedDateType;

                        projectsAppointment.Save();

                        // The appointments are collected in a plain list that feeds the
                        // appointments grid at the end of the constructor.
                        appointmentLinks.Add(projectsAppointment);
                    }
                }
            }

            // Puts the project and everything attached above into the pending changes of uow. They
            // are written only by a later CommitChanges.
            project.Save();

            xpCollection1.Session = uow;
            xpCollection1.Load();
            XPCollection<Projects> projs = new XPCollection<Projects>(uow);
            // Unlike the prepare step, the first project flagged as MasterTemplate stays selected
            // here. SelectedMasterTemplate is set directly, so its fields and items are copied
            // unless the user clears the choice.
            var masterTemplate = projs.Where(x => x.MasterTemplate).FirstOrDefault();
            if (masterTemplate != null)
            {
                leMasterTemplate.Properties.BeginUpdate();
                leMasterTemplate.Properties.DataSource = xpCollection1;

                SelectedMasterTemplate = masterTemplate;
                leMasterTemplate.EditValue = masterTemplate.ProjectID;

                leMasterTemplate.Properties.EndUpdate();
            }

            // The grid is bound to a snapshot list, so appointments created or removed elsewhere
            // later do not show up in it.
            gridControlAppointments.DataSource = appointmentLinks;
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
        /// <summary>
        /// Shows project.AttachedWorkers, which the "add to workers" menu entry adds to directly.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvAttachedWorkers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridAttachedWorkers;
        /// <summary>
        /// Shows project.AttachedProjects, the member entries that saving and the persons page
        /// require.
        /// </summary>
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
        /// <summary>
        /// Source of the master template lookup. It is bound to uow only when the form is prepared,
        /// so its rows belong to the same session as project.
        /// </summary>
        private DevExpress.Xpo.XPCollection xpCollection1;
        private DevExpress.XtraEditors.SimpleButton btnClearMasterTempalteSelection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClearMAsterTemplate;
        /// <summary>
        /// Payment reference lookup over the central participant list. Its key is the participant's
        /// TNID.
        /// </summary>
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
        private DevExpress.XtraEditors.SimpleButton btnChangeCustomer;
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
        /// <summary>
        /// Start date that AddTemplateFromMasterTemplate adds each template item's day offset to.
        /// When it is empty, the copies fall back to tomorrow or to the master's own dates.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEditStartDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

        /// <summary>
        /// Container that Dispose releases together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Left-pads a number string with zeros to four characters: "7" gives "0007" and "42" gives
        /// "0042". Strings of four or more characters, such as "12345", come back unchanged, and so
        /// does an empty string.
        /// </summary>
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
        /// <summary>
        /// Suggests a short code: the two-digit year followed by a padded running number. The
        /// number is the count of projects created this year, plus the configured start, plus one.
        /// With 41 projects and a start of 100, that is 142, giving "0142". Any other configured
        /// mode returns an empty string.
        /// </summary>
        public string CreateShortId()
        {
            string result = string.Empty;
            if (publicProperties.Instance().PropertiesClass.BildungProjektKürzel == KursOrganizer.CProperties.ProjektKuerzel.jahrPlusLaufendeNummerProzess)
            {
                // A separate short-lived unit of work does the count and is disposed right away,
                // so uow is left alone. Projects that exist only in an uncommitted session are not
                // counted.
                UnitOfWork countWork = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
                XPQuery<Projects> projectQuery = new XPQuery<Projects>(countWork);
                int anzahl = projectQuery.Where(c => c.CreationDate.Year == DateTime.Today.Year).Count();
                countWork.Dispose();
                int start = publicProperties.Instance().PropertiesClass.ProjektKuerzelStart;
                result = DateTime.Today.ToString("yy") + FuehrendeNullen((anzahl + start + 1).ToString());

            }
            else if (publicProperties.Instance().PropertiesClass.BildungProjektKürzel == KursOrganizer.CProperties.ProjektKuerzel.jahrPlusLaufendeNummerProzessPlusSeminarkennung)
            {
                UnitOfWork countWork = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
                XPQuery<Projects> projectQuery = new XPQuery<Projects>(countWork);
                int anzahl = projectQuery.Where(c => c.CreationDate.Year == DateTime.Today.Year).Count();
                countWork.Dispose();
                int start = publicProperties.Instance().PropertiesClass.ProjektKuerzelStart;
                // The seminar suffix is added only when a booking file was loaded and its first
                // item has a seminar number. Otherwise this mode gives the same code as the plain
                // year-and-number mode.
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
        /// <summary>
        /// Creates a fresh unit of work and puts project into it, either new or reloaded, then
        /// fills the editors. It also attaches the current user as a member and binds the template
        /// lookup. Every other method relies on uow and project set up here.
        /// </summary>
        public void prepareThisFormWithProjectInfos()
        {
            uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
            lePaymentReference.Properties.DataSource = centralTempDataStore.Instance().xpTeilnehmerIntern;
            lePaymentReference.Visible = true;

            if (project == null)
            {
                // A new project records the logged-in user as creator and today as its creation
                // date. Until Save and a commit, it exists only in uow.
                project = new Projects(uow);
                project.Creator = frm_login.Instance().User;
                project.CreationDate = System.DateTime.Today;
                layoutControlGroupDynamicFields.Enabled = false;
                layoutControlGroupPersons.Enabled = false;
                layoutControlGroupProjectDynamicFields.Enabled = false;

                // A participant handed over by another part of the program is preselected as
                // payment reference. saveProjectInformation attaches it later.
                if (ProjectTransferInformations.NewProjectWithTeilnehmer)
                {
                    lePaymentReference.EditValue = ProjectTransferInformations.SelectedTeilnehmerForProjectCreation.TNID;
                }
            }
            else
            {
                // Editing reloads the project by key so that changes go through this uow. The
                // template selector and its clear button are hidden, so no template can be chosen
                // while editing.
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

                // Copies the project's existing custom data entries into the local holder.
                foreach (CustomDataExtensions element in project.getCustomFields.CustomDataFieldsList)
                    fields.CustomDataFieldsList.Add(element);

                dgvCustomFieldsInProject.DataSource = project.ProjectsDynamicFieldsMaster;
                try
                {
                    // FirstOrDefault over the TNIDs gives 0 when no participant is attached, so
                    // the lookup then gets key 0 and not null. The catch sets null only if the
                    // query itself throws.
                    int referenceID =  project.AttachedTeilnehmerForProjectReference.Select(x => x.TNID).FirstOrDefault();
                    lePaymentReference.EditValue = referenceID;
                }
                catch (Exception)
                {

                    lePaymentReference.EditValue = null;
                }
                 
                gridControlConfiguredProjectDynamicFields.DataSource = project.ProjectsDynamicFieldsMasterSingleConfig;
            }


            // Loads the current user's login record and deserializes its stored properties to find
            // the user's own address book entry.
            tbl_login login = dbLookUp.getLoginDS(login_helper.GetUser);


            tblTeilnehmer teilnehmer = null;
            using (var s = new MemoryStream(login.PropertiesFile))
            {
                // Rewinds the stream to the start before deserializing. The object read from it
                // must be a KursOrganizer.UserProperties, or the cast fails.
                s.Position = 0;

                BinaryFormatter formatter = new BinaryFormatter();
                KursOrganizer.UserProperties myProperties = (KursOrganizer.UserProperties)formatter.Deserialize(s);

                teilnehmer = uow.GetObjectByKey<tblTeilnehmer>(myProperties.UserIDAdressbuch);
            }

            // The current user becomes a member of every project opened here, unless an entry with
            // the same repGuid already exists, so reopening a project does not add the user twice.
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

            // Binds the template lookup's collection to uow so the template found later is an
            // object of the same session as project.
            xpCollection1.Session = uow;
            xpCollection1.Load();

            XPCollection<Projects> linkedProjects = new XPCollection<Projects>(uow);

            var masterTemplate = linkedProjects.Where(x => x.MasterTemplate).FirstOrDefault();

            if (masterTemplate != null)
            {
                leMasterTemplate.Properties.BeginUpdate();
                leMasterTemplate.Properties.DataSource = xpCollection1;
                // The first master template is assigned and then cleared at once. The lookup ends
                // up bound but empty, so here nothing is preselected.
                leMasterTemplate.EditValue = masterTemplate.ProjectID;
                leMasterTemplate.EditValue = null;
                leMasterTemplate.Properties.EndUpdate();
            }

        }
        /// <summary>
        /// Attaches the focused address book participant, fetched again in uow, as a project member
        /// with edit and create rights. It also gives that participant a detail entry with edit and
        /// create disabled on every item the project already has. Attaching the same participant
        /// twice is not prevented.
        /// </summary>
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

            // Items added to the project after this point get no detail entry for this member from
            // this handler.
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
        /// <summary>
        /// Adds the focused participant to the project's workers and saves the project. Here the
        /// grid row object is added as it is, without being fetched again into uow.
        /// </summary>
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
        /// <summary>
        /// Removes the focused member. First its detail entries are deleted on every item of the
        /// member's project, then the member entry itself. Both deletions stay pending in uow until
        /// a commit.
        /// </summary>
        private void entferneToolStripMenuItem_Click(object sender, EventArgs e)
        {

            AttachedMembersToProject item = (AttachedMembersToProject)gridAttacedUSers.GetFocusedRow();
            if (item == null)
                return;
            dgvAttachedUsers.BeginUpdate();

            foreach (ProjectBaseTemplate eintrag in item.LinkProjects.ProjectItems)
            {
                // The matching detail entries are copied into a list before Delete, so the
                // collection being filtered is not changed while it is enumerated.
                var k = eintrag.AttachedProjectsDetails.Where(x => x.LinkUser == item.LinkUser).ToList();
                uow.Delete(k);
            }

            uow.Delete(item);

            // Refreshes the bound grid so that the deleted member disappears from the view.
            dgvAttachedUsers.RefreshDataSource();

            dgvAttachedUsers.EndUpdate();
        }
        private void entferneToolStripMenuItemWorkers_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies one top-level master template entry and its direct children into the current
        /// project, one new object per entry of the same kind. TaskNummer and copyDictionary carry
        /// numbering and parent links from call to call, so each copied root's children end up
        /// under that root's copy. Only direct children are gathered; the query does not look at
        /// deeper levels.
        /// </summary>
        private void AddTemplateFromMasterTemplate(ProjectBaseTemplate templateIn)
        {

            //dem übergebenen Template gehören x Templates je nach Hierarchie zu, diese sammle ich erstmal
            var template = uow.GetObjectByKey<ProjectBaseTemplate>(templateIn.BaseID);

            // The root is placed first in the list, and the order of the children after it follows
            // the query result. The root has to come first because it registers its copy before
            // any child asks for it.
            var templatesToHandle = new List<ProjectBaseTemplate>();
            templatesToHandle.Add(template);
            
            //add child templates
            List<ProjectBaseTemplate> children = new DevExpress.Xpo.XPQuery<ProjectBaseTemplate>(uow)
                .Where(c => !templatesToHandle.Contains(c) && template == c.ReferenceToParent).ToList();
            templatesToHandle.AddRange(children);

            // TaskNummer goes up for every entry except a simpleMilestone, and it does so before
            // the switch, so a skipped appointment still uses a number. A task root with two issue
            // children, on an empty counter, gets 1, 2 and 3.
            foreach (var tempTemplate in templatesToHandle)
            {
                //Herausfiltern des unnötigen Meilensteins, dem die nummer fehlt!
                if (tempTemplate.Type != ProjectBaseTemplate.baseTemplateType.simpleMilestone)
                    TaskNummer++;
                
                switch (tempTemplate.Type)
                {
                    // Each case loads the same BaseID again as its concrete type. The types share
                    // the BaseID key, so the key of the base entry finds the derived object.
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
                                foreach (var persistentField in K3Daten.Data.centralTempDataStore.fieldsList.Where(x => x.ClassName == replikationsStatus.propClass.appointment && (!x.isKey || x.isGuidKey) ))
                                {
                                    if (tmpApp[persistentField.PropertyName] != null && persistentField.isPrimitive)
                                        if(persistentField.PropertyName != "BaseID")
                                            dbApp[persistentField.PropertyName] = tmpApp[persistentField.PropertyName];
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
                                // Ownership, creator and creation time are always set for the
                                // copy. GuidKursID is assigned again after the copy loop from the
                                // master's value.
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
                                // The copy takes the counter value reached for this entry.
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
                    // An issue copy takes texts, estimation and kanban status from the master. It
                    // gets no sprint, workers, documents or mails.
                    case ProjectBaseTemplate.baseTemplateType.issue:
                        {
                            // Loaded through uow, so the master's BaseProject and fields are read
                            // in the same session as the new copy.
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

                            // Parent links are redirected the same way as for appointments: to the
                            // root's copy when one is registered, otherwise to the master root
                            // itself.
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

                            
                            // Sprint and assigned workers are assigned from the master note as
                            // they are, so the copy refers to the same objects.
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
                                // tmpNote was loaded through uow, so its Session is uow as well,
                                // and these fields live in the same unit of work as the new note.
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
                            // The master's type is written to the copy as well, so the copy keeps
                            // the master's type value.
                            dbNote.Type = tmpNote.Type;

                            dbNote.Save();

                            break;
                        }
                    // A task copy takes sprint, workers, documents, texts, estimation and kanban
                    // status. Unlike notes and surveys, it gets no attached mails.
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

                            // Keeps the master task's type value on the copy.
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

                            // The completion date is carried over as well, so a master task that
                            // has one produces a copy that has the same one.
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
                    // A survey copy takes everything a note takes, plus the stored questionnaire
                    // content in both language fields. It gets a running number and a re-pointed
                    // parent.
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

                            // ClassStorage and ClassStorageEN hold the questionnaire content. They
                            // are copied field by field without any conversion.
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
        

        #region gridview element methoden
        /// <summary>
        /// Turns the focused public enum definition into a new dynamic field master that belongs to
        /// the project.
        /// </summary>
        private void gridViewCustomFields_DoubleClick(object sender, EventArgs e)
        {
            var publicEnum = (tblPublicEnums)gridViewCustomFields.GetFocusedRow();
            if (publicEnum == null) return;
            var value = new tblDynamicFieldsForProjectsMaster(uow)
            {
                Description = publicEnum.Description,
                DescriptionEN = publicEnum.DescriptionEN,
                DescriptionFR = publicEnum.DescriptionFR,
                DescriptionIT = publicEnum.DescriptionIT,
                isMutliSelectable = publicEnum.isMutliSelectable,
                isRequired = publicEnum.isRequired,
                listItems = publicEnum.listItems,
                listItemsEN = publicEnum.listItemsEN,
                listItemsFR = publicEnum.listItemsFR,
                listItemsIT = publicEnum.listItemsIT,
                // The value type is carried across by its numeric value, so both enums must keep
                // matching numbers.
                valueType = (CustomDataExtensions.datatypes)(int)publicEnum.valueType,
                ProjectsReference = project,
                ResolvedTerm = publicEnum.ResolvedTerm,
                WorkInProgressTerm = publicEnum.WorkInProgressTerm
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
            // Both casts use as and give null for other sender or info types. Only GridView group
            // rows are expected here.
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
            // The group header gets a horizontal gradient across its data area, and the expand
            // icon is drawn over the button area to match the row's expanded state.
            Brush gradientBrush = e.Cache.GetGradientBrush(rect, Color.LemonChiffon, Color.Tan,
               System.Drawing.Drawing2D.LinearGradientMode.Horizontal);

            Brush foreBrush = Brushes.Black;
            Brush shadowBrush = Brushes.White;

            e.Cache.FillRectangle(gradientBrush, rect);
            e.Cache.DrawImage(view.GetRowExpanded(e.RowHandle) ? k3Projects.Properties.Resources.navigate_down24 : k3Projects.Properties.Resources.navigate_right24, btnRect);
           
            string text = "";
            try
            {
                // The first data row of the group stands for the whole group, and its GroupIndex
                // and Reference decide which header text is built.
                tblTeilnehmer groupRow = (tblTeilnehmer)gridViewTeilnehmerListe.GetRow(view.GetDataRowHandleByGroupRowHandle(e.RowHandle));
                tblTeilnehmer Firma = null;
                // GroupIndex 0 marks participants without a company relation. They are gathered
                // under one "ohne Beziehung" header.
                if (groupRow.GroupIndex == 0) //orientiert sich hier an dem Wert des Feldes GroupIndex bekommt beim laden der Liste von intern 0 zugewiesen
                    text = "ohne Beziehung";
                else
                {
                    // Reference 0 means the row is itself the company, so its own name heads the
                    // group. Otherwise the company is looked up through GroupIndex.
                    if (groupRow.Reference == 0)
                    {
                        text = groupRow.DisplayName;
                        if (MITETOR.classes.publicProperties.Instance().PropertiesClass.AdressbuchBeziehungsgruppierungsfunktion == KursOrganizer.CProperties.gruppierungAdressbuchErweiterung.Ort)
                        {
                            // Uses the first address only. A participant with no address gets no
                            // location suffix.
                            if (groupRow.TeilnehmerAdresse.Count > 0)
                            {
                                tblAdresse ort = groupRow.TeilnehmerAdresse[0];
                                text += (" (" + ort.Ort + ")");
                            }
                        }
                        if (MITETOR.classes.publicProperties.Instance().PropertiesClass.AdressbuchBeziehungsgruppierungsfunktion == KursOrganizer.CProperties.gruppierungAdressbuchErweiterung.Zusatz)
                        {       
                            text += (" (" + groupRow.FirmenzusatzText + ")");
                            
                        }
                    }
                    else
                    {
                        // The company is found by using GroupIndex as a key in the central
                        // participant collection. If nothing is found, reading its name throws and
                        // the catch below draws the fallback text.
                        Firma = K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern.Lookup(groupRow.GroupIndex);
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
                // Any failure while building the text, such as a missing row or company, still
                // paints the group, with the fallback caption.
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
       
        /// <summary>
        /// Double-clicking a participant in the address book attaches them as a member. This path
        /// does not add detail entries on existing project items, unlike the context menu entry.
        /// </summary>
        private void dGVTeilnehmerliste_DoubleClick(object sender, EventArgs e)
        {
            var participant = (tblTeilnehmer)gridViewTeilnehmerListe.GetFocusedRow();
            if (participant == null) return;
            // Reloads the participant in this unit of work. XPO rejects references between objects
            // of different sessions, and the grid row may come from another one.
            participant = uow.GetObjectByKey<tblTeilnehmer>(participant.TNID);
            // The participant may no longer exist in the database. In that case nothing is
            // attached.
            if (participant == null) return;
            dgvAttachedUsers.BeginUpdate();
            // New members can edit and create by default. There is no check against attaching the
            // same participant twice.
            var value = new AttachedMembersToProject(uow) {LinkProjects = project, LinkUser = participant, DisableEdit = false, DisableNew = false};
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

        private void leMasterTemplate_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the lookup or choosing a key with no matching row gives null, and the form
            // is then left as it is.
            Projects template = (Projects)leMasterTemplate.Properties.GetDataSourceRowByKeyValue(leMasterTemplate.EditValue);
            if (template == null)
            {
                return;
            }
            // The project name is the template's short code, a space, and the headline held by the
            // form.
            txtProjectName.Text = template.ShortCode + " " + headline;
            // Descriptions stored as HTML are reduced to plain text, because the description box
            // shows plain text. An empty description skips the conversion and adds no extra line.
            if (!String.IsNullOrEmpty(description) && description.StartsWith("<html"))
            {
                description = K3Daten.HTMLHelper.ConvertHTMLToPlainTxt(description);
            }
            // The template description comes first, and the form's own description is appended on
            // a new line only when it is not empty.
            txtDescription.Text = template.Description + (String.IsNullOrEmpty(description) ? String.Empty : Environment.NewLine + description);
            DevExpress.Xpo.XPQuery<Projects> projectsQuery = new DevExpress.Xpo.XPQuery<Projects>(uow);
            // Counts every project whose short code contains the template's code, then adds one.
            // Example: with "ABC" and "ABC(1)" already present, i is 3 and the suggested code is
            // "ABC(3)". Because Contains matches substrings, codes such as "XABC" are counted as
            // well.
            int i = projectsQuery.Where(c => c.ShortCode.Contains(template.ShortCode)).Count() + 1;
            // A short code longer than two characters is kept as the user typed it; only an empty
            // or very short one is replaced by the numbered suggestion.
            if (txtKuerzel.Text.Length <= 2)
                txtKuerzel.Text = template.ShortCode + "(" + i.ToString() + ")";
            SelectedMasterTemplate = template;
            // The sum of WorkFlowDayCalculator over the template's items decides whether a start
            // date is needed. Example: items with 0, 2 and 3 give 5, so today's date is filled in.
            // A template whose items all sum to zero clears the date.
            int workFlowDays = SelectedMasterTemplate.ProjectItems.Sum(x => x.WorkFlowDayCalculator);
            if (workFlowDays > 0)
                dateEditStartDate.DateTime = DateTime.Today;
            else
            {
                dateEditStartDate.EditValue = null;
            }
        }

        private void gridControlProjectDynamicFieldsConfig_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a public enum in the configuration grid adds it to the project's
            // single-config dynamic fields. An empty grid focus does nothing.
            tblPublicEnums tblPublicEnums = (tblPublicEnums)gridViewProjectDynamicFieldsConfig.GetFocusedRow();
            if (tblPublicEnums == null)
            {
                return;
            }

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
                valueType = (CustomDataExtensions.datatypes)(int)tblPublicEnums.valueType,
				ProjectsReference = this.project,
                ResolvedTerm = tblPublicEnums.ResolvedTerm,
                WorkInProgressTerm = tblPublicEnums.WorkInProgressTerm
            };

            // The record is saved in uow, but nothing reaches the database until the unit of work
            // is committed.
            tblDynamicFieldsForProjectsMasterConfigSingle.Save();

            // The new field is added to the project's collection, and the grid is rebound so it
            // appears.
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
                // The editor values are written onto the project only after the check passed. A
                // failed save leaves the project's fields as they were.
                this.project.Headline = txtProjectName.Text;
                this.project.ShortCode = txtKuerzel.Text;
                this.project.Description = txtDescription.Text;
                this.project.OptionalStartDate = dateEditOptionalProjectsStart.DateTime;
                this.project.OptionalEndDate = dateEditOptionalProjectsEnd.DateTime;
                this.project.ProjectIcon = pictureEdit1.Image;

                this.project.Save();

                // A participant handed over when the project was created is attached once. The
                // flag is reset before the attempt, so it is never retried even if the add fails.
                if (k3Projects.ProjectTransferInformations.NewProjectWithTeilnehmer)
                {
                    k3Projects.ProjectTransferInformations.NewProjectWithTeilnehmer = false;
                    try
                    {
                        // The handed-over participant is passed as stored by the other part of the
                        // program, and a failure while adding it is swallowed.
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
                    // The participant comes from the lookup's own data source row for the current
                    // key.
                    tblTeilnehmer tblTeilnehmer = (tblTeilnehmer)this.lePaymentReference.Properties.GetDataSourceRowByKeyValue(this.lePaymentReference.EditValue);
                    this.project.AttachedTeilnehmerForProjectReference.Add(tblTeilnehmer);
                    this.project.Save();
                }

                // Publishes the saved project through DataHelper.SelectedProject.
                DataHelper.SelectedProject = project;

                // Template fields and items are copied only when the project holds no items other
                // than jump markers, so saving a second time does not copy them again.
                if (SelectedMasterTemplate != null)
                {
                    // nur kopieren, wenn keine Items, außer der JumpMarke im Ziel vorhanden sind
                    if (this.project.ProjectItems.Where(x => (x.Type != ProjectBaseTemplate.baseTemplateType.JumpMarker)).Count() == 0)
                    {
                        // As on the Persons page step, the fields are copied only into a project
                        // that has none, so they do not appear twice.
                        if (this.project.ProjectsDynamicFieldsMaster.Count == 0)
                            foreach (var field in SelectedMasterTemplate.ProjectsDynamicFieldsMaster)
                            {
                                // Each template field becomes a new master field of this project,
                                // with the same texts, list items, value type and workflow terms.
                                // The value type is copied directly because both sides use the
                                // same enum.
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
                            // Each top-level item goes through the copy routine, which also brings
                            // its direct children and shares TaskNummer and copyDictionary across
                            // all calls.
                            AddTemplateFromMasterTemplate(item);
                        }
                    }
                    // Rebinds the field grid so fields copied during the save are shown.
                    dgvCustomFieldsInProject.DataSource = project.ProjectsDynamicFieldsMaster;
                }
            }
        }

        private void btnChangeCustomer_Click(object sender, EventArgs e)
        {
            // Guid.Parse throws if the configured string is not a valid GUID, before any other
            // step runs.
            Guid.Parse(publicProperties.Instance().PropertiesClass.GuidInternalCourses);
            // currentCustomer and currentPerson stay null and empty when the project has no
            // attached participant yet.
            tblTeilnehmer currentCustomer = null;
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
                // The first attached participant is read as the current one before the new choice
                // is compared with it.
                currentCustomer = project.AttachedTeilnehmerForProjectReference[0];
                currentPerson = currentCustomer.DisplayNameFullTitelsReverse;
                if (currentCustomer.TNID == tblTeilnehmer.TNID)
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
                        project.AttachedTeilnehmerForProjectReference.Remove(currentCustomer);
                    }
                    catch
                    {
                    }
                    // The old participant is removed before the new one is added, and any failure
                    // of the removal is ignored, so the new participant is added either way.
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
                        project.AttachedTeilnehmerForProjectReference.Remove(currentCustomer);

                    }
                }
                catch
                {
                }
                project.AttachedTeilnehmerForProjectReference.Add(tblTeilnehmer);
                project.Save();
            }
        }

        /// <summary>
        /// Runs on every close path, including the save button and the final wizard step, which
        /// have already committed and set OK. In that case hasbeensaved is true and CommitChanges
        /// runs a second time.
        /// </summary>
        private void CreateAndEditProject_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Once a save has succeeded, closing the form commits the unit of work. Otherwise the
            // user must confirm, and answering No keeps the form open.
            if (hasbeensaved)
            {
                uow.CommitChanges();
                // DialogResult OK tells the caller of ShowDialog that the project was stored.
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
                    // Abort tells the caller that nothing was committed, and the pending changes
                    // in uow are not written.
                    this.DialogResult = DialogResult.Abort;
                }
            }
        }


        private void layoutControlGroup1_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The button's Tag string chooses the action. Buttons with any other tag, or none, do
            // nothing.
            switch (e.Button.Properties.Tag as string)
            {
                case "save":
                    saveProjectInformation();
                    // Only a save that passed the required-field check is committed; otherwise
                    // the dialog stays open and the later discard prompt can still discard it.
                    if (!hasbeensaved)
                        return;
                    uow.CommitChanges();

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



        private void btnZurück_Click(object sender, EventArgs e)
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
            // Each backward step disables the current page and enables the one before it, so only
            // one wizard page is enabled at a time. The order is appointments, customer, persons,
            // dynamic fields, project dynamic fields.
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
                // Going back from the dynamic fields page keeps any fields copied from the
                // template, and the Count checks in the forward handler stop them from being
                // copied again.
                layoutControlGroupDynamicFields.Enabled = false;
                layoutControlGroupPersons.Enabled = true;
                tabbedControlGroupAllSide.SelectedTabPage = layoutControlGroupPersons;
            }
            else if (tabbedControlGroupAllSide.SelectedTabPage == layoutControlGroupProjectDynamicFields)
            {
                this.layoutControlGroupDynamicFields.Enabled = true;
                this.layoutControlGroupProjectDynamicFields.Enabled = false;
                tabbedControlGroupAllSide.SelectedTabPage = layoutControlGroupDynamicFields;
                // The forward button's caption is set back from the finishing text, because the
                // last page is being left.
                btnWeiter.Text = "Weiter";
            }
        }

        /// <summary>
        /// Moves one page forward and checks the entries the current page needs. On the last page
        /// it saves instead of moving. It mirrors the backward handler, and each step enables only
        /// the next page.
        /// </summary>
        private void btnWeiter_Click(object sender, EventArgs e)
        {
            // No selected page means there is nothing to advance from.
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
                // Leaving the appointments page needs no check. The customer page is enabled next.
                layoutControlGroupAppointments.Enabled = false;
                layoutControlGroupAttachedCustomer.Enabled = true;
                tabbedControlGroupAllSide.SelectedTabPage = layoutControlGroupAttachedCustomer;
                this.layoutControlItem3.Visibility = LayoutVisibility.Always;
                this.layoutControlItem4.Visibility = LayoutVisibility.Always;
            }
            else if (tabbedControlGroupAllSide.SelectedTabPage == layoutControlGroupAttachedCustomer)
            {
                // If no participant is attached yet but a payment reference is chosen, that
                // participant is attached before the check below runs.
                if (project.AttachedTeilnehmerForProjectReference.Count == 0 && lePaymentReference.EditValue != null)
                {
                    int counter = 0;
                    // The add is tried at most twice. The first exception, when nothing got
                    // attached, leads to one retry, and any later outcome leaves the loop.
                    while (true)
                    {
                        tblTeilnehmer paymentReferenceRow = lePaymentReference.Properties.GetDataSourceRowByKeyValue(lePaymentReference.EditValue)
                            as tblTeilnehmer;

                        // When the chosen key has no matching row, the handler stops and the page
                        // does not change.
                        if (paymentReferenceRow == null)
                        {
                            return;
                        }

                        // The row is fetched again by TNID into uow before it is linked to the
                        // project.
                        tblTeilnehmer customer = uow.GetObjectByKey<tblTeilnehmer>(paymentReferenceRow.TNID);

                        try
                        {
                            project.AttachedTeilnehmerForProjectReference.Add(customer);
                        }
                        catch (Exception)
                        {
                            if (project.AttachedTeilnehmerForProjectReference.Count == 0 && counter == 0)
                            {
                                counter++;
                                continue;
                            }
                        }
                        // Reached after a successful add, or after a second failure, which then
                        // leaves the collection to the check below.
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

                    // Only when a master template is selected are its dynamic fields copied while
                    // moving to the fields page.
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
                            // The grid is rebound and refreshed inside an update block, so it
                            // repaints once with all the copied fields.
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
                // Moving to the last page enables the project-level field configuration and
                // disables the general fields page.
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
                        // Rebinds and refreshes the configured-field grid in one update, so the
                        // copied single-config fields show up together.
                        gridControlConfiguredProjectDynamicFields.BeginUpdate();
                        gridControlConfiguredProjectDynamicFields.DataSource = project.ProjectsDynamicFieldsMasterSingleConfig;
                        gridControlConfiguredProjectDynamicFields.RefreshDataSource();
                        gridControlConfiguredProjectDynamicFields.EndUpdate();
                    }
                }
                // The caption marks the next click as the one that finishes creation. The backward
                // handler sets it back.
                btnWeiter.Text = "Erstellen abschließen";
            }
            else if (tabbedControlGroupAllSide.SelectedTabPage == layoutControlGroupProjectDynamicFields)
            {
                // The last page saves, and commits and closes with OK only when the required
                // entries passed.
                saveProjectInformation();
                if (hasbeensaved)
                {
                    uow.CommitChanges();
                    this.DialogResult = DialogResult.OK;
                }
            }
        }
        #endregion

        /// <summary>
        /// Releases the designer components and then the base form. uow is not disposed here.
        /// </summary>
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
