using MvcAjaxModel;
using Models;

namespace MvcAjax.Views.Home
{
    public partial class SelectCity : System.Web.Mvc.ViewPage<Cities>
    {
    }
}
