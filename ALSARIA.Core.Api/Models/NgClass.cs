/*
 * Describes a page to render: its title and name, script and style file lists, a style string, and
 * separate lists of styles and scripts to render.
 */
namespace ALSARIA.Core.Api.Models
{
    using System.Collections.Generic;

    public class NgClass
    {
        /// <summary>
        /// Starts every string and list empty so callers can add to them without null checks.
        /// </summary>
        public NgClass()
        {
            this.AppTitle = "";
            this.AppName = "";
            this.Scripts = new List<JsFile>();
            this.Styles = new List<CssFile>();
            this.RenderStyles = "";
            this.LstRenderStyles = new List<CssFile>();
            this.LstRenderScripts = new List<JsFile>();
        }

        public string AppTitle { get; set; }

        public string AppName { get; set; }

        public List<JsFile> Scripts { get; set; }

        public List<CssFile> Styles { get; set; }

        public string RenderStyles { get; set; }

        public List<CssFile> LstRenderStyles { get; set; }

        public List<JsFile> LstRenderScripts { get; set; }
    }
}
