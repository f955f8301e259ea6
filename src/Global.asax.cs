/*
 * Registers a single route at application start that maps "{controller}/{action}" URLs, with Home
 * and Index filling any missing segment.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace KendoAdditionalParametersTest
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}", new { controller = "Home", action = "Index" });
        }
    }
}
