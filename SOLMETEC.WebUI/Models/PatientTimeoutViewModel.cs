/*
 * Carries a patient's id and name, and either may be absent.
 */
namespace SOLMETEC.WebUI.Models
{
    public class PatientTimeoutViewModel
    {
        public int? PatientSid { get; set; }
        public string PatientName { get; set; }
    }
}
