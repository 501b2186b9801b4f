/*
 * The signed-in user and their facilities, VIA login by codes or by station, station information,
 * and divisions and VISNs.
 */
using System.Collections.Generic;
using SOLMETEC.Models;

namespace SOLMETEC.WebUI.Infrastructure
{
    public interface IUserService
    {
        User GetUser();
        void UpdateUserFacility(User user);
        /// <summary>
        /// UserController passes the VIA access and verify codes as userName and password, and the
        /// facility's sta6a as station.
        /// </summary>
        ViaUser GetViaUser(string userName, string password, string station, short sta3n);
        ViaUser GetViaUser(short sta3n);
        StationInfo GetStationInfo(short station);
        void SaveStationInfo(StationInfo stationInfo);
        IEnumerable<Division> GetDivisions(int station);
        Division GetDivision(string sta6a);
        IList<Visn> GetVisn();
        IList<Facility> GetFacilityByVisnId();
    }
}
