/*
 * Exposes two controller actions: one reads the framework's action descriptor collection on each
 * request and returns the route names as a sorted JSON list, and one renders a view for the
 * request path it receives.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Abstractions;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Newtonsoft.Json;
using System;
using System.Linq;

namespace ALSARIA.Core.Api.Controllers
{
    public class MonitorController : Controller
    {
        #region [- Ctors -]
        public MonitorController(IActionDescriptorCollectionProvider provider)
        {
            _provider = provider;
        }
        #endregion

        #region [- Private Members -]
        private readonly IActionDescriptorCollectionProvider _provider;
        #endregion

        #region [- Get Routes -]

        [Route("routes")]
        public IActionResult GetRoutes()
        {
            // When the action value is null, "Special" takes the first position and the later null
            // pieces add nothing, so action "Get" on controller "Monitor" yields "GetMonitorGet".
            var routes = _provider.ActionDescriptors.Items.Select(p => new
            {
                FullName = (p.RouteValues["action"] ?? "Special")
                    + "" + p.RouteValues["controller"]
                    + "" + p.RouteValues["action"]
            }).OrderBy(p => p.FullName).ToList();


            // Each list item serializes as an object with a single FullName property.
            return Json(routes);

        }
        #endregion
    }


    public class UnAuthorizedDecisionController : Controller
    {
        public ActionResult Index()
        {
            // The trimmed path is passed on with a null second argument and false.
            var url = Request.Path != null ? Request.Path.ToString().Trim() : "";
            
            return new HiView().View(url, null, false);
        }
    }

}
