/*
 * NUnit tests for UserRepository.GetUser, run against a live UserContext, so each expectation
 * depends on the rows in that store. One repository instance is built once and shared by every
 * test. Known accounts must come back with a display name, the same domain-qualified login
 * (ignoring case) and a facility dictionary that is never null. Null, empty, unknown and
 * separator-only logins must yield null rather than an exception.
 */
using System.Linq;
using NUnit.Framework;

namespace SOLMETEC.Repos.UserRepository.Tests
{
    [TestFixture]
    public class UserRepositoryGetUserTests
    {
        /// <summary>
        /// Shared by every test in the fixture, so GetUser must not depend on or change state
        /// between calls.
        /// </summary>
        private UserRepository userRepository;

        /// <summary>
        /// OneTimeSetUp runs once before all tests, so one UserContext serves the whole fixture
        /// instead of one per test.
        /// </summary>
        [OneTimeSetUp]
        public void SetUp()
        {
            userRepository = new UserRepository(new UserContext());
        }

        [Test]
        public void UserRepositoryGetUser_UserWithManyFacilities()
        {
            var user = userRepository.GetUser("REGION20\\TESTUSER1");
            Assert.That(user, Is.Not.Null);
            Assert.That(user.Name, Is.Not.Null);
            Assert.That(user.Name, Is.Not.Empty);
            Assert.That(user.Name, Is.EqualTo("Doe, John"));
            // Compared ignoring case, so the repository may return the login in whatever casing
            // the store holds.
            Assert.That(user.DomainPlusNetworkUserName, Is.EqualTo("REGION20\\TESTUSER1").IgnoreCase);
            Assert.That(user.Facilities, Is.Not.Null);
            Assert.That(user.Facilities, Is.Not.Empty);
            // A lower bound rather than an exact count, so the test keeps passing as facilities
            // are added for this account.
            Assert.That(user.Facilities.Count, Is.GreaterThan(100));
            // Ties the default facility to the granted ones: its number must equal the sta3n of at
            // least one facility value.
            Assert.That(user.Facilities.Values.Select(f => f.sta3n), Has.Some.EqualTo(user.CurrentDefaultFacility));
        }

        [Test]
        public void UserRepositoryGetUser_UserWithNoFacilities()
        {
            var user = userRepository.GetUser("REGION02\\TESTUSER2");
            Assert.That(user, Is.Not.Null);
            Assert.That(user.Name, Is.Not.Null);
            Assert.That(user.Name, Is.Not.Empty);
            Assert.That(user.Name, Is.EqualTo("Roe, Jane"));
            Assert.That(user.DomainPlusNetworkUserName, Is.EqualTo("REGION02\\TESTUSER2").IgnoreCase);
            Assert.That(user.Facilities, Is.Not.Null);
            Assert.That(user.Facilities, Is.Empty);
            // An account without facilities reports 0 as its default rather than an arbitrary
            // station.
            Assert.That(user.CurrentDefaultFacility, Is.EqualTo(0));
        }

        [Test]
        public void UserRepositoryGetUser_TestAccountWithNoFacilities()
        {
            // The login is passed exactly as written, interior spaces included, and is expected
            // back unchanged apart from case.
            var user = userRepository.GetUser("DNS   TER\\VA-NSOC-EAS-TESTER1");
            Assert.That(user, Is.Not.Null);
            Assert.That(user.Name, Is.Not.Null);
            Assert.That(user.Name, Is.Not.Empty);
            Assert.That(user.Name, Is.EqualTo("Tester1, NSOC").IgnoreCase);
            Assert.That(user.DomainPlusNetworkUserName, Is.EqualTo("DNS   TER\\VA-NSOC-EAS-TESTER1").IgnoreCase);
            Assert.That(user.Facilities, Is.Not.Null);
            Assert.That(user.Facilities, Is.Empty);
            Assert.That(user.CurrentDefaultFacility, Is.EqualTo(0));
        }

        [Test]
        public void UserRepositoryGetUser_ColumbiaUser()
        {
            var user = userRepository.GetUser("REGION07\\TestUser3");
            Assert.That(user, Is.Not.Null);
            Assert.That(user.Name, Is.Not.Null);
            Assert.That(user.Name, Is.Not.Empty);
            Assert.That(user.Name, Is.EqualTo("Smith, Alex"));
            Assert.That(user.DomainPlusNetworkUserName, Is.EqualTo("REGION07\\TestUser3").IgnoreCase);
            Assert.That(user.Facilities, Is.Not.Null);
            Assert.That(user.Facilities, Is.Not.Empty);
            Assert.That(user.Facilities.Values.Select(f => f.sta3n), Has.Some.EqualTo(user.CurrentDefaultFacility));
            Assert.That(user.CurrentDefaultFacility, Is.EqualTo(544));
            // Facilities is keyed by the same number as CurrentDefaultFacility, so the default can
            // be looked up directly; the indexer on the next lines would throw if this key were
            // absent.
            Assert.That(user.Facilities.ContainsKey(user.CurrentDefaultFacility));
            // The default facility for this account must carry the PHIPII flag as true.
            Assert.That(user.Facilities[user.CurrentDefaultFacility].PHIPII, Is.True);
            Assert.That(user.Facilities[user.CurrentDefaultFacility].StationName, Does.Contain("Columbia"));
            // Exactly one facility is expected, so the default is the only entry.
            Assert.That(user.Facilities.Count, Is.EqualTo(1));
        }

        [Test]
        public void UserRepositoryGetUser_UpstateNewYorkUser()
        {
            var user = userRepository.GetUser("REGION02\\TESTUSER4");
            Assert.That(user, Is.Not.Null);
            Assert.That(user.Name, Is.Not.Null);
            Assert.That(user.Name, Is.Not.Empty);
            Assert.That(user.Name, Is.EqualTo("Brown, Casey"));
            Assert.That(user.DomainPlusNetworkUserName, Is.EqualTo("REGION02\\TESTUSER4").IgnoreCase);
            Assert.That(user.Facilities, Is.Not.Null);
            Assert.That(user.Facilities, Is.Not.Empty);
            Assert.That(user.Facilities.Values.Select(f => f.sta3n), Has.Some.EqualTo(user.CurrentDefaultFacility));
            Assert.That(user.CurrentDefaultFacility, Is.EqualTo(528));
            Assert.That(user.Facilities.ContainsKey(user.CurrentDefaultFacility));
            Assert.That(user.Facilities[user.CurrentDefaultFacility].PHIPII, Is.True);
            Assert.That(user.Facilities[user.CurrentDefaultFacility].StationName, Does.Contain("Upstate New York").IgnoreCase);
            Assert.That(user.Facilities.Count, Is.EqualTo(1));
        }

        [Test]
        public void UserRepositoryGetUser_r01_r01dwhsqlrsv20()
        {
            var user = userRepository.GetUser("r01\\r01dwhsqlrsv20");
            Assert.That(user, Is.Not.Null);
            Assert.That(user.Name, Is.Not.Null);
            Assert.That(user.Name, Is.Not.Empty);
            // The expected name is only the separator, so an account without name parts still gets
            // a non-empty Name rather than null.
            Assert.That(user.Name, Is.EqualTo(", "));
            Assert.That(user.DomainPlusNetworkUserName, Is.EqualTo("r01\\r01dwhsqlrsv20").IgnoreCase);
            Assert.That(user.Facilities, Is.Not.Null);
            Assert.That(user.Facilities, Is.Not.Empty);
            Assert.That(user.Facilities.Values.Select(f => f.sta3n), Has.Some.EqualTo(user.CurrentDefaultFacility));
            Assert.That(user.Facilities.ContainsKey(user.CurrentDefaultFacility));
            Assert.That(user.Facilities[user.CurrentDefaultFacility].PHIPII, Is.True);
            // An exact count, so adding or removing a facility for this account in the store fails
            // the test.
            Assert.That(user.Facilities.Count, Is.EqualTo(8));
        }

        [Test]
        public void UserRepositoryGetUser_null()
        {
            // A null login must return null rather than throw.
            var user = userRepository.GetUser(null);
            Assert.That(user, Is.Null);
        }


        [Test]
        public void UserRepositoryGetUser_UsernameDoesNotExist()
        {
            // A login that matches no account returns null, not an empty user.
            var user = userRepository.GetUser("a");
            Assert.That(user, Is.Null);
        }

        [Test]
        public void UserRepositoryGetUser_EmptyString()
        {
            var user = userRepository.GetUser("");
            Assert.That(user, Is.Null);
        }

        [Test]
        public void UserRepositoryGetUser_SingleSlash()
        {
            // A bare backslash has empty domain and user parts on both sides and must still return
            // null.
            var user = userRepository.GetUser(@"\");
            Assert.That(user, Is.Null);
        }



    }
}
