using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;

namespace MITETOR.UI.CommonControls
{
    /// <summary>An editor for HTML texts such as descriptions and comments.</summary>
    public class TextEditorForHTMLText : XtraUserControl
    {
        public TextEditorForHTMLText()
        {
            Controls.Add(Editor);
        }

        public RichEditControl Editor { get; } = new RichEditControl { Dock = DockStyle.Fill };

        /// <summary>For showing a text only; the editor has no menu bar to hide.</summary>
        public void MakeMenuInvisible() { }
    }
}
