namespace k3Projects
{
    partial class BaseTemplateViewer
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
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions19 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseTemplateViewer));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions20 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.tileViewColumnDate = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumnCreator = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumnDescription = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.tileViewColumnIntern = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkOnlyStaff = new DevExpress.XtraEditors.CheckEdit();
            this.textEditorForHTMLText1 = new MITETOR.UI.CommonControls.TextEditorForHTMLText();
            this.k3WorkHoursEdit1 = new MITETOR.UI.CommonControls.K3WorkHoursEdit();
            this.docManagerLabels1 = new MITETOR.docManager.DocManagerLabels();
            this.cboAttachedTo = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.xpCollection2 = new DevExpress.Xpo.XPCollection(this.components);
            this.gridControlcomments = new MITETOR.UI.DataControls.CustomGridControl();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            this.gridViewcomments = new MITETOR.UI.DataControls.CustomGridView();
            this.colBaseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeadline = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tileViewColumn1intern = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHypertextLabel1 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.itemsView1 = new DevExpress.XtraGrid.Views.Items.ItemsView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tileViewComments = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumnHEadline = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colDescriptionPlainText = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.layoutViewComments = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.layoutViewColumn1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_tileViewColumn1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnHeadline = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_tileViewColumnHEadline = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnDescription = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_tileViewColumnDescription = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnDate = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_tileViewColumnDate = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn5 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_tileViewColumnIntern = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn6 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_tileViewColumnCreator = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.timeSpendings1 = new MITETOR.TimeSpendings();
            this.customFields1 = new MITETOR.CustomFields();
            this.lblBaseTemplateText = new DevExpress.XtraEditors.LabelControl();
            this.calcEditEstimation = new MITETOR.UI.CommonControls.K3WorkHoursEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.tabbedControlGroupComments = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupCommentsAndTimes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcigridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupZeiten = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcitimeSpendings1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupeMAils = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciEmpty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupNotizHolder = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcilblBaseTemplateText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAttachedTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEstimation = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicustomFields1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcik3WorkHoursEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitextEditorForHTMLText1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOnlyStaff = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcidocManagerLabels1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.btnSaveEstimation = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyStaff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k3WorkHoursEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAttachedTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlcomments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewcomments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_tileViewColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_tileViewColumnHEadline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_tileViewColumnDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_tileViewColumnDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_tileViewColumnIntern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_tileViewColumnCreator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditEstimation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCommentsAndTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupZeiten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitimeSpendings1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupeMAils)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNotizHolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblBaseTemplateText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAttachedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEstimation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicustomFields1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcik3WorkHoursEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitextEditorForHTMLText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOnlyStaff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidocManagerLabels1)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // tileViewColumnDate
            // 
            this.tileViewColumnDate.AppearanceCell.ForeColor = System.Drawing.Color.Silver;
            this.tileViewColumnDate.AppearanceCell.Options.UseForeColor = true;
            this.tileViewColumnDate.Caption = "Datum";
            this.tileViewColumnDate.FieldName = "CreationDate";
            this.tileViewColumnDate.GroupFormat.FormatString = "d";
            this.tileViewColumnDate.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tileViewColumnDate.Name = "tileViewColumnDate";
            this.tileViewColumnDate.Visible = true;
            this.tileViewColumnDate.VisibleIndex = 3;
            this.tileViewColumnDate.Width = 226;
            // 
            // tileViewColumnCreator
            // 
            this.tileViewColumnCreator.AppearanceCell.ForeColor = System.Drawing.Color.Silver;
            this.tileViewColumnCreator.AppearanceCell.Options.UseForeColor = true;
            this.tileViewColumnCreator.Caption = "Ersteller";
            this.tileViewColumnCreator.FieldName = "Creator";
            this.tileViewColumnCreator.Name = "tileViewColumnCreator";
            this.tileViewColumnCreator.Visible = true;
            this.tileViewColumnCreator.VisibleIndex = 5;
            this.tileViewColumnCreator.Width = 486;
            // 
            // tileViewColumnDescription
            // 
            this.tileViewColumnDescription.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tileViewColumnDescription.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.tileViewColumnDescription.AppearanceCell.Options.UseFont = true;
            this.tileViewColumnDescription.AppearanceCell.Options.UseForeColor = true;
            this.tileViewColumnDescription.AppearanceCell.Options.UseTextOptions = true;
            this.tileViewColumnDescription.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tileViewColumnDescription.ColumnEdit = this.repositoryItemRichTextEdit1;
            this.tileViewColumnDescription.FieldName = "Description";
            this.tileViewColumnDescription.Name = "tileViewColumnDescription";
            this.tileViewColumnDescription.Visible = true;
            this.tileViewColumnDescription.VisibleIndex = 2;
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemRichTextEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemRichTextEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemRichTextEdit1.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // tileViewColumnIntern
            // 
            this.tileViewColumnIntern.Caption = "intern";
            this.tileViewColumnIntern.ColumnEdit = this.repositoryItemCheckEdit1;
            this.tileViewColumnIntern.FieldName = "OnlyStaff";
            this.tileViewColumnIntern.Name = "tileViewColumnIntern";
            this.tileViewColumnIntern.Visible = true;
            this.tileViewColumnIntern.VisibleIndex = 4;
            this.tileViewColumnIntern.Width = 37;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("exportfile", "image://svgimages/export/exportfile.svg");
            this.svgImageCollection1.Add("exporttodocx", "image://svgimages/export/exporttodocx.svg");
            this.svgImageCollection1.Add("exporttoxlsx", "image://svgimages/export/exporttoxlsx.svg");
            this.svgImageCollection1.Add("actions_bell", "image://svgimages/icon builder/actions_bell.svg");
            this.svgImageCollection1.Add("trackingchanges_trackchanges", "image://svgimages/richedit/trackingchanges_trackchanges.svg");
            this.svgImageCollection1.Add("bo_scheduler", "image://svgimages/business objects/bo_scheduler.svg");
            this.svgImageCollection1.Add("nextcomment", "image://svgimages/comments/nextcomment.svg");
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnSaveEstimation);
            this.layoutControl1.Controls.Add(this.chkOnlyStaff);
            this.layoutControl1.Controls.Add(this.textEditorForHTMLText1);
            this.layoutControl1.Controls.Add(this.k3WorkHoursEdit1);
            this.layoutControl1.Controls.Add(this.docManagerLabels1);
            this.layoutControl1.Controls.Add(this.cboAttachedTo);
            this.layoutControl1.Controls.Add(this.gridControlcomments);
            this.layoutControl1.Controls.Add(this.timeSpendings1);
            this.layoutControl1.Controls.Add(this.customFields1);
            this.layoutControl1.Controls.Add(this.lblBaseTemplateText);
            this.layoutControl1.Controls.Add(this.calcEditEstimation);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Images = this.svgImageCollection1;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2585, 137, 650, 400);
            this.layoutControl1.OptionsView.AllowExpandAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 800);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkOnlyStaff
            // 
            this.chkOnlyStaff.Location = new System.Drawing.Point(297, 281);
            this.chkOnlyStaff.Name = "chkOnlyStaff";
            this.chkOnlyStaff.Properties.Caption = "Internal Use";
            this.chkOnlyStaff.Size = new System.Drawing.Size(285, 19);
            this.chkOnlyStaff.StyleController = this.layoutControl1;
            this.chkOnlyStaff.TabIndex = 15;
            this.chkOnlyStaff.CheckedChanged += new System.EventHandler(this.chkOnlyStaff_CheckedChanged);
            // 
            // textEditorForHTMLText1
            // 
            this.textEditorForHTMLText1.Location = new System.Drawing.Point(8, 74);
            this.textEditorForHTMLText1.Name = "textEditorForHTMLText1";
            this.textEditorForHTMLText1.Size = new System.Drawing.Size(575, 154);
            this.textEditorForHTMLText1.TabIndex = 14;
            // 
            // k3WorkHoursEdit1
            // 
            this.k3WorkHoursEdit1.AllowIgnoreCase = true;
            this.k3WorkHoursEdit1.HoursPerDay = 8;
            this.k3WorkHoursEdit1.Location = new System.Drawing.Point(89, 281);
            this.k3WorkHoursEdit1.MinutesPerHour = 60;
            this.k3WorkHoursEdit1.Name = "k3WorkHoursEdit1";
            this.k3WorkHoursEdit1.ParsePatterns = new string[] {
        "^\\s*(?<days>\\d+)d\\s*(?<hours>\\d+)h\\s*(?<minutes>\\d+)m\\s*$",
        "^\\s*(?<days>\\d+)d\\s*(?<hours>\\d+)h\\s*$",
        "^\\s*(?<hours>\\d+)h\\s*(?<minutes>\\d+)m\\s*$",
        "^\\s*(?<days>\\d+)d\\s*(?<minutes>\\d+)m\\s*$",
        "^\\s*(?<days>\\d+)d\\s*$",
        "^\\s*(?<minutes>\\d+)m\\s*$",
        "^\\s*(?<hours>\\d+)h\\s*$",
        "^\\s*(?<minutes>\\d+)\\s*$"};
            this.k3WorkHoursEdit1.Size = new System.Drawing.Size(204, 20);
            this.k3WorkHoursEdit1.StyleController = this.layoutControl1;
            this.k3WorkHoursEdit1.TabIndex = 13;
            this.k3WorkHoursEdit1.TotalMinutes = 0;
            // 
            // docManagerLabels1
            // 
            this.docManagerLabels1.DocManagerCall = MITETOR.docManager.DocManagerLabels.docManagerCaller.Kursgrundlagen;
            this.docManagerLabels1.GuidToStore = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.docManagerLabels1.KursPoolIDToStore = 0;
            this.docManagerLabels1.Location = new System.Drawing.Point(3, 311);
            this.docManagerLabels1.LocationID = 0;
            this.docManagerLabels1.Margin = new System.Windows.Forms.Padding(1);
            this.docManagerLabels1.Name = "docManagerLabels1";
            this.docManagerLabels1.Size = new System.Drawing.Size(794, 110);
            this.docManagerLabels1.TabIndex = 11;
            // 
            // cboAttachedTo
            // 
            this.cboAttachedTo.Location = new System.Drawing.Point(89, 231);
            this.cboAttachedTo.Name = "cboAttachedTo";
            this.cboAttachedTo.Properties.AllowMultiSelect = true;
            this.cboAttachedTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAttachedTo.Properties.DataSource = this.xpCollection2;
            this.cboAttachedTo.Properties.DisplayMember = "DisplyName";
            this.cboAttachedTo.Properties.ValueMember = "TNID";
            this.cboAttachedTo.Size = new System.Drawing.Size(493, 20);
            this.cboAttachedTo.StyleController = this.layoutControl1;
            this.cboAttachedTo.TabIndex = 10;
            this.cboAttachedTo.EditValueChanged += new System.EventHandler(this.cboAttachedTo_EditValueChanged);
            // 
            // xpCollection2
            // 
            this.xpCollection2.LoadingEnabled = false;
            this.xpCollection2.ObjectType = typeof(K3Daten.tblTeilnehmer);
            // 
            // gridControlcomments
            // 
            this.gridControlcomments.DataSource = this.xpCollection1;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlcomments.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlcomments.Location = new System.Drawing.Point(15, 465);
            this.gridControlcomments.MainView = this.gridViewcomments;
            this.gridControlcomments.Name = "gridControlcomments";
            this.gridControlcomments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemHypertextLabel1});
            this.gridControlcomments.Size = new System.Drawing.Size(770, 320);
            this.gridControlcomments.TabIndex = 8;
            this.gridControlcomments.UseEmbeddedNavigator = true;
            this.gridControlcomments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewcomments,
            this.itemsView1,
            this.tileViewComments,
            this.layoutViewComments});
            this.gridControlcomments.Click += new System.EventHandler(this.gridControlcomments_Click);
            this.gridControlcomments.DoubleClick += new System.EventHandler(this.gridControlcomments_DoubleClick);
            // 
            // xpCollection1
            // 
            this.xpCollection1.LoadingEnabled = false;
            this.xpCollection1.ObjectType = typeof(K3Daten.ProjectsNote);
            // 
            // gridViewcomments
            // 
            this.gridViewcomments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBaseID,
            this.colHeadline,
            this.colDescription,
            this.colCreationDate,
            this.tileViewColumn1intern,
            this.colCreator});
            this.gridViewcomments.GridControl = this.gridControlcomments;
            this.gridViewcomments.Name = "gridViewcomments";
            this.gridViewcomments.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewcomments.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewcomments.OptionsEditForm.EditFormColumnCount = 1;
            this.gridViewcomments.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridViewcomments.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewcomments.OptionsView.ShowPreview = true;
            this.gridViewcomments.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewcomments.PreviewFieldName = "Description";
            this.gridViewcomments.PreviewRowEdit = this.repositoryItemRichTextEdit1;
            this.gridViewcomments.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCreationDate, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colBaseID
            // 
            this.colBaseID.FieldName = "BaseID";
            this.colBaseID.Name = "colBaseID";
            // 
            // colHeadline
            // 
            this.colHeadline.FieldName = "Headline";
            this.colHeadline.Name = "colHeadline";
            // 
            // colDescription
            // 
            this.colDescription.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.colDescription.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.colDescription.AppearanceCell.Options.UseFont = true;
            this.colDescription.AppearanceCell.Options.UseForeColor = true;
            this.colDescription.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            // 
            // colCreationDate
            // 
            this.colCreationDate.AppearanceCell.ForeColor = System.Drawing.Color.Silver;
            this.colCreationDate.AppearanceCell.Options.UseForeColor = true;
            this.colCreationDate.Caption = "Datum";
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 1;
            this.colCreationDate.Width = 226;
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
            // colCreator
            // 
            this.colCreator.AppearanceCell.ForeColor = System.Drawing.Color.Silver;
            this.colCreator.AppearanceCell.Options.UseForeColor = true;
            this.colCreator.Caption = "Ersteller";
            this.colCreator.FieldName = "Creator";
            this.colCreator.Name = "colCreator";
            this.colCreator.Visible = true;
            this.colCreator.VisibleIndex = 0;
            this.colCreator.Width = 486;
            // 
            // repositoryItemHypertextLabel1
            // 
            this.repositoryItemHypertextLabel1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemHypertextLabel1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemHypertextLabel1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemHypertextLabel1.Name = "repositoryItemHypertextLabel1";
            // 
            // itemsView1
            // 
            this.itemsView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.itemsView1.GridControl = this.gridControlcomments;
            this.itemsView1.GroupCount = 1;
            this.itemsView1.Name = "itemsView1";
            this.itemsView1.OptionsFind.AlwaysVisible = true;
            this.itemsView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn4, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "BaseID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "Headline";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn3.ColumnEdit = this.repositoryItemRichTextEdit1;
            this.gridColumn3.FieldName = "Description";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Datum";
            this.gridColumn4.FieldName = "CreationDate";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 226;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "intern";
            this.gridColumn5.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn5.FieldName = "OnlyStaff";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 37;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Silver;
            this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn6.Caption = "Ersteller";
            this.gridColumn6.FieldName = "Creator";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 486;
            // 
            // tileViewComments
            // 
            this.tileViewComments.Appearance.Group.Options.UseTextOptions = true;
            this.tileViewComments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tileViewColumn1,
            this.tileViewColumnHEadline,
            this.tileViewColumnDescription,
            this.tileViewColumnDate,
            this.tileViewColumnIntern,
            this.tileViewColumnCreator,
            this.colDescriptionPlainText,
            this.tileViewColumn2});
            this.tileViewComments.ColumnSet.GroupColumn = this.tileViewColumnDate;
            this.tileViewComments.GridControl = this.gridControlcomments;
            this.tileViewComments.Name = "tileViewComments";
            this.tileViewComments.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Tile.TileViewEditingMode.EditForm;
            this.tileViewComments.OptionsEditForm.EditFormColumnCount = 1;
            this.tileViewComments.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.tileViewComments.OptionsTiles.IndentBetweenGroups = 0;
            this.tileViewComments.OptionsTiles.IndentBetweenItems = 0;
            this.tileViewComments.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(3);
            this.tileViewComments.OptionsTiles.ItemSize = new System.Drawing.Size(248, 107);
            this.tileViewComments.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Kanban;
            this.tileViewComments.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileViewComments.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            this.tileViewComments.OptionsTiles.RowCount = 0;
            this.tileViewComments.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.tileViewColumnDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.tileViewComments.TileColumns.Add(tableColumnDefinition1);
            this.tileViewComments.TileColumns.Add(tableColumnDefinition2);
            this.tileViewComments.TileColumns.Add(tableColumnDefinition3);
            tableRowDefinition1.Length.Value = 19D;
            tableRowDefinition2.AutoHeight = true;
            tableRowDefinition2.Length.Value = 46D;
            tableRowDefinition3.Length.Value = 36D;
            this.tileViewComments.TileRows.Add(tableRowDefinition1);
            this.tileViewComments.TileRows.Add(tableRowDefinition2);
            this.tileViewComments.TileRows.Add(tableRowDefinition3);
            tableSpan1.ColumnSpan = 3;
            tableSpan1.RowIndex = 1;
            tableSpan2.ColumnSpan = 2;
            this.tileViewComments.TileSpans.Add(tableSpan1);
            this.tileViewComments.TileSpans.Add(tableSpan2);
            tileViewItemElement1.Column = this.tileViewColumnDate;
            tileViewItemElement1.ColumnIndex = 2;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.Text = "tileViewColumnDate";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileViewItemElement2.Column = this.tileViewColumnCreator;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.Text = "tileViewColumnCreator";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileViewItemElement3.Column = this.tileViewColumnDescription;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement3.RowIndex = 1;
            tileViewItemElement3.StretchHorizontal = true;
            tileViewItemElement3.StretchVertical = true;
            tileViewItemElement3.Text = "tileViewColumnDescription";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileViewItemElement4.Column = this.tileViewColumnIntern;
            tileViewItemElement4.ColumnIndex = 2;
            tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement4.RowIndex = 2;
            tileViewItemElement4.Text = "tileViewColumnIntern";
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            this.tileViewComments.TileTemplate.Add(tileViewItemElement1);
            this.tileViewComments.TileTemplate.Add(tileViewItemElement2);
            this.tileViewComments.TileTemplate.Add(tileViewItemElement3);
            this.tileViewComments.TileTemplate.Add(tileViewItemElement4);
            this.tileViewComments.DoubleClick += new System.EventHandler(this.gridControlcomments_DoubleClick);
            // 
            // tileViewColumn1
            // 
            this.tileViewColumn1.FieldName = "BaseID";
            this.tileViewColumn1.Name = "tileViewColumn1";
            this.tileViewColumn1.Visible = true;
            this.tileViewColumn1.VisibleIndex = 0;
            // 
            // tileViewColumnHEadline
            // 
            this.tileViewColumnHEadline.FieldName = "Headline";
            this.tileViewColumnHEadline.Name = "tileViewColumnHEadline";
            this.tileViewColumnHEadline.Visible = true;
            this.tileViewColumnHEadline.VisibleIndex = 1;
            // 
            // colDescriptionPlainText
            // 
            this.colDescriptionPlainText.FieldName = "DescriptionPlainText";
            this.colDescriptionPlainText.Name = "colDescriptionPlainText";
            this.colDescriptionPlainText.Visible = true;
            this.colDescriptionPlainText.VisibleIndex = 6;
            // 
            // tileViewColumn2
            // 
            this.tileViewColumn2.Caption = "tileViewColumn2";
            this.tileViewColumn2.FieldName = "DescriptionPlainTextWithoutDocType";
            this.tileViewColumn2.Name = "tileViewColumn2";
            this.tileViewColumn2.Visible = true;
            this.tileViewColumn2.VisibleIndex = 7;
            // 
            // layoutViewComments
            // 
            this.layoutViewComments.CardHorzInterval = 1;
            this.layoutViewComments.CardMinSize = new System.Drawing.Size(158, 93);
            this.layoutViewComments.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.layoutViewColumn1,
            this.layoutViewColumnHeadline,
            this.layoutViewColumnDescription,
            this.layoutViewColumnDate,
            this.layoutViewColumn5,
            this.layoutViewColumn6});
            this.layoutViewComments.GridControl = this.gridControlcomments;
            this.layoutViewComments.GroupCount = 1;
            this.layoutViewComments.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_tileViewColumn1,
            this.layoutViewField_tileViewColumnHEadline});
            this.layoutViewComments.Name = "layoutViewComments";
            this.layoutViewComments.OptionsBehavior.AllowRuntimeCustomization = false;
            this.layoutViewComments.OptionsCustomization.ShowGroupCardCaptions = false;
            this.layoutViewComments.OptionsCustomization.ShowGroupCardIndents = false;
            this.layoutViewComments.OptionsCustomization.ShowGroupCards = false;
            this.layoutViewComments.OptionsFind.AlwaysVisible = true;
            this.layoutViewComments.OptionsMultiRecordMode.MultiRowScrollBarOrientation = DevExpress.XtraGrid.Views.Layout.ScrollBarOrientation.Vertical;
            this.layoutViewComments.OptionsMultiRecordMode.StretchCardToViewWidth = true;
            this.layoutViewComments.OptionsView.AllowHotTrackFields = false;
            this.layoutViewComments.OptionsView.CardArrangeRule = DevExpress.XtraGrid.Views.Layout.LayoutCardArrangeRule.AllowPartialCards;
            this.layoutViewComments.OptionsView.PartialCardsSimpleScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.layoutViewComments.OptionsView.ShowCardExpandButton = false;
            this.layoutViewComments.OptionsView.ShowFieldHints = false;
            this.layoutViewComments.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Column;
            this.layoutViewComments.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.layoutViewColumnDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.layoutViewComments.TemplateCard = this.layoutViewCard1;
            // 
            // layoutViewColumn1
            // 
            this.layoutViewColumn1.FieldName = "BaseID";
            this.layoutViewColumn1.LayoutViewField = this.layoutViewField_tileViewColumn1;
            this.layoutViewColumn1.Name = "layoutViewColumn1";
            // 
            // layoutViewField_tileViewColumn1
            // 
            this.layoutViewField_tileViewColumn1.EditorPreferredWidth = 20;
            this.layoutViewField_tileViewColumn1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_tileViewColumn1.Name = "layoutViewField_tileViewColumn1";
            this.layoutViewField_tileViewColumn1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_tileViewColumn1.Size = new System.Drawing.Size(636, 72);
            this.layoutViewField_tileViewColumn1.TextSize = new System.Drawing.Size(57, 20);
            // 
            // layoutViewColumnHeadline
            // 
            this.layoutViewColumnHeadline.FieldName = "Headline";
            this.layoutViewColumnHeadline.LayoutViewField = this.layoutViewField_tileViewColumnHEadline;
            this.layoutViewColumnHeadline.Name = "layoutViewColumnHeadline";
            // 
            // layoutViewField_tileViewColumnHEadline
            // 
            this.layoutViewField_tileViewColumnHEadline.EditorPreferredWidth = 20;
            this.layoutViewField_tileViewColumnHEadline.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_tileViewColumnHEadline.Name = "layoutViewField_tileViewColumnHEadline";
            this.layoutViewField_tileViewColumnHEadline.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_tileViewColumnHEadline.Size = new System.Drawing.Size(636, 72);
            this.layoutViewField_tileViewColumnHEadline.TextSize = new System.Drawing.Size(57, 20);
            // 
            // layoutViewColumnDescription
            // 
            this.layoutViewColumnDescription.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.layoutViewColumnDescription.AppearanceCell.Options.UseFont = true;
            this.layoutViewColumnDescription.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnDescription.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.layoutViewColumnDescription.ColumnEdit = this.repositoryItemRichTextEdit1;
            this.layoutViewColumnDescription.FieldName = "Description";
            this.layoutViewColumnDescription.LayoutViewField = this.layoutViewField_tileViewColumnDescription;
            this.layoutViewColumnDescription.Name = "layoutViewColumnDescription";
            this.layoutViewColumnDescription.OptionsColumn.AllowEdit = false;
            // 
            // layoutViewField_tileViewColumnDescription
            // 
            this.layoutViewField_tileViewColumnDescription.EditorPreferredWidth = 638;
            this.layoutViewField_tileViewColumnDescription.Location = new System.Drawing.Point(0, 20);
            this.layoutViewField_tileViewColumnDescription.Name = "layoutViewField_tileViewColumnDescription";
            this.layoutViewField_tileViewColumnDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_tileViewColumnDescription.Size = new System.Drawing.Size(646, 37);
            this.layoutViewField_tileViewColumnDescription.StartNewLine = true;
            this.layoutViewField_tileViewColumnDescription.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutViewField_tileViewColumnDescription.TextSize = new System.Drawing.Size(62, 13);
            // 
            // layoutViewColumnDate
            // 
            this.layoutViewColumnDate.Caption = "Datum";
            this.layoutViewColumnDate.FieldName = "CreationDate";
            this.layoutViewColumnDate.LayoutViewField = this.layoutViewField_tileViewColumnDate;
            this.layoutViewColumnDate.Name = "layoutViewColumnDate";
            this.layoutViewColumnDate.Width = 226;
            // 
            // layoutViewField_tileViewColumnDate
            // 
            this.layoutViewField_tileViewColumnDate.EditorPreferredWidth = 260;
            this.layoutViewField_tileViewColumnDate.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_tileViewColumnDate.Name = "layoutViewField_tileViewColumnDate";
            this.layoutViewField_tileViewColumnDate.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_tileViewColumnDate.Size = new System.Drawing.Size(322, 20);
            this.layoutViewField_tileViewColumnDate.TextSize = new System.Drawing.Size(62, 13);
            // 
            // layoutViewColumn5
            // 
            this.layoutViewColumn5.Caption = "intern";
            this.layoutViewColumn5.ColumnEdit = this.repositoryItemCheckEdit1;
            this.layoutViewColumn5.FieldName = "OnlyStaff";
            this.layoutViewColumn5.LayoutViewField = this.layoutViewField_tileViewColumnIntern;
            this.layoutViewColumn5.Name = "layoutViewColumn5";
            this.layoutViewColumn5.Width = 37;
            // 
            // layoutViewField_tileViewColumnIntern
            // 
            this.layoutViewField_tileViewColumnIntern.EditorPreferredWidth = 580;
            this.layoutViewField_tileViewColumnIntern.Location = new System.Drawing.Point(0, 57);
            this.layoutViewField_tileViewColumnIntern.Name = "layoutViewField_tileViewColumnIntern";
            this.layoutViewField_tileViewColumnIntern.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_tileViewColumnIntern.Size = new System.Drawing.Size(646, 19);
            this.layoutViewField_tileViewColumnIntern.TextSize = new System.Drawing.Size(62, 13);
            // 
            // layoutViewColumn6
            // 
            this.layoutViewColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Silver;
            this.layoutViewColumn6.AppearanceCell.Options.UseForeColor = true;
            this.layoutViewColumn6.Caption = "Ersteller";
            this.layoutViewColumn6.FieldName = "Creator";
            this.layoutViewColumn6.LayoutViewField = this.layoutViewField_tileViewColumnCreator;
            this.layoutViewColumn6.Name = "layoutViewColumn6";
            this.layoutViewColumn6.Width = 486;
            // 
            // layoutViewField_tileViewColumnCreator
            // 
            this.layoutViewField_tileViewColumnCreator.EditorPreferredWidth = 262;
            this.layoutViewField_tileViewColumnCreator.Location = new System.Drawing.Point(322, 0);
            this.layoutViewField_tileViewColumnCreator.Name = "layoutViewField_tileViewColumnCreator";
            this.layoutViewField_tileViewColumnCreator.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_tileViewColumnCreator.Size = new System.Drawing.Size(324, 20);
            this.layoutViewField_tileViewColumnCreator.TextSize = new System.Drawing.Size(62, 13);
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_tileViewColumnDescription,
            this.layoutViewField_tileViewColumnIntern,
            this.layoutViewField_tileViewColumnDate,
            this.layoutViewField_tileViewColumnCreator});
            this.layoutViewCard1.Name = "layoutViewTemplateCard";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
            this.layoutViewCard1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // timeSpendings1
            // 
            this.timeSpendings1.Location = new System.Drawing.Point(15, 465);
            this.timeSpendings1.Name = "timeSpendings1";
            this.timeSpendings1.Size = new System.Drawing.Size(770, 320);
            this.timeSpendings1.TabIndex = 7;
            this.timeSpendings1.TimeSpendingslist = null;
            // 
            // customFields1
            // 
            this.customFields1.BaseTemplate = null;
            this.customFields1.BaseTemplateGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.customFields1.Location = new System.Drawing.Point(586, 34);
            this.customFields1.Name = "customFields1";
            this.customFields1.Size = new System.Drawing.Size(205, 267);
            this.customFields1.TabIndex = 5;
            // 
            // lblBaseTemplateText
            // 
            this.lblBaseTemplateText.AllowHtmlString = true;
            this.lblBaseTemplateText.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaseTemplateText.Appearance.Options.UseFont = true;
            this.lblBaseTemplateText.Appearance.Options.UseTextOptions = true;
            this.lblBaseTemplateText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblBaseTemplateText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblBaseTemplateText.Location = new System.Drawing.Point(9, 34);
            this.lblBaseTemplateText.Name = "lblBaseTemplateText";
            this.lblBaseTemplateText.Size = new System.Drawing.Size(573, 37);
            this.lblBaseTemplateText.StyleController = this.layoutControl1;
            this.lblBaseTemplateText.TabIndex = 4;
            this.lblBaseTemplateText.Text = "Infos";
            // 
            // calcEditEstimation
            // 
            this.calcEditEstimation.AllowIgnoreCase = true;
            this.calcEditEstimation.HoursPerDay = 8;
            this.calcEditEstimation.Location = new System.Drawing.Point(89, 255);
            this.calcEditEstimation.MinutesPerHour = 60;
            this.calcEditEstimation.Name = "calcEditEstimation";
            this.calcEditEstimation.ParsePatterns = new string[] {
        "^\\s*(?<days>\\d+)d\\s*(?<hours>\\d+)h\\s*(?<minutes>\\d+)m\\s*$",
        "^\\s*(?<days>\\d+)d\\s*(?<hours>\\d+)h\\s*$",
        "^\\s*(?<hours>\\d+)h\\s*(?<minutes>\\d+)m\\s*$",
        "^\\s*(?<days>\\d+)d\\s*(?<minutes>\\d+)m\\s*$",
        "^\\s*(?<days>\\d+)d\\s*$",
        "^\\s*(?<minutes>\\d+)m\\s*$",
        "^\\s*(?<hours>\\d+)h\\s*$",
        "^\\s*(?<minutes>\\d+)\\s*$"};
            this.calcEditEstimation.Size = new System.Drawing.Size(373, 20);
            this.calcEditEstimation.StyleController = this.layoutControl1;
            this.calcEditEstimation.TabIndex = 12;
            this.calcEditEstimation.TotalMinutes = 0;
            this.calcEditEstimation.EditValueChanged += new System.EventHandler(this.calcEditEstimation_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem2,
            this.tabbedControlGroupComments,
            this.layoutControlGroupNotizHolder,
            this.lcidocManagerLabels1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 800);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(0, 422);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(798, 7);
            // 
            // tabbedControlGroupComments
            // 
            editorButtonImageOptions1.ImageIndex = 6;
            editorButtonImageOptions1.ImageList = this.svgImageCollection1;
            editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.Default;
            editorButtonImageOptions2.ImageIndex = 5;
            editorButtonImageOptions2.ImageList = this.svgImageCollection1;
            editorButtonImageOptions2.Location = DevExpress.XtraEditors.ImageLocation.Default;
            this.tabbedControlGroupComments.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Kommentar hinzufügen", -1, true, true, editorButtonImageOptions1, serializableAppearanceObject1, "Fügt einen neuen Kommentar hinzu", "Comment", null),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Zeit hinzufügen", -1, true, true, editorButtonImageOptions2, serializableAppearanceObject2, "Arbeitszeit hinzufügen", "time", null)});
            this.tabbedControlGroupComments.Location = new System.Drawing.Point(0, 429);
            this.tabbedControlGroupComments.Name = "tabbedControlGroupComments";
            this.tabbedControlGroupComments.SelectedTabPage = this.layoutControlGroupCommentsAndTimes;
            this.tabbedControlGroupComments.Size = new System.Drawing.Size(798, 369);
            this.tabbedControlGroupComments.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupCommentsAndTimes,
            this.layoutControlGroupZeiten,
            this.layoutControlGroupeMAils});
            this.tabbedControlGroupComments.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.tabbedControlGroupComments_SelectedPageChanged);
            this.tabbedControlGroupComments.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.tabbedControlGroupComments_CustomHeaderButtonClick);
            // 
            // layoutControlGroupCommentsAndTimes
            // 
            buttonImageOptions1.Image = global::k3Projects.Properties.Resources.NewFeed_16x16;
            this.layoutControlGroupCommentsAndTimes.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Neuer Kommentar", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, 1)});
            this.layoutControlGroupCommentsAndTimes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcigridControl1});
            this.layoutControlGroupCommentsAndTimes.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupCommentsAndTimes.Name = "layoutControlGroupCommentsAndTimes";
            this.layoutControlGroupCommentsAndTimes.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupCommentsAndTimes.Size = new System.Drawing.Size(774, 324);
            this.layoutControlGroupCommentsAndTimes.Text = " Kommentare";
            // 
            // lcigridControl1
            // 
            this.lcigridControl1.Control = this.gridControlcomments;
            this.lcigridControl1.Location = new System.Drawing.Point(0, 0);
            this.lcigridControl1.Name = "lcigridControl1";
            this.lcigridControl1.Size = new System.Drawing.Size(774, 324);
            this.lcigridControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcigridControl1.TextVisible = false;
            // 
            // layoutControlGroupZeiten
            // 
            this.layoutControlGroupZeiten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcitimeSpendings1});
            this.layoutControlGroupZeiten.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupZeiten.Name = "layoutControlGroupZeiten";
            this.layoutControlGroupZeiten.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupZeiten.Size = new System.Drawing.Size(774, 324);
            this.layoutControlGroupZeiten.Text = "Zeiten";
            // 
            // lcitimeSpendings1
            // 
            this.lcitimeSpendings1.Control = this.timeSpendings1;
            this.lcitimeSpendings1.Location = new System.Drawing.Point(0, 0);
            this.lcitimeSpendings1.Name = "lcitimeSpendings1";
            this.lcitimeSpendings1.Size = new System.Drawing.Size(774, 324);
            this.lcitimeSpendings1.TextSize = new System.Drawing.Size(0, 0);
            this.lcitimeSpendings1.TextVisible = false;
            // 
            // layoutControlGroupeMAils
            // 
            this.layoutControlGroupeMAils.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciEmpty});
            this.layoutControlGroupeMAils.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupeMAils.Name = "layoutControlGroupeMAils";
            this.layoutControlGroupeMAils.Size = new System.Drawing.Size(774, 324);
            this.layoutControlGroupeMAils.Text = "Mails";
            this.layoutControlGroupeMAils.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciEmpty
            // 
            this.lciEmpty.Location = new System.Drawing.Point(0, 0);
            this.lciEmpty.Name = "lciEmpty";
            this.lciEmpty.Size = new System.Drawing.Size(774, 324);
            this.lciEmpty.TextSize = new System.Drawing.Size(0, 0);
            this.lciEmpty.TextVisible = false;
            // 
            // layoutControlGroupNotizHolder
            // 
            buttonImageOptions2.ImageIndex = 4;
            buttonImageOptions3.ImageIndex = 3;
            buttonImageOptions19.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions19.SvgImage")));
            buttonImageOptions19.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions20.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions20.SvgImage")));
            buttonImageOptions20.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutControlGroupNotizHolder.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Notiz", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "AddNotiz", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Alle Notizen", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "AllNotizen", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Link", true, buttonImageOptions19, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Link", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", true, buttonImageOptions20, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Refresh", -1)});
            this.layoutControlGroupNotizHolder.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupNotizHolder.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcilblBaseTemplateText,
            this.layoutControlItemAttachedTo,
            this.layoutControlItemEstimation,
            this.lcicustomFields1,
            this.lcik3WorkHoursEdit1,
            this.lcitextEditorForHTMLText1,
            this.layoutControlItemOnlyStaff,
            this.layoutControlItem1});
            this.layoutControlGroupNotizHolder.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupNotizHolder.Name = "layoutControlGroupNotizHolder";
            this.layoutControlGroupNotizHolder.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroupNotizHolder.Size = new System.Drawing.Size(798, 308);
            this.layoutControlGroupNotizHolder.Text = ".";
            this.layoutControlGroupNotizHolder.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroupNotizHolder_CustomButtonClick);
            // 
            // lcilblBaseTemplateText
            // 
            this.lcilblBaseTemplateText.Control = this.lblBaseTemplateText;
            this.lcilblBaseTemplateText.Location = new System.Drawing.Point(0, 0);
            this.lcilblBaseTemplateText.Name = "lcilblBaseTemplateText";
            this.lcilblBaseTemplateText.Size = new System.Drawing.Size(577, 41);
            this.lcilblBaseTemplateText.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblBaseTemplateText.TextVisible = false;
            // 
            // layoutControlItemAttachedTo
            // 
            this.layoutControlItemAttachedTo.Control = this.cboAttachedTo;
            this.layoutControlItemAttachedTo.Location = new System.Drawing.Point(0, 197);
            this.layoutControlItemAttachedTo.Name = "layoutControlItemAttachedTo";
            this.layoutControlItemAttachedTo.Size = new System.Drawing.Size(577, 24);
            this.layoutControlItemAttachedTo.Text = "Zugeordnet";
            this.layoutControlItemAttachedTo.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItemEstimation
            // 
            this.layoutControlItemEstimation.Control = this.calcEditEstimation;
            this.layoutControlItemEstimation.Location = new System.Drawing.Point(0, 221);
            this.layoutControlItemEstimation.Name = "layoutControlItemEstimation";
            this.layoutControlItemEstimation.Size = new System.Drawing.Size(457, 26);
            this.layoutControlItemEstimation.Text = "Zeit Schätzung";
            this.layoutControlItemEstimation.TextSize = new System.Drawing.Size(76, 13);
            // 
            // lcicustomFields1
            // 
            this.lcicustomFields1.Control = this.customFields1;
            this.lcicustomFields1.Location = new System.Drawing.Point(577, 0);
            this.lcicustomFields1.Name = "lcicustomFields1";
            this.lcicustomFields1.Size = new System.Drawing.Size(209, 271);
            this.lcicustomFields1.TextSize = new System.Drawing.Size(0, 0);
            this.lcicustomFields1.TextVisible = false;
            // 
            // lcik3WorkHoursEdit1
            // 
            this.lcik3WorkHoursEdit1.Control = this.k3WorkHoursEdit1;
            this.lcik3WorkHoursEdit1.Enabled = false;
            this.lcik3WorkHoursEdit1.Location = new System.Drawing.Point(0, 247);
            this.lcik3WorkHoursEdit1.Name = "lcik3WorkHoursEdit1";
            this.lcik3WorkHoursEdit1.Size = new System.Drawing.Size(288, 24);
            this.lcik3WorkHoursEdit1.Text = "Aufwand";
            this.lcik3WorkHoursEdit1.TextSize = new System.Drawing.Size(76, 13);
            // 
            // lcitextEditorForHTMLText1
            // 
            this.lcitextEditorForHTMLText1.Control = this.textEditorForHTMLText1;
            this.lcitextEditorForHTMLText1.Location = new System.Drawing.Point(0, 41);
            this.lcitextEditorForHTMLText1.Name = "lcitextEditorForHTMLText1";
            this.lcitextEditorForHTMLText1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcitextEditorForHTMLText1.Size = new System.Drawing.Size(577, 156);
            this.lcitextEditorForHTMLText1.TextSize = new System.Drawing.Size(0, 0);
            this.lcitextEditorForHTMLText1.TextVisible = false;
            // 
            // layoutControlItemOnlyStaff
            // 
            this.layoutControlItemOnlyStaff.Control = this.chkOnlyStaff;
            this.layoutControlItemOnlyStaff.Location = new System.Drawing.Point(288, 247);
            this.layoutControlItemOnlyStaff.Name = "layoutControlItemOnlyStaff";
            this.layoutControlItemOnlyStaff.Size = new System.Drawing.Size(289, 24);
            this.layoutControlItemOnlyStaff.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOnlyStaff.TextVisible = false;
            // 
            // lcidocManagerLabels1
            // 
            this.lcidocManagerLabels1.Control = this.docManagerLabels1;
            this.lcidocManagerLabels1.Location = new System.Drawing.Point(0, 308);
            this.lcidocManagerLabels1.MaxSize = new System.Drawing.Size(0, 180);
            this.lcidocManagerLabels1.MinSize = new System.Drawing.Size(114, 61);
            this.lcidocManagerLabels1.Name = "lcidocManagerLabels1";
            this.lcidocManagerLabels1.Size = new System.Drawing.Size(798, 114);
            this.lcidocManagerLabels1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcidocManagerLabels1.TextSize = new System.Drawing.Size(0, 0);
            this.lcidocManagerLabels1.TextVisible = false;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AllowTouchScroll = true;
            this.xtraScrollableControl1.AlwaysScrollActiveControlIntoView = false;
            this.xtraScrollableControl1.Controls.Add(this.layoutControl1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(800, 800);
            this.xtraScrollableControl1.TabIndex = 1;
            // 
            // btnSaveEstimation
            // 
            this.btnSaveEstimation.Location = new System.Drawing.Point(466, 255);
            this.btnSaveEstimation.Name = "btnSaveEstimation";
            this.btnSaveEstimation.Size = new System.Drawing.Size(116, 22);
            this.btnSaveEstimation.StyleController = this.layoutControl1;
            this.btnSaveEstimation.TabIndex = 16;
            this.btnSaveEstimation.Text = "Schätzung speichern";
            this.btnSaveEstimation.Click += new System.EventHandler(this.btnSaveEstimation_Click);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnSaveEstimation;
            this.layoutControlItem1.Location = new System.Drawing.Point(457, 221);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(120, 26);
            this.layoutControlItem1.Text = "Speichern";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // BaseTemplateViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.xtraScrollableControl1);
            this.MinimumSize = new System.Drawing.Size(800, 800);
            this.Name = "BaseTemplateViewer";
            this.Size = new System.Drawing.Size(800, 800);
            this.Load += new System.EventHandler(this.BaseTemplateViewer_Load);
            this.Leave += new System.EventHandler(this.BaseTemplateViewer_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyStaff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k3WorkHoursEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAttachedTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlcomments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewcomments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_tileViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_tileViewColumnHEadline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_tileViewColumnDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_tileViewColumnDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_tileViewColumnIntern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_tileViewColumnCreator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditEstimation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCommentsAndTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupZeiten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitimeSpendings1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupeMAils)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNotizHolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblBaseTemplateText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAttachedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEstimation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicustomFields1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcik3WorkHoursEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitextEditorForHTMLText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOnlyStaff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidocManagerLabels1)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private MITETOR.TimeSpendings timeSpendings1;
        private MITETOR.CustomFields customFields1;
        private DevExpress.XtraEditors.LabelControl lblBaseTemplateText;
        private DevExpress.XtraLayout.LayoutControlItem lcilblBaseTemplateText;
        private DevExpress.XtraLayout.LayoutControlItem lcitimeSpendings1;
        private DevExpress.XtraLayout.LayoutControlItem lcicustomFields1;
        private DevExpress.Xpo.XPCollection xpCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lciEmpty;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboAttachedTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAttachedTo;
        private DevExpress.Xpo.XPCollection xpCollection2;
        private MITETOR.docManager.DocManagerLabels docManagerLabels1;
        private DevExpress.XtraLayout.LayoutControlItem lcidocManagerLabels1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupComments;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupeMAils;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCommentsAndTimes;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupZeiten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEstimation;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupNotizHolder;
        private MITETOR.UI.CommonControls.K3WorkHoursEdit calcEditEstimation;
        private MITETOR.UI.CommonControls.K3WorkHoursEdit k3WorkHoursEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lcik3WorkHoursEdit1;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private MITETOR.UI.CommonControls.TextEditorForHTMLText textEditorForHTMLText1;
        private DevExpress.XtraLayout.LayoutControlItem lcitextEditorForHTMLText1;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseID;
        private DevExpress.XtraGrid.Columns.GridColumn colHeadline;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
        private DevExpress.XtraGrid.Columns.GridColumn tileViewColumn1intern;
        private DevExpress.XtraGrid.Columns.GridColumn colCreator;
        private MITETOR.UI.DataControls.CustomGridControl gridControlcomments;
        private MITETOR.UI.DataControls.CustomGridView gridViewcomments;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.CheckEdit chkOnlyStaff;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOnlyStaff;
        private DevExpress.XtraGrid.Views.Tile.TileView tileViewComments;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnHEadline;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnDescription;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnDate;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnIntern;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnCreator;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutViewComments;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnHeadline;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnDescription;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnDate;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn5;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn6;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_tileViewColumn1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_tileViewColumnHEadline;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_tileViewColumnDescription;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_tileViewColumnDate;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_tileViewColumnIntern;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_tileViewColumnCreator;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colDescriptionPlainText;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn2;
        private DevExpress.XtraGrid.Views.Items.ItemsView itemsView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.SimpleButton btnSaveEstimation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
