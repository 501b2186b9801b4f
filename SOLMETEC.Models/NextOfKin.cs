namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// The patient's primary next of kin.
    /// </summary>
    [Serializable]
    public class NextOfKin
    {
        public string NextOfKinName { get; set; }
        public string Relationship { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
    }
}
