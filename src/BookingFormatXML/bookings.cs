using System.Xml.Serialization;

namespace BookingFormatXML
{
    /// <summary>A booking request as the booking portal sends it (XML, read with XmlSerializer).</summary>
    [XmlRoot("bookings")]
    public class bookings
    {
        [XmlElement("BookingItems")]
        public bookingsBookingItems[] BookingItems { get; set; }
        public bookingsInvoiceReceiverData InvoiceReceiverData { get; set; }
    }

    public class bookingsBookingItems
    {
        /// <summary>repGuid of the requested course (tblKursPool).</summary>
        public string Guid { get; set; }
        public string SeminarNr { get; set; }
        public string Beschreibung { get; set; }
        public string Mitteilung { get; set; }
        public bookingsBookingItemsExtendedInquiryDates ExtendedInquiryDates { get; set; }
        [XmlArrayItem("Participant")]
        public bookingsBookingItemsParticipant[] Participants { get; set; }
    }

    public class bookingsBookingItemsExtendedInquiryDates
    {
        public string ExtendedWeekDays { get; set; }
        /// <summary>"Terminanfrage Zeitraum von - bis", "Freie Terminauswahl" or "Einzelterminanfrage".</summary>
        public string ExtendedDateType { get; set; }
        /// <summary>Dates separated by ";" (for a period: from;to).</summary>
        public string ExtendedDates { get; set; }
    }

    public class bookingsBookingItemsParticipant
    {
        /// <summary>repGuid of the participant.</summary>
        public string Tnid { get; set; }
    }

    public class bookingsInvoiceReceiverData
    {
        /// <summary>repGuid of the invoice receiver.</summary>
        public string Tnid { get; set; }
    }
}
