using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using K3Daten;

namespace MITETOR.Word
{
    /// <summary>Edits a stored text document (rich text or plain text) and stores it back on OK. A file it cannot render
    /// (a .docx) shows its name, read-only, and is never stored back.</summary>
    public class K3WordEdit : XtraForm
    {
        public enum FormCaller { frmCustomer }

        readonly RichEditControl editor = new RichEditControl { Dock = DockStyle.Fill };
        readonly SimpleButton ok = new SimpleButton { Text = "Speichern" };
        centralGeneratedDocuments document;
        bool richText;

        public K3WordEdit()
        {
            Size = new System.Drawing.Size(800, 600);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new SimpleButton { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => Store();
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(editor);
            Controls.Add(buttons);
        }

        public FormCaller formCaller { get; set; }
        public string DocName { get; set; }
        public int docIDToStore { get; set; }
        public int GeladenesKundendokumentID { get; set; }

        /// <summary>Prepares the window for editing a text; a text already shown stays.</summary>
        public void loadFormForPureTextOhneTextLoeschen() => Text = DocName;

        /// <summary>Shows the stored document: rich text when it is one, else its text; binary content only by name.</summary>
        public void loadDocID(int id)
        {
            document = dbLookUp.getCentralGeneratedDocsByID(id);
            using (var stream = document.GetMemoryStream())
            {
                var text = Encoding.UTF8.GetString(stream.ToArray());
                richText = text.StartsWith(@"{\rtf");
                var readable = richText || text.IndexOf('\0') < 0;
                if (richText) editor.Rtf = text;
                else editor.Text = readable ? text : document.DocName;
                editor.ReadOnly = !readable;
                ok.Enabled = readable;
            }
        }

        void Store()
        {
            var content = Encoding.UTF8.GetBytes(richText ? editor.Rtf : editor.Text);
            using (var stream = new MemoryStream(content))
                document.doc = HelperClassStreamHelper.convertToCompressedByte(stream);
            document.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
