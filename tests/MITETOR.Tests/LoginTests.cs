/*
 * Copies the shipped XML store to a temporary file and opens it through TestStore. It then checks
 * that frm_login rejects a wrong password and empty credentials without setting User. Finally it
 * accepts admin/admin, records the user in both places and resolves an internal staff person.
 */
using System.IO;
using Datenbank.Login;
using DevExpress.Xpo;
using Xunit;

namespace MITETOR.Tests
{
    public class LoginTests
    {
        [Fact]
        public void TheShippedLoginIsCheckedAgainstItsPassword()
        {
            var copy = Path.GetTempFileName();
            File.Copy(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Data", "MITETOR.store.xml"), copy, true);
            TestStore.Open(copy);
            var login = frm_login.Instance();

            Assert.False(login.CheckLogin("admin", "falsch"));
            Assert.False(login.CheckLogin("", ""));
            // Both failed checks must leave User null, so the later successful check is the one
            // that sets it.
            Assert.Null(login.User);

            Assert.True(login.CheckLogin("admin", "admin"));
            Assert.Equal("admin", login.User);
            var person = login.GetPerson(XpoDefault.Session);
            Assert.True(person.internerMitarbeiter);
            Assert.Equal("admin", K3Daten.login_helper.GetUser);
        }
    }
}
