// Stand-in for MailBee.Mime, written from this program's calls: a mail message read from its raw MIME
// text by MimeKit, with its subject, bodies and file attachments.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MailBee.Mime
{
    public class Attachment
    {
        readonly MimeKit.MimePart part;

        internal Attachment(MimeKit.MimePart part) { this.part = part; }

        public string Filename => part.FileName;
        public string FilenameOriginal => part.FileName;
        public string ContentType => part.ContentType.MimeType;

        /// <summary>Writes the decoded attachment into the folder, under its file name.</summary>
        public bool SaveToFolder(string folderName, bool createFolderIfNeeded)
        {
            if (createFolderIfNeeded) Directory.CreateDirectory(folderName);
            using (var file = File.Create(Path.Combine(folderName, Filename)))
                part.Content.DecodeTo(file);
            return true;
        }
    }

    public class AttachmentCollection : List<Attachment> { }

    public class MailMessage
    {
        readonly MimeKit.MimeMessage message;

        /// <summary>Reads a message from its raw MIME bytes.</summary>
        public MailMessage(byte[] rawMessage)
        {
            message = MimeKit.MimeMessage.Load(new MemoryStream(rawMessage));
            Attachments.AddRange(message.Attachments.OfType<MimeKit.MimePart>().Select(p => new Attachment(p)));
        }

        public string Subject => message.Subject ?? "";
        public string From => message.From.ToString();
        public System.DateTime Date => message.Date.LocalDateTime;
        public string BodyHtmlText => message.HtmlBody ?? "";
        public string BodyPlainText => message.TextBody ?? "";
        public AttachmentCollection Attachments { get; } = new AttachmentCollection();
    }
}
