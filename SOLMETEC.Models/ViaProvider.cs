/*
 * Serializable user identity with name, login site code and session id, held inside ViaQueryBean.
 */
namespace SOLMETEC.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;

    [Serializable]
    public class ViaProvider
    {
        public string UserId { get; set; }
        public string Name { get; set; }
        public string LoginSiteCode { get; set; }
        public string UserSessionId { get; set; }
    }
}
