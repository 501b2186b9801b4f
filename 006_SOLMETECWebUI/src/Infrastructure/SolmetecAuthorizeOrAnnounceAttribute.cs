using System.Web;
using System.Web.Mvc;

namespace SOLMETEC.WebUI.Infrastructure
{
    /// <summary>
    /// As SolmetecAuthorize, and also lets in a user who may create announcements.
    /// </summary>
    public class SolmetecAuthorizeOrAnnounceAttribute : SolmetecAuthorizeAttribute
    {
        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            var user = DependencyResolver.Current.GetService<IUserService>().GetUser();
            return base.AuthorizeCore(httpContext) || (user != null && user.CanCreateAnnouncement);
        }
    }
}
