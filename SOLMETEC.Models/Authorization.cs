namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// A progress note that authorizes a release of information.
    /// </summary>
    [Serializable]
    public class Authorization
    {
        /// <summary>
        /// A note whose title or text contains one of these is an authorization.
        /// </summary>
        public static readonly string[] IdentifyingNoteStrings = { "AUTHORIZATION", "RELEASE OF INFORMATION", "10-5345" };

        public string AuthorizationId { get; set; }
        public string AuthorizationTitle { get; set; }
        public string AuthorizationText { get; set; }
    }
}
