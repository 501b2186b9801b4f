/*
 * Serves the help area's pages and the announcement feature. About, Feedback, PHIPII and ViaB are
 * open to anonymous users, while News and the announcement pages need the custom authorize
 * filters. Announcements are written and read through the patient repository, and the current user
 * comes from the user service for permission checks and facility data. The facility pages only set
 * ViewBag values for their views.
 */
using System;
using System.Web;
using System.Web.Mvc;
using SOLMETEC.Models;
using SOLMETEC.WebUI.Infrastructure;
using SOLMETEC.WebUI.Models;

namespace SOLMETEC.WebUI.Controllers
{
    public class HelpController : Controller
    {
        private readonly IPatientRepository _patientRepository;
        private readonly IUserService _userService;
        public HelpController(IPatientRepository patientRepository, IUserService userService)
        {
            _patientRepository = patientRepository;
            _userService = userService;
        }

        //
        // GET: /Help/
        [AllowAnonymous]
        [HttpGet]
        public ActionResult Index()
        {
            // Index has no page of its own and always sends the visitor to About.
            return RedirectToAction("About");
        }

        //
        // GET: /Help/About
        [AllowAnonymous]
        [HttpGet]
        public ActionResult About()
        {
            return View();
        }

        //
        // GET: /Help/News
        [SolmetecAuthorize]
        [HttpGet]
        public ActionResult News()
        {
            return View();
        }

        //
        // GET: /Help/Feedback
        [AllowAnonymous]
        [HttpGet]
        public ActionResult Feedback()
        {
            return View();
        }

        /// <summary>
        /// GET: Help/Announcements
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [SolmetecAuthorizeOrAnnounce]
        public ActionResult Announcements()
        {
            var user = _userService.GetUser();
            // The view gets the user's create permission here, and the POST action sets the same
            // flag so both renderings agree.
            ViewBag.authorized = user.CanCreateAnnouncement;
            return View();
        }
        
        /// <summary>
        /// POST: Help/Announcements
        /// </summary>
        /// <param name="announcementItemViewModel"></param>
        /// <returns></returns>
        [HttpPost]
        [SolmetecAuthorizeOrAnnounce]
        [ValidateAntiForgeryToken]
        public ActionResult Announcements(
            [Bind(Include = "AnnouncementType, StartDT, ExpirationDT, Text")] AnnouncementItemViewModel announcementItemViewModel)
        {
            var user = _userService.GetUser();
            var canCreateAnnouncement = user.CanCreateAnnouncement;
            ViewBag.authorized = canCreateAnnouncement;
            // The filter admits users who may only view announcements, so a post from one of them
            // returns the page without writing anything.
            if (!canCreateAnnouncement)
                return View();

            var anAnnouncement = new AnnouncementItem();
            anAnnouncement.AnnouncementID = 0;
            // Only the exact string "Alert" maps to type 1. Any other value, including null, falls
            // to the default branch and becomes type 0.
            switch (announcementItemViewModel.AnnouncementType)
            {
                case "Alert":
                    anAnnouncement.AnnouncementTypeID = 1;
                    break;
                default:
                    anAnnouncement.AnnouncementTypeID = 0;
                    break;
            }
            anAnnouncement.Creator = user.DomainPlusNetworkUserName;
            // Missing dates fall back to the current UTC time. If both StartDT and ExpirationDT
            // are null, CreationDT and ExpirationDT get the same instant. The form's StartDT is
            // stored as CreationDT.
            anAnnouncement.CreationDT = announcementItemViewModel.StartDT ?? DateTime.UtcNow;
            anAnnouncement.ExpirationDT = announcementItemViewModel.ExpirationDT ?? DateTime.UtcNow;
            anAnnouncement.Text = announcementItemViewModel.Text;
            // After the write the same view is returned directly, with no redirect.
            _patientRepository.WriteAnnouncement(anAnnouncement);
            return View();
        }

        /// <summary>
        /// Partial for announcement table
        /// </summary>
        /// <returns></returns>
        [SolmetecAuthorizeOrAnnounce]
        public PartialViewResult PtAnnouncementTable()
        {
            // The table partial passes 0 to GetAnnouncements, while PtAnnouncementActive passes 1
            // and, unlike this action, allows anonymous access.
            var announcementItems = _patientRepository.GetAnnouncements(0);
            return PartialView(announcementItems);
        }

        /// <summary>
        /// Partial for Active Announcement
        /// </summary>
        /// <returns></returns>
        [AllowAnonymous]
        public PartialViewResult PtAnnouncementActive()
        {
            var activeAnnouncementItems = _patientRepository.GetAnnouncements(1);
            return PartialView(activeAnnouncementItems);
        }

        // GET: /Help/PHIPII
        /// <summary>
        /// PHIPII information page. A list of facilities will be shown.
        /// </summary>
        /// <returns></returns>
        [AllowAnonymous]
        public ActionResult PHIPII()
        {
            var user = _userService.GetUser();
            // The checks short-circuit in order, so a null user or null Facilities is never
            // dereferenced. Any of the three cases sets none to true.
            ViewBag.none = (user == null || user.Facilities == null || user.Facilities.Count == 0);
            return View();
        }
        // GET: /Help/ViaB
        /// <summary>
        /// SOLMETEC VIA-B Information page.
        /// </summary>
        /// <returns></returns>
        [AllowAnonymous]
        public ActionResult ViaB()
        {
            var user = _userService.GetUser();
            // ContainsKey guards the indexer below against a missing default facility. Without a
            // user, facilities or a matching key, viaB is null.
            if (user != null && user.Facilities != null && user.Facilities.ContainsKey(user.CurrentDefaultFacility))
            {
                ViewBag.viaB = user.Facilities[user.CurrentDefaultFacility].ViaB;
            }
            else
            {
                ViewBag.viaB = null;
            }
            
            return View();
        }
    }
}
