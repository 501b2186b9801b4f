/*
 * Copies the pages of the first PDF and then of each attachment, in list order, into a new
 * temporary file and returns that file's path. The file is not deleted here, so whoever receives
 * the path owns it.
 */
using System.Collections.Generic;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using SOLMETEC.WebUI.Models;

namespace SOLMETEC.WebUI.Infrastructure
{
    public class CombinePdfService : ICombinePdfService
    {
        public string CombinePdfs(string firstPdfPath, IList<AttachedPdf> attachedPdfs)
        {
            var combinedPath = Path.GetTempFileName();
            using (var combined = new PdfDocument())
            {
                var paths = new List<string> { firstPdfPath };
                foreach (var pdf in attachedPdfs)
                    paths.Add(pdf.FullPath);
                foreach (var path in paths)
                {
                    // Import mode is what lets PdfSharp copy pages from one document into another.
                    using (var source = PdfReader.Open(path, PdfDocumentOpenMode.Import))
                    {
                        foreach (var page in source.Pages)
                            combined.AddPage(page);
                    }
                }
                combined.Save(combinedPath);
            }
            return combinedPath;
        }
    }
}
