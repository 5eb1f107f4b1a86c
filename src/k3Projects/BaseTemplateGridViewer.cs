/*
 * Lists project base-template entries in a grid bound to an XPO collection and narrows them by
 * criteria picked in radio groups. It also adds editable "custom data" columns, built at load time
 * from public enum definitions. Those columns are unbound: CustomUnboundColumnData reads their
 * values from the shared dynamicFieldsWrapper list. Editor Enter-key and Validating handlers write
 * them by creating or updating tblDynamicFieldsForProjects records on the focused row, saving, and
 * starting a wrapper reload. processCustomDataColumns must run and the wrapper must exist before
 * rows render or editors fire. Header buttons, a context menu and popup menus add notes and times,
 * save and load grid layouts, open reports, resolve or reactivate selections, copy links and open
 * the project.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.CastExtensions;
using DevExpress.Utils.Svg;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MITETOR;
using K3Daten;
using MITETOR.classes;

namespace k3Projects
{
    [ToolboxItem(true)]
    [DesignTimeVisible(true)]
    public partial class BaseTemplateGridViewer : XtraUserControl
    {
        /// <summary>
        /// Guard so the dynamic columns are added once per instance; a second pass would add
        /// duplicate columns and make repositoriesDict.Add throw on keys it already holds.
        /// </summary>
        bool CustomDataColumnsLoaded = false;
        /// <summary>
        /// Static, so every instance shares one wrapper; each Load and each Caller constructor
        /// replaces it, and the handlers of all open instances then use the newest one.
        /// </summary>
        private static DynamicFieldsWrapper dynamicFieldsWrapper;
        /// <summary>
        /// FieldNames ("f" plus the enum description) of the generated columns;
        /// CustomUnboundColumnData tests membership here to recognise a custom-data column.
        /// </summary>
        private readonly List<string> enumFieldsCustomDataExtension = new List<string>();
        /// <summary>
        /// Holds the last filterData result; RefreshQuick compares the grid's DataSource with this
        /// reference to tell whether a filtered list is showing.
        /// </summary>
        List<ProjectBaseTemplate> InternalList = new List<ProjectBaseTemplate>();
        /// <summary>
        /// Sprint that a double-click assigns to an entry when DoubleClickUseForKanBan is set.
        /// </summary>
        private ProjectsSprints selectedSprint = null;
        /// <summary>
        /// Editors of the generated columns keyed by enum Description, so two visible enums with
        /// the same description make Add throw; the second field backs DoubleClickUseForKanBan.
        /// </summary>
        private Dictionary<string, RepositoryItem> repositoriesDict = new Dictionary<string, RepositoryItem>(); private bool doubleClickUseForKanBan;
        /// <summary>
        /// Stored grid layouts, created and loaded by InitializePopupMenu; the save item that adds
        /// to it exists only in the menu that method builds, so the collection is there by then.
        /// </summary>
        private XPCollection<centralStorageEngine> cent = null;
        /// <summary>
        /// Layout names already placed in the views popup, used to skip stored documents that share
        /// a name.
        /// </summary>
        private Dictionary<string, string> barDict = new Dictionary<string, string>();
        /// <summary>
        /// Only selects the constructor overload; that constructor never reads the value.
        /// </summary>
        public enum Caller
        {
            FromQueryControl,
            Normal,
            AsUserControl
        }

        /// <summary>
        /// The AsUserControl flag is not read. Outside globalization mode the collection starts
        /// with the current-data criteria. A UI culture whose name lacks "de" switches the language
        /// radio to English. For example, "de-CH" keeps German and "en-US" selects index 1, which
        /// goes through radioLanguage_SelectedIndexChanged and swaps the bound field names.
        /// </summary>
        public BaseTemplateGridViewer(bool AsUserControl, bool GlobalizationMode = false)
        {
            InitializeComponent();

            K3Daten.LocalizeExtension.LocalizeNow(this);
            if (!GlobalizationMode)
            {
                // Same criteria as Load and the "CurrentData" filter item: open projects,
                // unresolved entries, and entries whose Type is not 3.
                CriteriaOperator crit = CriteriaOperator.Parse("BaseProject.ClosedProject = false AND [IsResolved] = false AND [Type] <> 3");
                this.xpCollectionBaseTemplates.Criteria = crit;

                // Substring test, so any culture name containing "de" keeps German.
                if (!CultureInfo.CurrentUICulture.Name.Contains("de"))
                    radioLanguage.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// In globalization mode nothing is created, not even the Load handler, since
        /// InitializeComponent attaches it.
        /// </summary>
        public BaseTemplateGridViewer(bool GlobalizationMode = false)
        {
            if (!GlobalizationMode)
            {
                InitializeComponent();
                K3Daten.LocalizeExtension.LocalizeNow(this);

                // Session clonen um ein refresh zu bekommen
                this.xpCollectionBaseTemplates.Session = globaleWerte.Instance().dbConnect.GetNewSession();
            }
        }

        /// <summary>
        /// Runs after any constructor and overwrites what it set. It resets the criteria to current
        /// data and adds the custom columns (skipped if already added). It binds the workers editor
        /// to the internal participant collection, replacing the Caller constructor's source. Then
        /// it creates a fresh shared wrapper and starts its reload without waiting.
        /// </summary>
        private void BaseTemplateGridViewer_Load(object sender, EventArgs e)
        {
            CriteriaOperator crit = CriteriaOperator.Parse("BaseProject.ClosedProject = false AND [IsResolved] = false AND [Type] <> 3");
            this.xpCollectionBaseTemplates.Criteria = crit;
            processCustomDataColumns();
            // Teilnehmer bereitstellen 
            repositoryItemCheckedComboBoxEditWorkers.DataSource = K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern;
            dynamicFieldsWrapper = new DynamicFieldsWrapper();
            LoadData();
        }

        private void HandleCustomRelations()
        {
        }
        /// <summary>
        /// Sets up the same way as Load but binds the workers editor to
        /// DataHelper.CalendarResourcesProjects; when the control later loads, Load replaces that
        /// source and the wrapper again.
        /// </summary>
        public BaseTemplateGridViewer(BaseTemplateGridViewer.Caller caller)
        {
            InitializeComponent();

            K3Daten.LocalizeExtension.LocalizeNow(this);
            // CustomDaten Spalten geeignet hinzufügen

            processCustomDataColumns();


            CriteriaOperator crit = CriteriaOperator.Parse("BaseProject.ClosedProject = false AND [IsResolved] = false AND [Type] <> 3");
            this.xpCollectionBaseTemplates.Criteria = crit;

            // Teilnehmer bereitstellen 
            repositoryItemCheckedComboBoxEditWorkers.DataSource = DataHelper.CalendarResourcesProjects;

            dynamicFieldsWrapper = new DynamicFieldsWrapper();
            LoadData();
        }

        /// <summary>
        /// async void: callers continue at once, and the wrapper's list fills only when ReloadAsync
        /// completes.
        /// </summary>
        private async void LoadData()
        {
            await dynamicFieldsWrapper.ReloadAsync();
        }

        /// <summary>
        /// Reads visible tblPublicEnums with UsageContext 1 and adds one hidden, unbound, editable
        /// column per enum, its Tag holding the enum. The editor follows valueType: calculator for
        /// numeric, combo box for srlist, check box for checkbox, date editor for datetime. Any
        /// other type leaves the column without a ColumnEdit. Example: an srlist enum "Phase" gives
        /// a column named "Phase" with FieldName "fPhase" and a combo editor.
        /// </summary>
        public void processCustomDataColumns()
        {
            if (CustomDataColumnsLoaded) return;
            // Uses the XPO default session, not the session of the grid's collection.
            XPQuery<tblPublicEnums> enums = new XPQuery<tblPublicEnums>(DevExpress.Xpo.XpoDefault.Session);
            var query2 = from c in enums where c.UsageContext == 1 && c.visible == true select c;
            foreach (tblPublicEnums enu in query2)
            {
                RepositoryItem temp;
                // Name and Caption are the raw Description; CustomUnboundColumnData matches field
                // records by the column Name, so the Description links a column to its records.
                GridColumn newColumn = new GridColumn() { Name = enu.Description, Caption = enu.Description, FieldName = "f" + enu.Description };
                enumFieldsCustomDataExtension.Add(newColumn.FieldName);

                newColumn.Visible = false;
                // String unless the datetime case switches it to DateTime below.
                newColumn.UnboundType = DevExpress.Data.UnboundColumnType.String;
                newColumn.OptionsColumn.AllowEdit = true;
                newColumn.OptionsColumn.ReadOnly = false;
                // The key-press and Validating handlers fall back to FocusedColumn.Tag when an
                // editor carries no enum.
                newColumn.Tag = enu;
                switch (enu.valueType)
                {
                    case tblPublicEnums.datatypes.numeric:
                        // RdbCheck_Validating serves both calculator and check editors and tells
                        // them apart by sender type.
                        temp = new RepositoryItemCalcEdit();
                        temp.Validating += this.RdbCheck_Validating;
                        temp.Tag = enu;
                        repositoriesDict.Add(enu.Description, temp);

                        newColumn.ColumnEdit = temp;

                        break;
                    case tblPublicEnums.datatypes.srlist:
                        // generate a RepositoryItem
                        RepositoryItemComboBox rdbItemCombo = new RepositoryItemComboBox();
                        // Both Enter and Validating write the value, so pressing Enter and then
                        // leaving the cell writes it twice.
                        rdbItemCombo.Validating += this.RdbComboBox_Validating;
                        rdbItemCombo.KeyPress += Rdb1_KeyPress;
                        rdbItemCombo.Tag = enu;
                        rdbItemCombo.Name = enu.Description;
                        List<string> defaultStrings = enu.listItems.convertToList();
                        // Items are filled only when the converted list has more than one entry;
                        // with a single entry the drop-down stays empty and only typed text is
                        // possible.
                        if (defaultStrings.Count > 1)
                        {
                            foreach (var item in defaultStrings)
                                rdbItemCombo.Items.Add(item);
                        }
                        repositoriesDict.Add(enu.Description, rdbItemCombo);
                        newColumn.ColumnEdit = rdbItemCombo;
                        break;
                    case tblPublicEnums.datatypes.checkbox:
                        var rdbItemCheckBox = new RepositoryItemCheckEdit();
                        repositoriesDict.Add(enu.Description, rdbItemCheckBox);
                        rdbItemCheckBox.Validating += this.RdbCheck_Validating;
                        rdbItemCheckBox.Tag = enu;
                        rdbItemCheckBox.Name = enu.Description;
                        newColumn.ColumnEdit = rdbItemCheckBox;
                        break;
                    case tblPublicEnums.datatypes.datetime:
                        var dateItem = new RepositoryItemDateEdit();

                        dateItem.Name = enu.Description;
                        dateItem.Tag = enu;
                        // The mask also drives display, but the handlers store ToShortDateString,
                        // which follows the current culture's short date pattern.
                        dateItem.Mask.EditMask = "dd.MM.yyyy";
                        dateItem.Mask.UseMaskAsDisplayFormat = true;

                        dateItem.Validating += this.repositoryDate_Validating;
                        dateItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryDate_KeyPress);

                        repositoriesDict.Add(enu.Description, dateItem);
                        newColumn.ColumnEdit = dateItem;
                        newColumn.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
                        break;
                }

                // LayoutChanged runs once per added column.
                this.gridViewTemplateViewer.Columns.Add(newColumn);
                this.gridViewTemplateViewer.LayoutChanged();
            }
            // Set only after every enum has been processed.
            CustomDataColumnsLoaded = true;
        }

        /// <summary>
        /// On Enter, writes the editor's date into the focused row's field record. The enum comes
        /// from the editor Tag; if it is missing or the row has no record for it, one is built from
        /// the focused column. The record is found by Description and reloaded, its Value set, the
        /// row and record saved, and the wrapper selection moved to the matching entry before a
        /// reload starts.
        /// </summary>
        private void RepositoryDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as the carriage-return character.
            if (e.KeyChar.ToString() == "\r")
            {
                // Focused row is cast directly; no focused row gives null and ends the handler.
                var currentBaseTemplate = (ProjectBaseTemplate)gridViewTemplateViewer.GetFocusedRow();
                if (currentBaseTemplate == null) return;

                // The sender is the in-place DateEdit; its Properties is the repository item whose
                // Tag processCustomDataColumns set.
                DateEdit dateEdit = (DateEdit)sender;

                try
                {
                    tblPublicEnums fieldEnum = dateEdit.Properties.Tag.CastTo<tblPublicEnums>();

                    // When the editor carries no enum in its Tag, or the row has no field record
                    // for it yet, the focused column's Tag is used, and a matching dynamic field
                    // record is created and saved on the row before the value is written.
                    if (fieldEnum == null || !currentBaseTemplate.ProjectsDynamicFields.Any(c => c.Description == fieldEnum.Description))
                    {
                        // FocusedColumn is the column being edited, so its Tag is the enum for
                        // this field.
                        var column = this.gridViewTemplateViewer.FocusedColumn;
                        tblPublicEnums columnEnum = column.Tag.CastTo<tblPublicEnums>();
                        // The record copies the enum's texts, list items and status terms;
                        // valueType converts between the two enum types through int, so both must
                        // use the same numbers.
                        tblDynamicFieldsForProjects newDynValue = new tblDynamicFieldsForProjects(currentBaseTemplate.Session)
                        {
                            Description = columnEnum.Description,
                            DescriptionEN = columnEnum.DescriptionEN,
                            DescriptionFR = columnEnum.DescriptionFR,
                            DescriptionIT = columnEnum.DescriptionIT,
                            isMutliSelectable = columnEnum.isMutliSelectable,
                            isRequired = columnEnum.isRequired,
                            listItems = columnEnum.listItems,
                            listItemsEN = columnEnum.listItemsEN,
                            listItemsFR = columnEnum.listItemsFR,
                            listItemsIT = columnEnum.listItemsIT,
                            valueType = (CustomDataExtensions.datatypes)(int)columnEnum.valueType,
                            WorkInProgressTerm = columnEnum.WorkInProgressTerm,
                            ResolvedTerm = columnEnum.ResolvedTerm,
                            ProjectsReference = currentBaseTemplate
                        };
                        currentBaseTemplate.ProjectsDynamicFields.Add(newDynValue);
                        currentBaseTemplate.Save();
                        fieldEnum = columnEnum; // neu erstellt muss hier die gleiche wie im vorherigen if sein wenn erstmalig aufgetretten
                    }
                    // Looked up by Description; with several records of the same description the
                    // first is used.
                    var fieldRecord = currentBaseTemplate.ProjectsDynamicFields.Where<tblDynamicFieldsForProjects>(c => c.Description == fieldEnum.Description).FirstOrDefault();

                    if (fieldRecord == null) return;
                    var valueActForm = dateEdit.DateTime;

                    // Reloading before the write re-reads the stored record, so only Value from
                    // this edit is applied on top of it.
                    fieldRecord.Reload();

                    fieldRecord.Value = valueActForm.ToShortDateString();

                    // The row is saved before its field record.
                    fieldRecord.ProjectsReference.Save();
                    fieldRecord.Save();
                    // Matched by the row's BaseID and the field Description.
                    var fld = dynamicFieldsWrapper.DynamicFieldsList.Where<tblDynamicFieldsForProjects>(x => x.ProjectsReference.BaseID == fieldRecord.ProjectsReference.BaseID && x.Description == fieldEnum.Description).FirstOrDefault();
                    dynamicFieldsWrapper.SelectedDynamicField=fld;
                    // Not awaited; the handler returns while the wrapper reloads.
                    dynamicFieldsWrapper.ReloadAsync();
                }
                catch (Exception ex)
                {
                    // Any failure is only shown; the key press is still processed.
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// On Enter, stores the combo text as the field value and derives the row's status flags
        /// from it. The enum comes from the editor Tag, else from the focused column. Both flags
        /// are cleared first. A value found in the record's work-in-progress terms sets
        /// IsWorkInProgress; one found in its resolved terms sets IsResolved and clears
        /// IsWorkInProgress. Example: a value in neither list leaves both false; a value in both
        /// ends resolved.
        /// </summary>
        private void Rdb1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "\r")
            {
                var currentBaseTemplate = (ProjectBaseTemplate)gridViewTemplateViewer.GetFocusedRow();
                if (currentBaseTemplate == null) return;

                ComboBoxEdit comboBox = (ComboBoxEdit)sender;

                try
                {
                    // Unlike the date handler, a record is created here only when the editor has
                    // no enum; a missing record is handled by the loop below.
                    tblPublicEnums fieldEnum = comboBox.Properties.Tag.CastTo<tblPublicEnums>();

                    if (fieldEnum == null)
                    {
                        var column = this.gridViewTemplateViewer.FocusedColumn;
                        tblPublicEnums columnEnum = column.Tag.CastTo<tblPublicEnums>();
                        tblDynamicFieldsForProjects newDynValue = new tblDynamicFieldsForProjects(currentBaseTemplate.Session)
                        {
                            Description = columnEnum.Description,
                            DescriptionEN = columnEnum.DescriptionEN,
                            DescriptionFR = columnEnum.DescriptionFR,
                            DescriptionIT = columnEnum.DescriptionIT,
                            isMutliSelectable = columnEnum.isMutliSelectable,
                            isRequired = columnEnum.isRequired,
                            listItems = columnEnum.listItems,
                            listItemsEN = columnEnum.listItemsEN,
                            listItemsFR = columnEnum.listItemsFR,
                            listItemsIT = columnEnum.listItemsIT,
                            valueType = (CustomDataExtensions.datatypes)(int)columnEnum.valueType,
                            WorkInProgressTerm = columnEnum.WorkInProgressTerm,
                            ResolvedTerm = columnEnum.ResolvedTerm,
                            ProjectsReference = currentBaseTemplate
                        };
                        currentBaseTemplate.ProjectsDynamicFields.Add(newDynValue);
                        currentBaseTemplate.Save();
                        fieldEnum = columnEnum; // neu erstellt muss hier die gleiche wie im vorherigen if sein wenn erstmalig aufgetretten
                    }
                    var fieldRecord = currentBaseTemplate.ProjectsDynamicFields.Where<tblDynamicFieldsForProjects>(c => c.Description == fieldEnum.Description).FirstOrDefault();
                    // Each pass adds a record from the focused column's enum and searches again by
                    // that description, ending once the row holds one.
                    while (fieldRecord == null)
                    {
                        var column = this.gridViewTemplateViewer.FocusedColumn;
                        tblPublicEnums columnEnum = column.Tag.CastTo<tblPublicEnums>();
                        tblDynamicFieldsForProjects newDynValue = new tblDynamicFieldsForProjects(currentBaseTemplate.Session)
                        {
                            Description = columnEnum.Description,
                            DescriptionEN = columnEnum.DescriptionEN,
                            DescriptionFR = columnEnum.DescriptionFR,
                            DescriptionIT = columnEnum.DescriptionIT,
                            isMutliSelectable = columnEnum.isMutliSelectable,
                            isRequired = columnEnum.isRequired,
                            listItems = columnEnum.listItems,
                            listItemsEN = columnEnum.listItemsEN,
                            listItemsFR = columnEnum.listItemsFR,
                            listItemsIT = columnEnum.listItemsIT,
                            valueType = (CustomDataExtensions.datatypes)(int)columnEnum.valueType,
                            WorkInProgressTerm = columnEnum.WorkInProgressTerm,
                            ResolvedTerm = columnEnum.ResolvedTerm,
                            ProjectsReference = currentBaseTemplate
                        };
                        currentBaseTemplate.ProjectsDynamicFields.Add(newDynValue);
                        currentBaseTemplate.Save();
                        fieldEnum = columnEnum; // neu erstellt muss hier die gleiche wie im vorherigen if sein wenn erstmalig aufgetretten
                        fieldRecord = currentBaseTemplate.ProjectsDynamicFields.Where<tblDynamicFieldsForProjects>(c => c.Description == fieldEnum.Description).FirstOrDefault();
                    }

                    // Text is captured before the reload below.
                    var valueActForm = comboBox.Text;

                    fieldRecord.Reload();


                    // Both flags are cleared so a value matching no term leaves the entry in
                    // neither state.
                    fieldRecord.ProjectsReference.IsWorkInProgress = false;
                    fieldRecord.ProjectsReference.IsResolved = false;

                    // Terms come from the field record, copied from the enum when the record was
                    // created.
                    List<string> workInProgressTerms = fieldRecord.WorkInProgressTerm.convertToList();
                    List<string> resolvedTerms = fieldRecord.ResolvedTerm.convertToList();

                    if (workInProgressTerms.Contains(valueActForm))
                    {
                        fieldRecord.ProjectsReference.IsWorkInProgress = true;
                        fieldRecord.ProjectsReference.IsResolved = false;
                    }
                    // Tested after the work-in-progress terms, so a resolved term wins when a
                    // value appears in both lists.
                    if (resolvedTerms.Contains(valueActForm))
                    {
                        fieldRecord.ProjectsReference.IsWorkInProgress = false;
                        fieldRecord.ProjectsReference.IsResolved = true;
                    }

                    fieldRecord.Value = comboBox.Text;

                    fieldRecord.ProjectsReference.Save();
                    fieldRecord.Save();
                    var fld = dynamicFieldsWrapper.DynamicFieldsList.Where<tblDynamicFieldsForProjects>(x => x.ProjectsReference.BaseID == fieldRecord.ProjectsReference.BaseID && x.Description == fieldEnum.Description).FirstOrDefault();
                    dynamicFieldsWrapper.SelectedDynamicField = fld;
                    dynamicFieldsWrapper.ReloadAsync();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// Runs the same write and status derivation as the combo's Enter handler when the editor
        /// validates. e.Cancel is never set, so leaving the editor is never blocked. Failures only
        /// show a message box.
        /// </summary>
        private void RdbComboBox_Validating(object sender, CancelEventArgs e)
        {
            var currentBaseTemplate = (ProjectBaseTemplate)gridViewTemplateViewer.GetFocusedRow();
            if (currentBaseTemplate == null) return;

            ComboBoxEdit comboBox = (ComboBoxEdit)sender;
            try
            {
                tblPublicEnums fieldEnum = comboBox.Properties.Tag.CastTo<tblPublicEnums>();

                if (fieldEnum == null)
                {
                    var column = this.gridViewTemplateViewer.FocusedColumn;
                    tblPublicEnums columnEnum = column.Tag.CastTo<tblPublicEnums>();
                    tblDynamicFieldsForProjects newDynValue = new tblDynamicFieldsForProjects(currentBaseTemplate.Session)
                    {
                        Description = columnEnum.Description,
                        DescriptionEN = columnEnum.DescriptionEN,
                        DescriptionFR = columnEnum.DescriptionFR,
                        DescriptionIT = columnEnum.DescriptionIT,
                        isMutliSelectable = columnEnum.isMutliSelectable,
                        isRequired = columnEnum.isRequired,
                        listItems = columnEnum.listItems,
                        listItemsEN = columnEnum.listItemsEN,
                        listItemsFR = columnEnum.listItemsFR,
                        listItemsIT = columnEnum.listItemsIT,
                        valueType = (CustomDataExtensions.datatypes)(int)columnEnum.valueType,
                        WorkInProgressTerm = columnEnum.WorkInProgressTerm,
                        ResolvedTerm = columnEnum.ResolvedTerm,
                        ProjectsReference = currentBaseTemplate
                    };
                    currentBaseTemplate.ProjectsDynamicFields.Add(newDynValue);
                    currentBaseTemplate.Save();
                    fieldEnum = columnEnum; // neu erstellt muss hier die gleiche wie im vorherigen if sein wenn erstmalig aufgetretten
                }
                // Found by Description; the loop below creates a record from the focused column
                // until one exists.
                var fieldRecord = currentBaseTemplate.ProjectsDynamicFields.Where<tblDynamicFieldsForProjects>(c => c.Description == fieldEnum.Description).FirstOrDefault();
                while (fieldRecord == null)
                {
                    var column = this.gridViewTemplateViewer.FocusedColumn;
                    tblPublicEnums columnEnum = column.Tag.CastTo<tblPublicEnums>();
                    tblDynamicFieldsForProjects newDynValue = new tblDynamicFieldsForProjects(currentBaseTemplate.Session)
                    {
                        Description = columnEnum.Description,
                        DescriptionEN = columnEnum.DescriptionEN,
                        DescriptionFR = columnEnum.DescriptionFR,
                        DescriptionIT = columnEnum.DescriptionIT,
                        isMutliSelectable = columnEnum.isMutliSelectable,
                        isRequired = columnEnum.isRequired,
                        listItems = columnEnum.listItems,
                        listItemsEN = columnEnum.listItemsEN,
                        listItemsFR = columnEnum.listItemsFR,
                        listItemsIT = columnEnum.listItemsIT,
                        valueType = (CustomDataExtensions.datatypes)(int)columnEnum.valueType,
                        WorkInProgressTerm = columnEnum.WorkInProgressTerm,
                        ResolvedTerm = columnEnum.ResolvedTerm,
                        ProjectsReference = currentBaseTemplate
                    };
                    currentBaseTemplate.ProjectsDynamicFields.Add(newDynValue);
                    currentBaseTemplate.Save();
                    fieldEnum = columnEnum; // neu erstellt muss hier die gleiche wie im vorherigen if sein wenn erstmalig aufgetretten
                    fieldRecord = currentBaseTemplate.ProjectsDynamicFields.Where<tblDynamicFieldsForProjects>(c => c.Description == fieldEnum.Description).FirstOrDefault();
                }

                // Read before the reload so the typed text is what gets stored.
                var valueActForm = comboBox.Text;

                fieldRecord.Reload();


                fieldRecord.ProjectsReference.IsWorkInProgress = false;
                fieldRecord.ProjectsReference.IsResolved = false;

                List<string> workInProgressTerms = fieldRecord.WorkInProgressTerm.convertToList();
                List<string> resolvedTerms = fieldRecord.ResolvedTerm.convertToList();

                // Status terms are matched against the exact combo text.
                if (workInProgressTerms.Contains(valueActForm))
                {
                    fieldRecord.ProjectsReference.IsWorkInProgress = true;
                    fieldRecord.ProjectsReference.IsResolved = false;
                }
                // Checked last so resolved overrides in-progress.
                if (resolvedTerms.Contains(valueActForm))
                {
                    fieldRecord.ProjectsReference.IsWorkInProgress = false;
                    fieldRecord.ProjectsReference.IsResolved = true;
                }

                fieldRecord.Value = comboBox.Text;

                fieldRecord.ProjectsReference.Save();
                fieldRecord.Save();
                var fld = dynamicFieldsWrapper.DynamicFieldsList.Where<tblDynamicFieldsForProjects>(x => x.ProjectsReference.BaseID == fieldRecord.ProjectsReference.BaseID && x.Description == fieldEnum.Description).FirstOrDefault();
                dynamicFieldsWrapper.SelectedDynamicField = fld;
                dynamicFieldsWrapper.ReloadAsync();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Same write as the date Enter handler, run on validation. Here the wrapper reload starts
        /// before the wrapper list is searched for the new selection. e.Cancel is never set.
        /// </summary>
        private void repositoryDate_Validating(object sender, CancelEventArgs e)
        {
            var currentBaseTemplate = (ProjectBaseTemplate)gridViewTemplateViewer.GetFocusedRow();
            if (currentBaseTemplate == null) return;

            // The sender is the in-place DateEdit.
            DateEdit dateEdit = (DateEdit)sender;

            try
            {
                tblPublicEnums fieldEnum = dateEdit.Properties.Tag.CastTo<tblPublicEnums>();

                // As on Enter, a record is created only when the row has none for this field.
                if (fieldEnum == null || !currentBaseTemplate.ProjectsDynamicFields.Any(c => c.Description == fieldEnum.Description))
                {
                    var column = this.gridViewTemplateViewer.FocusedColumn;
                    tblPublicEnums columnEnum = column.Tag.CastTo<tblPublicEnums>();
                    tblDynamicFieldsForProjects newDynValue = new tblDynamicFieldsForProjects(currentBaseTemplate.Session)
                    {
                        Description = columnEnum.Description,
                        DescriptionEN = columnEnum.DescriptionEN,
                        DescriptionFR = columnEnum.DescriptionFR,
                        DescriptionIT = columnEnum.DescriptionIT,
                        isMutliSelectable = columnEnum.isMutliSelectable,
                        isRequired = columnEnum.isRequired,
                        listItems = columnEnum.listItems,
                        listItemsEN = columnEnum.listItemsEN,
                        listItemsFR = columnEnum.listItemsFR,
                        listItemsIT = columnEnum.listItemsIT,
                        valueType = (CustomDataExtensions.datatypes)(int)columnEnum.valueType,
                        WorkInProgressTerm = columnEnum.WorkInProgressTerm,
                        ResolvedTerm = columnEnum.ResolvedTerm,
                        ProjectsReference = currentBaseTemplate
                    };
                    currentBaseTemplate.ProjectsDynamicFields.Add(newDynValue);
                    currentBaseTemplate.Save();
                    fieldEnum = columnEnum; // neu erstellt muss hier die gleiche wie im vorherigen if sein wenn erstmalig aufgetretten
                }
                var fieldRecord = currentBaseTemplate.ProjectsDynamicFields.Where<tblDynamicFieldsForProjects>(c => c.Description == fieldEnum.Description).FirstOrDefault();

                if (fieldRecord == null) return;
                // Read from the editor before the record is reloaded.
                var valueActForm = dateEdit.DateTime;

                fieldRecord.Reload();

                // Stored as text in the current culture's short date pattern.
                fieldRecord.Value = valueActForm.ToShortDateString();

                fieldRecord.ProjectsReference.Save();
                fieldRecord.Save();
                // Reload starts unawaited, and the list is read right after.
                dynamicFieldsWrapper.ReloadAsync();
                var fld = dynamicFieldsWrapper.DynamicFieldsList.Where<tblDynamicFieldsForProjects>(x => x.ProjectsReference.BaseID == fieldRecord.ProjectsReference.BaseID && x.Description == fieldEnum.Description).FirstOrDefault();
                dynamicFieldsWrapper.SelectedDynamicField = fld;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Numbers (calc editor) and yes/no values (check editor) are stored as text like the other
        /// field types; the row gets its field record from the column's enum on the first value.
        /// </summary>
        private void RdbCheck_Validating(object sender, CancelEventArgs e)
        {
            var currentBaseTemplate = (ProjectBaseTemplate)gridViewTemplateViewer.GetFocusedRow();
            if (currentBaseTemplate == null) return;

            // Any sender that is not a CheckEdit is treated as a CalcEdit.
            CheckEdit check = sender as CheckEdit;
            RepositoryItem properties = check != null ? (RepositoryItem)check.Properties : ((CalcEdit)sender).Properties;
            // Check values become "True" or "False". Calculator values go through Convert.ToString
            // in the current culture, so 12.5 under a German culture is stored as "12,5", and an
            // empty editor gives an empty string.
            string valueActForm = check != null ? check.Checked.ToString() : Convert.ToString(((BaseEdit)sender).EditValue);
            try
            {
                // Only the editor's Tag is used; there is no focused-column fallback here.
                tblPublicEnums fieldEnum = properties.Tag.CastTo<tblPublicEnums>();
                // Found by Description; when none exists, a record with only the descriptions and
                // type is created. Otherwise the stored record is reloaded before the write.
                var fieldRecord = currentBaseTemplate.ProjectsDynamicFields.Where<tblDynamicFieldsForProjects>(c => c.Description == fieldEnum.Description).FirstOrDefault();
                if (fieldRecord == null)
                {
                    fieldRecord = new tblDynamicFieldsForProjects(currentBaseTemplate.Session)
                    {
                        Description = fieldEnum.Description,
                        DescriptionEN = fieldEnum.DescriptionEN,
                        DescriptionFR = fieldEnum.DescriptionFR,
                        DescriptionIT = fieldEnum.DescriptionIT,
                        valueType = (CustomDataExtensions.datatypes)(int)fieldEnum.valueType,
                        ProjectsReference = currentBaseTemplate
                    };
                    currentBaseTemplate.ProjectsDynamicFields.Add(fieldRecord);
                }
                else
                    fieldRecord.Reload();

                fieldRecord.Value = valueActForm;

                fieldRecord.ProjectsReference.Save();
                fieldRecord.Save();
                // The selection is matched by record ID, not by BaseID and description.
                dynamicFieldsWrapper.ReloadAsync();
                dynamicFieldsWrapper.SelectedDynamicField = dynamicFieldsWrapper.DynamicFieldsList.Where<tblDynamicFieldsForProjects>(x => x.ID == fieldRecord.ID).FirstOrDefault();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The preview line under each row shows the entry's description as plain text, in the
        /// current language.
        /// </summary>
        private void gridViewTemplateViewer_CustomDrawRowPreview(object sender, RowObjectCustomDrawEventArgs e)
        {
            ProjectBaseTemplate pbt = gridViewTemplateViewer.GetRow(e.RowHandle) as ProjectBaseTemplate;
            if (pbt == null) return;
            // German picks Description, any other language DescriptionEN; AuthProvider.Language is
            // read at draw time, so this follows the language without TriggerChangeLanguage.
            string text = AuthProvider.Language == AuthProvider.supportedLanguages.de ? pbt.Description : pbt.DescriptionEN;
            // Null converted text draws as empty; the brush is fixed dim gray.
            e.Appearance.DrawString(e.Cache, HTMLHelper.ConvertHTMLToPlainTxt(text) ?? string.Empty, e.Bounds, Brushes.DimGray);
            // Handled suppresses the default preview drawing through PreviewRowEdit.
            e.Handled = true;
        }

        /// <summary>
        /// Entries without a description in the current language get no preview line.
        /// </summary>
        private void gridViewTemplateViewer_MeasurePreviewHeight(object sender, RowHeightEventArgs e)
        {
            // Same language choice as the drawing handler, so height and drawn text agree.
            ProjectBaseTemplate pbt = gridViewTemplateViewer.GetRow(e.RowHandle) as ProjectBaseTemplate;
            string text = pbt == null ? null : AuthProvider.Language == AuthProvider.supportedLanguages.de ? pbt.Description : pbt.DescriptionEN;
            // Example: a description holding only markup converts to empty text, so the preview
            // line collapses to zero height; otherwise the view's own height applies.
            if (string.IsNullOrEmpty(HTMLHelper.ConvertHTMLToPlainTxt(text)))
                e.RowHeight = 0;
        }

        /// <summary>
        /// Set by the hosting control; switches the double-click between sprint assignment and
        /// opening the entry.
        /// </summary>
        public bool DoubleClickUseForKanBan
        {
            get { return doubleClickUseForKanBan; }
            set { doubleClickUseForKanBan = value; }
        }


        #region
        /// <summary>
        /// Rebinds the preview and both text columns to German or English fields by
        /// AuthProvider.Language. For example English binds Headline to "HeadlineEN".
        /// RefreshDataSource inside BeginUpdate/EndUpdate redraws the grid once with the new
        /// fields.
        /// </summary>
        public void TriggerChangeLanguage()
        {
            if (AuthProvider.Language == AuthProvider.supportedLanguages.de)
            {
                gridViewTemplateViewer.PreviewFieldName = "Description";
                this.colHeadline.FieldName = "Headline";
                this.colDescription.FieldName = "Description";
            }
            else
            {
                gridViewTemplateViewer.PreviewFieldName = "DescriptionEN";
                this.colHeadline.FieldName = "HeadlineEN";
                this.colDescription.FieldName = "DescriptionEN";
            }
            this.gridTemplateViewer.BeginUpdate();
            this.gridTemplateViewer.RefreshDataSource();
            this.gridTemplateViewer.EndUpdate();
        }

        #region gridView Methoden
        /// <summary>
        /// Supplies values for the unbound columns: the type icon, start and end dates from the
        /// appointment or task behind the entry, and custom-data values. Only reads are handled;
        /// values typed into unbound cells are persisted only by the editor handlers. Deleted
        /// entries are left empty.
        /// </summary>
        private void gridViewTemplateViewer_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Each block is chosen by FieldName, so at most one runs per call; an early return for
            // deleted rows skips nothing else.
            if (e.Column.FieldName == "TypeEnum" && e.IsGetData)
            {
                ProjectBaseTemplate pbt = (ProjectBaseTemplate)e.Row;
                if (pbt.IsDeleted) return;
                switch (pbt.Type)
                {
                    // Appointment
                    case ProjectBaseTemplate.baseTemplateType.Appointment:
                        // Indexes follow the Add order of svgImageCollection2: 0 edit, 1
                        // startdate, 2 task, 3 viewsetting, 4 costanalysis; entry types not listed
                        // get no icon.
                        e.Value = svgImageCollection2[1];
                        break;

                    // Email
                    case ProjectBaseTemplate.baseTemplateType.Email:

                        e.Value = svgImageCollection2[0];
                        break;
                    // Task
                    case ProjectBaseTemplate.baseTemplateType.Task:

                        e.Value = svgImageCollection2[2];
                        break;

                    case ProjectBaseTemplate.baseTemplateType.Document:

                        e.Value = svgImageCollection2[3];
                        break;

                    case ProjectBaseTemplate.baseTemplateType.TodoList:
                        e.Value = svgImageCollection2[4];
                        break;
                }
            }

            if (e.Column.FieldName == "EndDate" && e.IsGetData)
            {
                ProjectBaseTemplate pbt = (ProjectBaseTemplate)e.Row;
                if (pbt.IsDeleted) return;
                switch (pbt.Type)
                {
                    // Appointment
                    case ProjectBaseTemplate.baseTemplateType.Appointment:
                        // The appointment is fetched from AuthProvider.UsedSession under the
                        // entry's BaseID, so both share one key.
                        ProjectsAppointment ti = AuthProvider.UsedSession.GetObjectByKey<ProjectsAppointment>(pbt.BaseID);
                        e.Value = ti.EndTime;
                        break;

                    // Email
                    case ProjectBaseTemplate.baseTemplateType.Email:
                        e.Value = null;
                        break;
                    // Task
                    case ProjectBaseTemplate.baseTemplateType.Task:
                        // Any failure loading the task leaves the cell empty.
                        try
                        {
                            ProjectsTask tiTask = AuthProvider.UsedSession.GetObjectByKey<ProjectsTask>(pbt.BaseID);
                            e.Value = tiTask.TaskLatestCompletionDate;
                        }
                        catch
                        { }
                        break;

                    case ProjectBaseTemplate.baseTemplateType.Document:
                        e.Value = null;
                        break;

                    case ProjectBaseTemplate.baseTemplateType.TodoList:
                        e.Value = null;
                        break;
                }
            }
            // Same per-type lookup as EndDate, returning the appointment start time or the task
            // start date.
            if (e.Column.FieldName == "StartDate" && e.IsGetData)
            {
                ProjectBaseTemplate pbt = (ProjectBaseTemplate)e.Row;
                if (pbt.IsDeleted) return;
                switch (pbt.Type)
                {
                    // Appointment
                    case ProjectBaseTemplate.baseTemplateType.Appointment:
                        ProjectsAppointment ti = AuthProvider.UsedSession.GetObjectByKey<ProjectsAppointment>(pbt.BaseID);
                        e.Value = ti.StartTime;
                        break;

                    // Email
                    case ProjectBaseTemplate.baseTemplateType.Email:
                        e.Value = null;
                        break;
                    // Task
                    case ProjectBaseTemplate.baseTemplateType.Task:
                        try
                        {
                            ProjectsTask tiTask = AuthProvider.UsedSession.GetObjectByKey<ProjectsTask>(pbt.BaseID);
                            e.Value = tiTask.TaskDefiendStartDate;
                        }
                        catch
                        { }
                        break;

                    case ProjectBaseTemplate.baseTemplateType.Document:
                        e.Value = null;
                        break;

                    case ProjectBaseTemplate.baseTemplateType.TodoList:
                        e.Value = null;
                        break;
                }
            }

            // dynamic CustomData rendern
            if (enumFieldsCustomDataExtension.Contains(e.Column.FieldName) && e.IsGetData)
            {
                ProjectBaseTemplate pbt = (ProjectBaseTemplate)e.Row;
                if (pbt.IsDeleted) return;
                // The column Name is the bare enum description while FieldName carries the "f"
                // prefix; records are matched by Name. Example: column "Phase" with FieldName
                // "fPhase" looks up Description "Phase".
                string FieldName = e.Column.Name;
                // Linear search of the wrapper list for every custom cell drawn.
                var fieldRecord = dynamicFieldsWrapper.DynamicFieldsList.Where<tblDynamicFieldsForProjects>(x => x.ProjectsReference.BaseID == pbt.BaseID && x.Description == FieldName).FirstOrDefault();

                // No record leaves the cell empty.
                if (fieldRecord != null) e.Value = fieldRecord.Value;
            }


        }

        /// <summary>
        /// Custom-draws group rows grouped on the project headline. It paints a gradient, an expand
        /// icon, and a caption built from the group's first data row. Text is drawn white one pixel
        /// offset, then black, for a shadow. If anything fails, "ohne Beziehung" is drawn instead.
        /// Handled is set, so default group text never appears.
        /// </summary>
        private void gridViewTemplateViewer_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;
            // Groups on any other column keep default drawing.
            if (info.Column.FieldName != "BaseProject.Headline") return;
            Rectangle rDataBounds = info.DataBounds;
            Rectangle r = info.ButtonBounds;
            // The icon sits 4 pixels right of the expand button, and the text 4 pixels right of
            // the icon.
            r.X = info.ButtonBounds.Right + 4;
            Rectangle rect = e.Bounds;
            rect.X = r.Right + 4;
            Brush backBrush = e.Cache.GetGradientBrush(rDataBounds, Color.AliceBlue, Color.WhiteSmoke, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            Brush blackBrush = Brushes.Black;
            Brush whiteBrush = Brushes.White;
            // Fill the background.
            e.Cache.FillRectangle(backBrush, rDataBounds);
            // Index 6 (moveup) when expanded, 5 (movedown) when collapsed.
            e.Cache.DrawImage(view.GetRowExpanded(e.RowHandle) ? svgImageCollection2.GetImage(6) : svgImageCollection2.GetImage(5), r);
            string text = string.Empty;
            try
            {
                // The group's first data row stands for the whole project group.
                ProjectBaseTemplate pbt = (ProjectBaseTemplate)view.GetRow(view.GetDataRowHandleByGroupRowHandle(e.RowHandle));
                if (pbt != null && pbt.BaseProject != null)
                {
                    // Example: short code "P1", headline "Web", a first participant "X" and one
                    // single-config field Phase/Two give "P1 - Web (X) | Phase -> Two".
                    text = pbt.BaseProject.ShortCode + " - ";
                    if (pbt.BaseProject.AttachedTeilnehmerForProjectReference.Count == 0)
                        text += pbt.BaseProject.Headline;

                    else
                    {
                        text += pbt.BaseProject.Headline + " (" + pbt.BaseProject.AttachedTeilnehmerForProjectReference[0].DisplayName + ")";
                    }
                    if (pbt.BaseProject.ProjectsDynamicFieldsMasterSingleConfig.Count > 0)
                    {
                        foreach (tblDynamicFieldsForProjectsMasterSingleConfig dyn in pbt.BaseProject.ProjectsDynamicFieldsMasterSingleConfig)
                            text += " | " + string.Format("{0} -> {1}", dyn.Description, dyn.Value);

                    }
                    // With no entry or project only background and icon are drawn.
                    e.Appearance.DrawString(e.Cache, text, new Rectangle(rect.X + 1, rect.Y + 1, rect.Width, rect.Height), whiteBrush);
                    e.Appearance.DrawString(e.Cache, text, rect, blackBrush);
                }
            }
            catch
            {
                text = "ohne Beziehung";
                e.Appearance.DrawString(e.Cache, text, new Rectangle(rect.X + 1, rect.Y + 1, rect.Width, rect.Height), whiteBrush);
                e.Appearance.DrawString(e.Cache, text, rect, blackBrush);
            }
            e.Handled = true;
        }
        #endregion
        #endregion
        private void radioGroupProjekte_EditValueChanged(object sender, EventArgs e)
        {
            // Both filter groups pass both current values, so each filter keeps the other's
            // setting.
            this.filterData(this.radioGroupProjekte.EditValue.ToString(), this.radioGroupStatus.EditValue.ToString());
        }

        /// <summary>
        /// Builds a new query in AuthProvider.UsedSession, independent of the collection's criteria
        /// and the data-filter radio. It applies the project filter, then the status filter, and
        /// binds the grid to the materialised InternalList instead of the XPO collection. Since x
        /// is typed IEnumerable, the status conditions run in memory over all rows of the project
        /// filter.
        /// </summary>
        private void filterData(string projectFilter, string progressFilter)
        {
            List<ProjectBaseTemplate> pbt = new List<ProjectBaseTemplate>();
            var vals = new XPQuery<ProjectBaseTemplate>(AuthProvider.UsedSession);
            IEnumerable<ProjectBaseTemplate> x = null;
            switch (projectFilter)
            {
                case "AllUassigned":
                    // Entries whose project has no attached participants.
                    x = vals.Where(c => c.BaseProject.AttachedTeilnehmerForProjectReference.Count == 0);
                    break;
                case "AllCustomerProjects":
                    // Entries whose project's participants include
                    // ProjectTransferInformations.SelectedTeilnehmerForProjectCreation.
                    x = vals.Where(c => c.BaseProject.AttachedTeilnehmerForProjectReference.Contains(ProjectTransferInformations.SelectedTeilnehmerForProjectCreation));
                    break;
                case "SelectedProject":
                    // Entries of DataHelper.SelectedProject.
                    x = vals.Where(c => c.BaseProject == DataHelper.SelectedProject);
                    break;
                case "AllProjects":
                    x = vals;
                    break;
            }
            switch (progressFilter)
            {
                case "AllData":
                    // no op
                    break;
                case "InProgress":
                    x = x.Where(c => c.IsWorkInProgress);
                    break;
                case "Finished":
                    x = x.Where(c => c.IsResolved);
                    break;
                case "UnAssigned":
                    // Entries with neither flag set.
                    x = x.Where(c => c.IsResolved == false && c.IsWorkInProgress == false);
                    break;
            }
            this.InternalList = x.ToList<ProjectBaseTemplate>();
            // Replaces the collection binding; the data-filter radio and the menu actions bind the
            // collection again.
            this.gridTemplateViewer.DataSource = this.InternalList;
        }

        private void radioGroupStatus_EditValueChanged(object sender, EventArgs e)
        {
            this.filterData(this.radioGroupProjekte.EditValue.ToString(), this.radioGroupStatus.EditValue.ToString());
        }

        private void radioGroupTimes_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is a bool, so true compares as "True". "Ohne Zeiten" keeps only predefined
            // details; "Mit Zeiten" shows all details in classic mode, and switching back does not
            // restore embedded mode.
            if (this.radioGroupTimes.EditValue.ToString() == "True")
                this.gridTemplateViewer.ShowOnlyPredefinedDetails = true;
            else
            {
                this.gridTemplateViewer.ShowOnlyPredefinedDetails = false;
                this.gridViewTemplateViewer.OptionsDetail.DetailMode = DetailMode.Classic;
            }
        }

        private void accordionControlElement6_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Dispatches header buttons by their Tag string. Every button needs a focused entry; with
        /// none, even Views, Report and Refresh do nothing.
        /// </summary>
        private void layoutControlGroup2_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            var currentBaseTemplate = (ProjectBaseTemplate)gridViewTemplateViewer.GetFocusedRow();
            if (currentBaseTemplate == null) return;

            switch (e.Button.Properties.Tag.ToString())
            {
                case "comment":
                    // A new note in the shared session is handed with the entry to the note form.
                    ProjectsNote pNote = new ProjectsNote(AuthProvider.UsedSession);
                    using (EditFormNotes frmNote = new EditFormNotes(pNote, currentBaseTemplate))
                    {
                        frmNote.ShowDialog(this);
                    }
                    break;

                case "time":
                    using (AddTime atime = new AddTime(currentBaseTemplate))
                        atime.ShowDialog(this);
                    // After the modal dialog closes, the focused entry is re-read from its session
                    // and its row refreshed so new time shows.
                    ProjectBaseTemplate focusedTemplate = (ProjectBaseTemplate)gridViewTemplateViewer.GetFocusedRow();
                    focusedTemplate.Session.Reload(focusedTemplate);
                    gridViewTemplateViewer.RefreshRow(gridViewTemplateViewer.FocusedRowHandle);
                    break;

                case "Views":
                    // The views menu is rebuilt each time to include layouts saved elsewhere.
                    InitializePopupMenu();
                    // Popups open below the button; its bounds are relative to layoutControl1.
                    Rectangle rect = (e.Button as DevExpress.XtraEditors.ButtonPanel.BaseButton).GetButtonBounds();
                    this.popupMenuAnsichten.ShowPopup(layoutControl1.PointToScreen(new Point(rect.X, rect.Bottom)));
                    break;

                case "Report":
                    rect = (e.Button as DevExpress.XtraEditors.ButtonPanel.BaseButton).GetButtonBounds();
                    this.popupMenuReports.ShowPopup(layoutControl1.PointToScreen(new Point(rect.X, rect.Bottom)));
                    break;

                // Full refresh reloads the collection and then each entry, so existing rows pick
                // up changed values. It costs one reload per row. The grid is rebound to the
                // collection, dropping any filterData list.
                case "Refresh":
                    splashScreenManager1.ShowWaitForm();
                    gridTemplateViewer.BeginUpdate();
                    // Change events are held so the grid is not notified per reloaded object.
                    xpCollectionBaseTemplates.SuspendChangedEvents();
                    xpCollectionBaseTemplates.Reload();
                    foreach (var obj in xpCollectionBaseTemplates)
                    {
                        ProjectBaseTemplate pbt = obj as ProjectBaseTemplate;
                        pbt.Reload();
                    }
                    xpCollectionBaseTemplates.ResumeChangedEvents();
                    gridTemplateViewer.DataSource = xpCollectionBaseTemplates;
                    gridTemplateViewer.EndUpdate();
                    splashScreenManager1.CloseWaitForm();
                    break;

                case "RefreshQuick":
                    splashScreenManager1.ShowWaitForm();
                    gridTemplateViewer.BeginUpdate();
                    xpCollectionBaseTemplates.SuspendChangedEvents();
                    xpCollectionBaseTemplates.Reload();
                    xpCollectionBaseTemplates.ResumeChangedEvents();
                    // A list narrowed by the project or status filter is narrowed again.
                    if (gridTemplateViewer.DataSource == (object)this.InternalList)
                        this.filterData(this.radioGroupProjekte.EditValue.ToString(), this.radioGroupStatus.EditValue.ToString());
                    else
                        gridTemplateViewer.DataSource = xpCollectionBaseTemplates;
                    gridTemplateViewer.EndUpdate();
                    splashScreenManager1.CloseWaitForm();
                    break;
            }
        }

        /// <summary>
        /// Writes the layout XML to the chosen file and stores the file's name and extension with
        /// the GetBuffer() bytes in a new storage record. The file is then deleted. The record is
        /// added to cent so it can be loaded at once, and its menu item appears when the menu is
        /// next built.
        /// </summary>
        private void preview_ItemClickAnsichtSpeichern(object sender, ItemClickEventArgs e)
        {
            using (SaveFileDialog fileDialog = new SaveFileDialog())
            {
                fileDialog.InitialDirectory = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "xml");
                fileDialog.Filter = "K :3 GridTemplate (*.AufgabenProjects)|*.AufgabenProjects";
                // Cancel stores nothing.
                if (fileDialog.ShowDialog(this) == DialogResult.Cancel)
                    return;

                this.gridViewTemplateViewer.SaveLayoutToXml(fileDialog.FileName);
                var csto = new centralStorageEngine(AuthProvider.UsedSession);
                System.IO.FileInfo fi = new System.IO.FileInfo(fileDialog.FileName);
                csto.topic = fi.Name;
                csto.DocName = fi.Name;
                csto.docExt = fi.Extension;
                csto.doc = this.gridViewTemplateViewer.GetBuffer();
                csto.Save();
                cent.Add(csto);
                fi.Delete(); // aus dem FileSystem entfernen
            }
        }

        private void InitializePopupMenu()
        {
            // Items are cleared every time so earlier builds leave nothing behind.
            this.popupMenuAnsichten.ItemLinks.Clear();
            this.barManager1.Items.Clear();
            // The report items are registered again, or the "Report" menu would lose them.
            this.barManager1.Items.AddRange(new BarItem[] { this.barButtonItemKunden, this.barButtonItemProjekte });
            if (cent == null) this.cent = new XPCollection<centralStorageEngine>(AuthProvider.UsedSession);
            // A pattern without wildcards, so only documents with exactly this extension match.
            this.cent.Criteria = CriteriaOperator.Parse("docExt like '.AufgabenProjects'");

            // Reloading on later opens picks up layouts stored since the last build.
            if (this.cent.IsLoaded)
                this.cent.Reload();
            else
                this.cent.Load();
            this.barDict.Clear();
            // The save entry always comes first.
            BarButtonItem item = new BarButtonItem();
            item.Name = "Ansicht speichern";
            item.Tag = "Save";
            item.Caption = "Ansicht Speichern";
            item.ItemClick += new ItemClickEventHandler(this.preview_ItemClickAnsichtSpeichern);
            this.barManager1.Items.Add(item);
            this.popupMenuAnsichten.ItemLinks.Add(item);

            foreach (centralStorageEngine csto in this.cent)
            {
                // Menu name is the document name without its extension; Replace removes every
                // occurrence, so "Team.AufgabenProjects" becomes "Team".
                string barTag = csto.DocName.Replace(csto.docExt, "");
                item = new BarButtonItem();
                item.Name = barTag;
                item.Tag = barTag;
                item.Caption = barTag;
                item.ItemClick += new ItemClickEventHandler(this.preview_ItemClickAnsichtLaden);
                // Of several documents with one name, only the first gets a menu item.
                if (!this.barDict.ContainsKey(barTag))
                {
                    this.barDict.Add(barTag, barTag);
                    this.barManager1.Items.Add(item);
                    this.popupMenuAnsichten.ItemLinks.Add(item);
                }
            }
        }

        /// <summary>
        /// Restores the first stored layout whose name without extension equals the clicked item's
        /// Tag. The clipboard, find panel, menu, selection, detail-button and footer options are
        /// set after the restore, so they hold whatever the stored layout contained.
        /// </summary>
        private void preview_ItemClickAnsichtLaden(object sender, ItemClickEventArgs e)
        {
            string ansicht = e.Item.Tag.ToString();
            foreach (centralStorageEngine csto in this.cent)
            {
                // The stored document whose name without its extension is the tag is restored.
                if (csto.DocName.Replace(csto.docExt, "") == ansicht)
                {
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream(csto.doc))
                    {
                        this.gridViewTemplateViewer.RestoreLayoutFromStream(ms);
                    }

                    this.gridViewTemplateViewer.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
                    this.gridViewTemplateViewer.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
                    this.gridViewTemplateViewer.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
                    this.gridViewTemplateViewer.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.True;
                    this.gridViewTemplateViewer.OptionsFind.AlwaysVisible = true;
                    this.gridViewTemplateViewer.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
                    this.gridViewTemplateViewer.OptionsMenu.ShowGroupSummaryEditorItem = true;
                    this.gridViewTemplateViewer.OptionsSelection.MultiSelect = true;
                    this.gridViewTemplateViewer.OptionsView.ShowDetailButtons = false;
                    this.gridViewTemplateViewer.OptionsView.ShowFooter = true;
                    break;
                }
            }
        }

        private void gridViewTemplateViewer_Click(object sender, EventArgs e)
        {
            ProjectBaseTemplate currentBaseTemplate = (ProjectBaseTemplate)gridViewTemplateViewer.GetFocusedRow();

            if (currentBaseTemplate == null) { }
        }
        private void barButtonItemProjekte_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens modally without an owner window.
            using (reportViewerProjects rvp = new reportViewerProjects(reportViewerProjects.reportTypes.Projekte))
                rvp.ShowDialog();
        }

        private void barButtonItemKunden_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (reportViewerProjects rvp = new reportViewerProjects(reportViewerProjects.reportTypes.Kunden))
                rvp.ShowDialog();
        }

        public ProjectsSprints SelectedSprint
        {
            get => this.selectedSprint;
            set => this.selectedSprint = value;
        }

        /// <summary>
        /// In Kanban mode with a sprint set, assigns the sprint ID and the Open status, saves, and
        /// makes the KanbanBoard four parents up reload its sprint view. The cast throws if the
        /// control is nested differently. Without a sprint nothing happens. Otherwise the entry
        /// opens in a non-modal TemplateWrapper owned by this control.
        /// </summary>
        private void gridViewTemplateViewer_DoubleClick(object sender, EventArgs e)
        {
            var currentBaseTemplate = (ProjectBaseTemplate)gridViewTemplateViewer.GetFocusedRow();
            if (currentBaseTemplate == null) return;

            if (DoubleClickUseForKanBan == true)
            {
                if (this.SelectedSprint != null)
                {
                    currentBaseTemplate.AssignedSprint = SelectedSprint.ID;
                    currentBaseTemplate.KanbanStatus = K3Daten.TaskStatus.Open;
                    currentBaseTemplate.Save();
                    // Aktualisiere Board
                    ((KanbanBoard)this.Parent.Parent.Parent.Parent).LookupSprints_EditValueChanged(this, EventArgs.Empty);
                }
            }
            else
            {
                TemplateWrapper tw = new TemplateWrapper(currentBaseTemplate);
                tw.Show(this);
            }
        }

        private void radioLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            RadioGroup rg = (RadioGroup)sender;
            // Any value other than "de" selects English.
            if (rg.EditValue.ToString() == "de")
                AuthProvider.Language = AuthProvider.supportedLanguages.de;
            else
                AuthProvider.Language = AuthProvider.supportedLanguages.en;
            this.TriggerChangeLanguage();
        }

        /// <summary>
        /// Maps the data filter to collection criteria, reloads, and rebinds the grid, replacing
        /// any filterData list. Archive means a closed project or a resolved entry. "AllData" falls
        /// to the default and keeps only the type condition. Example: tn of 42 gives
        /// "Contains([AssignedWorkers],42)" among the current-data conditions.
        /// </summary>
        private void radioDataFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            RadioGroup rg = (RadioGroup)sender;
            CriteriaOperator crit = null;
            switch (rg.EditValue.ToString())
            {
                case "CurrentData":
                    crit = CriteriaOperator.Parse("BaseProject.ClosedProject = false AND [IsResolved] = false AND [Type] <> 3");
                    break;

                case "ArchivData":
                    crit = CriteriaOperator.Parse("(BaseProject.ClosedProject = true OR [IsResolved] = true) AND [Type] <> 3");
                    break;

                case "MyCurrentTasks":
                    var tn = Benutzerrechte.Instance().UserPropertiesFile.UserIDAdressbuch;
                    crit = CriteriaOperator.Parse("BaseProject.ClosedProject = false AND Contains([AssignedWorkers]," + tn.ToString() + ") AND [Type] <> 3 AND [IsResolved] = false");
                    break;

                default:
                    crit = CriteriaOperator.Parse("[Type] <> 3");
                    break;
            }

            this.gridTemplateViewer.BeginUpdate();
            this.xpCollectionBaseTemplates.Criteria = crit;
            this.xpCollectionBaseTemplates.Reload();
            this.gridTemplateViewer.DataSource = this.xpCollectionBaseTemplates;
            this.gridTemplateViewer.EndUpdate();
        }

        private void auswahlAufErledigtSetzenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With check-box selection these are the checked rows.
            int[] rows = gridViewTemplateViewer.GetSelectedRows();
            for (int i = 0; i < rows.Length; i++)
            {
                var currentBaseTemplate = (ProjectBaseTemplate)gridViewTemplateViewer.GetRow(rows[i]);
                // Resolving also clears in-progress.
                currentBaseTemplate.IsResolved = true;
                currentBaseTemplate.IsWorkInProgress = false;
                currentBaseTemplate.Save();
                gridViewTemplateViewer.RefreshRow(rows[i]);
            }
            this.gridTemplateViewer.BeginUpdate();
            // Reload and rebind make resolved rows drop out under the current-data criteria.
            this.xpCollectionBaseTemplates.Reload();
            this.gridTemplateViewer.DataSource = this.xpCollectionBaseTemplates;
            this.gridTemplateViewer.EndUpdate();
        }

        private void auswahlReaktivierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int[] rows = gridViewTemplateViewer.GetSelectedRows();
            for (int i = 0; i < rows.Length; i++)
            {
                var currentBaseTemplate = (ProjectBaseTemplate)gridViewTemplateViewer.GetRow(rows[i]);
                // Only IsResolved is cleared; IsWorkInProgress keeps its value.
                currentBaseTemplate.IsResolved = false;
                currentBaseTemplate.Save();
                gridViewTemplateViewer.RefreshRow(rows[i]);
            }
            this.gridTemplateViewer.BeginUpdate();
            this.xpCollectionBaseTemplates.Reload();
            this.gridTemplateViewer.DataSource = this.xpCollectionBaseTemplates;
            this.gridTemplateViewer.EndUpdate();
        }

        private void linkKopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int[] rows = gridViewTemplateViewer.GetSelectedRows();
            // With no selection, only the focused entry's link is copied.
            if (rows.Length == 0)
            {
                var currentBaseTemplate = (ProjectBaseTemplate)gridViewTemplateViewer.GetFocusedRow();
                if (currentBaseTemplate != null)
                {
                    string href = LinkCreator.GetLinkToPortal(currentBaseTemplate);
                    Clipboard.SetDataObject(href);
                }
            }
            else
            {
                string hrefs = string.Empty;
                for (int i = 0; i < rows.Length; i++)
                {
                    var currentBaseTemplate = (ProjectBaseTemplate)gridViewTemplateViewer.GetRow(rows[i]);
                    if (currentBaseTemplate != null)
                    {
                        // Links are joined one per line, with a trailing newline after the last.
                        hrefs += LinkCreator.GetLinkToPortal(currentBaseTemplate) + Environment.NewLine;
                    }
                }

                Clipboard.SetDataObject(hrefs);
            }
        }

        private void projektÖffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var currentBaseTemplate = (ProjectBaseTemplate)gridViewTemplateViewer.GetFocusedRow();
            if (currentBaseTemplate == null) return;
            // The host form must implement Ip3ProjectConnector, otherwise the cast throws.
            Ip3ProjectConnector ic = (Ip3ProjectConnector)this.ParentForm;
            ic.OpenProject(currentBaseTemplate);
        }
    }
}
