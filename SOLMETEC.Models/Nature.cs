namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// A nature of disclosure (what kind of records were released).
    /// </summary>
    [Serializable]
    public class Nature
    {
        public int NatureId { get; set; }
        public string NatureName { get; set; }
    }
}
