namespace SOLMETEC.Repos.PatientRepository
{
    /// <summary>
    /// Row of the SSN-to-sid procedure: the patient's sid at the station asked for.
    /// </summary>
    public class SsnToSid
    {
        public int? PatientSid { get; set; }
    }
}
