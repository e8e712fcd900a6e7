/*
 * Returns files under /reactAdmin/public for a requested path, with the content type picked from
 * the path's last extension.
 */
namespace ALSARIA.Core.Api.Controllers
{
    using ALSARIA.Utility;
    using Microsoft.AspNetCore.Mvc;
    using System;
    using System.ComponentModel;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class AuthController : Controller
    {
        [HttpGet]
        public ActionResult GetContent(string path)
        {
            string lastExtension;
            // No dot means HTML; because the extension is read before the query string is dropped,
            // a dot inside the query decides the type.
            if (path.LastIndexOf(".") == -1)
                lastExtension = "text/html";
            else
            {
                var lastPath = path.Substring(path.LastIndexOf("."));
                lastExtension = ExtensionMethods.GetMimeType(lastPath);
            }
            if (path.IndexOf("?") > -1)//drop the query string
            {
                path = path.Substring(0, path.IndexOf("?"));
            }
            // Any '..' segment, split on either kind of slash, returns 404.
            if (Array.Exists(path.Split('/', '\\'), segment => segment.Trim() == ".."))
                return NotFound();
            return File("/reactAdmin/public" + path, lastExtension);
        }
    }
}
