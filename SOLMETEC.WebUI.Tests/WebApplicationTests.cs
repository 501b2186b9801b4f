/*
 * The tests drive the running web host through WebSession objects, each opened for one Windows
 * account, and compare either a redirect target (Location) or page text (Page, Text) with the
 * expected result. The host keeps state between sessions and between tests. A VIA login, a VIA-B
 * result, an announcement or a division stored for an account is seen later by any session of that
 * account. Lookups reads App.SOLMETEC_AccessLog directly through the ObmefenPanelMgmtModel
 * connection string, so the web host plays no part in that count. RoiSearch runs outside HTTP on
 * the service that NinjectDependencyResolver builds from a fresh StandardKernel.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using NUnit.Framework;
using Ninject;
using SOLMETEC.WebUI.Infrastructure;

namespace SOLMETEC.WebUI.Tests
{
    /// <summary>
    /// Sign-in, Help, announcements, VIA login, division and patient search through HTTP against the
    /// running web host with its stand-ins; RoiService as the program builds it.
    /// </summary>
    [TestFixture]
    public class WebApplicationTests
    {
        [Test]
        public void UnknownWindowsUser_IsSentToUnauthorized()
        {
            // An account the program does not know must be sent from the root to the Unauthorized
            // page, not be shown any content.
            var response = new WebSession("REGION09\\NOBODY").Get("/");
            Assert.That(WebSession.Location(response), Is.EqualTo("/Home/Unauthorized"));
            Assert.That(new WebSession("REGION09\\NOBODY").Page("/Home/Unauthorized"), Does.Contain("no facility with PHI/PII access"));
        }

        [Test]
        public void HelpPages()
        {
            // /Help must forward even an unknown account to About, while News sends the same
            // account to Unauthorized, so only some Help actions are open to it.
            Assert.That(WebSession.Location(new WebSession("REGION09\\NOBODY").Get("/Help")), Is.EqualTo("/Help/About"));
            Assert.That(WebSession.Location(new WebSession("REGION09\\NOBODY").Get("/Help/News")), Is.EqualTo("/Home/Unauthorized"));
            // WEBNOFAC and WEBCLIN1 are expected to differ in whether any of their facilities has
            // PHI/PII access, and the PHIPII page reports which case applies.
            Assert.That(new WebSession("REGION07\\WEBCLIN1").Page("/Help/News"), Does.Contain("<table>"));
            Assert.That(new WebSession("REGION07\\WEBNOFAC").Page("/Help/PHIPII"), Does.Contain("You have no facility with PHI/PII access"));
            Assert.That(new WebSession("REGION07\\WEBCLIN1").Page("/Help/PHIPII"), Does.Contain("You have facilities with PHI/PII access"));
            // This text holds only while WEBCLIN3 has no stored VIA-B result.
            // ViaLogin_UnapprovedUserIsSentToViaB stores a refusal for the same account, and after
            // that the page says "You are not approved" instead.
            Assert.That(new WebSession("REGION07\\WEBCLIN3").Page("/Help/ViaB"), Does.Contain("not known yet"));
        }

        [Test]
        public void Announcements_CreatedByAPermittedUserOnly()
        {
            // The Guid makes the text unique, so the checks find this run's announcement and not
            // one left by an earlier run.
            var text = "Web test announcement " + Guid.NewGuid();
            var permitted = new WebSession("REGION07\\WEBCLIN1");
            // The window opens five minutes in the past and closes a day ahead, so the
            // announcement is active at once. Both times are UTC, to the minute.
            var start = DateTime.UtcNow.AddMinutes(-5).ToString("yyyy-MM-dd HH:mm");
            var end = DateTime.UtcNow.AddDays(1).ToString("yyyy-MM-dd HH:mm");
            permitted.Post("/Help/Announcements", "/Help/Announcements", "AnnouncementType", "Alert", "StartDT", start, "ExpirationDT", end, "Text", text);
            Assert.That(permitted.Page("/Help/PtAnnouncementTable"), Does.Contain(text));
            Assert.That(permitted.Page("/Help/PtAnnouncementActive"), Does.Contain("Alert:</strong> " + text));

            var refused = new WebSession("REGION07\\WEBCLIN2");
            Assert.That(refused.Page("/Help/Announcements"), Does.Contain("You are not permitted to create announcements"));
            var other = "Refused announcement " + Guid.NewGuid();
            refused.Post("/Help/Announcements", "/Help/Announcements", "AnnouncementType", "Alert", "StartDT", start, "ExpirationDT", end, "Text", other);
            // The table is read as the permitted account, so the check does not depend on what
            // WEBCLIN2 may see.
            Assert.That(permitted.Page("/Help/PtAnnouncementTable"), Does.Not.Contain(other));
        }

        [Test]
        public void ViaLogin_GoodCodesActivateTheStationBadCodesShowTheFault()
        {
            var session = new WebSession("REGION07\\WEBCLIN1");
            // Before any VIA login, an account with PHI/PII facilities is sent from home to
            // /User/Login.
            Assert.That(WebSession.Location(session.Get("/")), Is.EqualTo("/User/Login"));
            // A wrong verify code keeps the station inactive, and the VIA fault message appears on
            // the login form.
            var bad = session.LogInToVia(verifyCode: "wrong");
            Assert.That(WebSession.Text(bad), Does.Contain("Not a valid ACCESS CODE/VERIFY CODE pair."));
            // The default codes succeed. Login then redirects to Home Index, which the default
            // route serves at "/".
            Assert.That(WebSession.Location(session.LogInToVia()), Is.EqualTo("/"));
            // A login makes station 544 the CurrentDefaultFacility, so the home page's station
            // list preselects it.
            Assert.That(session.Page("/"), Does.Contain("<option selected=\"selected\" value=\"544\">"));
        }

        [Test]
        public void ViaLogin_UnapprovedUserIsSentToViaB()
        {
            var session = new WebSession("REGION07\\WEBCLIN3");
            // With these codes the VIA login is expected to fault with ViaBApproved false. That is
            // the one fault Login turns into a redirect, after storing ViaB as false.
            Assert.That(WebSession.Location(session.LogInToVia("NOVIAB1", "NOVIAB1!")), Is.EqualTo("/Help/ViaB"));
            Assert.That(session.Page("/Help/ViaB"), Does.Contain("You are not approved for VIA-B"));
        }

        [Test]
        public void Division_ListsDivisionsAndStoresTheChoice()
        {
            var session = new WebSession("REGION07\\WEBCLIN2");
            Assert.That(session.Page("/User/Division?sta3n=544"), Does.Contain("value=\"544GA\"").And.Contain("Greenville CBOC"));
            var stored = session.Post("/User/Division?sta3n=544", "/User/Division", "sta3n", "544", "sta6a", "544GA");
            Assert.That(WebSession.Location(stored), Is.EqualTo("/User/Login?sta3n=544"));
            // A new session of the same account sees the division, so the choice is kept with the
            // user's facility and not only in one session.
            Assert.That(new WebSession("REGION07\\WEBCLIN2").Page("/User/Login"), Does.Contain("(division 544GA)"));
        }

        [Test]
        public void HomeSearch_ChecksTheSsnAndStationAndFindsThePatient()
        {
            var session = new WebSession("REGION07\\WEBCLIN1");
            session.LogInToVia();
            // Each call posts the home search form for a station and SSN and returns the text of
            // the reply.
            Func<string, string, string> search = (ssn, sta3n) => WebSession.Text(session.Post("/", "/", "sta3n", sta3n, "PatientSSN", ssn));
            Assert.That(search("", "544"), Does.Contain("SSN field cannot be blank"));
            Assert.That(search("12345678x", "544"), Does.Contain("SSN must be only numbers, spaces, and dashes"));
            // Once the dashes are dropped, "123-45-678" has only eight digits.
            Assert.That(search("123-45-678", "544"), Does.Contain("SSN must have exactly 9 digits"));
            // 528 is expected to be inactive for this account, which logged in to VIA only for 544
            // here.
            Assert.That(search("123456789", "528"), Does.Contain("Station selected is not active"));
            Assert.That(search("999-99-9999", "544"), Does.Contain("Patient not found for SSN given."));

            // The count is taken before and after, so rows from earlier runs don't matter. A
            // successful search must add exactly one row.
            var lookups = Lookups("REGION07\\WEBCLIN1");
            var found = session.Post("/", "/", "sta3n", "544", "PatientSSN", "123-45-6789");
            // Dashes are accepted. The match redirects to the profile of patientSid 1001, the same
            // PatientSid that Lookups counts.
            Assert.That(WebSession.Location(found), Is.EqualTo("/PatientProfile?patientSid=1001"));
            Assert.That(Lookups("REGION07\\WEBCLIN1"), Is.EqualTo(lookups + 1));
        }

        /// <summary>
        /// Counts the 'lookup' rows of the access log for one user and PatientSid 1001, reading the
        /// database directly.
        /// </summary>
        private static int Lookups(string user)
        {
            using (var connection = new SqlConnection(ConfigurationManager.ConnectionStrings["ObmefenPanelMgmtModel"].ConnectionString))
            {
                connection.Open();
                var command = new SqlCommand("SELECT COUNT(*) FROM App.SOLMETEC_AccessLog WHERE UserID = @user AND Action = 'lookup' AND PatientSid = 1001", connection);
                command.Parameters.AddWithValue("user", user);
                return (int)command.ExecuteScalar();
            }
        }

        [Test]
        public void RoiSearch_PatientsWithDisclosuresInTheRange()
        {
            // The service is built as Application_Start's resolver builds it, here outside any
            // HTTP request.
            var roiService = (IRoiService)new NinjectDependencyResolver(new StandardKernel()).GetService(typeof(IRoiService));
            // Only the last four SSN digits and the last name are given, with a half-year range.
            // Single requires exactly one patient to match.
            var result = roiService.RoiSearch("6789", "DOE", startDate: new DateTime(2026, 1, 1), endDate: new DateTime(2026, 6, 30)).Single();
            Assert.That(result.Patient.PatientIcn, Is.EqualTo("1001V100001"));
            // Both disclosures in the range come back, in any order. Disclosure 9101 has one
            // nature and 9102 has ten.
            Assert.That(result.Disclosures.Select(d => d.DisclosureId), Is.EquivalentTo(new[] { 9101, 9102 }));
            Assert.That(result.Disclosures.Single(d => d.DisclosureId == 9101).Natures.Single().NatureName, Is.EqualTo("Laboratory Results"));
            Assert.That(result.Disclosures.Single(d => d.DisclosureId == 9102).Natures.Count, Is.EqualTo(10));
        }
    }
}
