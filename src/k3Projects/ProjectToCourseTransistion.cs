/*
 * Turns a project's still unresolved appointments into one course. The constructor builds a course
 * main entry with one timeline per appointment in a single unit of work, and books the people who
 * requested those appointments as course leaders awaiting confirmation. The user then applies a
 * course type and a location, which also derive the course number through kursShortID, and ticks
 * course leaders per timeline in the right grid, where repTeamleiterCheck_CheckedChanged adds or
 * removes leader bookings. setdtTeilnehmerDetailsChecked mirrors the focused timeline's leaders
 * into that grid. btnCreateCourse_Click checks every timeline, marks the appointments resolved,
 * closes the project and is the only place that commits the dialog's unit of work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using K3Daten;
using MITETOR.classes;
using DevExpress.Xpo;
using KursOrganizer.Enums;
using DevExpress.XtraEditors;
using KursOrganizer;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data.Filtering;

namespace k3Projects
{
    public partial class ProjectToCourseTransistion : XtraForm
    {
        #region Property
        /// <summary>
        /// Sprachabhängige Strings
        /// </summary>
        static string TLS_KeineDoppelbelegung = "Es liegt eine Doppelbelegung vor. Bitte wählen Sie einen anderen Kursleiter.";

        static string TLS_KursleiterstehtnichtzurVerfuegung = "Dieser Kursleiter steht durch die Inaktivierung nicht zur Verfügung";

        static string TLS_ErstTerminwaehlen = "Bitte wählen Sie erst einen Termin aus";
        /// <summary>
        /// Shown before the list of colliding timelines; TLS_Dennochbuchen is appended when the
        /// user may still confirm the booking.
        /// </summary>
        static string TLS_DoppelbelegungandererKursleiter = "Es liegt eine Doppelbelegung vor. Bitte wählen Sie einen anderen Kursleiter. Hier die Doppelbelegungen: ";
        static string TLS_Dennochbuchen = " Möchten Sie dennoch buchen";
        /// <summary>
        /// {0} receives the short date of the timeline whose course leader limit is already
        /// reached.
        /// </summary>
        static string TLS_NeuerKursleiternichtmoeglich = "Am: {0} ist es nicht möglich den Kursleiter hinzuzufügen, da dies gegen die Regeln der max. Kursleiterzuordnung verstößt.";
        static string TLS_Kursleiterinaktiv = "Dieser Kursleiter steht durch die Inaktivierung nicht zur Verfügung";
        static string TLS_NOTALL_DATA_WARNING = "Bitte hinterlegen Sie: Kursart, Raum und Kursleiter";

        #endregion
        /// <summary>
        /// Holds every object the dialog creates or edits; it exists only when the constructor got
        /// a non-empty appointment list, and only btnCreateCourse_Click commits it.
        /// </summary>
        DevExpress.Xpo.UnitOfWork uow;
        /// <summary>
        /// Static, so the list is shared by every instance of this form and replaced each time a
        /// constructor gets past the appointment checks.
        /// </summary>
        static BindingList<courseLeader> dtKursleiter = new BindingList<courseLeader>();
        /// <summary>
        /// Feeds the course leader grid and holds the same courseLeader objects as dtKursleiter, so
        /// their Selected and Angefragt flags are what the grid shows.
        /// </summary>
        static BindingList<courseLeader> dtKursleiterDetails = null;
        /// <summary>
        /// Appointments reloaded into uow that were not yet resolved; element 0 supplies the
        /// initial course name and number and the project that gets closed.
        /// </summary>
        List<ProjectsAppointment> ListOfAppointments;

        /// <summary>
        /// The course being built; each timeline in its KursTimeLine gets the room, course type and
        /// course number copied from it.
        /// </summary>
        tblKursTimelineMainEntry mainEntry = null;
        /// <summary>
        /// First participant attached to the selected project; set by the constructor and by
        /// FirmenStandortSuchen, and read by neuenStandortAnlegen.
        /// </summary>
        tblTeilnehmer firma = null;
        /// <summary>
        /// The company's own location details; the location picker returns to this list when 'all
        /// locations' is unticked.
        /// </summary>
        DevExpress.Xpo.XPCollection<tblKursortDetails> tblKursortDetailsListe = null;
        List<OccupiedCourseleaders> occupiedCoursLeadersForSpecialDay = new List<OccupiedCourseleaders>();
        /// <summary>
        /// Maps a leader booking's refTNID text to the leader's display name for the focused
        /// timeline; the untick path uses it to find a booking when none turns up in the timeline's
        /// own list.
        /// </summary>
        Dictionary<string, string> dictSelectedKursleiter = new Dictionary<string, string>();
        /// <summary>
        /// Stays false on every early return from the constructor, so the Shown handler cancels the
        /// dialog.
        /// </summary>
        bool ConstructorProperlyFinished = false;
        #region CTOR

        public ProjectToCourseTransistion()
        {
            // Without appointments no unit of work or course is built, so
            // ConstructorProperlyFinished stays false and the dialog cancels itself when shown.
            InitializeComponent();
            this.LocalizeNow();
        }
        public ProjectToCourseTransistion(List<ProjectsAppointment> pa_list)
        {
            InitializeComponent();
            this.LocalizeNow();
            if (pa_list == null||pa_list.Count==0) 
            {
                return;
            }

            // Every query and every new object below goes through this one unit of work, so
            // nothing reaches the database before btnCreateCourse_Click commits.
            uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
            ListOfAppointments = new List<ProjectsAppointment>();
            foreach (var item in pa_list)
            {
                // Each appointment is fetched again by key in this unit of work, so changing
                // IsResolved later is saved with the course. Resolved ones are skipped, so
                // converting the same request twice finds nothing.
                ProjectsAppointment pa = uow.GetObjectByKey<ProjectsAppointment>(item.BaseID);
                if (!pa.IsResolved)
                {
                    ListOfAppointments.Add(pa);
                }

            }
            // All appointments were already resolved: the user is told and the constructor stops,
            // leaving ConstructorProperlyFinished false.
            if (ListOfAppointments == null || ListOfAppointments.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Diese Anfrage wurde bereits in einen Kurs gewandelt.");
                return;
            }
            // The leader grid binds to dtKursleiterDetails, which is built from this freshly
            // loaded list.
            dtKursleiter = procHelper.dtMapqryKursleiter(uow);
            dtKursleiterDetails = new BindingList<courseLeader>(dtKursleiter);
            this.xpCollectionKurspool.Session = uow;
            this.xpCollectionKurspool.Load();
            XPQuery<tblMitgliedschaft> xpqMitgliedschaften = new XPQuery<tblMitgliedschaft>(uow);

            // The first membership that counts as included in every course or is defined by the
            // course becomes the billing rate of the automatic bookings below; if there is none,
            // FirstOrDefault leaves the rate null.
            tblMitgliedschaft einzelpreisfreieMitgliedschaft = (from c in xpqMitgliedschaften where c.tarifDefinition == KursOrganizer.MembershipDefinitionType.IncludedInEveryCourse || c.AsDefinedByCourse == true select c).FirstOrDefault();


            // Initial values: status and approval open, name from the first appointment, and a
            // provisional number made of its short code plus '1', so a short code 'ABC' gives
            // 'ABC1'.
            mainEntry = new tblKursTimelineMainEntry(uow);
            mainEntry.GuidKursID = Guid.Empty;
            mainEntry.AppType = Convert.ToInt32(DevExpress.XtraScheduler.AppointmentType.Normal);
            mainEntry.DisplayedKursName = ListOfAppointments[0].DisplayedKursName;
            mainEntry.Kursnummer = ListOfAppointments[0].Kurskurz + "1";
            mainEntry.Status = buchungsStatus.offen;
            mainEntry.repGuid = HelperClassStreamHelper.getGuid();
            // Reading element 0 throws when the project has no attached participant; the empty
            // catch then leaves the course without a customer.
            try
            {
                firma = DataHelper.SelectedProject.AttachedTeilnehmerForProjectReference[0];
                mainEntry.AttachedCustomer = uow.GetObjectByKey<tblTeilnehmer>(firma.TNID);
            }
            catch (Exception) { }


            mainEntry.Genehmigung = SuperiorApproval.offen;



            // When the project came from a booking file, the first booking item's course type is
            // preselected when that item's Guid matches a course-pool entry.
            if (!string.IsNullOrWhiteSpace(DataHelper.SelectedProject.originalXMLstring))
            {
                MITETOR.BookingFormatHelpers.loadFile(DataHelper.SelectedProject.originalXMLstring, true);
                var bf = MITETOR.BookingFormatHelpers.LoadedBookingFile;
                var kp = uow.FindObject<tblKursPool>(new BinaryOperator("repGuid", bf.BookingItems[0].Guid));
                // A course type that is not in the course pool is not preselected.
                if (kp != null)
                {
                    this.leCourseType.EditValue = kp.IDKursPool;

                    // The course type is applied exactly as in btnKursPoolAttach_Click;
                    // kursShortID returns an empty number while no room is set, and
                    // btnSetLocation_Click recomputes it later.
                    mainEntry.KursIDReftblKursPool = dbLookUp.getKursPoolByID(kp.IDKursPool, uow);
                    mainEntry.Kursname = mainEntry.KursIDReftblKursPool.KursBezeichung;
                    mainEntry.DisplayedKursName = mainEntry.KursIDReftblKursPool.KursBezeichung;
                    mainEntry.Kursnummer = kursShortID(mainEntry.KursRaumID, mainEntry.KursIDReftblKursPool, mainEntry.StartTime);
                }

            }
            // The timelines created next copy their course type from mainEntry, so the
            // preselection above must come first.
            mainEntry.Save();
            foreach (var pa in ListOfAppointments)
            {
                // One timeline per appointment, copying start and end; the appointment's name also
                // serves as the note for that date, and its description as the scheduler memo.
                tblKursTimeline TimeLine = new tblKursTimeline(uow);
                TimeLine.StartTime = pa.StartTime;
                TimeLine.EndTime = pa.EndTime;
                TimeLine.AppType = Convert.ToInt32(DevExpress.XtraScheduler.AppointmentType.Normal);
                TimeLine.GuidKursID = mainEntry;
                TimeLine.KursIDReftblKursPool = mainEntry.KursIDReftblKursPool;
                TimeLine.AdditionalNotePerDate = pa.DisplayedKursName;
                TimeLine.DisplayedKursName = pa.DisplayedKursName;
                TimeLine.Kursname = pa.DisplayedKursName;
                TimeLine.SchedulerMemoPlainText = pa.Description;
                TimeLine.repGuid = HelperClassStreamHelper.getGuid();
                TimeLine.Save();

                mainEntry.KursTimeLine.Add(TimeLine);

            }

            // With exactly one company location there is nothing to choose, so it is applied at
            // once, as btnSetLocation_Click would do; with several, the user picks one.
            tblKursortDetailsListe = FirmenStandortSuchen();
            if (tblKursortDetailsListe != null && tblKursortDetailsListe.Count > 0)
            {
                leLocationsList.Properties.DataSource = tblKursortDetailsListe;
                if (tblKursortDetailsListe.Count == 1)
                {
                    this.leLocationsList.EditValue = tblKursortDetailsListe[0].IDtblStandortDetails;
                    leLocationsList.RefreshEditValue();
                    mainEntry.KursRaumID = tblKursortDetailsListe[0];
                    mainEntry.Kursnummer = kursShortID(mainEntry.KursRaumID, mainEntry.KursIDReftblKursPool, mainEntry.StartTime);
                    mainEntry.Save();
                    foreach (var item in mainEntry.KursTimeLine)
                    {
                        item.KursRaumID = mainEntry.KursRaumID;
                        item.Kursnummer = mainEntry.Kursnummer;
                        item.Save();
                    }
                }
            }

            // Gathers every course request pointing at any of the loaded appointments.
            List<tblKursRequest> KursRequests = new List<tblKursRequest>();

            foreach (var item in ListOfAppointments)
            {
                XPQuery<tblKursRequest> xpqKursRequest = new XPQuery<tblKursRequest>(uow);
                KursRequests.AddRange((from x in xpqKursRequest where x.RequestedAppointment == item select x).ToList());
            }

            // Each requester is booked on each timeline as a course leader still to be confirmed;
            // 3 timelines and 2 requests give 6 bookings. These show as 'Angefragt' in the leader
            // grid.
            foreach (var tl in mainEntry.KursTimeLine)
            {
                foreach (var item in KursRequests)
                {
                    tblNMKurseTeilnehmer TeilnehmerInDenKurs = new tblNMKurseTeilnehmer(uow);
                    TeilnehmerInDenKurs.RefIDtblTeilnehmer = item.RefIDtblTeilnehmer;
                    TeilnehmerInDenKurs.Teamleiter = true;
                    TeilnehmerInDenKurs.Teilnehmer = false;
                    TeilnehmerInDenKurs.Nachholer = false;
                    TeilnehmerInDenKurs.Unentschlossen = false;
                    TeilnehmerInDenKurs.WarteListe = false;
                    TeilnehmerInDenKurs.AppointmentToConfirm = true;
                    TeilnehmerInDenKurs.GuidIDKurs = mainEntry.GuidKursID;
                    TeilnehmerInDenKurs.RefIDtblKursTimeline = tl;
                    TeilnehmerInDenKurs.BookingDate = DateTime.Now;
                    TeilnehmerInDenKurs.VerrechnungstarifTeilnahme = einzelpreisfreieMitgliedschaft;
                    TeilnehmerInDenKurs.Save();
                }

            }

            // Binding comes last; the two calls then clear all leader ticks and, when a timeline
            // row is focused, tick its leaders.
            dGVTimelineDetails.DataSource = mainEntry.KursTimeLine;
            this.setDtTeilnehmerDetailsUnchecked();
            this.setdtTeilnehmerDetailsChecked();
            ConstructorProperlyFinished = true;

        }
        #endregion

        #region private Funktion
        /// <summary>
        /// Finds the company's location through the link record whose participant has the company's
        /// repGuid, and creates a location from the company address when there is no link. Returns
        /// null when there is no company or nothing could be created.
        /// </summary>
        DevExpress.Xpo.XPCollection<tblKursortDetails> FirmenStandortSuchen()
        {
            firma = DataHelper.SelectedProject.AttachedTeilnehmerForProjectReference.FirstOrDefault();
            if (firma == null)
            {
                return null;
            }


            tblNMStandortTeilnehmer nm = uow.FindObject<tblNMStandortTeilnehmer>(new BinaryOperator("lodadedTeilnehmer.repGuid", firma.repGuid));
            // neuenStandortAnlegen commits in its own unit of work, so the repeated query through
            // uow can see the new link.
            if (nm == null)
            {
                // ok auf Verdacht also legen wir einen Standort für diesen Billigheimer an.
                neuenStandortAnlegen();
                // und schauen ob dies nun geklappt hat.
                nm = uow.FindObject<tblNMStandortTeilnehmer>(new BinaryOperator("lodadedTeilnehmer.repGuid", firma.repGuid));
            }
            if (nm != null)
            {

                // Every room detail of that location is offered in the picker.
                return nm.RefIDtblStandort.xpStandortDetails;

            }
            // wenns nirgendwo klapppt dann tja, dann müsste der Kursorganiser mal wieder für ne halbe Stunde an den Kursleiter antanzen.
            return null;

        }

        /// <summary>
        /// Creates a location, one room named '1' and the link to the company in a separate unit of
        /// work and commits at once, so they persist even if the dialog is later cancelled. The
        /// postal code doubles as the location short code and the organisation name as its name.
        /// Without a company address nothing is created.
        /// </summary>
        void neuenStandortAnlegen()
        {
            if (firma == null)
            {
                return;
            }

            UnitOfWork uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();

            // The company is looked up again by repGuid because objects of uow cannot be used in
            // this separate unit of work.
            tblTeilnehmer lfirma = uow.FindObject<tblTeilnehmer>(new BinaryOperator("repGuid", firma.repGuid));
            tblAdresse firmenAdresse = lfirma.GetAdressOfCompany();
            if (firmenAdresse == null) { uow.Dispose(); return; }

            tblKursstandorte standort = new tblKursstandorte(uow);
            standort.Aktiv = true;
            standort.FaxZentrale = string.Empty;
            standort.ImWebAktiv = true;
            standort.Landeskennzeichen = firmenAdresse.Landeskennzeichen;
            standort.PLZ = firmenAdresse.PLZ;
            standort.Standort = firmenAdresse.Ort;
            standort.Standortkuerzel = firmenAdresse.PLZ;
            standort.Standortname = lfirma.OrganisationName;

            standort.STHausnummer = firmenAdresse.Hausnummer;
            standort.Strasse = firmenAdresse.Strasse;
            standort.Save();

            tblKursortDetails ortdetails = new tblKursortDetails(uow);
            ortdetails.Raum = "1";
            ortdetails.refTotblKurstandorte = standort;
            ortdetails.tblKursstandorte = standort;
            ortdetails.Aktiv = true;
            // With replication on, each new record gets a repGuid and an entry queued for the next
            // replication cycle; the link record below is handled the same way.
            if (globaleWerte.Instance().nutzeReplikation)
            {
                ortdetails.repGuid = HelperClassStreamHelper.getGuid();
                HelperClassStreamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKursortDetails, replikationsStatus.repStatus.naechsterReplikationsZyklus, ortdetails.repGuid);
            }
            ortdetails.Save();
            standort.xpStandortDetails.Add(ortdetails);
            standort.Save();

            tblNMStandortTeilnehmer NMOrigPartner = new tblNMStandortTeilnehmer(uow);
            NMOrigPartner.RefIDtblStandort = standort;
            NMOrigPartner.RefIDtblTeilnehmer = lfirma.TNID;
            if (globaleWerte.Instance().nutzeReplikation)
            {
                NMOrigPartner.repGuid = HelperClassStreamHelper.getGuid();
                HelperClassStreamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMStandortTeilnehmer, replikationsStatus.repStatus.naechsterReplikationsZyklus, NMOrigPartner.repGuid);
            }
            NMOrigPartner.Save();

            uow.CommitChanges();
            uow.Dispose();
        }

        #endregion


        #region Buttons, Eventhandler

        /// <summary>
        /// Books the leaders still ticked, copies course type and number to every timeline, checks
        /// each timeline for type, room and at least one leader, and only then resolves the
        /// appointments and commits. If a check fails nothing is committed, but the changes stay
        /// staged in uow for the next try.
        /// </summary>
        private void btnCreateCourse_Click(object sender, EventArgs e)
        {
            XPQuery<tblMitgliedschaft> xpqMitgliedschaften = new XPQuery<tblMitgliedschaft>(uow);
            tblMitgliedschaft einzelpreisfreieMitgliedschaft = (from c in xpqMitgliedschaften where c.tarifDefinition == KursOrganizer.MembershipDefinitionType.IncludedInEveryCourse || c.AsDefinedByCourse == true select c).FirstOrDefault();
            List<tblKursRequest> KursRequests = new List<tblKursRequest>();
            //set checked item to kursleiter
            List<courseLeader> itemsToCheck = dtKursleiterDetails.Where(x => x.Selected == true).ToList();
            // In transaction, so the bookings made in this dialog and not yet committed are seen.
            XPQuery<tblNMKurseTeilnehmer> xpq = new XPQuery<tblNMKurseTeilnehmer>(this.uow, true);
            // A leader already linked to this course by any booking is skipped, so leaders booked
            // through the grid or from the requests are not booked twice; the others are booked on
            // every timeline without the confirmation flag.
            foreach (var item in itemsToCheck)
            {
                //teilnehmer wurde zuvor bereits als teamleiter importiert
                tblNMKurseTeilnehmer x = (from c in xpq where c.RefIDtblTeilnehmer.TNID == item.TNID && c.GuidIDKurs == mainEntry.GuidKursID select c).FirstOrDefault();
                if (x != null)
                {
                    continue;
                }
                foreach (var tl in mainEntry.KursTimeLine)
                {
                    tblNMKurseTeilnehmer TeilnehmerInDenKurs = new tblNMKurseTeilnehmer(uow);
                    tblTeilnehmer datensatz = uow.GetObjectByKey<tblTeilnehmer>(item.TNID);
                    TeilnehmerInDenKurs.RefIDtblTeilnehmer = datensatz;
                    TeilnehmerInDenKurs.Teamleiter = true;
                    TeilnehmerInDenKurs.Teilnehmer = false;
                    TeilnehmerInDenKurs.Nachholer = false;
                    TeilnehmerInDenKurs.Unentschlossen = false;
                    TeilnehmerInDenKurs.WarteListe = false;
                    TeilnehmerInDenKurs.AppointmentToConfirm = false;
                    TeilnehmerInDenKurs.GuidIDKurs = mainEntry.GuidKursID;
                    TeilnehmerInDenKurs.RefIDtblKursTimeline = tl;
                    TeilnehmerInDenKurs.BookingDate = DateTime.Now;
                    TeilnehmerInDenKurs.VerrechnungstarifTeilnahme = einzelpreisfreieMitgliedschaft;
                    TeilnehmerInDenKurs.Save();
                }
            }

            // Copying here keeps the timelines in line with mainEntry even if type or number
            // changed after they were last set.
            foreach (var tl in mainEntry.KursTimeLine)
            {
                tl.KursIDReftblKursPool = mainEntry.KursIDReftblKursPool;
                tl.Kursnummer = mainEntry.Kursnummer;
                tl.Save();
            }

            // Each missing item shows its own message for each timeline, so two timelines without
            // a room give two messages before the method returns.
            bool allesVorhanden = true;
            foreach (var item in mainEntry.KursTimeLine)
            {
                if (item.KursIDReftblKursPool == null)
                {
                    allesVorhanden = false;
                    XtraMessageBox.Show(this, "Bitte die Kursart auswählen und den 'Kursart eintragen' Button klicken");
                }
                if (item.KursRaumID == null)
                {
                    allesVorhanden = false;
                    XtraMessageBox.Show(this, "Bitte einen Kursraum wählen unter 'Location wählen' und dann den 'Location eintragen' Button klicken");
                }
                // Counts bookings flagged Teamleiter on that timeline, so requesters booked by the
                // constructor already satisfy this check.
                if (item.TeilnehmerDesKurses.Where(x => x.Teamleiter == true).Count() == 0)
                {
                    allesVorhanden = false;
                    XtraMessageBox.Show(this, "Bitte mindestens einen Kursleiter wählen");
                }

            }
            if (allesVorhanden == false)
            {
                return;
            }

            // Each appointment is marked resolved with 'gebucht' added to its description, and the
            // project of the first one is closed; all of it is committed together with the course.
            if (this.ListOfAppointments != null && this.ListOfAppointments.Count > 0)
            {
                foreach (var pa in ListOfAppointments)
                {
                    pa.IsResolved = true;
                    pa.Description = pa.Description + System.Environment.NewLine + "gebucht";
                    pa.Save();

                }
                this.ListOfAppointments[0].BaseProject.ClosedProject = true;
            }
            this.mainEntry.Save();
            uow.CommitChanges();
            // Closes the dialog when it is shown modally and tells the caller the course was
            // created.
            this.DialogResult = DialogResult.OK;
        }


        #endregion

        /// <summary>
        /// Applies the picked room to mainEntry and to every timeline and recomputes the course
        /// number, which depends on room and course type. A null EditValue converts to 0 before the
        /// lookup.
        /// </summary>
        private void btnSetLocation_Click(object sender, EventArgs e)
        {
            leLocationsList.RefreshEditValue();
            mainEntry.KursRaumID = dbLookUp.getKursOrtDetailsByID(Convert.ToInt32(leLocationsList.EditValue), uow);

            mainEntry.Kursnummer = kursShortID(mainEntry.KursRaumID, mainEntry.KursIDReftblKursPool, mainEntry.StartTime);

            mainEntry.Save();
            foreach (var item in mainEntry.KursTimeLine)
            {
                item.KursRaumID = mainEntry.KursRaumID;
                item.Kursnummer = mainEntry.Kursnummer;
                item.Save();
            }
        }

        #region gridTimelineDayliKurs
        /// <summary>
        /// Clearing first and then ticking the focused timeline's leaders keeps the right grid in
        /// step with the clicked row; the leaders already booked at that time are gathered afresh.
        /// </summary>
        private void gridTimelineDetails_Click(object sender, EventArgs e)
        {
            this.setDtTeilnehmerDetailsUnchecked();
            this.dGVGruppenleiterDetails.Enabled = true;
            tblKursTimeline x = (tblKursTimeline)this.gridTimelineDetails.GetRow(this.gridTimelineDetails.FocusedRowHandle);
            // Without a focused row the list of busy leaders is emptied and every tick stays
            // cleared.
            if (x == null) { occupiedCoursLeadersForSpecialDay.Clear(); return; }
            this.setdtTeilnehmerDetailsChecked();
            occupiedCoursLeadersForSpecialDay.Clear();
            occupiedCoursLeadersForSpecialDay.AddRange(HelperClassStreamHelper.getAllBookedCourseleadersForSpecificTimeLine(x));
        }

        /// <summary>
        /// Resets every tick and rebinds the list between BeginUpdate and EndUpdate, so the grid
        /// repaints once.
        /// </summary>
        private void setDtTeilnehmerDetailsUnchecked()
        {
            foreach (var x in dtKursleiterDetails)
            {
                x.Selected = false;
            }
            this.gridGruppenleiterDetails.BeginUpdate();
            this.dGVGruppenleiterDetails.DataSource = dtKursleiterDetails;
            this.gridGruppenleiterDetails.EndUpdate();
        }
        /// <summary>
        /// Ticks the leaders booked on the focused timeline and flags those still to confirm as
        /// Angefragt; with no focused row it does nothing.
        /// </summary>
        private void setdtTeilnehmerDetailsChecked()
        {
            tblKursTimeline x = (tblKursTimeline)this.gridTimelineDetails.GetRow(this.gridTimelineDetails.FocusedRowHandle);
            if (x == null) { return; }
            this.dictSelectedKursleiter.Clear();
            var selectedTeamleiter = x.TeilnehmerDesKurses.Where(c => c.Teamleiter == true);
            if (selectedTeamleiter.Count() == 0)
            {
                this.setDtTeilnehmerDetailsUnchecked();
            }
            else
            {
                // Each booked leader unticks the not yet handled rows before its match and ticks
                // the match. With bookings for A and C and the list A, B, C: A ticks A; C skips A,
                // unticks B and ticks C, leaving A and C ticked.
                bool teilnehmerFound = false;
                //gehe AlleTN unter ID durch
                List<int> TNIDBereitsGeandert = new List<int>();
                foreach (var item in selectedTeamleiter)
                {
                    teilnehmerFound = false;
                    foreach (var kl in dtKursleiterDetails)
                    {
                        if (teilnehmerFound == false)
                        {
                            if (TNIDBereitsGeandert.Contains(kl.TNID) == false)
                            {
                                if (kl.TNID == item.RefIDtblTeilnehmer.TNID)
                                {
                                    kl.Selected = true;
                                    TNIDBereitsGeandert.Add(kl.TNID);
                                    teilnehmerFound = true;
                                    this.dictSelectedKursleiter.Add(item.refTNID.ToString(), item.RefIDtblTeilnehmer.DisplayName);
                                }
                                else
                                {
                                    kl.Selected = false;
                                }
                            }
                        }
                        // Apart from the tick logic, a leader whose booking awaits confirmation
                        // gets Angefragt set.
                        if (item.AppointmentToConfirm == true)
                        {
                            if (item.RefIDtblTeilnehmer.TNID == kl.TNID)
                            {
                                kl.Angefragt = true;
                            }
                        }
                    }
                }
            }
            // The user's filter is saved, cleared while the list is rebound and then applied
            // again.
            string activeFilter = this.gridGruppenleiterDetails.ActiveFilterString;
            this.gridGruppenleiterDetails.ActiveFilterString = string.Empty;
            this.gridGruppenleiterDetails.BeginUpdate();
            this.dGVGruppenleiterDetails.BeginUpdate();
            this.dGVGruppenleiterDetails.DataSource = null;
            this.dGVGruppenleiterDetails.DataSource = dtKursleiterDetails;
            this.dGVGruppenleiterDetails.RefreshDataSource();
            this.dGVGruppenleiterDetails.EndUpdate();
            this.gridGruppenleiterDetails.EndUpdate();
            this.gridGruppenleiterDetails.ActiveFilterString = activeFilter;
        }
        /////////////angeklickter teamler
        private void repTeamleiterCheck_CheckedChanged(object sender, EventArgs e)
        {

            // With several timeline rows selected, the tick applies to all of them; otherwise it
            // applies to the focused row, which must exist.
            int[] selectedrows = this.gridTimelineDetails.GetSelectedRows();
            List<tblKursTimeline> timelines = new List<tblKursTimeline>();
            if (selectedrows.Length > 1)
            {
                for (int i = 0; i < selectedrows.Length; i++)
                {
                    tblKursTimeline rowToAdd =
                        (tblKursTimeline)this.gridTimelineDetails.GetRow(selectedrows[i]);
                    timelines.Add(rowToAdd);
                }
            }
            else
            {
                tblKursTimeline rowToAdd =
                (tblKursTimeline)this.gridTimelineDetails.GetRow(this.gridTimelineDetails.FocusedRowHandle);
                if (rowToAdd == null)
                {
                    XtraMessageBox.Show(this, TLS_ErstTerminwaehlen);
                    return;
                }
                timelines.Add(rowToAdd);

            }



            // The leader is taken from the focused row of the leader grid.
            courseLeader leader = (courseLeader)this.gridGruppenleiterDetails.GetRow(this.gridGruppenleiterDetails.FocusedRowHandle);
            if (leader == null)
            {
                return;
            }
            // With double opt-in active, leaders not active for the web cannot be booked; the tick
            // is undone by rebuilding the ticks from the bookings.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeKursleiterDoppelOptIn == true)
            {
                if (leader.ImWebAktivKursleiter == false)
                {
                    XtraMessageBox.Show(this, TLS_Kursleiterinaktiv);
                    this.setdtTeilnehmerDetailsChecked();
                    return;
                }
            }

            int focusedRowHandle = this.gridTimelineDetails.FocusedRowHandle;
            bool firstItemAssigned = false;

            

            // The leader's record is loaded in uow, so the new bookings refer to an object of the
            // same session.
            tblTeilnehmer datensatz = this.uow.GetObjectByKey<tblTeilnehmer>(leader.Datensatz.TNID);
      

            foreach (var item in timelines)
            {
                // sender is the in-place check editor; its Checked state decides between booking
                // and removing.
                DevExpress.XtraEditors.CheckEdit edit = (DevExpress.XtraEditors.CheckEdit)sender;
                

                if (edit.Checked == true)
                {
                    bool allItemsFine = true;
                    // A limit of 0 turns a cap off. With a global maximum of 2 and 2 leaders
                    // already on the timeline, the new leader is refused; the per-course-type
                    // maximum works the same way, and either cap alone can refuse.
                    if (publicProperties.Instance().PropertiesClass.MaximaleKursleiterJeKurseinheit > 0)
                    {
                        int CourseleadersInKursEntry = item.TeilnehmerDesKurses.Where(c => c.Teamleiter == true).Count();
                        if (CourseleadersInKursEntry >= publicProperties.Instance().PropertiesClass.MaximaleKursleiterJeKurseinheit)
                        {
                            allItemsFine = false;
                        }
                    }

                    // Without a course type yet, only the global maximum applies.
                    if (item.KursIDReftblKursPool?.MaxCourseLeaderPerLesson > 0)
                    {
                        int CourseleadersInKursEntry = item.TeilnehmerDesKurses.Where(c => c.Teamleiter == true).Count();
                        if (CourseleadersInKursEntry >= item.KursIDReftblKursPool.MaxCourseLeaderPerLesson)
                        {
                            allItemsFine = false;
                        }
                    }


                    if (allItemsFine == true)
                    {
                        List<DateTime> itemsStart = new List<DateTime>();
                        List<DateTime> itemsEnde = new List<DateTime>();
                        itemsStart.Add(item.StartTime);
                        itemsEnde.Add(item.EndTime);
                        // checkTeilnehmerDate returns the keys of timelines where the leader is
                        // already busy at the given times; they are listed only when collision
                        // checking is on.
                        List<int> booked = new List<int>(HelperClassStreamHelper.checkTeilnehmerDate(datensatz, itemsStart, itemsEnde));
                        //nun sind die gerade verfügbaren bereince in der Variablen
                        //jetzt noch sehen ob da andere Benutzungen mit berücksichtigt werden sollen.
                        if (booked.Count > 0 && (publicProperties.Instance().PropertiesClass.NutzeKursleiterKollisionspruefung == CProperties.boolVal.ja))
                        {
                            XPQuery<tblKursTimeline> timeline = new XPQuery<tblKursTimeline>(this.uow);

                            IQueryable<tblKursTimeline> bookedKurseinheiten = (from c in timeline where booked.Contains(c.AutoIDKursDates) select c);
                            string KurschronologieInformation = string.Empty;
                            foreach (var bookedKurs in bookedKurseinheiten)
                            {
                                KurschronologieInformation += bookedKurs.Kursnummer + " - " + bookedKurs.Kursname + "Zeiten: " + bookedKurs.StartTime.ToString("HH:mm") + " - " + bookedKurs.EndTime.ToString("HH:mm") + System.Environment.NewLine;
                            }

                            // Without overwrite mode a collision always aborts; with it, the user
                            // may confirm the double booking. Either abort unticks the editor and
                            // returns, keeping bookings already made for earlier timelines in this
                            // loop.
                            if (publicProperties.Instance().PropertiesClass.nutzeUeberschreibModusBeiKursleiterTerminierungen == false)
                            {
                                XtraMessageBox.Show(this, TLS_DoppelbelegungandererKursleiter + System.Environment.NewLine + KurschronologieInformation);
                                edit.CheckState = CheckState.Unchecked;
                                return;
                            }

                            if (XtraMessageBox.Show(
                                this,
                                TLS_DoppelbelegungandererKursleiter + System.Environment.NewLine + KurschronologieInformation + TLS_Dennochbuchen,
                                K3Daten.TranslationStrings.TLS_MessageBoxTitleQ,
                                MessageBoxButtons.YesNo) != DialogResult.Yes)
                            {
                                edit.CheckState = CheckState.Unchecked;
                                return;
                            }
                        }






                        if (!firstItemAssigned)
                        {
                            // The booking points at the timeline and at the course through the
                            // timeline's main entry.
                            tblNMKurseTeilnehmer booking = new tblNMKurseTeilnehmer(this.uow);
                            booking.GuidIDKurs = item.GuidKursID.GuidKursID;
                            booking.RefIDtblKursTimeline = item;
                            booking.RefIDtblTeilnehmer = datensatz;
                            booking.Teamleiter = true;
                            booking.Anwesend = false;
                            booking.Assistent = false;
                            booking.BookingDate = DateTime.Today;
                            booking.ClosedCase = false;
                            booking.repGuid = HelperClassStreamHelper.getGuid();
                            booking.Save();
                        }


                        this.gridTimelineDetails.FocusedRowHandle = focusedRowHandle;
                    }
                    else
                    {
                        // A reached cap unticks the editor and stops; the message names the date
                        // of the timeline that is full.
                        XtraMessageBox.Show(this, string.Format(TLS_NeuerKursleiternichtmoeglich, item.StartTime.ToShortDateString()));
                        edit.CheckState = CheckState.Unchecked;
                        return;
                    }
                }
                else
                {
                    // Unticking removes the leader's bookings on this timeline that are not yet
                    // entered in billing; with replication on, each is first queued for deletion.
                    IEnumerable<tblNMKurseTeilnehmer> alteBuchungenTlinieNeuZeiten = item.TeilnehmerDesKurses.Where(c => c.RefIDtblTeilnehmer.TNID == datensatz.TNID && c.Teamleiter == true && c.InAbrechnungEingetragen == false);


                    int alteBuchungAnzahl = alteBuchungenTlinieNeuZeiten.Count();


                    foreach (var alteBuchung in alteBuchungenTlinieNeuZeiten)
                    {


                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            HelperClassStreamHelper.setReplikationsEintraege(
                                replikationsStatus.propClass.tblNMKurseTeilnehmer,
                                replikationsStatus.repStatus.zuLoeschen, alteBuchung.repGuid);
                        }

                    }
                    // When the timeline's list holds none, the booking is found through
                    // dictSelectedKursleiter by the leader's display name, and it is deleted
                    // unless its course leader payment is already processed.
                    if (alteBuchungAnzahl == 0)
                    {
                        //jemanden bereits selectiert
                        if (this.dictSelectedKursleiter.Count > 0)
                        {

                            string bookingKey = this.dictSelectedKursleiter.FirstOrDefault(kv => kv.Value == datensatz.DisplayName).Key;
                            if (string.IsNullOrEmpty(bookingKey) == false)
                            {
                                tblNMKurseTeilnehmer loeschen = dbLookUp.getKurseTeilnehmerByRepID(bookingKey, uow);
                                if (loeschen.isProcessedCourseLeaderPayment == false)
                                {
                                    this.uow.Delete(loeschen);
                                }
                            }
                        }

                    }
                    else
                    {

                       this.uow.Delete(alteBuchungenTlinieNeuZeiten.ToList());
                    }
                }
            }
            // Only multi-row selections need rows refreshed one by one; the leader grid refresh
            // and the restored focus apply in every case.
            if (selectedrows.Length > 1)
            {
                for (int i = 0; i < selectedrows.Length; i++)
                {
                    this.gridTimelineDetails.RefreshRow(selectedrows[i]);
                }
            }
            this.gridGruppenleiterDetails.RefreshData();
            this.gridTimelineDetails.FocusedRowHandle = focusedRowHandle;
        }
        #endregion

        #region kurs anlegen
        /// <summary>
        /// Applies the picked course type to mainEntry and every timeline and recomputes the course
        /// number; kursShortID gives an empty number until a room is set as well.
        /// </summary>
        private void btnKursPoolAttach_Click(object sender, EventArgs e)
        {
            // Without a chosen course type there is nothing to apply.
            if (this.leCourseType.EditValue == null) return;
            mainEntry.KursIDReftblKursPool = dbLookUp.getKursPoolByID(Convert.ToInt32(this.leCourseType.EditValue), uow);
            mainEntry.Kursname = mainEntry.KursIDReftblKursPool.KursBezeichung;
            mainEntry.DisplayedKursName = mainEntry.KursIDReftblKursPool.KursBezeichung;
            mainEntry.Kursnummer = kursShortID(mainEntry.KursRaumID, mainEntry.KursIDReftblKursPool, mainEntry.StartTime);
            mainEntry.Save();
            foreach (var item in mainEntry.KursTimeLine)
            {
                item.KursIDReftblKursPool = dbLookUp.getKursPoolByID(Convert.ToInt32(this.leCourseType.EditValue), uow);
                item.Kursnummer = mainEntry.Kursnummer;
                item.Save();
            }
        }
        /// <summary>
        /// Builds a course number that no main entry uses yet, following the numbering scheme in
        /// the program properties. Returns an empty string without room or course type. Some
        /// schemes return their own format directly; otherwise the result is kuerzel followed by
        /// count padded with zeros.
        /// </summary>
        private string kursShortID(tblKursortDetails kd, tblKursPool kp, DateTime dt)
        {
            if (kd == null || kp == null) { return string.Empty; }
            string kuerzel = string.Empty;
            int count = 0;
            int lMode = 1;
            string generatedKursnummer = string.Empty;

            if (lMode == 0)
            {
                kuerzel = kd.refTotblKurstandorte.Standortkuerzel;
                XPView viewMaintableOnly = new XPView(DevExpress.Xpo.XpoDefault.Session, typeof(tblKursTimelineMainEntry));
                ViewPropertiesCollection mainTableOnly = new ViewPropertiesCollection(viewMaintableOnly);
                ViewProperty mainTableOnlyCount = new ViewProperty();
                mainTableOnlyCount.Property = "[GuidKursID]";
                mainTableOnlyCount.Name = "GuidKursID1";
                mainTableOnlyCount.Sorting = DevExpress.Xpo.SortDirection.None;
                viewMaintableOnly.Properties.Add(mainTableOnlyCount);

                viewMaintableOnly.Criteria = CriteriaOperator.Parse("KursRaumID = " + kd.IDtblStandortDetails.ToString() + string.Empty);
                viewMaintableOnly.Reload();
                count = viewMaintableOnly.Count + 1;
            }
            // The schemes count existing main entries through the default session, not through the
            // dialog's unit of work, so the uncommitted course being built is not among them.
            if (lMode == 1)
            {
                // Scheme ja: the course type's short code plus the count of its courses plus one,
                // padded and pushed past taken numbers by the shared loop at the end; 'YO' with 12
                // courses and default padding gives 'YO00013'.
                if (publicProperties.Instance().PropertiesClass.KursnummernVergabeBeiKurskuerzelNutzung == CProperties.kursnummernVergabeBeiKurskuerzel.ja)
                {
                    kuerzel = kp.KursShort;
                    XPView viewMaintableOnly = new XPView(DevExpress.Xpo.XpoDefault.Session, typeof(tblKursTimelineMainEntry));
                    ViewPropertiesCollection mainTableOnly = new ViewPropertiesCollection(viewMaintableOnly);
                    ViewProperty mainTableOnlyCount = new ViewProperty();
                    mainTableOnlyCount.Property = "[GuidKursID]";
                    mainTableOnlyCount.Name = "GuidKursID1";
                    mainTableOnlyCount.Sorting = DevExpress.Xpo.SortDirection.None;
                    viewMaintableOnly.Properties.Add(mainTableOnlyCount);

                    viewMaintableOnly.Criteria = CriteriaOperator.Parse("KursIDReftblKursPool = " + kp.IDKursPool.ToString() + string.Empty);
                    viewMaintableOnly.Reload();
                    count = viewMaintableOnly.Count + 1;



                }
                else if (publicProperties.Instance().PropertiesClass.KursnummernVergabeBeiKurskuerzelNutzung == CProperties.kursnummernVergabeBeiKurskuerzel.zentral)
                {
                    // Scheme zentral: prefix from the properties, the course short code and a
                    // three-digit sequence. Prefix 'K', short code 'YO' and 4 existing courses
                    // give 'K-YO-005', or 'K-YO-006' if that is taken; each candidate is checked
                    // in a fresh unit of work.
                    kuerzel = kp.KursShort;
                    XPView viewMaintableOnly = new XPView(DevExpress.Xpo.XpoDefault.Session, typeof(tblKursTimelineMainEntry));
                    ViewPropertiesCollection mainTableOnly = new ViewPropertiesCollection(viewMaintableOnly);
                    ViewProperty mainTableOnlyCount = new ViewProperty();
                    mainTableOnlyCount.Property = "[GuidKursID]";
                    mainTableOnlyCount.Name = "GuidKursID1";
                    mainTableOnlyCount.Sorting = DevExpress.Xpo.SortDirection.None;
                    viewMaintableOnly.Properties.Add(mainTableOnlyCount);

                    viewMaintableOnly.Criteria = CriteriaOperator.Parse(string.Format("KursIDReftblKursPool = {0}", kp.IDKursPool));
                    viewMaintableOnly.Reload();
                    count = viewMaintableOnly.Count;

                    //jetzt gucken ob die Kursnummer bebreits vergeben ist bzw mm
                    UnitOfWork local_uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
                    string candidate = string.Empty;
                    do
                    {
                        candidate = String.Format("{0}-{1}-{2}", publicProperties.Instance().PropertiesClass.KuerzelKursnummernVergabe, kp.KursShort, ConvNumbToStringWithLeading(count + 1, 3));
                        tblKursTimelineMainEntry mainTimeline = dbLookUp.getMaintimelineByKursNummer(candidate, local_uow);
                        if (mainTimeline == null) { break; }

                        count++;
                    } while (true);
                    local_uow.Dispose();

                    return candidate;
                }
                else if (publicProperties.Instance().PropertiesClass.KursnummernVergabeBeiKurskuerzelNutzung == CProperties.kursnummernVergabeBeiKurskuerzel.jahrZentral)
                {
                    // Only dates after 1901 use this scheme; earlier dates fall through to the
                    // shared loop with an empty short code and count 0.
                    if (dt > DateTime.Parse("01.01.1901"))
                    {
                        //das Jahr holen.
                        string strJahr = dt.Year.ToString();
                        // The year is shortened by removing '20', so 2024 gives '24'; if nothing
                        // is left, as for 2020, '20' is used.
                        strJahr = strJahr.Replace("20", string.Empty);
                        if (string.IsNullOrEmpty(strJahr))
                        {
                            strJahr = "20";
                        }
                        XPQuery<tblKursTimelineMainEntry> xpqKursnummernJahrOverall = new XPQuery<tblKursTimelineMainEntry>(DevExpress.Xpo.XpoDefault.Session);
                        // Courses of this type whose number starts with that year count as
                        // existing, so 7 of them make '24-YO-008' the first candidate.
                        int KursanzahlDesKuerzelkreises = (from c in xpqKursnummernJahrOverall where c.KursIDReftblKursPool.IDKursPool == kp.IDKursPool && c.Kursnummer.StartsWith(strJahr) == true select c).Count();

                        UnitOfWork local_uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
                        string Kursnummer = string.Empty;
                        do
                        {
                            Kursnummer = String.Format("{0}-{1}-{2}", strJahr, kp.KursShort, ConvNumbToStringWithLeading(KursanzahlDesKuerzelkreises + 1, 3));
                            tblKursTimelineMainEntry mainTimeline = dbLookUp.getMaintimelineByKursNummer(Kursnummer, local_uow);
                            if (mainTimeline == null) { break; }

                            KursanzahlDesKuerzelkreises++;
                        } while (true);
                        local_uow.Dispose();

                        return Kursnummer;
                    }
                }
                else if (publicProperties.Instance().PropertiesClass.KursnummernVergabeBeiKurskuerzelNutzung == CProperties.kursnummernVergabeBeiKurskuerzel.ort)
                {


                    string strJahr_2 = string.Empty;
                    string str_GebietszuordnungKurzzeichenKernPart = string.Empty;
                    string str_GebietszuordnungKurzzeichenEnd = string.Empty;
                    string KursnummerGebiet = string.Empty;

                    // Characters two to four of the year, so 2024 gives '024'. The region code of
                    // the location follows, or 'X' without a region, then a two-digit sequence:
                    // code 'N' with 2 courses at this location gives '1024N03'.
                    strJahr_2 = dt.Year.ToString().Substring(1, 3);
                    gebietsLocations x = kd.tblKursstandorte.getRegionInformation(kd.tblKursstandorte.GebietsInformation).Data.FirstOrDefault();
                    if (x != null)
                    {
                        KursnummerGebiet = x.Code;
                    }
                    else
                    {
                        KursnummerGebiet = "X";
                    }


                    XPQuery<tblKursTimelineMainEntry> xpqKursTimelineMainEntry = new XPQuery<tblKursTimelineMainEntry>(DevExpress.Xpo.XpoDefault.Session);
                    IQueryable<tblKursTimelineMainEntry> allKurseGebiet = (from c in xpqKursTimelineMainEntry where c.DisplayedKursName.StartsWith(str_GebietszuordnungKurzzeichenKernPart) && c.KursRaumID.tblKursstandorte.KursStandortID == kd.tblKursstandorte.KursStandortID select c);
                    int ortskennungspartnummerHoch = allKurseGebiet.Count();

                    UnitOfWork local_uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
                    string KursnummerOrt = string.Empty;
                    do
                    {
                        str_GebietszuordnungKurzzeichenEnd = ConvNumbToStringWithLeading(ortskennungspartnummerHoch + 1, 2);
                        KursnummerOrt = string.Format("1{0}{1}{2}{3}", str_GebietszuordnungKurzzeichenKernPart, strJahr_2, KursnummerGebiet, str_GebietszuordnungKurzzeichenEnd);
                        tblKursTimelineMainEntry mainTimeline = dbLookUp.getMaintimelineByKursNummer(KursnummerOrt, local_uow);
                        if (mainTimeline == null) { break; }

                        ortskennungspartnummerHoch++;
                    } while (true);
                    local_uow.Dispose();

                    return KursnummerOrt;
                }

                else if (publicProperties.Instance().PropertiesClass.KursnummernVergabeBeiKurskuerzelNutzung == CProperties.kursnummernVergabeBeiKurskuerzel.questionMark)
                {
                    string strKursnummerhoch = string.Empty;


                    // The candidate is the first element built from the short code with '_', the
                    // location short code, the two-digit year and an unpadded count of this type's
                    // courses at the same place; 'YO', 'AB', 2024 and 3 courses give 'YOAB24-3'.
                    List<string> KurszeichenEntnehmenGruppen = HelperClassStreamHelper.convertToList(kp.KursShort, "_");


                    XPQuery<tblKursTimelineMainEntry> xpqKursTimelineMainEntry = new XPQuery<tblKursTimelineMainEntry>(DevExpress.Xpo.XpoDefault.Session);
                    List<tblKursTimelineMainEntry> allKurseGebiet = (from c in xpqKursTimelineMainEntry where c.KursIDReftblKursPool.IDKursPool == kp.IDKursPool && c.KursRaumID.tblKursstandorte.Standort == kd.tblKursstandorte.Standort select c).ToList();
                    int ortskennungspartnummerHoch = allKurseGebiet.Count();

                    do
                    {
                        strKursnummerhoch = string.Format("{0}{1}{2}-{3}", KurszeichenEntnehmenGruppen[0], kd.tblKursstandorte.Standortkuerzel, dt.ToString("yy"), ortskennungspartnummerHoch);
                        tblKursTimelineMainEntry mainTimeline = dbLookUp.getMaintimelineByKursNummer(strKursnummerhoch,DevExpress.Xpo.XpoDefault.Session);
                        if (mainTimeline == null) { break; }

                        ortskennungspartnummerHoch++;
                    } while (true);

                    return strKursnummerhoch;
                }

            }
            if (lMode == 2)
            {
                return string.Empty;
            }
            // Shared by the remaining cases: starting at count, the padded number is raised until
            // no main entry uses it. Padding is 5 digits unless the properties give a positive
            // value.
            string kursnummer = kuerzel;


            UnitOfWork l_uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
            do
            {
                int FuehrendeNullen = 5;
                if (publicProperties.Instance().PropertiesClass.FuehrendeNullenBeiKursnummernVergabe > 0)
                {
                    FuehrendeNullen = publicProperties.Instance().PropertiesClass.FuehrendeNullenBeiKursnummernVergabe;
                }
                kursnummer = kuerzel + ConvNumbToStringWithLeading(count, FuehrendeNullen);
                tblKursTimelineMainEntry mainTimeline = dbLookUp.getMaintimelineByKursNummer(kursnummer, l_uow);
                if (mainTimeline == null) { break; }
                count++;
            } while (true);
            l_uow.Dispose();
            return kursnummer;
        }
        /// <summary>
        /// Pads on the left with zeros up to the given width and never cuts digits off: 7 with 3
        /// digits gives '007', while 1234 stays '1234'.
        /// </summary>
        private static string ConvNumbToStringWithLeading(int i, int digits = 5)
        {
            string retStr = string.Empty;

            int loop = i.ToString().Length;
            for (int l = loop; l < digits; l++)
            {
                retStr += "0";
            }

            retStr += i.ToString();
            return retStr;
        }
        #endregion


        /// <summary>
        /// Ticked shows every location; unticked goes back to the company's locations, and if there
        /// are none the picker keeps its current source.
        /// </summary>
        private void checkEdit_alleLocations_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_alleLocations.Checked)
            {
                this.leLocationsList.Properties.DataSource = this.xpCollectionLocations;
            }
            else
            {
                if (tblKursortDetailsListe != null && tblKursortDetailsListe.Count > 0)
                {
                    this.leLocationsList.Properties.DataSource = tblKursortDetailsListe;
                }
            }
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it, so a constructor that stopped early
        /// yields Cancel as soon as the dialog appears.
        /// </summary>
        private void ProjectToCourseTransistion_Shown(object sender, EventArgs e)
        {
            if (!ConstructorProperlyFinished)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
