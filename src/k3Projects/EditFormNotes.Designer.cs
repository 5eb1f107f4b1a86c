namespace k3Projects
{
    partial class EditFormNotes
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditorForHTMLText1 = new MITETOR.UI.CommonControls.TextEditorForHTMLText();
            this.btnStore = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.chkStaffOnly = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcitextEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkStaffOnly = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnStore = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitextEditorForHTMLText1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlAttachments = new DevExpress.XtraGrid.GridControl();
            this.gridViewAttachements = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAsMimePart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContentID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContentLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFilenameOriginal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSavedAs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFilename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsInline = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsMessageInside = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTnef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsVCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRawHeader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colThrowExceptions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItemAttachments = new DevExpress.XtraLayout.LayoutControlItem();
            this.attachmentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkStaffOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkStaffOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitextEditorForHTMLText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAttachments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAttachements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAttachments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEditorForHTMLText1);
            this.layoutControl1.Controls.Add(this.btnStore);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.chkStaffOnly);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.gridControlAttachments);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(776, 347);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEditorForHTMLText1
            // 
            this.textEditorForHTMLText1.Location = new System.Drawing.Point(12, 36);
            this.textEditorForHTMLText1.Name = "textEditorForHTMLText1";
            this.textEditorForHTMLText1.Size = new System.Drawing.Size(752, 160);
            this.textEditorForHTMLText1.TabIndex = 9;
            // 
            // btnStore
            // 
            this.btnStore.Location = new System.Drawing.Point(476, 200);
            this.btnStore.Name = "btnStore";
            this.btnStore.Size = new System.Drawing.Size(288, 22);
            this.btnStore.StyleController = this.layoutControl1;
            this.btnStore.TabIndex = 8;
            this.btnStore.Text = "Übernehmen";
            this.btnStore.Click += new System.EventHandler(this.btnStore_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(390, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(82, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkStaffOnly
            // 
            this.chkStaffOnly.Location = new System.Drawing.Point(12, 200);
            this.chkStaffOnly.Name = "chkStaffOnly";
            this.chkStaffOnly.Properties.Caption = "intern";
            this.chkStaffOnly.Size = new System.Drawing.Size(374, 19);
            this.chkStaffOnly.StyleController = this.layoutControl1;
            this.chkStaffOnly.TabIndex = 6;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(97, 12);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(667, 20);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcitextEdit1,
            this.lcichkStaffOnly,
            this.lcibtnCancel,
            this.lcibtnStore,
            this.lcitextEditorForHTMLText1,
            this.layoutControlItemAttachments});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(776, 347);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcitextEdit1
            // 
            this.lcitextEdit1.Control = this.textEdit1;
            this.lcitextEdit1.Enabled = false;
            this.lcitextEdit1.Location = new System.Drawing.Point(0, 0);
            this.lcitextEdit1.Name = "lcitextEdit1";
            this.lcitextEdit1.Size = new System.Drawing.Size(756, 24);
            this.lcitextEdit1.Text = "Referenz Eintrag";
            this.lcitextEdit1.TextSize = new System.Drawing.Size(81, 13);
            // 
            // lcichkStaffOnly
            // 
            this.lcichkStaffOnly.Control = this.chkStaffOnly;
            this.lcichkStaffOnly.Location = new System.Drawing.Point(0, 188);
            this.lcichkStaffOnly.Name = "lcichkStaffOnly";
            this.lcichkStaffOnly.Size = new System.Drawing.Size(378, 26);
            this.lcichkStaffOnly.TextSize = new System.Drawing.Size(0, 0);
            this.lcichkStaffOnly.TextVisible = false;
            // 
            // lcibtnCancel
            // 
            this.lcibtnCancel.Control = this.btnCancel;
            this.lcibtnCancel.Location = new System.Drawing.Point(378, 188);
            this.lcibtnCancel.Name = "lcibtnCancel";
            this.lcibtnCancel.Size = new System.Drawing.Size(86, 26);
            this.lcibtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnCancel.TextVisible = false;
            // 
            // lcibtnStore
            // 
            this.lcibtnStore.Control = this.btnStore;
            this.lcibtnStore.Location = new System.Drawing.Point(464, 188);
            this.lcibtnStore.Name = "lcibtnStore";
            this.lcibtnStore.Size = new System.Drawing.Size(292, 26);
            this.lcibtnStore.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnStore.TextVisible = false;
            // 
            // lcitextEditorForHTMLText1
            // 
            this.lcitextEditorForHTMLText1.Control = this.textEditorForHTMLText1;
            this.lcitextEditorForHTMLText1.Location = new System.Drawing.Point(0, 24);
            this.lcitextEditorForHTMLText1.Name = "lcitextEditorForHTMLText1";
            this.lcitextEditorForHTMLText1.Size = new System.Drawing.Size(756, 164);
            this.lcitextEditorForHTMLText1.TextSize = new System.Drawing.Size(0, 0);
            this.lcitextEditorForHTMLText1.TextVisible = false;
            // 
            // gridControlAttachments
            // 
            this.gridControlAttachments.DataSource = this.attachmentBindingSource;
            this.gridControlAttachments.Location = new System.Drawing.Point(12, 226);
            this.gridControlAttachments.MainView = this.gridViewAttachements;
            this.gridControlAttachments.Name = "gridControlAttachments";
            this.gridControlAttachments.Size = new System.Drawing.Size(752, 109);
            this.gridControlAttachments.TabIndex = 22;
            this.gridControlAttachments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAttachements});
            // 
            // gridViewAttachements
            // 
            this.gridViewAttachements.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAsMimePart,
            this.colContentID,
            this.colContentLocation,
            this.colContentType,
            this.colDescription,
            this.colFilenameOriginal,
            this.colSavedAs,
            this.colFilename,
            this.colIsFile,
            this.colIsInline,
            this.colIsMessageInside,
            this.colIsTnef,
            this.colIsVCard,
            this.colIsZip,
            this.colLastResult,
            this.colName,
            this.colRawHeader,
            this.colSize,
            this.colThrowExceptions});
            this.gridViewAttachements.GridControl = this.gridControlAttachments;
            this.gridViewAttachements.Name = "gridViewAttachements";
            this.gridViewAttachements.OptionsBehavior.Editable = false;
            this.gridViewAttachements.OptionsFind.AllowFindPanel = false;
            this.gridViewAttachements.OptionsFind.ShowSearchNavButtons = false;
            this.gridViewAttachements.OptionsSelection.MultiSelect = true;
            this.gridViewAttachements.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewAttachements.OptionsView.ShowGroupPanel = false;
            // 
            // colAsMimePart
            // 
            this.colAsMimePart.FieldName = "AsMimePart";
            this.colAsMimePart.Name = "colAsMimePart";
            this.colAsMimePart.OptionsColumn.ReadOnly = true;
            // 
            // colContentID
            // 
            this.colContentID.FieldName = "ContentID";
            this.colContentID.Name = "colContentID";
            this.colContentID.OptionsColumn.ReadOnly = true;
            // 
            // colContentLocation
            // 
            this.colContentLocation.FieldName = "ContentLocation";
            this.colContentLocation.Name = "colContentLocation";
            this.colContentLocation.OptionsColumn.ReadOnly = true;
            // 
            // colContentType
            // 
            this.colContentType.FieldName = "ContentType";
            this.colContentType.Name = "colContentType";
            this.colContentType.OptionsColumn.ReadOnly = true;
            this.colContentType.Visible = true;
            this.colContentType.VisibleIndex = 1;
            this.colContentType.Width = 113;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 74;
            // 
            // colFilenameOriginal
            // 
            this.colFilenameOriginal.FieldName = "FilenameOriginal";
            this.colFilenameOriginal.Name = "colFilenameOriginal";
            this.colFilenameOriginal.OptionsColumn.ReadOnly = true;
            this.colFilenameOriginal.Visible = true;
            this.colFilenameOriginal.VisibleIndex = 3;
            this.colFilenameOriginal.Width = 218;
            // 
            // colSavedAs
            // 
            this.colSavedAs.FieldName = "SavedAs";
            this.colSavedAs.Name = "colSavedAs";
            this.colSavedAs.OptionsColumn.ReadOnly = true;
            // 
            // colFilename
            // 
            this.colFilename.FieldName = "Filename";
            this.colFilename.Name = "colFilename";
            this.colFilename.OptionsColumn.ReadOnly = true;
            // 
            // colIsFile
            // 
            this.colIsFile.FieldName = "IsFile";
            this.colIsFile.Name = "colIsFile";
            this.colIsFile.OptionsColumn.ReadOnly = true;
            this.colIsFile.Visible = true;
            this.colIsFile.VisibleIndex = 4;
            this.colIsFile.Width = 96;
            // 
            // colIsInline
            // 
            this.colIsInline.FieldName = "IsInline";
            this.colIsInline.Name = "colIsInline";
            this.colIsInline.OptionsColumn.ReadOnly = true;
            this.colIsInline.Visible = true;
            this.colIsInline.VisibleIndex = 5;
            this.colIsInline.Width = 96;
            // 
            // colIsMessageInside
            // 
            this.colIsMessageInside.FieldName = "IsMessageInside";
            this.colIsMessageInside.Name = "colIsMessageInside";
            this.colIsMessageInside.OptionsColumn.ReadOnly = true;
            this.colIsMessageInside.Visible = true;
            this.colIsMessageInside.VisibleIndex = 6;
            this.colIsMessageInside.Width = 96;
            // 
            // colIsTnef
            // 
            this.colIsTnef.FieldName = "IsTnef";
            this.colIsTnef.Name = "colIsTnef";
            this.colIsTnef.OptionsColumn.ReadOnly = true;
            // 
            // colIsVCard
            // 
            this.colIsVCard.FieldName = "IsVCard";
            this.colIsVCard.Name = "colIsVCard";
            this.colIsVCard.OptionsColumn.ReadOnly = true;
            // 
            // colIsZip
            // 
            this.colIsZip.FieldName = "IsZip";
            this.colIsZip.Name = "colIsZip";
            this.colIsZip.OptionsColumn.ReadOnly = true;
            this.colIsZip.Visible = true;
            this.colIsZip.VisibleIndex = 7;
            this.colIsZip.Width = 101;
            // 
            // colLastResult
            // 
            this.colLastResult.FieldName = "LastResult";
            this.colLastResult.Name = "colLastResult";
            this.colLastResult.OptionsColumn.ReadOnly = true;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            // 
            // colRawHeader
            // 
            this.colRawHeader.FieldName = "RawHeader";
            this.colRawHeader.Name = "colRawHeader";
            this.colRawHeader.OptionsColumn.ReadOnly = true;
            // 
            // colSize
            // 
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.ReadOnly = true;
            // 
            // colThrowExceptions
            // 
            this.colThrowExceptions.FieldName = "ThrowExceptions";
            this.colThrowExceptions.Name = "colThrowExceptions";
            this.colThrowExceptions.OptionsColumn.ReadOnly = true;
            // 
            // layoutControlItemAttachments
            // 
            this.layoutControlItemAttachments.Control = this.gridControlAttachments;
            this.layoutControlItemAttachments.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemAttachments.CustomizationFormText = "layoutControlItemAttachments";
            this.layoutControlItemAttachments.Location = new System.Drawing.Point(0, 214);
            this.layoutControlItemAttachments.Name = "layoutControlItemAttachments";
            this.layoutControlItemAttachments.Size = new System.Drawing.Size(756, 113);
            this.layoutControlItemAttachments.Text = "layoutControlItemAttachments";
            this.layoutControlItemAttachments.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAttachments.TextVisible = false;
            this.layoutControlItemAttachments.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // attachmentBindingSource
            // 
            this.attachmentBindingSource.DataSource = typeof(MailBee.Mime.Attachment);
            // 
            // EditFormNotes
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(776, 347);
            this.Controls.Add(this.layoutControl1);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.Name = "EditFormNotes";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkStaffOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkStaffOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitextEditorForHTMLText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAttachments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAttachements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAttachments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnStore;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.CheckEdit chkStaffOnly;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcitextEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lcichkStaffOnly;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnCancel;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnStore;
        private MITETOR.UI.CommonControls.TextEditorForHTMLText textEditorForHTMLText1;
        private DevExpress.XtraLayout.LayoutControlItem lcitextEditorForHTMLText1;
        private DevExpress.XtraGrid.GridControl gridControlAttachments;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAttachements;
        private DevExpress.XtraGrid.Columns.GridColumn colAsMimePart;
        private DevExpress.XtraGrid.Columns.GridColumn colContentID;
        private DevExpress.XtraGrid.Columns.GridColumn colContentLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colContentType;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colFilenameOriginal;
        private DevExpress.XtraGrid.Columns.GridColumn colFilename;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFile;
        private DevExpress.XtraGrid.Columns.GridColumn colIsInline;
        private DevExpress.XtraGrid.Columns.GridColumn colIsMessageInside;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTnef;
        private DevExpress.XtraGrid.Columns.GridColumn colIsVCard;
        private DevExpress.XtraGrid.Columns.GridColumn colIsZip;
        private DevExpress.XtraGrid.Columns.GridColumn colLastResult;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colRawHeader;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colThrowExceptions;
        private System.Windows.Forms.BindingSource attachmentBindingSource;
    }
}
