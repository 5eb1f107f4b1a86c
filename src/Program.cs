/*
 * Starts the program: it sets the German culture, builds the XPO data layer from the settings
 * file's connection string and shows the login. Only after a successful login are the session,
 * person and language stored in AuthProvider and the main window run. Cancelling the login ends
 * the program.
 */
using System;
using System.Windows.Forms;
using Datenbank.Login;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using k3Projects;
using MITETOR.classes;

namespace MITETOR
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The program is German: dates such as the custom fields' "dd.MM.yyyy" are read in its culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var settings = publicProperties.Instance().PropertiesClass;
            // DatabaseAndSchema lets XPO create the database and any missing tables or columns on
            // first use.
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(settings.ConnectionString, AutoCreateOption.DatabaseAndSchema);
            XpoDefault.Session = new Session(XpoDefault.DataLayer);

            var login = frm_login.Instance();
            if (login.ShowDialog() != DialogResult.OK)
                return;

            AuthProvider.UsedSession = XpoDefault.Session;
            AuthProvider.LoggedInPerson = login.GetPerson(AuthProvider.UsedSession);
            AuthProvider.Language = AuthProvider.supportedLanguages.de;

            Application.Run(new MainWindow());
        }
    }
}
