/*
 * Medication row keyed by NonVaMedSID and Sta3n, with drug name and dose, route and schedule as
 * text.
 */
namespace SOLMETEC.Models
{
    public class UspNonVaMedication
    {
        public long NonVaMedSID { get; set; }
        public short Sta3n { get; set; }
        public string LocalDrugNameWithDose { get; set; }
        public string MedicationRoute { get; set; }
        public string Schedule { get; set; }
    }
}
