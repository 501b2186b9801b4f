/*
 * User row returned by the user lookup procedure; UserRepository uses only the names and
 * LCustomerID, and a null LCustomerID skips the facility query.
 */
using System;

namespace SOLMETEC.Repos.UserRepository.dtoModels
{
    public class XdwUser
    {
        public string NetWorkName { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public int? LCustomerID { get; set; }
        public string Email { get; set; }
        public DateTime? DateAdded { get; set; }
        public short? InferredSta3n { get; set; }
        public short? ADLoginInferredSta3n { get; set; }
    }
}
