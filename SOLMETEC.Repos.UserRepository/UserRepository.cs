using SOLMETEC.Models;
using SOLMETEC.Repos.UserRepository.dtoModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SOLMETEC.Repos.UserRepository
{
    public class UserRepository : IUserRepository
    {
        private readonly UserContext _context;

        public UserRepository(UserContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Builds the user from three sources: directory user, available facilities and stored
        /// authorizations. Returns null when the name is empty, the directory has no match or the
        /// application user row cannot be read; facility lookups that fail only leave those
        /// facilities out.
        /// </summary>
        public User GetUser(string DomainPlusNetworkUserName)
        {
            if (string.IsNullOrEmpty(DomainPlusNetworkUserName))
                return null;

            string stationAccount;
            try
            {
                stationAccount = GetStationNamePart(DomainPlusNetworkUserName);
            }
            catch (ArgumentNullException)
            {
                return null;
            }

            // This query gets the user's name from the facility application that has authoritative names.
            // We ignore the general attributes from this source.
            XdwUser xdwUser;
            try
            {
                // Any database failure here is treated the same as an unknown user.
                xdwUser = _context.GetXdwUserByNetworkName(stationAccount).FirstOrDefault();
            }
            catch (Exception)
            {
                xdwUser = null;
            }

            if (xdwUser == null)
                return null;

            // Get the user's facilities from the facility application that has authoritative lists of all facilities.
            IEnumerable<XdwFacility> xdwFacilities;
            // Users with no customer id get no available facilities, so every facility they have
            // comes from stored authorizations.
            if (xdwUser.LCustomerID != null) {
                try
                {
                    xdwFacilities = _context.GetXdwFacilitiesByLCustomerID(xdwUser.LCustomerID);
                }
                catch (Exception)
                {
                    xdwFacilities = new List<XdwFacility>();
                }
            }
            else
                xdwFacilities = new List<XdwFacility>();

            // Get or create the application's user record.
            DtoUser appUser;
            try
            {
                appUser = _context.GetUser(DomainPlusNetworkUserName);
            }
            catch (Exception)
            {
                appUser = null;
            }

            if (appUser == null)
                return null;

            // This query gets the user's facility authorizations, which varies for different kinds of users.
            List<DtoUserFacility> userFacilities;
            try
            {
                userFacilities = _context.UserFacility.Where(u => u.UserId == appUser.UserId).ToList();
            }
            catch (Exception)
            {
                userFacilities = new List<DtoUserFacility>();
            }

            // Merge user facilities.
            // There might be, for example, a user which has two facilities in the authorized facilities table but only one
            // has ever been used by that user.  In that case, we need to get the missing facility by its identifier and enter
            // only the name portion of the facility information without altering authorization timestamps.  However, the user
            // should not be able to select that facility as there is no authorization.
            //
            // The reverse can also happen.  In this case there are facilities in the authorized facilities that are never used
            // because the user has a new name for that facility.
            // In this case we need to get the authoritative name for the facility and attach it to the authorization role and rules.

            // Step 1: Get dictionaries of availableFacilities and authorizedFacilities
            Dictionary<short, XdwFacility> availableFacilities = new Dictionary<short, XdwFacility>();
            // Add throws on a duplicate facility id, so the procedure must return each facility
            // once.
            foreach(XdwFacility f in xdwFacilities)
            {
                availableFacilities.Add(f.FacilityID, f);
            }

            Dictionary<short, DtoUserFacility> authorizedFacilities = new Dictionary<short, DtoUserFacility>();
            foreach (DtoUserFacility uf in userFacilities)
            {
                // The composite key guarantees one row per station here, so Add cannot see
                // duplicates.
                authorizedFacilities.Add(uf.sta3n, uf);
            }

            // Step 2: Create user facility dictionary that merges info from each source.
            IDictionary<short, UserFacility> mergedUserFacilities = new Dictionary<short, UserFacility>();
            // The union gives each station once even when it appears in both sources.
            foreach (short key in availableFacilities.Keys.Union(authorizedFacilities.Keys))
            {
                XdwFacility availableFacility;
                if (availableFacilities.ContainsKey(key))
                {
                    availableFacility = availableFacilities[key];
                }
                else
                {
                    availableFacility = null;
                }

                DtoUserFacility authorizedFacility;
                if (authorizedFacilities.ContainsKey(key))
                {
                    authorizedFacility = authorizedFacilities[key];
                }
                else
                {
                    authorizedFacility = null;
                }

                // With no authorization row, the station number itself stands in as the division
                // code; for example station 512 gives "512".
                string sta6Value = authorizedFacility != null ? authorizedFacility.sta6a : key.ToString();
                string stationName;
                short? VISN = null;
                if (availableFacility != null)
                {
                    stationName = availableFacility.FacilityName;
                    VISN = availableFacility.VISN;
                }
                else
                {
                    try
                    {
                        // Done per missing station, so one database call for each authorized
                        // station the user cannot access.
                        XdwFacility FacilityData = _context.GetXdwFacilityBySta3n(key);
                        if (FacilityData != null)
                        {
                            stationName = FacilityData.FacilityName;
                            VISN = FacilityData.VISN;
                        }
                        else
                        {
                            stationName = "";
                            VISN = null;
                        }
                    } catch (Exception)
                    {
                        stationName = "";
                        VISN = null;
                    }
                }

                string location;
                // Division names are only looked up for authorized rows with a division code;
                // otherwise the location stays empty.
                if (authorizedFacility != null && !string.IsNullOrWhiteSpace(authorizedFacility.sta6a))
                {
                    try
                    {
                        Division division = GetDivision(authorizedFacility.sta6a);
                        if (division != null)
                        {
                            location = division.DivisionName;
                        }
                        else
                        {
                            location = "";
                        }
                    }
                    catch (Exception)
                    {
                        location = "";
                    }
                }
                else
                {
                    location = "";
                }

                // PHIPII is true only for facilities from the available list, so authorized but
                // unavailable stations cannot be selected.
                mergedUserFacilities[key] = new UserFacility
                {
                    sta3n = key,
                    sta6a = sta6Value,
                    StationName = stationName,
                    LocationName = location,
                    LastAuthDateTime = authorizedFacility?.LastAuthDateTime,
                    ViaB = authorizedFacility?.ViaB,
                    PHIPII = availableFacility != null,
                    VIAToken = "",
                    VIATokenExpiration = null,
                    Admin = authorizedFacility != null ? authorizedFacility.admin : false,
                    VISN = VISN
                };
            }

            // Step 3: Create a User object
            short currentDefaultFacility = (mergedUserFacilities.Count() > 0) ? mergedUserFacilities.Values.OrderByDescending(f => f.LastAuthDateTime).First().sta3n : (short)0;
            // The default is the station with the latest authorization time; stations never
            // authorized sort last because null is lowest, and 0 is used when there are none.
            User user = new User
            {
                ApplicationUserID = appUser.UserId,
                DomainPlusNetworkUserName = DomainPlusNetworkUserName,
                CanCreateAnnouncement = appUser.CanAnnounce,
                CanViewReports = appUser.CanReport,
                Name = xdwUser.LastName + ", " + xdwUser.FirstName,
                Facilities = mergedUserFacilities,
                CurrentDefaultFacility = currentDefaultFacility
            };

            return user;
        }

        /// <summary>
        /// This saves the user facility to the database.
        /// </summary>
        public void UpdateUserFacility(int applicationUserID, UserFacility userFacility)
        {
            // Counted below; an existing row is read through it and takes the new values, so a row
            // this context already tracks (from GetUser) is updated in place.
            var existingRows = _context.UserFacility.Where(uf => uf.UserId == applicationUserID && uf.sta3n == userFacility.sta3n);
            DtoUserFacility dtoUserFacility = new DtoUserFacility {
                UserId = applicationUserID,
                sta3n = userFacility.sta3n,
                sta6a = userFacility.sta6a,
                LastAuthDateTime = userFacility.LastAuthDateTime,
                ViaB = userFacility.ViaB,
                admin = userFacility.Admin
            };

            if (existingRows.Count() == 0)
            {
                // The row is missing, add it.
                _context.UserFacility.Add(dtoUserFacility);
            } else
            {
                // The row exists, so let SQL server do an
                // update.
                _context.Entry(existingRows.First()).CurrentValues.SetValues(dtoUserFacility);
            }

            _context.SaveChanges();
        }

        private string GetStationNamePart(string domainPlusUserName)
        {
            if (string.IsNullOrEmpty(domainPlusUserName))
                throw new ArgumentNullException("domainPlusUserName");

            string[] pieces = domainPlusUserName.Split('\\');

            return (pieces.Length == 2) ? pieces[1] : domainPlusUserName;
        }

        public void SaveStationInfo(StationInfo stationInfo)
        {
            // Marking the whole entity Modified overwrites every mapped column, and a row that
            // does not exist makes SaveChanges throw.
            _context.Entry(stationInfo).State = System.Data.Entity.EntityState.Modified;
            _context.SaveChanges();
        }

        public StationInfo GetStationInfo(short station)
        {
            return _context.StationInfo.FirstOrDefault(s => s.StationInfoId == station);
        }

        /// <summary>
        /// Results are materialized before returning so the query does not run again on each
        /// enumeration.
        /// </summary>
        public IEnumerable<Division> GetDivisions(int station)
        {
            var divisions = _context.Database.SqlQuery<Division>("EXEC App.SOLMETEC_usp_GetDivisions @sta3n", new System.Data.SqlClient.SqlParameter("sta3n", station));
            return divisions.ToList();
        }

        public Division GetDivision( string sta6a)
        {
            if (string.IsNullOrEmpty(sta6a))
                return null;
            var divisions = _context.Database.SqlQuery<Division>("EXEC App.SOLMETEC_usp_GetDivision @sta6a", new System.Data.SqlClient.SqlParameter("sta6a", sta6a));
            return divisions.FirstOrDefault();
        }

        public List<Visn> GetVisn()
        {
            return _context.Database.SqlQuery<Visn>("EXEC App.SOLMETEC_usp_GetVisn").ToList();
        }

        public List<Facility> GetFacilityByVisnId()
        {
            return _context.Database.SqlQuery<Facility>("EXEC App.SOLMETEC_usp_GetFacilityByVisnId").ToList();
        }
    }
}
