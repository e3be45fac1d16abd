/*
 * Actions for the Home pages. UpdateCities takes the code bound by the Cities route and renders
 * SelectCity with the cities for it.
 */
using System;
using System.Web;
using System.Web.Mvc;
using MvcAjaxModel;
using Models;

namespace MvcAjax3P.Controllers
{
	public class HomeController : Controller
	{

		public ActionResult Index()
		{
			return View("Index", new Models.StaticData());
		}


		public ActionResult About()
		{
			return View();
		}

		public ActionResult UpdateCities(string code)
		{
			return View("SelectCity", new Models.Cities(code));
		}

	}

}
