// Stand-in for IIS Windows authentication (not available under Mono): sets the request's user to a
// Windows-style DOMAIN\user name. The name comes from ?signInAs=DOMAIN\user (remembered in a cookie
// for the next requests), else from that cookie, else from the appSetting SignInStandIn.DefaultUser.
// A request with ?signInAs= starts a new ASP.NET session, as a fresh Windows sign-in would.
using System.Configuration;
using System.Security.Principal;
using System.Web;
using System.Web.Configuration;

namespace SignInStandIn
{
    public class WindowsSignInModule : IHttpModule
    {
        private const string CookieName = "SignInStandIn";

        public void Init(HttpApplication application)
        {
            application.AuthenticateRequest += (sender, e) =>
            {
                var context = ((HttpApplication)sender).Context;
                var name = context.Request.QueryString["signInAs"];
                if (name != null)
                {
                    context.Response.Cookies.Add(new HttpCookie(CookieName, HttpUtility.UrlEncode(name)) { HttpOnly = true });
                    context.Request.Cookies.Remove(((SessionStateSection)ConfigurationManager.GetSection("system.web/sessionState")).CookieName);
                }
                else
                    name = HttpUtility.UrlDecode(context.Request.Cookies[CookieName]?.Value ?? "");
                if (string.IsNullOrEmpty(name))
                    name = ConfigurationManager.AppSettings["SignInStandIn.DefaultUser"];
                context.User = new GenericPrincipal(new GenericIdentity(name ?? "", "Windows"), new string[0]);
            };
        }

        public void Dispose()
        {
        }
    }
}
