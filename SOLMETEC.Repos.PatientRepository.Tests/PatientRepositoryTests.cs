/*
 * Checks the patient repository against fixed test rows: patient lookups, the clinical record
 * reads that fill model properties, and the usage, announcement and count reads that follow
 * writes. Every call goes through a repository from NewRepository, so a read after a write uses a
 * model instance of its own and only sees what was stored. The announcement test tags its rows
 * with a fresh GUID so that it ignores announcements already in the table.
 */
using System;
using System.Linq;
using NUnit.Framework;
using SOLMETEC.Models;

namespace SOLMETEC.Repos.PatientRepository.Tests
{
    /// <summary>
    /// Every operation of the patient repository through the SQL Server stand-in and the test rows.
    /// </summary>
    [TestFixture]
    public class PatientRepositoryTests
    {
        /// <summary>
        /// A new ObmefenPanelMgmtModel on each call keeps each read from sharing a model instance
        /// with the write before it.
        /// </summary>
        private static PatientRepository NewRepository()
        {
            return new PatientRepository(new ObmefenPanelMgmtModel());
        }

        [Test]
        public void GetPatient_BySid()
        {
            // Sid 1001 is the patient most other tests reuse; every mapped property is checked,
            // including the short station value.
            var patient = NewRepository().GetPatient(1001);
            Assert.That(patient.PatientName, Is.EqualTo("DOE,JANE"));
            Assert.That(patient.PatientIen, Is.EqualTo("7001"));
            Assert.That(patient.PatientSsn, Is.EqualTo("123456789"));
            Assert.That(patient.DateOfBirth, Is.EqualTo(new DateTime(1950, 5, 1)));
            Assert.That(patient.Station, Is.EqualTo(544));
            // An sid with no row is expected to give null, not an exception.
            Assert.That(NewRepository().GetPatient(424242), Is.Null);
        }

        [Test]
        public void GetPatient_BySsnAndStation()
        {
            // The same SSN has rows at stations 528 and 544 under different sids, so the station
            // narrows the lookup to one row: at 528 that is sid 1002.
            Assert.That(NewRepository().GetPatient("123456789", 528).PatientSid, Is.EqualTo(1002));
            // An SSN with no row at station 544 gives null.
            Assert.That(NewRepository().GetPatient("222334444", 544), Is.Null);
            // Without a station both rows come back, and the expected array also fixes their
            // order: 528 then 544.
            Assert.That(NewRepository().GetPatients("123456789").Select(p => p.Station), Is.EqualTo(new short[] { 528, 544 }));
        }

        [Test]
        public void GetPatientsByNameAndSsn_WithAndWithoutOptionalFilters()
        {
            var repository = NewRepository();
            // The last four SSN digits plus a name prefix: lowercase "do" still finds the two
            // patients whose SSNs end in 6789, so the name match ignores case.
            Assert.That(repository.GetPatientsByNameAndSsn("6789", "do").Select(p => p.PatientIcn),
                Is.EquivalentTo(new[] { "1001V100001", "1003V100003" }));
            // The optional first-name prefix narrows the two matches to 1001.
            Assert.That(repository.GetPatientsByNameAndSsn("6789", "Do", firstNameStartsWith: "Ja").Single().PatientIcn,
                Is.EqualTo("1001V100001"));
            // The third positional argument "98765" narrows the same search to 1003 alone.
            Assert.That(repository.GetPatientsByNameAndSsn("6789", "DOE", "98765").Single().PatientIcn,
                Is.EqualTo("1003V100003"));
            // Three digits instead of four make the repository throw ApplicationException rather
            // than search.
            Assert.Throws<ApplicationException>(() => repository.GetPatientsByNameAndSsn("789", "DOE"));
        }

        [Test]
        public void GetProblemList_MapsRenamedFields()
        {
            // Single also asserts that patient 1001 has exactly one problem row.
            var problem = NewRepository().GetProblemList(1001).Single();
            Assert.That(problem.ProblemListSID, Is.EqualTo(50001));
            Assert.That(problem.IcdCode, Is.EqualTo("E11.9"));
            Assert.That(problem.IcdVersion, Is.EqualTo("10"));
            Assert.That(problem.Station, Is.EqualTo(544));
            Assert.That(problem.StationName, Does.Contain("Columbia"));
            Assert.That(problem.HivDx, Is.EqualTo(1));
            // A flag without a value stays null instead of defaulting to 0, while HivDx above
            // carries 1.
            Assert.That(problem.AbuseDx, Is.Null);
        }

        [Test]
        public void GetAppointments_MapsRenamedFields()
        {
            // Patient 1001 has one appointment; the asserted ids are the same values the web
            // Select page lists.
            var appointment = NewRepository().GetAppointments(1001).Single();
            Assert.That(appointment.AppointmentId, Is.EqualTo(60001));
            Assert.That(appointment.Location, Is.EqualTo("PRIMARY CARE"));
            Assert.That(appointment.AppointmentTypeSID, Is.EqualTo(9));
            Assert.That(appointment.Station, Is.EqualTo(544));
            Assert.That(appointment.PurposeOfVisit, Is.EqualTo("SCHEDULED VISIT"));
        }

        [Test]
        public void GetMedications_MapsRenamedFields()
        {
            var medication = NewRepository().GetMedications(1001).Single();
            Assert.That(medication.MedicationId, Is.EqualTo(70001));
            Assert.That(medication.MedicationNameWithDose, Is.EqualTo("METFORMIN 500MG TAB"));
            Assert.That(medication.Signature, Is.EqualTo("TAKE ONE TABLET TWICE A DAY"));
            Assert.That(medication.MaxRefills, Is.EqualTo(5));
            // FillDate is compared as a whole DateTime, so any time part in the stored value would
            // fail the check.
            Assert.That(medication.FillDate, Is.EqualTo(new DateTime(2026, 2, 1)));
            Assert.That(medication.DaysSupply, Is.EqualTo(30));
        }

        [Test]
        public void GetNonVaMedications_MapsRenamedFields()
        {
            var medication = NewRepository().GetNonVaMedications(1001).Single();
            Assert.That(medication.NonVaMedicationId, Is.EqualTo(80001));
            Assert.That(medication.MedicationRoute, Is.EqualTo("ORAL"));
            Assert.That(medication.Station, Is.EqualTo(544));
        }

        [Test]
        public void GetAllergies_MapsRenamedFields()
        {
            var allergy = NewRepository().GetAllergies(1001).Single();
            Assert.That(allergy.AllergyId, Is.EqualTo(90001));
            Assert.That(allergy.AllergyTitle, Is.EqualTo("PENICILLIN"));
            // The verification value keeps its hour, so the read must not cut it down to a date.
            Assert.That(allergy.VerificationDateTime, Is.EqualTo(new DateTime(2015, 4, 6, 11, 0, 0)));
        }

        [Test]
        public void GetLabs_MapsRenamedFields()
        {
            var lab = NewRepository().GetLabs(1001).Single();
            Assert.That(lab.LabId, Is.EqualTo(95001));
            Assert.That(lab.LabTestName, Is.EqualTo("HEMOGLOBIN A1C"));
            // The numeric result is the decimal 7.25m, so both decimal places must survive the
            // read; RefHigh stays a string.
            Assert.That(lab.LabResultNumericValue, Is.EqualTo(7.25m));
            Assert.That(lab.Units, Is.EqualTo("%"));
            Assert.That(lab.RefHigh, Is.EqualTo("6.4"));
        }

        [Test]
        public void GetConsultsAndNextOfKin()
        {
            var consult = NewRepository().GetConsults(1001).Single();
            Assert.That(consult.ToRequestServiceName, Is.EqualTo("CARDIOLOGY"));
            Assert.That(consult.RequestDateTime, Is.EqualTo(new DateTime(2026, 1, 20, 14, 0, 0)));
            // Next of kin is a single object, not a list, and 1003 has none, which gives null.
            Assert.That(NewRepository().GetNextOfKin(1001).Relationship, Is.EqualTo("SPOUSE"));
            Assert.That(NewRepository().GetNextOfKin(1003), Is.Null);
        }

        [Test]
        public void WriteLog_IsCountedByTheUsageReads()
        {
            // A user name no other test here writes, so the usage rows read below come from the
            // one log item written here.
            const string user = "REGION07\\USAGETESTER";
            // Written through one repository and read through another, so the reads see the stored
            // row.
            NewRepository().WriteLog(new LogItem
            {
                HostName = "usage-host", UserID = user, AccessDateTime = DateTime.Now, Action = "lookup",
                PatientSid = 1001, ElapsedTime = 1.5, DatabaseServerName = "db"
            });

            var repository = NewRepository();
            // Grouped by day and by user with no station filter, the one lookup gives one group
            // with N 1; TimeGroup is today because AccessDateTime was now.
            var perUser = repository.UsageData("day", "User", null, user).Single();
            Assert.That(perUser.N, Is.EqualTo(1));
            Assert.That(perUser.StaffName, Is.EqualTo("Tester, Usage"));
            Assert.That(perUser.TimeGroup, Is.EqualTo(DateTime.Today));
            // The station filter is passed as a string: "544" keeps the row, and "528" below drops
            // it.
            var perStation = repository.UsageData("month", "Station", "544", user).Single();
            Assert.That(perStation.Sta3n, Is.EqualTo(544));
            Assert.That(repository.UsageData("day", "User", "528", user), Is.Empty);
            Assert.That(repository.GetUsageParametersUser().Select(u => u.UserID), Has.Member(user));
            Assert.That(repository.GetUsageParametersSta3n().Select(s => s.Sta3n), Has.Member((short)544));
            // With 60 as the window argument, the user's row carries the written host, one lookup,
            // and a mean equal to the single elapsed value 1.5.
            var current = repository.GetCurrentUsage(60).Single(u => u.UserID == user);
            Assert.That(current.HostName, Is.EqualTo("usage-host"));
            Assert.That(current.NumberLookups, Is.EqualTo(1));
            Assert.That(current.MeanLookupTime, Is.EqualTo(1.5));
            // At least one rather than exactly one, because other users' log rows can fall in the
            // same period.
            Assert.That(repository.GetActiveUserCount().Single().ActiveUsers, Is.GreaterThanOrEqualTo(1));
        }

        [Test]
        public void WriteAnnouncement_ActiveAndExpired()
        {
            // The GUID makes this run's two texts unique, so the EndsWith filters below count only
            // them.
            var stamp = Guid.NewGuid().ToString();
            // Active: created an hour ago, expires in an hour, type 1.
            NewRepository().WriteAnnouncement(new AnnouncementItem
            {
                AnnouncementTypeID = 1, Creator = "REGION07\\ROIADMIN1", CreationDT = DateTime.UtcNow.AddHours(-1),
                ExpirationDT = DateTime.UtcNow.AddHours(1), Text = "active " + stamp
            });
            // Expired a day ago, type 0.
            NewRepository().WriteAnnouncement(new AnnouncementItem
            {
                AnnouncementTypeID = 0, Creator = "REGION07\\ROIADMIN1", CreationDT = DateTime.UtcNow.AddDays(-2),
                ExpirationDT = DateTime.UtcNow.AddDays(-1), Text = "expired " + stamp
            });

            // Argument 1 returns only the active type-1 row, which reads back with type name
            // "Alert"; argument 0 returns both stamped rows.
            var active = NewRepository().GetAnnouncements(1).Where(a => a.Text.EndsWith(stamp)).ToList();
            Assert.That(active.Select(a => a.Text), Is.EqualTo(new[] { "active " + stamp }));
            Assert.That(active[0].AnnouncementType, Is.EqualTo("Alert"));
            Assert.That(NewRepository().GetAnnouncements(0).Count(a => a.Text.EndsWith(stamp)), Is.EqualTo(2));
        }

        [Test]
        public void GetUniqueVeteransAndUserCounts()
        {
            // Three log rows for patient 1005: one lookup and two PDF actions.
            foreach (var action in new[] { "lookup", "PDF", "PDF" })
            {
                NewRepository().WriteLog(new LogItem
                {
                    HostName = "h", UserID = "REGION21\\COUNTA", AccessDateTime = DateTime.Now, Action = action,
                    PatientSid = 1005, ElapsedTime = 0.1
                });
            }

            var repository = NewRepository();
            // At station 358 the three rows count as one unique veteran, and RDP equals the two
            // PDF rows.
            var veterans = repository.GetUniqueVeterans().Single(v => v.Sta3n == 358);
            Assert.That(veterans.UniqueVeterans, Is.EqualTo(1));
            Assert.That(veterans.RDP, Is.EqualTo(2));
            Assert.That(veterans.VISNFY17, Is.EqualTo(21));
            // Two users are expected though only one is written here, so the other user at 358 is
            // not written by this test.
            Assert.That(repository.GetUserCounts().Single(c => c.Sta3n == 358).NumberOfUsers, Is.EqualTo(2));
        }
    }
}
