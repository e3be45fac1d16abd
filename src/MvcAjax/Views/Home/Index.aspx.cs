using System;
using MvcAjaxModel;
using Models;

namespace MvcAjax.Views.Home
{
    public partial class Index : System.Web.Mvc.ViewPage<StaticData>
    {
    }
}
