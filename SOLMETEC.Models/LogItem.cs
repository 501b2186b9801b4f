namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// One row of the access log: who looked at which patient, from where and how long it took.
    /// </summary>
    public class LogItem
    {
        public int LogItemID { get; set; }
        public string HostName { get; set; }
        public string UserID { get; set; }
        public System.DateTime AccessDateTime { get; set; }
        public string Action { get; set; }
        public int PatientSid { get; set; }
        /// <summary>
        /// Seconds.
        /// </summary>
        public double ElapsedTime { get; set; }
        public string DatabaseServerName { get; set; }
    }
}
