using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ExcelDataReader;
using K3Daten;

namespace K3Excel
{
    /// <summary>
    /// The spreadsheet window. Spreadsheet display is a renderer and is not rebuilt: it shows the cells of the first
    /// sheet, read by the ExcelDataReader package, in a read-only table.
    /// </summary>
    public class ExcelViewer : XtraForm
    {
        public ExcelViewer(MemoryStream stream, centralGeneratedDocuments document, bool hideToolbar, bool editable)
        {
            Text = document.DocName;
            Size = new System.Drawing.Size(900, 600);
            var table = new DataTable();
            stream.Position = 0;
            using (var reader = ExcelReaderFactory.CreateReader(stream))
                while (reader.Read())
                {
                    while (table.Columns.Count < reader.FieldCount) table.Columns.Add(((char)('A' + table.Columns.Count)).ToString());
                    var row = table.NewRow();
                    for (var i = 0; i < reader.FieldCount; i++) row[i] = reader.GetValue(i);
                    table.Rows.Add(row);
                }
            Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = table });
        }
    }
}
