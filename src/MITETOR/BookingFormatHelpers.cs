using System.IO;
using System.Xml.Serialization;
using BookingFormatXML;

namespace MITETOR
{
    /// <summary>Reads booking requests; the last one read is LoadedBookingFile.</summary>
    public static class BookingFormatHelpers
    {
        public static bookings LoadedBookingFile { get; private set; }

        public static void loadFile(string path) => loadFile(File.ReadAllText(path), true);

        /// <summary>Reads the booking from its XML text.</summary>
        public static void loadFile(string xml, bool isXmlText)
        {
            using (var reader = new StringReader(xml))
                LoadedBookingFile = (bookings)new XmlSerializer(typeof(bookings)).Deserialize(reader);
        }
    }
}
