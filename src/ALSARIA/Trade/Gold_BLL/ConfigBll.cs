/*
 * Loads the gold site trading settings once, when the object is constructed, and exposes them
 * through guard checks and getters. The constructor reads a serialized value over the given
 * connection. A null or empty value leaves a default settings object. CheckConfigSite and
 * CheckPermission throw HiException to block an operation. The connection is kept for later
 * permission checks.
 */
using System.Data.SqlClient;
using ALSARIA.Authentication_BLL;
using ALSARIA.Configuration_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Trade.Gold_BLL.Models;

namespace ALSARIA.Trade.Gold_BLL;

public class ConfigBll : BLL
{
    GoldNetPartnersSiteConfig config;
    SqlConnection cnn;

    public ConfigBll(CurrentUserView currentUser, SqlConnection cnn)
        : base(currentUser)
    {
        this.cnn = cnn;
        var cnf = new Configuration_BLL.ConfigurationBll(CurrentUser);
        // The cast reaches the GetConfig overload that takes an explicit connection.
        var val = ((ConfigurationBllCnn)cnf).GetConfig(ConfigurationType.GoldNetSiteConfig, cnn);
        // Assigning a default first means config is set even when nothing is stored.
        config = new GoldNetPartnersSiteConfig();
        if (!string.IsNullOrEmpty(val))
        {
            config = val.DeserializeObject<GoldNetPartnersSiteConfig>();
        }
    }

    public void CheckConfigSite()
    {
        // The stop flag is tested before the time window, so a stopped site throws whatever the
        // hour.
        if (config.StopTrade)
        {
            res.FarsiMessage = $"در حال حاضر معاملات در این سیستم متوقف شده است.";
            throw new HiException(res);
        }
        if (config.HasConditionWatch)
        {
            var time = PersianNowDate.NowTimeInt();
            // Both bounds are inclusive, so a current time equal to FromTime or ToTime is allowed.
            if (time < config.FromTime || time > config.ToTime)
            {
                res.FarsiMessage = $"معاملات شما در این سیستم فقط بین ساعت {config.FromTime.ConvertIntTimeTotring()} و {config.ToTime.ConvertIntTimeTotring()} می باشد.";
                throw new HiException(res);
            }
        }
    }

    public void CheckPermission(T_GOLD_NET_PARTNERS_USER mojavez)
    {
        var auth = new Authentication_BLL.AuthenticationBll(CurrentUser);
        // The permission check runs over the connection saved by the constructor.
        if (!((AuthenticationBllCnn)auth).UserAllowed(mojavez, cnn))
        {
            res.FarsiMessage = $"شما مجوز این کار را ندارید";
            throw new HiException(res);
        }
    }

    public bool TradeIsAuto()
    {
        return config.AutoTrade;
    }

    public int GetReportDayCount()
    {
        return config.ReportDayCount;
    }

    public GoldNetPartnersSiteConfig GetConfig()
    {
        return config;
    }

    public int GetKal_ID_Futures()
    {
        return config.Kal_ID_Futures;
    }

    public bool ShowRemindFromAccounting()
    {
        return config.ShowRemindFromAccounting;
    }
}
