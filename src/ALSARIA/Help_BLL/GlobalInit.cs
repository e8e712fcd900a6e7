namespace ALSARIA.Help_BLL
{
    /// <summary>Settings the help pages share: AfterVahed joins the words of a product variant's page name.</summary>
    internal static class GlobalInit
    {
        public const string AfterVahed = "-";
    }
}
