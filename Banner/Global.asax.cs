/*
 * Registers one route at startup, so a bare URL goes to the Account controller's LogOn action,
 * with an optional id.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace Banner
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Account", action = "LogOn", id = UrlParameter.Optional });
        }
    }
}
