/*
 * Records working time against a project template, either entered by hand (date, duration text,
 * description, work type) or measured with a start/pause/stop timer. The Save and Stop handlers
 * build a ProjectsTimeSpendings record the same way. They optionally translate the description
 * between German and English through Google Translate, set the duration, link the template and
 * pick an hourly rate from ProjectTransferInformations.SaleryItems. They then save the record and
 * add it to the template's TimeToProjectsBaseTemplate collection. The timer fields are state
 * shared by the Start, Pause and Stop handlers, which also switch which buttons are enabled.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Google.Apis.Services;
using Google.Apis.Translate.v2;
using Google.Cloud.Translation.V2;
using MITETOR.classes;
using MITETOR.UI.CommonControls;
using K3Daten;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace k3Projects
{
    /// <summary>
    /// Implements ISubject so that Notify can hand this form to every observer in the shared
    /// AddTimeObserverList.
    /// </summary>
    public class AddTime : XtraForm, ISubject
    {
        /// <summary>
        /// Only the constructor taking a ProjectBaseTemplate sets this. Save and Stop dereference
        /// it, so they need a form built with that constructor.
        /// </summary>
        ProjectBaseTemplate template;
        /// <summary>
        /// Set by Start. While it is true, Save shows a message instead of saving, so a running
        /// timer has to be ended through Stop.
        /// </summary>
        bool TimerStarted = false;
        /// <summary>
        /// The moment Start was pressed. Stop subtracts it from the current time to get the gross
        /// duration.
        /// </summary>
        DateTime StartTimer;
        DateTime EndTimer;
        /// <summary>
        /// True while a pause is running. Each Pause click flips it.
        /// </summary>
        bool Stopped = false;
        /// <summary>
        /// Sum of the finished pauses, each rounded to whole minutes. Stop subtracts it from the
        /// gross duration.
        /// </summary>
        int TotalMinutesPaused = 0;
        /// <summary>
        /// Start of the current pause. It only matters while Stopped is true.
        /// </summary>
        DateTime PauseStart = DateTime.Now;

        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton btnCancel;
        private SimpleButton btnSave;
        private ComboBoxEdit comboBoxEdit1;
        private MemoEdit memoEdit1;
        private DateEdit dateEdit1;
        private LayoutControlItem lcimemoEdit1;
        private LayoutControlItem lcicomboBoxEdit1;
        private LayoutControlItem lcibtnSave;
        private LayoutControlItem lcibtnCancel;
        /// <summary>
        /// Hidden: its layout item is set to LayoutVisibility.Never, and the duration is read from
        /// k3WorkHoursEdit1 instead.
        /// </summary>
        private CalcEdit spinEdit1;
        private LabelControl labelControlTimeStart;
        private SimpleButton btnStartTimer;
        private LayoutControlItem lcibtnStartTimer;
        private LayoutControlItem lcilabelControlTimeStart;
        private LayoutControlItem lcidateEdit1;
        private LayoutControlItem lcispinEdit1;
        private SimpleButton btnStopTimer;
        private LayoutControlItem lcibtnStopTimer;
        private SimpleButton btnPauseTimer;
        private LayoutControlItem lcibtnPauseTimer;
        private LayoutControlGroup lcgManuelleerfassung;
        private SplitterItem splitterItem1;
        private LayoutControlGroup lcgTimerErfassung;
        private EmptySpaceItem emptySpaceItem1;
        private SplitterItem splitterItem2;
        /// <summary>
        /// Parses duration text such as "2h 30m" or "1d" with the ParsePatterns set in
        /// InitializeComponent. A bare number counts as minutes.
        /// </summary>
        private K3WorkHoursEdit k3WorkHoursEdit1;
        private LayoutControlItem lcik3WorkHoursEdit1;

        /// <summary>
        /// Leaves template null and the work-type list empty.
        /// </summary>
        public AddTime()
        {
            InitializeComponent();
            this.LocalizeNow();
        }
        /// <summary>
        /// Loads the work types from the first tblPublicEnums row with UsageContext 2 and
        /// preselects the first one. When no such row exists, the combo stays empty.
        /// </summary>
        public AddTime(ProjectBaseTemplate baseTemplate)
        {
            InitializeComponent();
            this.LocalizeNow();//Sprachumstellung
            float fontSize = Convert.ToSingle(publicProperties.Instance().PropertiesClass.DefaultFontSize);
            memoEdit1.Properties.Appearance.Font = new Font(publicProperties.Instance().PropertiesClass.DefaultFontFmaily, fontSize);
            template = baseTemplate;
            this.Text = template.Headline;
            var publicEnums = new DevExpress.Xpo.XPQuery<K3Daten.tblPublicEnums>(AuthProvider.UsedSession);
            K3Daten.tblPublicEnums workTypes = publicEnums.Where(c => c.UsageContext == 2).FirstOrDefault();
            if (workTypes != null)
            {
                comboBoxEdit1.Properties.Items.AddRange(workTypes.getListValues);
                comboBoxEdit1.SelectedIndex = 0;
            }
            // Manual entries default to today at midnight. Start later replaces this with the
            // exact start time.
            dateEdit1.DateTime = DateTime.Today;
            // Stop and Pause only apply to a running timer, so they start disabled.
            btnStopTimer.Enabled = false;
            btnPauseTimer.Enabled = false;
        }
        /// <summary>
        /// Calls UpdateObserver with this form on every registered observer. Within this form, only
        /// the Save path calls it.
        /// </summary>
        public void Notify()
        {
            foreach (IObserver observer in ObserverPatternStore.AddTimeObserverList)
            {
                observer.UpdateObserver(this);
            }
        }
        private void AddTime_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Message texts that Save and Start show through XtraMessageBox.
        /// </summary>
        static string TLS_Zeiterfassung = "Bitte stoppen Sie die Zeiterfassung mit 'Ende Erfassung'";
        static string TLS_Taetigkeitsbeschreibung = "Eine Tätigkeitsbeschreibung ist notwendig";
        static string TLS_Beschreibungsfeld = "Bitte füllen Sie das Beschreibungsfeld aus, um diese Funktion zu nutzen.";
        private void layoutControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks in order: a running timer blocks saving first, then an empty description. Only
        /// after both pass is a record built.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (TimerStarted)
            {
                XtraMessageBox.Show(this, TLS_Zeiterfassung);
            }
            else
            {
                if (string.IsNullOrEmpty(memoEdit1.Text))
                {
                    XtraMessageBox.Show(this, TLS_Taetigkeitsbeschreibung);
                }
                else
                {
                    ProjectsTimeSpendings spendings = new ProjectsTimeSpendings(AuthProvider.UsedSession);
                    // Translation runs only when the service is switched on and a key is set.
                    // Otherwise Note and NoteEN both get the text as typed.
                    if (publicProperties.Instance().PropertiesClass.UseGoogleTranslationService == true && !string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.GoogleTranslateAPIKey))
                    {
                        // Whitespace-only text passes the empty check above but skips translation.
                        // In that case only Note is set.
                        if (!string.IsNullOrWhiteSpace(memoEdit1.Text))
                        {
                            var apiKey = publicProperties.Instance().PropertiesClass.GoogleTranslateAPIKey;
                            var service = new TranslateService(new BaseClientService.Initializer
                            {
                                ApiKey = apiKey
                            });

                            var client = new TranslationClientImpl(service, TranslationModel.ServiceDefault);

                            var detection = client.DetectLanguage(memoEdit1.Text);

                            // Text detected as English stays in NoteEN, and its German translation
                            // goes to Note. Any other detected language is stored in Note as typed
                            // and translated to English for NoteEN.
                            if (detection.Language == "en")
                            {
                                var result = client.TranslateText(memoEdit1.Text, "de");
                                spendings.Note = result.TranslatedText;
                                spendings.NoteEN = memoEdit1.Text;
                            }
                            else
                            {
                                var result = client.TranslateText(memoEdit1.Text, "en");
                                spendings.NoteEN = result.TranslatedText;
                                spendings.Note = memoEdit1.Text;
                            }
                        }
                        else
                        {
                            spendings.Note = memoEdit1.Text;
                        }

                    }
                    else
                    {
                        spendings.Note = memoEdit1.Text;
                        spendings.NoteEN = memoEdit1.Text;
                    }
                    // Converts the entered duration to minutes using an 8-hour day and 60-minute
                    // hours. For example, "1d 2h 30m" becomes 8*60 + 2*60 + 30 = 630 minutes.
                    spendings.SpentTime = k3WorkHoursEdit1.Value.GetTotalMinutes(8, 60);
                    spendings.TimeToProjectsBaseTemplates = template;
                    spendings.WorkType = comboBoxEdit1.Text;
                    spendings.Creator = Datenbank.Login.frm_login.Instance().User;
                    spendings.StartWork = dateEdit1.DateTime;
                    // Rate lookup by work type. Exactly one match is used directly. With several
                    // matches, the first rate whose SpecificCustomer equals the TNID of the
                    // project's first attached participant wins, falling back to the first entry
                    // with SpecificCustomer 0. With no match, SalaryAmountPerHour is not set.
                    // Example: a work type with entries (SpecificCustomer 0, rate 80) and (17,
                    // rate 95) gives 95 when that participant has TNID 17, and 80 otherwise.
                    var salaryItems = ProjectTransferInformations.SaleryItems.Where(c => c.WorkTypeItem == spendings.WorkType).ToList();
                    if (salaryItems.Count == 1)
                    {
                        spendings.SalaryAmountPerHour = salaryItems.FirstOrDefault().SalaryPerHour;
                    }
                    else if (salaryItems.Count > 1)
                    {
                        var customer = template.BaseProject.AttachedTeilnehmerForProjectReference.FirstOrDefault();
                        if (customer != null)
                        {
                            var customerSalaryItems = salaryItems.Where(c => c.SpecificCustomer == customer.TNID);
                            if (customerSalaryItems.Count() > 0)
                                spendings.SalaryAmountPerHour = customerSalaryItems.FirstOrDefault().SalaryPerHour;
                            else
                                spendings.SalaryAmountPerHour = salaryItems.Where(x => x.SpecificCustomer == 0).Select(x => x.SalaryPerHour).FirstOrDefault();
                        }
                        else
                            spendings.SalaryAmountPerHour = salaryItems.Where(x => x.SpecificCustomer == 0).Select(x => x.SalaryPerHour).FirstOrDefault();
                    }
                    spendings.Save();
                    //Zeiterfassung Daten in Grid schreiben
                    template.TimeToProjectsBaseTemplate.Add(spendings);
                    // DialogResult OK tells the caller an entry was added. Notify runs after
                    // Close, so observers are told only once the dialog has been closed.
                    DialogResult = DialogResult.OK;
                    this.Close();
                    Notify();
                }
            }
        }
        /// <summary>
        /// A description is required before timing starts, because Stop saves it without checking
        /// it again.
        /// </summary>
        private void btnStartTimer_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(memoEdit1.Text))
            {
                XtraMessageBox.Show(this, TLS_Beschreibungsfeld);
            }
            else
            {
                TimerStarted = true;
                StartTimer = DateTime.Now;
                btnStartTimer.Enabled = false;
                btnStopTimer.Enabled = true;
                btnPauseTimer.Enabled = true;
                // The start moment becomes the record's StartWork, since Stop reads the date back
                // from dateEdit1.
                dateEdit1.DateTime = StartTimer;
                // Replaces the "Startzeit: " caption with the short date plus the 24-hour start
                // time.
                labelControlTimeStart.Text = StartTimer.ToShortDateString() + " " + StartTimer.ToString("HH:mm");
            }
        }

        /// <summary>
        /// Builds the same kind of record as Save, except that the duration comes from the clock:
        /// time since StartTimer minus the paused minutes.
        /// </summary>
        private void btnStopTimer_Click(object sender, EventArgs e)
        {
            TimeSpan ts = DateTime.Now - StartTimer;
            ProjectsTimeSpendings spendings = new ProjectsTimeSpendings(AuthProvider.UsedSession);
            // Same translation rule as Save, applied to whatever description Start accepted.
            if (publicProperties.Instance().PropertiesClass.UseGoogleTranslationService == true && !string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.GoogleTranslateAPIKey))
            {
                var apiKey = publicProperties.Instance().PropertiesClass.GoogleTranslateAPIKey;
                var service = new TranslateService(new BaseClientService.Initializer
                {
                    ApiKey = apiKey
                });

                var client = new TranslationClientImpl(service, TranslationModel.ServiceDefault);

                var detection = client.DetectLanguage(memoEdit1.Text);

                if (detection.Language == "en")
                {
                    var result = client.TranslateText(memoEdit1.Text, "de");
                    spendings.Note = result.TranslatedText;
                    spendings.NoteEN = memoEdit1.Text;
                }
                else
                {
                    var result = client.TranslateText(memoEdit1.Text, "en");
                    spendings.NoteEN = result.TranslatedText;
                    spendings.Note = memoEdit1.Text;
                }
            }
            else
            {
                spendings.Note = memoEdit1.Text;
                spendings.NoteEN = memoEdit1.Text;
            }
            // Example: started 90.5 minutes ago with finished pauses of 12 and 8 minutes gives
            // 90.5 - 20 = 70.5. Fractional minutes of the run are kept, while each pause was
            // already rounded when it ended.
            spendings.SpentTime = Convert.ToDecimal(ts.TotalMinutes) - TotalMinutesPaused;
            spendings.TimeToProjectsBaseTemplates = template;
            spendings.WorkType = comboBoxEdit1.Text;
            spendings.Creator = Datenbank.Login.frm_login.Instance().User;
            // This is the value Start wrote into dateEdit1, unless the user has edited the date
            // since.
            spendings.StartWork = dateEdit1.DateTime;
            var salaryItems = ProjectTransferInformations.SaleryItems.Where(c => c.WorkTypeItem == spendings.WorkType).ToList();

            if (salaryItems.Count == 1)
            {
                spendings.SalaryAmountPerHour = salaryItems.FirstOrDefault().SalaryPerHour;
            }
            else if (salaryItems.Count > 1)
            {
                var customer = template.BaseProject.AttachedTeilnehmerForProjectReference.FirstOrDefault();
                if (customer != null)
                {
                    // As in the Save path, the customer's own rate is preferred, then the entry with
                    // SpecificCustomer 0.
                    var customerSalaryItems = salaryItems.Where(c => c.SpecificCustomer == customer.TNID);
                    if (customerSalaryItems.Count() > 0)
                        spendings.SalaryAmountPerHour = customerSalaryItems.FirstOrDefault().SalaryPerHour;
                    else
                        spendings.SalaryAmountPerHour = salaryItems.Where(x => x.SpecificCustomer == 0).Select(x => x.SalaryPerHour).FirstOrDefault();
                }
                else
                    spendings.SalaryAmountPerHour = salaryItems.Where(x => x.SpecificCustomer == 0).Select(x => x.SalaryPerHour).FirstOrDefault();
            }
            spendings.Save();
            //Zeiterfassung Daten in Grid schreiben
            template.TimeToProjectsBaseTemplate.Add(spendings);
            this.Close();
        }

        /// <summary>
        /// Works as a toggle. The first click starts a pause and disables Stop. The next click ends
        /// the pause, adds its length to TotalMinutesPaused and enables Stop again. Start stays
        /// disabled either way.
        /// </summary>
        private void btnPauseTimer_Click(object sender, EventArgs e)
        {
            if (!Stopped)
            {
                Stopped = true;
                PauseStart = DateTime.Now;
                btnStartTimer.Enabled = false;
                btnStopTimer.Enabled = false;
                btnPauseTimer.Text = "Erfassung Fortsetzen...";
            }
            else
            {
                Stopped = false;
                TimeSpan difference = DateTime.Now - PauseStart;
                // Convert.ToInt32 rounds to the nearest whole minute, so a 20-second pause adds 0
                // and a 40-second pause adds 1.
                TotalMinutesPaused = TotalMinutesPaused + Convert.ToInt32(difference.TotalMinutes);
                btnStartTimer.Enabled = false;
                btnStopTimer.Enabled = true;
                btnPauseTimer.Text = "Erfassung Pausieren...";
            }
        }

        /// <summary>
        /// The designer also gives btnCancel DialogResult.Cancel, so the caller sees Cancel and
        /// nothing is saved.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Releases the designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the timer group on the left, the manual group on the right, and
        /// Cancel and Save below, separated by draggable splitters. It also configures the duration
        /// editor with 8 hours per day, 60 minutes per hour and its parse patterns.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.k3WorkHoursEdit1 = new MITETOR.UI.CommonControls.K3WorkHoursEdit();
            this.btnPauseTimer = new DevExpress.XtraEditors.SimpleButton();
            this.btnStopTimer = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlTimeStart = new DevExpress.XtraEditors.LabelControl();
            this.btnStartTimer = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.spinEdit1 = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgManuelleerfassung = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcicomboBoxEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcispinEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcidateEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcimemoEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcik3WorkHoursEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.lcgTimerErfassung = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcilabelControlTimeStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnPauseTimer = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcibtnStartTimer = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnStopTimer = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.k3WorkHoursEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgManuelleerfassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicomboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcispinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcik3WorkHoursEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTimerErfassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilabelControlTimeStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnPauseTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnStartTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnStopTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.k3WorkHoursEdit1);
            this.layoutControl1.Controls.Add(this.btnPauseTimer);
            this.layoutControl1.Controls.Add(this.btnStopTimer);
            this.layoutControl1.Controls.Add(this.labelControlTimeStart);
            this.layoutControl1.Controls.Add(this.btnStartTimer);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.comboBoxEdit1);
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Controls.Add(this.dateEdit1);
            this.layoutControl1.Controls.Add(this.spinEdit1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2596, 38, 845, 598);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(674, 262);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.layoutControl1.Click += new System.EventHandler(this.layoutControl1_Click);
            // 
            // k3WorkHoursEdit1
            // 
            this.k3WorkHoursEdit1.AllowIgnoreCase = true;
            this.k3WorkHoursEdit1.HoursPerDay = 8;
            this.k3WorkHoursEdit1.Location = new System.Drawing.Point(408, 92);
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
            this.k3WorkHoursEdit1.Size = new System.Drawing.Size(242, 20);
            this.k3WorkHoursEdit1.StyleController = this.layoutControl1;
            this.k3WorkHoursEdit1.TabIndex = 14;
            this.k3WorkHoursEdit1.TotalMinutes = 0;
            // 
            // btnPauseTimer
            // 
            this.btnPauseTimer.Location = new System.Drawing.Point(24, 91);
            this.btnPauseTimer.Name = "btnPauseTimer";
            this.btnPauseTimer.Size = new System.Drawing.Size(270, 22);
            this.btnPauseTimer.StyleController = this.layoutControl1;
            this.btnPauseTimer.TabIndex = 13;
            this.btnPauseTimer.Text = "Unterbrechen";
            this.btnPauseTimer.Click += new System.EventHandler(this.btnPauseTimer_Click);
            // 
            // btnStopTimer
            // 
            this.btnStopTimer.Location = new System.Drawing.Point(24, 117);
            this.btnStopTimer.Name = "btnStopTimer";
            this.btnStopTimer.Size = new System.Drawing.Size(270, 22);
            this.btnStopTimer.StyleController = this.layoutControl1;
            this.btnStopTimer.TabIndex = 12;
            this.btnStopTimer.Text = "Ende Erfassung";
            this.btnStopTimer.Click += new System.EventHandler(this.btnStopTimer_Click);
            // 
            // labelControlTimeStart
            // 
            this.labelControlTimeStart.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlTimeStart.Appearance.Options.UseFont = true;
            this.labelControlTimeStart.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlTimeStart.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControlTimeStart.Location = new System.Drawing.Point(24, 44);
            this.labelControlTimeStart.Name = "labelControlTimeStart";
            this.labelControlTimeStart.Size = new System.Drawing.Size(270, 17);
            this.labelControlTimeStart.StyleController = this.layoutControl1;
            this.labelControlTimeStart.TabIndex = 11;
            this.labelControlTimeStart.Text = "Startzeit: ";
            // 
            // btnStartTimer
            // 
            this.btnStartTimer.Location = new System.Drawing.Point(24, 65);
            this.btnStartTimer.Name = "btnStartTimer";
            this.btnStartTimer.Size = new System.Drawing.Size(270, 22);
            this.btnStartTimer.StyleController = this.layoutControl1;
            this.btnStartTimer.TabIndex = 10;
            this.btnStartTimer.Text = "Start Erfassung";
            this.btnStartTimer.Click += new System.EventHandler(this.btnStartTimer_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 228);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(190, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.Location = new System.Drawing.Point(206, 228);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(456, 22);
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Speichern";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(408, 180);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(242, 20);
            this.comboBoxEdit1.StyleController = this.layoutControl1;
            this.comboBoxEdit1.TabIndex = 6;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(408, 116);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(242, 60);
            this.memoEdit1.StyleController = this.layoutControl1;
            this.memoEdit1.TabIndex = 5;
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(408, 44);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Size = new System.Drawing.Size(242, 20);
            this.dateEdit1.StyleController = this.layoutControl1;
            this.dateEdit1.TabIndex = 4;
            // 
            // spinEdit1
            // 
            this.spinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(408, 68);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEdit1.Size = new System.Drawing.Size(242, 20);
            this.spinEdit1.StyleController = this.layoutControl1;
            this.spinEdit1.TabIndex = 9;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgManuelleerfassung,
            this.lcibtnSave,
            this.lcibtnCancel,
            this.splitterItem1,
            this.lcgTimerErfassung,
            this.splitterItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(674, 262);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgManuelleerfassung
            // 
            this.lcgManuelleerfassung.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.lcgManuelleerfassung.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcicomboBoxEdit1,
            this.lcispinEdit1,
            this.lcidateEdit1,
            this.lcimemoEdit1,
            this.lcik3WorkHoursEdit1});
            this.lcgManuelleerfassung.Location = new System.Drawing.Point(310, 0);
            this.lcgManuelleerfassung.Name = "lcgManuelleerfassung";
            this.lcgManuelleerfassung.Size = new System.Drawing.Size(344, 204);
            this.lcgManuelleerfassung.Text = "Manuelle erfassung";
            // 
            // lcicomboBoxEdit1
            // 
            this.lcicomboBoxEdit1.Control = this.comboBoxEdit1;
            this.lcicomboBoxEdit1.Location = new System.Drawing.Point(0, 136);
            this.lcicomboBoxEdit1.Name = "lcicomboBoxEdit1";
            this.lcicomboBoxEdit1.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lcicomboBoxEdit1.OptionsTableLayoutItem.RowIndex = 1;
            this.lcicomboBoxEdit1.Size = new System.Drawing.Size(320, 24);
            this.lcicomboBoxEdit1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lcicomboBoxEdit1.Text = "Art";
            this.lcicomboBoxEdit1.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lcispinEdit1
            // 
            this.lcispinEdit1.Control = this.spinEdit1;
            this.lcispinEdit1.Location = new System.Drawing.Point(0, 24);
            this.lcispinEdit1.Name = "lcispinEdit1";
            this.lcispinEdit1.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lcispinEdit1.Size = new System.Drawing.Size(320, 24);
            this.lcispinEdit1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lcispinEdit1.Text = "Zeit in Minuten";
            this.lcispinEdit1.TextSize = new System.Drawing.Size(70, 13);
            this.lcispinEdit1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcidateEdit1
            // 
            this.lcidateEdit1.Control = this.dateEdit1;
            this.lcidateEdit1.Location = new System.Drawing.Point(0, 0);
            this.lcidateEdit1.Name = "lcidateEdit1";
            this.lcidateEdit1.Size = new System.Drawing.Size(320, 24);
            this.lcidateEdit1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lcidateEdit1.Text = "Datum";
            this.lcidateEdit1.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lcimemoEdit1
            // 
            this.lcimemoEdit1.Control = this.memoEdit1;
            this.lcimemoEdit1.Location = new System.Drawing.Point(0, 72);
            this.lcimemoEdit1.MaxSize = new System.Drawing.Size(0, 100);
            this.lcimemoEdit1.MinSize = new System.Drawing.Size(96, 60);
            this.lcimemoEdit1.Name = "lcimemoEdit1";
            this.lcimemoEdit1.OptionsTableLayoutItem.RowIndex = 1;
            this.lcimemoEdit1.Size = new System.Drawing.Size(320, 64);
            this.lcimemoEdit1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcimemoEdit1.Text = "Beschreibung";
            this.lcimemoEdit1.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lcik3WorkHoursEdit1
            // 
            this.lcik3WorkHoursEdit1.Control = this.k3WorkHoursEdit1;
            this.lcik3WorkHoursEdit1.Location = new System.Drawing.Point(0, 48);
            this.lcik3WorkHoursEdit1.Name = "lcik3WorkHoursEdit1";
            this.lcik3WorkHoursEdit1.Size = new System.Drawing.Size(320, 24);
            this.lcik3WorkHoursEdit1.Text = "Arbeitszeit";
            this.lcik3WorkHoursEdit1.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lcibtnSave
            // 
            this.lcibtnSave.Control = this.btnSave;
            this.lcibtnSave.FillControlToClientArea = false;
            this.lcibtnSave.Location = new System.Drawing.Point(194, 216);
            this.lcibtnSave.Name = "lcibtnSave";
            this.lcibtnSave.Size = new System.Drawing.Size(460, 26);
            this.lcibtnSave.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lcibtnSave.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnSave.TextVisible = false;
            this.lcibtnSave.TrimClientAreaToControl = false;
            // 
            // lcibtnCancel
            // 
            this.lcibtnCancel.Control = this.btnCancel;
            this.lcibtnCancel.Location = new System.Drawing.Point(0, 216);
            this.lcibtnCancel.Name = "lcibtnCancel";
            this.lcibtnCancel.Size = new System.Drawing.Size(194, 26);
            this.lcibtnCancel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lcibtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnCancel.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 204);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(654, 12);
            // 
            // lcgTimerErfassung
            // 
            this.lcgTimerErfassung.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.lcgTimerErfassung.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcilabelControlTimeStart,
            this.lcibtnPauseTimer,
            this.emptySpaceItem1,
            this.lcibtnStartTimer,
            this.lcibtnStopTimer});
            this.lcgTimerErfassung.Location = new System.Drawing.Point(0, 0);
            this.lcgTimerErfassung.Name = "lcgTimerErfassung";
            this.lcgTimerErfassung.Size = new System.Drawing.Size(298, 204);
            this.lcgTimerErfassung.Text = "Timer Erfassung";
            // 
            // lcilabelControlTimeStart
            // 
            this.lcilabelControlTimeStart.Control = this.labelControlTimeStart;
            this.lcilabelControlTimeStart.FillControlToClientArea = false;
            this.lcilabelControlTimeStart.Location = new System.Drawing.Point(0, 0);
            this.lcilabelControlTimeStart.Name = "lcilabelControlTimeStart";
            this.lcilabelControlTimeStart.Size = new System.Drawing.Size(274, 21);
            this.lcilabelControlTimeStart.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lcilabelControlTimeStart.TextSize = new System.Drawing.Size(0, 0);
            this.lcilabelControlTimeStart.TextVisible = false;
            this.lcilabelControlTimeStart.TrimClientAreaToControl = false;
            // 
            // lcibtnPauseTimer
            // 
            this.lcibtnPauseTimer.Control = this.btnPauseTimer;
            this.lcibtnPauseTimer.Location = new System.Drawing.Point(0, 47);
            this.lcibtnPauseTimer.Name = "lcibtnPauseTimer";
            this.lcibtnPauseTimer.OptionsTableLayoutItem.RowIndex = 1;
            this.lcibtnPauseTimer.Size = new System.Drawing.Size(274, 26);
            this.lcibtnPauseTimer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lcibtnPauseTimer.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnPauseTimer.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 99);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.OptionsTableLayoutItem.RowIndex = 2;
            this.emptySpaceItem1.Size = new System.Drawing.Size(274, 61);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcibtnStartTimer
            // 
            this.lcibtnStartTimer.Control = this.btnStartTimer;
            this.lcibtnStartTimer.Location = new System.Drawing.Point(0, 21);
            this.lcibtnStartTimer.Name = "lcibtnStartTimer";
            this.lcibtnStartTimer.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lcibtnStartTimer.Size = new System.Drawing.Size(274, 26);
            this.lcibtnStartTimer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lcibtnStartTimer.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnStartTimer.TextVisible = false;
            // 
            // lcibtnStopTimer
            // 
            this.lcibtnStopTimer.Control = this.btnStopTimer;
            this.lcibtnStopTimer.Location = new System.Drawing.Point(0, 73);
            this.lcibtnStopTimer.Name = "lcibtnStopTimer";
            this.lcibtnStopTimer.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lcibtnStopTimer.OptionsTableLayoutItem.RowIndex = 1;
            this.lcibtnStopTimer.Size = new System.Drawing.Size(274, 26);
            this.lcibtnStopTimer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lcibtnStopTimer.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnStopTimer.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(298, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(12, 204);
            // 
            // AddTime
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(674, 262);
            this.Controls.Add(this.layoutControl1);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.Name = "AddTime";
            this.Text = "Arbeitszeit hinzufügen";
            this.Load += new System.EventHandler(this.AddTime_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.k3WorkHoursEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgManuelleerfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicomboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcispinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcik3WorkHoursEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTimerErfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilabelControlTimeStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnPauseTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnStartTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnStopTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
