/*
 * Builds the routing table once, when the application starts. Routes are tried in the order they
 * are registered, so the specific New and Cities patterns come before the catch-all Default.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.Mvc;
using System.Web.Routing;

namespace MvcAjax3P
{
	public class GlobalApplication : System.Web.HttpApplication
	{

		public static void RegisterRoutes(RouteCollection routes)
		{
			routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

			routes.MapRoute(
					"New",                                              // Route name
					"New/{action}/{id}",                           // URL with parameters
					new { controller = "New", action = "Index", id = "" }  // Parameter defaults
			);

			// Example: /Home/UpdateCities/US matches here and binds code = "US". Under Default,
			// the same segment would bind to id instead, leaving code unset.
			routes.MapRoute(
				"Cities",                                              // Route name
				"Home/UpdateCities/{code}",                           // URL with parameters
				new { controller = "Home", action = "UpdateCities" }  // Parameter defaults
			);

			routes.MapRoute(
					"Default",                                              // Route name
					"{controller}/{action}/{id}",                           // URL with parameters
					new { controller = "Home", action = "Index", id = "" }  // Parameter defaults
			);

		}

		protected void Application_Start()
		{
			RegisterRoutes(RouteTable.Routes);
		}

	}
}
