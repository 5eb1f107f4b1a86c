/*
 * Shows a fixed-size login dialog and signs a user in by looking up a tbl_login row whose
 * Benutzername and Passwort equal the entered text, using the default XPO session. One lazily
 * created instance is shared, so after a successful CheckLogin its User and Login stay readable by
 * the rest of the program. GetUserProperties and GetPerson build on Login: they deserialize the
 * row's PropertiesFile, so they need a successful sign-in first.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;

namespace Datenbank.Login
{
    /// <summary>The login; name and password are checked against tbl_login. The one instance keeps the signed-in user.</summary>
    public class frm_login : XtraForm
    {
        static frm_login instance;
        public static string TLS_LoginFalsch = "Benutzername oder Passwort ist falsch.";

        readonly TextEdit txtUser = new TextEdit { Name = "txtUser" };
        readonly TextEdit txtPassword = new TextEdit { Name = "txtPassword" };
        readonly SimpleButton btnLogin = new SimpleButton { Name = "btnLogin", Text = "Anmelden" };
        readonly SimpleButton btnCancel = new SimpleButton { Name = "btnCancel", Text = "Abbrechen", DialogResult = DialogResult.Cancel };

        /// <summary>
        /// Created on the first call and reused afterwards, which is what keeps the signed-in user
        /// available across calls.
        /// </summary>
        public static frm_login Instance() => instance ?? (instance = new frm_login());

        frm_login()
        {
            Text = "Anmeldung";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(320, 130);
            ((TextBox)txtPassword.Controls[0]).UseSystemPasswordChar = true;
            Controls.Add(new LabelControl { Text = "Benutzer", Location = new System.Drawing.Point(12, 17) });
            Controls.Add(new LabelControl { Text = "Passwort", Location = new System.Drawing.Point(12, 49) });
            txtUser.SetBounds(100, 14, 205, 22);
            txtPassword.SetBounds(100, 46, 205, 22);
            btnLogin.SetBounds(124, 88, 88, 28);
            btnCancel.SetBounds(217, 88, 88, 28);
            Controls.AddRange(new Control[] { txtUser, txtPassword, btnLogin, btnCancel });
            // Enter runs btnLogin_Click; Escape, like btnCancel with its Cancel DialogResult, ends
            // a modal dialog without signing in.
            AcceptButton = btnLogin;
            CancelButton = btnCancel;
            btnLogin.Click += btnLogin_Click;
            this.LocalizeNow();
        }

        /// <summary>The signed-in user's name.</summary>
        public string User { get; private set; }

        /// <summary>The signed-in user's login row.</summary>
        public tbl_login Login { get; private set; }

        /// <summary>Checks name and password against tbl_login; on success the user is signed in.</summary>
        public bool CheckLogin(string name, string password)
        {
            // The name check sits inside the predicate, so a null or empty name never matches a
            // row; if several rows match, the first one returned wins. On failure Login and User
            // keep whatever values they had before.
            var login = new XPQuery<tbl_login>(XpoDefault.Session)
                .FirstOrDefault(l => !string.IsNullOrEmpty(name) && l.Benutzername == name && l.Passwort == password);
            if (login == null) return false;
            Login = login;
            User = login.Benutzername;
            return true;
        }

        /// <summary>The signed-in user's own settings, kept in tbl_login.PropertiesFile.</summary>
        public KursOrganizer.UserProperties GetUserProperties()
        {
            // Needs a signed-in user, because with Login still null this throws. The settings are
            // deserialized anew on every call, and GetPerson calls this each time as well.
            using (var stream = new MemoryStream(Login.PropertiesFile))
                return (KursOrganizer.UserProperties)new BinaryFormatter().Deserialize(stream);
        }

        /// <summary>The address-book entry of the signed-in user (UserProperties.UserIDAdressbuch), in the given session.</summary>
        public tblTeilnehmer GetPerson(Session session) => session.GetObjectByKey<tblTeilnehmer>(GetUserProperties().UserIDAdressbuch);

        void btnLogin_Click(object sender, EventArgs e)
        {
            // On success the dialog ends with OK; on failure it stays open, keeps the name and
            // clears only the password for another try.
            if (CheckLogin(txtUser.Text, txtPassword.Text))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                XtraMessageBox.Show(this, TLS_LoginFalsch.TranslateSingleText());
                txtPassword.Text = "";
            }
        }
    }
}
