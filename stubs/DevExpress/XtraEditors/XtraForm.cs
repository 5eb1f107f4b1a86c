// Stand-in for DevExpress (DevExpress.XtraEditors), written from this program's calls.
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum FormShowMode { Default, AfterInitialization }

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraUserControl : UserControl { }

    public static class XtraMessageBox
    {
        /// <summary>
        /// The stub shows the plain Windows Forms message box, while DevExpress draws its own
        /// skinned dialog.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) =>
            MessageBox.Show(owner, text, caption, buttons);
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; }
        public Size SvgImageSize { get; set; }
    }

    /// <summary>A label; with AllowHtmlString its markup is stripped and &lt;/br&gt; breaks the line.</summary>
    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public bool AllowHtmlString { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public object StyleController { get; set; }
        System.Windows.Forms.ToolTip tip;
        /// <summary>Shown when the mouse rests on the label.</summary>
        public string ToolTip { get => tip?.GetToolTip(this); set { tip = tip ?? new System.Windows.Forms.ToolTip(); tip.SetToolTip(this, value); } }
        LabelAutoSizeMode autoSizeMode;
        /// <summary>Default and Horizontal size the label to its text; otherwise it keeps the size it is given.</summary>
        public new LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
        public ImageAlignToText ImageAlignToText { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }

        public override string Text
        {
            get => base.Text;
            // Markup is only stripped here, while DevExpress renders supported tags such as bold
            // and color as formatting.
            set => base.Text = AllowHtmlString && value != null ? Regex.Replace(value.Replace("</br>", "\n").Replace("<br>", "\n"), "<[^>]+>", "") : value;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // An image is drawn only when there is no text, at the top left, while DevExpress
            // places it beside the text as ImageAlignToText sets; this stub stores that value
            // without reading it.
            if (ImageOptions.Image != null && string.IsNullOrEmpty(Text)) e.Graphics.DrawImage(ImageOptions.Image, 0, 0);
            else base.OnPaint(e);
        }
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftCenter, TopCenter }
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft }

    public class XtraScrollableControl : System.Windows.Forms.Panel
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public bool AllowTouchScroll { get; set; }
        public bool AlwaysScrollActiveControlIntoView { get; set; }
    }
}
