/*
 * Outpatient prescription row with drug name and dose, fill and issue dates, quantity, refills,
 * sig, days supply and status.
 */
namespace SOLMETEC.Models
{
    using System;
    
    public class UspMedication
    {
        public long rxoutpatsid { get; set; }
        public string localdrugnamewithdose { get; set; }
        public Nullable<System.DateTime> filldate { get; set; }
        public string qty { get; set; }
        public short FillNumber { get; set; }
        public Nullable<short> maxrefills { get; set; }
        public string sig { get; set; }
        public Nullable<System.DateTime> issuedate { get; set; }
        public Nullable<int> dayssupply { get; set; }
        public string RxStatus { get; set; }
        /// <summary>
        /// A string, unlike the nullable DateTime filldate and issuedate.
        /// </summary>
        public string nextpossiblefilldate { get; set; }
    }
}
