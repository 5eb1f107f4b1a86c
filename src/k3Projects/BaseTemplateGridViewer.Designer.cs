namespace k3Projects
{
    partial class BaseTemplateGridViewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseTemplateGridViewer));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton1 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            this.gridViewTimeCollection = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSpent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBeschreibung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnArt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTemplateViewer = new MITETOR.UI.DataControls.CustomGridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.linkKopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.auswahlAufErledigtSetzenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.auswahlReaktivierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projektÖffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xpCollectionBaseTemplates = new DevExpress.Xpo.XPCollection(this.components);
            this.bandedGridViewNotes = new MITETOR.UI.DataControls.CustomGridView();
            this.colBaseIDNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeadlineNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colCreationDateNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tileViewColumn1intern = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCreatorNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEditOnlyStaff = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemK3WorkHoursEdit1 = new MITETOR.UI.CommonControls.RepositoryItemK3WorkHoursEdit();
            this.repositoryItemCheckedComboBoxEditWorkers = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.xpCollectionSprints = new DevExpress.Xpo.XPCollection(this.components);
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemRichTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.gridViewTimes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.radioDataFilter = new DevExpress.XtraEditors.RadioGroup();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemKunden = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemProjekte = new DevExpress.XtraBars.BarButtonItem();
            this.radioLanguage = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupBasetemplateViewer = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcigridTemplateViewer = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciradioLanguage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRadioDataFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.radioGroupStatus = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupProjekte = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupTimes = new DevExpress.XtraEditors.RadioGroup();
            this.customFields1 = new MITETOR.CustomFields();
            this.accordionControlElement3 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement4 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement6 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement7 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement5 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement8 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementExtension = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.timeSpendings1 = new MITETOR.TimeSpendings();
            this.svgImageCollection2 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.reportGenerator1 = new DevExpress.XtraReports.ReportGeneration.ReportGenerator(this.components);
            this.accordionControlElement2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.popupMenuAnsichten = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuReports = new DevExpress.XtraBars.PopupMenu(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::MITETOR.WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeadline = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountDocs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountEMails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsResolved = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsWorkInProgress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnlyStaff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnProjekt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGesamtzeit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAttachedWorkers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSprint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstimation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplateNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLastComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCommentsCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastUserCommentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResolveDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLastActionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewTemplateViewer = new MITETOR.UI.DataControls.CustomGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTimeCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateViewer)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionBaseTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditOnlyStaff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemK3WorkHoursEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEditWorkers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionSprints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioDataFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBasetemplateViewer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridTemplateViewer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciradioLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRadioDataFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.accordionControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupProjekte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTimes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAnsichten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTemplateViewer)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewTimeCollection
            // 
            this.gridViewTimeCollection.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSpent,
            this.gridColumnBeschreibung,
            this.gridColumnArt});
            this.gridViewTimeCollection.GridControl = this.gridTemplateViewer;
            this.gridViewTimeCollection.Name = "gridViewTimeCollection";
            this.gridViewTimeCollection.OptionsBehavior.Editable = false;
            // 
            // gridColumnSpent
            // 
            this.gridColumnSpent.Caption = "Spent";
            this.gridColumnSpent.FieldName = "SpentTime";
            this.gridColumnSpent.Name = "gridColumnSpent";
            // 
            // gridColumnBeschreibung
            // 
            this.gridColumnBeschreibung.Caption = "Beschreibung";
            this.gridColumnBeschreibung.FieldName = "Note";
            this.gridColumnBeschreibung.Name = "gridColumnBeschreibung";
            // 
            // gridColumnArt
            // 
            this.gridColumnArt.Caption = "Art";
            this.gridColumnArt.FieldName = "WorkType";
            this.gridColumnArt.Name = "gridColumnArt";
            // 
            // gridTemplateViewer
            // 
            this.gridTemplateViewer.ContextMenuStrip = this.contextMenuStrip1;
            this.gridTemplateViewer.DataSource = this.xpCollectionBaseTemplates;
            gridLevelNode1.LevelTemplate = this.gridViewTimeCollection;
            gridLevelNode1.RelationName = "TimeToProjectsBaseTemplate";
            this.gridTemplateViewer.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridTemplateViewer.Location = new System.Drawing.Point(3, 70);
            this.gridTemplateViewer.MainView = this.gridViewTemplateViewer;
            this.gridTemplateViewer.Name = "gridTemplateViewer";
            this.gridTemplateViewer.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemPictureEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckedComboBoxEditWorkers,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemCalcEdit1,
            this.repositoryItemK3WorkHoursEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemRichTextEdit2,
            this.repositoryItemDateEdit3,
            this.repositoryItemCheckEditOnlyStaff,
            this.repositoryItemDateEdit4});
            this.gridTemplateViewer.ShowOnlyPredefinedDetails = true;
            this.gridTemplateViewer.Size = new System.Drawing.Size(1155, 528);
            this.gridTemplateViewer.TabIndex = 4;
            this.gridTemplateViewer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridViewNotes,
            this.gridViewTimes,
            this.gridViewTimeCollection,
            this.gridViewTemplateViewer});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.linkKopierenToolStripMenuItem,
            this.auswahlAufErledigtSetzenToolStripMenuItem,
            this.auswahlReaktivierenToolStripMenuItem,
            this.projektÖffnenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(219, 92);
            // 
            // linkKopierenToolStripMenuItem
            // 
            this.linkKopierenToolStripMenuItem.Name = "linkKopierenToolStripMenuItem";
            this.linkKopierenToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.linkKopierenToolStripMenuItem.Text = "Link kopieren";
            this.linkKopierenToolStripMenuItem.Click += new System.EventHandler(this.linkKopierenToolStripMenuItem_Click);
            // 
            // auswahlAufErledigtSetzenToolStripMenuItem
            // 
            this.auswahlAufErledigtSetzenToolStripMenuItem.Name = "auswahlAufErledigtSetzenToolStripMenuItem";
            this.auswahlAufErledigtSetzenToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.auswahlAufErledigtSetzenToolStripMenuItem.Text = "Auswahl auf erledigt setzen";
            this.auswahlAufErledigtSetzenToolStripMenuItem.Click += new System.EventHandler(this.auswahlAufErledigtSetzenToolStripMenuItem_Click);
            // 
            // auswahlReaktivierenToolStripMenuItem
            // 
            this.auswahlReaktivierenToolStripMenuItem.Name = "auswahlReaktivierenToolStripMenuItem";
            this.auswahlReaktivierenToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.auswahlReaktivierenToolStripMenuItem.Text = "Auswahl reaktivieren";
            this.auswahlReaktivierenToolStripMenuItem.Click += new System.EventHandler(this.auswahlReaktivierenToolStripMenuItem_Click);
            // 
            // projektÖffnenToolStripMenuItem
            // 
            this.projektÖffnenToolStripMenuItem.Name = "projektÖffnenToolStripMenuItem";
            this.projektÖffnenToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.projektÖffnenToolStripMenuItem.Text = "Projekt öffnen";
            this.projektÖffnenToolStripMenuItem.Click += new System.EventHandler(this.projektÖffnenToolStripMenuItem_Click);
            // 
            // xpCollectionBaseTemplates
            // 
            this.xpCollectionBaseTemplates.CriteriaString = "[Type] <> 3";
            this.xpCollectionBaseTemplates.DisplayableProperties = resources.GetString("xpCollectionBaseTemplates.DisplayableProperties");
            this.xpCollectionBaseTemplates.ObjectType = typeof(K3Daten.ProjectBaseTemplate);
            // 
            // bandedGridViewNotes
            // 
            this.bandedGridViewNotes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBaseIDNotes,
            this.colHeadlineNotes,
            this.colDescriptionNotes,
            this.colCreationDateNotes,
            this.tileViewColumn1intern,
            this.colCreatorNotes});
            this.bandedGridViewNotes.GridControl = this.gridTemplateViewer;
            this.bandedGridViewNotes.Name = "bandedGridViewNotes";
            this.bandedGridViewNotes.OptionsDetail.SmartDetailHeight = true;
            this.bandedGridViewNotes.OptionsEditForm.EditFormColumnCount = 1;
            this.bandedGridViewNotes.OptionsView.AutoCalcPreviewLineCount = true;
            this.bandedGridViewNotes.OptionsView.ShowPreview = true;
            this.bandedGridViewNotes.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridViewNotes.PreviewFieldName = "Description";
            this.bandedGridViewNotes.PreviewRowEdit = this.repositoryItemRichTextEdit1;
            // 
            // colBaseIDNotes
            // 
            this.colBaseIDNotes.FieldName = "BaseID";
            this.colBaseIDNotes.Name = "colBaseIDNotes";
            // 
            // colHeadlineNotes
            // 
            this.colHeadlineNotes.FieldName = "Headline";
            this.colHeadlineNotes.Name = "colHeadlineNotes";
            // 
            // colDescriptionNotes
            // 
            this.colDescriptionNotes.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.colDescriptionNotes.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.colDescriptionNotes.AppearanceCell.Options.UseFont = true;
            this.colDescriptionNotes.AppearanceCell.Options.UseForeColor = true;
            this.colDescriptionNotes.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colDescriptionNotes.FieldName = "Description";
            this.colDescriptionNotes.Name = "colDescriptionNotes";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colCreationDateNotes
            // 
            this.colCreationDateNotes.AppearanceCell.ForeColor = System.Drawing.Color.Silver;
            this.colCreationDateNotes.AppearanceCell.Options.UseForeColor = true;
            this.colCreationDateNotes.Caption = "Datum";
            this.colCreationDateNotes.FieldName = "CreationDate";
            this.colCreationDateNotes.Name = "colCreationDateNotes";
            this.colCreationDateNotes.OptionsColumn.AllowEdit = false;
            this.colCreationDateNotes.OptionsColumn.ReadOnly = true;
            this.colCreationDateNotes.Visible = true;
            this.colCreationDateNotes.VisibleIndex = 1;
            this.colCreationDateNotes.Width = 226;
            // 
            // tileViewColumn1intern
            // 
            this.tileViewColumn1intern.Caption = "intern";
            this.tileViewColumn1intern.ColumnEdit = this.repositoryItemCheckEdit1;
            this.tileViewColumn1intern.FieldName = "OnlyStaff";
            this.tileViewColumn1intern.Name = "tileViewColumn1intern";
            this.tileViewColumn1intern.Visible = true;
            this.tileViewColumn1intern.VisibleIndex = 2;
            this.tileViewColumn1intern.Width = 37;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colCreatorNotes
            // 
            this.colCreatorNotes.AppearanceCell.ForeColor = System.Drawing.Color.Silver;
            this.colCreatorNotes.AppearanceCell.Options.UseForeColor = true;
            this.colCreatorNotes.Caption = "Ersteller";
            this.colCreatorNotes.FieldName = "Creator";
            this.colCreatorNotes.Name = "colCreatorNotes";
            this.colCreatorNotes.Visible = true;
            this.colCreatorNotes.VisibleIndex = 0;
            this.colCreatorNotes.Width = 486;
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemRichTextEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemRichTextEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemRichTextEdit1.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.repositoryItemRichTextEdit1.MaxHeight = 500;
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemCheckEditOnlyStaff
            // 
            this.repositoryItemCheckEditOnlyStaff.AutoHeight = false;
            this.repositoryItemCheckEditOnlyStaff.Name = "repositoryItemCheckEditOnlyStaff";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.OptionsMask.MaskType = DevExpress.XtraEditors.Controls.PictureEditMaskType.Circle;
            this.repositoryItemPictureEdit1.OptionsMask.Size = new System.Drawing.Size(16, 16);
            this.repositoryItemPictureEdit1.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // repositoryItemK3WorkHoursEdit1
            // 
            this.repositoryItemK3WorkHoursEdit1.AutoHeight = false;
            this.repositoryItemK3WorkHoursEdit1.Name = "repositoryItemK3WorkHoursEdit1";
            // 
            // repositoryItemCheckedComboBoxEditWorkers
            // 
            this.repositoryItemCheckedComboBoxEditWorkers.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEditWorkers.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEditWorkers.DisplayMember = "DisplayName";
            this.repositoryItemCheckedComboBoxEditWorkers.Name = "repositoryItemCheckedComboBoxEditWorkers";
            this.repositoryItemCheckedComboBoxEditWorkers.ValueMember = "TNID";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SprintName", "Sprint Name", 73, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StartDate", "Start Date", 61, DevExpress.Utils.FormatType.DateTime, "dd.MM.yyyy", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EndDate", "End Date", 57, DevExpress.Utils.FormatType.DateTime, "dd.MM.yyyy", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEdit1.DataSource = this.xpCollectionSprints;
            this.repositoryItemLookUpEdit1.DisplayMember = "SprintName";
            this.repositoryItemLookUpEdit1.KeyMember = "ID";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "ID";
            // 
            // xpCollectionSprints
            // 
            this.xpCollectionSprints.ObjectType = typeof(K3Daten.ProjectsSprints);
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            // 
            // repositoryItemDateEdit4
            // 
            this.repositoryItemDateEdit4.AutoHeight = false;
            this.repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit4.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            // 
            // repositoryItemRichTextEdit2
            // 
            this.repositoryItemRichTextEdit2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemRichTextEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemRichTextEdit2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemRichTextEdit2.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.repositoryItemRichTextEdit2.MaxHeight = 120;
            this.repositoryItemRichTextEdit2.Name = "repositoryItemRichTextEdit2";
            this.repositoryItemRichTextEdit2.ShowCaretInReadOnly = false;
            // 
            // gridViewTimes
            // 
            this.gridViewTimes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.gridViewTimes.GridControl = this.gridTemplateViewer;
            this.gridViewTimes.Name = "gridViewTimes";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.radioDataFilter);
            this.layoutControl1.Controls.Add(this.radioLanguage);
            this.layoutControl1.Controls.Add(this.gridTemplateViewer);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1161, 601);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // radioDataFilter
            // 
            this.radioDataFilter.EditValue = "CurrentData";
            this.radioDataFilter.Location = new System.Drawing.Point(530, 30);
            this.radioDataFilter.MenuManager = this.barManager1;
            this.radioDataFilter.Name = "radioDataFilter";
            this.radioDataFilter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("AllData", "Alle Daten"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CurrentData", "Aktuelle Daten"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ArchivData", "Archiv Daten"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("MyCurrentTasks", "Meine aktuellen Aufgaben")});
            this.radioDataFilter.Size = new System.Drawing.Size(626, 38);
            this.radioDataFilter.StyleController = this.layoutControl1;
            this.radioDataFilter.TabIndex = 48;
            this.radioDataFilter.SelectedIndexChanged += new System.EventHandler(this.radioDataFilter_SelectedIndexChanged);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemKunden,
            this.barButtonItemProjekte});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1201, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 601);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1201, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 601);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1201, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 601);
            // 
            // barButtonItemKunden
            // 
            this.barButtonItemKunden.Caption = "Kundenreports";
            this.barButtonItemKunden.Id = 0;
            this.barButtonItemKunden.Name = "barButtonItemKunden";
            this.barButtonItemKunden.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemKunden_ItemClick);
            // 
            // barButtonItemProjekte
            // 
            this.barButtonItemProjekte.Caption = "Projektreports";
            this.barButtonItemProjekte.Id = 1;
            this.barButtonItemProjekte.Name = "barButtonItemProjekte";
            this.barButtonItemProjekte.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemProjekte_ItemClick);
            // 
            // radioLanguage
            // 
            this.radioLanguage.EditValue = "de";
            this.radioLanguage.Location = new System.Drawing.Point(69, 30);
            this.radioLanguage.Name = "radioLanguage";
            this.radioLanguage.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("de", "Deutsch", true, "de"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("en", "English", true, "en")});
            this.radioLanguage.Size = new System.Drawing.Size(393, 38);
            this.radioLanguage.StyleController = this.layoutControl1;
            this.radioLanguage.TabIndex = 47;
            this.radioLanguage.SelectedIndexChanged += new System.EventHandler(this.radioLanguage_SelectedIndexChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupBasetemplateViewer});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1161, 601);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupBasetemplateViewer
            // 
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions2.Image = global::k3Projects.Properties.Resources.BO_Feeds;
            buttonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions3.SvgImage")));
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions4.SvgImage")));
            buttonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions5.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions5.SvgImage")));
            buttonImageOptions5.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions6.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions6.SvgImage")));
            buttonImageOptions6.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipItem1.Text = "Quick Refresh lädt neue Datensätze - aktualisiert aber die bisherigen nicht";
            superToolTip1.Items.Add(toolTipItem1);
            this.layoutControlGroupBasetemplateViewer.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Zeiten hinzufügen", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "time", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("neuer Kommentar", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "comment", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Ansichten", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Views", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Report", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Report", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Refresh", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh Quick", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip1, true, false, true, "RefreshQuick", -1)});
            this.layoutControlGroupBasetemplateViewer.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroupBasetemplateViewer.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupBasetemplateViewer.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcigridTemplateViewer,
            this.lciradioLanguage,
            this.layoutControlItemRadioDataFilter});
            this.layoutControlGroupBasetemplateViewer.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupBasetemplateViewer.Name = "layoutControlGroupBasetemplateViewer";
            this.layoutControlGroupBasetemplateViewer.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupBasetemplateViewer.Size = new System.Drawing.Size(1161, 601);
            this.layoutControlGroupBasetemplateViewer.Text = " ";
            this.layoutControlGroupBasetemplateViewer.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroup2_CustomButtonClick);
            // 
            // lcigridTemplateViewer
            // 
            this.lcigridTemplateViewer.Control = this.gridTemplateViewer;
            this.lcigridTemplateViewer.Location = new System.Drawing.Point(0, 42);
            this.lcigridTemplateViewer.Name = "lcigridTemplateViewer";
            this.lcigridTemplateViewer.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcigridTemplateViewer.Size = new System.Drawing.Size(1155, 528);
            this.lcigridTemplateViewer.TextSize = new System.Drawing.Size(0, 0);
            this.lcigridTemplateViewer.TextVisible = false;
            // 
            // lciradioLanguage
            // 
            this.lciradioLanguage.Control = this.radioLanguage;
            this.lciradioLanguage.Location = new System.Drawing.Point(0, 0);
            this.lciradioLanguage.Name = "lciradioLanguage";
            this.lciradioLanguage.Size = new System.Drawing.Size(461, 42);
            this.lciradioLanguage.Text = "Sprache";
            this.lciradioLanguage.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItemRadioDataFilter
            // 
            this.layoutControlItemRadioDataFilter.Control = this.radioDataFilter;
            this.layoutControlItemRadioDataFilter.Location = new System.Drawing.Point(461, 0);
            this.layoutControlItemRadioDataFilter.Name = "layoutControlItemRadioDataFilter";
            this.layoutControlItemRadioDataFilter.Size = new System.Drawing.Size(694, 42);
            this.layoutControlItemRadioDataFilter.Text = "Daten Filter";
            this.layoutControlItemRadioDataFilter.TextSize = new System.Drawing.Size(60, 13);
            // 
            // accordionControl1
            // 
            this.accordionControl1.AnimationType = DevExpress.XtraBars.Navigation.AnimationType.Simple;
            this.accordionControl1.Controls.Add(this.radioGroupStatus);
            this.accordionControl1.Controls.Add(this.radioGroupProjekte);
            this.accordionControl1.Controls.Add(this.radioGroupTimes);
            this.accordionControl1.Controls.Add(this.customFields1);
            this.accordionControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.accordionControl1.ElementPositionOnExpanding = DevExpress.XtraBars.Navigation.ElementPositionOnExpanding.ScrollUp;
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement3,
            this.accordionControlElement6,
            this.accordionControlElement7,
            this.accordionControlElement8});
            this.accordionControl1.Location = new System.Drawing.Point(1161, 0);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.OptionsHamburgerMenu.DisplayMode = DevExpress.XtraBars.Navigation.AccordionControlDisplayMode.Inline;
            this.accordionControl1.OptionsMinimizing.NormalWidth = 375;
            this.accordionControl1.OptionsMinimizing.State = DevExpress.XtraBars.Navigation.AccordionControlState.Normal;
            this.accordionControl1.ShowFilterControl = DevExpress.XtraBars.Navigation.ShowFilterControl.Always;
            this.accordionControl1.Size = new System.Drawing.Size(40, 601);
            this.accordionControl1.TabIndex = 9;
            this.accordionControl1.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            this.accordionControl1.Visible = false;
            // 
            // radioGroupStatus
            // 
            this.radioGroupStatus.EditValue = "AllData";
            this.radioGroupStatus.Location = new System.Drawing.Point(174, 66);
            this.radioGroupStatus.Name = "radioGroupStatus";
            this.radioGroupStatus.Properties.Columns = 1;
            this.radioGroupStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("AllData", "Alle Daten"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("InProgress", "In Progress"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Finished", "Erledigt"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("UnAssigned", "Ohne Status")});
            this.radioGroupStatus.Size = new System.Drawing.Size(172, 79);
            this.radioGroupStatus.TabIndex = 7;
            this.radioGroupStatus.EditValueChanged += new System.EventHandler(this.radioGroupStatus_EditValueChanged);
            // 
            // radioGroupProjekte
            // 
            this.radioGroupProjekte.EditValue = "AllProjects";
            this.radioGroupProjekte.Location = new System.Drawing.Point(174, 183);
            this.radioGroupProjekte.Name = "radioGroupProjekte";
            this.radioGroupProjekte.Properties.Columns = 1;
            this.radioGroupProjekte.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("AllProjects", "Alle Projekte", true, "AllProjects"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("SelectedProject", "aktuelles Projekt"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("AllCustomerProjects", "Alle Kundenprojekte"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("AllUassigned", "Alle unsignierten")});
            this.radioGroupProjekte.Size = new System.Drawing.Size(172, 79);
            this.radioGroupProjekte.TabIndex = 5;
            this.radioGroupProjekte.EditValueChanged += new System.EventHandler(this.radioGroupProjekte_EditValueChanged);
            // 
            // radioGroupTimes
            // 
            this.radioGroupTimes.EditValue = true;
            this.radioGroupTimes.Location = new System.Drawing.Point(174, 300);
            this.radioGroupTimes.Name = "radioGroupTimes";
            this.radioGroupTimes.Properties.Columns = 1;
            this.radioGroupTimes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Ohne Zeiten"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Mit Zeiten")});
            this.radioGroupTimes.Size = new System.Drawing.Size(172, 79);
            this.radioGroupTimes.TabIndex = 8;
            this.radioGroupTimes.EditValueChanged += new System.EventHandler(this.radioGroupTimes_EditValueChanged);
            // 
            // customFields1
            // 
            this.customFields1.BaseTemplate = null;
            this.customFields1.BaseTemplateGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.customFields1.Location = new System.Drawing.Point(6, 417);
            this.customFields1.Name = "customFields1";
            this.customFields1.Size = new System.Drawing.Size(340, 205);
            this.customFields1.TabIndex = 5;
            // 
            // accordionControlElement3
            // 
            this.accordionControlElement3.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement4});
            this.accordionControlElement3.Expanded = true;
            this.accordionControlElement3.Name = "accordionControlElement3";
            this.accordionControlElement3.Text = "Status Filter";
            // 
            // accordionControlElement4
            // 
            accordionContextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton1.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton1.Caption = "accordionContextButton1";
            accordionContextButton1.Id = new System.Guid("e20fc270-92d6-4001-a5d7-d0eee7cfcf55");
            accordionContextButton1.Name = "accordionContextButton1";
            this.accordionControlElement4.ContextButtons.Add(accordionContextButton1);
            this.accordionControlElement4.HeaderControl = this.radioGroupStatus;
            this.accordionControlElement4.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Left),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image)});
            this.accordionControlElement4.Name = "accordionControlElement4";
            this.accordionControlElement4.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionControlElement6
            // 
            this.accordionControlElement6.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement1});
            this.accordionControlElement6.Expanded = true;
            this.accordionControlElement6.Name = "accordionControlElement6";
            this.accordionControlElement6.Text = "Projekt Filter";
            this.accordionControlElement6.Click += new System.EventHandler(this.accordionControlElement6_Click);
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.HeaderControl = this.radioGroupProjekte;
            this.accordionControlElement1.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image)});
            this.accordionControlElement1.Name = "accordionControlElement1";
            this.accordionControlElement1.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionControlElement7
            // 
            this.accordionControlElement7.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement5});
            this.accordionControlElement7.Expanded = true;
            this.accordionControlElement7.Name = "accordionControlElement7";
            this.accordionControlElement7.Text = "Zeiten";
            // 
            // accordionControlElement5
            // 
            this.accordionControlElement5.HeaderControl = this.radioGroupTimes;
            this.accordionControlElement5.Name = "accordionControlElement5";
            // 
            // accordionControlElement8
            // 
            this.accordionControlElement8.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementExtension});
            this.accordionControlElement8.Expanded = true;
            this.accordionControlElement8.Name = "accordionControlElement8";
            this.accordionControlElement8.Text = "Extension";
            // 
            // accordionControlElementExtension
            // 
            this.accordionControlElementExtension.Expanded = true;
            this.accordionControlElementExtension.HeaderControl = this.customFields1;
            this.accordionControlElementExtension.Name = "accordionControlElementExtension";
            this.accordionControlElementExtension.Text = "Extension";
            // 
            // timeSpendings1
            // 
            this.timeSpendings1.Location = new System.Drawing.Point(15, 464);
            this.timeSpendings1.Name = "timeSpendings1";
            this.timeSpendings1.Size = new System.Drawing.Size(770, 321);
            this.timeSpendings1.TabIndex = 7;
            this.timeSpendings1.TimeSpendingslist = null;
            // 
            // svgImageCollection2
            // 
            this.svgImageCollection2.Add("edit", "image://devav/actions/edit.svg");
            this.svgImageCollection2.Add("startdate", "image://devav/actions/startdate.svg");
            this.svgImageCollection2.Add("task", "image://devav/actions/task.svg");
            this.svgImageCollection2.Add("viewsetting", "image://devav/actions/viewsetting.svg");
            this.svgImageCollection2.Add("costanalysis", "image://devav/actions/costanalysis.svg");
            this.svgImageCollection2.Add("movedown", "image://svgimages/arrows/movedown.svg");
            this.svgImageCollection2.Add("moveup", "image://svgimages/arrows/moveup.svg");
            // 
            // accordionControlElement2
            // 
            this.accordionControlElement2.HeaderControl = this.radioGroupProjekte;
            this.accordionControlElement2.Name = "accordionControlElement2";
            this.accordionControlElement2.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElement2.Text = "Projekt Filter";
            // 
            // popupMenuAnsichten
            // 
            this.popupMenuAnsichten.Manager = this.barManager1;
            this.popupMenuAnsichten.Name = "popupMenuAnsichten";
            // 
            // popupMenuReports
            // 
            this.popupMenuReports.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemKunden),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemProjekte)});
            this.popupMenuReports.Manager = this.barManager1;
            this.popupMenuReports.Name = "popupMenuReports";
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // colType
            // 
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowEdit = false;
            this.colType.OptionsColumn.ReadOnly = true;
            this.colType.Width = 38;
            // 
            // colBaseID
            // 
            this.colBaseID.FieldName = "BaseID";
            this.colBaseID.Name = "colBaseID";
            this.colBaseID.OptionsColumn.AllowEdit = false;
            this.colBaseID.OptionsColumn.ReadOnly = true;
            // 
            // colHeadline
            // 
            this.colHeadline.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colHeadline.AppearanceCell.Options.UseFont = true;
            this.colHeadline.FieldName = "Headline";
            this.colHeadline.Name = "colHeadline";
            this.colHeadline.OptionsColumn.AllowEdit = false;
            this.colHeadline.OptionsColumn.ReadOnly = true;
            this.colHeadline.Visible = true;
            this.colHeadline.VisibleIndex = 3;
            this.colHeadline.Width = 399;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Width = 789;
            // 
            // colCreationDate
            // 
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.OptionsColumn.AllowEdit = false;
            this.colCreationDate.OptionsColumn.ReadOnly = true;
            // 
            // colCreator
            // 
            this.colCreator.FieldName = "Creator";
            this.colCreator.Name = "colCreator";
            this.colCreator.OptionsColumn.AllowEdit = false;
            this.colCreator.OptionsColumn.ReadOnly = true;
            // 
            // colCountDocs
            // 
            this.colCountDocs.FieldName = "CountDocs";
            this.colCountDocs.Name = "colCountDocs";
            this.colCountDocs.OptionsColumn.AllowEdit = false;
            this.colCountDocs.OptionsColumn.ReadOnly = true;
            this.colCountDocs.Width = 99;
            // 
            // colCountEMails
            // 
            this.colCountEMails.FieldName = "CountEMails";
            this.colCountEMails.Name = "colCountEMails";
            this.colCountEMails.OptionsColumn.AllowEdit = false;
            this.colCountEMails.OptionsColumn.ReadOnly = true;
            this.colCountEMails.Width = 114;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "ReferenceToParent!";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "TimeToProjectsBaseTemplate";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            // 
            // colIsResolved
            // 
            this.colIsResolved.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsResolved.FieldName = "IsResolved";
            this.colIsResolved.Name = "colIsResolved";
            this.colIsResolved.Width = 36;
            // 
            // colIsWorkInProgress
            // 
            this.colIsWorkInProgress.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colIsWorkInProgress.FieldName = "IsWorkInProgress";
            this.colIsWorkInProgress.Name = "colIsWorkInProgress";
            this.colIsWorkInProgress.Width = 28;
            // 
            // colOnlyStaff
            // 
            this.colOnlyStaff.Caption = "Internal Use";
            this.colOnlyStaff.ColumnEdit = this.repositoryItemCheckEditOnlyStaff;
            this.colOnlyStaff.FieldName = "OnlyStaff";
            this.colOnlyStaff.Name = "colOnlyStaff";
            this.colOnlyStaff.Visible = true;
            this.colOnlyStaff.VisibleIndex = 11;
            this.colOnlyStaff.Width = 76;
            // 
            // gridColumnStart
            // 
            this.gridColumnStart.Caption = "Start";
            this.gridColumnStart.ColumnEdit = this.repositoryItemDateEdit1;
            this.gridColumnStart.FieldName = "StartDate";
            this.gridColumnStart.Name = "gridColumnStart";
            this.gridColumnStart.OptionsColumn.AllowEdit = false;
            this.gridColumnStart.OptionsColumn.ReadOnly = true;
            this.gridColumnStart.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.gridColumnStart.Visible = true;
            this.gridColumnStart.VisibleIndex = 4;
            this.gridColumnStart.Width = 82;
            // 
            // gridColumnEndDate
            // 
            this.gridColumnEndDate.Caption = "Ende";
            this.gridColumnEndDate.ColumnEdit = this.repositoryItemDateEdit2;
            this.gridColumnEndDate.FieldName = "EndDate";
            this.gridColumnEndDate.Name = "gridColumnEndDate";
            this.gridColumnEndDate.OptionsColumn.AllowEdit = false;
            this.gridColumnEndDate.OptionsColumn.ReadOnly = true;
            this.gridColumnEndDate.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.gridColumnEndDate.Width = 99;
            // 
            // gridColumnType
            // 
            this.gridColumnType.Caption = "Type";
            this.gridColumnType.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumnType.FieldName = "TypeEnum";
            this.gridColumnType.MinWidth = 32;
            this.gridColumnType.Name = "gridColumnType";
            this.gridColumnType.OptionsColumn.AllowEdit = false;
            this.gridColumnType.OptionsColumn.ReadOnly = true;
            this.gridColumnType.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnType.Visible = true;
            this.gridColumnType.VisibleIndex = 1;
            this.gridColumnType.Width = 49;
            // 
            // gridColumnProjekt
            // 
            this.gridColumnProjekt.Caption = "Projekt";
            this.gridColumnProjekt.FieldName = "BaseProject.Headline";
            this.gridColumnProjekt.Name = "gridColumnProjekt";
            this.gridColumnProjekt.OptionsColumn.AllowEdit = false;
            this.gridColumnProjekt.OptionsColumn.ReadOnly = true;
            this.gridColumnProjekt.Visible = true;
            this.gridColumnProjekt.VisibleIndex = 8;
            this.gridColumnProjekt.Width = 103;
            // 
            // gridColumnGesamtzeit
            // 
            this.gridColumnGesamtzeit.Caption = "Gesamtzeit";
            this.gridColumnGesamtzeit.ColumnEdit = this.repositoryItemK3WorkHoursEdit1;
            this.gridColumnGesamtzeit.FieldName = "SpentTimeString";
            this.gridColumnGesamtzeit.Name = "gridColumnGesamtzeit";
            this.gridColumnGesamtzeit.OptionsColumn.AllowEdit = false;
            this.gridColumnGesamtzeit.OptionsColumn.ReadOnly = true;
            this.gridColumnGesamtzeit.Visible = true;
            this.gridColumnGesamtzeit.VisibleIndex = 5;
            this.gridColumnGesamtzeit.Width = 87;
            // 
            // gridColumnAttachedWorkers
            // 
            this.gridColumnAttachedWorkers.Caption = "Workers";
            this.gridColumnAttachedWorkers.ColumnEdit = this.repositoryItemCheckedComboBoxEditWorkers;
            this.gridColumnAttachedWorkers.FieldName = "AssignedWorkers";
            this.gridColumnAttachedWorkers.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnAttachedWorkers.Name = "gridColumnAttachedWorkers";
            this.gridColumnAttachedWorkers.Visible = true;
            this.gridColumnAttachedWorkers.VisibleIndex = 6;
            this.gridColumnAttachedWorkers.Width = 22;
            // 
            // colSprint
            // 
            this.colSprint.Caption = "Sprint";
            this.colSprint.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colSprint.FieldName = "AssignedSprint";
            this.colSprint.Name = "colSprint";
            this.colSprint.Width = 87;
            // 
            // colEstimation
            // 
            this.colEstimation.Caption = "Schätzung";
            this.colEstimation.ColumnEdit = this.repositoryItemCalcEdit1;
            this.colEstimation.FieldName = "Estimation";
            this.colEstimation.Name = "colEstimation";
            this.colEstimation.Visible = true;
            this.colEstimation.VisibleIndex = 7;
            this.colEstimation.Width = 52;
            // 
            // colTemplateNumber
            // 
            this.colTemplateNumber.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colTemplateNumber.AppearanceCell.Options.UseFont = true;
            this.colTemplateNumber.FieldName = "TemplateNumber";
            this.colTemplateNumber.Name = "colTemplateNumber";
            this.colTemplateNumber.OptionsColumn.AllowEdit = false;
            this.colTemplateNumber.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.colTemplateNumber.OptionsColumn.ReadOnly = true;
            this.colTemplateNumber.Visible = true;
            this.colTemplateNumber.VisibleIndex = 2;
            this.colTemplateNumber.Width = 53;
            // 
            // colDescription1
            // 
            this.colDescription1.AppearanceCell.Options.UseTextOptions = true;
            this.colDescription1.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDescription1.ColumnEdit = this.repositoryItemRichTextEdit1;
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.Width = 1621;
            // 
            // gridColumnLastComment
            // 
            this.gridColumnLastComment.Caption = "Letzter Kommentar";
            this.gridColumnLastComment.ColumnEdit = this.repositoryItemDateEdit3;
            this.gridColumnLastComment.FieldName = "PersistentLastCommentDate";
            this.gridColumnLastComment.Name = "gridColumnLastComment";
            this.gridColumnLastComment.OptionsColumn.AllowEdit = false;
            this.gridColumnLastComment.OptionsColumn.ReadOnly = true;
            this.gridColumnLastComment.Visible = true;
            this.gridColumnLastComment.VisibleIndex = 9;
            this.gridColumnLastComment.Width = 55;
            // 
            // gridColumnCommentsCount
            // 
            this.gridColumnCommentsCount.Caption = "Kommentare";
            this.gridColumnCommentsCount.FieldName = "PersistentCommentCount";
            this.gridColumnCommentsCount.Name = "gridColumnCommentsCount";
            this.gridColumnCommentsCount.OptionsColumn.AllowEdit = false;
            this.gridColumnCommentsCount.OptionsColumn.ReadOnly = true;
            this.gridColumnCommentsCount.Visible = true;
            this.gridColumnCommentsCount.VisibleIndex = 10;
            this.gridColumnCommentsCount.Width = 55;
            // 
            // colLastUserCommentName
            // 
            this.colLastUserCommentName.Caption = "kommentiert von";
            this.colLastUserCommentName.FieldName = "LastUserCommentName";
            this.colLastUserCommentName.Name = "colLastUserCommentName";
            this.colLastUserCommentName.OptionsColumn.AllowEdit = false;
            this.colLastUserCommentName.OptionsColumn.ReadOnly = true;
            this.colLastUserCommentName.Visible = true;
            this.colLastUserCommentName.VisibleIndex = 12;
            this.colLastUserCommentName.Width = 55;
            // 
            // colResolveDate
            // 
            this.colResolveDate.Caption = "Erledigt am";
            this.colResolveDate.FieldName = "ResolveDate";
            this.colResolveDate.Name = "colResolveDate";
            this.colResolveDate.OptionsColumn.AllowEdit = false;
            this.colResolveDate.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLastActionDate
            // 
            this.gridColumnLastActionDate.Caption = "Letzte Aktion";
            this.gridColumnLastActionDate.ColumnEdit = this.repositoryItemDateEdit4;
            this.gridColumnLastActionDate.FieldName = "LastActionDate";
            this.gridColumnLastActionDate.Name = "gridColumnLastActionDate";
            this.gridColumnLastActionDate.Visible = true;
            this.gridColumnLastActionDate.VisibleIndex = 13;
            // 
            // gridViewTemplateViewer
            // 
            this.gridViewTemplateViewer.Appearance.RowSeparator.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.gridViewTemplateViewer.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewTemplateViewer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colType,
            this.colBaseID,
            this.colHeadline,
            this.colDescription,
            this.colCreationDate,
            this.colCreator,
            this.colCountDocs,
            this.colCountEMails,
            this.gridColumn3,
            this.gridColumn4,
            this.colIsResolved,
            this.colIsWorkInProgress,
            this.colOnlyStaff,
            this.gridColumnStart,
            this.gridColumnEndDate,
            this.gridColumnType,
            this.gridColumnProjekt,
            this.gridColumnGesamtzeit,
            this.gridColumnAttachedWorkers,
            this.colSprint,
            this.colEstimation,
            this.colTemplateNumber,
            this.colDescription1,
            this.gridColumnLastComment,
            this.gridColumnCommentsCount,
            this.colLastUserCommentName,
            this.colResolveDate,
            this.gridColumnLastActionDate});
            this.gridViewTemplateViewer.DetailHeight = 500;
            this.gridViewTemplateViewer.GridControl = this.gridTemplateViewer;
            this.gridViewTemplateViewer.GroupCount = 1;
            this.gridViewTemplateViewer.Name = "gridViewTemplateViewer";
            this.gridViewTemplateViewer.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.gridViewTemplateViewer.OptionsFind.AlwaysVisible = true;
            this.gridViewTemplateViewer.OptionsFind.SearchInPreview = true;
            this.gridViewTemplateViewer.OptionsMenu.ShowFooterItem = true;
            this.gridViewTemplateViewer.OptionsSelection.MultiSelect = true;
            this.gridViewTemplateViewer.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewTemplateViewer.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.gridViewTemplateViewer.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewTemplateViewer.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewTemplateViewer.OptionsView.ShowFooter = true;
            this.gridViewTemplateViewer.OptionsView.ShowPreview = true;
            this.gridViewTemplateViewer.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTemplateViewer.PreviewFieldName = "Description";
            this.gridViewTemplateViewer.PreviewLineCount = 5;
            this.gridViewTemplateViewer.PreviewRowEdit = this.repositoryItemRichTextEdit2;
            this.gridViewTemplateViewer.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnProjekt, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewTemplateViewer.CustomDrawRowPreview += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridViewTemplateViewer_CustomDrawRowPreview);
            this.gridViewTemplateViewer.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridViewTemplateViewer_CustomDrawGroupRow);
            this.gridViewTemplateViewer.MeasurePreviewHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gridViewTemplateViewer_MeasurePreviewHeight);
            this.gridViewTemplateViewer.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewTemplateViewer_CustomUnboundColumnData);
            this.gridViewTemplateViewer.Click += new System.EventHandler(this.gridViewTemplateViewer_Click);
            this.gridViewTemplateViewer.DoubleClick += new System.EventHandler(this.gridViewTemplateViewer_DoubleClick);
            // 
            // BaseTemplateGridViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.accordionControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "BaseTemplateGridViewer";
            this.Size = new System.Drawing.Size(1201, 601);
            this.Load += new System.EventHandler(this.BaseTemplateGridViewer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTimeCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateViewer)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionBaseTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditOnlyStaff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemK3WorkHoursEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEditWorkers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionSprints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioDataFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBasetemplateViewer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridTemplateViewer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciradioLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRadioDataFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.accordionControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupProjekte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTimes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAnsichten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTemplateViewer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcigridTemplateViewer;
        private DevExpress.Xpo.XPCollection xpCollectionBaseTemplates;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.Utils.SvgImageCollection svgImageCollection2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.RadioGroup radioGroupStatus;
        private DevExpress.XtraEditors.RadioGroup radioGroupTimes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTimes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTimeCollection;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSpent;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBeschreibung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnArt;
        private DevExpress.XtraReports.ReportGeneration.ReportGenerator reportGenerator1;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraEditors.RadioGroup radioGroupProjekte;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement3;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement4;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement5;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement6;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBasetemplateViewer;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEditWorkers;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement8;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementExtension;
        private MITETOR.CustomFields customFields1;
        private DevExpress.XtraBars.PopupMenu popupMenuAnsichten;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemKunden;
        private DevExpress.XtraBars.BarButtonItem barButtonItemProjekte;
        private DevExpress.XtraBars.PopupMenu popupMenuReports;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.Xpo.XPCollection xpCollectionSprints;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.RadioGroup radioLanguage;
        private DevExpress.XtraLayout.LayoutControlItem lciradioLanguage;
        public MITETOR.UI.DataControls.CustomGridControl gridTemplateViewer;
        private MITETOR.UI.CommonControls.RepositoryItemK3WorkHoursEdit repositoryItemK3WorkHoursEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseIDNotes;
        public DevExpress.XtraGrid.Columns.GridColumn colHeadlineNotes;
        public DevExpress.XtraGrid.Columns.GridColumn colDescriptionNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDateNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatorNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit2;
        private DevExpress.XtraEditors.RadioGroup radioDataFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRadioDataFilter;
        private MITETOR.UI.DataControls.CustomGridView bandedGridViewNotes;
        private DevExpress.XtraGrid.Columns.GridColumn tileViewColumn1intern;
        private MITETOR.TimeSpendings timeSpendings1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem auswahlAufErledigtSetzenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem auswahlReaktivierenToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditOnlyStaff;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private System.Windows.Forms.ToolStripMenuItem linkKopierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem projektÖffnenToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        public MITETOR.UI.DataControls.CustomGridView gridViewTemplateViewer;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseID;
        public DevExpress.XtraGrid.Columns.GridColumn colHeadline;
        public DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreator;
        private DevExpress.XtraGrid.Columns.GridColumn colCountDocs;
        private DevExpress.XtraGrid.Columns.GridColumn colCountEMails;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colIsResolved;
        private DevExpress.XtraGrid.Columns.GridColumn colIsWorkInProgress;
        private DevExpress.XtraGrid.Columns.GridColumn colOnlyStaff;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStart;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProjekt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGesamtzeit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAttachedWorkers;
        private DevExpress.XtraGrid.Columns.GridColumn colSprint;
        private DevExpress.XtraGrid.Columns.GridColumn colEstimation;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLastComment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCommentsCount;
        private DevExpress.XtraGrid.Columns.GridColumn colLastUserCommentName;
        private DevExpress.XtraGrid.Columns.GridColumn colResolveDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLastActionDate;
    }
}
