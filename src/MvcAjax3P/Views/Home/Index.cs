/*
 * Declares an empty Index class in the MvcAjax3P views namespace.
 */
namespace MvcAjax3P.Views.Home
{

    public class Index
    {
    }
}
