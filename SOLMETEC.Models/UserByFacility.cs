namespace SOLMETEC.Models
{
    /// <summary>
    /// A user who recorded disclosures at a facility.
    /// </summary>
    public class UserByFacility
    {
        public string UserId { get; set; }
    }
}
