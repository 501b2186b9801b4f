/*
 * Drives the running web host over HTTP from patient search to the downloaded RefDoc package.
 * SelectPage logs in, searches by station and SSN, and follows the profile redirect to a
 * session-bound Select URL. Form builds the multipart post the Select page would send, and Display
 * posts it and follows the redirect. A rejected post lands back on a Select URL that carries the
 * error text. A good post reaches Display, and from there the Pdf download, whose disclosure row
 * is then read from the database.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using NUnit.Framework;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace SOLMETEC.WebUI.Tests
{
    /// <summary>
    /// From the patient profile to the downloaded RefDoc package, through HTTP against the running
    /// web host: patient 1001 (SSN 123456789 at 544), VistA patient 7001.
    /// </summary>
    [TestFixture]
    public class PackageTests
    {
        /// <summary>Logs in to VIA, finds the patient and follows the profile to its Select page.</summary>
        private static string SelectPage(WebSession session, string accessCode = "TESTACC1", string verifyCode = "TESTVER1!")
        {
            // Login has to come first; the search post and the profile GET run in the session it
            // opens.
            session.LogInToVia(accessCode, verifyCode);
            // Station 544 with this SSN is patient 1001, which the profile URL below names.
            session.Post("/", "/", "sta3n", "544", "PatientSSN", "123456789");
            // The profile answers with a redirect, and its Location is the Select URL that the
            // tests post back to.
            return WebSession.Location(session.Get("/PatientProfile?patientSid=1001"));
        }

        /// <summary>
        /// Builds a valid PDF with the given number of blank pages in memory, so the page total of
        /// the package can be checked.
        /// </summary>
        private static byte[] Pdf(int pages)
        {
            using (var document = new PdfDocument())
            using (var stream = new MemoryStream())
            {
                for (var i = 0; i < pages; i++)
                    document.AddPage();
                document.Save(stream);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// The Select form with note N1 and the labs ticked, a purpose, and the given files; the parts carry
        /// quoted names, as browsers send them.
        /// </summary>
        private static MultipartFormDataContent Form(params Tuple<string, byte[]>[] files)
        {
            var form = new MultipartFormDataContent();
            Field(form, "PatientIcn", "1001V100001");
            Field(form, "NotesSelected", "N1");
            Field(form, "ReportOptions", "Labs");
            Field(form, "DisclosureInfo.Purpose", "Continuity of care");
            foreach (var file in files)
                File(form, file.Item1, file.Item2);
            // The upload control always posts one empty file last.
            File(form, "", new byte[0]);
            return form;
        }

        private static void Field(MultipartFormDataContent form, string name, string value)
        {
            var content = new StringContent(value);
            content.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "\"" + name + "\"" };
            form.Add(content);
        }

        private static void File(MultipartFormDataContent form, string fileName, byte[] bytes)
        {
            var content = new ByteArrayContent(bytes);
            content.Headers.ContentType = new MediaTypeHeaderValue("application/pdf");
            // Every file part is sent as application/pdf under the name PdfsToAttach, even the
            // trailing empty one; notes.txt below holds a real PDF yet is rejected, so the check
            // goes by file name.
            content.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "\"PdfsToAttach\"", FileName = "\"" + fileName + "\"" };
            form.Add(content);
        }

        /// <summary>Posts the Select form to Display and follows to the GET Display answer.</summary>
        private static HttpResponseMessage Display(WebSession session, string select, MultipartFormDataContent form)
        {
            // The post answers with a redirect whose Location is fetched; the GET response is
            // returned, so its RequestUri is the Display URL.
            return session.Get(WebSession.Location(session.Post(select, "/PatientProfile/Display", form)));
        }

        [Test]
        public void Profile_RedirectsToTheSelectPageWithTheRecords()
        {
            var select = SelectPage(new WebSession("REGION07\\WEBCLIN1"));
            Assert.That(select, Does.StartWith("/PatientProfile/Select/"));
            var page = new WebSession("REGION07\\WEBCLIN1").Get(select);
            Assert.That(WebSession.Location(page), Is.EqualTo("/"), "the cached model belongs to the session that made it");

            var session = new WebSession("REGION07\\WEBCLIN1");
            // In its own session the Select page lists note N1 with its title, authorization N2,
            // radiology R1, and the problem, appointment and consult ids from the test rows.
            var text = session.Page(SelectPage(session));
            Assert.That(text, Does.Contain("name=\"NotesSelected\" value=\"N1\"").And.Contain("CONSENT FOR LONG-TERM OPIOIDS FOR PAIN"));
            Assert.That(text, Does.Contain("name=\"AuthorizationSelected\" value=\"N2\""));
            Assert.That(text, Does.Contain("name=\"RadiologyReportsSelected\" value=\"R1\""));
            Assert.That(text, Does.Contain("name=\"ProblemDiagnosesSelected\" value=\"50001\""));
            Assert.That(text, Does.Contain("name=\"AppointmentsSelected\" value=\"60001\""));
            Assert.That(text, Does.Contain("name=\"ConsultSelected\" value=\"96001\""));
            // The \d pattern counts the four additional object rows and only matches single-digit
            // indexes 0 to 9.
            Assert.That(Regex.Matches(text, "name=\"DisclosureInfo.AdditionalObjects\\[\\d\\].ObjectType\"").Count, Is.EqualTo(4));
        }

        [Test]
        public void Profile_ExpiredViaSessionGoesBackToLogin()
        {
            var session = new WebSession("REGION07\\WEBCLIN4");
            // With the SHORT1 login the VIA session has expired by the time the profile opens, so
            // SelectPage ends at the login redirect instead of a Select URL.
            Assert.That(SelectPage(session, "SHORT1", "SHORT1!"), Is.EqualTo("/User/Login"));
            Assert.That(session.Page("/User/Login"), Does.Contain("Your User Session Expired. Please submit credentials again."));
        }

        [Test]
        public void Display_AttachmentChecks()
        {
            var session = new WebSession("REGION07\\WEBCLIN1");
            var select = SelectPage(session);
            // Every rejected post must redirect to a Select URL; the helper reads that page so its
            // error text can be checked.
            Func<HttpResponseMessage, string> error = response =>
            {
                Assert.That(WebSession.Location(response), Does.StartWith("/PatientProfile/Select/"));
                return session.Page(WebSession.Location(response));
            };
            // Each array is 4718592 bytes, under the 5MB cap of 5242880; four total 18874368, past
            // 15MB (15728640), while three (14155776) would not be.
            var large = new byte[4718592];
            Assert.That(error(Display(session, select, Form(Tuple.Create("notes.txt", Pdf(1))))), Does.Contain("Only PDFs can be attached to a RefDoc Package"));
            // 5242881 is one byte more than 5 × 1024 × 1024.
            Assert.That(error(Display(session, select, Form(Tuple.Create("big.pdf", new byte[5242881])))), Does.Contain("Attached PDFs must be 5MB or less each."));
            Assert.That(error(Display(session, select, Form(Tuple.Create("1.pdf", large), Tuple.Create("2.pdf", large), Tuple.Create("3.pdf", large), Tuple.Create("4.pdf", large)))),
                Does.Contain("The total size of all attached PDFs has exceeded the 15MB limit"));
            // Six valid one-page PDFs, one more than the limit of five.
            var six = new Tuple<string, byte[]>[6];
            for (var i = 0; i < six.Length; i++)
                six[i] = Tuple.Create(i + ".pdf", Pdf(1));
            Assert.That(error(Display(session, select, Form(six))), Does.Contain("The maximum number of additional PDFs that can be attached to a RefDoc Package is 5."));
            // 100 zero bytes do not form a PDF, so bad.pdf is dropped and only good.pdf is offered
            // for removal.
            var corrupt = error(Display(session, select, Form(Tuple.Create("good.pdf", Pdf(1)), Tuple.Create("bad.pdf", new byte[100]))));
            Assert.That(corrupt, Does.Contain("One or more attached PDFs were corrupted and have been removed."));
            Assert.That(corrupt, Does.Contain("remove good.pdf").And.Not.Contain("remove bad.pdf"));

            // Two valid PDFs of one and two pages pass, and the Display page lists both beside the
            // lab result.
            var display = Display(session, select, Form(Tuple.Create("first.pdf", Pdf(1)), Tuple.Create("second.pdf", Pdf(2))));
            Assert.That(WebSession.Text(display), Does.Contain("first.pdf").And.Contain("second.pdf").And.Contain("HEMOGLOBIN A1C"));

            // Ticking an attachment for removal on the Select page drops it.
            var again = display.RequestMessage.RequestUri.AbsolutePath.Replace("/Display/", "/Select/");
            // Display and Select share the path after the action name, so swapping that segment
            // reopens Select for the same package.
            var text = session.Page(again);
            var form = Form();
            // A fresh Form carries no files, so the hidden AttachedPdfs fields copied from the
            // page are what keep the earlier uploads.
            foreach (Match field in Regex.Matches(text, "name=\"(AttachedPdfs\\[\\d\\]\\.\\w+)\" type=\"hidden\" value=\"([^\"]*)\""))
                Field(form, field.Groups[1].Value, field.Groups[2].Value);
            // Index 0 is first.pdf, the first file uploaded, so only second.pdf should remain.
            Field(form, "AttachedPdfs[0].Remove", "true");
            var kept = WebSession.Text(Display(session, again, form));
            Assert.That(kept, Does.Contain("second.pdf").And.Not.Contain("first.pdf"));
        }

        [Test]
        public void Pdf_ReturnsThePackageWithTheAttachmentsAndRecordsTheDisclosure()
        {
            var session = new WebSession("REGION07\\WEBCLIN1");
            var select = SelectPage(session);
            // A unique MadeTo value finds this test's disclosure row in the database afterwards.
            var madeTo = "Package test " + Guid.NewGuid();
            var form = Form(Tuple.Create("first.pdf", Pdf(1)), Tuple.Create("second.pdf", Pdf(2)));
            Field(form, "DisclosureInfo.MadeTo", madeTo);
            var display = Display(session, select, form);
            // The download uses the same path with Pdf in place of Display.
            var response = session.Get(display.RequestMessage.RequestUri.AbsolutePath.Replace("/Display/", "/Pdf/"));

            var bytes = response.Content.ReadAsByteArrayAsync().Result;
            Assert.That(System.Text.Encoding.ASCII.GetString(bytes, 0, 4), Is.EqualTo("%PDF"));
            // The file name is the patient name, a dash and the last four SSN digits.
            Assert.That(response.Content.Headers.ContentDisposition.FileName.Trim('"'), Is.EqualTo("DOE,JANE-6789.pdf"));
            using (var package = PdfReader.Open(new MemoryStream(bytes), PdfDocumentOpenMode.Import))
                Assert.That(package.PageCount, Is.GreaterThanOrEqualTo(4));

            // Reads the disclosure row straight from the database through the connection string
            // named ObmefenPanelMgmtModel.
            using (var connection = new SqlConnection(ConfigurationManager.ConnectionStrings["ObmefenPanelMgmtModel"].ConnectionString))
            {
                connection.Open();
                var command = new SqlCommand("SELECT PatientIcn, UserId, Contents FROM App.SOLMETEC_Disclosures WHERE MadeTo = @madeTo", connection);
                command.Parameters.AddWithValue("madeTo", madeTo);
                using (var reader = command.ExecuteReader())
                {
                    Assert.That(reader.Read(), Is.True);
                    Assert.That(reader.GetString(0), Is.EqualTo("1001V100001"));
                    Assert.That(reader.GetString(1), Is.EqualTo("REGION07\\WEBCLIN1"));
                    // The recorded contents name the selected note N1 and the attachment
                    // second.pdf.
                    Assert.That(reader.GetString(2), Does.Contain("Notes: N1").And.Contain("second.pdf"));
                }
            }
        }
    }
}
