/*
 * Tests run AodRepository end to end against an AodContext preloaded with fixed rows, among them
 * disclosures 9001 to 9005 and ten natures. Each step builds its own repository and context, so a
 * read after a write goes back to the store instead of returning what the writing context still
 * tracks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;
using SOLMETEC.Models;

namespace SOLMETEC.Repos.AodRepository.Tests
{
    /// <summary>
    /// Every operation of the AOD repository through the SQL Server stand-in and the test rows.
    /// </summary>
    [TestFixture]
    public class AodRepositoryTests
    {
        /// <summary>
        /// Creates a fresh AodContext on each call; nothing here disposes it.
        /// </summary>
        private static AodRepository NewRepository()
        {
            return new AodRepository(new AodContext());
        }

        [Test]
        public void SaveAodInfo_ThenGetDisclosureById()
        {
            // The natures carry only ids; SaveAodInfo swaps them for the stored rows, so their
            // names appear only on the read-back.
            var disclosure = new Disclosure
            {
                PatientIcn = "9000V900009", PatientName = "WHITE,JO", DisclosureDateTime = new DateTime(2026, 6, 1, 8, 30, 0),
                MadeTo = "County Clinic", Purpose = "Continuity of care", Contents = "Notes", UserId = "REGION07\\AODUSER1",
                Sta3n = 544, VISN = 7, StationName = "Columbia SC VA Medical Center",
                Natures = new List<Nature> { new Nature { NatureId = 2 }, new Nature { NatureId = 5 } },
                AdditionalObjects = new List<AdditionalObject> { new AdditionalObject { ObjectDateString = "05/05/2026", ObjectType = "Other", OtherTypeText = "EKG" } }
            };
            NewRepository().SaveAodInfo(disclosure);
            // The store assigns the id during SaveChanges and writes it back onto this same
            // object.
            Assert.That(disclosure.DisclosureId, Is.GreaterThan(0));

            var stored = NewRepository().GetDisclosureById(disclosure.DisclosureId);
            Assert.That(stored.MadeTo, Is.EqualTo("County Clinic"));
            Assert.That(stored.DisclosureDateTime, Is.EqualTo(new DateTime(2026, 6, 1, 8, 30, 0)));
            Assert.That(stored.VISN, Is.EqualTo(7));
            // Ids 2 and 5 come back with their stored names, showing that the natures were linked
            // to existing rows rather than created.
            Assert.That(stored.Natures.Select(n => n.NatureName), Is.EquivalentTo(new[] { "Authorizations", "Medications" }));
            Assert.That(stored.AdditionalObjects.Single().OtherTypeText, Is.EqualTo("EKG"));
            // An unknown id gives null, not an exception.
            Assert.That(NewRepository().GetDisclosureById(424242), Is.Null);
        }

        [Test]
        public void GetAllNatures_TheFixedList()
        {
            var natures = NewRepository().GetAllNatures();
            // The seed holds ten natures, and ordering by id puts Progress Notes first.
            Assert.That(natures.Count, Is.EqualTo(10));
            Assert.That(natures[0].NatureName, Is.EqualTo("Progress Notes"));
        }

        [Test]
        public void GetPatientDisclosures_ClosedAndOpenEndedRanges()
        {
            var repository = NewRepository();
            // With no bounds, all three of the patient's disclosures come back, newest first.
            Assert.That(repository.GetPatientDisclosures("9000V900001").Select(d => d.DisclosureId), Is.EqualTo(new[] { 9003, 9002, 9001 }));
            // Both bounds are inclusive, and together they leave only 9002.
            Assert.That(repository.GetPatientDisclosures("9000V900001", new DateTime(2026, 2, 1), new DateTime(2026, 4, 1)).Single().DisclosureId, Is.EqualTo(9002));
            Assert.That(repository.GetPatientDisclosures("9000V900001", new DateTime(2026, 2, 1)).Select(d => d.DisclosureId), Is.EqualTo(new[] { 9003, 9002 }));
            // An end bound alone keeps only the earliest disclosure, and Load has filled both of
            // its collections.
            var early = repository.GetPatientDisclosures("9000V900001", null, new DateTime(2026, 2, 1)).Single();
            Assert.That(early.Natures.Count, Is.EqualTo(2));
            Assert.That(early.AdditionalObjects.Single().OtherTypeText, Is.EqualTo("Dental x-ray"));
        }

        [Test]
        public void GetRoiAdminSearchResults_FiltersByStationVisnDatesAndUser()
        {
            var repository = NewRepository();
            // Station 544 with visn 0 and no user name gives three rows, in the order the stored
            // procedure returns them.
            var columbia = repository.GetRoiAdminSearchResults(544, 0, new DateTime(2026, 1, 1), new DateTime(2026, 5, 1), null).Select(r => r.DisclosureId);
            Assert.That(columbia, Is.EqualTo(new[] { 9004, 9002, 9001 }));
            // Station 0 with visn 2 and an empty user name includes 9003 but not 9001.
            Assert.That(repository.GetRoiAdminSearchResults(0, 2, null, null, "").Select(r => r.DisclosureId), Has.Member(9003).And.No.Member(9001));
            // A lowercase user name still matches rows recorded under the uppercase id and narrows
            // the result to two rows.
            var byUser = repository.GetRoiAdminSearchResults(544, 7, new DateTime(2026, 1, 1), new DateTime(2026, 5, 1), "region07\\aoduser1").ToList();
            Assert.That(byUser.Select(r => r.DisclosureId), Is.EqualTo(new[] { 9004, 9001 }));
            Assert.That(byUser[0].MadeTo, Is.EqualTo("Law Office"));
        }

        [Test]
        public void GetUsersByFacilityId_TheUsersWhoDisclosedThere()
        {
            // Facility 528 yields exactly one user id.
            Assert.That(NewRepository().GetUsersByFacilityId(528).Select(u => u.UserId), Is.EqualTo(new[] { "REGION02\\AODUSER3" }));
        }

        [Test]
        public void EditDisclosureMadeTo_AdminAnyOwnerOwnOthersRefused()
        {
            // A different non-admin user is refused: both the returned disclosure and the stored
            // one keep their old MadeTo.
            var refused = NewRepository().EditDisclosureMadeTo(new Disclosure { DisclosureId = 9005, MadeTo = "Changed by another" }, false, "REGION07\\AODUSER2");
            Assert.That(refused.MadeTo, Is.EqualTo("Insurer"));
            Assert.That(NewRepository().GetDisclosureById(9005).MadeTo, Is.EqualTo("Insurer"));

            // The owner, written in other letter case, may edit, because the owner check ignores
            // case.
            var own = NewRepository().EditDisclosureMadeTo(new Disclosure { DisclosureId = 9005, MadeTo = "Insurer Inc" }, false, "region07\\aoduser1");
            Assert.That(own.MadeTo, Is.EqualTo("Insurer Inc"));

            // An administrator may edit a disclosure that someone else recorded.
            NewRepository().EditDisclosureMadeTo(new Disclosure { DisclosureId = 9005, MadeTo = "Set by admin" }, true, "REGION07\\ROIADMIN1");
            Assert.That(NewRepository().GetDisclosureById(9005).MadeTo, Is.EqualTo("Set by admin"));
        }
    }
}
