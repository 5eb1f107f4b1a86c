using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using K3Daten;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MITETOR.Tests
{
    /// <summary>A fresh store in a temporary file, wired as the program's start wires it.</summary>
    public static class TestStore
    {
        public static string Open(string file = null)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            file = file ?? Path.Combine(Path.GetTempPath(), "mitetor-test-" + Guid.NewGuid() + ".xml");
            XpoDefault.DataLayer = XpoDefault.GetDataLayer("XpoProvider=InMemoryDataStore;Data Source=" + file, AutoCreateOption.DatabaseAndSchema);
            XpoDefault.Session = new Session(XpoDefault.DataLayer);
            k3Projects.AuthProvider.UsedSession = XpoDefault.Session;
            k3Projects.AuthProvider.LoggedInPerson = null;
            foreach (var single in new[] { typeof(Datenbank.Login.frm_login), typeof(K3Daten.Data.centralTempDataStore) })
                single.GetField("instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            ObserverPatternStore.ProjectsNoteObserverList.Clear();
            ObserverPatternStore.AddTimeObserverList.Clear();
            return file;
        }

        public static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>The editor a custom-field panel built for the field.</summary>
        public static T Editor<T>(Control panel, DynamicFieldBase field) where T : Control => All(panel).OfType<T>().Single(c => Equals(c.Tag, field.ID));

        public static tblTeilnehmer Person(string name, bool staff = false)
        {
            var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = name, Nachname = name, internerMitarbeiter = staff, repGuid = Guid.NewGuid() };
            person.Save();
            return person;
        }

        /// <summary>A private field of a form or control, as its own handlers see it.</summary>
        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static).GetValue(owner);

        /// <summary>A click on a cell of a grid's table.</summary>
        public static void ClickCell(DataGridView table, int column, int row) =>
            typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(table, new object[] { new DataGridViewCellEventArgs(column, row) });

        /// <summary>Runs a designer-wired handler (or a parameterless step of the form), as the click or change it is wired to does.</summary>
        public static void Raise(object owner, string handler, EventArgs e = null)
        {
            var method = owner.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            method.Invoke(owner, method.GetParameters().Length == 0 ? null : new object[] { owner, e ?? EventArgs.Empty });
        }

        /// <summary>Runs the action; every form that opens meanwhile (dialogs, message boxes) is handed to the handler, which closes it.</summary>
        public static List<Form> Dialogs(Action action, Action<Form> onForm = null)
        {
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var opened = new List<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && known.Add(f)).ToList())
                {
                    opened.Add(form);
                    // Handled after the tick, so a dialog the handler opens in turn is seen by the next tick.
                    form.BeginInvoke(new Action(() => { if (onForm != null) onForm(form); else form.Close(); }));
                }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); }
            return opened;
        }

        /// <summary>Answers a Yes/No message box with Yes.</summary>
        public static void Yes(Form box) => All(box).OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes" || b.Text.Replace("&", "") == "Ja").PerformClick();

        /// <summary>A login "ich" / "pw" for the person, signed in.</summary>
        public static void Login(tblTeilnehmer person)
        {
            var login = new tbl_login(XpoDefault.Session) { Benutzername = "ich", Passwort = "pw" };
            using (var stream = new MemoryStream())
            {
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, new KursOrganizer.UserProperties { UserIDAdressbuch = person.TNID });
                login.PropertiesFile = stream.ToArray();
            }
            login.Save();
            Datenbank.Login.frm_login.Instance().CheckLogin("ich", "pw");
        }

        public static Projects Project(string headline, params tblTeilnehmer[] members)
        {
            var project = new Projects(XpoDefault.Session) { Headline = headline, CreationDate = DateTime.Today };
            project.Save();
            foreach (var member in members)
                new AttachedMembersToProject(XpoDefault.Session) { LinkProjects = project, LinkUser = member }.Save();
            return project;
        }
    }
}
