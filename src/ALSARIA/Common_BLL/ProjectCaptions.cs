namespace ALSARIA.Common_BLL
{
    /// <summary>
    /// Fixed texts the report parameters use: the group of the company settings and the date/time masks.
    /// </summary>
    public static class ProjectCaptions
    {
        /// <summary>Group (Gorooh) of the public company settings, as HeaderBLL reads them.</summary>
        public const string AlmeRo = "OrgSetting";
        /// <summary>Time mask: hours and minutes joined by a colon.</summary>
        public const string HH_mm = "HH:mm";
        /// <summary>Separator of a Shamsi date (1402/01/15).</summary>
        public const string ShamsiBind = "/";
    }
}
