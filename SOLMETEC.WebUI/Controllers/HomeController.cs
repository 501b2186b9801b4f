/*
 * Handles the landing page where an authorized user enters a patient SSN and picks a station. The
 * GET action shows the form with the user's active facilities, or sends users who have none to
 * login. The POST action normalizes and checks the SSN, confirms the chosen station is among the
 * active ones, and looks the patient up while timing the call for logging. A found patient is
 * stored in the session under its PatientSid string, which PatientProfileController.Index reads
 * back after the redirect, so the session write must come before that redirect.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Web.Mvc;
using SOLMETEC.WebUI.Infrastructure;
using SOLMETEC.WebUI.Models;

namespace SOLMETEC.WebUI.Controllers
{
    public class HomeController : Controller
    {
        private readonly IUserService _userService;
        private readonly IPatientProfileService _patientProfileService;


        public HomeController( IPatientProfileService patientProfileService, IUserService userService )
        {
            _userService = userService;
            _patientProfileService = patientProfileService;
        }


        [HttpGet]
        [SolmetecAuthorize]
        public ActionResult Index()
        {
            var user = _userService.GetUser();
            // A user with no active facilities has no station to search in, so they go back to
            // login instead of seeing an empty station list.
            if ( user.ActiveFacilities().Count() == 0 )
            {
                return RedirectToAction( "Login", "User" );
            }
            // sta3n preselects the user's current default facility in the form.
            return View( new HomePageViewModel { ActiveFacilities = user.ActiveFacilities(), sta3n = user.CurrentDefaultFacility } );
        }


        [HttpPost]
        [ValidateAntiForgeryToken]
        [SolmetecAuthorize]
        public ActionResult Index( [Bind( Include = "PatientSSN, sta3n" )] HomePageViewModel viewModel )
        {
            var user = _userService.GetUser();
            // Only PatientSSN and sta3n are bound from the post, so the facility list is refilled
            // here before any redisplay of the view needs it.
            viewModel.ActiveFacilities = user.ActiveFacilities();
            // CheckSsn writes into this controller's own ModelState, so any error it adds shows on
            // the redisplayed form.
            var modelState = CheckSsn( viewModel );
            if ( ! modelState.IsValid )
            {
                return View( viewModel );
            }


            // The posted sta3n comes from the client, so it is checked against the user's current
            // active facilities.
            if ( user.ActiveFacilities().Where( f => f.sta3n == viewModel.sta3n ).Count() == 0 )
            {
                ModelState.AddModelError( "sta3n", "Station selected is not active" );
                return View( viewModel );
            }


            //Use the Sta3n to go look for a Patient with the SSN entered
            var stopWatch = new Stopwatch();
            stopWatch.Start();
            // The stopwatch spans only the GetPatient call, and that is the time passed to
            // LogItem.
            var patient = _patientProfileService.GetPatient( viewModel.PatientSSN, viewModel.sta3n );
            stopWatch.Stop();
            if ( patient == null )
            {
                ModelState.AddModelError( "PatientSSN", "Patient not found for SSN given." );
                return View( viewModel );
            }


            // Only successful lookups are logged; a not-found result returns earlier without a log
            // entry.
            _patientProfileService.LogItem( stopWatch, patient, user.DomainPlusNetworkUserName, "lookup" );


            // Save the Patient to the Session so Patient Controller can retrieve it later
            if ( HttpContextManager.Current.Session != null )
                HttpContextManager.Current.Session[patient.PatientSid.ToString()] = patient;


            // Saving the chosen station as the default makes the next GET preselect it.
            user.CurrentDefaultFacility = viewModel.sta3n;


            // patientSid is the session key that PatientProfileController.Index uses to find the
            // stored patient; if the session was null, nothing was stored and that action
            // redirects back here.
            return RedirectToAction( "Index", "PatientProfile", new { patientSid = patient.PatientSid } );
        }


        /// <summary>
        /// Validates form field for Patient SSN
        /// </summary>
        /// <returns>A ModelStateDictionary that has been updated to reflect any errors that occurred</returns>
        private ModelStateDictionary CheckSsn( HomePageViewModel viewModel )
        {
            if ( viewModel == null )
            {
                ModelState.AddModelError( "viewModel", "Nothing to see" );
                return ModelState;
            }


            // The early return keeps the format checks below from running on a null or empty
            // value.
            if ( string.IsNullOrEmpty( viewModel.PatientSSN ) )
            {
                ModelState.AddModelError( "PatientSSN", "SSN field cannot be blank" );
                return ModelState;
            }


            // Replace any hyphens or spaces (between the numbers) with empty string
            viewModel.PatientSSN = viewModel.PatientSSN.Replace( "-", "" ).Replace( " ", "" ).Trim();


            // After hyphens and spaces are stripped, only digits may remain, and at most one
            // format error is added. For example, "123-45 6789" becomes "123456789" and passes
            // both checks. "12a456789" fails here, before its length is tested. "---" becomes
            // empty, passes the pattern and then fails the length check.
            var regex = new System.Text.RegularExpressions.Regex( "^\\d*$" );
            if ( ! regex.IsMatch( viewModel.PatientSSN ) )
            {
                ModelState.AddModelError( "PatientSSN", "SSN must be only numbers, spaces, and dashes" );
            }
            else if ( viewModel.PatientSSN.Length != 9 )
            {
                ModelState.AddModelError( "PatientSSN", "SSN must have exactly 9 digits" );
            }


            return ModelState;
        }


        [AllowAnonymous]
        public ActionResult Unauthorized()
        {
            return View();
        }


        [AllowAnonymous]
        public ActionResult Error()
        {
            // Shows a message that a redirecting action left in TempData, such as Display when
            // cached patient data is missing.
            ViewBag.Message = TempData["Message"] as string;
            return View();
        }
    }
}
