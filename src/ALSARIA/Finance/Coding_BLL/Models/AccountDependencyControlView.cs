namespace ALSARIA.Finance.Coding_BLL.Models
{
    /// <summary>
    /// یک سطح از سرفصل حساب (کل، معین یا تفصیلی) با وابستگی آن
    /// </summary>
    public class AccountDependencyControlView
    {
        public int? AD_ID { get; set; }
        public int Dom_ID_Level { get; set; }
        public string Dom_Title { get; set; }
        public string Dom_Code { get; set; }
        public int AD_Level { get; set; }
        public int AI_ID { get; set; }
        public string AI_Code { get; set; }
        public string AI_Title { get; set; }
        public bool AI_HasTafsili { get; set; }
        public bool HasTafsili { get { return AI_HasTafsili; } }
    }
}
