/*
 * Exercises the documents tab. Files reach it through its drag-drop handler and are stored
 * compressed as centralGeneratedDocuments. They are then listed, saved back to disk, or opened in
 * the window matching their extension. Each test instance writes its source files to its own temp
 * folder and works with one customer attached to one project that holds one task. Grid rows are
 * addressed by their index in the grid's data source, and saved grid layouts are read back from
 * centralStorageEngine records.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using k3Projects;
using K3Daten;
using Xunit;

namespace MITETOR.Tests
{
    /// <summary>The documents tab (FileViewer) and its document windows.</summary>
    public class FileViewerTests
    {
        readonly tblTeilnehmer customer;
        readonly Projects project;
        readonly ProjectsTask task;
        /// <summary>
        /// A GUID in the folder name keeps test instances from sharing files.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "mitetor-docs-" + Guid.NewGuid());

        public FileViewerTests()
        {
            TestStore.Open();
            customer = TestStore.Person("Kunde GmbH");
            project = TestStore.Project("Projekt");
            project.AttachedTeilnehmerForProjectReference.Add(customer);
            project.Save();
            task = new ProjectsTask(XpoDefault.Session) { Headline = "Aufgabe", BaseProject = project };
            task.Save();
            Directory.CreateDirectory(folder);
        }

        /// <summary>
        /// Writes the bytes under the test folder and returns the full path for dropping.
        /// </summary>
        string File(string name, byte[] content)
        {
            var path = Path.Combine(folder, name);
            System.IO.File.WriteAllBytes(path, content);
            return path;
        }

        /// <summary>A workbook whose first sheet holds "Name | Anzahl" and "Kurs | 3".</summary>
        static byte[] Workbook()
        {
            // The smallest package the viewer needs: content types, the root relationship to the
            // workbook, one sheet entry, and the sheet itself with inline strings and one number.
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"r1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Tabelle1\" sheetId=\"1\" r:id=\"r1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"r1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" +
                    "<row r=\"1\"><c r=\"A1\" t=\"inlineStr\"><is><t>Name</t></is></c><c r=\"B1\" t=\"inlineStr\"><is><t>Anzahl</t></is></c></row>" +
                    "<row r=\"2\"><c r=\"A2\" t=\"inlineStr\"><is><t>Kurs</t></is></c><c r=\"B2\"><v>3</v></c></row></sheetData></worksheet>"
            };
            using (var stream = new MemoryStream())
            {
                // The archive must be disposed before ToArray, since ZipArchive writes its central
                // directory on disposal; reading earlier would give an incomplete package.
                using (var zip = new ZipArchive(stream, ZipArchiveMode.Create))
                    foreach (var part in parts)
                        using (var writer = new StreamWriter(zip.CreateEntry(part.Key).Open()))
                            writer.Write(part.Value);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// A fixed form size gives the grid room to lay out its columns.
        /// </summary>
        static FileViewer Shown(Projects project)
        {
            var viewer = new FileViewer(project) { Dock = DockStyle.Fill };
            var form = new Form { Size = new System.Drawing.Size(900, 600) };
            form.Controls.Add(viewer);
            form.Show();
            return viewer;
        }

        static void Drop(FileViewer viewer, params string[] files)
        {
            // A FileDrop data object carrying the paths is passed straight to the drop handler
            // with Copy as the effect.
            var data = new DataObject(DataFormats.FileDrop, files);
            TestStore.Raise(viewer, "dGVDocs_DragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        /// <summary>
        /// Names are sorted so assertions do not depend on grid order.
        /// </summary>
        static string[] Listed(FileViewer viewer) =>
            ((IEnumerable)TestStore.Field<GridControl>(viewer, "dGVDocs").DataSource).Cast<centralGeneratedDocuments>().Select(d => d.DocName).OrderBy(n => n).ToArray();

        static void Focus(FileViewer viewer, string docName)
        {
            var grid = TestStore.Field<GridControl>(viewer, "dGVDocs");
            // Takes the document's index in the data source as its row handle; -1 results if no
            // document has that name.
            TestStore.Field<GridView>(viewer, "gridDocs").FocusedRowHandle = ((IList)grid.DataSource).Cast<centralGeneratedDocuments>().ToList().FindIndex(d => d.DocName == docName);
        }

        [Fact]
        public void ADroppedFileBecomesACompressedDocumentOfTheProjectsCustomer()
        {
            var viewer = Shown(project);
            var content = Encoding.UTF8.GetBytes("Angebot für den Kunden");

            Drop(viewer, File("Angebot.txt", content));

            var stored = new XPQuery<centralGeneratedDocuments>(new Session(XpoDefault.DataLayer)).Single();
            Assert.Equal("Angebot.txt", stored.DocName);
            Assert.Equal(".txt", stored.docExt);
            Assert.Equal(customer.TNID, stored.RefTotblTeilnehmerGD.TNID);
            // The stored bytes must differ from the file's, yet GetMemoryStream must return the
            // original, so the document is kept compressed; it is also tied to the project's
            // customer.
            Assert.NotEqual(content, stored.doc);
            Assert.Equal(content, stored.GetMemoryStream().ToArray());
        }

        [Fact]
        public void TheFilterListsTheProjectsOrTheCustomersDocuments()
        {
            // One document hangs on a task of the project and one on the customer. The default
            // filter lists the project's, and Customer lists the customer's.
            var entryDoc = new centralGeneratedDocuments(XpoDefault.Session) { DocName = "Protokoll.pdf", docExt = ".pdf" };
            entryDoc.Save();
            task.AttachedDocs.Add(entryDoc);
            task.Save();
            new centralGeneratedDocuments(XpoDefault.Session) { DocName = "Vertrag.pdf", docExt = ".pdf", RefTotblTeilnehmerGD = customer }.Save();
            var viewer = Shown(project);
            var filter = TestStore.Field<RadioGroup>(viewer, "radioGroupFilter");

            Assert.Equal(new[] { "Protokoll.pdf" }, Listed(viewer));
            filter.EditValue = "Customer";
            Assert.Equal(new[] { "Vertrag.pdf" }, Listed(viewer));
            filter.EditValue = "Project";
            Assert.Equal(new[] { "Protokoll.pdf" }, Listed(viewer));
        }

        [Fact]
        public void SavingADocumentWritesTheSameBytesToDisk()
        {
            var viewer = Shown(project);
            // 300 bytes wrap around: (byte)i runs 0 to 255 and then 0 to 43 again, so every byte
            // value appears.
            var content = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
            Drop(viewer, File("Daten.bin", content));
            // Dropped files belong to the customer, so the Customer filter is needed to list and
            // focus them.
            TestStore.Field<RadioGroup>(viewer, "radioGroupFilter").EditValue = "Customer";
            Focus(viewer, "Daten.bin");
            var target = Path.Combine(Path.GetTempPath(), "mitetor-saved-" + Guid.NewGuid());
            Directory.CreateDirectory(target);
            // Sets the start folder of the save dialog, so clicking Save writes the file there
            // under its document name.
            globaleWerte.Instance().LatestDirectoryForSaveFileDialog = target;

            // The save dialog's button is found by either the English or the German caption, since
            // it depends on the system language.
            TestStore.Dialogs(() => TestStore.Raise(viewer, "dokumentSpeichernToolStripMenuItem_Click"), dialog =>
                TestStore.All(dialog).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Speichern").PerformClick());

            Assert.Equal(content, System.IO.File.ReadAllBytes(Path.Combine(target, "Daten.bin")));
        }

        [Fact]
        public void DocumentsOpenInTheWindowOfTheirKind()
        {
            var viewer = Shown(project);
            // Three files whose extensions lead to three kinds of window; the docx holds plain
            // text, which the editor is expected to show as is.
            Drop(viewer, File("Plan.xlsx", Workbook()), File("Brief.docx", Encoding.UTF8.GetBytes("Sehr geehrte Damen und Herren")), File("Scan.pdf", new byte[] { 37, 80, 68, 70 }));
            TestStore.Field<RadioGroup>(viewer, "radioGroupFilter").EditValue = "Customer";

            Focus(viewer, "Plan.xlsx");
            TestStore.Raise(viewer, "gridDocs_DoubleClick");
            // The last opened ExcelViewer shows the first sheet with its header as row 0, so
            // "Anzahl" and the number 3 sit in column 1.
            var sheet = Application.OpenForms.OfType<K3Excel.ExcelViewer>().Last().Controls.OfType<DataGridView>().Single();
            Assert.Equal("Anzahl", ((System.Data.DataTable)sheet.DataSource).Rows[0][1]);
            Assert.Equal("3", ((System.Data.DataTable)sheet.DataSource).Rows[1][1]);

            Focus(viewer, "Scan.pdf");
            TestStore.Raise(viewer, "gridDocs_DoubleClick");
            Assert.Contains("Scan.pdf", Application.OpenForms.OfType<k3PFDFViever.frmPDFViewer>().Last().Text);

            Focus(viewer, "Brief.docx");
            // The docx window opens as a dialog; its text is changed and saved with the Speichern
            // button.
            TestStore.Dialogs(() => TestStore.Raise(viewer, "gridDocs_DoubleClick"), form =>
            {
                var editor = TestStore.All(form).OfType<RichTextBox>().Single();
                Assert.Equal("Sehr geehrte Damen und Herren", editor.Text);
                editor.Text = "Sehr geehrte Frau Muster";
                TestStore.All(form).OfType<SimpleButton>().Single(b => b.Text == "Speichern").PerformClick();
            });
            var stored = new XPQuery<centralGeneratedDocuments>(new Session(XpoDefault.DataLayer)).Single(d => d.DocName == "Brief.docx");
            // The edited text must be stored as the document's new content.
            Assert.Equal("Sehr geehrte Frau Muster", Encoding.UTF8.GetString(stored.GetMemoryStream().ToArray()));
        }

        [Fact]
        public void ASpreadsheetThatCannotBeReadIsReported()
        {
            var viewer = Shown(project);
            // Text bytes under an xlsx name cannot be read as a workbook, and a double-click must
            // report this with one message.
            Drop(viewer, File("Kaputt.xlsx", Encoding.UTF8.GetBytes("kein Arbeitsblatt")));
            TestStore.Field<RadioGroup>(viewer, "radioGroupFilter").EditValue = "Customer";
            Focus(viewer, "Kaputt.xlsx");

            Assert.Single(TestStore.Dialogs(() => TestStore.Raise(viewer, "gridDocs_DoubleClick")));
        }

        [Fact]
        public void ASavedLayoutIsListedUnderViewsAndRestoresTheColumns()
        {
            var viewer = Shown(project);
            var view = TestStore.Field<GridView>(viewer, "gridDocs");
            var column = view.Columns.First(c => c.Visible);
            // Hides the first visible column, saves the layout buffer as a record with the
            // .DocAnsichten extension, then shows the column again, so only restoring the layout
            // can hide it.
            column.Visible = false;
            new centralStorageEngine(XpoDefault.Session) { DocName = "Kurz.DocAnsichten", docExt = ".DocAnsichten", doc = view.GetBuffer() }.Save();
            column.Visible = true;

            // The menu is built after the layout record exists; its item is captioned with the
            // name without the extension.
            TestStore.Raise(viewer, "InitializePopupMenu");
            TestStore.Field<BarManager>(viewer, "barManager1").Items.Single(i => i.Caption == "Kurz").PerformClick();

            Assert.False(column.Visible);
        }
    }
}
