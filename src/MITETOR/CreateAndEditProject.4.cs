using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using K3Daten;

namespace MITETOR
{
    public partial class CreateAndEditProject : DevExpress.XtraEditors.XtraForm
    {
        #region TranslationStrings

        private static string TLS_Pflichtangaben = "Projektname, ProjektKürzel, Zuordnung zum Kunden und mindestens ein zugeordneter Mitarbeiter sind Pflichangaben";
        private static string TLS_KundenZuordnungIstPflicht = "Sie müssen zuerst das neue Projekt einem Kunden zuordnen, bevor weitere Einstellungen möglich sind";
        private static string TLS_MitarbeiterZuordnungIstPflicht = "Sie müssen dem Projekt mindestens einen Mitarbeiter zuordnen, für den es dann sichtbar ist";
        private static string TLS_schließenOhneSpeichern = "Wollen sie wirklich schließen ohne das Projekt zu speichern?";
        private static string TLS_Zuordnung = "Möchten Sie die Zuordnung zu: {0} von: {1} ändern?";

        #endregion
    }
}
