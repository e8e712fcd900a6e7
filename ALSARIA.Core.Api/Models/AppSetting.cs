/*
 * Holds the application's settings as plain read-write properties: site and service addresses,
 * feature switches, logging options, lists of extra scripts and styles, and a nested invoice
 * settings object. The only logic is the constructor, which creates the nested invoice settings,
 * and a read-only string built from MaxCreditDate.
 */
namespace ALSARIA.Core.Api.Models
{
    using System.Collections.Generic;
    public class AppSetting
    {
        public string ApiUrl { get; set; }
        public string LoginUrl { get; set; }
        public string HomeUrl { get; set; }
        public string KartableUrl { get; set; }
        public string RegisterUrl { get; set; }
        public string StimuleLisensePath { get; set; }
        public string Domain { get; set; }
        public string Protocol { get; set; }
        public string cdn { get; set; }
        public string cnn { get; set; }
        public string AppTitle { get; set; }
        public string BgImageUrl { get; set; }
        public bool ShowCaptcha { get; set; }
        public bool EnableMqttService { get; set; }
        public bool IsProduction { get; set; }
        public bool IsNgApp { get; set; }
        public bool LoadLatestBootstrapVersion { get; set; }
        public string CustomLoginUrl { get; set; }
        public List<PnRoute> Perfixs { get; set; }
        public bool EnablePushNotification { get; set; }
        public bool EnablePwa { get; set; }
        /// <summary>
        /// Both override lists stay null until assigned, because the constructor creates only
        /// OnlineInvoiceSetting.
        /// </summary>
        public List<string> OverrideScripts { get; set; }
        public List<string> OverrideStyles { get; set; }
        public string FreeSiteToken { get; set; }
        public int User_ID_Free { get; set; }
        public string GoogleSiteVerification { get; set; }
        public bool LogToFile { get; set; }
        public string LogFilePath { get; set; }
        public ALSARIA.Enums.LoginMediaType Media { get; set; } = (ALSARIA.Enums.LoginMediaType)998;
        public int MaxCreditDate { get; set; }
        public string MaxCreditDateString
        {
            get { return this.MaxCreditDate.ToString("MMyyyy"); }
        }
        public int Pro_ID_SmsLine { get; set; }
        public OnlineInvoiceSetting OnlineInvoiceSetting { get; set; }
        /// <summary>
        /// Creating OnlineInvoiceSetting here means a freshly built instance never starts with a
        /// null invoice settings object, though a later assignment can still set it to null.
        /// </summary>
        public AppSetting()
        {
            OnlineInvoiceSetting = new OnlineInvoiceSetting();
        }
    }
}
