/*
 * Shows a dialog for editing a project note, in one of two modes chosen by the constructor. The
 * note-and-template constructor binds InternalNote and fills the title and editor from the German
 * or the English fields, depending on AuthProvider.Language. The mail constructor looks up a task
 * from the mail subject, builds a new note in task, note and IsEmail, and shows the attachments
 * grid. btnStore_Click then follows that mode: mail notes store the selected attachments and save
 * the task and the note. Other notes may be translated between German and English first, then
 * saved, and the form notifies the note observers.
 */
using MITETOR;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using K3Daten;
using DevExpress.XtraEditors;
using Datenbank.Login;
using MailBee.Mime;
using Google.Apis.Services;
using Google.Cloud.Translation.V2;
using Google.Apis.Translate.v2;
using System.IO;

namespace k3Projects
{
    public partial class EditFormNotes : DevExpress.XtraEditors.XtraForm, K3Daten.ISubject
    {
        /// <summary>
        /// Parameterloser Konstruktor für Designer
        /// </summary>
        public EditFormNotes()
        {
            // Unlike the other constructors, this one neither calls SetFonts nor binds a note, so
            // InternalNote, task and note all stay null.
            InitializeComponent();
            this.LocalizeNow();
        }

        /// <summary>
        /// Interne Referenz auf die bearbeitete oder angelegte Notiz.
        /// </summary>
        private ProjectsNote InternalNote;

        /// <summary>
        /// Konstruktor für neue Notizen oder das Editieren einer bestehenden.
        /// </summary>
        /// <param name="note">Notiz</param>
        /// <param name="baseTemplate">Übergeordneter Eintrag</param>
        public EditFormNotes(ProjectsNote note, ProjectBaseTemplate baseTemplate)
        {
            InitializeComponent();
            this.LocalizeNow();
            // Runs before any description is loaded, so the editor's default font and size from
            // the shared properties are already set.
            SetFonts();
            // Both branches work the same way on separate field sets: German uses Headline and
            // Description, and any other language uses HeadlineEN and DescriptionEN.
            if (AuthProvider.Language == AuthProvider.supportedLanguages.de)
            {
                note.BaseProject = baseTemplate.BaseProject;
                note.ReferenceToParent = baseTemplate;
                // The headline is rebuilt for existing notes too, so the title box always shows
                // the prefixed parent headline. For example, a parent headline "Login" gives "Note
                // - Login".
                note.Headline = "Note - " +  baseTemplate.Headline;

                this.InternalNote = note;

                // Only a description that starts with a doctype marker, written with or without a
                // space, is loaded as HTML. Anything else, including HTML without a doctype, is
                // loaded as plain text, and null becomes an empty string.
                if (!string.IsNullOrEmpty(note.Description)
                    && (note.Description.StartsWith("<! DOCTYPE") || note.Description.StartsWith("<!DOCTYPE")))
                    this.textEditorForHTMLText1.Editor.HtmlText = note.Description;
                else
                    this.textEditorForHTMLText1.Editor.Text = note.Description == null ? string.Empty : note.Description;

                // An empty BaseID marks a note that has not been saved yet, and only such notes
                // get the current user and time here.
                this.chkStaffOnly.Checked = note.OnlyStaff;

                // Neuer Eintrag
                if (note.BaseID == Guid.Empty)
                {
                    this.textEdit1.Text = note.Headline;
                    note.Creator = frm_login.Instance().User;
                    note.CreationDate = DateTime.Now;
                }

                this.InternalNote = note;
                this.textEdit1.Text = this.InternalNote.Headline;
            }
            else
            {
                note.BaseProject = baseTemplate.BaseProject;
                note.ReferenceToParent = baseTemplate;
                note.HeadlineEN = "Note - " + baseTemplate.HeadlineEN;

                this.InternalNote = note;

                // Unlike the German branch, only the spelling without a space after "<!" is
                // recognised as HTML.
                if (!string.IsNullOrEmpty(note.DescriptionEN)
                    && note.DescriptionEN.StartsWith("<!DOCTYPE"))
                    this.textEditorForHTMLText1.Editor.HtmlText = note.DescriptionEN;
                else
                    this.textEditorForHTMLText1.Editor.Text = note.DescriptionEN == null ? string.Empty : note.DescriptionEN;

                this.chkStaffOnly.Checked = note.OnlyStaff;

                // Neuer Eintrag
                if (note.BaseID == Guid.Empty)
                {
                    this.textEdit1.Text = note.HeadlineEN;
                    note.Creator = frm_login.Instance().User;
                    note.CreationDate = DateTime.Now;
                }

                this.InternalNote = note;
                this.textEdit1.Text = this.InternalNote.HeadlineEN;
            }
        }

        /// <summary>
        /// Chooses the save path in btnStore_Click; it is set only by the mail constructor.
        /// </summary>
        private bool IsEmail = false;

        /// <summary>
        /// Shown by btnStore_Click when no task could be matched to the mail subject.
        /// </summary>
        static string TLS_KeineAufgabe = "Die Betreffzeile der E-Mail nennt keine Aufgabe; die Notiz kann nicht gespeichert werden.";

        /// <summary>
        /// Records whether the editor was filled with the mail's HTML body, so SaveEmailAsNote
        /// reads back the same representation.
        /// </summary>
        private bool IsHtml = false;

        /// <summary>
        /// Set only by the mail constructor, and only when the subject matches a ProjectsTask;
        /// otherwise it stays null.
        /// </summary>
        private ProjectsTask task;

        private ProjectsNote note;

        /// <summary>
        /// Builds an unsaved note from a mail. It returns early, leaving task and note null, when
        /// no task is found.
        /// </summary>
        public EditFormNotes(tblEMails mail)
        {
            InitializeComponent();
            this.LocalizeNow();
            SetFonts();

            IsEmail = true;

            // Anhänge zur Sichtbarkeit freigeben
            layoutControlItemAttachments.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // Verweis zur referenzierten Aufgabe, anhand der Subject Zeile der E-Mail ermitteln
            string search = mail.mailMessage.Subject;

            // Only templates of type Aufgabe with a TemplateNumber are searched; the first whose
            // TemplateNumber occurs anywhere in the mail subject wins, so when one number is a
            // substring of another (e.g. "12" inside "112"), the match depends on query order.
            var projekttasks = new DevExpress.Xpo.XPQuery<ProjectBaseTemplate>(DevExpress.Xpo.XpoDefault.Session).Where(x => x.Type == ProjectBaseTemplate.baseTemplateType.Aufgabe);

            ProjectBaseTemplate foundTask = null;

            foreach (ProjectBaseTemplate template in projekttasks)
            {
                // The search stops at the first match even when that template is not a
                // ProjectsTask. In that case the type check below rejects it and no other template
                // is tried.
                if (!string.IsNullOrEmpty(template.TemplateNumber) && search.Contains(template.TemplateNumber))
                {
                    foundTask = template;
                    break;
                }
            }

            // Fehler bei der Suche nach der Aufgabe
            if (foundTask?.GetType() != typeof(K3Daten.ProjectsTask))
            {
                // A null foundTask also ends up here, because a null GetType result never equals
                // the ProjectsTask type.
                return;
            }

            // Initialisieren
            task = (K3Daten.ProjectsTask)foundTask;
            // The note is created in XpoDefault.Session, while SaveAttachmentToDB creates
            // documents in AuthProvider.UsedSession.
            note = new ProjectsNote(DevExpress.Xpo.XpoDefault.Session);

            // Eigenschaften der Aufgabe auf die Note übertragen
            note.ReferenceToParent = task;
            // Project, sprint, workers, estimation and Kanban status are copied from the task, so
            // the note starts in the task's state.
            note.BaseProject = task.BaseProject;
            note.AssignedSprint = task.AssignedSprint;
            note.AssignedWorkers = task.AssignedWorkers;
            note.AttachedEMail.Add(mail);
            note.Type = ProjectBaseTemplate.baseTemplateType.Note;
            note.CreationDate = DateTime.Now;
            note.Creator = frm_login.Instance().User;
            note.Estimation = task.Estimation;
            // The full mail subject becomes the headline, including the task number that was
            // matched.
            note.Headline = search;
            note.KanbanStatus = task.KanbanStatus;

            // The HTML body is preferred; the plain-text body is used only when the HTML body is
            // null or empty.
            if (!string.IsNullOrEmpty(mail.mailMessage.BodyHtmlText))
            {
                note.Description = mail.mailMessage.BodyHtmlText;
                textEditorForHTMLText1.Editor.HtmlText = note.Description;
                IsHtml = true;
            }
            else
            {
                note.Description = mail.mailMessage.BodyPlainText; 
                textEditorForHTMLText1.Editor.Text = note.Description;
            }

            textEdit1.Text = note.Headline;

            // The grid is rebound to the mail's attachment collection only when there is at least
            // one attachment.
            if (mail.mailMessage.Attachments.Count > 0)
            {
                gridControlAttachments.DataSource = mail.mailMessage.Attachments;
            }
        }

        /// <summary>
        /// Only checkbox-selected attachment rows are stored. Each one becomes a document attached
        /// to the task, not to the note. The title and editor contents are then copied into the
        /// note before both objects are saved.
        /// </summary>
        private void SaveEmailAsNote()
        {
            // Anhänge speichern
            int[] selectedRows = gridViewAttachements.GetSelectedRows();

            for(int i = 0; i < selectedRows.Length; i++)
            {
                Attachment attachment = (Attachment)gridViewAttachements.GetRow(selectedRows[i]);
                // Row handles that yield no row are skipped rather than stored.
                if(attachment != null )
                {
                    centralGeneratedDocuments newDocument = SaveAttachmentToDB(attachment);
                    task.AttachedDocs.Add(newDocument);
                }
                
            }

            if (IsHtml)
            {
                note.Description = textEditorForHTMLText1.Editor.HtmlText;
            }
            else
            {
                note.Description = textEditorForHTMLText1.Editor.Text;
            }

            note.Headline = textEdit1.Text;

            // This is the only place where the mail-based task and note are persisted.
            task.Save();
            note.Save();
        }

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAttachments;
        private DevExpress.XtraGrid.Columns.GridColumn colSavedAs;

        /// <summary>
        /// Writes the attachment into a "documents" folder next to the assembly, reads that file
        /// back, stores it compressed in a new document record and saves it. For example,
        /// "report.pdf" gives topic and DocName "report.pdf" and docExt ".pdf", because
        /// FileInfo.Extension includes the dot.
        /// </summary>
        private centralGeneratedDocuments SaveAttachmentToDB(Attachment att)
        {
            string docPath = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "documents");
            att.SaveToFolder(docPath, true);
            // The saved file is located by rebuilding the path from the folder and att.Filename.
            string savedFile = System.IO.Path.Combine(docPath, att.Filename);

            K3Daten.centralGeneratedDocuments document = new K3Daten.centralGeneratedDocuments(AuthProvider.UsedSession);

            FileInfo info = new FileInfo(savedFile);

            document.topic = info.Name;
            document.DocName = info.Name;
            document.docExt = info.Extension;

            using (var stream = K3Daten.HelperClassStreamHelper.CreateMemoryStream(savedFile))
            {
                document.doc = HelperClassStreamHelper.convertToCompressedByte(stream);
            }

            // Stored attachments get no specific document type and are dated today, not with the
            // mail's date.
            document.DocumentType = centralGeneratedDocuments.documentType.Unbestimmt;
            document.docDate = System.DateTime.Today;

            document.Creator = frm_login.Instance().User;
            document.Save();

            return document;

            
        }

        private void SetFonts()
        {
            // The configured size is converted to float because the editor's FontSize takes a
            // float.
            float size = Convert.ToSingle(MITETOR.classes.publicProperties.Instance().PropertiesClass.DefaultFontSize);
            this.textEditorForHTMLText1.Editor.Document.DefaultCharacterProperties.FontName = MITETOR.classes.publicProperties.Instance().PropertiesClass.DefaultFontFmaily;
            this.textEditorForHTMLText1.Editor.Document.DefaultCharacterProperties.FontSize = size;
        }
        /// <summary>
        /// Passes this form to each observer registered for project notes; only the non-mail save
        /// path calls it.
        /// </summary>
        public void Notify()
        {
            foreach (IObserver observer in K3Daten.ObserverPatternStore.ProjectsNoteObserverList)
            {
                observer.UpdateObserver(this);
            }
        }
        /// <summary>
        /// The mail path saves through SaveEmailAsNote and does not notify the observers.
        /// </summary>
        private void btnStore_Click(object sender, EventArgs e)
        {
            if(IsEmail)
            {
                // A mail whose subject names no task has nothing to be stored under.
                if (task == null)
                {
                    XtraMessageBox.Show(this, TLS_KeineAufgabe);
                    return;
                }
                this.SaveEmailAsNote();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                return;
            }

            // Filled by ReplaceAllImageNodes with the removed image nodes, keyed for
            // ReplacePlaceholdersWithImageNodes.
            Dictionary<string, string> images = new System.Collections.Generic.Dictionary<string, string>();

            // Translation runs only when the service is enabled and an API key is set.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.UseGoogleTranslationService  && ! string.IsNullOrEmpty(MITETOR.classes.publicProperties.Instance().PropertiesClass.GoogleTranslateAPIKey))
            {
                var service = new TranslateService(new BaseClientService.Initializer
                {
                    ApiKey= MITETOR.classes.publicProperties.Instance().PropertiesClass.GoogleTranslateAPIKey
                });
                var client = new TranslationClientImpl(service, TranslationModel.ServiceDefault);


                // Image nodes are swapped out before detection and translation, and the images
                // dictionary keeps them so ReplacePlaceholdersWithImageNodes can put them back into the
                // translated HTML.
                string handlingText = HTMLHelper.ReplaceAllImageNodes(this.textEditorForHTMLText1.Editor.HtmlText, out images);
                // Detection and translation both work on the text with images replaced by
                // placeholders.
                var detectionResult = client.DetectLanguage(handlingText);

                this.InternalNote.Description = this.textEditorForHTMLText1.Editor.HtmlText;
                // In the translation path only Headline takes the title box, and HeadlineEN is
                // left as it was.
                this.InternalNote.Headline = this.textEdit1.Text;

                // If the text is detected as English, it goes unchanged into DescriptionEN and its
                // German translation into Description. Otherwise the text is kept as Description
                // and its English translation goes into DescriptionEN.
                if (detectionResult.Language == "en")
                {
                    var result = client.TranslateHtml(handlingText, "de");
                    this.InternalNote.Description = HTMLHelper.ReplacePlaceholdersWithImageNodes(result.TranslatedText, images);
                    this.InternalNote.DescriptionEN = this.textEditorForHTMLText1.Editor.HtmlText;

                }
                else
                {
                    var result = client.TranslateHtml(handlingText, "en");
                    this.InternalNote.Description = this.textEditorForHTMLText1.Editor.HtmlText;
                    this.InternalNote.DescriptionEN = HTMLHelper.ReplacePlaceholdersWithImageNodes(result.TranslatedText, images);

                }
            }
            else
            {
                // Without translation, both language fields receive identical text and title.
                this.InternalNote.Description = this.textEditorForHTMLText1.Editor.HtmlText;
                this.InternalNote.Headline = this.textEdit1.Text;

                this.InternalNote.DescriptionEN = this.textEditorForHTMLText1.Editor.HtmlText;
                this.InternalNote.HeadlineEN = this.textEdit1.Text;
            }

            this.InternalNote.OnlyStaff = this.chkStaffOnly.Checked;

            // Creation date and creator are overwritten on every save, including edits of existing
            // notes.
            this.InternalNote.CreationDate = DateTime.Now;
            this.InternalNote.Creator = frm_login.Instance().User;

            this.InternalNote.Save();

            // Setting DialogResult closes a modally shown form; the observers are notified after
            // the note has been saved.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;

            this.Notify();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is saved here, but the constructor's changes to the note object, such as the
            // rebuilt headline and parent reference, stay on the object in memory.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
