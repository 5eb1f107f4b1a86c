/*
 * Gathers program-wide helpers: process-wide selection state, XPO look-ups that return null when
 * nothing matches, a singleton that hands out new sessions on the default data layer, and byte and
 * stream helpers for layouts and stored documents. Documents are stored by
 * BinaryFormatter-serializing a MemoryStream and gzipping the result, and Decompress undoes the
 * second step. It also keeps an in-memory queue of replication entries, overlap checks for course
 * dates, HTML helpers that swap image nodes for placeholders and back, and shared observer lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using DevExpress.Xpo;

namespace K3Daten
{
    public class replikationsStatus
    {
        public enum propClass { appointment, tblKursortDetails, tblNMStandortTeilnehmer, tblNMKurseTeilnehmer }
        public enum repStatus { naechsterReplikationsZyklus, zuLoeschen }
    }

    /// <summary>Selection state shared by the screens.</summary>
    public static class DataHelper
    {
        public static Projects SelectedProject { get; set; }
        public static ProjectBaseTemplate SelectedBaseTemplate { get; set; }
        public static bool UseSelecteBaseTemplateAsParent { get; set; }
        public static bool UseInternalSchedulerData { get; set; }
        public static List<tblTeilnehmer> CalendarResourcesProjects { get; set; }

        /// <summary>Course leaders and staff, loaded in the given session.</summary>
        public static void ReloadCalenderResources(Session session)
        {
            // Replaces the whole list with everyone flagged CourseLeader or internerMitarbeiter.
            // The objects belong to the given session and can only be combined with objects of
            // that session.
            CalendarResourcesProjects = new XPQuery<tblTeilnehmer>(session).Where(t => t.CourseLeader || t.internerMitarbeiter).ToList();
        }
    }

    /// <summary>Look-ups that return null when nothing is found.</summary>
    public static class dbLookUp
    {
        /// <summary>
        /// Uses XpoDefault.Session; if several rows share the name, the first one returned is used.
        /// </summary>
        public static tbl_login getLoginDS(string user) =>
            new XPQuery<tbl_login>(XpoDefault.Session).FirstOrDefault(l => l.Benutzername == user);

        public static tblTeilnehmer getTeilnehmerByRepID(string repId) =>
            Guid.TryParse(repId, out var guid) ? getTeilnehmerByRepID(guid, XpoDefault.Session) : null;

        public static tblTeilnehmer getTeilnehmerByRepID(Guid repId, Session session) =>
            new XPQuery<tblTeilnehmer>(session).FirstOrDefault(t => t.repGuid == repId);

        public static tblKursPool getKursPoolByRepID(string repId, Session session) =>
            Guid.TryParse(repId, out var guid) ? new XPQuery<tblKursPool>(session).FirstOrDefault(k => k.repGuid == guid) : null;

        public static tblKursPool getKursPoolByID(int id, Session session) => session.GetObjectByKey<tblKursPool>(id);

        public static tblKursortDetails getKursOrtDetailsByID(int id, Session session) => session.GetObjectByKey<tblKursortDetails>(id);

        public static tblKursTimelineMainEntry getMaintimelineByKursNummer(string kursnummer, Session session) =>
            new XPQuery<tblKursTimelineMainEntry>(session).FirstOrDefault(k => k.Kursnummer == kursnummer);

        /// <summary>The course booking whose refTNID is given.</summary>
        public static tblNMKurseTeilnehmer getKurseTeilnehmerByRepID(string refTNID, Session session) =>
            Guid.TryParse(refTNID, out var guid) ? session.GetObjectByKey<tblNMKurseTeilnehmer>(guid) : null;

        public static centralGeneratedDocuments getCentralGeneratedDocsByID(int id) =>
            XpoDefault.Session.GetObjectByKey<centralGeneratedDocuments>(id);
    }

    public class globaleWerte
    {
        /// <summary>Sessions on the program's one data layer.</summary>
        public class DbConnect
        {
            /// <summary>
            /// Each call returns a new unit of work or session that the caller owns. XPO objects
            /// loaded in one of them cannot be mixed with those of another.
            /// </summary>
            public UnitOfWork GetNewUnitOfWork() => new UnitOfWork(XpoDefault.DataLayer);
            public Session GetNewSession() => new Session(XpoDefault.DataLayer);
        }

        static globaleWerte instance;
        public static globaleWerte Instance() => instance ?? (instance = new globaleWerte());

        public DbConnect dbConnect { get; } = new DbConnect();
        public bool nutzeReplikation { get; set; }
        public List<string> tempSavedFiles { get; } = new List<string>();
        public string LatestDirectoryForSaveFileDialog { get; set; }
    }

    public static class streamHelper
    {
        public static string AssemblyDirectory => Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
    }

    public static class HelperClassStreamHelper
    {
        /// <summary>Where the header button is drawn, in its layout control's client coordinates.</summary>
        public static System.Drawing.Rectangle GetButtonBounds(this DevExpress.XtraEditors.ButtonPanel.BaseButton button) => button.Bounds;

        /// <summary>The view's layout (its columns' order, visibility and width) as bytes.</summary>
        public static byte[] GetBuffer(this DevExpress.XtraGrid.Views.Base.ColumnView view)
        {
            using (var stream = new MemoryStream())
            {
                // ToArray copies only the written bytes, so the result holds exactly the saved
                // layout.
                view.SaveLayoutToStream(stream);
                return stream.ToArray();
            }
        }

        /// <summary>The tree's layout (its columns' order, visibility and width) as bytes.</summary>
        public static byte[] GetBuffer(this DevExpress.XtraTreeList.TreeList tree)
        {
            using (var stream = new MemoryStream())
            {
                tree.SaveLayoutToStream(stream);
                return stream.ToArray();
            }
        }

        /// <summary>Splits a stored list (entries separated by the separator or by line breaks); null gives an empty list.</summary>
        public static List<string> convertToList(this string s, string separator = ";")
        {
            if (s == null) return new List<string>();
            // '\r\n' is listed before '\n' so that a Windows line break splits only once, and Trim
            // removes the spaces around entries: 'a; b' plus a line break plus 'c' gives a, b, c.
            // An entry of only spaces survives RemoveEmptyEntries and comes out empty, so 'a; ;b'
            // gives a, an empty string, b.
            return s.Split(new[] { separator, "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToList();
        }

        public static MemoryStream CreateMemoryStream(string path) => new MemoryStream(File.ReadAllBytes(path));

        /// <summary>Serializes the stream with BinaryFormatter, then compresses it (the stored form of documents).</summary>
        public static byte[] convertToCompressedByte(MemoryStream stream)
        {
            var serialized = new MemoryStream();
            new BinaryFormatter().Serialize(serialized, stream);
            var result = new MemoryStream();
            using (var zip = new GZipStream(result, CompressionMode.Compress))
                zip.Write(serialized.ToArray(), 0, (int)serialized.Length);
            // ToArray runs after the GZipStream is disposed, because disposing writes the last
            // compressed block and footer; reading result inside the using would give incomplete
            // data. ToArray still works on the closed MemoryStream.
            return result.ToArray();
        }

        public static byte[] Decompress(MemoryStream compressed)
        {
            var result = new MemoryStream();
            // leaveOpen keeps the caller's stream open. Decompression starts at the stream's
            // current position, so a freshly wrapped array is read from its start.
            using (var zip = new GZipStream(compressed, CompressionMode.Decompress, true))
                zip.CopyTo(result);
            return result.ToArray();
        }

        public static void ConvertMemoryStreamToFileStream(MemoryStream stream, string fileName)
        {
            // ToArray writes the whole content whatever the stream's position, and
            // File.WriteAllBytes replaces any existing file.
            File.WriteAllBytes(fileName, stream.ToArray());
        }

        /// <summary>A new replication Guid.</summary>
        public static Guid getGuid() => Guid.NewGuid();

        /// <summary>Entries waiting for the next replication run, which is not part of this module.</summary>
        static readonly List<Tuple<replikationsStatus.propClass, replikationsStatus.repStatus, Guid>> replikationsEintraege =
            new List<Tuple<replikationsStatus.propClass, replikationsStatus.repStatus, Guid>>();

        /// <summary>
        /// Appends in call order; the same class, status and Guid can be queued more than once.
        /// </summary>
        public static void setReplikationsEintraege(replikationsStatus.propClass propClass, replikationsStatus.repStatus status, Guid repGuid) =>
            replikationsEintraege.Add(Tuple.Create(propClass, status, repGuid));

        /// <summary>AutoIDKursDates of the person's course dates that overlap one of the given periods.</summary>
        public static IEnumerable<int> checkTeilnehmerDate(tblTeilnehmer person, List<DateTime> starts, List<DateTime> ends) =>
            new XPQuery<tblNMKurseTeilnehmer>(person.Session).Where(b => b.RefIDtblTeilnehmer == person && b.RefIDtblKursTimeline != null).ToList()
                .Select(b => b.RefIDtblKursTimeline)
                .Where(t => starts.Where((start, i) => t.StartTime < ends[i] && start < t.EndTime).Any())
                .Select(t => t.AutoIDKursDates).Distinct().ToList();

        /// <summary>The course leaders booked on other course dates that overlap the given one.</summary>
        public static IEnumerable<OccupiedCourseleaders> getAllBookedCourseleadersForSpecificTimeLine(tblKursTimeline timeline) =>
            new XPQuery<tblNMKurseTeilnehmer>(timeline.Session).Where(b => b.Teamleiter && b.RefIDtblKursTimeline != null && b.RefIDtblKursTimeline != timeline).ToList()
                .Where(b => b.RefIDtblKursTimeline.StartTime < timeline.EndTime && timeline.StartTime < b.RefIDtblKursTimeline.EndTime)
                .Select(b => new OccupiedCourseleaders { Buchung = b }).ToList();

        public static List<centralGeneratedDocuments> getAllDocsFromReferenceParticipant(tblTeilnehmer participant) =>
            participant == null ? new List<centralGeneratedDocuments>()
                : new XPQuery<centralGeneratedDocuments>(participant.Session).Where(d => d.RefTotblTeilnehmerGD == participant).ToList();
    }

    public static class HTMLHelper
    {
        public static string ConvertHTMLToPlainTxt(string html)
        {
            // Null or empty input is returned unchanged.
            if (string.IsNullOrEmpty(html)) return html;
            // Drops style, script and head blocks with their content; \1 makes the closing tag
            // match the opening name, and Singleline lets a block span lines. Line-break tags then
            // become new lines, the remaining tags are stripped, and entities are decoded last so
            // that an encoded '&lt;' in the text is not removed as a tag. Example:
            // '<p>A&amp;B</p>C' gives 'A&B', a new line, then 'C'.
            var text = Regex.Replace(html, @"<(style|script|head)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<br\s*/?>|</p>|</div>", Environment.NewLine, RegexOptions.IgnoreCase);
            return WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]+>", "")).Trim();
        }

        /// <summary>Swaps every image node for a placeholder, so the text can be translated without them.</summary>
        public static string ReplaceAllImageNodes(string html, out Dictionary<string, string> images)
        {
            var found = new Dictionary<string, string>();
            var result = Regex.Replace(html ?? "", "<img[^>]*>", m =>
            {
                // Keys are numbered by the count so far, giving {IMG0}, {IMG1} and so on; the
                // closing brace keeps {IMG1} from matching inside {IMG10} when the nodes are put
                // back. Null html is treated as empty.
                var key = "{IMG" + found.Count + "}";
                found[key] = m.Value;
                return key;
            }, RegexOptions.IgnoreCase);
            images = found;
            return result;
        }

        public static string ReplacePlaceholdersWithImageNodes(string html, Dictionary<string, string> images)
        {
            // A placeholder has to come back exactly as written, or its image node is not
            // restored.
            foreach (var image in images)
                html = html.Replace(image.Key, image.Value);
            return html;
        }
    }

    public static class TranslationStrings
    {
        public static string TLS_MessageBoxTitleQ = "Frage";
        public static string TLS_AcrobatReaderinstallieren = "Bitte installieren Sie einen PDF-Reader, um das Dokument zu öffnen.";
    }

    public interface ISubject
    {
        void Notify();
    }

    public interface IObserver
    {
        void UpdateObserver(ISubject subject);
    }

    /// <summary>The dynamic field values of all entries, read again on every reload.</summary>
    public class DynamicFieldsWrapper
    {
        public IEnumerable<tblDynamicFieldsForProjects> DynamicFieldsList { get; private set; } = new List<tblDynamicFieldsForProjects>();
        public tblDynamicFieldsForProjects SelectedDynamicField { get; set; }

        public System.Threading.Tasks.Task ReloadAsync()
        {
            // Opens a new session on every call and loads all rows at once. The list is replaced
            // as a whole, and SelectedDynamicField keeps whatever object it held before.
            DynamicFieldsList = new XPQuery<tblDynamicFieldsForProjects>(globaleWerte.Instance().dbConnect.GetNewSession()).ToList();
            // The work has already run synchronously, so the returned task is complete.
            return System.Threading.Tasks.Task.FromResult(0);
        }
    }

    public static class ObserverPatternStore
    {
        /// <summary>
        /// Process-wide lists; an observer stays registered until it is removed.
        /// </summary>
        public static List<IObserver> ProjectsNoteObserverList { get; } = new List<IObserver>();
        public static List<IObserver> AddTimeObserverList { get; } = new List<IObserver>();
    }
}
