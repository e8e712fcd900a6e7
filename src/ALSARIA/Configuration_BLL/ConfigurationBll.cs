/*
 * Manages stored configuration records through a repository working on the caller's
 * HesabdariDBDataContext. Each record's Dom_ID holds the integer value of a ConfigurationType, and
 * Add refuses a second record for the same Dom_ID. Add, Update and Delete check whether the record
 * exists first, then report the outcome as a bool plus a message set on res. SetConfig inserts or
 * updates a value by type, and the GetConfig overloads read it back as a string or a deserialized
 * object.
 */
using System;
using System.Collections.Generic;
using ConfigurationRepositories;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;

namespace ALSARIA.Configuration_BLL;

using Common = ALSARIA.Utility.Common;

public class ConfigurationBll : ConfigurationBllCnn
{
    /// <summary>
    /// A second repository instance, separate from the one the base class keeps privately.
    /// </summary>
    private readonly ConfigurationRepository _configurationDao;

    public ConfigurationBll(CurrentUserView currentUser) : base(currentUser)
    {
        _configurationDao = new ConfigurationRepository();
    }

    /// <summary>
    /// An ID of 0 asks for the next free ID, and any other ID must not exist yet. Example: an
    /// entity with ID 0 whose Dom_ID is already stored is given a fresh ID, then fails the Dom_ID
    /// check and returns false, keeping the assigned ID.
    /// </summary>
    public bool Add(Configuration entity, HesabdariDBDataContext db)
    {
        if (entity.ID == 0)
            entity.ID = FindFreeID(db);
        else if (Exists(entity.ID, db))
        {
            res.FarsiMessage = FarsiMessages.CodeTekrariAst;
            return false;
        }

        // Keeps at most one record per Dom_ID, which GetByType and SetConfig rely on.
        if (_configurationDao.FindConfigurationByDomainId(entity.Dom_ID, db) != null)
        {
            res.FarsiMessage = "قبلا کارت بانکی با این شماره ثبت شده است.";
            return false;
        }

        try
        {
            _configurationDao.AddConfiguration(entity, db);
            res.FarsiMessage = FarsiMessages.AnbarAfzoodeShod;
            return true;
        }
        catch (Exception e)
        {
            res.FarsiMessage = FarsiMessages.AnbarAfzoodeNashod;
            res.EnglishMessage = e.Message;
            return false;
        }
    }

    public bool Update(Configuration entity, HesabdariDBDataContext db)
    {
        if (!Exists(entity.ID, db))
        {
            res.FarsiMessage = FarsiMessages.NoRecordFound;
            return false;
        }

        if (_configurationDao.UpdateConfiguration(entity, db))
        {
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        res.FarsiMessage = FarsiMessages.CannotEditRecord;
        return false;
    }

    public bool Delete(int id, HesabdariDBDataContext db)
    {
        if (!Exists(id, db))
        {
            res.FarsiMessage = FarsiMessages.NoRecordFound;
            return false;
        }

        if (_configurationDao.DeleteConfiguration(id, db))
        {
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        res.FarsiMessage = FarsiMessages.CannotDeleteRecord;
        return false;
    }

    /// <summary>
    /// Skips the existence check and messages and returns the repository's result as is.
    /// </summary>
    public bool DeleteByType(ConfigurationType type, HesabdariDBDataContext db)
    {
        return _configurationDao.DeleteConfigurationsByType(type, db);
    }

    public Configuration GetByType(ConfigurationType type, HesabdariDBDataContext db)
    {
        return _configurationDao.FindConfigurationByType(type, db);
    }

    public bool Exists(int code, HesabdariDBDataContext db)
    {
        return _configurationDao.ConfigurationExists(code, db);
    }

    public List<ConfigurationView> GetListView(HesabdariDBDataContext db)
    {
        return _configurationDao.GetConfigurationViews(db);
    }

    public Configuration GetByID(int ID, HesabdariDBDataContext db)
    {
        return _configurationDao.FindConfigurationById(ID, db);
    }

    public int FindFreeID(HesabdariDBDataContext db)
    {
        return _configurationDao.GetNextFreeId(db);
    }

    /// <summary>
    /// A missing record is created with a free ID, and an existing one only has its Value changed.
    /// The create path returns true without a repository result, and an exception from
    /// AddConfiguration is not caught here.
    /// </summary>
    public bool SetConfig(ConfigurationType type, string value, HesabdariDBDataContext db)
    {
        var configuration = GetByType(type, db);
        if (configuration == null)
        {
            configuration = new Configuration
            {
                Dom_ID = (int)type,
                Value = value
            };
            configuration.ID = FindFreeID(db);
            _configurationDao.AddConfiguration(configuration, db);
        }
        else
        {
            configuration.Value = value;
            return _configurationDao.UpdateConfiguration(configuration, db);
        }

        return true;
    }

    public string GetConfig(ConfigurationType type, HesabdariDBDataContext db)
    {
        var byType = GetByType(type, db);
        // A missing record and an empty Value both yield string.Empty, so this never returns null.
        return byType == null || string.IsNullOrEmpty(byType.Value) ? string.Empty : byType.Value;
    }

    public T GetConfig<T>(ConfigurationType type, HesabdariDBDataContext db)
    {
        var byType = GetByType(type, db);
        // A missing or empty value deserializes the empty JSON object "{}" instead of returning
        // default(T).
        return byType == null || string.IsNullOrEmpty(byType.Value) ? Common.DeserializeObject<T>("{}") : Common.DeserializeObject<T>(byType.Value);
    }
}
