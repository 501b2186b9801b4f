// Stand-in for Rotativa (not served here): ViewAsPdf renders an MVC view with its model to HTML and
// turns it into PDF with Debian's wkhtmltopdf, with the page size and the custom switches given.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Web.Mvc;
using Rotativa.Options;

namespace Rotativa.Options
{
    /// <summary>
    /// Only Letter is defined here, while Rotativa's Size lists many paper sizes, A4 among them.
    /// </summary>
    public enum Size
    {
        Letter
    }
}

namespace Rotativa
{
    public class ViewAsPdf : ActionResult
    {
        private readonly string _viewName;
        private readonly object _model;

        public ViewAsPdf(string viewName, object model)
        {
            _viewName = viewName;
            _model = model;
        }

        public string FileName { get; set; }
        public Size PageSize { get; set; }
        public string CustomSwitches { get; set; }

        public byte[] BuildPdf(ControllerContext context)
        {
            var view = ViewEngines.Engines.FindView(context, _viewName, null).View
                       ?? throw new InvalidOperationException("View " + _viewName + " was not found.");
            var html = new StringWriter();
            var viewData = new ViewDataDictionary(context.Controller.ViewData) { Model = _model };
            view.Render(new ViewContext(context, view, viewData, context.Controller.TempData, html), html);

            var runtimeDir = Path.Combine(Path.GetTempPath(), "wkhtmltopdf-runtime");
            if (!Directory.Exists(runtimeDir))
            {
                Directory.CreateDirectory(runtimeDir);
                Process.Start("chmod", "700 " + runtimeDir)?.WaitForExit();
            }
            var start = new ProcessStartInfo("wkhtmltopdf", "--quiet --page-size " + PageSize + " " + CustomSwitches + " - -")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            start.EnvironmentVariables["XDG_RUNTIME_DIR"] = runtimeDir;
            using (var process = Process.Start(start))
            {
                var errors = process.StandardError.ReadToEndAsync();
                using (var input = new StreamWriter(process.StandardInput.BaseStream, new UTF8Encoding(false)))
                    input.Write(html.ToString());
                var pdf = new MemoryStream();
                process.StandardOutput.BaseStream.CopyTo(pdf);
                process.WaitForExit();
                if (pdf.Length == 0)
                    throw new InvalidOperationException("wkhtmltopdf failed: " + errors.Result);
                return pdf.ToArray();
            }
        }

        public override void ExecuteResult(ControllerContext context)
        {
            var pdf = BuildPdf(context);
            var response = context.HttpContext.Response;
            response.ContentType = "application/pdf";
            if (FileName != null)
                response.AddHeader("Content-Disposition", "attachment; filename=\"" + FileName + "\"");
            response.OutputStream.Write(pdf, 0, pdf.Length);
        }
    }
}
