/*
 * Serializable patient identity with local and master ids and local site; Fault and FaultMessage
 * carry a failure flag and its message.
 */
namespace SOLMETEC.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;

    [Serializable]
    public class ViaPatient
    {
        public string LocalPid { get; set; }
        public string MpiPid { get; set; }
        public string LocalSiteId { get; set; }
        public bool Fault { get; set; }
        public string FaultMessage { get; set; }
    }
}
