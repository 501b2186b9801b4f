namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// Same data as UspNonVaMedication with renamed members.
    /// </summary>
    [Serializable]
    public class NonVaMedication
    {
        public long NonVaMedicationId { get; set; }
        public string LocalDrugNameWithDose { get; set; }
        public string MedicationRoute { get; set; }
        public string Schedule { get; set; }
        public short Station { get; set; }
    }
}
