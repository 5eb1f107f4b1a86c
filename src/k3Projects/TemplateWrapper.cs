/*
 * Shows one entry in its own window by filling the form with a ProjectsMDIChild; the title is the
 * German headline when the language is de and the English one otherwise.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR;

namespace k3Projects
{
    /// <summary>A window of its own for one project entry.</summary>
    public class TemplateWrapper : XtraForm
    {
        public TemplateWrapper(ProjectBaseTemplate template)
        {
            Text = AuthProvider.Language == AuthProvider.supportedLanguages.de ? template.Headline : template.HeadlineEN;
            Size = new System.Drawing.Size(1020, 900);
            Controls.Add(new ProjectsMDIChild(template) { Dock = DockStyle.Fill });
        }
    }
}
