namespace ALSARIA.Common_BLL
{
    /// <summary>
    /// Names of the public company settings a report prints (the organisation settings HeaderBLL reads).
    /// </summary>
    public static class SettingProperties
    {
        public const string Sherkat = "OrgName";
        public const string AddressSherkat = "OrgAddress";
        public const string TelSherkat = "OrgTel";
    }
}
