using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;

namespace k3PFDFViever
{
    /// <summary>
    /// The PDF window. PDF display is a renderer and is not rebuilt: this plain stand-in shows which document
    /// it holds (name, size, date) instead of its pages.
    /// </summary>
    public class frmPDFViewer : XtraForm
    {
        public frmPDFViewer(MemoryStream stream, centralGeneratedDocuments document, bool editable) : this(document, stream.Length) { }
        public frmPDFViewer(string path, centralGeneratedDocuments document, bool editable) : this(document, File.Exists(path) ? new FileInfo(path).Length : 0) { }

        frmPDFViewer(centralGeneratedDocuments document, long size)
        {
            Text = document?.DocName;
            Size = new System.Drawing.Size(420, 160);
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill, Padding = new Padding(12),
                Text = "PDF-Dokument: " + document?.DocName + "\n" + size + " Bytes\nvom " + document?.docDate.ToShortDateString()
            });
        }
    }
}
