/*
 * The page of each prefix of AppConfiguration.App.Perfixs (the routes "{prefix}/..." of HiStartupNew):
 * the module's page from HiView, for the signed-in user (Index) or, for a prefix that uses the
 * unauthorized controller, for nobody (App).
 */
namespace ALSARIA.Core.Api.Controllers
{
    using Microsoft.AspNetCore.Mvc;

    public class HomeController : HIController
    {
        public ActionResult Index()
        {
            return new HiView().View(Request.Path.ToString().Trim(), CurrentUser, true);
        }

        public ActionResult App()
        {
            return new HiView().View(Request.Path.ToString().Trim(), null, false);
        }
    }
}
