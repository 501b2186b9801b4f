/*
 * Tests run ViaRepository through its WCF client against fixed test data. Most tests first log in
 * and select patient 7001, copying the returned ids into the query bean, because later calls take
 * the patient from the bean they are given. Time windows are built from the current time, so that
 * notes and reports dated relative to now fall inside them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using NUnit.Framework;
using SOLMETEC.Models;
using SOLMETEC.Repos.MdwsRepository.Utilities;

namespace SOLMETEC.Repos.MdwsRepository.Tests
{
    /// <summary>
    /// ViaRepository through the real WCF client and the VIA stand-in with the test VistA data.
    /// </summary>
    [TestFixture]
    public class ViaRepositoryTests
    {
        /// <summary>
        /// Fails with the service's fault message, so a broken login shows why it broke.
        /// </summary>
        private static ViaUser LogIn(ViaRepository repository)
        {
            var viaUser = repository.Login("544", "TESTACC1", "TESTVER1!");
            Assert.That(viaUser.Fault, Is.False, viaUser.FaultMessage);
            return viaUser;
        }

        /// <summary>
        /// A repository with patient 7001 selected, as PatientProfileService leaves it.
        /// </summary>
        private static ViaRepository WithPatient(out ViaQueryBean bean)
        {
            // The repository comes back undisposed; callers wrap it in using.
            var repository = new ViaRepository();
            bean = LogIn(repository).QueryBean;
            var patient = repository.GetPatient(bean, "7001");
            // Copies the three ids returned by the service into the bean that every later call
            // sends.
            bean.ViaPatient.LocalPid = patient.LocalPid;
            bean.ViaPatient.MpiPid = patient.MpiPid;
            bean.ViaPatient.LocalSiteId = patient.LocalSiteId;
            return repository;
        }

        [Test]
        public void Login_GivesDivisionsAndFallsBackToTheFirstDivision()
        {
            using (var repository = new ViaRepository())
            {
                var viaUser = LogIn(repository);
                // A successful login reports approval and lists the user's two divisions in this
                // order.
                Assert.That(viaUser.ViaBApproved, Is.True);
                Assert.That(viaUser.Divisions.Select(d => d.Sta6a), Is.EqualTo(new[] { "544GA", "544BY" }));
                Assert.That(viaUser.QueryBean.ViaProvider.Name, Is.EqualTo("TESTER,ONE"));
                Assert.That(viaUser.QueryBean.ViaProvider.UserId, Is.EqualTo("20001"));
                Assert.That(viaUser.QueryBean.ViaProvider.UserSessionId, Is.Not.Empty);
                // "544" is not one of the user's divisions, so the first division is used.
                Assert.That(viaUser.QueryBean.ViaProvider.LoginSiteCode, Is.EqualTo("544GA"));
                // A site code that is one of the user's divisions is kept as given.
                Assert.That(repository.Login("544BY", "TESTACC1", "TESTVER1!").QueryBean.ViaProvider.LoginSiteCode, Is.EqualTo("544BY"));
            }
        }

        [Test]
        public void Login_Faults()
        {
            using (var repository = new ViaRepository())
            {
                var invalid = repository.Login("544", "TESTACC1", "wrong");
                // A wrong verify code faults as an invalid code, and approval is left null.
                Assert.That(invalid.Fault && invalid.InvalidAccessVerifyCode, Is.True);
                Assert.That(invalid.ViaBApproved, Is.Null);
                // Expired credentials are reported the same way as invalid ones.
                Assert.That(repository.Login("544", "EXPIRED1", "EXPIRED1!").InvalidAccessVerifyCode, Is.True);
                // Valid credentials without approval fault, with ViaBApproved false and no
                // invalid-code flag.
                var unapproved = repository.Login("544", "NOVIAB1", "NOVIAB1!");
                Assert.That(unapproved.Fault, Is.True);
                Assert.That(unapproved.ViaBApproved, Is.False);
                Assert.That(unapproved.InvalidAccessVerifyCode, Is.False);
            }
        }

        [Test]
        public void GetPatient_GivesIdsOrAFault()
        {
            ViaQueryBean bean;
            using (var repository = WithPatient(out bean))
            {
                Assert.That(bean.ViaPatient.MpiPid, Is.EqualTo("1001V100001"));
                Assert.That(bean.ViaPatient.LocalSiteId, Is.EqualTo("544GA"));
                // An unknown id returns a fault whose message contains that id, not an exception.
                var unknown = repository.GetPatient(bean, "999999");
                Assert.That(unknown.Fault, Is.True);
                Assert.That(unknown.FaultMessage, Does.Contain("999999"));
            }
        }

        [Test]
        public void GetProgressNotes_WindowLimitAndIds()
        {
            ViaQueryBean bean;
            using (var repository = WithPatient(out bean))
            {
                // The window runs from 180 days back to tomorrow, with a limit of 50.
                var notes = repository.GetProgressNotes(DateTime.Now.AddDays(-180), DateTime.Now.AddDays(1), 50, bean);
                // The note without an id and the one older than the window are left out; newest first.
                Assert.That(notes.Select(n => n.NoteID), Is.EqualTo(new[] { "N1", "N2", "N3" }));
                Assert.That(notes[0].NoteAuthor, Is.EqualTo("DOC,ANNA"));
                Assert.That(notes[0].NoteText, Is.EqualTo("Seen for follow-up."));
                // The test data's times are relative to now, so the check allows a minute of
                // drift.
                Assert.That(notes[0].NoteTimestamp.Value, Is.EqualTo(DateTime.Now.AddDays(-1)).Within(TimeSpan.FromMinutes(1)));

                // A limit of 1 keeps only the newest note.
                Assert.That(repository.GetProgressNotes(DateTime.Now.AddDays(-180), DateTime.Now.AddDays(1), 1, bean).Single().NoteID, Is.EqualTo("N1"));
            }
        }

        [Test]
        public void GetRadiologyReports_InTheWindow()
        {
            ViaQueryBean bean;
            using (var repository = WithPatient(out bean))
            {
                // Exactly one report of patient 7001 falls in the window.
                var report = repository.GetRadiologyReports(DateTime.Now.AddDays(-180), DateTime.Now.AddDays(1), 10, bean).Single();
                Assert.That(report.RadiologyReportId, Is.EqualTo("R1"));
                Assert.That(report.ProcedureName, Is.EqualTo("CHEST 2 VIEWS"));
                Assert.That(report.ImpressionText, Is.EqualTo("No acute disease."));
                Assert.That(report.ReportText, Is.EqualTo("Lungs are clear."));

                // The caller's bean names the patient, not the one this instance selected last.
                bean.ViaPatient.LocalPid = "7002";
                Assert.That(repository.GetRadiologyReports(DateTime.Now.AddDays(-180), DateTime.Now.AddDays(1), 10, bean).Single().RadiologyReportId, Is.EqualTo("R7"));
            }
        }

        [Test]
        public void GetConsults_OnlyActiveAndPending()
        {
            ViaQueryBean bean;
            using (var repository = WithPatient(out bean))
            {
                // Two consults pass the active-and-pending filter, and the start date stays raw
                // text.
                var consults = repository.GetConsults(bean);
                Assert.That(consults.Select(c => c.ConsultId), Is.EqualTo(new[] { "C1", "C2" }));
                Assert.That(consults[0].ConsultTitle, Is.EqualTo("CARDIOLOGY"));
                Assert.That(consults[0].StartDate, Is.EqualTo("20261201"));

                bean.ViaPatient.LocalPid = "7002";
                Assert.That(repository.GetConsults(bean).Single().ConsultId, Is.EqualTo("C7"));
            }
            using (var repository = new ViaRepository())
            {
                // GetPatient has not run on this instance, so it holds no provider and the service answers a fault.
                Assert.Throws<ApplicationException>(() => repository.GetConsults(bean));
            }
        }

        [Test]
        public void GetOrders_CountsByStatus()
        {
            ViaQueryBean bean;
            // GetOrders returns nothing and writes its counts through Trace, so a listener
            // captures that output.
            var output = new StringWriter();
            var listener = new TextWriterTraceListener(output);
            Trace.Listeners.Add(listener);
            try
            {
                using (var repository = WithPatient(out bean))
                    repository.GetOrders();
            }
            finally
            {
                // Removed in finally so the listener does not stay attached for later tests.
                Trace.Listeners.Remove(listener);
            }
            // Flushes buffered text before the writer is read.
            listener.Flush();
            Assert.That(output.ToString(), Does.Contain("Active: 2").And.Contain("Pending: 1").And.Contain("Completed: 1"));
        }

        [Test]
        public void CprsDates_ConvertBothWays()
        {
            // Dates become text in yyyyMMdd.HHmmss form.
            Assert.That(MdwsDataUtilities.DatetoCprsFormat(new DateTime(2021, 3, 5, 14, 7, 9)), Is.EqualTo("20210305.140709"));
            Assert.That(MdwsDataUtilities.CprsFormattoDate("20210305.140709"), Is.EqualTo(new DateTime(2021, 3, 5, 14, 7, 9)));
            // Hour 24 is read as 23:59:59 of the same day rather than as midnight of the next day.
            Assert.That(MdwsDataUtilities.CprsFormattoDate("20210305.240000"), Is.EqualTo(new DateTime(2021, 3, 5, 23, 59, 59)));
            // Text too short to hold a date gives null, and so does null.
            Assert.That(MdwsDataUtilities.CprsFormattoDate("2021"), Is.Null);
            Assert.That(MdwsDataUtilities.CprsFormattoDate(null), Is.Null);
        }
    }
}
