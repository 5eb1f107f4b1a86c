/*
 * Gives the signed-in user's settings through one lazily created instance; each read of
 * UserPropertiesFile asks the login form again, and nothing is cached here.
 */
using Datenbank.Login;
using KursOrganizer;

namespace MITETOR.classes
{
    /// <summary>The signed-in user's rights and own settings.</summary>
    public class Benutzerrechte
    {
        static Benutzerrechte instance;
        public static Benutzerrechte Instance() => instance ?? (instance = new Benutzerrechte());

        public UserProperties UserPropertiesFile => frm_login.Instance().GetUserProperties();
    }
}
