/*
 * Shows a project's documents in a DevExpress grid and lets the user open them, add them by drag
 * and drop, save them to disk and save or restore grid layouts. FilterData is the hub: it rebinds
 * the grid to a list chosen by a filter key. The constructor, LoadForm, the radio group and the
 * drop handler all call it, so the grid is rebuilt after every change of project, filter or
 * content. Opening a row picks a viewer by the document's extension. Layouts are stored as records
 * with the extension .DocAnsichten, and the popup menu that lists them is rebuilt on each click of
 * the group's header button.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Xpo;
using K3Daten;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace k3Projects
{
    /// <summary>
    /// These attributes make the control show in the designer toolbox and at design time.
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class FileViewer : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Loads no documents, because the designer data source has loading disabled; LoadForm must
        /// run before the grid shows anything.
        /// </summary>
        public FileViewer()
        {
            InitializeComponent();
            this.LocalizeNow();
        }

        /// <summary>
        /// Binds to a project at once and shows its project documents; "Project" is also the radio
        /// group's designer default, so the grid and the selected radio item agree.
        /// </summary>
        public FileViewer(K3Daten.Projects ProjectToLoadFor)
        {
            InitializeComponent();
            this.LocalizeNow();
            // The project must be set before FilterData, because every filter case reads it.
            SelectedProjectInternal = ProjectToLoadFor;

            FilterData("Project");
        }
        K3Daten.Projects selectedProjectInternal;
        /// <summary>
        /// Shown when both viewer attempts for a PDF or a spreadsheet fail.
        /// </summary>
        static string TLS_DokumentNichtGeoeffnet = "Das Dokument konnte nicht geöffnet werden.";

        /// <summary>
        /// Setting it does not refresh the grid; the constructor and LoadForm call FilterData
        /// themselves afterwards.
        /// </summary>
        public K3Daten.Projects SelectedProjectInternal
        {
            get { return selectedProjectInternal; }
            set { selectedProjectInternal = value; }
        }

        /// <summary>
        /// Filled by LoadForm by clearing and refilling, so the field keeps the same list object
        /// and is never null.
        /// </summary>
        List<int> internalTeilnehmerGroup = new List<int>();

        /// <summary>
        /// Takes a copy of the group, sets the project and reruns whatever filter the radio group
        /// currently holds, so the user's choice survives a change of project; AddRange throws when
        /// TeilnehmerGroup is null.
        /// </summary>
        public void LoadForm(K3Daten.Projects SelectedProject, List<int> TeilnehmerGroup)
        {

            internalTeilnehmerGroup.Clear();
            internalTeilnehmerGroup.AddRange(TeilnehmerGroup);

            SelectedProjectInternal = SelectedProject;

            // EditValue must be non-null here, or ToString throws.
            FilterData(radioGroupFilter.EditValue.ToString());
        }

        /// <summary>
        /// Rebinds the grid to a new list for the key: "Customer" gives the documents of the
        /// project's first customer participant, "Project" the documents attached to this project's
        /// base templates, and "AllProjects" those of every base template. An unknown key leaves
        /// the data source unchanged, but the groups are still expanded.
        /// </summary>
        private void FilterData(string filter)
        {

            switch (filter)
            {
                case "Customer":
                    // The Begin and End pairs suspend repainting and data processing while the
                    // source is swapped, so the grid redraws once; they close in the reverse order
                    // they opened.
                    dGVDocs.BeginUpdate();
                    gridDocs.BeginDataUpdate();
                    // The participant is looked up in the project's own session.
                    dGVDocs.DataSource = K3Daten.HelperClassStreamHelper.getAllDocsFromReferenceParticipant(K3Daten.dbLookUp.getTeilnehmerByRepID(this.selectedProjectInternal.FirstCustomerAttachedRepGuid, SelectedProjectInternal.Session));
                    gridDocs.EndDataUpdate();
                    dGVDocs.EndUpdate();
                    break;

                case "Project":
                    // The query is deferred and yields one document collection per matching
                    // template; ToList below runs it.
                    var baseDocs = from c in AuthProvider.UsedSession.Query<K3Daten.ProjectBaseTemplate>() where c.BaseProject == this.selectedProjectInternal select c.AttachedDocs;

                    List<K3Daten.centralGeneratedDocuments> templateDocs = new List<K3Daten.centralGeneratedDocuments>();
                    // Flattens the per-template collections into one list; with two templates
                    // holding 3 and 2 documents the grid gets 5 rows, and a document attached to
                    // both templates appears twice.
                    foreach (var x in baseDocs.ToList())
                    {
                        foreach (var y in x)
                            templateDocs.Add(y);
                    }

                    dGVDocs.BeginUpdate();
                    gridDocs.BeginDataUpdate();
                    dGVDocs.DataSource = templateDocs;
                    gridDocs.EndDataUpdate();
                    dGVDocs.EndUpdate();
                    break;

                case "AllProjects":
                    // Same flattening as the "Project" case, but with no where clause, so every
                    // template in the session counts.
                    var projects = from c in AuthProvider.UsedSession.Query<K3Daten.ProjectBaseTemplate>() select c.AttachedDocs;
                    List<K3Daten.centralGeneratedDocuments> docs = new List<K3Daten.centralGeneratedDocuments>();
                    foreach (var x in projects.ToList())
                        docs.AddRange(x.ToList());
                    dGVDocs.BeginUpdate();
                    gridDocs.BeginDataUpdate();
                    dGVDocs.DataSource = docs;
                    gridDocs.EndDataUpdate();
                    dGVDocs.EndUpdate();

                    break;
            }
            // The designer sets GroupCount to 1, so rows sit in groups; expanding them after each
            // rebind shows every row without extra clicks.
            gridDocs.ExpandAllGroups();
        }

        void radioGroupFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sender is the radio group, so its EditValue is the filter key.
            RadioGroup rg = (RadioGroup)sender;
            FilterData(rg.EditValue.ToString());
        }

        /// <summary>
        /// Opens the focused row. Word documents open in a modal editor, and the row is reloaded on
        /// OK; PDFs and spreadsheets open in modeless viewers owned by this control; image files
        /// are started as a process. The double-click handler also routes here.
        /// </summary>
        private void btnOpenDoc_Click(object sender, EventArgs e)
        {
            // GetRow gives null when no data row is focused, for example when the grid is empty,
            // and then nothing happens.
            K3Daten.centralGeneratedDocuments doc = (K3Daten.centralGeneratedDocuments)gridDocs.GetRow(gridDocs.FocusedRowHandle);
            if (doc == null) return;

            // Holds the record reloaded by id, so a fallback viewer can reuse it after the first
            // viewer fails.
            K3Daten.centralGeneratedDocuments tCheck = null;

            string ext = doc.docExt;
            // Any extension containing "doc" in any case (".doc", ".DOCX", ".docm") opens in the
            // Word editor; all others go to the switch on the lower-cased extension.
            if (doc.docExt.ToLower().Contains("doc"))
            {
                // The using block disposes the editor once its dialog has closed, whatever the
                // result.
                using (MITETOR.Word.K3WordEdit edit = new MITETOR.Word.K3WordEdit())
                {
                    edit.formCaller = MITETOR.Word.K3WordEdit.FormCaller.frmCustomer;
                    edit.DocName = doc.DocName;
                    edit.docIDToStore = doc.centralStorageID;

                    edit.GeladenesKundendokumentID = 0;
                    edit.loadFormForPureTextOhneTextLoeschen();

                    // The editor loads the content from central storage by id; the grid row
                    // supplies only the id and the name.
                    edit.loadDocID(doc.centralStorageID);

                    if (edit.ShowDialog(this) == DialogResult.OK)
                    {

                        // Reload fetches the persisted state of the row object again, so the grid
                        // reflects edits saved in the editor.
                        AuthProvider.UsedSession.Reload(doc);
                    }
                }
            }
            else
            {

                // Extensions not listed here do nothing.
                switch (ext.ToLower())
                {
                    case ".pdf":
                        try
                        {

                            // The record is fetched again by id rather than taken from the grid
                            // row.
                            tCheck = dbLookUp.getCentralGeneratedDocsByID(doc.centralStorageID);
                            // The first attempt reads the content from a memory stream.
                            k3PFDFViever.frmPDFViewer viewer = new k3PFDFViever.frmPDFViewer(tCheck.GetMemoryStream(), tCheck, false);


                            viewer.Show(this);
                        }
                        catch
                        {
                            try
                            {
                                // The fallback opens the document's file; it is modeless too.
                                k3PFDFViever.frmPDFViewer viewer = new k3PFDFViever.frmPDFViewer(tCheck.GetFilePath(), tCheck, false);
                                viewer.Show(this);
                            }
                            catch
                            {
                                // Reached only when both the stream and the file path attempts
                                // have thrown.
                                XtraMessageBox.Show(this, TLS_DokumentNichtGeoeffnet);
                            }

                        }
                        break;

                    case ".jpg":
                    case ".jpeg":
                    case ".png":
                    case ".bmp":
                    case ".tif":
                    case ".tiff":

                        try
                        {
                            // As with PDFs, the record is reloaded by id; its file path becomes
                            // the process's FileName.
                            tCheck = dbLookUp.getCentralGeneratedDocsByID(doc.centralStorageID);
                            System.Diagnostics.Process p = new System.Diagnostics.Process();
                            p.StartInfo.FileName = tCheck.GetFilePath();
                            p.Start();
                            // The opened file is recorded for cleanup.
                            if (!K3Daten.globaleWerte.Instance().tempSavedFiles.Contains(p.StartInfo.FileName))
                                K3Daten.globaleWerte.Instance().tempSavedFiles.Add(p.StartInfo.FileName);
                            // Disposing the Process object releases only this handle; the started
                            // program keeps running.
                            p.Dispose();

                        }
                        catch
                        {
                            XtraMessageBox.Show(this, K3Daten.TranslationStrings.TLS_AcrobatReaderinstallieren);
                            return;
                        }
                        break;
                    case ".xls":
                    case ".xlsx":

                        try
                        {
                            tCheck = dbLookUp.getCentralGeneratedDocsByID(doc.centralStorageID);
                            // The first attempt passes false for both flags.
                            K3Excel.ExcelViewer ev = new K3Excel.ExcelViewer(tCheck.GetMemoryStream(), tCheck, false, false);
                            ev.Show(this);
                        }
                        catch
                        {
                            // The fallback runs when the first viewer failed; it is modeless too.
                            // When it fails as well, the user is told.
                            try
                            {
                                // The second attempt differs only in passing the record's
                                // isEditable flag as the last argument.
                                K3Excel.ExcelViewer ev = new K3Excel.ExcelViewer(tCheck.GetMemoryStream(), tCheck, false, tCheck.isEditable);
                                ev.Show(this);
                            }
                            catch
                            {
                                XtraMessageBox.Show(this, TLS_DokumentNichtGeoeffnet);
                            }

                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the layout menu from the database on each click, then opens it under the
        /// clicked header button by converting the button's bottom-left corner from layout-control
        /// to screen coordinates.
        /// </summary>
        private void layoutControlGroup2_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            InitializePopupMenu();
            Rectangle r = K3Daten.HelperClassStreamHelper.GetButtonBounds(e.Button as DevExpress.XtraEditors.ButtonPanel.BaseButton);
            popupMenuAnsichten.ShowPopup(layoutControl1.PointToScreen(new Point(r.X, r.Bottom)));
        }

        /// <summary>
        /// Saves the current grid layout. The dialog's file receives the XML layout and supplies
        /// the name and extension for a new stored record. The record's bytes come from GetBuffer
        /// on the view. The file is then deleted, so the layout lives only in the database.
        /// </summary>
        void preview_ItemClickAnsichtSpeichern(object sender, ItemClickEventArgs e)
        {
            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
            {
                saveFileDialog1.InitialDirectory = System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml");

                // This extension must match the criteria in InitializePopupMenu, or saved layouts
                // never appear in the menu.
                saveFileDialog1.Filter = "K :3 GridTemplate (*.DocAnsichten)|*.DocAnsichten";


                // Only Cancel aborts; any other result goes on to save.
                if (saveFileDialog1.ShowDialog(this) == DialogResult.Cancel) return;

                gridDocs.SaveLayoutToXml(saveFileDialog1.FileName);
                K3Daten.centralStorageEngine storedLayout = new K3Daten.centralStorageEngine();
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(saveFileDialog1.FileName);
                storedLayout.topic = fileInfo.Name;
                storedLayout.DocName = fileInfo.Name;
                storedLayout.docExt = fileInfo.Extension;
                storedLayout.doc = K3Daten.HelperClassStreamHelper.GetBuffer(this.gridDocs);
                storedLayout.Save();


                // cent is never null here, because this handler is wired only by
                // InitializePopupMenu, which creates it first; adding the record lets the load
                // handler find it before the next rebuild.
                cent.Add(storedLayout);
                fileInfo.Delete();

            }
        }

        /// <summary>
        /// Stored layouts, created lazily by InitializePopupMenu and shared with the save and load
        /// handlers.
        /// </summary>
        private XPCollection<K3Daten.centralStorageEngine> cent = null;

        /// <summary>
        /// Names already added during one rebuild; layouts whose names match once the extension is
        /// stripped get only one menu entry.
        /// </summary>
        Dictionary<string, string> barDict = new Dictionary<string, string>();
        private void InitializePopupMenu()
        {
            // Both lists are cleared so repeated clicks do not pile up items; this also drops the
            // save item made by the previous rebuild.
            popupMenuAnsichten.ItemLinks.Clear();
            barManager1.Items.Clear();


            if (cent == null)
                cent = new XPCollection<K3Daten.centralStorageEngine>();


            // With no wildcard, like matches only records whose extension equals the layout
            // extension.
            cent.Criteria = CriteriaOperator.Parse("docExt like '.DocAnsichten'");


            // The first click loads the collection; later clicks reload it, so layouts saved
            // elsewhere show up.
            if (cent.IsLoaded) cent.Reload(); else cent.Load();

            barDict.Clear();
            BarButtonItem itemsaveLayout = new BarButtonItem { Name = "Ansicht speichern", Tag = "Save", Caption = "Ansicht Speichern" };
            itemsaveLayout.ItemClick += new ItemClickEventHandler(preview_ItemClickAnsichtSpeichern);
            this.barManager1.Items.Add(itemsaveLayout);
            popupMenuAnsichten.ItemLinks.Add(itemsaveLayout);


            foreach (K3Daten.centralStorageEngine obj in cent)
            {

                // Replace removes every occurrence of the extension, so "Standard.DocAnsichten"
                // becomes "Standard"; the same string serves as name, tag and caption.
                string barName = obj.DocName.Replace(obj.docExt, "");


                BarButtonItem item = new BarButtonItem { Name = barName, Tag = barName, Caption = barName };
                item.ItemClick += new ItemClickEventHandler(preview_ItemClickAnsichtLaden);

                // When two records strip to the same name, the first one in the collection gets
                // the entry, and the load handler also takes the first match.
                if (!barDict.ContainsKey(barName))
                {
                    barDict.Add(barName, barName);
                    this.barManager1.Items.Add(item);
                    popupMenuAnsichten.ItemLinks.Add(item);
                }


            }
        }

        /// <summary>
        /// Restores the first stored layout whose stripped name equals the item's tag. Clipboard,
        /// find, menu, selection and view options are set again afterwards, so they hold whatever
        /// the stored layout contained.
        /// </summary>
        void preview_ItemClickAnsichtLaden(object sender, ItemClickEventArgs e)
        {

            string layoutName = e.Item.Tag.ToString();


            foreach (K3Daten.centralStorageEngine storedLayout in cent)
            {
                // The layout whose name without its extension is the tag, as the menu lists it.
                if (storedLayout.DocName.Replace(storedLayout.docExt, "") == layoutName)
                {
                    // The layout bytes are read straight from the record; no file is involved.
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream(storedLayout.doc))
                    {
                        gridDocs.RestoreLayoutFromStream(ms);
                    }

                    gridDocs.OptionsClipboard.AllowCopy = DefaultBoolean.True;
                    gridDocs.OptionsClipboard.AllowExcelFormat = DefaultBoolean.True;
                    gridDocs.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
                    gridDocs.OptionsClipboard.CopyColumnHeaders = DefaultBoolean.True;
                    gridDocs.OptionsFind.AlwaysVisible = true;
                    gridDocs.OptionsMenu.ShowAddNewSummaryItem = DefaultBoolean.True;
                    gridDocs.OptionsMenu.ShowGroupSummaryEditorItem = true;
                    gridDocs.OptionsSelection.MultiSelect = true;

                    gridDocs.OptionsView.ShowDetailButtons = false;
                    gridDocs.OptionsView.ShowFooter = true;

                    // Stops at the first match, in line with the one menu entry per name.
                    break;
                }

            }
        }

        private void gridDocs_DoubleClick(object sender, EventArgs e)
        {
            // Passes this control as sender; the open handler does not read the sender.
            btnOpenDoc_Click(this, EventArgs.Empty);
        }



        #region Drag and drop, saving

        /// <summary>
        /// Stores every dropped file as a new document of type Sonstiges, dated today, made by the
        /// logged-in user and assigned to the project's first customer participant. Each document
        /// is saved on its own, so when one file throws, the files before it stay saved. At the end
        /// the current filter is rerun, so the grid shows the new rows.
        /// </summary>
        private void dGVDocs_DragDrop(object sender, DragEventArgs e)
        {
            // DragEnter grants a copy effect only for file drops, so the data here is an array of
            // file paths.
            foreach (string droppedFile in (string[])(e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop)))
            {
                K3Daten.centralGeneratedDocuments document = new K3Daten.centralGeneratedDocuments(AuthProvider.UsedSession);
                // Only the bare file name is kept for the FileInfo, so Name and Extension come
                // from the dropped file while the full path in droppedFile is still used to read the
                // content.
                System.IO.FileInfo fi = new System.IO.FileInfo(System.IO.Path.GetFileName(droppedFile));
                document.topic = fi.Name;
                document.DocName = fi.Name;
                document.docExt = fi.Extension;

                using (System.IO.MemoryStream ms = K3Daten.HelperClassStreamHelper.CreateMemoryStream(droppedFile))
                {
                    // The content is stored compressed; the save handler decompresses it before
                    // writing a file.
                    document.doc = K3Daten.HelperClassStreamHelper.convertToCompressedByte(ms);
                }
                document.DocumentType = K3Daten.centralGeneratedDocuments.documentType.Sonstiges;
                document.docDate = DateTime.Today;

                document.Creator = Datenbank.Login.frm_login.Instance().User;

                // The participant is looked up again for each file.
                document.RefTotblTeilnehmerGD = K3Daten.dbLookUp.getTeilnehmerByRepID(selectedProjectInternal.FirstCustomerAttachedRepGuid, AuthProvider.UsedSession);

                document.Save();

            }


            // Rerunning the active filter picks up the new documents when they fall under it.
            FilterData(radioGroupFilter.EditValue.ToString());

        }

        private void dGVDocs_MouseMove(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                var doDragDrop = new DataObject(DataFormats.FileDrop);
            }
        }

        /// <summary>
        /// Only file drops get the copy effect; for other data the effect stays None, and DragDrop
        /// is not raised.
        /// </summary>
        private void dGVDocs_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Writes the focused document to a chosen file: the stored bytes are decompressed,
        /// deserialized into a MemoryStream and copied to the path. The chosen folder is remembered
        /// globally and offered next time when it still exists; otherwise the dialog starts on the
        /// desktop.
        /// </summary>
        private void dokumentSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            K3Daten.centralGeneratedDocuments doc = (K3Daten.centralGeneratedDocuments)gridDocs.GetRow(gridDocs.FocusedRowHandle);
            if (doc == null) return;



            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();

            if (!string.IsNullOrEmpty(K3Daten.globaleWerte.Instance().LatestDirectoryForSaveFileDialog) && System.IO.Directory.Exists(K3Daten.globaleWerte.Instance().LatestDirectoryForSaveFileDialog))
            {
                sfd.InitialDirectory = K3Daten.globaleWerte.Instance().LatestDirectoryForSaveFileDialog;
            }
            else
            {
                sfd.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
            }

            sfd.Title = "Das Dokument speichern";
            sfd.CheckFileExists = false;
            sfd.CheckPathExists = true;
            sfd.FileName = doc.DocName;
            sfd.Filter = "All files (*.*)|*.*";
            sfd.FilterIndex = 1;
            sfd.AddExtension = true;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(sfd.FileName);
                K3Daten.globaleWerte.Instance().LatestDirectoryForSaveFileDialog = fi.DirectoryName;
                System.Runtime.Serialization.IFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // The binder limits deserialization to MemoryStream; any other type name in the
                // data makes Deserialize throw a SerializationException.
                bf.Binder = new MemoryStreamOnlyBinder();

                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(doc.doc))
                {
                    // The order is decompress first, then deserialize; the cast cannot fail on a
                    // different type, because the binder rejects every other type first.
                    using (System.IO.MemoryStream memBin = (System.IO.MemoryStream)(bf.Deserialize(new System.IO.MemoryStream(K3Daten.HelperClassStreamHelper.Decompress(ms)))))
                    {

                        K3Daten.HelperClassStreamHelper.ConvertMemoryStreamToFileStream(memBin, sfd.FileName);

                        memBin.Position = 0;
                    }
                }

            }
            // Disposed after the dialog whether or not the user confirmed.
            sfd.Dispose();
        }

        /// <summary>
        /// Resolves only the MemoryStream type for the BinaryFormatter in the save handler.
        /// </summary>
        private sealed class MemoryStreamOnlyBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Only the full type name is compared; the assembly name is ignored.
                if (typeName == typeof(System.IO.MemoryStream).FullName)
                    return typeof(System.IO.MemoryStream);
                throw new System.Runtime.Serialization.SerializationException(typeName);
            }
        }

        #endregion

        #region  Designer

        /// <summary>
        /// Disposing components also disposes the XPCollections, popup menu, bar manager and
        /// context menu created with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileViewer));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.radioGroupFilter = new DevExpress.XtraEditors.RadioGroup();
            this.dGVDocs = new DevExpress.XtraGrid.GridControl();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            this.gridDocs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Uhrzeit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.gridColumnUrheber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumnZugeordnet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSearchLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.xpCollection2 = new DevExpress.Xpo.XPCollection(this.components);
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidGVDocs = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupMenuAnsichten = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dokumentSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAnsichten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.radioGroupFilter);
            this.layoutControl1.Controls.Add(this.dGVDocs);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(923, 447);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // radioGroupFilter
            // 
            this.radioGroupFilter.EditValue = "Project";
            this.radioGroupFilter.Location = new System.Drawing.Point(42, 12);
            this.radioGroupFilter.Name = "radioGroupFilter";
            this.radioGroupFilter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Project", "Projekt Dokumente"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Customer", "Kunden Dokumente")});
            this.radioGroupFilter.Size = new System.Drawing.Size(869, 27);
            this.radioGroupFilter.StyleController = this.layoutControl1;
            this.radioGroupFilter.TabIndex = 5;
            this.radioGroupFilter.SelectedIndexChanged += new System.EventHandler(this.radioGroupFilter_SelectedIndexChanged);
            // 
            // dGVDocs
            // 
            this.dGVDocs.AllowDrop = true;
            this.dGVDocs.ContextMenuStrip = this.contextMenuStrip1;
            this.dGVDocs.Cursor = System.Windows.Forms.Cursors.Default;
            this.dGVDocs.DataSource = this.xpCollection1;
            this.dGVDocs.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dGVDocs.Location = new System.Drawing.Point(14, 70);
            this.dGVDocs.MainView = this.gridDocs;
            this.dGVDocs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dGVDocs.Name = "dGVDocs";
            this.dGVDocs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit4,
            this.repositoryItemTimeEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemSearchLookUpEdit1});
            this.dGVDocs.Size = new System.Drawing.Size(895, 363);
            this.dGVDocs.TabIndex = 4;
            this.dGVDocs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridDocs});
            this.dGVDocs.DragDrop += new System.Windows.Forms.DragEventHandler(this.dGVDocs_DragDrop);
            this.dGVDocs.DragEnter += new System.Windows.Forms.DragEventHandler(this.dGVDocs_DragEnter);
            this.dGVDocs.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dGVDocs_MouseMove);
            // 
            // xpCollection1
            // 
            this.xpCollection1.LoadingEnabled = false;
            this.xpCollection1.ObjectType = typeof(K3Daten.centralGeneratedDocuments);
            // 
            // gridDocs
            // 
            this.gridDocs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocName,
            this.colDocDate,
            this.colDoc,
            this.Uhrzeit,
            this.gridColumnUrheber,
            this.colDocumentType,
            this.gridColumnZugeordnet});
            this.gridDocs.GridControl = this.dGVDocs;
            this.gridDocs.GroupCount = 1;
            this.gridDocs.Name = "gridDocs";
            this.gridDocs.OptionsFind.AlwaysVisible = true;
            this.gridDocs.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridDocs.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.gridDocs.OptionsView.RowAutoHeight = true;
            this.gridDocs.OptionsView.ShowDetailButtons = false;
            this.gridDocs.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDocDate, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.Uhrzeit, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridDocs.DoubleClick += new System.EventHandler(this.gridDocs_DoubleClick);
            // 
            // colDocName
            // 
            this.colDocName.AppearanceCell.Options.UseTextOptions = true;
            this.colDocName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colDocName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDocName.Caption = "Titel";
            this.colDocName.FieldName = "DocName";
            this.colDocName.Name = "colDocName";
            this.colDocName.OptionsColumn.AllowEdit = false;
            this.colDocName.OptionsColumn.ReadOnly = true;
            this.colDocName.Visible = true;
            this.colDocName.VisibleIndex = 0;
            this.colDocName.Width = 235;
            // 
            // colDocDate
            // 
            this.colDocDate.Caption = "Datum";
            this.colDocDate.ColumnEdit = this.repositoryItemDateEdit4;
            this.colDocDate.FieldName = "docDate";
            this.colDocDate.Name = "colDocDate";
            this.colDocDate.OptionsColumn.AllowEdit = false;
            this.colDocDate.OptionsColumn.ReadOnly = true;
            this.colDocDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colDocDate.Visible = true;
            this.colDocDate.VisibleIndex = 1;
            this.colDocDate.Width = 173;
            // 
            // repositoryItemDateEdit4
            // 
            this.repositoryItemDateEdit4.AutoHeight = false;
            this.repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit4.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            // 
            // colDoc
            // 
            this.colDoc.Caption = "Ext";
            this.colDoc.FieldName = "docExt";
            this.colDoc.Name = "colDoc";
            this.colDoc.OptionsColumn.AllowEdit = false;
            this.colDoc.OptionsColumn.ReadOnly = true;
            this.colDoc.Visible = true;
            this.colDoc.VisibleIndex = 1;
            this.colDoc.Width = 71;
            // 
            // Uhrzeit
            // 
            this.Uhrzeit.Caption = "Datum Uhrzeit";
            this.Uhrzeit.ColumnEdit = this.repositoryItemTimeEdit1;
            this.Uhrzeit.FieldName = "docDate";
            this.Uhrzeit.Name = "Uhrzeit";
            this.Uhrzeit.OptionsColumn.AllowEdit = false;
            this.Uhrzeit.OptionsColumn.ReadOnly = true;
            this.Uhrzeit.Visible = true;
            this.Uhrzeit.VisibleIndex = 2;
            this.Uhrzeit.Width = 80;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.Mask.EditMask = "t";
            this.repositoryItemTimeEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // gridColumnUrheber
            // 
            this.gridColumnUrheber.Caption = "Urheber";
            this.gridColumnUrheber.FieldName = "Creator";
            this.gridColumnUrheber.Name = "gridColumnUrheber";
            this.gridColumnUrheber.OptionsColumn.AllowEdit = false;
            this.gridColumnUrheber.OptionsColumn.ReadOnly = true;
            this.gridColumnUrheber.Visible = true;
            this.gridColumnUrheber.VisibleIndex = 3;
            // 
            // colDocumentType
            // 
            this.colDocumentType.Caption = "Typ";
            this.colDocumentType.ColumnEdit = this.repositoryItemComboBox1;
            this.colDocumentType.FieldName = "DocumentType";
            this.colDocumentType.Name = "colDocumentType";
            this.colDocumentType.OptionsColumn.AllowEdit = false;
            this.colDocumentType.OptionsColumn.ReadOnly = true;
            this.colDocumentType.Visible = true;
            this.colDocumentType.VisibleIndex = 4;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // gridColumnZugeordnet
            // 
            this.gridColumnZugeordnet.Caption = "Zugeordnet";
            this.gridColumnZugeordnet.ColumnEdit = this.repositoryItemSearchLookUpEdit1;
            this.gridColumnZugeordnet.FieldName = "RefTotblTeilnehmerGD.TNID";
            this.gridColumnZugeordnet.Name = "gridColumnZugeordnet";
            this.gridColumnZugeordnet.Visible = true;
            this.gridColumnZugeordnet.VisibleIndex = 5;
            // 
            // repositoryItemSearchLookUpEdit1
            // 
            this.repositoryItemSearchLookUpEdit1.AutoHeight = false;
            this.repositoryItemSearchLookUpEdit1.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemSearchLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSearchLookUpEdit1.DataSource = this.xpCollection2;
            this.repositoryItemSearchLookUpEdit1.DisplayMember = "DisplayName";
            this.repositoryItemSearchLookUpEdit1.Name = "repositoryItemSearchLookUpEdit1";
            this.repositoryItemSearchLookUpEdit1.PopupView = this.repositoryItemSearchLookUpEdit1View;
            this.repositoryItemSearchLookUpEdit1.ValueMember = "TNID";
            // 
            // xpCollection2
            // 
            this.xpCollection2.DisplayableProperties = "Anrede;DisplayName;Birthday;TNID";
            this.xpCollection2.ObjectType = typeof(K3Daten.tblTeilnehmer);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFilter,
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(923, 447);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemFilter
            // 
            this.layoutControlItemFilter.Control = this.radioGroupFilter;
            this.layoutControlItemFilter.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemFilter.Name = "layoutControlItemFilter";
            this.layoutControlItemFilter.Size = new System.Drawing.Size(903, 31);
            this.layoutControlItemFilter.Text = "Filter";
            this.layoutControlItemFilter.TextSize = new System.Drawing.Size(26, 13);
            // 
            // layoutControlGroup2
            // 
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutControlGroup2.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Ansichten", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidGVDocs});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 31);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(903, 396);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup2.Text = " ";
            this.layoutControlGroup2.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroup2_CustomButtonClick);
            // 
            // lcidGVDocs
            // 
            this.lcidGVDocs.Control = this.dGVDocs;
            this.lcidGVDocs.Location = new System.Drawing.Point(0, 0);
            this.lcidGVDocs.Name = "lcidGVDocs";
            this.lcidGVDocs.Size = new System.Drawing.Size(899, 367);
            this.lcidGVDocs.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGVDocs.TextVisible = false;
            // 
            // popupMenuAnsichten
            // 
            this.popupMenuAnsichten.Manager = this.barManager1;
            this.popupMenuAnsichten.Name = "popupMenuAnsichten";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(923, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 447);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(923, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 447);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(923, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 447);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dokumentSpeichernToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(185, 26);
            // 
            // dokumentSpeichernToolStripMenuItem
            // 
            this.dokumentSpeichernToolStripMenuItem.Name = "dokumentSpeichernToolStripMenuItem";
            this.dokumentSpeichernToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.dokumentSpeichernToolStripMenuItem.Text = "Dokument speichern";
            this.dokumentSpeichernToolStripMenuItem.Click += new System.EventHandler(this.dokumentSpeichernToolStripMenuItem_Click);
            // 
            // FileViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FileViewer";
            this.Size = new System.Drawing.Size(923, 447);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAnsichten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl dGVDocs;
        /// <summary>
        /// Designer data source with loading disabled; FilterData replaces it with plain lists on
        /// the grid.
        /// </summary>
        private DevExpress.Xpo.XPCollection xpCollection1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridDocs;
        private DevExpress.XtraGrid.Columns.GridColumn colDocName;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colDoc;
        private DevExpress.XtraGrid.Columns.GridColumn Uhrzeit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUrheber;
        private DevExpress.XtraLayout.LayoutControlItem lcidGVDocs;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        /// <summary>
        /// Its EditValue is the key passed to FilterData: "Project" or "Customer".
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFilter;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Filled at runtime by InitializePopupMenu, not by the designer.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenuAnsichten;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZugeordnet;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        /// <summary>
        /// Participant source for the Zugeordnet lookup, which maps TNID values to DisplayName.
        /// </summary>
        private DevExpress.Xpo.XPCollection xpCollection2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dokumentSpeichernToolStripMenuItem;

        #endregion



    }


}
