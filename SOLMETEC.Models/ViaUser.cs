/*
 * Login result holding the query bean, approval state, a flag for rejected access and verify
 * codes, fault details and the user's divisions; ViaBApproved is nullable, so approval may be
 * unknown.
 */
namespace SOLMETEC.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    [Serializable]
    public class ViaUser
    {
        public ViaQueryBean QueryBean { get; set; }
        public Nullable<bool>ViaBApproved { get; set; }
        public bool InvalidAccessVerifyCode { get; set; }
        public bool Fault { get; set; }
        public string FaultMessage { get; set; }
        public IEnumerable<Division> Divisions { get; set; }
    }
}
