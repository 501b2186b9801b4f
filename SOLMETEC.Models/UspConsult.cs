namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// Consult row from the data warehouse, used as it comes from its procedure.
    /// </summary>
    [Serializable]
    public class UspConsult
    {
        public long ConsultSID { get; set; }
        public short Sta3n { get; set; }
        public Nullable<System.DateTime> RequestDateTime { get; set; }
        public string ToRequestServiceName { get; set; }
        public string ConsultStatus { get; set; }
        public string ProvisionalDiagnosis { get; set; }
    }
}
