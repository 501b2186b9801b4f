using System;

namespace SOLMETEC.WebUI.Models
{
    /// <summary>
    /// An uploaded PDF kept in a temp file until the package is built; Remove is ticked by the user
    /// (or set when the file cannot be read).
    /// </summary>
    [Serializable]
    public class AttachedPdf
    {
        public string FileName { get; set; }
        public string FullPath { get; set; }
        public long Length { get; set; }
        public bool Remove { get; set; }
    }
}
