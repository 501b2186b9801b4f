using System.Collections.Generic;
using System.Linq;
using System.Web;
using SOLMETEC.Models;

namespace SOLMETEC.WebUI.Infrastructure
{
    /// <summary>
    ///     User service
    /// </summary>
    public class UserService : IUserService
    {
        private readonly IUserRepository _userRepo;
        private readonly IUserSessionManager _userSessionManager;
        private readonly IViaRepository _viaRepository;
        private readonly ICurrentUser _currentUser;


        /// <summary>
        ///     Constructor
        /// </summary>
        public UserService(IUserRepository userRepo, IUserSessionManager userSessionManager, IViaRepository viaRepository, ICurrentUser currentUser)
        {
            _userRepo = userRepo;
            _userSessionManager = userSessionManager;
            _viaRepository = viaRepository;
            _currentUser = currentUser;
        }


        /// <summary>
        /// Gets the current user.
        /// </summary>
        /// <returns></returns>
        public User GetUser()
        {
            // The session copy is used first. The repository is queried only when no profile has
            // been cached yet, and the result is then stored in the session.
            var user = _userSessionManager.UserProfile;
            if (user != null)
                return user;

            user = _userRepo.GetUser(_currentUser.Name);            
            _userSessionManager.UserProfile = user;
            return user;
        }

        /// <summary>
        /// Updates the user's default facility (or insert the default when it doesn't exist already)
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public void UpdateUserFacility(User user)
        {
            // CurrentDefaultFacility must be a key in Facilities, or the indexer throws.
            _userRepo.UpdateUserFacility(user.ApplicationUserID, user.Facilities[user.CurrentDefaultFacility]);
        }

        /// <summary>
        ///    Logs into VIA webservice
        /// </summary>
        /// <returns>A single user</returns>
        public ViaUser GetViaUser(string userName, string password, string station, short sta3n)
        {
            // The login result is cached per station, under the key "ViaUser-" plus sta3n, so one
            // user can hold a separate VIA login for each station.
            var viaUser = _viaRepository.Login(station, userName, password);
            if (HttpContextManager.Current.Session != null)
                HttpContextManager.Current.Session["ViaUser-" + sta3n] = viaUser;
            return viaUser;
        }

        /// <summary>
        /// retrieve ViaUser from session
        /// </summary>
        /// <returns></returns>
        public ViaUser GetViaUser(short sta3n)
        {
            ViaUser viaUser = null;
            if (HttpContextManager.Current.Session != null)
            {
                // The as cast returns null both when nothing is cached and when the session is
                // missing.
                viaUser = HttpContextManager.Current.Session["ViaUser-" + sta3n] as ViaUser;
            }
            return viaUser;
        }

        /// <summary>
        /// Get stations
        /// </summary>
        /// <param name="station"></param>
        /// <returns></returns>
        public StationInfo GetStationInfo(short station)
        {
            return _userRepo.GetStationInfo(station);
        }

        /// <summary>
        /// Saves the user HTTP site settings and http error log settings
        /// </summary>
        /// <param name="stationInfo"></param>
        /// <returns></returns>
        public void SaveStationInfo(StationInfo stationInfo)
        {
            _userRepo.SaveStationInfo(stationInfo);
        }

        /// <summary>
        /// Gets all Divisions
        /// </summary>
        /// <param name="station"></param>
        /// <returns></returns>
        public IEnumerable<Division>  GetDivisions(int station)
        {
            return _userRepo.GetDivisions(station);
        }

        /// <summary>
        /// Gets Division
        /// </summary>
        /// <param name="sta6a"></param>
        /// <returns></returns>
        public Division GetDivision(string sta6a)
        {
            return _userRepo.GetDivision(sta6a);
        }
                
        /// <summary>
        /// Get Visn list
        /// </summary>
        /// <returns></returns>
        public IList<Visn> GetVisn()
        {
            return _userRepo.GetVisn();
        }

        /// <summary>
        /// Gets the Facility
        /// </summary>
        /// <returns></returns>
        public IList<Facility> GetFacilityByVisnId()
        {
            return _userRepo.GetFacilityByVisnId();
        }
    }
}
