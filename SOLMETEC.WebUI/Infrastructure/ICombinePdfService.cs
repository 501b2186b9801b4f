using System.Collections.Generic;
using SOLMETEC.WebUI.Models;

namespace SOLMETEC.WebUI.Infrastructure
{
    public interface ICombinePdfService
    {
        /// <summary>
        /// Writes the first PDF followed by the attached ones to a new temp file and returns its path.
        /// </summary>
        string CombinePdfs(string firstPdfPath, IList<AttachedPdf> attachedPdfs);
    }
}
