/*
 * Handles a user's VIA sign-in for one station and the choice of division used for it. Each action
 * reads the user from IUserService, changes one entry of user.Facilities and saves it back with
 * UpdateUserFacility. A successful login stores the VIA session id and its expiry on that
 * facility. The division chosen here (sta6a) is what the next login sends to VIA, so Division's
 * POST returns to Login for the same station.
 */
using System;
using System.Web.Mvc;
using SOLMETEC.WebUI.Infrastructure;

namespace SOLMETEC.WebUI.Controllers
{
    /// <summary>
    /// VIA login for one of the user's stations, and the choice of division (sta6a) it uses.
    /// </summary>
    [SolmetecAuthorize]
    public class UserController : Controller
    {
        /// <summary>
        /// How long a VIA login keeps a station active.
        /// </summary>
        private static readonly TimeSpan ViaLoginLifetime = TimeSpan.FromHours(1);

        private readonly IUserService _userService;

        public UserController(IUserService userService)
        {
            _userService = userService;
        }

        [HttpGet]
        public ActionResult Login(short? sta3n)
        {
            var user = _userService.GetUser();
            ViewBag.InfoMessage = TempData["InfoMessage"];
            // With no station in the query, the form preselects the user's current default
            // station.
            ViewBag.sta3n = sta3n ?? user.CurrentDefaultFacility;
            return View(user);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Login(short sta3n, string accessCode, string verifyCode)
        {
            var user = _userService.GetUser();
            ViewBag.sta3n = sta3n;
            // Only stations that are among the user's facilities and have PHI/PII access can be
            // logged into. Any other station redisplays the form with an error.
            if (!user.Facilities.ContainsKey(sta3n) || !user.Facilities[sta3n].PHIPII)
            {
                ModelState.AddModelError("sta3n", "Station selected is not one of your facilities");
                return View(user);
            }

            var facility = user.Facilities[sta3n];
            var viaUser = _userService.GetViaUser(accessCode, verifyCode, facility.sta6a, sta3n);
            // The default station changes even when the login then fails.
            user.CurrentDefaultFacility = sta3n;
            if (viaUser.Fault)
            {
                // A fault with ViaBApproved false is the only fault that redirects. ViaB is stored
                // as false first, so the Help/ViaB page can report it.
                if (viaUser.ViaBApproved == false)
                {
                    facility.ViaB = false;
                    _userService.UpdateUserFacility(user);
                    return RedirectToAction("ViaB", "Help");
                }
                ModelState.AddModelError("accessCode", viaUser.FaultMessage);
                return View(user);
            }

            facility.VIAToken = viaUser.QueryBean.ViaProvider.UserSessionId;
            // The token expires one hour after login, counted in server local time.
            facility.VIATokenExpiration = DateTime.Now.Add(ViaLoginLifetime);
            facility.ViaB = viaUser.ViaBApproved;
            facility.LastAuthDateTime = DateTime.Now;
            _userService.UpdateUserFacility(user);
            return RedirectToAction("Index", "Home");
        }

        [HttpGet]
        public ActionResult Division(short sta3n)
        {
            ViewBag.InfoMessage = TempData["InfoMessage"];
            ViewBag.sta3n = sta3n;
            return View(_userService.GetDivisions(sta3n));
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Division(short sta3n, string sta6a)
        {
            var user = _userService.GetUser();
            // An unknown station or division goes back to the division list without saving
            // anything.
            if (!user.Facilities.ContainsKey(sta3n) || _userService.GetDivision(sta6a) == null)
                return RedirectToAction("Division", new { sta3n });
            user.Facilities[sta3n].sta6a = sta6a;
            user.CurrentDefaultFacility = sta3n;
            _userService.UpdateUserFacility(user);
            return RedirectToAction("Login", new { sta3n });
        }
    }
}
