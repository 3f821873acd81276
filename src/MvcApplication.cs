using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;


namespace TestDatePickerKendo
{
  public class MvcApplication : System.Web.HttpApplication
  {
    public static void RegisterGlobalFilters(GlobalFilterCollection filters)
    {
      // Shows the Error view for unhandled exceptions only when custom errors are on.
      filters.Add(new HandleErrorAttribute());
    }

    public static void RegisterRoutes(RouteCollection routes)
    {
      // Keeps .axd handler requests out of MVC routing.
      routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

      // MapRoute takes the following parameters, in order:
      // (1) Route name
      // (2) URL with parameters
      // (3) Parameter defaults
      routes.MapRoute(
          "Default", // Route name
          "{controller}/{action}/{id}", // URL with parameters
          new { controller = "Home", action = "Index", id = UrlParameter.Optional } // Parameter defaults
      );
    }

    protected void Application_Start()
    {
      // Areas register before Default so their more specific routes match first.
      AreaRegistration.RegisterAllAreas();
      RegisterGlobalFilters(GlobalFilters.Filters);
      RegisterRoutes(RouteTable.Routes);
    }
  }
}
