/*
 * At start the application maps every URL to controller/action/id, with Home Index as the default,
 * so "/" reaches HomeController.Index. It also makes Ninject the MVC dependency resolver, which
 * builds controllers with their services.
 */
using System.Web.Mvc;
using System.Web.Routing;
using Ninject;
using SOLMETEC.WebUI.Infrastructure;

namespace SOLMETEC.WebUI
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional });
            DependencyResolver.SetResolver(new NinjectDependencyResolver(new StandardKernel()));
        }
    }
}
