using DevExpress.Data;
using DevExpress.XtraEditors;
using K3Daten;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR;

[ToolboxItem(true)]
public class ProjectsMDIChild : DevExpress.XtraEditors.XtraUserControl
{
    public bool initialLoaded = true;

    private Color UnreadTextColor = Color.FromArgb(248, 124, 50);

    private IContainer components = null;

    private DevExpress.XtraLayout.LayoutControl layoutControl1;

    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

    private DevExpress.Xpo.XPCollection xpCollectionBaseTemplates;

    private DevExpress.Xpo.XPCollection xpCollectionProjects;

    private ContextMenuStrip contextMenuStripNavigationTree;

    private ToolStripMenuItem neuerTaskToolStripMenuItem;

    private ToolStripMenuItem neuerTerminToolStripMenuItem;

    private ToolStripMenuItem neuesIssueToolStripMenuItem;

    private ToolStripMenuItem edititierenToolStripMenuItem;

    private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;

    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBaseTemplateViewer;

    private k3Projects.BaseTemplateViewer baseTemplateViewer1;

    private DevExpress.XtraLayout.LayoutControlItem lcibaseTemplateViewer1;

    private ToolStripMenuItem aktualisierenToolStripMenuItem;

    private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand1;

    private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand3;

    private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand4;

    private ToolStripMenuItem löschenToolStripMenuItem;

    private DevExpress.XtraBars.PopupMenu popupMenuAnsichten;

    private DevExpress.XtraBars.BarManager barManager1;

    private DevExpress.XtraBars.BarDockControl barDockControlTop;

    private DevExpress.XtraBars.BarDockControl barDockControlBottom;

    private DevExpress.XtraBars.BarDockControl barDockControlLeft;

    private DevExpress.XtraBars.BarDockControl barDockControlRight;

    private ToolStripMenuItem versionshistorieToolStripMenuItem;

    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSurvey;

    public ProjectBaseTemplate InternalTemplate
    {
        get;
        set;
    }

    public System.Guid InternalIssueID
    {
        get; set;
    }

    public ProjectsMDIChild(bool GlobalizationMode = false)
    {
        if (GlobalizationMode)
            return;
        try
        {
            List<tblTeilnehmer> calendarResourcesProjects = K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => x.CourseLeader || x.internerMitarbeiter).ToList();
            List<tblTeilnehmer> calendarResourcesInSession = new List<tblTeilnehmer>();
            foreach (tblTeilnehmer item in calendarResourcesProjects)
            {
                calendarResourcesInSession.Add(k3Projects.AuthProvider.UsedSession.GetObjectByKey<tblTeilnehmer>(item.TNID));
            }
            DataHelper.CalendarResourcesProjects = calendarResourcesInSession;
        }
        catch
        {
        }
        InitializeComponent();
        LocalizeExtension.LocalizeNow(this);
    }

    private void ProjectsMDIChild_Load(object sender, System.EventArgs e)
    {
        xpCollectionProjects.Session = k3Projects.AuthProvider.UsedSession;
        xpCollectionProjects.LoadingEnabled = true;
        xpCollectionProjects.Load();
    }

    public void TriggerChangeLanguage()
    {
        baseTemplateViewer1.TriggerChangeLanguage();
        if (k3Projects.AuthProvider.Language == k3Projects.AuthProvider.supportedLanguages.de)
            Parent.Text = InternalTemplate.Headline;
        else
            Parent.Text = InternalTemplate.HeadlineEN;
    }

    public ProjectsMDIChild(ProjectBaseTemplate Issue)
    {
        InternalIssueID = Issue.BaseID;
        InternalTemplate = Issue;
        try
        {
            List<tblTeilnehmer> calendarResourcesProjects = K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => x.CourseLeader || x.internerMitarbeiter).ToList();
            List<tblTeilnehmer> calendarResourcesInSession = new List<tblTeilnehmer>();
            foreach (tblTeilnehmer item in calendarResourcesProjects)
            {
                calendarResourcesInSession.Add(k3Projects.AuthProvider.UsedSession.GetObjectByKey<tblTeilnehmer>(item.TNID));
            }
            DataHelper.CalendarResourcesProjects = calendarResourcesInSession;
        }
        catch { }
        InitializeComponent();
        layoutControl1.BeginUpdate();
        layoutControl1.SuspendLayout();
        LocalizeExtension.LocalizeNow(this);
        if (InternalTemplate.Type == ProjectBaseTemplate.baseTemplateType.Survey)
        {
            XtraMessageBox.Show(this, "Wrong Form For Survey");
        }
        else
        {
            baseTemplateViewer1.LoadData(InternalTemplate, true);
            baseTemplateViewer1.Dock = DockStyle.Fill;
        }
        layoutControl1.ResumeLayout();
        layoutControl1.EndUpdate();
    }
    public ProjectsMDIChild(ProjectBaseTemplate Issue, bool Load)
    {
        InternalIssueID = Issue.BaseID;
        InternalTemplate = Issue;

        try
        {
            IEnumerable<tblTeilnehmer> calendarResources = K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => x.CourseLeader || x.internerMitarbeiter).ToList();
            List<tblTeilnehmer> calendarResourcesProjectsNonFactory = new List<tblTeilnehmer>();

            foreach (tblTeilnehmer tn in calendarResources)
            {
                var xtn = k3Projects.AuthProvider.UsedSession.GetObjectByKey<tblTeilnehmer>(tn.TNID);
                calendarResourcesProjectsNonFactory.Add(xtn);
            }
            DataHelper.CalendarResourcesProjects = calendarResourcesProjectsNonFactory;
        }
        catch { }
        InitializeComponent();
        layoutControl1.BeginUpdate();
        layoutControl1.SuspendLayout();
        LocalizeExtension.LocalizeNow(this);
        if (InternalTemplate.Type == ProjectBaseTemplate.baseTemplateType.Survey)
        {
            XtraMessageBox.Show(this, "Wrong Form For Survey");
        }
        else
        {
            baseTemplateViewer1.LoadData(InternalTemplate, false);
            baseTemplateViewer1.Dock = DockStyle.Fill;
        }
        layoutControl1.ResumeLayout();
        layoutControl1.EndUpdate();


    }
    public void MakeAllVisibleAfterInit()
    {
        LocalizeExtension.LocalizeNow(this);
        if (InternalTemplate.Type == ProjectBaseTemplate.baseTemplateType.Survey)
        {
            XtraMessageBox.Show(this, "Wrong Form For Survey");
        }
        else
        {
            baseTemplateViewer1.loadAgain = true;
            baseTemplateViewer1.LoadData(InternalTemplate, false);
            baseTemplateViewer1.Dock = DockStyle.Fill;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        this.baseTemplateViewer1 = new k3Projects.BaseTemplateViewer();
        layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
        layoutControlGroupBaseTemplateViewer = new DevExpress.XtraLayout.LayoutControlGroup();
        lcibaseTemplateViewer1 = new DevExpress.XtraLayout.LayoutControlItem();
        treeListBand1 = new DevExpress.XtraTreeList.Columns.TreeListBand();
        treeListBand3 = new DevExpress.XtraTreeList.Columns.TreeListBand();
        treeListBand4 = new DevExpress.XtraTreeList.Columns.TreeListBand();
        contextMenuStripNavigationTree = new System.Windows.Forms.ContextMenuStrip(this.components);
        edititierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        neuerTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        neuerTerminToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        neuesIssueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        aktualisierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        löschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        versionshistorieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        xpCollectionBaseTemplates = new DevExpress.Xpo.XPCollection(this.components);
        xpCollectionProjects = new DevExpress.Xpo.XPCollection(this.components);
        popupMenuAnsichten = new DevExpress.XtraBars.PopupMenu(this.components);
        barManager1 = new DevExpress.XtraBars.BarManager(this.components);
        barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        layoutControlGroupSurvey = new DevExpress.XtraLayout.LayoutControlGroup();
        ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
        layoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)tabbedControlGroup1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroupBaseTemplateViewer).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lcibaseTemplateViewer1).BeginInit();
        contextMenuStripNavigationTree.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)xpCollectionBaseTemplates).BeginInit();
        ((System.ComponentModel.ISupportInitialize)xpCollectionProjects).BeginInit();
        ((System.ComponentModel.ISupportInitialize)popupMenuAnsichten).BeginInit();
        ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroupSurvey).BeginInit();
        SuspendLayout();
        // 
        // layoutControl1
        // 
        layoutControl1.AutoSize = true;
        layoutControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
        layoutControl1.Controls.Add(this.baseTemplateViewer1);
        layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControl1.Location = new System.Drawing.Point(0, 0);
        layoutControl1.Name = "layoutControl1";
        layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 559, 650, 400);
        layoutControl1.Root = layoutControlGroup1;
        layoutControl1.Size = new System.Drawing.Size(1001, 849);
        layoutControl1.TabIndex = 2;
        layoutControl1.Text = "layoutControl1";
        // 
        // baseTemplateViewer1
        // 
        this.baseTemplateViewer1.AutoScroll = true;
        this.baseTemplateViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.baseTemplateViewer1.DoubleClickUseForKanBan = false;
        this.baseTemplateViewer1.Location = new System.Drawing.Point(4, 4);
        this.baseTemplateViewer1.MinimumSize = new System.Drawing.Size(800, 800);
        this.baseTemplateViewer1.Name = "baseTemplateViewer1";
        this.baseTemplateViewer1.SelectedBaseTemplate = null;
        this.baseTemplateViewer1.Size = new System.Drawing.Size(993, 841);
        this.baseTemplateViewer1.TabIndex = 40;
        // 
        // layoutControlGroup1
        // 
        layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
        layoutControlGroup1.GroupBordersVisible = false;
        layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { tabbedControlGroup1 });
        layoutControlGroup1.Name = "Root";
        layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        layoutControlGroup1.Size = new System.Drawing.Size(1001, 849);
        layoutControlGroup1.TextVisible = false;
        // 
        // tabbedControlGroup1
        // 
        tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
        tabbedControlGroup1.Name = "tabbedControlGroup1";
        tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
        tabbedControlGroup1.SelectedTabPage = layoutControlGroupBaseTemplateViewer;
        tabbedControlGroup1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
        tabbedControlGroup1.Size = new System.Drawing.Size(1001, 849);
        tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroupBaseTemplateViewer });
        // 
        // layoutControlGroupBaseTemplateViewer
        // 
        layoutControlGroupBaseTemplateViewer.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lcibaseTemplateViewer1 });
        layoutControlGroupBaseTemplateViewer.Location = new System.Drawing.Point(0, 0);
        layoutControlGroupBaseTemplateViewer.Name = "layoutControlGroupBaseTemplateViewer";
        layoutControlGroupBaseTemplateViewer.Size = new System.Drawing.Size(993, 841);
        layoutControlGroupBaseTemplateViewer.Text = "Infos | Details";
        // 
        // lcibaseTemplateViewer1
        // 
        lcibaseTemplateViewer1.Control = this.baseTemplateViewer1;
        lcibaseTemplateViewer1.Location = new System.Drawing.Point(0, 0);
        lcibaseTemplateViewer1.Name = "lcibaseTemplateViewer1";
        lcibaseTemplateViewer1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        lcibaseTemplateViewer1.Size = new System.Drawing.Size(993, 841);
        lcibaseTemplateViewer1.TextSize = new System.Drawing.Size(0, 0);
        lcibaseTemplateViewer1.TextVisible = false;
        // 
        // treeListBand1
        // 
        treeListBand1.Caption = "treeListBand1";
        treeListBand1.MinWidth = 40;
        treeListBand1.Name = "treeListBand1";
        treeListBand1.Width = 62;
        // 
        // treeListBand3
        // 
        treeListBand3.Bands.AddRange(new DevExpress.XtraTreeList.Columns.TreeListBand[] { treeListBand4 });
        treeListBand3.Caption = "treeListBand3";
        treeListBand3.Name = "treeListBand3";
        treeListBand3.Width = 625;
        // 
        // treeListBand4
        // 
        treeListBand4.Caption = "treeListBand4";
        treeListBand4.Name = "treeListBand4";
        treeListBand4.Width = 625;
        // 
        // contextMenuStripNavigationTree
        // 
        contextMenuStripNavigationTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { edititierenToolStripMenuItem, neuerTaskToolStripMenuItem, neuerTerminToolStripMenuItem, neuesIssueToolStripMenuItem, aktualisierenToolStripMenuItem, löschenToolStripMenuItem, versionshistorieToolStripMenuItem });
        contextMenuStripNavigationTree.Name = "contextMenuStripNavigationTree";
        contextMenuStripNavigationTree.Size = new System.Drawing.Size(68, 158);
        // 
        // edititierenToolStripMenuItem
        // 
        edititierenToolStripMenuItem.Name = "edititierenToolStripMenuItem";
        edititierenToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
        // 
        // neuerTaskToolStripMenuItem
        // 
        neuerTaskToolStripMenuItem.Name = "neuerTaskToolStripMenuItem";
        neuerTaskToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
        // 
        // neuerTerminToolStripMenuItem
        // 
        neuerTerminToolStripMenuItem.Name = "neuerTerminToolStripMenuItem";
        neuerTerminToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
        // 
        // neuesIssueToolStripMenuItem
        // 
        neuesIssueToolStripMenuItem.Name = "neuesIssueToolStripMenuItem";
        neuesIssueToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
        // 
        // aktualisierenToolStripMenuItem
        // 
        aktualisierenToolStripMenuItem.Name = "aktualisierenToolStripMenuItem";
        aktualisierenToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
        // 
        // löschenToolStripMenuItem
        // 
        löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
        löschenToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
        // 
        // versionshistorieToolStripMenuItem
        // 
        versionshistorieToolStripMenuItem.Name = "versionshistorieToolStripMenuItem";
        versionshistorieToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
        // 
        // xpCollectionBaseTemplates
        // 
        xpCollectionBaseTemplates.LoadingEnabled = false;
        xpCollectionBaseTemplates.ObjectType = typeof(ProjectBaseTemplate);
        // 
        // xpCollectionProjects
        // 
        xpCollectionProjects.LoadingEnabled = false;
        xpCollectionProjects.ObjectType = typeof(Projects);
        // 
        // popupMenuAnsichten
        // 
        popupMenuAnsichten.Manager = barManager1;
        popupMenuAnsichten.Name = "popupMenuAnsichten";
        // 
        // barManager1
        // 
        barManager1.DockControls.Add(barDockControlTop);
        barManager1.DockControls.Add(barDockControlBottom);
        barManager1.DockControls.Add(barDockControlLeft);
        barManager1.DockControls.Add(barDockControlRight);
        barManager1.Form = this;
        // 
        // barDockControlTop
        // 
        barDockControlTop.CausesValidation = false;
        barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
        barDockControlTop.Location = new System.Drawing.Point(0, 0);
        barDockControlTop.Manager = barManager1;
        barDockControlTop.Size = new System.Drawing.Size(1001, 0);
        // 
        // barDockControlBottom
        // 
        barDockControlBottom.CausesValidation = false;
        barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        barDockControlBottom.Location = new System.Drawing.Point(0, 849);
        barDockControlBottom.Manager = barManager1;
        barDockControlBottom.Size = new System.Drawing.Size(1001, 0);
        // 
        // barDockControlLeft
        // 
        barDockControlLeft.CausesValidation = false;
        barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
        barDockControlLeft.Location = new System.Drawing.Point(0, 0);
        barDockControlLeft.Manager = barManager1;
        barDockControlLeft.Size = new System.Drawing.Size(0, 849);
        // 
        // barDockControlRight
        // 
        barDockControlRight.CausesValidation = false;
        barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
        barDockControlRight.Location = new System.Drawing.Point(1001, 0);
        barDockControlRight.Manager = barManager1;
        barDockControlRight.Size = new System.Drawing.Size(0, 849);
        // 
        // layoutControlGroupSurvey
        // 
        layoutControlGroupSurvey.Location = new System.Drawing.Point(0, 0);
        layoutControlGroupSurvey.Name = "layoutControlGroupSurvey";
        layoutControlGroupSurvey.Size = new System.Drawing.Size(712, 555);
        layoutControlGroupSurvey.Text = "Fragebogen";
        // 
        // ProjectsMDIChild
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        AutoSize = true;
        AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        Controls.Add(layoutControl1);
        Controls.Add(barDockControlLeft);
        Controls.Add(barDockControlRight);
        Controls.Add(barDockControlBottom);
        Controls.Add(barDockControlTop);
        Name = "ProjectsMDIChild";
        Size = new System.Drawing.Size(1001, 849);
        Load += ProjectsMDIChild_Load;
        ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
        layoutControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
        ((System.ComponentModel.ISupportInitialize)tabbedControlGroup1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroupBaseTemplateViewer).EndInit();
        ((System.ComponentModel.ISupportInitialize)lcibaseTemplateViewer1).EndInit();
        contextMenuStripNavigationTree.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)xpCollectionBaseTemplates).EndInit();
        ((System.ComponentModel.ISupportInitialize)xpCollectionProjects).EndInit();
        ((System.ComponentModel.ISupportInitialize)popupMenuAnsichten).EndInit();
        ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroupSurvey).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
