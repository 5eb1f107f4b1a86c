namespace MITETOR
{
    partial class ProjectsMain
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

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectsMain));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemAddProject = new DevExpress.XtraBars.BarButtonItem();
            this.CreateTask = new DevExpress.XtraBars.BarButtonItem();
            this.createIssue = new DevExpress.XtraBars.BarButtonItem();
            this.createAppointment = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBasisDaten = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupProjectsView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupTasks = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.kanbanBoard1 = new k3Projects.KanbanBoard(false);
            this.radioLanguage = new DevExpress.XtraEditors.RadioGroup();
            this.calendar1 = new k3ProjectMails.Calendar();
            this.fileViewer1 = new k3Projects.FileViewer();
            this.baseTemplateGridViewer1 = new k3Projects.BaseTemplateGridViewer(false);
            this.ucCommonDataExtension1 = new k3ProjectMails.ucCommonDataExtension();
            this.lblAddSurvey = new DevExpress.XtraEditors.LabelControl();
            this.baseTemplateViewer1 = new k3Projects.BaseTemplateViewer();
            this.frmMain1 = new k3ProjectMails.frmMain();
            this.lblAddAppointment = new DevExpress.XtraEditors.LabelControl();
            this.lblAddIssue = new DevExpress.XtraEditors.LabelControl();
            this.lblAddTask = new DevExpress.XtraEditors.LabelControl();
            this.lookUpProjekte = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeadline1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colCreationDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreator1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOptionalStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOptionalEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgetCustomFields = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NavigationTree = new DevExpress.XtraTreeList.TreeList();
            this.treeListBand1 = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.colType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.treeListBand3 = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.treeListBand4 = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.colHeadline = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colThis = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCreationDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCreator = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOnlyStaff = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.contextMenuStripNavigationTree = new System.Windows.Forms.ContextMenuStrip();
            this.edititierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neuerTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neuerTerminToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neuesIssueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aktualisierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.löschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionshistorieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xpCollectionBaseTemplates = new DevExpress.Xpo.XPCollection();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupBaseTemplateViewer = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupSurvey = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupCalender = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMailsAndAppoinments = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupOverviewList = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupDocs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupSprints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupNAvTree = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLangauge = new DevExpress.XtraLayout.LayoutControlItem();
            this.xpCollectionProjects = new DevExpress.Xpo.XPCollection();
            this.svgImageCollection2 = new DevExpress.Utils.SvgImageCollection();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection();
            this.popupMenuAnsichten = new DevExpress.XtraBars.PopupMenu();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpProjekte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NavigationTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.contextMenuStripNavigationTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionBaseTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBaseTemplateViewer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSurvey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCalender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMailsAndAppoinments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOverviewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSprints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNAvTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLangauge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAnsichten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.DarkBlue;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.barButtonItemAddProject,
            this.CreateTask,
            this.createIssue,
            this.createAppointment,
            this.barButtonItemBasisDaten,
            this.barSubItem1,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.ribbonControl1.SearchEditItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 10;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.Size = new System.Drawing.Size(1058, 51);
            // 
            // barButtonItemAddProject
            // 
            this.barButtonItemAddProject.Caption = "Neues Project";
            this.barButtonItemAddProject.Id = 1;
            this.barButtonItemAddProject.Name = "barButtonItemAddProject";
            this.barButtonItemAddProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddProject_ItemClick);
            // 
            // CreateTask
            // 
            this.CreateTask.Caption = "erzeuge Task";
            this.CreateTask.Id = 2;
            this.CreateTask.Name = "CreateTask";
            this.CreateTask.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CreateTask_ItemClick);
            // 
            // createIssue
            // 
            this.createIssue.Caption = "erzeuge Issue";
            this.createIssue.Id = 3;
            this.createIssue.Name = "createIssue";
            this.createIssue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.createIssue_ItemClick);
            // 
            // createAppointment
            // 
            this.createAppointment.Caption = "erzeuge Termin";
            this.createAppointment.Id = 4;
            this.createAppointment.Name = "createAppointment";
            this.createAppointment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.createAppointment_ItemClick);
            // 
            // barButtonItemBasisDaten
            // 
            this.barButtonItemBasisDaten.Caption = "Editieren";
            this.barButtonItemBasisDaten.Id = 5;
            this.barButtonItemBasisDaten.Name = "barButtonItemBasisDaten";
            this.barButtonItemBasisDaten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBasisDaten_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Projekte";
            this.barSubItem1.Id = 6;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Alle Projekte";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Kundenprojekte";
            this.barButtonItem2.Id = 8;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Sprints";
            this.barButtonItem3.Hint = "Sprints verwalten";
            this.barButtonItem3.Id = 9;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem3_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupProjectsView,
            this.ribbonPageGroupTasks,
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Projektverwaltung";
            // 
            // ribbonPageGroupProjectsView
            // 
            this.ribbonPageGroupProjectsView.ItemLinks.Add(this.barButtonItemAddProject);
            this.ribbonPageGroupProjectsView.ItemLinks.Add(this.barButtonItemBasisDaten);
            this.ribbonPageGroupProjectsView.ItemLinks.Add(this.barSubItem1);
            this.ribbonPageGroupProjectsView.Name = "ribbonPageGroupProjectsView";
            this.ribbonPageGroupProjectsView.Text = "Projects";
            // 
            // ribbonPageGroupTasks
            // 
            this.ribbonPageGroupTasks.ItemLinks.Add(this.CreateTask);
            this.ribbonPageGroupTasks.ItemLinks.Add(this.createIssue);
            this.ribbonPageGroupTasks.ItemLinks.Add(this.createAppointment);
            this.ribbonPageGroupTasks.Name = "ribbonPageGroupTasks";
            this.ribbonPageGroupTasks.Text = "Hinzufügen";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoSize = true;
            this.layoutControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.layoutControl1.Controls.Add(this.kanbanBoard1);
            this.layoutControl1.Controls.Add(this.radioLanguage);
            this.layoutControl1.Controls.Add(this.calendar1);
            this.layoutControl1.Controls.Add(this.fileViewer1);
            this.layoutControl1.Controls.Add(this.baseTemplateGridViewer1);
            this.layoutControl1.Controls.Add(this.ucCommonDataExtension1);
            this.layoutControl1.Controls.Add(this.lblAddSurvey);
            this.layoutControl1.Controls.Add(this.baseTemplateViewer1);
            this.layoutControl1.Controls.Add(this.frmMain1);
            this.layoutControl1.Controls.Add(this.lblAddAppointment);
            this.layoutControl1.Controls.Add(this.lblAddIssue);
            this.layoutControl1.Controls.Add(this.lblAddTask);
            this.layoutControl1.Controls.Add(this.lookUpProjekte);
            this.layoutControl1.Controls.Add(this.NavigationTree);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 51);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1058, 851);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // kanbanBoard1
            // 
            this.kanbanBoard1.Location = new System.Drawing.Point(246, 39);
            this.kanbanBoard1.Name = "kanbanBoard1";
            this.kanbanBoard1.Size = new System.Drawing.Size(796, 796);
            this.kanbanBoard1.TabIndex = 47;
            // 
            // radioLanguage
            // 
            this.radioLanguage.EditValue = "de";
            this.radioLanguage.Location = new System.Drawing.Point(12, 28);
            this.radioLanguage.MenuManager = this.ribbonControl1;
            this.radioLanguage.Name = "radioLanguage";
            this.radioLanguage.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("de", "Deutsch", true, "de"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("en", "English", true, "en")});
            this.radioLanguage.Size = new System.Drawing.Size(214, 51);
            this.radioLanguage.StyleController = this.layoutControl1;
            this.radioLanguage.TabIndex = 46;
            this.radioLanguage.SelectedIndexChanged += new System.EventHandler(this.RadioLanguage_SelectedIndexChanged);
            // 
            // calendar1
            // 
            this.calendar1.Location = new System.Drawing.Point(246, 39);
            this.calendar1.Name = "calendar1";
            this.calendar1.Padding = new System.Windows.Forms.Padding(6);
            this.calendar1.Size = new System.Drawing.Size(796, 796);
            this.calendar1.TabIndex = 44;
            // 
            // fileViewer1
            // 
            this.fileViewer1.Location = new System.Drawing.Point(246, 39);
            this.fileViewer1.Name = "fileViewer1";
            this.fileViewer1.SelectedProjectInternal = null;
            this.fileViewer1.Size = new System.Drawing.Size(796, 796);
            this.fileViewer1.TabIndex = 45;
            // 
            // baseTemplateGridViewer1
            // 
            this.baseTemplateGridViewer1.DoubleClickUseForKanBan = false;
            this.baseTemplateGridViewer1.Location = new System.Drawing.Point(246, 39);
            this.baseTemplateGridViewer1.Name = "baseTemplateGridViewer1";
            this.baseTemplateGridViewer1.SelectedSprint = null;
            this.baseTemplateGridViewer1.Size = new System.Drawing.Size(796, 796);
            this.baseTemplateGridViewer1.TabIndex = 43;
            // 
            // ucCommonDataExtension1
            // 
            this.ucCommonDataExtension1.Location = new System.Drawing.Point(246, 39);
            this.ucCommonDataExtension1.Name = "ucCommonDataExtension1";
            this.ucCommonDataExtension1.SelectedBaseTemplate = null;
            this.ucCommonDataExtension1.SelectedProject = null;
            this.ucCommonDataExtension1.Size = new System.Drawing.Size(796, 796);
            this.ucCommonDataExtension1.TabIndex = 42;
            // 
            // lblAddSurvey
            // 
            this.lblAddSurvey.AllowHtmlString = true;
            this.lblAddSurvey.Appearance.Options.UseImage = true;
            this.lblAddSurvey.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAddSurvey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddSurvey.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblAddSurvey.ImageOptions.Image = global::k3Projects.Properties.Resources.ToDoList_32x32;
            this.lblAddSurvey.ImageOptions.ImageIndex = 1;
            this.lblAddSurvey.Location = new System.Drawing.Point(168, 115);
            this.lblAddSurvey.Margin = new System.Windows.Forms.Padding(0);
            this.lblAddSurvey.Name = "lblAddSurvey";
            this.lblAddSurvey.Size = new System.Drawing.Size(48, 36);
            this.lblAddSurvey.StyleController = this.layoutControl1;
            this.lblAddSurvey.TabIndex = 41;
            this.lblAddSurvey.ToolTip = "Fragebogen | Datenerfassung anlegen";
            this.lblAddSurvey.Click += new System.EventHandler(this.lblAddSurvey_Click);
            // 
            // baseTemplateViewer1
            // 
            this.baseTemplateViewer1.AutoScroll = true;
            this.baseTemplateViewer1.DoubleClickUseForKanBan = false;
            this.baseTemplateViewer1.Location = new System.Drawing.Point(244, 37);
            this.baseTemplateViewer1.MinimumSize = new System.Drawing.Size(800, 800);
            this.baseTemplateViewer1.Name = "baseTemplateViewer1";
            this.baseTemplateViewer1.SelectedBaseTemplate = null;
            this.baseTemplateViewer1.Size = new System.Drawing.Size(800, 800);
            this.baseTemplateViewer1.TabIndex = 40;
            // 
            // frmMain1
            // 
            this.frmMain1.Location = new System.Drawing.Point(246, 39);
            this.frmMain1.MinimumSize = new System.Drawing.Size(600, 400);
            this.frmMain1.Name = "frmMain1";
            this.frmMain1.Size = new System.Drawing.Size(796, 796);
            this.frmMain1.TabIndex = 39;
            // 
            // lblAddAppointment
            // 
            this.lblAddAppointment.AllowHtmlString = true;
            this.lblAddAppointment.Appearance.Options.UseImage = true;
            this.lblAddAppointment.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAddAppointment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddAppointment.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblAddAppointment.ImageOptions.Image = global::k3Projects.Properties.Resources.switchtimescalesto_32x322;
            this.lblAddAppointment.ImageOptions.ImageIndex = 1;
            this.lblAddAppointment.Location = new System.Drawing.Point(116, 115);
            this.lblAddAppointment.Margin = new System.Windows.Forms.Padding(0);
            this.lblAddAppointment.Name = "lblAddAppointment";
            this.lblAddAppointment.Size = new System.Drawing.Size(48, 36);
            this.lblAddAppointment.StyleController = this.layoutControl1;
            this.lblAddAppointment.TabIndex = 38;
            this.lblAddAppointment.ToolTip = "Erzeugt einen neuen Termin";
            this.lblAddAppointment.Click += new System.EventHandler(this.lblAddAppointment_Click);
            // 
            // lblAddIssue
            // 
            this.lblAddIssue.AllowHtmlString = true;
            this.lblAddIssue.Appearance.Options.UseImage = true;
            this.lblAddIssue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAddIssue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddIssue.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblAddIssue.ImageOptions.Image = global::k3Projects.Properties.Resources.editname_32x32;
            this.lblAddIssue.ImageOptions.ImageIndex = 21;
            this.lblAddIssue.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.lblAddIssue.Location = new System.Drawing.Point(64, 115);
            this.lblAddIssue.Margin = new System.Windows.Forms.Padding(0);
            this.lblAddIssue.Name = "lblAddIssue";
            this.lblAddIssue.Size = new System.Drawing.Size(48, 36);
            this.lblAddIssue.StyleController = this.layoutControl1;
            this.lblAddIssue.TabIndex = 37;
            this.lblAddIssue.ToolTip = "Erzeugt einen neues Issue";
            this.lblAddIssue.Click += new System.EventHandler(this.lblAddIssue_Click);
            // 
            // lblAddTask
            // 
            this.lblAddTask.AllowHtmlString = true;
            this.lblAddTask.Appearance.Options.UseImage = true;
            this.lblAddTask.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAddTask.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddTask.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblAddTask.ImageOptions.Image = global::k3Projects.Properties.Resources.newtask_32x32;
            this.lblAddTask.Location = new System.Drawing.Point(12, 115);
            this.lblAddTask.Margin = new System.Windows.Forms.Padding(0);
            this.lblAddTask.Name = "lblAddTask";
            this.lblAddTask.Size = new System.Drawing.Size(48, 36);
            this.lblAddTask.StyleController = this.layoutControl1;
            this.lblAddTask.TabIndex = 36;
            this.lblAddTask.ToolTip = "Neuer Task";
            this.lblAddTask.Click += new System.EventHandler(this.lblAddTask_Click);
            // 
            // lookUpProjekte
            // 
            this.lookUpProjekte.Location = new System.Drawing.Point(80, 83);
            this.lookUpProjekte.MenuManager = this.ribbonControl1;
            this.lookUpProjekte.Name = "lookUpProjekte";
            this.lookUpProjekte.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpProjekte.Properties.Appearance.Options.UseFont = true;
            this.lookUpProjekte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpProjekte.Properties.DisplayMember = "Headline";
            this.lookUpProjekte.Properties.KeyMember = "ProjectID";
            this.lookUpProjekte.Properties.PopupView = this.searchLookUpEdit1View;
            this.lookUpProjekte.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.lookUpProjekte.Size = new System.Drawing.Size(146, 28);
            this.lookUpProjekte.StyleController = this.layoutControl1;
            this.lookUpProjekte.TabIndex = 5;
            this.lookUpProjekte.EditValueChanged += new System.EventHandler(this.lookUpProjekte_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProjectID,
            this.colHeadline1,
            this.colDescription1,
            this.colCreationDate1,
            this.colCreator1,
            this.colOptionalStartDate,
            this.colOptionalEndDate,
            this.colgetCustomFields});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEdit1View.RowHeight = 2;
            // 
            // colProjectID
            // 
            this.colProjectID.FieldName = "ProjectID";
            this.colProjectID.Name = "colProjectID";
            // 
            // colHeadline1
            // 
            this.colHeadline1.FieldName = "Headline";
            this.colHeadline1.Name = "colHeadline1";
            this.colHeadline1.Visible = true;
            this.colHeadline1.VisibleIndex = 0;
            this.colHeadline1.Width = 498;
            // 
            // colDescription1
            // 
            this.colDescription1.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 1;
            this.colDescription1.Width = 1037;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.UseReadOnlyAppearance = false;
            // 
            // colCreationDate1
            // 
            this.colCreationDate1.FieldName = "CreationDate";
            this.colCreationDate1.Name = "colCreationDate1";
            this.colCreationDate1.Visible = true;
            this.colCreationDate1.VisibleIndex = 2;
            this.colCreationDate1.Width = 84;
            // 
            // colCreator1
            // 
            this.colCreator1.FieldName = "Creator";
            this.colCreator1.Name = "colCreator1";
            this.colCreator1.Width = 20;
            // 
            // colOptionalStartDate
            // 
            this.colOptionalStartDate.FieldName = "OptionalStartDate";
            this.colOptionalStartDate.Name = "colOptionalStartDate";
            this.colOptionalStartDate.Width = 20;
            // 
            // colOptionalEndDate
            // 
            this.colOptionalEndDate.FieldName = "OptionalEndDate";
            this.colOptionalEndDate.Name = "colOptionalEndDate";
            this.colOptionalEndDate.Width = 20;
            // 
            // colgetCustomFields
            // 
            this.colgetCustomFields.FieldName = "getCustomFields";
            this.colgetCustomFields.Name = "colgetCustomFields";
            this.colgetCustomFields.Width = 20;
            // 
            // NavigationTree
            // 
            this.NavigationTree.BandPanelRowHeight = 2;
            this.NavigationTree.Bands.AddRange(new DevExpress.XtraTreeList.Columns.TreeListBand[] {
            this.treeListBand1,
            this.treeListBand3});
            this.NavigationTree.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.NavigationTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colThis,
            this.colType,
            this.colHeadline,
            this.colDescription,
            this.colCreationDate,
            this.colCreator,
            this.colOnlyStaff,
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn5,
            this.treeListColumn6,
            this.treeListColumn7});
            this.NavigationTree.AllowDrop = true;
            this.NavigationTree.ContextMenuStrip = this.contextMenuStripNavigationTree;
            this.NavigationTree.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.NavigationTree.CustomizationFormBounds = new System.Drawing.Rectangle(2619, 584, 254, 201);
            this.NavigationTree.DataSource = this.xpCollectionBaseTemplates;
            this.NavigationTree.KeyFieldName = "BaseID";
            this.NavigationTree.Location = new System.Drawing.Point(13, 175);
            this.NavigationTree.Name = "NavigationTree";
            this.NavigationTree.OptionsBehavior.Editable = false;
            this.NavigationTree.OptionsFind.AlwaysVisible = true;
            this.NavigationTree.OptionsFind.ExpandNodesOnIncrementalSearch = true;
            this.NavigationTree.OptionsView.AllowBandColumnsMultiRow = true;
            this.NavigationTree.OptionsView.EnableAppearanceEvenRow = true;
            this.NavigationTree.OptionsView.ShowBandsMode = DevExpress.Utils.DefaultBoolean.False;
            this.NavigationTree.OptionsView.ShowHierarchyIndentationLines = DevExpress.Utils.DefaultBoolean.False;
            this.NavigationTree.OptionsView.ShowSummaryFooter = true;
            this.NavigationTree.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.True;
            this.NavigationTree.OptionsView.ShowVertLines = false;
            this.NavigationTree.OptionsView.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.Solid;
            this.NavigationTree.ParentFieldName = "ReferenceToParent.BaseID";
            this.NavigationTree.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemImageComboBox1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.NavigationTree.RootValue = "38";
            this.NavigationTree.Size = new System.Drawing.Size(212, 663);
            this.NavigationTree.TabIndex = 4;
            this.NavigationTree.TreeLevelWidth = 25;
            this.NavigationTree.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.True;
            this.NavigationTree.ViewStyle = DevExpress.XtraTreeList.TreeListViewStyle.TreeView;
            this.NavigationTree.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.NavigationTree_NodeCellStyle);
            this.NavigationTree.CustomUnboundColumnData += new DevExpress.XtraTreeList.CustomColumnDataEventHandler(this.NavigationTree_CustomUnboundColumnData);
            this.NavigationTree.Click += new System.EventHandler(this.NavigationTree_Click);
            this.NavigationTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.NavigationTree_DragDrop);
            this.NavigationTree.DragEnter += new System.Windows.Forms.DragEventHandler(this.NavigationTree_DragEnter);
            // 
            // treeListBand1
            // 
            this.treeListBand1.Caption = "treeListBand1";
            this.treeListBand1.Columns.Add(this.colType);
            this.treeListBand1.MinWidth = 40;
            this.treeListBand1.Name = "treeListBand1";
            this.treeListBand1.Width = 62;
            // 
            // colType
            // 
            this.colType.Caption = "Typ";
            this.colType.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colType.FieldName = "typeEnum";
            this.colType.Name = "colType";
            this.colType.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Object;
            this.colType.Visible = true;
            this.colType.VisibleIndex = 0;
            this.colType.Width = 40;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // treeListBand3
            // 
            this.treeListBand3.Bands.AddRange(new DevExpress.XtraTreeList.Columns.TreeListBand[] {
            this.treeListBand4});
            this.treeListBand3.Caption = "treeListBand3";
            this.treeListBand3.Name = "treeListBand3";
            this.treeListBand3.Width = 625;
            // 
            // treeListBand4
            // 
            this.treeListBand4.Caption = "treeListBand4";
            this.treeListBand4.Columns.Add(this.colHeadline);
            this.treeListBand4.Columns.Add(this.treeListColumn1);
            this.treeListBand4.Columns.Add(this.treeListColumn2);
            this.treeListBand4.Columns.Add(this.treeListColumn3);
            this.treeListBand4.Columns.Add(this.colDescription);
            this.treeListBand4.Columns.Add(this.treeListColumn5);
            this.treeListBand4.Columns.Add(this.treeListColumn4);
            this.treeListBand4.Name = "treeListBand4";
            this.treeListBand4.Width = 625;
            // 
            // colHeadline
            // 
            this.colHeadline.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colHeadline.AppearanceCell.Options.UseFont = true;
            this.colHeadline.Caption = "Betreff";
            this.colHeadline.FieldName = "Headline";
            this.colHeadline.Name = "colHeadline";
            this.colHeadline.Visible = true;
            this.colHeadline.VisibleIndex = 1;
            this.colHeadline.Width = 164;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Docs";
            this.treeListColumn1.FieldName = "CountDocs";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.ReadOnly = true;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 2;
            this.treeListColumn1.Width = 20;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "eMails";
            this.treeListColumn2.FieldName = "CountEMails";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowEdit = false;
            this.treeListColumn2.OptionsColumn.ReadOnly = true;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 3;
            this.treeListColumn2.Width = 20;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "Start";
            this.treeListColumn3.ColumnEdit = this.repositoryItemDateEdit1;
            this.treeListColumn3.FieldName = "StartDate";
            this.treeListColumn3.MaxWidth = 94;
            this.treeListColumn3.MinWidth = 94;
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn3.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.DateTime;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 4;
            this.treeListColumn3.Width = 94;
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
            // colDescription
            // 
            this.colDescription.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.colDescription.AppearanceCell.Options.UseForeColor = true;
            this.colDescription.Caption = "Beschreibung";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.RowIndex = 1;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 5;
            this.colDescription.Width = 166;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.AllNodesSummary = true;
            this.treeListColumn5.Caption = "h";
            this.treeListColumn5.ColumnEdit = this.repositoryItemTextEdit1;
            this.treeListColumn5.FieldName = "TotalTimeSpent";
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.OptionsColumn.AllowEdit = false;
            this.treeListColumn5.OptionsColumn.ReadOnly = true;
            this.treeListColumn5.RowIndex = 1;
            this.treeListColumn5.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 6;
            this.treeListColumn5.Width = 29;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "{0} \"h\"";
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "Ende";
            this.treeListColumn4.ColumnEdit = this.repositoryItemDateEdit2;
            this.treeListColumn4.FieldName = "EndDate";
            this.treeListColumn4.MaxWidth = 94;
            this.treeListColumn4.MinWidth = 94;
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.RowIndex = 1;
            this.treeListColumn4.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.DateTime;
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 7;
            this.treeListColumn4.Width = 94;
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
            // colThis
            // 
            this.colThis.FieldName = "This";
            this.colThis.Name = "colThis";
            this.colThis.OptionsColumn.AllowEdit = false;
            this.colThis.OptionsColumn.ReadOnly = true;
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
            // colOnlyStaff
            // 
            this.colOnlyStaff.FieldName = "OnlyStaff";
            this.colOnlyStaff.Name = "colOnlyStaff";
            this.colOnlyStaff.Visible = true;
            this.colOnlyStaff.VisibleIndex = 0;
            this.colOnlyStaff.Width = 57;
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.Caption = "Fertig";
            this.treeListColumn6.ColumnEdit = this.repositoryItemCheckEdit2;
            this.treeListColumn6.FieldName = "IsResolved";
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.OptionsColumn.AllowEdit = false;
            this.treeListColumn6.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.Caption = "in Arbeit";
            this.treeListColumn7.ColumnEdit = this.repositoryItemCheckEdit1;
            this.treeListColumn7.FieldName = "IsWorkInProgress";
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn7.OptionsColumn.AllowEdit = false;
            this.treeListColumn7.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // contextMenuStripNavigationTree
            // 
            this.contextMenuStripNavigationTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.edititierenToolStripMenuItem,
            this.neuerTaskToolStripMenuItem,
            this.neuerTerminToolStripMenuItem,
            this.neuesIssueToolStripMenuItem,
            this.aktualisierenToolStripMenuItem,
            this.löschenToolStripMenuItem,
            this.versionshistorieToolStripMenuItem});
            this.contextMenuStripNavigationTree.Name = "contextMenuStripNavigationTree";
            this.contextMenuStripNavigationTree.Size = new System.Drawing.Size(157, 158);
            // 
            // edititierenToolStripMenuItem
            // 
            this.edititierenToolStripMenuItem.Name = "edititierenToolStripMenuItem";
            this.edititierenToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.edititierenToolStripMenuItem.Text = "Edititieren";
            this.edititierenToolStripMenuItem.Click += new System.EventHandler(this.edititierenToolStripMenuItem_Click);
            // 
            // neuerTaskToolStripMenuItem
            // 
            this.neuerTaskToolStripMenuItem.Name = "neuerTaskToolStripMenuItem";
            this.neuerTaskToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.neuerTaskToolStripMenuItem.Text = "Neuer Task";
            this.neuerTaskToolStripMenuItem.Click += new System.EventHandler(this.neuerTaskToolStripMenuItem_Click);
            // 
            // neuerTerminToolStripMenuItem
            // 
            this.neuerTerminToolStripMenuItem.Name = "neuerTerminToolStripMenuItem";
            this.neuerTerminToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.neuerTerminToolStripMenuItem.Text = "Neuer Termin";
            this.neuerTerminToolStripMenuItem.Click += new System.EventHandler(this.neuerTerminToolStripMenuItem_Click);
            // 
            // neuesIssueToolStripMenuItem
            // 
            this.neuesIssueToolStripMenuItem.Name = "neuesIssueToolStripMenuItem";
            this.neuesIssueToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.neuesIssueToolStripMenuItem.Text = "Neues Issue";
            this.neuesIssueToolStripMenuItem.Click += new System.EventHandler(this.neuesIssueToolStripMenuItem_Click);
            // 
            // aktualisierenToolStripMenuItem
            // 
            this.aktualisierenToolStripMenuItem.Name = "aktualisierenToolStripMenuItem";
            this.aktualisierenToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.aktualisierenToolStripMenuItem.Text = "Aktualisieren";
            this.aktualisierenToolStripMenuItem.Click += new System.EventHandler(this.aktualisierenToolStripMenuItem_Click);
            // 
            // löschenToolStripMenuItem
            // 
            this.löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
            this.löschenToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.löschenToolStripMenuItem.Text = "LÖSCHEN";
            this.löschenToolStripMenuItem.Click += new System.EventHandler(this.löschenToolStripMenuItem_Click);
            // 
            // versionshistorieToolStripMenuItem
            // 
            this.versionshistorieToolStripMenuItem.Name = "versionshistorieToolStripMenuItem";
            this.versionshistorieToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.versionshistorieToolStripMenuItem.Text = "Versionshistorie";
            this.versionshistorieToolStripMenuItem.Click += new System.EventHandler(this.versionshistorieToolStripMenuItem_Click);
            // 
            // xpCollectionBaseTemplates
            // 
            this.xpCollectionBaseTemplates.LoadingEnabled = false;
            this.xpCollectionBaseTemplates.ObjectType = typeof(K3Daten.ProjectBaseTemplate);
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.tabbedControlGroup1,
            this.splitterItem1,
            this.layoutControlItem8,
            this.layoutControlGroupNAvTree,
            this.layoutControlItemLangauge});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1058, 851);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.lookUpProjekte;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(218, 32);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Projekte";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(64, 21);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblAddTask;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 103);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(52, 40);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblAddIssue;
            this.layoutControlItem5.Location = new System.Drawing.Point(52, 103);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(52, 40);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lblAddAppointment;
            this.layoutControlItem6.Location = new System.Drawing.Point(104, 103);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(52, 40);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(208, 103);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 40);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(230, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroupBaseTemplateViewer;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(808, 831);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupBaseTemplateViewer,
            this.layoutControlGroupSurvey,
            this.layoutControlGroupCalender,
            this.layoutControlGroupMailsAndAppoinments,
            this.layoutControlGroupOverviewList,
            this.layoutControlGroupDocs,
            this.layoutControlGroupSprints});
            // 
            // layoutControlGroupBaseTemplateViewer
            // 
            this.layoutControlGroupBaseTemplateViewer.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupBaseTemplateViewer.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupBaseTemplateViewer.Name = "layoutControlGroupBaseTemplateViewer";
            this.layoutControlGroupBaseTemplateViewer.Size = new System.Drawing.Size(800, 800);
            this.layoutControlGroupBaseTemplateViewer.Text = "Infos | Details";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.baseTemplateViewer1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(800, 800);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroupSurvey
            // 
            this.layoutControlGroupSurvey.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.layoutControlGroupSurvey.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupSurvey.Name = "layoutControlGroupSurvey";
            this.layoutControlGroupSurvey.Size = new System.Drawing.Size(800, 800);
            this.layoutControlGroupSurvey.Text = "Fragebogen";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ucCommonDataExtension1;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(800, 800);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlGroupCalender
            // 
            this.layoutControlGroupCalender.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11});
            this.layoutControlGroupCalender.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupCalender.Name = "layoutControlGroupCalender";
            this.layoutControlGroupCalender.Size = new System.Drawing.Size(800, 800);
            this.layoutControlGroupCalender.Text = "Kalender";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.calendar1;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(800, 800);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlGroupMailsAndAppoinments
            // 
            this.layoutControlGroupMailsAndAppoinments.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.layoutControlGroupMailsAndAppoinments.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMailsAndAppoinments.Name = "layoutControlGroupMailsAndAppoinments";
            this.layoutControlGroupMailsAndAppoinments.Size = new System.Drawing.Size(800, 800);
            this.layoutControlGroupMailsAndAppoinments.Text = "eMails";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.frmMain1;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(800, 800);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlGroupOverviewList
            // 
            this.layoutControlGroupOverviewList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10});
            this.layoutControlGroupOverviewList.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupOverviewList.Name = "layoutControlGroupOverviewList";
            this.layoutControlGroupOverviewList.Size = new System.Drawing.Size(800, 800);
            this.layoutControlGroupOverviewList.Text = "Übersicht";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.baseTemplateGridViewer1;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(800, 800);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlGroupDocs
            // 
            this.layoutControlGroupDocs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12});
            this.layoutControlGroupDocs.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupDocs.Name = "layoutControlGroupDocs";
            this.layoutControlGroupDocs.Size = new System.Drawing.Size(800, 800);
            this.layoutControlGroupDocs.Text = "Dokumente";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.fileViewer1;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(800, 800);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlGroupSprints
            // 
            this.layoutControlGroupSprints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13});
            this.layoutControlGroupSprints.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupSprints.Name = "layoutControlGroupSprints";
            this.layoutControlGroupSprints.Size = new System.Drawing.Size(800, 800);
            this.layoutControlGroupSprints.Text = "Sprints - Kanban";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.kanbanBoard1;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(800, 800);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(218, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(12, 831);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lblAddSurvey;
            this.layoutControlItem8.Location = new System.Drawing.Point(156, 103);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(52, 40);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroupNAvTree
            // 
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutControlGroupNAvTree.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Ansichten", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Views", -1)});
            this.layoutControlGroupNAvTree.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupNAvTree.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroupNAvTree.Location = new System.Drawing.Point(0, 143);
            this.layoutControlGroupNAvTree.Name = "layoutControlGroupNAvTree";
            this.layoutControlGroupNAvTree.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupNAvTree.Size = new System.Drawing.Size(218, 688);
            this.layoutControlGroupNAvTree.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupNAvTree.Text = " ";
            this.layoutControlGroupNAvTree.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroupNAvTree_CustomButtonClick);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.NavigationTree;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(216, 667);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItemLangauge
            // 
            this.layoutControlItemLangauge.Control = this.radioLanguage;
            this.layoutControlItemLangauge.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLangauge.Name = "layoutControlItemLangauge";
            this.layoutControlItemLangauge.Size = new System.Drawing.Size(218, 71);
            this.layoutControlItemLangauge.Text = "Sprache";
            this.layoutControlItemLangauge.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemLangauge.TextSize = new System.Drawing.Size(64, 13);
            // 
            // xpCollectionProjects
            // 
            this.xpCollectionProjects.LoadingEnabled = false;
            this.xpCollectionProjects.ObjectType = typeof(K3Daten.Projects);
            // 
            // svgImageCollection2
            // 
            this.svgImageCollection2.Add("edit", "image://devav/actions/edit.svg");
            this.svgImageCollection2.Add("startdate", "image://devav/actions/startdate.svg");
            this.svgImageCollection2.Add("task", "image://devav/actions/task.svg");
            this.svgImageCollection2.Add("viewsetting", "image://devav/actions/viewsetting.svg");
            this.svgImageCollection2.Add("costanalysis", "image://devav/actions/costanalysis.svg");
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("about", "image://devav/actions/about.svg");
            this.svgImageCollection1.Add("add", "image://devav/actions/add.svg");
            this.svgImageCollection1.Add("addcolumn", "image://devav/actions/addcolumn.svg");
            this.svgImageCollection1.Add("addfile", "image://devav/actions/addfile.svg");
            this.svgImageCollection1.Add("additem", "image://devav/actions/additem.svg");
            this.svgImageCollection1.Add("apply", "image://devav/actions/apply.svg");
            this.svgImageCollection1.Add("buy", "image://devav/actions/buy.svg");
            this.svgImageCollection1.Add("changeview", "image://devav/actions/changeview.svg");
            this.svgImageCollection1.Add("clear", "image://devav/actions/clear.svg");
            this.svgImageCollection1.Add("clearformat", "image://devav/actions/clearformat.svg");
            this.svgImageCollection1.Add("cleartablestyle", "image://devav/actions/cleartablestyle.svg");
            this.svgImageCollection1.Add("close", "image://devav/actions/close.svg");
            this.svgImageCollection1.Add("copy", "image://devav/actions/copy.svg");
            this.svgImageCollection1.Add("costanalysis", "image://devav/actions/costanalysis.svg");
            this.svgImageCollection1.Add("cut", "image://devav/actions/cut.svg");
            this.svgImageCollection1.Add("delete", "image://devav/actions/delete.svg");
            this.svgImageCollection1.Add("deletelist", "image://devav/actions/deletelist.svg");
            this.svgImageCollection1.Add("deletelist2", "image://devav/actions/deletelist2.svg");
            this.svgImageCollection1.Add("docking", "image://devav/actions/docking.svg");
            this.svgImageCollection1.Add("download", "image://devav/actions/download.svg");
            this.svgImageCollection1.Add("driving", "image://devav/actions/driving.svg");
            this.svgImageCollection1.Add("edit", "image://devav/actions/edit.svg");
            this.svgImageCollection1.Add("editname", "image://devav/actions/editname.svg");
            this.svgImageCollection1.Add("exit", "image://devav/actions/exit.svg");
            this.svgImageCollection1.Add("expandcollapse", "image://devav/actions/expandcollapse.svg");
            this.svgImageCollection1.Add("export", "image://devav/actions/export.svg");
            this.svgImageCollection1.Add("filter", "image://devav/actions/filter.svg");
            this.svgImageCollection1.Add("fittopage", "image://devav/actions/fittopage.svg");
            this.svgImageCollection1.Add("gettingstarted", "image://devav/actions/gettingstarted.svg");
            this.svgImageCollection1.Add("group", "image://devav/actions/group.svg");
            this.svgImageCollection1.Add("hide", "image://devav/actions/hide.svg");
            this.svgImageCollection1.Add("hideproduct", "image://devav/actions/hideproduct.svg");
            this.svgImageCollection1.Add("mailmerge", "image://devav/actions/mailmerge.svg");
            this.svgImageCollection1.Add("mapit", "image://devav/actions/mapit.svg");
            this.svgImageCollection1.Add("merge", "image://devav/actions/merge.svg");
            this.svgImageCollection1.Add("navigate", "image://devav/actions/navigate.svg");
            this.svgImageCollection1.Add("new", "image://devav/actions/new.svg");
            this.svgImageCollection1.Add("newcustomer", "image://devav/actions/newcustomer.svg");
            this.svgImageCollection1.Add("newemployee", "image://devav/actions/newemployee.svg");
            this.svgImageCollection1.Add("newitem", "image://devav/actions/newitem.svg");
            this.svgImageCollection1.Add("newopportunities", "image://devav/actions/newopportunities.svg");
            this.svgImageCollection1.Add("newproducts", "image://devav/actions/newproducts.svg");
            this.svgImageCollection1.Add("newsales", "image://devav/actions/newsales.svg");
            this.svgImageCollection1.Add("open", "image://devav/actions/open.svg");
            this.svgImageCollection1.Add("pagenext", "image://devav/actions/pagenext.svg");
            this.svgImageCollection1.Add("pagepreview", "image://devav/actions/pagepreview.svg");
            this.svgImageCollection1.Add("paste", "image://devav/actions/paste.svg");
            this.svgImageCollection1.Add("picture", "image://devav/actions/picture.svg");
            this.svgImageCollection1.Add("print", "image://devav/actions/print.svg");
            this.svgImageCollection1.Add("printduedate", "image://devav/actions/printduedate.svg");
            this.svgImageCollection1.Add("printexcludeevaluations", "image://devav/actions/printexcludeevaluations.svg");
            this.svgImageCollection1.Add("printincludeevaluations", "image://devav/actions/printincludeevaluations.svg");
            this.svgImageCollection1.Add("printpreview", "image://devav/actions/printpreview.svg");
            this.svgImageCollection1.Add("printquick", "image://devav/actions/printquick.svg");
            this.svgImageCollection1.Add("printsortasc", "image://devav/actions/printsortasc.svg");
            this.svgImageCollection1.Add("printsortdesc", "image://devav/actions/printsortdesc.svg");
            this.svgImageCollection1.Add("printstartdate", "image://devav/actions/printstartdate.svg");
            this.svgImageCollection1.Add("productcomparisons", "image://devav/actions/productcomparisons.svg");
            this.svgImageCollection1.Add("productshipments", "image://devav/actions/productshipments.svg");
            this.svgImageCollection1.Add("producttopsalesperson", "image://devav/actions/producttopsalesperson.svg");
            this.svgImageCollection1.Add("read", "image://devav/actions/read.svg");
            this.svgImageCollection1.Add("redo", "image://devav/actions/redo.svg");
            this.svgImageCollection1.Add("refresh", "image://devav/actions/refresh.svg");
            this.svgImageCollection1.Add("remove", "image://devav/actions/remove.svg");
            this.svgImageCollection1.Add("removeitem", "image://devav/actions/removeitem.svg");
            this.svgImageCollection1.Add("reset2", "image://devav/actions/reset2.svg");
            this.svgImageCollection1.Add("resetchanges", "image://devav/actions/resetchanges.svg");
            this.svgImageCollection1.Add("reverssort", "image://devav/actions/reverssort.svg");
            this.svgImageCollection1.Add("save", "image://devav/actions/save.svg");
            this.svgImageCollection1.Add("saveandedit", "image://devav/actions/saveandedit.svg");
            this.svgImageCollection1.Add("saveas", "image://devav/actions/saveas.svg");
            this.svgImageCollection1.Add("search", "image://devav/actions/search.svg");
            this.svgImageCollection1.Add("show", "image://devav/actions/show.svg");
            this.svgImageCollection1.Add("showproduct", "image://devav/actions/showproduct.svg");
            this.svgImageCollection1.Add("sortbyinvoice", "image://devav/actions/sortbyinvoice.svg");
            this.svgImageCollection1.Add("sortbyorderdate", "image://devav/actions/sortbyorderdate.svg");
            this.svgImageCollection1.Add("startdate", "image://devav/actions/startdate.svg");
            this.svgImageCollection1.Add("support", "image://devav/actions/support.svg");
            this.svgImageCollection1.Add("task", "image://devav/actions/task.svg");
            this.svgImageCollection1.Add("thankyou", "image://devav/actions/thankyou.svg");
            this.svgImageCollection1.Add("trash", "image://devav/actions/trash.svg");
            this.svgImageCollection1.Add("undo", "image://devav/actions/undo.svg");
            this.svgImageCollection1.Add("viewreset1", "image://devav/actions/viewreset1.svg");
            this.svgImageCollection1.Add("viewreset2", "image://devav/actions/viewreset2.svg");
            this.svgImageCollection1.Add("viewsetting", "image://devav/actions/viewsetting.svg");
            this.svgImageCollection1.Add("forward", "image://devav/arrows/forward.svg");
            this.svgImageCollection1.Add("left", "image://devav/arrows/left.svg");
            this.svgImageCollection1.Add("left2", "image://devav/arrows/left2.svg");
            this.svgImageCollection1.Add("right", "image://devav/arrows/right.svg");
            this.svgImageCollection1.Add("right2", "image://devav/arrows/right2.svg");
            this.svgImageCollection1.Add("uturnleft", "image://devav/arrows/uturnleft.svg");
            this.svgImageCollection1.Add("uturnright", "image://devav/arrows/uturnright.svg");
            this.svgImageCollection1.Add("customeremployees", "image://devav/people/customeremployees.svg");
            this.svgImageCollection1.Add("customerlocation", "image://devav/people/customerlocation.svg");
            this.svgImageCollection1.Add("customerquicklocations", "image://devav/people/customerquicklocations.svg");
            this.svgImageCollection1.Add("customersales", "image://devav/people/customersales.svg");
            this.svgImageCollection1.Add("doctor", "image://devav/people/doctor.svg");
            this.svgImageCollection1.Add("employeeaward", "image://devav/people/employeeaward.svg");
            this.svgImageCollection1.Add("employeeexcellence", "image://devav/people/employeeexcellence.svg");
            this.svgImageCollection1.Add("employeenotice", "image://devav/people/employeenotice.svg");
            this.svgImageCollection1.Add("employeewelcome", "image://devav/people/employeewelcome.svg");
            this.svgImageCollection1.Add("miss", "image://devav/people/miss.svg");
            this.svgImageCollection1.Add("mr", "image://devav/people/mr.svg");
            this.svgImageCollection1.Add("mrs", "image://devav/people/mrs.svg");
            this.svgImageCollection1.Add("ms", "image://devav/people/ms.svg");
            this.svgImageCollection1.Add("people", "image://devav/people/people.svg");
            this.svgImageCollection1.Add("walking", "image://devav/people/walking.svg");
            this.svgImageCollection1.Add("mail", "image://devav/contacts/mail.svg");
            this.svgImageCollection1.Add("mail1", "image://devav/contacts/mail1.svg");
            this.svgImageCollection1.Add("mail2", "image://devav/contacts/mail2.svg");
            this.svgImageCollection1.Add("mail3", "image://devav/contacts/mail3.svg");
            this.svgImageCollection1.Add("message", "image://devav/contacts/message.svg");
            this.svgImageCollection1.Add("mobilephone", "image://devav/contacts/mobilephone.svg");
            this.svgImageCollection1.Add("mobilephone2", "image://devav/contacts/mobilephone2.svg");
            this.svgImageCollection1.Add("phone", "image://devav/contacts/phone.svg");
            this.svgImageCollection1.Add("phone2", "image://devav/contacts/phone2.svg");
            this.svgImageCollection1.Add("phone3", "image://devav/contacts/phone3.svg");
            this.svgImageCollection1.Add("skype", "image://devav/contacts/skype.svg");
            this.svgImageCollection1.Add("skype2", "image://devav/contacts/skype2.svg");
            this.svgImageCollection1.Add("carousel", "image://devav/layout/carousel.svg");
            this.svgImageCollection1.Add("datapanel", "image://devav/layout/datapanel.svg");
            this.svgImageCollection1.Add("folderpanel", "image://devav/layout/folderpanel.svg");
            this.svgImageCollection1.Add("folderpanel2", "image://devav/layout/folderpanel2.svg");
            this.svgImageCollection1.Add("list", "image://devav/layout/list.svg");
            this.svgImageCollection1.Add("pages", "image://devav/layout/pages.svg");
            this.svgImageCollection1.Add("panelbottom", "image://devav/layout/panelbottom.svg");
            this.svgImageCollection1.Add("paneloff", "image://devav/layout/paneloff.svg");
            this.svgImageCollection1.Add("panelright", "image://devav/layout/panelright.svg");
            this.svgImageCollection1.Add("contactdirectory", "image://devav/print/contactdirectory.svg");
            this.svgImageCollection1.Add("employeedirectory", "image://devav/print/employeedirectory.svg");
            this.svgImageCollection1.Add("employeedirectory2", "image://devav/print/employeedirectory2.svg");
            this.svgImageCollection1.Add("productorderdetail", "image://devav/print/productorderdetail.svg");
            this.svgImageCollection1.Add("productsinvoice", "image://devav/print/productsinvoice.svg");
            this.svgImageCollection1.Add("profile", "image://devav/print/profile.svg");
            this.svgImageCollection1.Add("profilereport", "image://devav/print/profilereport.svg");
            this.svgImageCollection1.Add("saledetails", "image://devav/print/saledetails.svg");
            this.svgImageCollection1.Add("salesbystore", "image://devav/print/salesbystore.svg");
            this.svgImageCollection1.Add("salesinvoice", "image://devav/print/salesinvoice.svg");
            this.svgImageCollection1.Add("salesinvoice2", "image://devav/print/salesinvoice2.svg");
            this.svgImageCollection1.Add("salesreport", "image://devav/print/salesreport.svg");
            this.svgImageCollection1.Add("salesreport2", "image://devav/print/salesreport2.svg");
            this.svgImageCollection1.Add("salessummary", "image://devav/print/salessummary.svg");
            this.svgImageCollection1.Add("salessummary2", "image://devav/print/salessummary2.svg");
            this.svgImageCollection1.Add("specificationsummary", "image://devav/print/specificationsummary.svg");
            this.svgImageCollection1.Add("summary", "image://devav/print/summary.svg");
            this.svgImageCollection1.Add("summary2", "image://devav/print/summary2.svg");
            this.svgImageCollection1.Add("tasklist", "image://devav/print/tasklist.svg");
            this.svgImageCollection1.Add("tasklist2", "image://devav/print/tasklist2.svg");
            this.svgImageCollection1.Add("a", "image://devav/other/a.svg");
            this.svgImageCollection1.Add("b", "image://devav/other/b.svg");
            this.svgImageCollection1.Add("brand", "image://devav/other/brand.svg");
            this.svgImageCollection1.Add("map", "image://devav/other/map.svg");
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
            this.barDockControlTop.Size = new System.Drawing.Size(1058, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 902);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1058, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 902);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1058, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 902);
            // 
            // ProjectsMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ProjectsMain";
            this.Size = new System.Drawing.Size(1058, 902);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpProjekte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NavigationTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.contextMenuStripNavigationTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionBaseTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBaseTemplateViewer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSurvey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCalender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMailsAndAppoinments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOverviewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSprints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNAvTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLangauge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAnsichten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupProjectsView;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddProject;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraTreeList.TreeList NavigationTree;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.Xpo.XPCollection xpCollectionBaseTemplates;
        private DevExpress.Xpo.XPCollection xpCollectionProjects;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colThis;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colHeadline;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDescription;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCreationDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCreator;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOnlyStaff;
        public DevExpress.XtraEditors.SearchLookUpEdit lookUpProjekte;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem CreateTask;
        private DevExpress.XtraBars.BarButtonItem createIssue;
        private DevExpress.XtraBars.BarButtonItem createAppointment;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTasks;
        private DevExpress.XtraEditors.LabelControl lblAddTask;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl lblAddIssue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl lblAddAppointment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBasisDaten;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNavigationTree;
        private System.Windows.Forms.ToolStripMenuItem neuerTaskToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem neuerTerminToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem neuesIssueToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.Utils.SvgImageCollection svgImageCollection2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.Windows.Forms.ToolStripMenuItem edititierenToolStripMenuItem;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMailsAndAppoinments;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBaseTemplateViewer;
        private k3ProjectMails.frmMain frmMain1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colHeadline1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreator1;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionalStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionalEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colgetCustomFields;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private k3Projects.BaseTemplateViewer baseTemplateViewer1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl lblAddSurvey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSurvey;
        private k3ProjectMails.ucCommonDataExtension ucCommonDataExtension1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private System.Windows.Forms.ToolStripMenuItem aktualisierenToolStripMenuItem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOverviewList;
        private k3Projects.BaseTemplateGridViewer baseTemplateGridViewer1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand1;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand3;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private k3ProjectMails.Calendar calendar1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCalender;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private k3Projects.FileViewer fileViewer1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDocs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private System.Windows.Forms.ToolStripMenuItem löschenToolStripMenuItem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupNAvTree;
        private DevExpress.XtraBars.PopupMenu popupMenuAnsichten;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.ToolStripMenuItem versionshistorieToolStripMenuItem;
        private DevExpress.XtraEditors.RadioGroup radioLanguage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLangauge;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private k3Projects.KanbanBoard kanbanBoard1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSprints;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    }
}
