/*
 * Row of App.SOLMETEC_UserFacilities, keyed by UserId plus sta3n; UserRepository picks the default
 * facility by the latest LastAuthDateTime.
 */
using System;

namespace SOLMETEC.Repos.UserRepository.dtoModels
{
    public class DtoUserFacility
    {
        public int UserId { get; set; }
        public short sta3n { get; set; }
        public string sta6a { get; set; }
        public DateTime? LastAuthDateTime { get; set; }
        public bool? ViaB { get; set; }
        public bool admin { get; set; }
    }
}
