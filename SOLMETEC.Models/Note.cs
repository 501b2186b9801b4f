/*
 * One progress note with a text id, title, author, body and nullable time; PatientProfile holds a
 * list of these plus a separate OpioidNote.
 */
namespace SOLMETEC.Models
{
    using System;

    /// <summary>
    /// A progress note from VIA.
    /// </summary>
    [Serializable]
    public class Note
    {
        public string NoteID { get; set; }
        public string NoteTitle { get; set; }
        public string NoteAuthor { get; set; }
        public string NoteText { get; set; }
        public Nullable<System.DateTime> NoteTimestamp { get; set; }
    }
}
