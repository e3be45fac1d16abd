/*
 * A Web Forms page whose load handler redirects the browser to ~/Home, which Default maps to
 * HomeController.Index.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


namespace MvcAjax3P
{
	public partial class _Default : System.Web.UI.Page
	{

		public void Page_Load(object sender, EventArgs e)
		{
			Response.Redirect("~/Home");
		}
	}
}
