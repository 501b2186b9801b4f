namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// A division (sta6a) of a station.
    /// </summary>
    [Serializable]
    public class Division
    {
        public string Sta6a { get; set; }
        public string DivisionName { get; set; }
    }
}
