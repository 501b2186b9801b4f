namespace SOLMETEC.Models
{
    /// <summary>
    /// Letterhead of a station for the RefDoc package; the key is the station number.
    /// </summary>
    public class StationInfo
    {
        public short StationInfoId { get; set; }
        public string StationName { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
    }
}
