namespace MITETOR
{
    partial class CreateAndEditProject
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateAndEditProject));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlAppointments = new DevExpress.XtraGrid.GridControl();
            this.xpCollectionAppointments = new DevExpress.Xpo.XPCollection(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKursname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKurskurz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnChangeCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.btnZurück = new DevExpress.XtraEditors.SimpleButton();
            this.btnWeiter = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlConfiguredProjectDynamicFields = new DevExpress.XtraGrid.GridControl();
            this.customDataFieldsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewConfiguredProjectDynamicFields = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox5 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox6 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridControlProjectDynamicFieldsConfig = new DevExpress.XtraGrid.GridControl();
            this.xpCollectionTOPDynamicFields = new DevExpress.Xpo.XPCollection(this.components);
            this.gridViewProjectDynamicFieldsConfig = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnClearMasterTempalteSelection = new DevExpress.XtraEditors.SimpleButton();
            this.leMasterTemplate = new DevExpress.XtraEditors.LookUpEdit();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.txtKuerzel = new DevExpress.XtraEditors.TextEdit();
            this.lePaymentReference = new DevExpress.XtraEditors.LookUpEdit();
            this.dgvCustomFieldsInProject = new DevExpress.XtraGrid.GridControl();
            this.gridViewCustomFieldsInProject = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFullFillmentInPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoneOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoneBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionEN1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionIT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionFR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvalueType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisRequired1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisMutliSelectable1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collistItems1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collistItemsEN1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collistItemsFR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collistItemsIT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgetWeightedValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkflowGeneratorOnSaveForToDoList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.dgvCustomFields = new DevExpress.XtraGrid.GridControl();
            this.xpCollectionCustomData = new DevExpress.Xpo.XPCollection(this.components);
            this.gridViewCustomFields = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colrepGuid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsageContext = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvalueType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colisRequired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisMutliSelectable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collistItems = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collistItemsEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collistItemsIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collistItemsFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvisible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgvAttachedWorkers = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStripWorkers = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.entferneToolStripMenuItemWorkers = new System.Windows.Forms.ToolStripMenuItem();
            this.xpCollectionAttachedWorkers = new DevExpress.Xpo.XPCollection(this.components);
            this.gridAttachedWorkers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnMitarbeiter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBild = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.dgvAttachedUsers = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStripBenutzer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.entferneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xpCollectionAttachedUsers = new DevExpress.Xpo.XPCollection(this.components);
            this.gridAttacedUSers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnBild2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnBenutzer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisableEdit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDisableNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.dGVTeilnehmerliste = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStripTeilnehmerliste = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.zuBenutzernHinzufügenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zuMitarbeiternHinzufügenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xpCollectionTeilnehmer = new DevExpress.Xpo.XPCollection(this.components);
            this.gridViewTeilnehmerListe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktuellesAlter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnrede1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirthday1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colCourseLeader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colGender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterested = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colParticipant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colPayer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colRelationToParent1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTNID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZusatzID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMultiplikator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colMultiplikatorBeschreibung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colQualifikationen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternerMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnbirthName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCourseleaderInWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnNewsletter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHandy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLZ1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnnaceCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNaceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVeranstalter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnNoRole = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnGlobalPaymentMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZusatzQuali = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInsuranceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebitoren = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitelBehindTheName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.TeilnehmerKontaktDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colmethodName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colitemContent1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TeilnehmerAdresse = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAdressart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLandeskennzeichen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStrasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHausnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtProjectName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.dateEditOptionalProjectsStart = new DevExpress.XtraEditors.DateEdit();
            this.dateEditOptionalProjectsEnd = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcitxtProjectName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBeschreibung = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupOptionalDates = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidateEditOptionalProjectsEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcidateEditOptionalProjectsStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.lcitxtKuerzel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcipictureEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProjectTemplateSelector = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClearMAsterTemplate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroupAllSide = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupAppointments = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupAttachedCustomer = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemAssignement = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupPersons = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgStammdatenAdressbuch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidGVTeilnehmerliste = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.lcgBenutzer = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidgvAttachedUsers = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgMitarbeiter = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidgvAttachedWorkers = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroupDynamicFields = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidgvCustomFields = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcidgvCustomFieldsInProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupProjectDynamicFields = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xpCollectionCustomFieldsProjects = new DevExpress.Xpo.XPCollection(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.projectsAppointmentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dateEditStartDate = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAppointments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionAppointments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConfiguredProjectDynamicFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customDataFieldsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConfiguredProjectDynamicFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProjectDynamicFieldsConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionTOPDynamicFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProjectDynamicFieldsConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leMasterTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKuerzel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lePaymentReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomFieldsInProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomFieldsInProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionCustomData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttachedWorkers)).BeginInit();
            this.contextMenuStripWorkers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionAttachedWorkers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAttachedWorkers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttachedUsers)).BeginInit();
            this.contextMenuStripBenutzer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionAttachedUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAttacedUSers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVTeilnehmerliste)).BeginInit();
            this.contextMenuStripTeilnehmerliste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionTeilnehmer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTeilnehmerListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeilnehmerKontaktDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeilnehmerAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditOptionalProjectsStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditOptionalProjectsStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditOptionalProjectsEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditOptionalProjectsEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtProjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBeschreibung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptionalDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidateEditOptionalProjectsEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidateEditOptionalProjectsStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtKuerzel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcipictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProjectTemplateSelector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearMAsterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupAllSide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAppointments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAttachedCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAssignement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgStammdatenAdressbuch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVTeilnehmerliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgBenutzer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidgvAttachedUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidgvAttachedWorkers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDynamicFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidgvCustomFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidgvCustomFieldsInProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProjectDynamicFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionCustomFieldsProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectsAppointmentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dateEditStartDate);
            this.layoutControl1.Controls.Add(this.gridControlAppointments);
            this.layoutControl1.Controls.Add(this.btnChangeCustomer);
            this.layoutControl1.Controls.Add(this.btnZurück);
            this.layoutControl1.Controls.Add(this.btnWeiter);
            this.layoutControl1.Controls.Add(this.gridControlConfiguredProjectDynamicFields);
            this.layoutControl1.Controls.Add(this.gridControlProjectDynamicFieldsConfig);
            this.layoutControl1.Controls.Add(this.btnClearMasterTempalteSelection);
            this.layoutControl1.Controls.Add(this.leMasterTemplate);
            this.layoutControl1.Controls.Add(this.pictureEdit1);
            this.layoutControl1.Controls.Add(this.txtKuerzel);
            this.layoutControl1.Controls.Add(this.lePaymentReference);
            this.layoutControl1.Controls.Add(this.dgvCustomFieldsInProject);
            this.layoutControl1.Controls.Add(this.dgvCustomFields);
            this.layoutControl1.Controls.Add(this.dgvAttachedWorkers);
            this.layoutControl1.Controls.Add(this.dgvAttachedUsers);
            this.layoutControl1.Controls.Add(this.dGVTeilnehmerliste);
            this.layoutControl1.Controls.Add(this.txtProjectName);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.dateEditOptionalProjectsStart);
            this.layoutControl1.Controls.Add(this.dateEditOptionalProjectsEnd);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1242, 667);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlAppointments
            // 
            this.gridControlAppointments.DataSource = this.xpCollectionAppointments;
            this.gridControlAppointments.Location = new System.Drawing.Point(492, 71);
            this.gridControlAppointments.MainView = this.gridView1;
            this.gridControlAppointments.Name = "gridControlAppointments";
            this.gridControlAppointments.Size = new System.Drawing.Size(725, 535);
            this.gridControlAppointments.TabIndex = 47;
            this.gridControlAppointments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // xpCollectionAppointments
            // 
            this.xpCollectionAppointments.ObjectType = typeof(K3Daten.ProjectsAppointment);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKursname,
            this.colKurskurz,
            this.colStartTime,
            this.colEndTime,
            this.colKursnummer,
            this.colBaseID});
            this.gridView1.GridControl = this.gridControlAppointments;
            this.gridView1.Name = "gridView1";
            // 
            // colKursname
            // 
            this.colKursname.FieldName = "Kursname";
            this.colKursname.Name = "colKursname";
            this.colKursname.Visible = true;
            this.colKursname.VisibleIndex = 4;
            // 
            // colKurskurz
            // 
            this.colKurskurz.FieldName = "Kurskurz";
            this.colKurskurz.Name = "colKurskurz";
            this.colKurskurz.Visible = true;
            this.colKurskurz.VisibleIndex = 5;
            // 
            // colStartTime
            // 
            this.colStartTime.FieldName = "StartTime";
            this.colStartTime.Name = "colStartTime";
            this.colStartTime.Visible = true;
            this.colStartTime.VisibleIndex = 2;
            // 
            // colEndTime
            // 
            this.colEndTime.FieldName = "EndTime";
            this.colEndTime.Name = "colEndTime";
            this.colEndTime.Visible = true;
            this.colEndTime.VisibleIndex = 1;
            // 
            // colKursnummer
            // 
            this.colKursnummer.FieldName = "Kursnummer";
            this.colKursnummer.Name = "colKursnummer";
            this.colKursnummer.Visible = true;
            this.colKursnummer.VisibleIndex = 3;
            // 
            // colBaseID
            // 
            this.colBaseID.FieldName = "BaseID";
            this.colBaseID.Name = "colBaseID";
            this.colBaseID.Visible = true;
            this.colBaseID.VisibleIndex = 0;
            // 
            // btnChangeCustomer
            // 
            this.btnChangeCustomer.Location = new System.Drawing.Point(492, 95);
            this.btnChangeCustomer.Name = "btnChangeCustomer";
            this.btnChangeCustomer.Size = new System.Drawing.Size(725, 22);
            this.btnChangeCustomer.StyleController = this.layoutControl1;
            this.btnChangeCustomer.TabIndex = 46;
            this.btnChangeCustomer.Text = "Ändern";
            this.btnChangeCustomer.Click += new System.EventHandler(this.btnChangeCustomer_Click);
            // 
            // btnZurück
            // 
            this.btnZurück.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.btnZurück.Appearance.Options.UseFont = true;
            this.btnZurück.Location = new System.Drawing.Point(480, 622);
            this.btnZurück.Name = "btnZurück";
            this.btnZurück.Size = new System.Drawing.Size(372, 32);
            this.btnZurück.StyleController = this.layoutControl1;
            this.btnZurück.TabIndex = 45;
            this.btnZurück.Text = "Zurück";
            this.btnZurück.Visible = false;
            this.btnZurück.Click += new System.EventHandler(this.btnZurück_Click);
            // 
            // btnWeiter
            // 
            this.btnWeiter.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.btnWeiter.Appearance.Options.UseFont = true;
            this.btnWeiter.Location = new System.Drawing.Point(856, 622);
            this.btnWeiter.Name = "btnWeiter";
            this.btnWeiter.Size = new System.Drawing.Size(373, 32);
            this.btnWeiter.StyleController = this.layoutControl1;
            this.btnWeiter.TabIndex = 44;
            this.btnWeiter.Text = "Weiter";
            this.btnWeiter.Click += new System.EventHandler(this.btnWeiter_Click);
            // 
            // gridControlConfiguredProjectDynamicFields
            // 
            this.gridControlConfiguredProjectDynamicFields.DataSource = this.customDataFieldsBindingSource;
            this.gridControlConfiguredProjectDynamicFields.Location = new System.Drawing.Point(492, 304);
            this.gridControlConfiguredProjectDynamicFields.MainView = this.gridViewConfiguredProjectDynamicFields;
            this.gridControlConfiguredProjectDynamicFields.Name = "gridControlConfiguredProjectDynamicFields";
            this.gridControlConfiguredProjectDynamicFields.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox5,
            this.repositoryItemComboBox6});
            this.gridControlConfiguredProjectDynamicFields.ShowOnlyPredefinedDetails = true;
            this.gridControlConfiguredProjectDynamicFields.Size = new System.Drawing.Size(725, 302);
            this.gridControlConfiguredProjectDynamicFields.TabIndex = 43;
            this.gridControlConfiguredProjectDynamicFields.UseEmbeddedNavigator = true;
            this.gridControlConfiguredProjectDynamicFields.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConfiguredProjectDynamicFields});
            // 
            // customDataFieldsBindingSource
            // 
            this.customDataFieldsBindingSource.DataSource = typeof(K3Daten.CustomDataFields);
            // 
            // gridViewConfiguredProjectDynamicFields
            // 
            this.gridViewConfiguredProjectDynamicFields.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33});
            this.gridViewConfiguredProjectDynamicFields.GridControl = this.gridControlConfiguredProjectDynamicFields;
            this.gridViewConfiguredProjectDynamicFields.Name = "gridViewConfiguredProjectDynamicFields";
            // 
            // gridColumn16
            // 
            this.gridColumn16.FieldName = "FullFillmentInPercentage";
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn17
            // 
            this.gridColumn17.FieldName = "DoneOn";
            this.gridColumn17.Name = "gridColumn17";
            // 
            // gridColumn18
            // 
            this.gridColumn18.FieldName = "DoneBy";
            this.gridColumn18.Name = "gridColumn18";
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Beschreibung";
            this.gridColumn19.FieldName = "Description";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            this.gridColumn19.Width = 280;
            // 
            // gridColumn20
            // 
            this.gridColumn20.FieldName = "DescriptionEN";
            this.gridColumn20.Name = "gridColumn20";
            // 
            // gridColumn21
            // 
            this.gridColumn21.FieldName = "DescriptionIT";
            this.gridColumn21.Name = "gridColumn21";
            // 
            // gridColumn22
            // 
            this.gridColumn22.FieldName = "DescriptionFR";
            this.gridColumn22.Name = "gridColumn22";
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Typ";
            this.gridColumn23.ColumnEdit = this.repositoryItemComboBox5;
            this.gridColumn23.FieldName = "valueType";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 0;
            this.gridColumn23.Width = 147;
            // 
            // repositoryItemComboBox5
            // 
            this.repositoryItemComboBox5.AutoHeight = false;
            this.repositoryItemComboBox5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox5.Name = "repositoryItemComboBox5";
            // 
            // gridColumn24
            // 
            this.gridColumn24.FieldName = "Value";
            this.gridColumn24.Name = "gridColumn24";
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Pflichfeld";
            this.gridColumn25.FieldName = "isRequired";
            this.gridColumn25.Name = "gridColumn25";
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Mehrfachauswahl";
            this.gridColumn26.FieldName = "isMutliSelectable";
            this.gridColumn26.Name = "gridColumn26";
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Listenfelder";
            this.gridColumn27.FieldName = "listItems";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 2;
            this.gridColumn27.Width = 283;
            // 
            // gridColumn28
            // 
            this.gridColumn28.FieldName = "listItemsEN";
            this.gridColumn28.Name = "gridColumn28";
            // 
            // gridColumn29
            // 
            this.gridColumn29.FieldName = "listItemsFR";
            this.gridColumn29.Name = "gridColumn29";
            // 
            // gridColumn30
            // 
            this.gridColumn30.FieldName = "listItemsIT";
            this.gridColumn30.Name = "gridColumn30";
            // 
            // gridColumn31
            // 
            this.gridColumn31.FieldName = "getWeightedValue";
            this.gridColumn31.Name = "gridColumn31";
            // 
            // gridColumn32
            // 
            this.gridColumn32.FieldName = "ID";
            this.gridColumn32.Name = "gridColumn32";
            // 
            // gridColumn33
            // 
            this.gridColumn33.ColumnEdit = this.repositoryItemComboBox6;
            this.gridColumn33.FieldName = "WorkflowGeneratorOnSaveForToDoList";
            this.gridColumn33.Name = "gridColumn33";
            // 
            // repositoryItemComboBox6
            // 
            this.repositoryItemComboBox6.AutoHeight = false;
            this.repositoryItemComboBox6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox6.Name = "repositoryItemComboBox6";
            // 
            // gridControlProjectDynamicFieldsConfig
            // 
            this.gridControlProjectDynamicFieldsConfig.DataSource = this.xpCollectionTOPDynamicFields;
            this.gridControlProjectDynamicFieldsConfig.Location = new System.Drawing.Point(492, 71);
            this.gridControlProjectDynamicFieldsConfig.MainView = this.gridViewProjectDynamicFieldsConfig;
            this.gridControlProjectDynamicFieldsConfig.Name = "gridControlProjectDynamicFieldsConfig";
            this.gridControlProjectDynamicFieldsConfig.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox4});
            this.gridControlProjectDynamicFieldsConfig.ShowOnlyPredefinedDetails = true;
            this.gridControlProjectDynamicFieldsConfig.Size = new System.Drawing.Size(725, 229);
            this.gridControlProjectDynamicFieldsConfig.TabIndex = 42;
            this.gridControlProjectDynamicFieldsConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProjectDynamicFieldsConfig});
            this.gridControlProjectDynamicFieldsConfig.DoubleClick += new System.EventHandler(this.gridControlProjectDynamicFieldsConfig_DoubleClick);
            // 
            // xpCollectionTOPDynamicFields
            // 
            this.xpCollectionTOPDynamicFields.CriteriaString = "[UsageContext] = 3L";
            this.xpCollectionTOPDynamicFields.ObjectType = typeof(K3Daten.tblPublicEnums);
            // 
            // gridViewProjectDynamicFieldsConfig
            // 
            this.gridViewProjectDynamicFieldsConfig.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15});
            this.gridViewProjectDynamicFieldsConfig.GridControl = this.gridControlProjectDynamicFieldsConfig;
            this.gridViewProjectDynamicFieldsConfig.Name = "gridViewProjectDynamicFieldsConfig";
            this.gridViewProjectDynamicFieldsConfig.OptionsBehavior.Editable = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "repGuid";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "ID";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "UsageContext";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "Description";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "DescriptionEN";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = "DescriptionIT";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "DescriptionFR";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            this.gridColumn8.ColumnEdit = this.repositoryItemComboBox4;
            this.gridColumn8.FieldName = "valueType";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            // 
            // repositoryItemComboBox4
            // 
            this.repositoryItemComboBox4.AutoHeight = false;
            this.repositoryItemComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            // 
            // gridColumn9
            // 
            this.gridColumn9.FieldName = "isRequired";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            this.gridColumn10.FieldName = "isMutliSelectable";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            // 
            // gridColumn11
            // 
            this.gridColumn11.FieldName = "listItems";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            // 
            // gridColumn12
            // 
            this.gridColumn12.FieldName = "listItemsEN";
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            this.gridColumn13.FieldName = "listItemsIT";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn14
            // 
            this.gridColumn14.FieldName = "listItemsFR";
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn15
            // 
            this.gridColumn15.FieldName = "visible";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 4;
            // 
            // btnClearMasterTempalteSelection
            // 
            this.btnClearMasterTempalteSelection.Location = new System.Drawing.Point(242, 53);
            this.btnClearMasterTempalteSelection.Name = "btnClearMasterTempalteSelection";
            this.btnClearMasterTempalteSelection.Size = new System.Drawing.Size(226, 22);
            this.btnClearMasterTempalteSelection.StyleController = this.layoutControl1;
            this.btnClearMasterTempalteSelection.TabIndex = 41;
            this.btnClearMasterTempalteSelection.Text = "Löschen";
            this.btnClearMasterTempalteSelection.Click += new System.EventHandler(this.btnClearMasterTempalteSelection_Click);
            // 
            // leMasterTemplate
            // 
            this.leMasterTemplate.Location = new System.Drawing.Point(12, 53);
            this.leMasterTemplate.Name = "leMasterTemplate";
            this.leMasterTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leMasterTemplate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Headline", "Name")});
            this.leMasterTemplate.Properties.DataSource = this.xpCollection1;
            this.leMasterTemplate.Properties.DisplayMember = "Headline";
            this.leMasterTemplate.Properties.ValueMember = "ProjectID";
            this.leMasterTemplate.Size = new System.Drawing.Size(226, 20);
            this.leMasterTemplate.StyleController = this.layoutControl1;
            this.leMasterTemplate.TabIndex = 40;
            this.leMasterTemplate.EditValueChanged += new System.EventHandler(this.leMasterTemplate_EditValueChanged);
            // 
            // xpCollection1
            // 
            this.xpCollection1.CriteriaString = "[MasterTemplate] = True";
            this.xpCollection1.ObjectType = typeof(K3Daten.Projects);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(12, 395);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(456, 231);
            this.pictureEdit1.StyleController = this.layoutControl1;
            this.pictureEdit1.TabIndex = 39;
            // 
            // txtKuerzel
            // 
            this.txtKuerzel.Location = new System.Drawing.Point(12, 135);
            this.txtKuerzel.Name = "txtKuerzel";
            this.txtKuerzel.Size = new System.Drawing.Size(456, 20);
            this.txtKuerzel.StyleController = this.layoutControl1;
            this.txtKuerzel.TabIndex = 38;
            // 
            // lePaymentReference
            // 
            this.lePaymentReference.Location = new System.Drawing.Point(722, 71);
            this.lePaymentReference.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lePaymentReference.Name = "lePaymentReference";
            this.lePaymentReference.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lePaymentReference.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Referenz Eintrag", 140, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TNID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZusatzID", "KDNR")});
            this.lePaymentReference.Properties.DisplayMember = "DisplayName";
            this.lePaymentReference.Properties.NullText = "--------";
            this.lePaymentReference.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.lePaymentReference.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lePaymentReference.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lePaymentReference.Properties.ValueMember = "TNID";
            this.lePaymentReference.Size = new System.Drawing.Size(495, 20);
            this.lePaymentReference.StyleController = this.layoutControl1;
            this.lePaymentReference.TabIndex = 36;
            // 
            // dgvCustomFieldsInProject
            // 
            this.dgvCustomFieldsInProject.DataSource = this.customDataFieldsBindingSource;
            this.dgvCustomFieldsInProject.Location = new System.Drawing.Point(492, 388);
            this.dgvCustomFieldsInProject.MainView = this.gridViewCustomFieldsInProject;
            this.dgvCustomFieldsInProject.Name = "dgvCustomFieldsInProject";
            this.dgvCustomFieldsInProject.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3});
            this.dgvCustomFieldsInProject.ShowOnlyPredefinedDetails = true;
            this.dgvCustomFieldsInProject.Size = new System.Drawing.Size(725, 218);
            this.dgvCustomFieldsInProject.TabIndex = 34;
            this.dgvCustomFieldsInProject.UseEmbeddedNavigator = true;
            this.dgvCustomFieldsInProject.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCustomFieldsInProject});
            // 
            // gridViewCustomFieldsInProject
            // 
            this.gridViewCustomFieldsInProject.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFullFillmentInPercentage,
            this.colDoneOn,
            this.colDoneBy,
            this.colDescription1,
            this.colDescriptionEN1,
            this.colDescriptionIT1,
            this.colDescriptionFR1,
            this.colvalueType1,
            this.colValue,
            this.colisRequired1,
            this.colisMutliSelectable1,
            this.collistItems1,
            this.collistItemsEN1,
            this.collistItemsFR1,
            this.collistItemsIT1,
            this.colgetWeightedValue,
            this.colID1,
            this.colWorkflowGeneratorOnSaveForToDoList});
            this.gridViewCustomFieldsInProject.GridControl = this.dgvCustomFieldsInProject;
            this.gridViewCustomFieldsInProject.Name = "gridViewCustomFieldsInProject";
            // 
            // colFullFillmentInPercentage
            // 
            this.colFullFillmentInPercentage.FieldName = "FullFillmentInPercentage";
            this.colFullFillmentInPercentage.Name = "colFullFillmentInPercentage";
            // 
            // colDoneOn
            // 
            this.colDoneOn.FieldName = "DoneOn";
            this.colDoneOn.Name = "colDoneOn";
            this.colDoneOn.OptionsColumn.AllowEdit = false;
            // 
            // colDoneBy
            // 
            this.colDoneBy.FieldName = "DoneBy";
            this.colDoneBy.Name = "colDoneBy";
            // 
            // colDescription1
            // 
            this.colDescription1.Caption = "Beschreibung";
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 0;
            // 
            // colDescriptionEN1
            // 
            this.colDescriptionEN1.FieldName = "DescriptionEN";
            this.colDescriptionEN1.Name = "colDescriptionEN1";
            // 
            // colDescriptionIT1
            // 
            this.colDescriptionIT1.FieldName = "DescriptionIT";
            this.colDescriptionIT1.Name = "colDescriptionIT1";
            // 
            // colDescriptionFR1
            // 
            this.colDescriptionFR1.FieldName = "DescriptionFR";
            this.colDescriptionFR1.Name = "colDescriptionFR1";
            // 
            // colvalueType1
            // 
            this.colvalueType1.Caption = "Typ";
            this.colvalueType1.ColumnEdit = this.repositoryItemComboBox2;
            this.colvalueType1.FieldName = "valueType";
            this.colvalueType1.Name = "colvalueType1";
            this.colvalueType1.Visible = true;
            this.colvalueType1.VisibleIndex = 1;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // colValue
            // 
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            // 
            // colisRequired1
            // 
            this.colisRequired1.Caption = "Pflichtfeld";
            this.colisRequired1.FieldName = "isRequired";
            this.colisRequired1.Name = "colisRequired1";
            // 
            // colisMutliSelectable1
            // 
            this.colisMutliSelectable1.Caption = "Mehrfachauswahl";
            this.colisMutliSelectable1.FieldName = "isMutliSelectable";
            this.colisMutliSelectable1.Name = "colisMutliSelectable1";
            // 
            // collistItems1
            // 
            this.collistItems1.Caption = "Listen Auswahl";
            this.collistItems1.FieldName = "listItems";
            this.collistItems1.Name = "collistItems1";
            this.collistItems1.Visible = true;
            this.collistItems1.VisibleIndex = 2;
            // 
            // collistItemsEN1
            // 
            this.collistItemsEN1.FieldName = "listItemsEN";
            this.collistItemsEN1.Name = "collistItemsEN1";
            // 
            // collistItemsFR1
            // 
            this.collistItemsFR1.FieldName = "listItemsFR";
            this.collistItemsFR1.Name = "collistItemsFR1";
            // 
            // collistItemsIT1
            // 
            this.collistItemsIT1.FieldName = "listItemsIT";
            this.collistItemsIT1.Name = "collistItemsIT1";
            // 
            // colgetWeightedValue
            // 
            this.colgetWeightedValue.FieldName = "getWeightedValue";
            this.colgetWeightedValue.Name = "colgetWeightedValue";
            // 
            // colID1
            // 
            this.colID1.FieldName = "ID";
            this.colID1.Name = "colID1";
            // 
            // colWorkflowGeneratorOnSaveForToDoList
            // 
            this.colWorkflowGeneratorOnSaveForToDoList.ColumnEdit = this.repositoryItemComboBox3;
            this.colWorkflowGeneratorOnSaveForToDoList.FieldName = "WorkflowGeneratorOnSaveForToDoList";
            this.colWorkflowGeneratorOnSaveForToDoList.Name = "colWorkflowGeneratorOnSaveForToDoList";
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // dgvCustomFields
            // 
            this.dgvCustomFields.DataSource = this.xpCollectionCustomData;
            this.dgvCustomFields.Location = new System.Drawing.Point(492, 87);
            this.dgvCustomFields.MainView = this.gridViewCustomFields;
            this.dgvCustomFields.Name = "dgvCustomFields";
            this.dgvCustomFields.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.dgvCustomFields.ShowOnlyPredefinedDetails = true;
            this.dgvCustomFields.Size = new System.Drawing.Size(725, 281);
            this.dgvCustomFields.TabIndex = 33;
            this.dgvCustomFields.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCustomFields});
            // 
            // xpCollectionCustomData
            // 
            this.xpCollectionCustomData.CriteriaString = "[UsageContext] = 1L";
            this.xpCollectionCustomData.ObjectType = typeof(K3Daten.tblPublicEnums);
            // 
            // gridViewCustomFields
            // 
            this.gridViewCustomFields.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colrepGuid,
            this.colID,
            this.colUsageContext,
            this.colDescription,
            this.colDescriptionEN,
            this.colDescriptionIT,
            this.colDescriptionFR,
            this.colvalueType,
            this.colisRequired,
            this.colisMutliSelectable,
            this.collistItems,
            this.collistItemsEN,
            this.collistItemsIT,
            this.collistItemsFR,
            this.colvisible});
            this.gridViewCustomFields.GridControl = this.dgvCustomFields;
            this.gridViewCustomFields.Name = "gridViewCustomFields";
            this.gridViewCustomFields.OptionsBehavior.Editable = false;
            this.gridViewCustomFields.DoubleClick += new System.EventHandler(this.gridViewCustomFields_DoubleClick);
            // 
            // colrepGuid
            // 
            this.colrepGuid.FieldName = "repGuid";
            this.colrepGuid.Name = "colrepGuid";
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colUsageContext
            // 
            this.colUsageContext.FieldName = "UsageContext";
            this.colUsageContext.Name = "colUsageContext";
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            // 
            // colDescriptionEN
            // 
            this.colDescriptionEN.FieldName = "DescriptionEN";
            this.colDescriptionEN.Name = "colDescriptionEN";
            // 
            // colDescriptionIT
            // 
            this.colDescriptionIT.FieldName = "DescriptionIT";
            this.colDescriptionIT.Name = "colDescriptionIT";
            // 
            // colDescriptionFR
            // 
            this.colDescriptionFR.FieldName = "DescriptionFR";
            this.colDescriptionFR.Name = "colDescriptionFR";
            // 
            // colvalueType
            // 
            this.colvalueType.ColumnEdit = this.repositoryItemComboBox1;
            this.colvalueType.FieldName = "valueType";
            this.colvalueType.Name = "colvalueType";
            this.colvalueType.Visible = true;
            this.colvalueType.VisibleIndex = 1;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // colisRequired
            // 
            this.colisRequired.FieldName = "isRequired";
            this.colisRequired.Name = "colisRequired";
            // 
            // colisMutliSelectable
            // 
            this.colisMutliSelectable.FieldName = "isMutliSelectable";
            this.colisMutliSelectable.Name = "colisMutliSelectable";
            this.colisMutliSelectable.Visible = true;
            this.colisMutliSelectable.VisibleIndex = 2;
            // 
            // collistItems
            // 
            this.collistItems.FieldName = "listItems";
            this.collistItems.Name = "collistItems";
            this.collistItems.Visible = true;
            this.collistItems.VisibleIndex = 3;
            // 
            // collistItemsEN
            // 
            this.collistItemsEN.FieldName = "listItemsEN";
            this.collistItemsEN.Name = "collistItemsEN";
            // 
            // collistItemsIT
            // 
            this.collistItemsIT.FieldName = "listItemsIT";
            this.collistItemsIT.Name = "collistItemsIT";
            // 
            // collistItemsFR
            // 
            this.collistItemsFR.FieldName = "listItemsFR";
            this.collistItemsFR.Name = "collistItemsFR";
            // 
            // colvisible
            // 
            this.colvisible.FieldName = "visible";
            this.colvisible.Name = "colvisible";
            this.colvisible.Visible = true;
            this.colvisible.VisibleIndex = 4;
            // 
            // dgvAttachedWorkers
            // 
            this.dgvAttachedWorkers.ContextMenuStrip = this.contextMenuStripWorkers;
            this.dgvAttachedWorkers.DataSource = this.xpCollectionAttachedWorkers;
            this.dgvAttachedWorkers.Location = new System.Drawing.Point(504, 382);
            this.dgvAttachedWorkers.MainView = this.gridAttachedWorkers;
            this.dgvAttachedWorkers.Name = "dgvAttachedWorkers";
            this.dgvAttachedWorkers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2,
            this.repositoryItemImageEdit1});
            this.dgvAttachedWorkers.ShowOnlyPredefinedDetails = true;
            this.dgvAttachedWorkers.Size = new System.Drawing.Size(701, 212);
            this.dgvAttachedWorkers.TabIndex = 32;
            this.dgvAttachedWorkers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridAttachedWorkers});
            // 
            // contextMenuStripWorkers
            // 
            this.contextMenuStripWorkers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.entferneToolStripMenuItemWorkers});
            this.contextMenuStripWorkers.Name = "contextMenuStripWorkers";
            this.contextMenuStripWorkers.Size = new System.Drawing.Size(119, 26);
            // 
            // entferneToolStripMenuItemWorkers
            // 
            this.entferneToolStripMenuItemWorkers.Name = "entferneToolStripMenuItemWorkers";
            this.entferneToolStripMenuItemWorkers.Size = new System.Drawing.Size(118, 22);
            this.entferneToolStripMenuItemWorkers.Text = "Entferne";
            this.entferneToolStripMenuItemWorkers.Click += new System.EventHandler(this.entferneToolStripMenuItemWorkers_Click);
            // 
            // xpCollectionAttachedWorkers
            // 
            this.xpCollectionAttachedWorkers.DisplayableProperties = resources.GetString("xpCollectionAttachedWorkers.DisplayableProperties");
            this.xpCollectionAttachedWorkers.LoadingEnabled = false;
            this.xpCollectionAttachedWorkers.ObjectType = typeof(K3Daten.Projects);
            // 
            // gridAttachedWorkers
            // 
            this.gridAttachedWorkers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnMitarbeiter,
            this.gridColumnBild});
            this.gridAttachedWorkers.GridControl = this.dgvAttachedWorkers;
            this.gridAttachedWorkers.Name = "gridAttachedWorkers";
            // 
            // gridColumnMitarbeiter
            // 
            this.gridColumnMitarbeiter.Caption = "Mitarbeiter";
            this.gridColumnMitarbeiter.FieldName = "AttachedWorkers.Nachname";
            this.gridColumnMitarbeiter.Name = "gridColumnMitarbeiter";
            this.gridColumnMitarbeiter.OptionsColumn.AllowEdit = false;
            this.gridColumnMitarbeiter.OptionsColumn.ReadOnly = true;
            this.gridColumnMitarbeiter.Visible = true;
            this.gridColumnMitarbeiter.VisibleIndex = 0;
            // 
            // gridColumnBild
            // 
            this.gridColumnBild.Caption = "Bild";
            this.gridColumnBild.ColumnEdit = this.repositoryItemImageEdit1;
            this.gridColumnBild.FieldName = "AttachedWorkers.Passbild";
            this.gridColumnBild.Name = "gridColumnBild";
            this.gridColumnBild.Visible = true;
            this.gridColumnBild.VisibleIndex = 1;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // dgvAttachedUsers
            // 
            this.dgvAttachedUsers.ContextMenuStrip = this.contextMenuStripBenutzer;
            this.dgvAttachedUsers.DataSource = this.xpCollectionAttachedUsers;
            this.dgvAttachedUsers.Location = new System.Drawing.Point(504, 382);
            this.dgvAttachedUsers.MainView = this.gridAttacedUSers;
            this.dgvAttachedUsers.Name = "dgvAttachedUsers";
            this.dgvAttachedUsers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit9});
            this.dgvAttachedUsers.ShowOnlyPredefinedDetails = true;
            this.dgvAttachedUsers.Size = new System.Drawing.Size(701, 212);
            this.dgvAttachedUsers.TabIndex = 31;
            this.dgvAttachedUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridAttacedUSers});
            // 
            // contextMenuStripBenutzer
            // 
            this.contextMenuStripBenutzer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.entferneToolStripMenuItem});
            this.contextMenuStripBenutzer.Name = "contextMenuStripBenutzer";
            this.contextMenuStripBenutzer.Size = new System.Drawing.Size(119, 26);
            // 
            // entferneToolStripMenuItem
            // 
            this.entferneToolStripMenuItem.Name = "entferneToolStripMenuItem";
            this.entferneToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.entferneToolStripMenuItem.Text = "Entferne";
            this.entferneToolStripMenuItem.Click += new System.EventHandler(this.entferneToolStripMenuItem_Click);
            // 
            // xpCollectionAttachedUsers
            // 
            this.xpCollectionAttachedUsers.DisplayableProperties = "This;ID;LinkUser!;LinkUser!Key;LinkUser;LinkProjects!;LinkProjects!Key;LinkProject" +
    "s;DisableEdit;DisableNew;LinkUser.Nachname;LinkUser.DisplayName";
            this.xpCollectionAttachedUsers.LoadingEnabled = false;
            this.xpCollectionAttachedUsers.ObjectType = typeof(K3Daten.AttachedMembersToProject);
            // 
            // gridAttacedUSers
            // 
            this.gridAttacedUSers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnBild2,
            this.gridColumnBenutzer,
            this.colDisableEdit,
            this.colDisableNew});
            this.gridAttacedUSers.GridControl = this.dgvAttachedUsers;
            this.gridAttacedUSers.Name = "gridAttacedUSers";
            // 
            // gridColumnBild2
            // 
            this.gridColumnBild2.Caption = "Bild";
            this.gridColumnBild2.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumnBild2.FieldName = "LinkUser.Passbild";
            this.gridColumnBild2.Name = "gridColumnBild2";
            this.gridColumnBild2.OptionsColumn.AllowEdit = false;
            this.gridColumnBild2.OptionsColumn.ReadOnly = true;
            this.gridColumnBild2.Visible = true;
            this.gridColumnBild2.VisibleIndex = 3;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // gridColumnBenutzer
            // 
            this.gridColumnBenutzer.Caption = "Benutzer";
            this.gridColumnBenutzer.FieldName = "LinkUser.DisplayName";
            this.gridColumnBenutzer.Name = "gridColumnBenutzer";
            this.gridColumnBenutzer.OptionsColumn.AllowEdit = false;
            this.gridColumnBenutzer.OptionsColumn.ReadOnly = true;
            this.gridColumnBenutzer.Visible = true;
            this.gridColumnBenutzer.VisibleIndex = 0;
            // 
            // colDisableEdit
            // 
            this.colDisableEdit.Caption = "Editieren";
            this.colDisableEdit.ColumnEdit = this.repositoryItemCheckEdit7;
            this.colDisableEdit.FieldName = "DisableEdit";
            this.colDisableEdit.Name = "colDisableEdit";
            this.colDisableEdit.Visible = true;
            this.colDisableEdit.VisibleIndex = 1;
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            // 
            // colDisableNew
            // 
            this.colDisableNew.Caption = "Neu";
            this.colDisableNew.ColumnEdit = this.repositoryItemCheckEdit9;
            this.colDisableNew.FieldName = "DisableNew";
            this.colDisableNew.Name = "colDisableNew";
            this.colDisableNew.Visible = true;
            this.colDisableNew.VisibleIndex = 2;
            // 
            // repositoryItemCheckEdit9
            // 
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
            // 
            // dGVTeilnehmerliste
            // 
            this.dGVTeilnehmerliste.ContextMenuStrip = this.contextMenuStripTeilnehmerliste;
            this.dGVTeilnehmerliste.Cursor = System.Windows.Forms.Cursors.Default;
            this.dGVTeilnehmerliste.DataSource = this.xpCollectionTeilnehmer;
            this.dGVTeilnehmerliste.Location = new System.Drawing.Point(504, 103);
            this.dGVTeilnehmerliste.MainView = this.gridViewTeilnehmerListe;
            this.dGVTeilnehmerliste.Name = "dGVTeilnehmerliste";
            this.dGVTeilnehmerliste.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit10,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit8,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit6,
            this.repositoryItemDateEdit7,
            this.repositoryItemCheckEdit14,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit11,
            this.repositoryItemTextEdit1});
            this.dGVTeilnehmerliste.ShowOnlyPredefinedDetails = true;
            this.dGVTeilnehmerliste.Size = new System.Drawing.Size(701, 223);
            this.dGVTeilnehmerliste.TabIndex = 28;
            this.dGVTeilnehmerliste.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTeilnehmerListe,
            this.TeilnehmerKontaktDetails,
            this.TeilnehmerAdresse});
            this.dGVTeilnehmerliste.DoubleClick += new System.EventHandler(this.dGVTeilnehmerliste_DoubleClick);
            // 
            // contextMenuStripTeilnehmerliste
            // 
            this.contextMenuStripTeilnehmerliste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zuBenutzernHinzufügenToolStripMenuItem,
            this.zuMitarbeiternHinzufügenToolStripMenuItem});
            this.contextMenuStripTeilnehmerliste.Name = "contextMenuStripTeilnehmerliste";
            this.contextMenuStripTeilnehmerliste.Size = new System.Drawing.Size(220, 48);
            // 
            // zuBenutzernHinzufügenToolStripMenuItem
            // 
            this.zuBenutzernHinzufügenToolStripMenuItem.Name = "zuBenutzernHinzufügenToolStripMenuItem";
            this.zuBenutzernHinzufügenToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.zuBenutzernHinzufügenToolStripMenuItem.Text = "Zu Benutzern hinzufügen";
            this.zuBenutzernHinzufügenToolStripMenuItem.Click += new System.EventHandler(this.zuBenutzernHinzufügenToolStripMenuItem_Click);
            // 
            // zuMitarbeiternHinzufügenToolStripMenuItem
            // 
            this.zuMitarbeiternHinzufügenToolStripMenuItem.Name = "zuMitarbeiternHinzufügenToolStripMenuItem";
            this.zuMitarbeiternHinzufügenToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.zuMitarbeiternHinzufügenToolStripMenuItem.Text = "Zu Mitarbeitern hinzufügen";
            this.zuMitarbeiternHinzufügenToolStripMenuItem.Click += new System.EventHandler(this.zuMitarbeiternHinzufügenToolStripMenuItem_Click);
            // 
            // xpCollectionTeilnehmer
            // 
            this.xpCollectionTeilnehmer.ObjectType = typeof(K3Daten.tblTeilnehmer);
            // 
            // gridViewTeilnehmerListe
            // 
            this.gridViewTeilnehmerListe.Appearance.OddRow.BackColor = System.Drawing.Color.Moccasin;
            this.gridViewTeilnehmerListe.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewTeilnehmerListe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName,
            this.colAktuellesAlter,
            this.colAnrede1,
            this.colBirthday1,
            this.colCourseLeader,
            this.colGender,
            this.colInterested,
            this.colParticipant,
            this.colPayer,
            this.colRelationToParent1,
            this.colGroupIndex,
            this.colTNID,
            this.colZusatzID,
            this.colMultiplikator,
            this.colMultiplikatorBeschreibung,
            this.gridColumnA,
            this.colQualifikationen,
            this.colInternerMA,
            this.gridColumnbirthName,
            this.gridColumnCourseleaderInWeb,
            this.gridColumnNewsletter,
            this.colEMail,
            this.colHandy,
            this.colPLZ1,
            this.colCity1,
            this.gridColumnnaceCode,
            this.gridColumnNaceName,
            this.colCountryCode,
            this.gridColumnVeranstalter,
            this.gridColumnNoRole,
            this.gridColumnGlobalPaymentMethod,
            this.gridColumnZusatzQuali,
            this.gridColumnInsuranceName,
            this.colDebitoren,
            this.colTitel,
            this.colTitelBehindTheName});
            this.gridViewTeilnehmerListe.GridControl = this.dGVTeilnehmerliste;
            this.gridViewTeilnehmerListe.GroupCount = 1;
            this.gridViewTeilnehmerListe.Name = "gridViewTeilnehmerListe";
            this.gridViewTeilnehmerListe.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTeilnehmerListe.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTeilnehmerListe.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTeilnehmerListe.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.gridViewTeilnehmerListe.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTeilnehmerListe.OptionsFilter.ColumnFilterPopupMode = DevExpress.XtraGrid.Columns.ColumnFilterPopupMode.Classic;
            this.gridViewTeilnehmerListe.OptionsFilter.DefaultFilterEditorView = DevExpress.XtraEditors.FilterEditorViewMode.VisualAndText;
            this.gridViewTeilnehmerListe.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridViewTeilnehmerListe.OptionsFind.AlwaysVisible = true;
            this.gridViewTeilnehmerListe.OptionsFind.FindDelay = 300;
            this.gridViewTeilnehmerListe.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewTeilnehmerListe.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTeilnehmerListe.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridViewTeilnehmerListe.OptionsSelection.MultiSelect = true;
            this.gridViewTeilnehmerListe.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewTeilnehmerListe.OptionsView.ShowAutoFilterRow = true;
            this.gridViewTeilnehmerListe.OptionsView.ShowDetailButtons = false;
            this.gridViewTeilnehmerListe.OptionsView.ShowFooter = true;
            this.gridViewTeilnehmerListe.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGroupIndex, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewTeilnehmerListe.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridViewTeilnehmerListe_CustomDrawGroupRow);
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "DisplayName";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowEdit = false;
            this.gridColumnName.OptionsColumn.ReadOnly = true;
            this.gridColumnName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DisplayName", "{0}")});
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 2;
            this.gridColumnName.Width = 240;
            // 
            // colAktuellesAlter
            // 
            this.colAktuellesAlter.Caption = "Alter";
            this.colAktuellesAlter.FieldName = "AktuellesAlter";
            this.colAktuellesAlter.Name = "colAktuellesAlter";
            this.colAktuellesAlter.OptionsColumn.AllowEdit = false;
            this.colAktuellesAlter.OptionsColumn.ReadOnly = true;
            // 
            // colAnrede1
            // 
            this.colAnrede1.Caption = "Anrede";
            this.colAnrede1.FieldName = "Anrede";
            this.colAnrede1.Name = "colAnrede1";
            this.colAnrede1.OptionsColumn.AllowEdit = false;
            this.colAnrede1.Visible = true;
            this.colAnrede1.VisibleIndex = 1;
            this.colAnrede1.Width = 36;
            // 
            // colBirthday1
            // 
            this.colBirthday1.Caption = "Geb.";
            this.colBirthday1.ColumnEdit = this.repositoryItemDateEdit7;
            this.colBirthday1.FieldName = "Birthday";
            this.colBirthday1.Name = "colBirthday1";
            this.colBirthday1.OptionsColumn.AllowEdit = false;
            this.colBirthday1.Visible = true;
            this.colBirthday1.VisibleIndex = 3;
            this.colBirthday1.Width = 55;
            // 
            // repositoryItemDateEdit7
            // 
            this.repositoryItemDateEdit7.AutoHeight = false;
            this.repositoryItemDateEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit7.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit7.Mask.EditMask = "dd.MM.yyyy";
            this.repositoryItemDateEdit7.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit7.Name = "repositoryItemDateEdit7";
            // 
            // colCourseLeader
            // 
            this.colCourseLeader.Caption = "KL";
            this.colCourseLeader.ColumnEdit = this.repositoryItemCheckEdit6;
            this.colCourseLeader.FieldName = "CourseLeader";
            this.colCourseLeader.Name = "colCourseLeader";
            this.colCourseLeader.OptionsColumn.AllowEdit = false;
            this.colCourseLeader.ToolTip = "Kursleiter | Teamleiter";
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit6.DisplayValueChecked = "Kursleiter";
            this.repositoryItemCheckEdit6.DisplayValueUnchecked = "kein Kursleiter";
            this.repositoryItemCheckEdit6.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit6.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // colGender
            // 
            this.colGender.Caption = "Geschlecht";
            this.colGender.FieldName = "Gender";
            this.colGender.Name = "colGender";
            this.colGender.OptionsColumn.AllowEdit = false;
            // 
            // colInterested
            // 
            this.colInterested.Caption = "I";
            this.colInterested.ColumnEdit = this.repositoryItemCheckEdit4;
            this.colInterested.FieldName = "Interested";
            this.colInterested.Name = "colInterested";
            this.colInterested.OptionsColumn.AllowEdit = false;
            this.colInterested.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Interested", "SUM={0:0.##}")});
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit4.DisplayValueChecked = "Interessent";
            this.repositoryItemCheckEdit4.DisplayValueUnchecked = "kein Interessent";
            this.repositoryItemCheckEdit4.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit4.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // colParticipant
            // 
            this.colParticipant.Caption = "TN";
            this.colParticipant.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colParticipant.FieldName = "Participant";
            this.colParticipant.Name = "colParticipant";
            this.colParticipant.OptionsColumn.AllowEdit = false;
            this.colParticipant.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Participant", "SUM={0:0.##}")});
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.DisplayValueChecked = "Teilnehmer";
            this.repositoryItemCheckEdit1.DisplayValueUnchecked = "kein Teilnehmer";
            this.repositoryItemCheckEdit1.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit1.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colPayer
            // 
            this.colPayer.Caption = "H";
            this.colPayer.ColumnEdit = this.repositoryItemCheckEdit8;
            this.colPayer.FieldName = "Payer";
            this.colPayer.Name = "colPayer";
            this.colPayer.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.DisplayValueChecked = "Haupteintrag";
            this.repositoryItemCheckEdit8.DisplayValueUnchecked = "kein Haupteintrag";
            this.repositoryItemCheckEdit8.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit8.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            // 
            // colRelationToParent1
            // 
            this.colRelationToParent1.Caption = "Beziehung";
            this.colRelationToParent1.FieldName = "RelationToParent";
            this.colRelationToParent1.Name = "colRelationToParent1";
            this.colRelationToParent1.OptionsColumn.AllowEdit = false;
            this.colRelationToParent1.Visible = true;
            this.colRelationToParent1.VisibleIndex = 4;
            this.colRelationToParent1.Width = 72;
            // 
            // colGroupIndex
            // 
            this.colGroupIndex.Caption = "Beziehungsgruppierung";
            this.colGroupIndex.FieldName = "GroupIndex";
            this.colGroupIndex.Name = "colGroupIndex";
            this.colGroupIndex.OptionsColumn.AllowEdit = false;
            // 
            // colTNID
            // 
            this.colTNID.Caption = "ID";
            this.colTNID.FieldName = "TNID";
            this.colTNID.Name = "colTNID";
            this.colTNID.OptionsColumn.AllowEdit = false;
            this.colTNID.ToolTip = "interne ID";
            // 
            // colZusatzID
            // 
            this.colZusatzID.Caption = "KD-Nr.";
            this.colZusatzID.FieldName = "ZusatzID";
            this.colZusatzID.Name = "colZusatzID";
            this.colZusatzID.OptionsColumn.AllowEdit = false;
            this.colZusatzID.Visible = true;
            this.colZusatzID.VisibleIndex = 0;
            this.colZusatzID.Width = 54;
            // 
            // colMultiplikator
            // 
            this.colMultiplikator.Caption = "M";
            this.colMultiplikator.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colMultiplikator.FieldName = "Multiplikator";
            this.colMultiplikator.Name = "colMultiplikator";
            this.colMultiplikator.OptionsColumn.AllowEdit = false;
            this.colMultiplikator.ToolTip = "Multiplikator";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit2.DisplayValueChecked = "Multiplikator";
            this.repositoryItemCheckEdit2.DisplayValueUnchecked = "kein Multiplikator";
            this.repositoryItemCheckEdit2.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit2.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // colMultiplikatorBeschreibung
            // 
            this.colMultiplikatorBeschreibung.Caption = "Zusatz Kategorie";
            this.colMultiplikatorBeschreibung.FieldName = "MultiplikatorBeschreibung";
            this.colMultiplikatorBeschreibung.Name = "colMultiplikatorBeschreibung";
            this.colMultiplikatorBeschreibung.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnA
            // 
            this.gridColumnA.Caption = "A";
            this.gridColumnA.ColumnEdit = this.repositoryItemCheckEdit10;
            this.gridColumnA.FieldName = "Assistent";
            this.gridColumnA.Name = "gridColumnA";
            this.gridColumnA.OptionsColumn.AllowEdit = false;
            this.gridColumnA.ToolTip = "Assistenten";
            // 
            // repositoryItemCheckEdit10
            // 
            this.repositoryItemCheckEdit10.AutoHeight = false;
            this.repositoryItemCheckEdit10.Caption = "Check";
            this.repositoryItemCheckEdit10.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit10.DisplayValueChecked = "Assistent";
            this.repositoryItemCheckEdit10.DisplayValueUnchecked = "kein Assistent";
            this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
            // 
            // colQualifikationen
            // 
            this.colQualifikationen.Caption = "Qualifikationen";
            this.colQualifikationen.FieldName = "Qualifikationen";
            this.colQualifikationen.Name = "colQualifikationen";
            this.colQualifikationen.OptionsColumn.AllowEdit = false;
            this.colQualifikationen.OptionsColumn.ReadOnly = true;
            // 
            // colInternerMA
            // 
            this.colInternerMA.Caption = "interner MA";
            this.colInternerMA.ColumnEdit = this.repositoryItemCheckEdit14;
            this.colInternerMA.FieldName = "internerMitarbeiter";
            this.colInternerMA.Name = "colInternerMA";
            this.colInternerMA.OptionsColumn.AllowEdit = false;
            this.colInternerMA.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit14
            // 
            this.repositoryItemCheckEdit14.AutoHeight = false;
            this.repositoryItemCheckEdit14.Caption = "Check";
            this.repositoryItemCheckEdit14.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit14.DisplayValueChecked = "interner Mitarbeiter";
            this.repositoryItemCheckEdit14.DisplayValueUnchecked = "extern";
            this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            // 
            // gridColumnbirthName
            // 
            this.gridColumnbirthName.Caption = "Geburtsname";
            this.gridColumnbirthName.FieldName = "birthName";
            this.gridColumnbirthName.Name = "gridColumnbirthName";
            this.gridColumnbirthName.OptionsColumn.AllowEdit = false;
            this.gridColumnbirthName.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnCourseleaderInWeb
            // 
            this.gridColumnCourseleaderInWeb.Caption = "KL Aktiv";
            this.gridColumnCourseleaderInWeb.ColumnEdit = this.repositoryItemCheckEdit3;
            this.gridColumnCourseleaderInWeb.FieldName = "imWebAktiv";
            this.gridColumnCourseleaderInWeb.Name = "gridColumnCourseleaderInWeb";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // gridColumnNewsletter
            // 
            this.gridColumnNewsletter.Caption = "Newsletter";
            this.gridColumnNewsletter.FieldName = "NewsletterEintraege";
            this.gridColumnNewsletter.Name = "gridColumnNewsletter";
            this.gridColumnNewsletter.OptionsColumn.AllowEdit = false;
            this.gridColumnNewsletter.OptionsColumn.ReadOnly = true;
            // 
            // colEMail
            // 
            this.colEMail.Caption = "eMail";
            this.colEMail.FieldName = "eMail";
            this.colEMail.Name = "colEMail";
            this.colEMail.OptionsColumn.AllowEdit = false;
            this.colEMail.OptionsColumn.ReadOnly = true;
            this.colEMail.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colHandy
            // 
            this.colHandy.Caption = "Mobil";
            this.colHandy.FieldName = "mobil";
            this.colHandy.Name = "colHandy";
            this.colHandy.OptionsColumn.AllowEdit = false;
            this.colHandy.OptionsColumn.ReadOnly = true;
            this.colHandy.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colPLZ1
            // 
            this.colPLZ1.Caption = "PLZ";
            this.colPLZ1.FieldName = "plz";
            this.colPLZ1.Name = "colPLZ1";
            this.colPLZ1.OptionsColumn.AllowEdit = false;
            this.colPLZ1.OptionsColumn.ReadOnly = true;
            this.colPLZ1.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colCity1
            // 
            this.colCity1.Caption = "Stadt";
            this.colCity1.FieldName = "city";
            this.colCity1.Name = "colCity1";
            this.colCity1.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumnnaceCode
            // 
            this.gridColumnnaceCode.Caption = "nace Code";
            this.gridColumnnaceCode.FieldName = "colNaceCode";
            this.gridColumnnaceCode.Name = "gridColumnnaceCode";
            this.gridColumnnaceCode.OptionsColumn.ReadOnly = true;
            this.gridColumnnaceCode.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumnNaceName
            // 
            this.gridColumnNaceName.Caption = "NACE Name";
            this.gridColumnNaceName.FieldName = "colNaceName";
            this.gridColumnNaceName.Name = "gridColumnNaceName";
            this.gridColumnNaceName.OptionsColumn.ReadOnly = true;
            this.gridColumnNaceName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colCountryCode
            // 
            this.colCountryCode.Caption = "Land";
            this.colCountryCode.FieldName = "colCountryCode";
            this.colCountryCode.Name = "colCountryCode";
            this.colCountryCode.OptionsColumn.ReadOnly = true;
            this.colCountryCode.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumnVeranstalter
            // 
            this.gridColumnVeranstalter.Caption = "Veranstalter";
            this.gridColumnVeranstalter.ColumnEdit = this.repositoryItemCheckEdit5;
            this.gridColumnVeranstalter.FieldName = "isVeranstalter";
            this.gridColumnVeranstalter.Name = "gridColumnVeranstalter";
            this.gridColumnVeranstalter.OptionsColumn.AllowEdit = false;
            this.gridColumnVeranstalter.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // gridColumnNoRole
            // 
            this.gridColumnNoRole.Caption = "keine Rolle";
            this.gridColumnNoRole.ColumnEdit = this.repositoryItemCheckEdit11;
            this.gridColumnNoRole.FieldName = "NoRole";
            this.gridColumnNoRole.Name = "gridColumnNoRole";
            this.gridColumnNoRole.OptionsColumn.AllowEdit = false;
            this.gridColumnNoRole.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit11
            // 
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            this.repositoryItemCheckEdit11.ReadOnly = true;
            // 
            // gridColumnGlobalPaymentMethod
            // 
            this.gridColumnGlobalPaymentMethod.Caption = "Globale Zahlart";
            this.gridColumnGlobalPaymentMethod.FieldName = "CustomersChoosenPaymentMethod";
            this.gridColumnGlobalPaymentMethod.Name = "gridColumnGlobalPaymentMethod";
            this.gridColumnGlobalPaymentMethod.OptionsColumn.AllowEdit = false;
            this.gridColumnGlobalPaymentMethod.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnZusatzQuali
            // 
            this.gridColumnZusatzQuali.Caption = "Zusatz Qualifikationen";
            this.gridColumnZusatzQuali.FieldName = "QualifikationenZusatz";
            this.gridColumnZusatzQuali.Name = "gridColumnZusatzQuali";
            this.gridColumnZusatzQuali.OptionsColumn.AllowEdit = false;
            this.gridColumnZusatzQuali.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnInsuranceName
            // 
            this.gridColumnInsuranceName.Caption = "Versicherung";
            this.gridColumnInsuranceName.FieldName = "InsuranceName";
            this.gridColumnInsuranceName.Name = "gridColumnInsuranceName";
            this.gridColumnInsuranceName.OptionsColumn.AllowEdit = false;
            this.gridColumnInsuranceName.OptionsColumn.ReadOnly = true;
            // 
            // colDebitoren
            // 
            this.colDebitoren.Caption = "Debitoren ID";
            this.colDebitoren.FieldName = "debitorID";
            this.colDebitoren.Name = "colDebitoren";
            this.colDebitoren.OptionsColumn.AllowEdit = false;
            this.colDebitoren.OptionsColumn.ReadOnly = true;
            this.colDebitoren.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colTitel
            // 
            this.colTitel.Caption = "Titel";
            this.colTitel.FieldName = "Titels";
            this.colTitel.Name = "colTitel";
            this.colTitel.OptionsColumn.AllowEdit = false;
            this.colTitel.OptionsColumn.ReadOnly = true;
            // 
            // colTitelBehindTheName
            // 
            this.colTitelBehindTheName.Caption = "Nachgest. Titel";
            this.colTitelBehindTheName.FieldName = "TitelsBehindTheName";
            this.colTitelBehindTheName.Name = "colTitelBehindTheName";
            this.colTitelBehindTheName.OptionsColumn.AllowEdit = false;
            this.colTitelBehindTheName.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.repositoryItemTextEdit1.Mask.EditMask = "dd.MM.yyyy";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // TeilnehmerKontaktDetails
            // 
            this.TeilnehmerKontaktDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colmethodName1,
            this.colitemContent1});
            this.TeilnehmerKontaktDetails.GridControl = this.dGVTeilnehmerliste;
            this.TeilnehmerKontaktDetails.Name = "TeilnehmerKontaktDetails";
            this.TeilnehmerKontaktDetails.OptionsView.ShowGroupPanel = false;
            // 
            // colmethodName1
            // 
            this.colmethodName1.Caption = "Beschreibung";
            this.colmethodName1.FieldName = "methodName";
            this.colmethodName1.Name = "colmethodName1";
            this.colmethodName1.Visible = true;
            this.colmethodName1.VisibleIndex = 0;
            // 
            // colitemContent1
            // 
            this.colitemContent1.Caption = "Wert";
            this.colitemContent1.FieldName = "itemContent";
            this.colitemContent1.Name = "colitemContent1";
            this.colitemContent1.Visible = true;
            this.colitemContent1.VisibleIndex = 1;
            // 
            // TeilnehmerAdresse
            // 
            this.TeilnehmerAdresse.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAdressart,
            this.colLandeskennzeichen,
            this.colPLZ,
            this.colOrt,
            this.colStrasse,
            this.colHausnummer});
            this.TeilnehmerAdresse.GridControl = this.dGVTeilnehmerliste;
            this.TeilnehmerAdresse.Name = "TeilnehmerAdresse";
            this.TeilnehmerAdresse.OptionsView.RowAutoHeight = true;
            this.TeilnehmerAdresse.OptionsView.ShowGroupPanel = false;
            // 
            // colAdressart
            // 
            this.colAdressart.FieldName = "Adressart";
            this.colAdressart.Name = "colAdressart";
            this.colAdressart.OptionsColumn.AllowEdit = false;
            // 
            // colLandeskennzeichen
            // 
            this.colLandeskennzeichen.Caption = "LK";
            this.colLandeskennzeichen.FieldName = "Landeskennzeichen";
            this.colLandeskennzeichen.Name = "colLandeskennzeichen";
            this.colLandeskennzeichen.OptionsColumn.AllowEdit = false;
            this.colLandeskennzeichen.Visible = true;
            this.colLandeskennzeichen.VisibleIndex = 0;
            this.colLandeskennzeichen.Width = 28;
            // 
            // colPLZ
            // 
            this.colPLZ.Caption = "PLZ";
            this.colPLZ.FieldName = "PLZ";
            this.colPLZ.Name = "colPLZ";
            this.colPLZ.OptionsColumn.AllowEdit = false;
            this.colPLZ.Visible = true;
            this.colPLZ.VisibleIndex = 1;
            this.colPLZ.Width = 65;
            // 
            // colOrt
            // 
            this.colOrt.Caption = "Ort";
            this.colOrt.FieldName = "Ort";
            this.colOrt.Name = "colOrt";
            this.colOrt.OptionsColumn.AllowEdit = false;
            this.colOrt.Visible = true;
            this.colOrt.VisibleIndex = 2;
            this.colOrt.Width = 110;
            // 
            // colStrasse
            // 
            this.colStrasse.Caption = "Strasse";
            this.colStrasse.FieldName = "Strasse";
            this.colStrasse.Name = "colStrasse";
            this.colStrasse.OptionsColumn.AllowEdit = false;
            this.colStrasse.Visible = true;
            this.colStrasse.VisibleIndex = 3;
            this.colStrasse.Width = 110;
            // 
            // colHausnummer
            // 
            this.colHausnummer.Caption = "Nr.";
            this.colHausnummer.FieldName = "Hausnummer";
            this.colHausnummer.Name = "colHausnummer";
            this.colHausnummer.OptionsColumn.AllowEdit = false;
            this.colHausnummer.Visible = true;
            this.colHausnummer.VisibleIndex = 4;
            this.colHausnummer.Width = 35;
            // 
            // txtProjectName
            // 
            this.txtProjectName.Location = new System.Drawing.Point(12, 95);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(456, 20);
            this.txtProjectName.StyleController = this.layoutControl1;
            this.txtProjectName.TabIndex = 4;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(12, 199);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(456, 192);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 5;
            // 
            // dateEditOptionalProjectsStart
            // 
            this.dateEditOptionalProjectsStart.EditValue = null;
            this.dateEditOptionalProjectsStart.Location = new System.Drawing.Point(242, 630);
            this.dateEditOptionalProjectsStart.Name = "dateEditOptionalProjectsStart";
            this.dateEditOptionalProjectsStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditOptionalProjectsStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditOptionalProjectsStart.Size = new System.Drawing.Size(0, 20);
            this.dateEditOptionalProjectsStart.StyleController = this.layoutControl1;
            this.dateEditOptionalProjectsStart.TabIndex = 6;
            // 
            // dateEditOptionalProjectsEnd
            // 
            this.dateEditOptionalProjectsEnd.EditValue = null;
            this.dateEditOptionalProjectsEnd.Location = new System.Drawing.Point(432, 630);
            this.dateEditOptionalProjectsEnd.Name = "dateEditOptionalProjectsEnd";
            this.dateEditOptionalProjectsEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditOptionalProjectsEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditOptionalProjectsEnd.Size = new System.Drawing.Size(0, 20);
            this.dateEditOptionalProjectsEnd.StyleController = this.layoutControl1;
            this.dateEditOptionalProjectsEnd.TabIndex = 7;
            // 
            // layoutControlGroup1
            // 
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            this.layoutControlGroup1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Speichern und Schließen", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "save", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Abbrechen", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "cancel", -1)});
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcitxtProjectName,
            this.layoutControlItemBeschreibung,
            this.layoutControlGroupOptionalDates,
            this.splitterItem1,
            this.lcitxtKuerzel,
            this.lcipictureEdit1,
            this.layoutControlItemProjectTemplateSelector,
            this.layoutControlItemClearMAsterTemplate,
            this.layoutControlGroup2,
            this.layoutControlItem7});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1242, 667);
            this.layoutControlGroup1.Text = " ";
            this.layoutControlGroup1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroup1_CustomButtonClick);
            // 
            // lcitxtProjectName
            // 
            this.lcitxtProjectName.Control = this.txtProjectName;
            this.lcitxtProjectName.Location = new System.Drawing.Point(0, 42);
            this.lcitxtProjectName.Name = "lcitxtProjectName";
            this.lcitxtProjectName.Size = new System.Drawing.Size(460, 40);
            this.lcitxtProjectName.Text = "Projekt Name";
            this.lcitxtProjectName.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcitxtProjectName.TextSize = new System.Drawing.Size(226, 13);
            // 
            // layoutControlItemBeschreibung
            // 
            this.layoutControlItemBeschreibung.Control = this.txtDescription;
            this.layoutControlItemBeschreibung.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItemBeschreibung.Name = "layoutControlItemBeschreibung";
            this.layoutControlItemBeschreibung.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItemBeschreibung.Size = new System.Drawing.Size(460, 212);
            this.layoutControlItemBeschreibung.Text = "Beschreibung";
            this.layoutControlItemBeschreibung.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemBeschreibung.TextSize = new System.Drawing.Size(226, 13);
            // 
            // layoutControlGroupOptionalDates
            // 
            this.layoutControlGroupOptionalDates.ExpandButtonVisible = true;
            this.layoutControlGroupOptionalDates.Expanded = false;
            this.layoutControlGroupOptionalDates.ExpandOnDoubleClick = true;
            this.layoutControlGroupOptionalDates.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidateEditOptionalProjectsEnd,
            this.lcidateEditOptionalProjectsStart});
            this.layoutControlGroupOptionalDates.Location = new System.Drawing.Point(0, 593);
            this.layoutControlGroupOptionalDates.Name = "layoutControlGroupOptionalDates";
            this.layoutControlGroupOptionalDates.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlGroupOptionalDates.Size = new System.Drawing.Size(460, 29);
            this.layoutControlGroupOptionalDates.Text = "Optionale Termine";
            // 
            // lcidateEditOptionalProjectsEnd
            // 
            this.lcidateEditOptionalProjectsEnd.Control = this.dateEditOptionalProjectsEnd;
            this.lcidateEditOptionalProjectsEnd.Location = new System.Drawing.Point(190, 0);
            this.lcidateEditOptionalProjectsEnd.Name = "lcidateEditOptionalProjectsEnd";
            this.lcidateEditOptionalProjectsEnd.Size = new System.Drawing.Size(190, 24);
            this.lcidateEditOptionalProjectsEnd.Text = "Projekt Ende";
            this.lcidateEditOptionalProjectsEnd.TextSize = new System.Drawing.Size(226, 13);
            // 
            // lcidateEditOptionalProjectsStart
            // 
            this.lcidateEditOptionalProjectsStart.Control = this.dateEditOptionalProjectsStart;
            this.lcidateEditOptionalProjectsStart.Location = new System.Drawing.Point(0, 0);
            this.lcidateEditOptionalProjectsStart.Name = "lcidateEditOptionalProjectsStart";
            this.lcidateEditOptionalProjectsStart.Size = new System.Drawing.Size(190, 24);
            this.lcidateEditOptionalProjectsStart.Text = "Projekt Start";
            this.lcidateEditOptionalProjectsStart.TextSize = new System.Drawing.Size(226, 13);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(460, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.OptionsTableLayoutItem.ColumnIndex = 1;
            this.splitterItem1.OptionsTableLayoutItem.RowIndex = 1;
            this.splitterItem1.Size = new System.Drawing.Size(7, 622);
            // 
            // lcitxtKuerzel
            // 
            this.lcitxtKuerzel.Control = this.txtKuerzel;
            this.lcitxtKuerzel.Location = new System.Drawing.Point(0, 82);
            this.lcitxtKuerzel.Name = "lcitxtKuerzel";
            this.lcitxtKuerzel.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lcitxtKuerzel.OptionsTableLayoutItem.RowIndex = 2;
            this.lcitxtKuerzel.Size = new System.Drawing.Size(460, 40);
            this.lcitxtKuerzel.Text = "Kürzel";
            this.lcitxtKuerzel.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcitxtKuerzel.TextSize = new System.Drawing.Size(226, 13);
            // 
            // lcipictureEdit1
            // 
            this.lcipictureEdit1.Control = this.pictureEdit1;
            this.lcipictureEdit1.Location = new System.Drawing.Point(0, 358);
            this.lcipictureEdit1.Name = "lcipictureEdit1";
            this.lcipictureEdit1.OptionsTableLayoutItem.RowIndex = 3;
            this.lcipictureEdit1.Size = new System.Drawing.Size(460, 235);
            this.lcipictureEdit1.TextLocation = DevExpress.Utils.Locations.Left;
            this.lcipictureEdit1.TextSize = new System.Drawing.Size(0, 0);
            this.lcipictureEdit1.TextVisible = false;
            // 
            // layoutControlItemProjectTemplateSelector
            // 
            this.layoutControlItemProjectTemplateSelector.Control = this.leMasterTemplate;
            this.layoutControlItemProjectTemplateSelector.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemProjectTemplateSelector.Name = "layoutControlItemProjectTemplateSelector";
            this.layoutControlItemProjectTemplateSelector.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItemProjectTemplateSelector.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutControlItemProjectTemplateSelector.Size = new System.Drawing.Size(230, 42);
            this.layoutControlItemProjectTemplateSelector.Text = "Von Vorlage erstellen";
            this.layoutControlItemProjectTemplateSelector.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemProjectTemplateSelector.TextSize = new System.Drawing.Size(226, 13);
            // 
            // layoutControlItemClearMAsterTemplate
            // 
            this.layoutControlItemClearMAsterTemplate.Control = this.btnClearMasterTempalteSelection;
            this.layoutControlItemClearMAsterTemplate.Location = new System.Drawing.Point(230, 0);
            this.layoutControlItemClearMAsterTemplate.Name = "layoutControlItemClearMAsterTemplate";
            this.layoutControlItemClearMAsterTemplate.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutControlItemClearMAsterTemplate.Size = new System.Drawing.Size(230, 42);
            this.layoutControlItemClearMAsterTemplate.Text = " ";
            this.layoutControlItemClearMAsterTemplate.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemClearMAsterTemplate.TextSize = new System.Drawing.Size(226, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroupAllSide,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(467, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(755, 622);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // tabbedControlGroupAllSide
            // 
            this.tabbedControlGroupAllSide.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tabbedControlGroupAllSide.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroupAllSide.Name = "tabbedControlGroupAllSide";
            this.tabbedControlGroupAllSide.OptionsTableLayoutItem.RowIndex = 2;
            this.tabbedControlGroupAllSide.SelectedTabPage = this.layoutControlGroupAppointments;
            this.tabbedControlGroupAllSide.Size = new System.Drawing.Size(753, 584);
            this.tabbedControlGroupAllSide.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupAppointments,
            this.layoutControlGroupAttachedCustomer,
            this.layoutControlGroupPersons,
            this.layoutControlGroupDynamicFields,
            this.layoutControlGroupProjectDynamicFields});
            // 
            // layoutControlGroupAppointments
            // 
            this.layoutControlGroupAppointments.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroupAppointments.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupAppointments.Name = "layoutControlGroupAppointments";
            this.layoutControlGroupAppointments.Size = new System.Drawing.Size(729, 539);
            this.layoutControlGroupAppointments.Text = "Terminvorschläge";
            this.layoutControlGroupAppointments.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gridControlAppointments;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(729, 539);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroupAttachedCustomer
            // 
            this.layoutControlGroupAttachedCustomer.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItemAssignement,
            this.layoutControlItem5});
            this.layoutControlGroupAttachedCustomer.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupAttachedCustomer.Name = "layoutControlGroupAttachedCustomer";
            this.layoutControlGroupAttachedCustomer.Size = new System.Drawing.Size(729, 539);
            this.layoutControlGroupAttachedCustomer.Text = "Kundenverknüpfung";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 50);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(729, 489);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemAssignement
            // 
            this.layoutControlItemAssignement.Control = this.lePaymentReference;
            this.layoutControlItemAssignement.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAssignement.Name = "layoutControlItemAssignement";
            this.layoutControlItemAssignement.Size = new System.Drawing.Size(729, 24);
            this.layoutControlItemAssignement.Text = "Kunde auswählen:";
            this.layoutControlItemAssignement.TextSize = new System.Drawing.Size(226, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnChangeCustomer;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(729, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroupPersons
            // 
            this.layoutControlGroupPersons.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgStammdatenAdressbuch,
            this.tabbedControlGroup1,
            this.splitterItem2});
            this.layoutControlGroupPersons.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPersons.Name = "layoutControlGroupPersons";
            this.layoutControlGroupPersons.Size = new System.Drawing.Size(729, 539);
            this.layoutControlGroupPersons.Text = "Personen verwalten";
            // 
            // lcgStammdatenAdressbuch
            // 
            this.lcgStammdatenAdressbuch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidGVTeilnehmerliste});
            this.lcgStammdatenAdressbuch.Location = new System.Drawing.Point(0, 0);
            this.lcgStammdatenAdressbuch.Name = "lcgStammdatenAdressbuch";
            this.lcgStammdatenAdressbuch.Size = new System.Drawing.Size(729, 271);
            this.lcgStammdatenAdressbuch.Text = "Stammdaten | Adressbuch";
            // 
            // lcidGVTeilnehmerliste
            // 
            this.lcidGVTeilnehmerliste.Control = this.dGVTeilnehmerliste;
            this.lcidGVTeilnehmerliste.Location = new System.Drawing.Point(0, 0);
            this.lcidGVTeilnehmerliste.Name = "lcidGVTeilnehmerliste";
            this.lcidGVTeilnehmerliste.Size = new System.Drawing.Size(705, 227);
            this.lcidGVTeilnehmerliste.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGVTeilnehmerliste.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 278);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.lcgBenutzer;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(729, 261);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgBenutzer,
            this.lcgMitarbeiter});
            // 
            // lcgBenutzer
            // 
            this.lcgBenutzer.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidgvAttachedUsers});
            this.lcgBenutzer.Location = new System.Drawing.Point(0, 0);
            this.lcgBenutzer.Name = "lcgBenutzer";
            this.lcgBenutzer.Size = new System.Drawing.Size(705, 216);
            this.lcgBenutzer.Text = "Benutzer";
            // 
            // lcidgvAttachedUsers
            // 
            this.lcidgvAttachedUsers.Control = this.dgvAttachedUsers;
            this.lcidgvAttachedUsers.Location = new System.Drawing.Point(0, 0);
            this.lcidgvAttachedUsers.Name = "lcidgvAttachedUsers";
            this.lcidgvAttachedUsers.Size = new System.Drawing.Size(705, 216);
            this.lcidgvAttachedUsers.TextSize = new System.Drawing.Size(0, 0);
            this.lcidgvAttachedUsers.TextVisible = false;
            // 
            // lcgMitarbeiter
            // 
            this.lcgMitarbeiter.ExpandButtonVisible = true;
            this.lcgMitarbeiter.ExpandOnDoubleClick = true;
            this.lcgMitarbeiter.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.lcgMitarbeiter.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidgvAttachedWorkers});
            this.lcgMitarbeiter.Location = new System.Drawing.Point(0, 0);
            this.lcgMitarbeiter.Name = "lcgMitarbeiter";
            this.lcgMitarbeiter.ShowTabPageCloseButton = true;
            this.lcgMitarbeiter.Size = new System.Drawing.Size(705, 216);
            this.lcgMitarbeiter.Text = "Mitarbeiter";
            this.lcgMitarbeiter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcidgvAttachedWorkers
            // 
            this.lcidgvAttachedWorkers.Control = this.dgvAttachedWorkers;
            this.lcidgvAttachedWorkers.Location = new System.Drawing.Point(0, 0);
            this.lcidgvAttachedWorkers.Name = "lcidgvAttachedWorkers";
            this.lcidgvAttachedWorkers.Size = new System.Drawing.Size(705, 216);
            this.lcidgvAttachedWorkers.TextSize = new System.Drawing.Size(0, 0);
            this.lcidgvAttachedWorkers.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(0, 271);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(729, 7);
            // 
            // layoutControlGroupDynamicFields
            // 
            this.layoutControlGroupDynamicFields.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidgvCustomFields,
            this.lcidgvCustomFieldsInProject});
            this.layoutControlGroupDynamicFields.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupDynamicFields.Name = "layoutControlGroupDynamicFields";
            this.layoutControlGroupDynamicFields.Size = new System.Drawing.Size(729, 539);
            this.layoutControlGroupDynamicFields.Text = "Dynamische Felder";
            // 
            // lcidgvCustomFields
            // 
            this.lcidgvCustomFields.Control = this.dgvCustomFields;
            this.lcidgvCustomFields.Location = new System.Drawing.Point(0, 0);
            this.lcidgvCustomFields.Name = "lcidgvCustomFields";
            this.lcidgvCustomFields.Size = new System.Drawing.Size(729, 301);
            this.lcidgvCustomFields.Text = "Verfügbare Felder";
            this.lcidgvCustomFields.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcidgvCustomFields.TextSize = new System.Drawing.Size(226, 13);
            // 
            // lcidgvCustomFieldsInProject
            // 
            this.lcidgvCustomFieldsInProject.Control = this.dgvCustomFieldsInProject;
            this.lcidgvCustomFieldsInProject.Location = new System.Drawing.Point(0, 301);
            this.lcidgvCustomFieldsInProject.Name = "lcidgvCustomFieldsInProject";
            this.lcidgvCustomFieldsInProject.Size = new System.Drawing.Size(729, 238);
            this.lcidgvCustomFieldsInProject.Text = "Konfigurierte Felder";
            this.lcidgvCustomFieldsInProject.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcidgvCustomFieldsInProject.TextSize = new System.Drawing.Size(226, 13);
            // 
            // layoutControlGroupProjectDynamicFields
            // 
            this.layoutControlGroupProjectDynamicFields.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroupProjectDynamicFields.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupProjectDynamicFields.Name = "layoutControlGroupProjectDynamicFields";
            this.layoutControlGroupProjectDynamicFields.Size = new System.Drawing.Size(729, 539);
            this.layoutControlGroupProjectDynamicFields.Text = "Projekt basierte Dynamische Felder";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlProjectDynamicFieldsConfig;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(729, 233);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlConfiguredProjectDynamicFields;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 233);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(729, 306);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnWeiter;
            this.layoutControlItem3.Location = new System.Drawing.Point(376, 584);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(377, 36);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnZurück;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 584);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(376, 36);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // xpCollectionCustomFieldsProjects
            // 
            this.xpCollectionCustomFieldsProjects.LoadingEnabled = false;
            this.xpCollectionCustomFieldsProjects.ObjectType = typeof(K3Daten.tblDynamicFieldsForProjects);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(K3Daten.CustomDataFields);
            // 
            // projectsAppointmentBindingSource
            // 
            this.projectsAppointmentBindingSource.DataSource = typeof(K3Daten.ProjectsAppointment);
            // 
            // dateEditStartDate
            // 
            this.dateEditStartDate.EditValue = null;
            this.dateEditStartDate.Location = new System.Drawing.Point(242, 159);
            this.dateEditStartDate.Name = "dateEditStartDate";
            this.dateEditStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStartDate.Size = new System.Drawing.Size(226, 20);
            this.dateEditStartDate.StyleController = this.layoutControl1;
            this.dateEditStartDate.TabIndex = 48;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.dateEditStartDate;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem7.Text = "Start Termin für Flow Berechnung (optional)";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(226, 13);
            // 
            // CreateAndEditProject
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1242, 667);
            this.Controls.Add(this.layoutControl1);
            this.Name = "CreateAndEditProject";
            this.Text = "Projekte anlegen und editieren";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CreateAndEditProject_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAppointments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionAppointments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConfiguredProjectDynamicFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customDataFieldsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConfiguredProjectDynamicFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProjectDynamicFieldsConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionTOPDynamicFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProjectDynamicFieldsConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leMasterTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKuerzel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lePaymentReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomFieldsInProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomFieldsInProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionCustomData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttachedWorkers)).EndInit();
            this.contextMenuStripWorkers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionAttachedWorkers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAttachedWorkers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttachedUsers)).EndInit();
            this.contextMenuStripBenutzer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionAttachedUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAttacedUSers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVTeilnehmerliste)).EndInit();
            this.contextMenuStripTeilnehmerliste.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionTeilnehmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTeilnehmerListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeilnehmerKontaktDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeilnehmerAdresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditOptionalProjectsStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditOptionalProjectsStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditOptionalProjectsEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditOptionalProjectsEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtProjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBeschreibung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptionalDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidateEditOptionalProjectsEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidateEditOptionalProjectsStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtKuerzel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcipictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProjectTemplateSelector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearMAsterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupAllSide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAppointments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAttachedCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAssignement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgStammdatenAdressbuch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVTeilnehmerliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgBenutzer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidgvAttachedUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidgvAttachedWorkers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDynamicFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidgvCustomFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidgvCustomFieldsInProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProjectDynamicFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionCustomFieldsProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectsAppointmentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
