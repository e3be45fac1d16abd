/*
 * Serves the New route by rendering the view named New.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MvcAjax3P.Controllers
{
	public class NewController : Controller
	{

		public ActionResult Index()
		{
			return View("New");
		}

	}

}
