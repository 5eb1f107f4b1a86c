// Stand-in for DevExpress (DevExpress.Utils), written from this program's calls.
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum Locations { Default, Top, Left, Bottom, Right }
    public enum GroupStyle { Default, Title, Light, Card, Inherited }
    public enum GroupElementLocation { Default, BeforeText, AfterText }

    public class TextOptions
    {
        public WordWrap WordWrap { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Font and colours of an element; the controls apply the font when it is set.</summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        /// <summary>Added to the font's style where the element is drawn.</summary>
        public FontStyle FontStyleDelta { get; set; }

        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds, Brush brush) =>
            cache.Graphics.DrawString(text, Font ?? System.Windows.Forms.Control.DefaultFont, brush, bounds);
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>The text of an HTML fragment, as the stand-in's text renderers show it.</summary>
    internal static class Html
    {
        public static string ToPlainText(string html)
        {
            var text = System.Text.RegularExpressions.Regex.Replace(html ?? "", @"<(style|script|head)[^>]*>.*?</\1>", "",
                System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            text = System.Text.RegularExpressions.Regex.Replace(text, @"<br\s*/?>|</p>|</div>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(text, "<[^>]+>", "")).Trim();
        }
    }

    /// <summary>Named images; the built-in images the designers name are blank placeholders.</summary>
    public class SvgImageCollection : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        readonly System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
        public SvgImageCollection() { }
        public SvgImageCollection(System.ComponentModel.IContainer container) { container?.Add(this); }

        /// <summary>
        /// The uri is dropped and only the name is counted, so each valid index gives a new empty
        /// image and any other index gives null; DevExpress loads the image the uri names.
        /// </summary>
        public void Add(string name, string uri) => names.Add(name);
        public Svg.SvgImage this[int index] => index >= 0 && index < names.Count ? new Svg.SvgImage() : null;
        public Image GetImage(int index) => this[index]?.Render();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum SkinStyle { Default }
}

namespace DevExpress.XtraSpellChecker
{
    public enum SpellCheckMode { AsYouType }
}
