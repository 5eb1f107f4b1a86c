using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace K3Daten
{
    /// <summary>Puts texts into the current UI language (k3Projects.AuthProvider.Language). German is the
    /// language the program is written in; a text with no stored translation stays as it is.</summary>
    public static class LocalizeExtension
    {
        /// <summary>Stored translations: language → German text → translated text.</summary>
        public static Dictionary<string, Dictionary<string, string>> Translations { get; } = new Dictionary<string, Dictionary<string, string>>();

        public static string TranslateSingleText(this string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            var language = k3Projects.AuthProvider.Language.ToString();
            return Translations.TryGetValue(language, out var table) && table.TryGetValue(text, out var translated) ? translated : text;
        }

        /// <summary>Translates the control's texts, its children's, and the static TLS_* texts of its class.</summary>
        public static void LocalizeNow(this Control control)
        {
            foreach (var field in control.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
                if (field.Name.StartsWith("TLS_") && field.FieldType == typeof(string) && !field.IsInitOnly)
                    field.SetValue(null, ((string)field.GetValue(null)).TranslateSingleText());
            Translate(control);
        }

        static void Translate(Control control)
        {
            control.Text = control.Text.TranslateSingleText();
            foreach (Control child in control.Controls)
                Translate(child);
        }
    }
}
