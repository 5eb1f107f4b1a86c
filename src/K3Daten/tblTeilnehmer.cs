using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace K3Daten
{
    /// <summary>An address-book entry: customer, participant, course leader or staff member.</summary>
    public class tblTeilnehmer : XPBaseObject
    {
        public tblTeilnehmer(Session session) : base(session) { }

        [Key(true)]
        public int TNID { get; set; }
        public Guid repGuid { get; set; }
        public string Nachname { get; set; }
        public string DisplayName { get; set; }
        public string DisplayNameFullTitelsReverse { get; set; }
        /// <summary>TNID of the company the entry belongs to; 0 means none.</summary>
        public int GroupIndex { get; set; }
        public int Reference { get; set; }
        public string FirmenzusatzText { get; set; }
        public bool CourseLeader { get; set; }
        public bool internerMitarbeiter { get; set; }
        public string OrganisationName { get; set; }
        public bool imWebAktiv { get; set; }

        [Association("tblTeilnehmer-Adresse")]
        public XPCollection<tblAdresse> TeilnehmerAdresse => GetCollection<tblAdresse>(nameof(TeilnehmerAdresse));

        [NonPersistent]
        public List<int> StudentIDs { get; set; }

        /// <summary>The entry's first address; null if it has none.</summary>
        public tblAdresse GetAdressOfCompany() => TeilnehmerAdresse.FirstOrDefault();
    }

    public class tblAdresse : XPBaseObject
    {
        public tblAdresse(Session session) : base(session) { }

        [Key(true)]
        public Guid ID { get; set; }
        public string Ort { get; set; }
        public string PLZ { get; set; }
        public string Landeskennzeichen { get; set; }
        public string Hausnummer { get; set; }
        public string Strasse { get; set; }
    }

    /// <summary>A login of the program; PropertiesFile holds the BinaryFormatter-serialized KursOrganizer.UserProperties.</summary>
    public class tbl_login : XPBaseObject
    {
        public tbl_login(Session session) : base(session) { }

        [Key(true)]
        public int ID { get; set; }
        public string Benutzername { get; set; }
        public string Passwort { get; set; }
        public byte[] PropertiesFile { get; set; }
    }

    /// <summary>A central note on a record, which Grund and ReferenzID (its key as text) name.</summary>
    public class tblNotizen : XPBaseObject
    {
        public enum notizGrund { ProjectsBaseTemplate }

        public tblNotizen(Session session) : base(session) { }

        [Key(true)]
        public Guid ID { get; set; }
        public notizGrund Grund { get; set; }
        public string ReferenzID { get; set; }
        public string Notiz { get; set; }
        public string Creator { get; set; }
        public DateTime Datum { get; set; }
    }
}
