/*
 * Facility row returned by the facility procedures; UserRepository keys facilities by FacilityID.
 */
namespace SOLMETEC.Repos.UserRepository.dtoModels
{
    public class XdwFacility
    {
        public short FacilityID { get; set; }
        public string FacilityName { get; set; }
        public short? VISN { get; set; }
        public string District { get; set; }
    }
}
