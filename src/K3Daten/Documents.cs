/*
 * Declares XPO-persisted classes for project time entries, hourly rates, sprints, stored layouts,
 * stored documents and e-mails; each key marked Key(true) is generated by XPO when the object is
 * saved. centralGeneratedDocuments turns its doc bytes back into a file by gunzipping them and
 * then deserializing the MemoryStream, the reverse of
 * HelperClassStreamHelper.convertToCompressedByte, and GetFilePath writes that stream to the temp
 * folder. tblEMails parses its stored raw message once per object and reads subject, sender and
 * date from the parsed result.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using DevExpress.Xpo;

namespace K3Daten
{
    public class ProjectsTimeSpendings : XPBaseObject
    {
        public ProjectsTimeSpendings(Session session) : base(session) { }

        [Key(true)]
        public Guid ID { get; set; }
        public string Note { get; set; }
        public string NoteEN { get; set; }
        /// <summary>Minutes.</summary>
        public decimal SpentTime { get; set; }
        [Association("ProjectBaseTemplate-TimeSpendings")]
        public ProjectBaseTemplate TimeToProjectsBaseTemplates { get; set; }
        public string WorkType { get; set; }
        public string Creator { get; set; }
        public DateTime StartWork { get; set; }
        public decimal SalaryAmountPerHour { get; set; }
    }

    /// <summary>Hourly rate of a work type; SpecificCustomer 0 means for every customer.</summary>
    public class ProjectsSalaryItems : XPBaseObject
    {
        public ProjectsSalaryItems(Session session) : base(session) { }

        [Key(true)]
        public Guid ID { get; set; }
        public string WorkTypeItem { get; set; }
        public decimal SalaryPerHour { get; set; }
        public int SpecificCustomer { get; set; }
    }

    public class ProjectsSprints : XPBaseObject
    {
        public ProjectsSprints(Session session) : base(session) { }

        [Key(true)]
        public Guid ID { get; set; }
        public string SprintName { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }

    /// <summary>Stored grid and tree layouts ("Ansichten").</summary>
    public class centralStorageEngine : XPBaseObject
    {
        /// <summary>
        /// Binds to XpoDefault.Session when no session is passed.
        /// </summary>
        public centralStorageEngine() : base(XpoDefault.Session) { }
        public centralStorageEngine(Session session) : base(session) { }

        [Key(true)]
        public Guid ID { get; set; }
        public string topic { get; set; }
        public string DocName { get; set; }
        public string docExt { get; set; }
        public byte[] doc { get; set; }
    }

    /// <summary>A stored document; doc holds the compressed, BinaryFormatter-serialized MemoryStream of the file.</summary>
    public class centralGeneratedDocuments : XPBaseObject
    {
        public enum documentType { Unbestimmt, Sonstiges }

        public centralGeneratedDocuments(Session session) : base(session) { }

        [Key(true)]
        public int centralStorageID { get; set; }
        public string topic { get; set; }
        public string DocName { get; set; }
        public string docExt { get; set; }
        public byte[] doc { get; set; }
        public DateTime docDate { get; set; }
        public documentType DocumentType { get; set; }
        public string Creator { get; set; }
        public tblTeilnehmer RefTotblTeilnehmerGD { get; set; }
        public bool isEditable { get; set; }

        public MemoryStream GetMemoryStream()
        {
            // Decompression has to come first because doc holds the gzip of the serialized stream.
            // A null doc makes the MemoryStream constructor throw.
            using (var compressed = new MemoryStream(doc))
                return (MemoryStream)new BinaryFormatter().Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(compressed)));
        }

        /// <summary>Writes the document to a temporary file named after it and returns that path.</summary>
        public string GetFilePath()
        {
            // Prefixing the key keeps two documents with the same DocName apart: key 42 and
            // 'Vertrag.pdf' give '42_Vertrag.pdf' in the temp folder. docExt is not appended, and
            // an existing file of that name is overwritten.
            var path = Path.Combine(Path.GetTempPath(), centralStorageID + "_" + DocName);
            using (var ms = GetMemoryStream())
                HelperClassStreamHelper.ConvertMemoryStreamToFileStream(ms, path);
            return path;
        }
    }

    public class tblEMails : XPBaseObject
    {
        public tblEMails(Session session) : base(session) { }

        [Key(true)]
        public int internID { get; set; }
        /// <summary>The message as received (raw MIME).</summary>
        public byte[] RawMessage { get; set; }

        MailBee.Mime.MailMessage message;
        /// <summary>
        /// Parsed on first access and cached, so a later change to RawMessage on the same object
        /// does not show up in Subject, Sender or Date.
        /// </summary>
        public MailBee.Mime.MailMessage mailMessage => message ?? (message = new MailBee.Mime.MailMessage(RawMessage));
        public string Subject => mailMessage.Subject;
        public string Sender => mailMessage.From;
        public DateTime Date => mailMessage.Date;
    }
}
