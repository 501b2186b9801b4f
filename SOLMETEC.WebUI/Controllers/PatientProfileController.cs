/*
 * Drives the patient profile workflow that follows a lookup. Index takes the patient that
 * HomeController saved in the session and fetches the full profile through the profile service. It
 * maps known fault messages to login or division redirects, caches a view model in the session and
 * redirects to Select with the cache key. Select shows the editable form, the Display POST/GET
 * pair stores the user's choices and checks uploaded PDFs, and Pdf renders the report with
 * Rotativa, merging any attachments into one file. Select, Display and Pdf take that key as id and
 * send the user to Home when the cached entry is missing. Temporary PDF files are deleted on a
 * thread-pool item after a configured delay.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using SOLMETEC.Models;
using SOLMETEC.Repos.PatientRepository;
using SOLMETEC.WebUI.Infrastructure;
using SOLMETEC.WebUI.Models;
using Rotativa;
using Rotativa.Options;

namespace SOLMETEC.WebUI.Controllers
{
    [SolmetecAuthorize]
    [OutputCache( NoStore = true, Duration = 0, VaryByParam = "*" )]
    public class PatientProfileController : Controller
    {
        #region properties

        /// <summary>
        /// These limits are read once, when the class is first used. A missing or non-numeric
        /// setting makes the type initializer throw. The two size settings are divided by 1048576
        /// only to word the error messages in MB: 10485760 becomes 10.
        /// </summary>
        private static readonly int MaxTotalSizeOfAttachedPdfsInMB = int.Parse( ConfigurationManager.AppSettings["MaxTotalSizeOfAttachedPdfs"] ) / 1048576;
        private static readonly int MaxSizeOfAttachedPdfInMB = int.Parse( ConfigurationManager.AppSettings["MaxSizeOfAttachedPdf"] ) / 1048576;
        private static readonly int MaxNumberOfAttachedPdfs = int.Parse( ConfigurationManager.AppSettings["MaxNumberOfAttachedPdfs"] );
        private static readonly string MaxTotalSizeOfPdfsErrorMessage = $"The total size of all attached PDFs has exceeded the {MaxTotalSizeOfAttachedPdfsInMB}MB limit";
        private static readonly string MaxSizeOfIndividualPdfErrorMessage = $"Attached PDFs must be {MaxSizeOfAttachedPdfInMB}MB or less each.";
        private static readonly string MaxNumberOfAttachedPdfsErrorMessage = $"The maximum number of additional PDFs that can be attached to a RefDoc Package is {MaxNumberOfAttachedPdfs}.";
        /// <summary>
        /// DeleteFiles waits this long before it removes temporary PDFs.
        /// </summary>
        private static readonly TimeSpan DelayDeleteTime = TimeSpan.FromMinutes( double.Parse( ConfigurationManager.AppSettings["MinutesToDelayDeletingTempPdfs"] ) );

        #endregion


        private readonly IPatientProfileService _patientProfileService;
        private readonly IUserService _userService;
        private readonly IAodService _aodService;
        private readonly ICombinePdfService _combinePdfService;


        public PatientProfileController( IPatientProfileService patientProfileService, IUserService userService, IAodService aodService, ICombinePdfService combinePdfService )
        {
            _patientProfileService = patientProfileService;
            _userService = userService;
            _aodService = aodService;
            _combinePdfService = combinePdfService;
        }


        [HttpGet]
        public ActionResult Index( int? patientSid )
        {
            // Without a patientSid there is no session key to look up, so the user restarts at the
            // search page.
            if ( ! patientSid.HasValue )
                return RedirectToAction( "Index", "Home" );

            //Check that the patient was saved in the Session by HomeController
            var patient = HttpContextManager.Current.Session == null ? null : HttpContextManager.Current.Session[patientSid.ToString()] as Patient;
            // No stored patient means the session expired or the lookup never happened on this
            // session.
            if ( patient == null )
                return RedirectToAction( "Index", "Home" );

            // Make sure the patient in Session is the one requested
            if ( patient.PatientSid != patientSid )
                return RedirectToAction( "Index", "Home" );


            var user = _userService.GetUser();


            // The VIA user is fetched for the patient's station; without one the profile cannot be
            // requested, so the user is sent to login with a message.
            var viaUser = _userService.GetViaUser( patient.Station );
            if ( viaUser == null )
            {
                TempData["InfoMessage"] = "Unable to identifer user.";
                return RedirectToAction( "Login", "User" );
            }


            // The timing covers the profile fetch and fault checks; fault redirects and timeouts
            // return before the stop and the log call, so only successful loads are logged.
            var stopWatch = new Stopwatch();
            stopWatch.Start();

            PatientProfile patientProfile;
            try
            {
                patientProfile = _patientProfileService.GetPatientProfile( patient, viaUser );
                patientProfile.UserInfo = user;


                // Check for any logical fault in the retrieved data which should send the user to the Login Page
                if ( patientProfile.VistaUser.Fault && patientProfile.VistaUser.FaultMessage != null )
                {
                    // Handle Exception for invalid user session
                    string message = null;
                    // Fault text is matched by substring, in this order. The three user-id
                    // messages become a generic session-expired notice. The division cases
                    // redirect to the Division page with the patient's station. Any other fault
                    // text is shown as it is on the login page.
                    if ( patientProfile.VistaUser.FaultMessage.Contains( "The queryBean.provider.userId value has expired" )
                         || patientProfile.VistaUser.FaultMessage.Contains( "The queryBean.provider.userId value is not an encrypted valid value" )
                         || patientProfile.VistaUser.FaultMessage.Contains( "queryBean.provider.userId cannot be null" ) )
                    {
                        message = "Your User Session Expired. Please submit credentials again.";
                    }

                    // Handle Exception for invalid station-division match
                    else if ( patientProfile.VistaUser.FaultMessage.Contains( "Division specified is invalid for user" ) )
                    {
                        TempData["InfoMessage"] = "Division specified is invalid for user";
                        return RedirectToAction( "Division", "User", new { sta3n = patient.Station } );
                    }

                    // Handle Exception for selecting unsupported division. Please select only valid divisions for current Medical Center.
                    else if ( patientProfile.VistaUser.FaultMessage.Contains( "Division" ) && patientProfile.VistaUser.FaultMessage.Contains( "not supported" ) )
                    {
                        TempData["InfoMessage"] = "Selected division is not supported for this station";
                        return RedirectToAction( "Division", "User", new { sta3n = patient.Station } );
                    }

                    // Handle Exception for Selected division does not correspond to any recognized station
                    else if ( patientProfile.VistaUser.FaultMessage.Contains( "InstitutionMappingNotFoundException" ) )
                    {
                        TempData["InfoMessage"] = "Selected divison does not correspond to any recognized station. Please select a different one or submit a work order to have " +
                                                  "your division in that station's VistA instance updated to match the station you are in.";
                        return RedirectToAction( "Division", "User", new { sta3n = patient.Station } );
                    }

                    else
                        message = patientProfile.VistaUser.FaultMessage;

                    // Only the session-expired branch and the unmatched-fault branch reach here,
                    // since the division branches return earlier.
                    TempData["InfoMessage"] = message;
                    return RedirectToAction( "Login", "User" );
                }
            }
            catch ( PatientTimeoutException )
            {
                // A timeout shows a dedicated view with the patient's sid and name instead of an
                // error.
                return View( "Timeout", new PatientTimeoutViewModel { PatientSid = patientSid, PatientName = patient.PatientName } );
            }
            catch ( Exception )
            {
                throw;
            }


            stopWatch.Stop();


            // Patient is set after the fetch, so the cached profile carries the same Patient
            // object that was found in the session.
            patientProfile.Patient = patient;


            // Store the patient profile retrieved for future use
            HttpContextManager.Current.Session[patientProfile.Patient.PatientIcn] = patientProfile;


            // Create a lightweight view model and have it cached for the next part of this workflow
            var viewModel = new PatientProfileViewModel( patientProfile );
            // cacheInSession returns the key under which the view model is stored; that key
            // becomes the id Select, Display and Pdf use to retrieve it.
            var sessionKey = viewModel.cacheInSession();


            // TempData carries the elapsed seconds across the redirect, and Select copies them
            // into ViewBag.
            TempData["ElapsedTime"] = stopWatch.Elapsed.TotalSeconds;


            _patientProfileService.LogItem( stopWatch, patient, user.DomainPlusNetworkUserName, "PatientProfile" );


            return RedirectToAction( "Select", new { id = sessionKey } );
        }


        [HttpPost]
        public ActionResult Timeout( [Bind( Include = "PatientSid, PatientName" )] PatientTimeoutViewModel patient )
        {
            // Redisplays the timeout view with only the posted patient sid and name.
            return View( patient );
        }


        [HttpGet]
        public ActionResult Select( string id )
        {
            var viewModel = PatientProfileViewModel.retrieveFromSession( id );
            if ( viewModel == null )
            {
                return RedirectToAction( "Index", "Home" );
            }


            // Carry over any error messages
            ViewBag.ElapsedTime = TempData["ElapsedTime"];
            // Display sets PdfErrorMessage when it sends the user back here after a failed
            // attachment check.
            ViewBag.PdfErrorMessage = TempData["PdfErrorMessage"];


            // Create an AdditionObject Model
            if ( viewModel.DisclosureInfo == null )
            {
                viewModel.DisclosureInfo = new Disclosure();
            }
            // Four blank rows are seeded only when the list has never been created, so a return
            // from Display keeps the rows the user already has.
            if ( viewModel.DisclosureInfo.AdditionalObjects == null )
            {
                viewModel.DisclosureInfo.AdditionalObjects = new List<AdditionalObject>();
                viewModel.DisclosureInfo.AdditionalObjects.Add( new AdditionalObject
                    {
                        ObjectDateString = "",
                        ObjectType = "",
                        OtherTypeText = ""
                    } );
                viewModel.DisclosureInfo.AdditionalObjects.Add( new AdditionalObject
                    {
                        ObjectDateString = "",
                        ObjectType = "",
                        OtherTypeText = ""
                    } );
                viewModel.DisclosureInfo.AdditionalObjects.Add( new AdditionalObject
                    {
                        ObjectDateString = "",
                        ObjectType = "",
                        OtherTypeText = ""
                    } );
                viewModel.DisclosureInfo.AdditionalObjects.Add( new AdditionalObject
                    {
                        ObjectDateString = "",
                        ObjectType = "",
                        OtherTypeText = ""
                    } );
            }


            // The Index view renders the selection form.
            return View( "Index", viewModel );
        }


        [HttpPost]
        [ValidateInput( false )]
        [ValidateAntiForgeryToken]
        public ActionResult Display( [Bind( Include = "PatientIcn, ReportOptions, AppointmentsSelected, AuthorizationSelected, ConsultSelected, ProblemDiagnosesSelected, " +
                                                       "RadiologyReportsSelected, AdditionalLabs, ProgressNotes, AdditionalRecords, AdditionalAuthorizations, " +
                                                       "AdditionalConsults, AdditionalRadiology, AdditionalOrders, ReferralType, NotesSelected, PdfsToAttach, AttachedPdfs, DisclosureInfo, " +
                                                       "AdditionalObject, AdditionalObjects" )] PatientProfileViewModel patientProfileViewModel )
        {
            // Only the listed fields are bound from the post; when RefreshPatientProfile fails,
            // the user gets an error page asking them to search again.
            if ( ! patientProfileViewModel.RefreshPatientProfile() )
            {
                TempData["Message"] = "Unable to retrieve cached patient data. Please search for patient again.";
                return RedirectToAction( "Error", "Home" );
            }


            // Drop the additional objects that were flagged as removed
            if ( patientProfileViewModel.DisclosureInfo.AdditionalObjects != null && ( patientProfileViewModel.DisclosureInfo.AdditionalObjects.Any( item => item.Removed ) ) )
            {
                // Rows flagged Removed are filtered out and the rest keep their order; the list is
                // rebuilt only when at least one row is flagged.
                IList<AdditionalObject> keptAdditionalObjects = new List<AdditionalObject>();
                foreach ( var obj in patientProfileViewModel.DisclosureInfo.AdditionalObjects )
                {
                    if ( ! obj.Removed )
                    {
                        keptAdditionalObjects.Add( obj );
                    }
                }
                patientProfileViewModel.DisclosureInfo.AdditionalObjects = keptAdditionalObjects;
            }

            // Post-redirect-get: the posted model is cached and the GET Display action loads it by
            // the returned key.
            var sessionKey = patientProfileViewModel.cacheInSession();


            return RedirectToAction( "Display", new { id = sessionKey } );
        }


        [HttpGet]
        public ActionResult Display( string id )
        {
            var viewModel = PatientProfileViewModel.retrieveFromSession( id );
            if ( viewModel == null )
            {
                return RedirectToAction( "Index", "Home" );
            }


            //Remove the empty PdfFile that comes from the file upload control
            if ( viewModel.PdfsToAttach != null && viewModel.PdfsToAttach.Any() )
            {
                // Gotta remove the last file
                viewModel.PdfsToAttach.RemoveAt( viewModel.PdfsToAttach.Count() - 1 );

                // These checks run in order, and the first one that fails sets its message and
                // returns to Select with the same id. For example, a 30MB non-PDF upload gets the
                // PDF-only message, not a size message.
                if ( !viewModel.AttachmentsArePdfs() )
                {
                    TempData["PdfErrorMessage"] = "Only PDFs can be attached to a RefDoc Package";
                    return RedirectToAction( "Select", new { id } );
                }

                if ( ! viewModel.SizeOfEachPdfIsWithinLimit() )
                {
                    TempData["PdfErrorMessage"] = MaxSizeOfIndividualPdfErrorMessage;
                    return RedirectToAction( "Select", new { id } );
                }

                if ( ! viewModel.TotalSizeOfAttachedPdfsIsWithinLimit() )
                {
                    TempData["PdfErrorMessage"] = MaxTotalSizeOfPdfsErrorMessage;
                    return RedirectToAction( "Select", new { id } );
                }

                if ( ! viewModel.NumberOfPdfsIsWithinLimit() )
                {
                    TempData["PdfErrorMessage"] = MaxNumberOfAttachedPdfsErrorMessage;
                    return RedirectToAction( "Select", new { id } );
                }

                // Clearing the message once every check passes keeps an earlier error from showing
                // on a later Select.
                TempData["PdfErrorMessage"] = null;
            }

            // RemoveSelectedAttachedPdfs runs before AttachPdfs, and runs again below when the
            // readability check fails.
            viewModel.RemoveSelectedAttachedPdfs();
            viewModel.AttachPdfs();


            // If any attached PDF can't be read, the user goes back to Select with a message
            // instead of seeing the display view.
            if ( viewModel.AttachedPdfsAreReadable() )
            {
                return View( viewModel );
            }

            TempData["PdfErrorMessage"] = "One or more attached PDFs were corrupted and have been removed.";
            viewModel.RemoveSelectedAttachedPdfs();
            return RedirectToAction( "Select", new { id } );
        }


        [HttpGet]
        public ActionResult Pdf( string id )
        {
            // The current user supplies the disclosure's user id and station.
            var user = _userService.GetUser();


            var viewModel = PatientProfileViewModel.retrieveFromSession( id );
            if ( viewModel == null )
            {
                return RedirectToAction( "Index", "Home" );
            }


            // The disclosure is stamped with the requesting user and the current facility. VISN
            // and station name are filled only when that facility is a key in the user's
            // Facilities map; otherwise they keep their earlier values.
            viewModel.DisclosureInfo.UserId = user.DomainPlusNetworkUserName;
            viewModel.DisclosureInfo.Sta3n = user.CurrentDefaultFacility;
            if ( user.Facilities.ContainsKey( user.CurrentDefaultFacility ) )
            {
                viewModel.DisclosureInfo.VISN = user.Facilities[user.CurrentDefaultFacility].VISN;
                viewModel.DisclosureInfo.StationName = user.Facilities[user.CurrentDefaultFacility].StationName;
            }
            // The disclosure is recorded before any PDF is built, so it is recorded even if
            // building fails later.
            _aodService.RecordAodInfo( viewModel );

            // Only the station info lookup is timed, and it is logged under "PDF".
            var stopWatch = new Stopwatch();
            stopWatch.Start();
            var stationInfo = _userService.GetStationInfo( viewModel.PatientProfile.Patient.Station );
            ViewBag.stationInfo = stationInfo;
            stopWatch.Stop();
            _patientProfileService.LogItem( stopWatch, viewModel.PatientProfile.Patient, user.DomainPlusNetworkUserName, "PDF" );




            // The file name is the patient name, a hyphen, and the four characters of PatientSsn
            // starting at index 5. For "123456789" that gives "NAME-6789.pdf".
            var fileName = viewModel.PatientProfile.Patient.PatientName + "-" + viewModel.PatientProfile.Patient.PatientSsn.Substring( 5, 4 ) + ".pdf";


            // The footer switches go to wkhtmltopdf through Rotativa. The left footer shows the
            // name and birth date, the centre shows the creation time, and the right shows the
            // page numbers filled in through the [page] and [toPage] placeholders.
            var pdfFile = new ViewAsPdf( "PDF", viewModel )
                { FileName = fileName, PageSize = Size.Letter, CustomSwitches = "--footer-left \"" + viewModel.PatientProfile.Patient.PatientName + " DOB: " +
                                                                            string.Format( "{0:MM/dd/yyyy}", viewModel.PatientProfile.Patient.DateOfBirth ) + "\"" +
                                                                            " --footer-center \"Document Created: " + string.Format( "{0:MM/dd/yyyy HH:mm}", DateTime.Now ) + "\"" +
                                                                            " --footer-right \"Page [page] of [toPage]\" --footer-line --footer-font-size \"8\" --footer-spacing \"3\""
                };


            // Without attachments, the Rotativa result is returned as it is and no temporary files
            // are made.
            if ( viewModel.AttachedPdfs == null || ! viewModel.AttachedPdfs.Any() )
            {
                return pdfFile;
            }


            // Basically, we need to make Rotativa build it's PDF and save it to a temp location.
            var rotativaTempPath = Path.GetTempFileName();
            var combinedPdfTempPath = "";


            // BuildPdf renders the view to bytes with the current controller context, and the
            // bytes are written to the file that GetTempFileName created.
            var binary = pdfFile.BuildPdf( ControllerContext );
            var stream = new FileStream( rotativaTempPath, FileMode.Create, FileAccess.Write );
            stream.Write( binary, 0, binary.Length );
            stream.Close();


            // Then write that PDF, plus any attachments, into another temp location
            combinedPdfTempPath = _combinePdfService.CombinePdfs( rotativaTempPath, viewModel.AttachedPdfs );


            // Then build a new FileResult using this new temp file which will be deleted in a little while
            var combinedPdfFile = File( System.IO.File.ReadAllBytes( combinedPdfTempPath ), "application/pdf", fileName );


            // Clean up temp files on a separate thread
            var allTempPaths = new List<string> { combinedPdfTempPath, rotativaTempPath };
            // The attachments' own files are added so that uploads are removed along with both
            // generated PDFs.
            allTempPaths.AddRange( viewModel.AttachedPdfs.Select( p => p.FullPath ) );
            // The combined file's bytes are already held in the result, so a later delete doesn't
            // affect the response; the request returns without waiting for the cleanup.
            ThreadPool.QueueUserWorkItem( o => DeleteFiles( allTempPaths ) );


            return combinedPdfFile;
        }


        /// <summary>
        /// Waits DelayDeleteTime, then tries each path once; a path whose delete throws is skipped
        /// and the loop moves on, so that file stays on disk.
        /// </summary>
        private static async void DeleteFiles( IEnumerable<string> paths )
        {
            await Task.Delay( DelayDeleteTime ).ContinueWith( _ =>
                                                              {
                                                                  foreach ( var f in paths )
                                                                  {
                                                                      try
                                                                      {
                                                                          System.IO.File.Delete( f );
                                                                      }
                                                                      catch
                                                                      {
                                                                          // Can't delete file for some reason
                                                                      }
                                                                  }
                                                              } );
        }
    }
}
