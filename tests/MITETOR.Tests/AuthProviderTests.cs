/*
 * Checks which projects and entries AuthProvider offers for the logged-in person, for a chosen
 * participant or for a group of participants. The constructor builds one fixture: two staff
 * people, a customer, two projects created with me, one created with colleague, and the
 * internal-courses project keyed by the configured guid. The customer is attached to three of
 * these projects, so each test can tell the owner filter, the participant filter and the
 * internal-courses exclusion apart by headline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using k3Projects;
using K3Daten;
using MITETOR.classes;
using Xunit;

namespace MITETOR.Tests
{
    public class AuthProviderTests
    {
        tblTeilnehmer me, colleague, customer;
        Projects mine, internalCourses, foreign, mineForCustomer;

        public AuthProviderTests()
        {
            TestStore.Open();
            me = TestStore.Person("Ich", staff: true);
            colleague = TestStore.Person("Kollege", staff: true);
            customer = TestStore.Person("Kunde");
            mine = TestStore.Project("meins", me);
            mineForCustomer = TestStore.Project("meins für Kunde", me);
            foreign = TestStore.Project("fremd", colleague);
            // Its key must equal the configured internal-courses guid. The tests expect this
            // project to be left out even though me is attached to it as a member.
            internalCourses = new Projects(XpoDefault.Session) { ProjectID = Guid.Parse(publicProperties.Instance().PropertiesClass.GuidInternalCourses), Headline = "intern" };
            internalCourses.Save();
            new AttachedMembersToProject(XpoDefault.Session) { LinkProjects = internalCourses, LinkUser = me }.Save();
            foreach (var p in new[] { mineForCustomer, foreign, internalCourses })
            {
                p.AttachedTeilnehmerForProjectReference.Add(customer);
                p.Save();
            }
        }

        /// <summary>
        /// Sorting the headlines keeps the assertions independent of query order.
        /// </summary>
        static string[] Names(IEnumerable<Projects> projects) => projects.Select(p => p.Headline).OrderBy(h => h).ToArray();

        [Fact]
        public void AllowedProjectsAreThoseOfTheLoggedInPersonWithoutInternalCourses()
        {
            // The list is expected to be empty before anyone logs in, and again once UsedSession
            // is cleared.
            Assert.Empty(AuthProvider.AllowedProjects);
            AuthProvider.LoggedInPerson = me;
            Assert.Equal(new[] { "meins", "meins für Kunde" }, Names(AuthProvider.AllowedProjects));
            Assert.Equal(new[] { "meins", "meins für Kunde" }, Names(AuthProvider.AllowedProjectsMitSession(new Session(XpoDefault.DataLayer))));
            AuthProvider.UsedSession = null;
            Assert.Empty(AuthProvider.AllowedProjects);
        }

        [Fact]
        public void CustomerProjectsAreThoseOfTheChosenParticipant()
        {
            AuthProvider.LoggedInPerson = me;
            ProjectTransferInformations.SelectedTeilnehmerForProjectCreation = customer;
            // Unlike AllowedProjects, this includes the colleague's project because the filter
            // here is the selected participant. Internal courses still stay out.
            Assert.Equal(new[] { "fremd", "meins für Kunde" }, Names(AuthProvider.CustomerProjects));
            Assert.Equal(new[] { "fremd", "meins für Kunde" }, Names(AuthProvider.CustomerProjectsMitSession(new Session(XpoDefault.DataLayer))));
        }

        [Fact]
        public void CustomerProjectsByGivenReferenceAreLimitedToMyProjects()
        {
            AuthProvider.LoggedInPerson = me;
            // Only the customer's projects that also belong to me remain, which is one of the
            // three. The session overload must return objects bound to the session it was given.
            Assert.Equal(new[] { "meins für Kunde" }, Names(AuthProvider.CustomerProjectsByGivenReference(customer)));
            var other = new Session(XpoDefault.DataLayer);
            var found = AuthProvider.CustomerProjectsByGivenReference(customer, other);
            Assert.Equal(new[] { "meins für Kunde" }, Names(found));
            Assert.Same(other, found.Single().Session);
        }

        [Fact]
        public void ProjectsOfAGroupAreListedPerParticipant()
        {
            var second = TestStore.Person("Zweiter");
            mine.AttachedTeilnehmerForProjectReference.Add(second);
            mine.Save();
            // This is a union over both participants: second adds "meins" and customer adds the
            // other two, with internal courses excluded. An empty list yields nothing.
            Assert.Equal(new[] { "fremd", "meins", "meins für Kunde" },
                Names(AuthProvider.AllCustomerProjectsBasedOnGroupIndex(new List<tblTeilnehmer> { customer, second }, XpoDefault.Session)));
            Assert.Empty(AuthProvider.AllCustomerProjectsBasedOnGroupIndex(new List<tblTeilnehmer>(), XpoDefault.Session));
        }

        [Fact]
        public void AllowedBaseTemplatesAreTheEntriesIAmAttachedTo()
        {
            // Both entries sit in the colleague's project, but me is linked only to this one, so
            // membership of the entry decides what is allowed.
            var entry = new ProjectsTask(XpoDefault.Session) { BaseProject = foreign, Headline = "Aufgabe" };
            entry.Save();
            new ProjectsTask(XpoDefault.Session) { BaseProject = foreign, Headline = "andere" }.Save();
            new AttachedMembersToProjectDetails(XpoDefault.Session) { LinkProjects = entry, LinkUser = me }.Save();
            AuthProvider.LoggedInPerson = me;
            Assert.Same(entry, AuthProvider.AllowedBaseTemplates.Single());
        }

        [Fact]
        public void PortalLinkIsBuiltFromTemplateNumberAndKey()
        {
            var entry = new ProjectsTask(XpoDefault.Session) { TemplateNumber = "T12" };
            // The expected link ends with the template number and the entry's BaseID followed by a
            // slash, and the entry does not need to be saved first.
            Assert.Equal("http://localhost/projects/Issue/T12/ID/" + entry.BaseID + "/", entry.GetLinkToPortal());
        }
    }
}
