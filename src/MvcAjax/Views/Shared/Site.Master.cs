/*
 * Code-behind for the master page that holds the main content placeholder.
 */
using MvcAjaxModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MvcAjax.Views.Shared
{
    public partial class Site : System.Web.Mvc.ViewMasterPage
    {
        protected ContentPlaceHolder MainContentPlaceHolder;
    }
}
