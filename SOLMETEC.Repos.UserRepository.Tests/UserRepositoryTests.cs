/*
 * Checks user repository operations against test rows: the facility row insert-then-update,
 * station info save and read, division and VISN lookups, and the administrator check on the
 * context. Each step mostly builds a new UserRepository over a new UserContext, so a read sees
 * stored values, not objects kept from an earlier context.
 */
using System;
using System.Linq;
using NUnit.Framework;
using SOLMETEC.Models;

namespace SOLMETEC.Repos.UserRepository.Tests
{
    /// <summary>
    /// The repository's other operations, each through the SQL Server stand-in and the test rows.
    /// </summary>
    [TestFixture]
    public class UserRepositoryTests
    {
        [Test]
        public void UpdateUserFacility_AddsMissingRowThenUpdatesIt()
        {
            var user = new UserRepository(new UserContext()).GetUser("REGION02\\TESTUSER4");
            // TESTUSER4 has a 528 entry but no stored row for it yet, so the first update must
            // insert one.
            var facility = user.Facilities[528];
            facility.sta6a = "528";
            facility.LastAuthDateTime = new DateTime(2026, 1, 2, 3, 4, 5);
            facility.ViaB = true;
            // Saved through a different repository than the one that loaded the user.
            new UserRepository(new UserContext()).UpdateUserFacility(user.ApplicationUserID, facility);

            var added = new UserRepository(new UserContext()).GetUser("REGION02\\TESTUSER4").Facilities[528];
            Assert.That(added.LastAuthDateTime, Is.EqualTo(new DateTime(2026, 1, 2, 3, 4, 5)));
            Assert.That(added.ViaB, Is.True);
            // LocationName was never set above, so it is filled in when the user is loaded again.
            Assert.That(added.LocationName, Is.EqualTo("Albany"));

            added.ViaB = false;
            added.LastAuthDateTime = new DateTime(2026, 2, 3);
            // The row now exists, so this second save must update it rather than insert a
            // duplicate.
            new UserRepository(new UserContext()).UpdateUserFacility(user.ApplicationUserID, added);

            var updated = new UserRepository(new UserContext()).GetUser("REGION02\\TESTUSER4").Facilities[528];
            Assert.That(updated.ViaB, Is.False);
            Assert.That(updated.LastAuthDateTime, Is.EqualTo(new DateTime(2026, 2, 3)));

            // The same repository first loads the user, as the web application does in a new session.
            var repository = new UserRepository(new UserContext());
            // Unlike the saves above, the facility passed to UpdateUserFacility comes from this
            // same repository's GetUser.
            var loaded = repository.GetUser("REGION02\\TESTUSER4").Facilities[528];
            loaded.ViaB = true;
            repository.UpdateUserFacility(user.ApplicationUserID, loaded);
            Assert.That(new UserRepository(new UserContext()).GetUser("REGION02\\TESTUSER4").Facilities[528].ViaB, Is.True);
        }

        [Test]
        public void SaveStationInfo_ThenGetStationInfoReadsItBack()
        {
            var repository = new UserRepository(new UserContext());
            repository.SaveStationInfo(new StationInfo
            {
                StationInfoId = 544, StationName = "Columbia SC VA Medical Center", Address = "6439 Garners Ferry Rd",
                Phone = "803-555-0100", Fax = null
            });

            // Read back through a fresh repository: a null Fax must stay null, and an unknown
            // station id gives null.
            var info = new UserRepository(new UserContext()).GetStationInfo(544);
            Assert.That(info.Phone, Is.EqualTo("803-555-0100"));
            Assert.That(info.Fax, Is.Null);
            Assert.That(new UserRepository(new UserContext()).GetStationInfo(999), Is.Null);
        }

        [Test]
        public void GetDivisionsAndGetDivision()
        {
            var repository = new UserRepository(new UserContext());
            // Divisions of 544 in the expected order, with the code equal to the station first.
            Assert.That(repository.GetDivisions(544).Select(d => d.Sta6a), Is.EqualTo(new[] { "544", "544BY", "544GA" }));
            // Lowercase "544ga" finds "544GA", so the lookup ignores case; an empty or unknown
            // code gives null.
            Assert.That(repository.GetDivision("544ga").DivisionName, Is.EqualTo("Greenville CBOC"));
            Assert.That(repository.GetDivision(""), Is.Null);
            Assert.That(repository.GetDivision("999"), Is.Null);
        }

        [Test]
        public void GetVisnAndGetFacilityByVisnId()
        {
            var repository = new UserRepository(new UserContext());
            Assert.That(repository.GetVisn().Single(v => v.ID == 544).VISNFY17, Is.EqualTo(7));
            Assert.That(repository.GetFacilityByVisnId().Single(f => f.Sta3n == 528).VISN, Is.EqualTo(2));
        }

        [Test]
        public void CheckUserAuthorization_OnlyForAnAdministrator()
        {
            var context = new UserContext();
            // The check returns 1 or 0, not a bool; the lowercase name still matches the
            // administrator, and an empty name gives 0.
            Assert.That(context.CheckUserAuthorization("region07\\roiadmin1"), Is.EqualTo(1));
            Assert.That(context.CheckUserAuthorization("REGION02\\TESTUSER2"), Is.EqualTo(0));
            Assert.That(context.CheckUserAuthorization(""), Is.EqualTo(0));
        }
    }
}
