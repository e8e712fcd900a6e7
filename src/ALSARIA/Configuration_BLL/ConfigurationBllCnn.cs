/*
 * Reads configuration over a plain SqlConnection through the repository's QueryByType.
 * ConfigurationBll inherits these reads alongside its data-context overloads, and both sets follow
 * the same empty-value rules.
 */
using System.Data.SqlClient;
using ConfigurationRepositories;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;

namespace ALSARIA.Configuration_BLL;

using Common = ALSARIA.Utility.Common;

public abstract class ConfigurationBllCnn : BaseClassBLL<Configuration>
{
    private readonly ConfigurationRepository _configurationDao;

    public ConfigurationBllCnn(CurrentUserView currentUser) : base(currentUser)
    {
        _configurationDao = new ConfigurationRepository();
    }

    public string GetConfig(ConfigurationType type, SqlConnection cnn)
    {
        var byType = GetByType(type, cnn);
        return byType == null || string.IsNullOrEmpty(byType.Value) ? string.Empty : byType.Value;
    }

    public T GetConfig<T>(ConfigurationType type, SqlConnection cnn)
    {
        var byType = GetByType(type, cnn);
        // The condition is inverted compared with the data-context version, but the result is the
        // same: the stored Value when present, otherwise "{}" deserialized.
        return !(byType == null || string.IsNullOrEmpty(byType.Value)) ? Common.DeserializeObject<T>(byType.Value) : Common.DeserializeObject<T>("{}");
    }

    public Configuration GetByType(ConfigurationType type, SqlConnection cnn)
    {
        return _configurationDao.QueryByType(type, cnn);
    }
}
