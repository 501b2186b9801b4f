namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// A record outside the profile that was disclosed too; Removed is set by the form and not
    /// stored.
    /// </summary>
    [Serializable]
    public class AdditionalObject
    {
        public int AdditionalObjectId { get; set; }
        public int DisclosureId { get; set; }
        public string ObjectDateString { get; set; }
        public string ObjectType { get; set; }
        public string OtherTypeText { get; set; }
        public bool Removed { get; set; }
    }
}
