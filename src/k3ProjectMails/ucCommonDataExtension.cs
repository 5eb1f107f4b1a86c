/*
 * Edits a project's questionnaire as a list of questions bound to a grid in which only the answer
 * column is editable. loadForm starts a new survey for a project, while LoadExistingData loads a
 * stored one by parsing its ClassStorage XML. Questions are added from the entry row. Save writes
 * the headline and the whole list as a Survey element with one Question element per item, creating
 * the ProjectsSurvey on its first save, then refreshes any ProjectsMain around the control.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using k3Projects;

namespace k3ProjectMails
{
    /// <summary>
    /// The questionnaire of a project: a survey with its questions (text, answer type, list items) and their answers,
    /// kept in the survey's ClassStorage.
    /// </summary>
    public class ucCommonDataExtension : XtraUserControl
    {
        /// <summary>
        /// Combo items are added in this order, so a combo index is also an index into this array:
        /// index 3 shows Datum and stores datatypes.date.
        /// </summary>
        static readonly (string Text, CustomDataExtensions.datatypes Type)[] AnswerTypes =
        {
            ("Text", CustomDataExtensions.datatypes.string_longtext), ("Liste", CustomDataExtensions.datatypes.liste),
            ("Zahl", CustomDataExtensions.datatypes.number), ("Datum", CustomDataExtensions.datatypes.date), ("Ja/Nein", CustomDataExtensions.datatypes.boolean)
        };

        readonly TextEdit txtHeadline = new TextEdit { Dock = DockStyle.Top };
        readonly TextEdit txtQuestion = new TextEdit { Width = 300 };
        readonly ComboBoxEdit cboAnswerType = new ComboBoxEdit { Width = 100 };
        readonly TextEdit txtListItems = new TextEdit { Width = 200 };
        readonly DataGridView questions = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AutoGenerateColumns = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        readonly BindingList<extendedCustomDataExtensions> items = new BindingList<extendedCustomDataExtensions>();

        public ucCommonDataExtension()
        {
            cboAnswerType.Properties.Items.AddRange(AnswerTypes.Select(t => t.Text).ToArray());
            cboAnswerType.SelectedIndex = 0;
            // Question text and list items are read-only; only Antwort can be typed, and rows come
            // only from AddQuestion because the grid cannot add rows.
            foreach (var (property, caption, readOnly) in new[] { ("Description", "Frage", true), ("listItems", "Auswahl", true), ("Value", "Antwort", false) })
                questions.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = caption, ReadOnly = readOnly });
            questions.DataSource = items;
            var add = new SimpleButton { Text = "Frage hinzufügen", Width = 120 };
            add.Click += (s, e) => AddQuestion();
            // "Speichern" stands beside "Frage hinzufügen", so it is on screen however tall the page is.
            var save = new SimpleButton { Text = "Speichern", Width = 100 };
            save.Click += (s, e) => Save();
            var entry = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            entry.Controls.AddRange(new Control[] { txtQuestion, cboAnswerType, txtListItems, add, save });
            // Docked controls are laid out from the last one added: the label and the headline
            // take the top first, the entry row goes beneath them, and the grid, added first,
            // fills what remains.
            Controls.Add(questions);
            Controls.Add(entry);
            Controls.Add(txtHeadline);
            Controls.Add(new Label { Text = "Fragebogen", Dock = DockStyle.Top });
        }

        public ProjectBaseTemplate SelectedBaseTemplate { get; set; }
        public Projects SelectedProject { get; set; }
        public Session ses;

        /// <summary>Starts a new survey of the project.</summary>
        public void loadForm(Projects project)
        {
            SelectedProject = project;
            SelectedBaseTemplate = null;
            // Save creates a new survey in ses; a loaded survey is saved through its own session,
            // so LoadExistingData does not set ses.
            ses = AuthProvider.UsedSession;
            txtHeadline.Text = "Fragebogen";
            items.Clear();
        }

        /// <summary>Shows a stored survey for further answers.</summary>
        public void LoadExistingData(ProjectsSurvey survey)
        {
            SelectedBaseTemplate = survey;
            SelectedProject = survey.BaseProject;
            txtHeadline.Text = survey.Headline;
            items.Clear();
            // An empty ClassStorage gives an empty list. Missing Text, Items, Answer or By
            // attributes read as null, but Type and Created are cast to value types, so a missing
            // one throws.
            if (!string.IsNullOrEmpty(survey.ClassStorage))
                foreach (var q in XElement.Parse(survey.ClassStorage).Elements("Question"))
                    items.Add(new extendedCustomDataExtensions
                    {
                        Description = (string)q.Attribute("Text"), valueType = (CustomDataExtensions.datatypes)(int)q.Attribute("Type"),
                        listItems = (string)q.Attribute("Items"), Value = (string)q.Attribute("Answer"), NameOf = (string)q.Attribute("By"), DateCreated = (DateTime)q.Attribute("Created")
                    });
        }

        void AddQuestion()
        {
            // Blank question text is ignored; the list items text is kept as typed, whatever the
            // answer type.
            if (string.IsNullOrWhiteSpace(txtQuestion.Text)) return;
            // A SelectedIndex of -1, meaning nothing is chosen, is clamped to 0, so such a
            // question becomes Text.
            items.Add(new extendedCustomDataExtensions
            {
                Description = txtQuestion.Text, valueType = AnswerTypes[Math.Max(0, cboAnswerType.SelectedIndex)].Type, listItems = txtListItems.Text,
                NameOf = Datenbank.Login.frm_login.Instance().User, DateCreated = DateTime.Now
            });
            // Clears both inputs; the chosen answer type stays for the next question.
            txtQuestion.Text = txtListItems.Text = "";
        }

        /// <summary>Stores the survey (a new one in the project) and shows it in the project tree.</summary>
        void Save()
        {
            // Commits an answer still being edited in a cell to its bound item before the list is
            // written.
            questions.EndEdit();
            // Without a project there is nowhere to store the survey, so nothing is saved.
            if (SelectedProject == null) return;
            var survey = SelectedBaseTemplate as ProjectsSurvey;
            if (survey == null)
            {
                // The project is fetched in ses so the survey and its BaseProject share a session;
                // setting SelectedBaseTemplate makes the next Save update this survey instead of
                // creating another.
                survey = new ProjectsSurvey(ses) { BaseProject = ses.GetObjectByKey<Projects>(SelectedProject.ProjectID), Creator = Datenbank.Login.frm_login.Instance().User, CreationDate = DateTime.Now };
                SelectedBaseTemplate = survey;
            }
            // The German and English fields get the same text.
            survey.Headline = survey.HeadlineEN = txtHeadline.Text;
            // Null strings are written as empty attributes, so LoadExistingData always finds every
            // attribute; XAttribute writes Created in XML date format, which reads back the same
            // in any culture.
            survey.ClassStorage = survey.ClassStorageEN = new XElement("Survey", items.Select(q => new XElement("Question",
                new XAttribute("Text", q.Description ?? ""), new XAttribute("Type", (int)q.valueType), new XAttribute("Items", q.listItems ?? ""),
                new XAttribute("Answer", q.Value ?? ""), new XAttribute("By", q.NameOf ?? ""), new XAttribute("Created", q.DateCreated)))).ToString();
            survey.Save();
            // Walks up the parent chain and refreshes every ProjectsMain found, so the project
            // tree shows the new or renamed survey.
            for (Control c = Parent; c != null; c = c.Parent)
                if (c is MITETOR.ProjectsMain main) main.RefreshNavigation();
        }
    }
}
