/*
 * Declares the XPO classes of the course organiser: course types, courses with their dates,
 * bookings of people on those dates, requests, membership tariffs, locations with rooms, and links
 * from locations to address-book entries. Named associations pair each collection with the
 * reference on the other class: Kurs-Termine joins a course to its dates, Termin-Teilnehmer joins
 * a date to its bookings, and Standort-Raeume joins a location to its rooms. The plain classes at
 * the end are rows for the course-leader picker and for overlap results, and procHelper fills the
 * picker from the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Xpo;
using KursOrganizer;
using KursOrganizer.Enums;

namespace K3Daten
{
    /// <summary>A course type of the course organiser.</summary>
    public class tblKursPool : XPBaseObject
    {
        public tblKursPool(Session session) : base(session) { }

        [Key(true)]
        public int IDKursPool { get; set; }
        public string KursBezeichung { get; set; }
        public string KursShort { get; set; }
        /// <summary>Minutes of one lesson.</summary>
        public int DauerDerEinheit { get; set; }
        /// <summary>Course leaders allowed on one lesson; 0 means no limit.</summary>
        public int MaxCourseLeaderPerLesson { get; set; }
        public bool Aktiv { get; set; }
        public Guid repGuid { get; set; }
    }

    /// <summary>A course: its type, room, customer and dates (KursTimeLine).</summary>
    public class tblKursTimelineMainEntry : XPBaseObject
    {
        public tblKursTimelineMainEntry(Session session) : base(session) { }

        [Key(true)]
        public Guid GuidKursID { get; set; }
        public int AppType { get; set; }
        public string Kursname { get; set; }
        public string DisplayedKursName { get; set; }
        public string Kursnummer { get; set; }
        public buchungsStatus Status { get; set; }
        public SuperiorApproval Genehmigung { get; set; }
        public tblTeilnehmer AttachedCustomer { get; set; }
        public tblKursPool KursIDReftblKursPool { get; set; }
        public tblKursortDetails KursRaumID { get; set; }
        public Guid repGuid { get; set; }

        /// <summary>The start of the course's first date.</summary>
        public DateTime StartTime => KursTimeLine.Select(t => t.StartTime).DefaultIfEmpty().Min();

        [Association("Kurs-Termine")]
        public XPCollection<tblKursTimeline> KursTimeLine => GetCollection<tblKursTimeline>(nameof(KursTimeLine));
    }

    /// <summary>One date of a course.</summary>
    public class tblKursTimeline : XPBaseObject
    {
        public tblKursTimeline(Session session) : base(session) { }

        [Key(true)]
        public int AutoIDKursDates { get; set; }
        [Association("Kurs-Termine")]
        public tblKursTimelineMainEntry GuidKursID { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int AppType { get; set; }
        public string Kursname { get; set; }
        public string DisplayedKursName { get; set; }
        public string Kursnummer { get; set; }
        public string AdditionalNotePerDate { get; set; }
        public string SchedulerMemoPlainText { get; set; }
        public tblKursPool KursIDReftblKursPool { get; set; }
        public tblKursortDetails KursRaumID { get; set; }
        public Guid repGuid { get; set; }

        [Association("Termin-Teilnehmer")]
        public XPCollection<tblNMKurseTeilnehmer> TeilnehmerDesKurses => GetCollection<tblNMKurseTeilnehmer>(nameof(TeilnehmerDesKurses));
    }

    /// <summary>A person booked on a course date: participant, or course leader (Teamleiter).</summary>
    public class tblNMKurseTeilnehmer : XPBaseObject
    {
        public tblNMKurseTeilnehmer(Session session) : base(session) { }

        /// <summary>
        /// The key; dbLookUp.getKurseTeilnehmerByRepID finds bookings by it.
        /// </summary>
        [Key(true)]
        public Guid refTNID { get; set; }
        public Guid GuidIDKurs { get; set; }
        [Association("Termin-Teilnehmer")]
        public tblKursTimeline RefIDtblKursTimeline { get; set; }
        public tblTeilnehmer RefIDtblTeilnehmer { get; set; }
        /// <summary>
        /// Bookings with this flag are the ones getAllBookedCourseleadersForSpecificTimeLine
        /// reports as occupied course leaders.
        /// </summary>
        public bool Teamleiter { get; set; }
        public bool Teilnehmer { get; set; }
        public bool Nachholer { get; set; }
        public bool Unentschlossen { get; set; }
        public bool WarteListe { get; set; }
        public bool Anwesend { get; set; }
        public bool Assistent { get; set; }
        public bool ClosedCase { get; set; }
        /// <summary>Requested, still to be confirmed by the person.</summary>
        public bool AppointmentToConfirm { get; set; }
        public bool InAbrechnungEingetragen { get; set; }
        public bool isProcessedCourseLeaderPayment { get; set; }
        public DateTime BookingDate { get; set; }
        public tblMitgliedschaft VerrechnungstarifTeilnahme { get; set; }
        public Guid repGuid { get; set; }
    }

    /// <summary>A person's request for a project appointment.</summary>
    public class tblKursRequest : XPBaseObject
    {
        public tblKursRequest(Session session) : base(session) { }

        [Key(true)]
        public int ID { get; set; }
        public ProjectsAppointment RequestedAppointment { get; set; }
        public tblTeilnehmer RefIDtblTeilnehmer { get; set; }
    }

    /// <summary>A membership tariff.</summary>
    public class tblMitgliedschaft : XPBaseObject
    {
        public tblMitgliedschaft(Session session) : base(session) { }

        [Key(true)]
        public int ID { get; set; }
        public MembershipDefinitionType tarifDefinition { get; set; }
        public bool AsDefinedByCourse { get; set; }
    }

    /// <summary>A course location with its rooms (xpStandortDetails).</summary>
    public class tblKursstandorte : XPBaseObject
    {
        public tblKursstandorte(Session session) : base(session) { }

        [Key(true)]
        public int KursStandortID { get; set; }
        public string Standortname { get; set; }
        public string Standortkuerzel { get; set; }
        public string Standort { get; set; }
        public string Strasse { get; set; }
        public string STHausnummer { get; set; }
        public string PLZ { get; set; }
        public string Landeskennzeichen { get; set; }
        public string FaxZentrale { get; set; }
        public bool Aktiv { get; set; }
        public bool ImWebAktiv { get; set; }
        /// <summary>The location's region codes, separated by ";".</summary>
        public string GebietsInformation { get; set; }

        [Association("Standort-Raeume")]
        public XPCollection<tblKursortDetails> xpStandortDetails => GetCollection<tblKursortDetails>(nameof(xpStandortDetails));

        public RegionInformation getRegionInformation(string gebietsInformation) =>
            new RegionInformation { Data = gebietsInformation.convertToList().Select(code => new gebietsLocations { Code = code }).ToList() };
    }

    public class RegionInformation
    {
        public List<gebietsLocations> Data { get; set; }
    }

    public class gebietsLocations
    {
        public string Code { get; set; }
    }

    /// <summary>A room of a course location.</summary>
    public class tblKursortDetails : XPBaseObject
    {
        public tblKursortDetails(Session session) : base(session) { }

        [Key(true)]
        public int IDtblStandortDetails { get; set; }
        public string Raum { get; set; }
        [Association("Standort-Raeume")]
        public tblKursstandorte tblKursstandorte { get; set; }
        /// <summary>
        /// A second location reference besides the association property; DisplayName reads only the
        /// association one.
        /// </summary>
        public tblKursstandorte refTotblKurstandorte { get; set; }
        public bool Aktiv { get; set; }
        public Guid repGuid { get; set; }

        /// <summary>
        /// String concatenation treats null as empty, so without a location this gives ' - '
        /// followed by the room. With Standortname 'Nord' and Raum 'R1' it gives 'Nord - R1'.
        /// </summary>
        public string DisplayName => tblKursstandorte?.Standortname + " - " + Raum;
    }

    /// <summary>Links a location to the address-book entry (TNID) it belongs to.</summary>
    public class tblNMStandortTeilnehmer : XPBaseObject
    {
        public tblNMStandortTeilnehmer(Session session) : base(session) { }

        [Key(true)]
        public int ID { get; set; }
        public tblKursstandorte RefIDtblStandort { get; set; }
        /// <summary>
        /// Holds the person's key as a plain int rather than as a reference.
        /// </summary>
        public int RefIDtblTeilnehmer { get; set; }
        public Guid repGuid { get; set; }

        /// <summary>
        /// Looks the person up in this object's own session on every read; gives null when no
        /// person has that key.
        /// </summary>
        public tblTeilnehmer lodadedTeilnehmer => Session.GetObjectByKey<tblTeilnehmer>(RefIDtblTeilnehmer);
    }

    /// <summary>A row of the course-leader picker.</summary>
    public class courseLeader
    {
        public bool Selected { get; set; }
        public bool Angefragt { get; set; }
        /// <summary>
        /// Every computed member reads Datensatz, so it has to be set before the row is bound or
        /// read.
        /// </summary>
        public int TNID => Datensatz.TNID;
        public bool ImWebAktivKursleiter => Datensatz.imWebAktiv;
        public tblTeilnehmer Datensatz { get; set; }
        public string DisplayName => Datensatz.DisplayName;
        /// <summary>
        /// GetAdressOfCompany runs once for PLZ and again for Ort; with no address both are null.
        /// </summary>
        public string PLZ => Datensatz.GetAdressOfCompany()?.PLZ;
        public string Ort => Datensatz.GetAdressOfCompany()?.Ort;
    }

    /// <summary>A course leader's booking on another course at the same time.</summary>
    public class OccupiedCourseleaders
    {
        public tblNMKurseTeilnehmer Buchung { get; set; }
    }

    public static class procHelper
    {
        /// <summary>All course leaders as picker rows, none selected.</summary>
        public static BindingList<courseLeader> dtMapqryKursleiter(Session session) =>
            new BindingList<courseLeader>(new XPQuery<tblTeilnehmer>(session).Where(t => t.CourseLeader).OrderBy(t => t.DisplayName)
                .Select(t => new courseLeader { Datensatz = t }).ToList());
    }
}
