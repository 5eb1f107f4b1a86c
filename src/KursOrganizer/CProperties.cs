/*
 * Holds the program settings and a login's own settings as plain field bags. CProperties is filled
 * by XmlSerializer, which sets public fields and reads enum values by member name, so a settings
 * file must spell each choice exactly as its enum member. UserProperties is marked Serializable so
 * BinaryFormatter can store it.
 */
using System;

namespace KursOrganizer
{
    /// <summary>The program's settings, read from MITETOR.settings.xml (see MITETOR.classes.publicProperties).</summary>
    public class CProperties
    {
        public enum ProjektKuerzel { jahrPlusLaufendeNummerProzess, jahrPlusLaufendeNummerProzessPlusSeminarkennung }
        public enum gruppierungAdressbuchErweiterung { Ort, Zusatz }
        /// <summary>
        /// boolVal stores nein as 0 and ja as 1, unlike the bool fields beside it.
        /// </summary>
        public enum boolVal { nein, ja }
        public enum kursnummernVergabeBeiKurskuerzel { ja, zentral, jahrZentral, ort, questionMark }

        /// <summary>
        /// Program passes this to XpoDefault.GetDataLayer.
        /// </summary>
        public string ConnectionString;
        public string GuidInternalCourses;
        public string ProjectsWebPortalBaseURL;
        public ProjektKuerzel BildungProjektKürzel;
        public int ProjektKuerzelStart;
        public gruppierungAdressbuchErweiterung AdressbuchBeziehungsgruppierungsfunktion;
        public DateTime StandardStartzeitKursTerminierung;
        public float DefaultFontSize;
        public string DefaultFontFmaily;
        public bool UseGoogleTranslationService;
        public string GoogleTranslateAPIKey;
        public bool NutzeKursleiterDoppelOptIn;
        public int MaximaleKursleiterJeKurseinheit;
        public boolVal NutzeKursleiterKollisionspruefung;
        public bool nutzeUeberschreibModusBeiKursleiterTerminierungen;
        public kursnummernVergabeBeiKurskuerzel KursnummernVergabeBeiKurskuerzelNutzung;
        public string KuerzelKursnummernVergabe;
        public int FuehrendeNullenBeiKursnummernVergabe;
    }

    /// <summary>A login's own settings, kept BinaryFormatter-serialized in tbl_login.PropertiesFile.</summary>
    [Serializable]
    public class UserProperties
    {
        /// <summary>TNID of the login's address-book entry.</summary>
        public int UserIDAdressbuch;
    }
}
