using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using SOLMETEC.Models;

namespace SOLMETEC.WebUI.Infrastructure
{
    /// <summary>
    /// Lets in a known user with at least one PHIPII facility; anyone else goes to Home/Unauthorized.
    /// </summary>
    public class SolmetecAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            return Allows(DependencyResolver.Current.GetService<IUserService>().GetUser());
        }

        protected virtual bool Allows(User user)
        {
            return user != null && user.Facilities != null && user.Facilities.Values.Any(f => f.PHIPII);
        }

        protected override void HandleUnauthorizedRequest(AuthorizationContext filterContext)
        {
            filterContext.Result = new RedirectToRouteResult(new RouteValueDictionary(new { controller = "Home", action = "Unauthorized" }));
        }
    }
}
