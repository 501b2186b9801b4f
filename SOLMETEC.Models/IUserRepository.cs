/*
 * Declares user and station lookups: a user by name, their facility, station info, divisions, and
 * VISN and facility lists.
 */
using System;
using System.Collections.Generic;
using SOLMETEC.Models;

namespace SOLMETEC.Models
{
    public interface IUserRepository
    {
        User GetUser(string username);
        void UpdateUserFacility(int applicationUserID, UserFacility userFacility);
        void SaveStationInfo(StationInfo stationInfo);
        StationInfo GetStationInfo(Int16 station);
        /// <summary>
        /// Takes station as int, while GetStationInfo takes Int16 and GetDivision a string.
        /// </summary>
        IEnumerable<Division> GetDivisions(int station);
        Division GetDivision(string sta6a);
        List<Visn> GetVisn();
        List<Facility> GetFacilityByVisnId();
    }
}
