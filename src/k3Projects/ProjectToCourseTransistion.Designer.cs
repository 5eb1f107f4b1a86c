namespace k3Projects
{
    partial class ProjectToCourseTransistion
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colStatusDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit_alleLocations = new DevExpress.XtraEditors.CheckEdit();
            this.leLocationsList = new DevExpress.XtraEditors.LookUpEdit();
            this.xpCollectionLocations = new DevExpress.Xpo.XPCollection(this.components);
            this.btnSetLocation = new DevExpress.XtraEditors.SimpleButton();
            this.btnKursPoolAttach = new DevExpress.XtraEditors.SimpleButton();
            this.dGVGruppenleiterDetails = new DevExpress.XtraGrid.GridControl();
            this.gridGruppenleiterDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCheckedDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTeamleiterCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnImWebAktivKLDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSurenameDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPLZ4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOrt2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQualifikationen2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAngefragt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditKursleiterPerDateAngefragt = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.dGVTimelineDetails = new DevExpress.XtraGrid.GridControl();
            this.gridTimelineDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayedKursNameDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colStartTimeDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEditStartDateDetails = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colEndTimeDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEditEndDateDetails = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colStartDetailsTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEditStartTime = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colEndDetailsTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEditEndTime = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colDurationDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationEnde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.GuidKursID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGebietszuordnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnTrainer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnKursnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDayOfWeekDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCreditPoints = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumnPLZ6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcountParticipants = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcountNachholer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcountWaitinglist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKategorie2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDetailGruppe2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKursgruppe2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBemerkung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemResourcesComboBox2 = new DevExpress.XtraScheduler.UI.RepositoryItemResourcesComboBox();
            this.repositoryItemTimeEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridTimelineTrainer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.leCourseType = new DevExpress.XtraEditors.LookUpEdit();
            this.xpCollectionKurspool = new DevExpress.Xpo.XPCollection(this.components);
            this.btnCreateCourse = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemChoosCourseType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLocationsList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_alleLocations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leLocationsList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionLocations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVGruppenleiterDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGruppenleiterDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTeamleiterCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditKursleiterPerDateAngefragt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVTimelineDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTimelineDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditStartDateDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditStartDateDetails.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditEndDateDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditEndDateDetails.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemResourcesComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTimelineTrainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leCourseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionKurspool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChoosCourseType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocationsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // colStatusDetails
            // 
            this.colStatusDetails.Caption = "Status";
            this.colStatusDetails.FieldName = "Status";
            this.colStatusDetails.Name = "colStatusDetails";
            this.colStatusDetails.OptionsColumn.AllowEdit = false;
            this.colStatusDetails.OptionsColumn.ReadOnly = true;
            this.colStatusDetails.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Status", "{0}")});
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.checkEdit_alleLocations);
            this.layoutControl1.Controls.Add(this.leLocationsList);
            this.layoutControl1.Controls.Add(this.btnSetLocation);
            this.layoutControl1.Controls.Add(this.btnKursPoolAttach);
            this.layoutControl1.Controls.Add(this.dGVGruppenleiterDetails);
            this.layoutControl1.Controls.Add(this.dGVTimelineDetails);
            this.layoutControl1.Controls.Add(this.leCourseType);
            this.layoutControl1.Controls.Add(this.btnCreateCourse);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1052, 537);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // checkEdit_alleLocations
            // 
            this.checkEdit_alleLocations.Location = new System.Drawing.Point(907, 38);
            this.checkEdit_alleLocations.Name = "checkEdit_alleLocations";
            this.checkEdit_alleLocations.Properties.Caption = "Alle Locations anzeigen";
            this.checkEdit_alleLocations.Size = new System.Drawing.Size(133, 19);
            this.checkEdit_alleLocations.StyleController = this.layoutControl1;
            this.checkEdit_alleLocations.TabIndex = 46;
            this.checkEdit_alleLocations.CheckedChanged += new System.EventHandler(this.checkEdit_alleLocations_CheckedChanged);
            // 
            // leLocationsList
            // 
            this.leLocationsList.Location = new System.Drawing.Point(93, 38);
            this.leLocationsList.Name = "leLocationsList";
            this.leLocationsList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leLocationsList.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TeilnehmerLimit", "Teilnehmerlimit", 79, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nutzungszeiten", "Nutzungszeiten", 83, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Raum", "Raum", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KursortStadtName", "Kursstandortname", 97, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayNameMitOrtsname", "Anzeigename mit Ortsname", 140, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KursOrtID", "Kursort ID", 58, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("repGuid", "Guid", 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.leLocationsList.Properties.DataSource = this.xpCollectionLocations;
            this.leLocationsList.Properties.DisplayMember = "DisplayName";
            this.leLocationsList.Properties.ValueMember = "IDtblStandortDetails";
            this.leLocationsList.Size = new System.Drawing.Size(630, 20);
            this.leLocationsList.StyleController = this.layoutControl1;
            this.leLocationsList.TabIndex = 45;
            // 
            // xpCollectionLocations
            // 
            this.xpCollectionLocations.ObjectType = typeof(K3Daten.tblKursortDetails);
            // 
            // btnSetLocation
            // 
            this.btnSetLocation.Location = new System.Drawing.Point(727, 38);
            this.btnSetLocation.Name = "btnSetLocation";
            this.btnSetLocation.Size = new System.Drawing.Size(176, 22);
            this.btnSetLocation.StyleController = this.layoutControl1;
            this.btnSetLocation.TabIndex = 44;
            this.btnSetLocation.Text = "Location Eintragen";
            this.btnSetLocation.Click += new System.EventHandler(this.btnSetLocation_Click);
            // 
            // btnKursPoolAttach
            // 
            this.btnKursPoolAttach.Location = new System.Drawing.Point(727, 12);
            this.btnKursPoolAttach.Name = "btnKursPoolAttach";
            this.btnKursPoolAttach.Size = new System.Drawing.Size(176, 22);
            this.btnKursPoolAttach.StyleController = this.layoutControl1;
            this.btnKursPoolAttach.TabIndex = 43;
            this.btnKursPoolAttach.Text = "Kursart Eintragen";
            this.btnKursPoolAttach.Click += new System.EventHandler(this.btnKursPoolAttach_Click);
            // 
            // dGVGruppenleiterDetails
            // 
            this.dGVGruppenleiterDetails.Cursor = System.Windows.Forms.Cursors.Default;
            this.dGVGruppenleiterDetails.Location = new System.Drawing.Point(669, 64);
            this.dGVGruppenleiterDetails.MainView = this.gridGruppenleiterDetails;
            this.dGVGruppenleiterDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dGVGruppenleiterDetails.Name = "dGVGruppenleiterDetails";
            this.dGVGruppenleiterDetails.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTeamleiterCheck,
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckEditKursleiterPerDateAngefragt});
            this.dGVGruppenleiterDetails.Size = new System.Drawing.Size(371, 435);
            this.dGVGruppenleiterDetails.TabIndex = 42;
            this.dGVGruppenleiterDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridGruppenleiterDetails});
            // 
            // gridGruppenleiterDetails
            // 
            this.gridGruppenleiterDetails.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridGruppenleiterDetails.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridGruppenleiterDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCheckedDetails,
            this.gridColumnImWebAktivKLDetails,
            this.colSurenameDetails,
            this.gridColumnPLZ4,
            this.gridColumnOrt2,
            this.gridColumnQualifikationen2,
            this.gridColumnAngefragt});
            this.gridGruppenleiterDetails.GridControl = this.dGVGruppenleiterDetails;
            this.gridGruppenleiterDetails.Name = "gridGruppenleiterDetails";
            this.gridGruppenleiterDetails.OptionsView.RowAutoHeight = true;
            this.gridGruppenleiterDetails.OptionsView.ShowAutoFilterRow = true;
            this.gridGruppenleiterDetails.OptionsView.ShowGroupPanel = false;
            this.gridGruppenleiterDetails.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSurenameDetails, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colCheckedDetails
            // 
            this.colCheckedDetails.Caption = "gebucht";
            this.colCheckedDetails.ColumnEdit = this.repTeamleiterCheck;
            this.colCheckedDetails.FieldName = "Selected";
            this.colCheckedDetails.Name = "colCheckedDetails";
            this.colCheckedDetails.Visible = true;
            this.colCheckedDetails.VisibleIndex = 0;
            this.colCheckedDetails.Width = 102;
            // 
            // repTeamleiterCheck
            // 
            this.repTeamleiterCheck.AutoHeight = false;
            this.repTeamleiterCheck.Caption = "Check";
            this.repTeamleiterCheck.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)5;
            this.repTeamleiterCheck.Name = "repTeamleiterCheck";
            this.repTeamleiterCheck.CheckedChanged += new System.EventHandler(this.repTeamleiterCheck_CheckedChanged);
            // 
            // gridColumnImWebAktivKLDetails
            // 
            this.gridColumnImWebAktivKLDetails.Caption = "Aktiv";
            this.gridColumnImWebAktivKLDetails.ColumnEdit = this.repositoryItemCheckEdit6;
            this.gridColumnImWebAktivKLDetails.FieldName = "ImWebAktivKursleiter";
            this.gridColumnImWebAktivKLDetails.Name = "gridColumnImWebAktivKLDetails";
            this.gridColumnImWebAktivKLDetails.OptionsColumn.AllowEdit = false;
            this.gridColumnImWebAktivKLDetails.OptionsColumn.ReadOnly = true;
            this.gridColumnImWebAktivKLDetails.Visible = true;
            this.gridColumnImWebAktivKLDetails.VisibleIndex = 3;
            this.gridColumnImWebAktivKLDetails.Width = 59;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // colSurenameDetails
            // 
            this.colSurenameDetails.Caption = "Nachname";
            this.colSurenameDetails.FieldName = "DisplayName";
            this.colSurenameDetails.Name = "colSurenameDetails";
            this.colSurenameDetails.OptionsColumn.AllowEdit = false;
            this.colSurenameDetails.OptionsColumn.ReadOnly = true;
            this.colSurenameDetails.Visible = true;
            this.colSurenameDetails.VisibleIndex = 1;
            this.colSurenameDetails.Width = 66;
            // 
            // gridColumnPLZ4
            // 
            this.gridColumnPLZ4.Caption = "PLZ";
            this.gridColumnPLZ4.FieldName = "PLZ";
            this.gridColumnPLZ4.Name = "gridColumnPLZ4";
            this.gridColumnPLZ4.OptionsColumn.AllowEdit = false;
            this.gridColumnPLZ4.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnOrt2
            // 
            this.gridColumnOrt2.Caption = "Ort";
            this.gridColumnOrt2.FieldName = "Ort";
            this.gridColumnOrt2.Name = "gridColumnOrt2";
            this.gridColumnOrt2.OptionsColumn.AllowEdit = false;
            this.gridColumnOrt2.OptionsColumn.ReadOnly = true;
            this.gridColumnOrt2.Visible = true;
            this.gridColumnOrt2.VisibleIndex = 2;
            this.gridColumnOrt2.Width = 59;
            // 
            // gridColumnQualifikationen2
            // 
            this.gridColumnQualifikationen2.Caption = "Qualifikationen";
            this.gridColumnQualifikationen2.FieldName = "Qualifikationen";
            this.gridColumnQualifikationen2.Name = "gridColumnQualifikationen2";
            this.gridColumnQualifikationen2.OptionsColumn.AllowEdit = false;
            this.gridColumnQualifikationen2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAngefragt
            // 
            this.gridColumnAngefragt.Caption = "Angefragt";
            this.gridColumnAngefragt.ColumnEdit = this.repositoryItemCheckEditKursleiterPerDateAngefragt;
            this.gridColumnAngefragt.FieldName = "Angefragt";
            this.gridColumnAngefragt.Name = "gridColumnAngefragt";
            this.gridColumnAngefragt.Visible = true;
            this.gridColumnAngefragt.VisibleIndex = 4;
            this.gridColumnAngefragt.Width = 64;
            // 
            // repositoryItemCheckEditKursleiterPerDateAngefragt
            // 
            this.repositoryItemCheckEditKursleiterPerDateAngefragt.AutoHeight = false;
            this.repositoryItemCheckEditKursleiterPerDateAngefragt.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)11;
            this.repositoryItemCheckEditKursleiterPerDateAngefragt.Name = "repositoryItemCheckEditKursleiterPerDateAngefragt";
            // 
            // dGVTimelineDetails
            // 
            this.dGVTimelineDetails.Cursor = System.Windows.Forms.Cursors.Default;
            gridLevelNode1.RelationName = "Level1";
            this.dGVTimelineDetails.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.dGVTimelineDetails.Location = new System.Drawing.Point(12, 64);
            this.dGVTimelineDetails.MainView = this.gridTimelineDetails;
            this.dGVTimelineDetails.Name = "dGVTimelineDetails";
            this.dGVTimelineDetails.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2,
            this.repositoryItemDateEditStartDateDetails,
            this.repositoryItemDateEditEndDateDetails,
            this.repositoryItemTextEdit2,
            this.repositoryItemResourcesComboBox2,
            this.repositoryItemTimeEditStartTime,
            this.repositoryItemTimeEditEndTime,
            this.repositoryItemMemoEdit6,
            this.repositoryItemMemoEdit8,
            this.repositoryItemMemoEdit9,
            this.repositoryItemTimeEdit3,
            this.repositoryItemCalcEdit1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemMemoEdit5});
            this.dGVTimelineDetails.Size = new System.Drawing.Size(641, 435);
            this.dGVTimelineDetails.TabIndex = 34;
            this.dGVTimelineDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridTimelineDetails,
            this.gridTimelineTrainer});
            // 
            // gridTimelineDetails
            // 
            this.gridTimelineDetails.Appearance.Row.Options.UseTextOptions = true;
            this.gridTimelineDetails.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridTimelineDetails.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridTimelineDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayedKursNameDetails,
            this.colStartTimeDetails,
            this.colEndTimeDetails,
            this.colStartDetailsTime,
            this.colEndDetailsTime,
            this.colDurationDetails,
            this.colLocationEnde,
            this.GuidKursID,
            this.colGebietszuordnung,
            this.gridColumnTrainer,
            this.colStatusDetails,
            this.gridColumnKursnummer,
            this.gridColumnDayOfWeekDetails,
            this.gridColumnCreditPoints,
            this.gridColumnPLZ6,
            this.colcountParticipants,
            this.colcountNachholer,
            this.colcountWaitinglist,
            this.colKursname,
            this.gridColumnKategorie2,
            this.gridColumnDetailGruppe2,
            this.gridColumnKursgruppe2,
            this.gridColumnType,
            this.gridColumnBemerkung});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout);
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colStatusDetails;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "4";
            this.gridTimelineDetails.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridTimelineDetails.GridControl = this.dGVTimelineDetails;
            this.gridTimelineDetails.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Kursname", null, "(Kursname: Anzahl={0})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Kursnummer", null, "(Kursnummer: Anzahl={0})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, "")});
            this.gridTimelineDetails.Name = "gridTimelineDetails";
            this.gridTimelineDetails.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridTimelineDetails.OptionsClipboard.AllowCsvFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridTimelineDetails.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridTimelineDetails.OptionsClipboard.AllowRtfFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridTimelineDetails.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.gridTimelineDetails.OptionsDetail.ShowDetailTabs = false;
            this.gridTimelineDetails.OptionsDetail.SmartDetailExpand = false;
            this.gridTimelineDetails.OptionsFilter.AllowFilterEditor = false;
            this.gridTimelineDetails.OptionsView.RowAutoHeight = true;
            this.gridTimelineDetails.OptionsView.ShowDetailButtons = false;
            this.gridTimelineDetails.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStartTimeDetails, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridTimelineDetails.Click += new System.EventHandler(this.gridTimelineDetails_Click);
            // 
            // colDisplayedKursNameDetails
            // 
            this.colDisplayedKursNameDetails.AppearanceCell.Options.UseTextOptions = true;
            this.colDisplayedKursNameDetails.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colDisplayedKursNameDetails.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDisplayedKursNameDetails.Caption = "Kurseinheit";
            this.colDisplayedKursNameDetails.ColumnEdit = this.repositoryItemMemoEdit2;
            this.colDisplayedKursNameDetails.FieldName = "DisplayedKursName";
            this.colDisplayedKursNameDetails.Name = "colDisplayedKursNameDetails";
            this.colDisplayedKursNameDetails.OptionsColumn.AllowEdit = false;
            this.colDisplayedKursNameDetails.OptionsColumn.ReadOnly = true;
            this.colDisplayedKursNameDetails.Visible = true;
            this.colDisplayedKursNameDetails.VisibleIndex = 0;
            this.colDisplayedKursNameDetails.Width = 160;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // colStartTimeDetails
            // 
            this.colStartTimeDetails.Caption = "Start";
            this.colStartTimeDetails.ColumnEdit = this.repositoryItemDateEditStartDateDetails;
            this.colStartTimeDetails.FieldName = "StartTime";
            this.colStartTimeDetails.Name = "colStartTimeDetails";
            this.colStartTimeDetails.OptionsColumn.AllowEdit = false;
            this.colStartTimeDetails.OptionsColumn.ReadOnly = true;
            this.colStartTimeDetails.Visible = true;
            this.colStartTimeDetails.VisibleIndex = 1;
            this.colStartTimeDetails.Width = 79;
            // 
            // repositoryItemDateEditStartDateDetails
            // 
            this.repositoryItemDateEditStartDateDetails.AutoHeight = false;
            this.repositoryItemDateEditStartDateDetails.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditStartDateDetails.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEditStartDateDetails.CalendarTimeProperties.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEditStartDateDetails.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEditStartDateDetails.MaskSettings.Set("mask", "ddd  dd-MMM-yyyy");
            this.repositoryItemDateEditStartDateDetails.Name = "repositoryItemDateEditStartDateDetails";
            // 
            // colEndTimeDetails
            // 
            this.colEndTimeDetails.Caption = "Ende";
            this.colEndTimeDetails.ColumnEdit = this.repositoryItemDateEditEndDateDetails;
            this.colEndTimeDetails.FieldName = "EndTime";
            this.colEndTimeDetails.Name = "colEndTimeDetails";
            this.colEndTimeDetails.OptionsColumn.AllowEdit = false;
            this.colEndTimeDetails.OptionsColumn.ReadOnly = true;
            this.colEndTimeDetails.Visible = true;
            this.colEndTimeDetails.VisibleIndex = 2;
            this.colEndTimeDetails.Width = 79;
            // 
            // repositoryItemDateEditEndDateDetails
            // 
            this.repositoryItemDateEditEndDateDetails.AutoHeight = false;
            this.repositoryItemDateEditEndDateDetails.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditEndDateDetails.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEditEndDateDetails.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEditEndDateDetails.MaskSettings.Set("mask", "ddd  dd-MMM-yyyy");
            this.repositoryItemDateEditEndDateDetails.Name = "repositoryItemDateEditEndDateDetails";
            // 
            // colStartDetailsTime
            // 
            this.colStartDetailsTime.Caption = "Startzeit";
            this.colStartDetailsTime.ColumnEdit = this.repositoryItemTimeEditStartTime;
            this.colStartDetailsTime.FieldName = "StartTime";
            this.colStartDetailsTime.Name = "colStartDetailsTime";
            this.colStartDetailsTime.OptionsColumn.AllowEdit = false;
            this.colStartDetailsTime.OptionsColumn.ReadOnly = true;
            this.colStartDetailsTime.Visible = true;
            this.colStartDetailsTime.VisibleIndex = 3;
            // 
            // repositoryItemTimeEditStartTime
            // 
            this.repositoryItemTimeEditStartTime.AutoHeight = false;
            this.repositoryItemTimeEditStartTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEditStartTime.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEditStartTime.MaskSettings.Set("mask", "HH:mm");
            this.repositoryItemTimeEditStartTime.Name = "repositoryItemTimeEditStartTime";
            // 
            // colEndDetailsTime
            // 
            this.colEndDetailsTime.Caption = "Endzeit";
            this.colEndDetailsTime.ColumnEdit = this.repositoryItemTimeEditEndTime;
            this.colEndDetailsTime.FieldName = "EndTime";
            this.colEndDetailsTime.Name = "colEndDetailsTime";
            this.colEndDetailsTime.OptionsColumn.AllowEdit = false;
            this.colEndDetailsTime.OptionsColumn.ReadOnly = true;
            this.colEndDetailsTime.Visible = true;
            this.colEndDetailsTime.VisibleIndex = 4;
            // 
            // repositoryItemTimeEditEndTime
            // 
            this.repositoryItemTimeEditEndTime.AutoHeight = false;
            this.repositoryItemTimeEditEndTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEditEndTime.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEditEndTime.MaskSettings.Set("mask", "HH:mm");
            this.repositoryItemTimeEditEndTime.Name = "repositoryItemTimeEditEndTime";
            // 
            // colDurationDetails
            // 
            this.colDurationDetails.Caption = "Dauer";
            this.colDurationDetails.FieldName = "Duration";
            this.colDurationDetails.Name = "colDurationDetails";
            this.colDurationDetails.OptionsColumn.AllowEdit = false;
            this.colDurationDetails.OptionsColumn.ReadOnly = true;
            this.colDurationDetails.Visible = true;
            this.colDurationDetails.VisibleIndex = 5;
            this.colDurationDetails.Width = 55;
            // 
            // colLocationEnde
            // 
            this.colLocationEnde.AppearanceCell.Options.UseTextOptions = true;
            this.colLocationEnde.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colLocationEnde.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLocationEnde.Caption = "Ort | Raum";
            this.colLocationEnde.ColumnEdit = this.repositoryItemMemoEdit8;
            this.colLocationEnde.FieldName = "KursRaumID.DisplayName";
            this.colLocationEnde.Name = "colLocationEnde";
            this.colLocationEnde.OptionsColumn.AllowEdit = false;
            this.colLocationEnde.OptionsColumn.ReadOnly = true;
            this.colLocationEnde.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "KursRaumID.DisplayName", "{0}")});
            this.colLocationEnde.Visible = true;
            this.colLocationEnde.VisibleIndex = 6;
            this.colLocationEnde.Width = 182;
            // 
            // repositoryItemMemoEdit8
            // 
            this.repositoryItemMemoEdit8.Name = "repositoryItemMemoEdit8";
            // 
            // GuidKursID
            // 
            this.GuidKursID.Caption = "gridColumn26";
            this.GuidKursID.FieldName = "GuidKursID";
            this.GuidKursID.Name = "GuidKursID";
            // 
            // colGebietszuordnung
            // 
            this.colGebietszuordnung.AppearanceCell.Options.UseTextOptions = true;
            this.colGebietszuordnung.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colGebietszuordnung.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colGebietszuordnung.Caption = "Fachbereich | Gebiet";
            this.colGebietszuordnung.ColumnEdit = this.repositoryItemMemoEdit9;
            this.colGebietszuordnung.FieldName = "GebietsZuordnung";
            this.colGebietszuordnung.Name = "colGebietszuordnung";
            this.colGebietszuordnung.OptionsColumn.AllowEdit = false;
            this.colGebietszuordnung.OptionsColumn.ReadOnly = true;
            this.colGebietszuordnung.Visible = true;
            this.colGebietszuordnung.VisibleIndex = 7;
            // 
            // repositoryItemMemoEdit9
            // 
            this.repositoryItemMemoEdit9.Name = "repositoryItemMemoEdit9";
            // 
            // gridColumnTrainer
            // 
            this.gridColumnTrainer.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnTrainer.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnTrainer.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnTrainer.Caption = "Kursleiter";
            this.gridColumnTrainer.ColumnEdit = this.repositoryItemMemoEdit6;
            this.gridColumnTrainer.FieldName = "getCourseleaders";
            this.gridColumnTrainer.Name = "gridColumnTrainer";
            this.gridColumnTrainer.OptionsColumn.AllowEdit = false;
            this.gridColumnTrainer.OptionsColumn.ReadOnly = true;
            this.gridColumnTrainer.Visible = true;
            this.gridColumnTrainer.VisibleIndex = 8;
            // 
            // repositoryItemMemoEdit6
            // 
            this.repositoryItemMemoEdit6.Name = "repositoryItemMemoEdit6";
            // 
            // gridColumnKursnummer
            // 
            this.gridColumnKursnummer.Caption = "Kursnummer";
            this.gridColumnKursnummer.FieldName = "Kursnummer";
            this.gridColumnKursnummer.Name = "gridColumnKursnummer";
            this.gridColumnKursnummer.OptionsColumn.AllowEdit = false;
            this.gridColumnKursnummer.OptionsColumn.ReadOnly = true;
            this.gridColumnKursnummer.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Kursnummer", "{0}")});
            // 
            // gridColumnDayOfWeekDetails
            // 
            this.gridColumnDayOfWeekDetails.Caption = "Wochentag";
            this.gridColumnDayOfWeekDetails.FieldName = "Weekdays";
            this.gridColumnDayOfWeekDetails.Name = "gridColumnDayOfWeekDetails";
            this.gridColumnDayOfWeekDetails.OptionsColumn.AllowEdit = false;
            this.gridColumnDayOfWeekDetails.OptionsColumn.ReadOnly = true;
            this.gridColumnDayOfWeekDetails.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnDayOfWeekDetails.Visible = true;
            this.gridColumnDayOfWeekDetails.VisibleIndex = 9;
            // 
            // gridColumnCreditPoints
            // 
            this.gridColumnCreditPoints.Caption = "CreditPoints";
            this.gridColumnCreditPoints.ColumnEdit = this.repositoryItemCalcEdit1;
            this.gridColumnCreditPoints.FieldName = "CreditPointsAssignedToThatLesson";
            this.gridColumnCreditPoints.Name = "gridColumnCreditPoints";
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // gridColumnPLZ6
            // 
            this.gridColumnPLZ6.Caption = "PLZ";
            this.gridColumnPLZ6.Name = "gridColumnPLZ6";
            // 
            // colcountParticipants
            // 
            this.colcountParticipants.Caption = "TN";
            this.colcountParticipants.FieldName = "countParticipants";
            this.colcountParticipants.Name = "colcountParticipants";
            this.colcountParticipants.OptionsColumn.AllowEdit = false;
            this.colcountParticipants.OptionsColumn.ReadOnly = true;
            // 
            // colcountNachholer
            // 
            this.colcountNachholer.Caption = "NH";
            this.colcountNachholer.FieldName = "countNachholer";
            this.colcountNachholer.Name = "colcountNachholer";
            this.colcountNachholer.OptionsColumn.AllowEdit = false;
            this.colcountNachholer.OptionsColumn.ReadOnly = true;
            // 
            // colcountWaitinglist
            // 
            this.colcountWaitinglist.Caption = "WL";
            this.colcountWaitinglist.FieldName = "countWaitinglist";
            this.colcountWaitinglist.Name = "colcountWaitinglist";
            this.colcountWaitinglist.OptionsColumn.AllowEdit = false;
            this.colcountWaitinglist.OptionsColumn.ReadOnly = true;
            // 
            // colKursname
            // 
            this.colKursname.FieldName = "Kursname";
            this.colKursname.Name = "colKursname";
            this.colKursname.OptionsColumn.AllowEdit = false;
            this.colKursname.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnKategorie2
            // 
            this.gridColumnKategorie2.Caption = "Kategorie";
            this.gridColumnKategorie2.FieldName = "GuidKursID.KursIDReftblKursPool.CourseCategory";
            this.gridColumnKategorie2.Name = "gridColumnKategorie2";
            this.gridColumnKategorie2.OptionsColumn.AllowEdit = false;
            this.gridColumnKategorie2.OptionsColumn.ReadOnly = true;
            this.gridColumnKategorie2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GuidKursID.KursIDReftblKursPool.CourseCategory", "{0}")});
            // 
            // gridColumnDetailGruppe2
            // 
            this.gridColumnDetailGruppe2.Caption = "Detail Gruppe";
            this.gridColumnDetailGruppe2.FieldName = "GuidKursID.KursIDReftblKursPool.CourseGroupingDetail";
            this.gridColumnDetailGruppe2.Name = "gridColumnDetailGruppe2";
            this.gridColumnDetailGruppe2.OptionsColumn.AllowEdit = false;
            this.gridColumnDetailGruppe2.OptionsColumn.ReadOnly = true;
            this.gridColumnDetailGruppe2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GuidKursID.KursIDReftblKursPool.CourseGroupingDetail", "{0}")});
            // 
            // gridColumnKursgruppe2
            // 
            this.gridColumnKursgruppe2.Caption = "Kursgruppe";
            this.gridColumnKursgruppe2.FieldName = "GuidKursID.KursIDReftblKursPool.Kursgruppe";
            this.gridColumnKursgruppe2.Name = "gridColumnKursgruppe2";
            this.gridColumnKursgruppe2.OptionsColumn.AllowEdit = false;
            this.gridColumnKursgruppe2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnType
            // 
            this.gridColumnType.Caption = "Type";
            this.gridColumnType.FieldName = "KursIDReftblKursPool.KursBezeichung";
            this.gridColumnType.Name = "gridColumnType";
            this.gridColumnType.OptionsColumn.AllowEdit = false;
            this.gridColumnType.Visible = true;
            this.gridColumnType.VisibleIndex = 10;
            // 
            // gridColumnBemerkung
            // 
            this.gridColumnBemerkung.Caption = "Bemerkung";
            this.gridColumnBemerkung.ColumnEdit = this.repositoryItemMemoEdit5;
            this.gridColumnBemerkung.FieldName = "AdditionalNotePerDate";
            this.gridColumnBemerkung.Name = "gridColumnBemerkung";
            // 
            // repositoryItemMemoEdit5
            // 
            this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemResourcesComboBox2
            // 
            this.repositoryItemResourcesComboBox2.AutoHeight = false;
            this.repositoryItemResourcesComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemResourcesComboBox2.Name = "repositoryItemResourcesComboBox2";
            // 
            // repositoryItemTimeEdit3
            // 
            this.repositoryItemTimeEdit3.AutoHeight = false;
            this.repositoryItemTimeEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit3.Name = "repositoryItemTimeEdit3";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KursBezeichung", "Name", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEdit1.DisplayMember = "KursBezeichung";
            this.repositoryItemLookUpEdit1.KeyMember = "IDKursPool";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // gridTimelineTrainer
            // 
            this.gridTimelineTrainer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName3});
            this.gridTimelineTrainer.GridControl = this.dGVTimelineDetails;
            this.gridTimelineTrainer.Name = "gridTimelineTrainer";
            // 
            // gridColumnName3
            // 
            this.gridColumnName3.Caption = "Name";
            this.gridColumnName3.FieldName = "DisplayName";
            this.gridColumnName3.Name = "gridColumnName3";
            this.gridColumnName3.OptionsColumn.AllowEdit = false;
            this.gridColumnName3.Visible = true;
            this.gridColumnName3.VisibleIndex = 0;
            // 
            // leCourseType
            // 
            this.leCourseType.Location = new System.Drawing.Point(93, 12);
            this.leCourseType.Name = "leCourseType";
            this.leCourseType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leCourseType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KursBezeichung", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KursShort", "kürzel"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kursgruppe", "Gruppe")});
            this.leCourseType.Properties.DataSource = this.xpCollectionKurspool;
            this.leCourseType.Properties.DisplayMember = "KursBezeichung";
            this.leCourseType.Properties.ValueMember = "IDKursPool";
            this.leCourseType.Size = new System.Drawing.Size(630, 20);
            this.leCourseType.StyleController = this.layoutControl1;
            this.leCourseType.TabIndex = 6;
            // 
            // xpCollectionKurspool
            // 
            this.xpCollectionKurspool.CriteriaString = "[Aktiv] = True";
            this.xpCollectionKurspool.ObjectType = typeof(K3Daten.tblKursPool);
            // 
            // btnCreateCourse
            // 
            this.btnCreateCourse.Location = new System.Drawing.Point(12, 503);
            this.btnCreateCourse.Name = "btnCreateCourse";
            this.btnCreateCourse.Size = new System.Drawing.Size(1028, 22);
            this.btnCreateCourse.StyleController = this.layoutControl1;
            this.btnCreateCourse.TabIndex = 5;
            this.btnCreateCourse.Text = "Erzeugen";
            this.btnCreateCourse.Click += new System.EventHandler(this.btnCreateCourse_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItemChoosCourseType,
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.splitterItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItemLocationsList,
            this.layoutControlItem6,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1052, 537);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnCreateCourse;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 491);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1032, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItemChoosCourseType
            // 
            this.layoutControlItemChoosCourseType.Control = this.leCourseType;
            this.layoutControlItemChoosCourseType.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemChoosCourseType.Name = "layoutControlItemChoosCourseType";
            this.layoutControlItemChoosCourseType.Size = new System.Drawing.Size(715, 26);
            this.layoutControlItemChoosCourseType.Text = "Kursart wählen";
            this.layoutControlItemChoosCourseType.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.dGVTimelineDetails;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(645, 439);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dGVGruppenleiterDetails;
            this.layoutControlItem1.Location = new System.Drawing.Point(657, 52);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(375, 439);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(645, 52);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(12, 439);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnKursPoolAttach;
            this.layoutControlItem4.Location = new System.Drawing.Point(715, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(180, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnSetLocation;
            this.layoutControlItem5.Location = new System.Drawing.Point(715, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(180, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItemLocationsList
            // 
            this.layoutControlItemLocationsList.Control = this.leLocationsList;
            this.layoutControlItemLocationsList.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemLocationsList.Name = "layoutControlItemLocationsList";
            this.layoutControlItemLocationsList.Size = new System.Drawing.Size(715, 26);
            this.layoutControlItemLocationsList.Text = "Location wählen";
            this.layoutControlItemLocationsList.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.checkEdit_alleLocations;
            this.layoutControlItem6.Location = new System.Drawing.Point(895, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(137, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(895, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(137, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(955, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(77, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ProjectToCourseTransistion
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1052, 537);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ProjectToCourseTransistion";
            this.Text = "ProjectToCourseTransistion";
            this.Shown += new System.EventHandler(this.ProjectToCourseTransistion_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_alleLocations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leLocationsList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionLocations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVGruppenleiterDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGruppenleiterDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTeamleiterCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditKursleiterPerDateAngefragt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVTimelineDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTimelineDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditStartDateDetails.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditStartDateDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditEndDateDetails.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditEndDateDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemResourcesComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTimelineTrainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leCourseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionKurspool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChoosCourseType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocationsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LookUpEdit leCourseType;
        private DevExpress.XtraEditors.SimpleButton btnCreateCourse;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemChoosCourseType;
        private DevExpress.Xpo.XPCollection xpCollectionKurspool;
        private DevExpress.XtraGrid.GridControl dGVTimelineDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridTimelineDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayedKursNameDetails;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTimeDetails;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditStartDateDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colEndTimeDetails;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditEndDateDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDetailsTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEditStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDetailsTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEditEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn colDurationDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationEnde;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn GuidKursID;
        private DevExpress.XtraGrid.Columns.GridColumn colGebietszuordnung;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTrainer;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusDetails;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursnummer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDayOfWeekDetails;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCreditPoints;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPLZ6;
        private DevExpress.XtraGrid.Columns.GridColumn colcountParticipants;
        private DevExpress.XtraGrid.Columns.GridColumn colcountNachholer;
        private DevExpress.XtraGrid.Columns.GridColumn colcountWaitinglist;
        private DevExpress.XtraGrid.Columns.GridColumn colKursname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKategorie2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDetailGruppe2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursgruppe2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBemerkung;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraScheduler.UI.RepositoryItemResourcesComboBox repositoryItemResourcesComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridTimelineTrainer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl dGVGruppenleiterDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridGruppenleiterDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckedDetails;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repTeamleiterCheck;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImWebAktivKLDetails;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colSurenameDetails;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPLZ4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOrt2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQualifikationen2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAngefragt;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditKursleiterPerDateAngefragt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.LookUpEdit leLocationsList;
        private DevExpress.XtraEditors.SimpleButton btnSetLocation;
        private DevExpress.XtraEditors.SimpleButton btnKursPoolAttach;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLocationsList;
        private DevExpress.Xpo.XPCollection xpCollectionLocations;
        private DevExpress.XtraEditors.CheckEdit checkEdit_alleLocations;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
