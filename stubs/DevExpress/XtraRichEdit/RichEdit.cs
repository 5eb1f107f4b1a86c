// Stand-in for DevExpress (DevExpress.XtraRichEdit), written from this program's calls. Rich text is a
// renderer and is not rebuilt: the control is a RichTextBox that shows the text of the HTML it is given
// and hands that HTML back unchanged until the user edits the text.
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html }

    public class CharacterProperties
    {
        public string FontName { get; set; }
        public float? FontSize { get; set; }
    }

    public class Document
    {
        public CharacterProperties DefaultCharacterProperties { get; } = new CharacterProperties();
    }

    public class RichEditControl : RichTextBox
    {
        string html, shownText;

        public Document Document { get; } = new Document();

        /// <summary>The HTML given, while the text shown is unchanged; else the text as simple HTML.</summary>
        public string HtmlText
        {
            get
            {
                if (html != null && Text == shownText) return html;
                var body = Text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\r\n", "\n").Replace("\n", "<br>");
                return "<!DOCTYPE html><html><body>" + body + "</body></html>";
            }
            set
            {
                Text = Utils.Html.ToPlainText(value);
                html = value;
                shownText = Text;
            }
        }

        public override string Text
        {
            get => base.Text;
            set { base.Text = value; html = null; }
        }
    }
}
