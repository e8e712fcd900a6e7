/*
 * Renders a view titled with the trimmed request path for the current user, behind the Authorized
 * check inherited from HIController.
 */
namespace ALSARIA.Core.Api.Controllers
{
    using ALSARIA.Enums;
    using Microsoft.AspNetCore.Mvc;
    using System;

    public class AuthorizedDecisionController : HIController
    {
        public ActionResult Index()
        {
            var title = Request.Path != null ? Request.Path.ToString().Trim() : "unknown";
            var hiView = new HiView();

            return hiView.View(title, CurrentUser, true);
        }
    }
}
