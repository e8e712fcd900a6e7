/*
 * Reads and writes Configuration rows through the context passed to each call, and each write
 * saves at once; a configuration's kind is its Dom_ID, matched against the integer value of a
 * ConfigurationType.
 */
using System.Collections.Generic;
using System.Linq;
using ConfigurationQueries;
using ALSARIA.Entity;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;

namespace ConfigurationRepositories;

internal class ConfigurationRepository : ConfigurationQueryBase
{
    public void AddConfiguration(Configuration entity, HesabdariDBDataContext db)
    {
        db.Configurations.Add(entity);
        db.SaveChanges();
    }

    public bool UpdateConfiguration(Configuration entity, HesabdariDBDataContext db)
    {
        // An unknown ID leaves configuration null and the next line throws; only Dom_ID and Value
        // are copied.
        var configuration = FindConfigurationById(entity.ID, db);
        configuration.Dom_ID = entity.Dom_ID;
        configuration.Value = entity.Value;
        db.SaveChanges();
        return true;
    }

    public bool DeleteConfiguration(int id, HesabdariDBDataContext db)
    {
        // An unknown id passes null to Remove, which throws before saving.
        db.Configurations.Remove(db.Configurations.FirstOrDefault(x => x.ID == id));
        db.SaveChanges();
        return true;
    }

    public bool DeleteConfigurationsByType(ConfigurationType type, HesabdariDBDataContext db)
    {
        // Removes every row of that kind; when none match it still saves and returns true.
        db.Configurations.RemoveRange(db.Configurations.Where(x => x.Dom_ID == (int)type));
        db.SaveChanges();
        return true;
    }

    public Configuration FindConfigurationByType(ConfigurationType type, HesabdariDBDataContext db)
    {
        // The id as a plain int: an enum-typed query parameter reaches Npgsql as an enum it cannot write.
        int id = (int)type;
        return db.Configurations.FirstOrDefault(x => x.Dom_ID == id);
    }

    public List<Configuration> GetAllConfigurations(HesabdariDBDataContext db)
    {
        return db.Configurations.ToList();
    }

    public List<ConfigurationView> GetConfigurationViews(HesabdariDBDataContext db)
    {
        // This is an inner join, so configurations whose Dom_ID has no Domain row are left out.
        return (from configuration in db.Configurations
            join domain in db.Domains on configuration.Dom_ID equals domain.ID
            select new ConfigurationView
            {
                ID = configuration.ID,
                Dom_ID = configuration.Dom_ID,
                Dom_Title = domain.Title,
                Value = configuration.Value
            }).ToList();
    }

    public int GetNextFreeId(HesabdariDBDataContext db)
    {
        // Max over an empty table throws, hence the early 1; IDs 2 and 6 give 7.
        if (!db.Configurations.Any())
            return 1;
        return db.Configurations.Max(x => x.ID) + 1;
    }

    public bool ConfigurationExists(int ID, HesabdariDBDataContext db)
    {
        return db.Configurations.Any(x => x.ID == ID);
    }

    public Configuration FindConfigurationById(int ID, HesabdariDBDataContext db)
    {
        return db.Configurations.FirstOrDefault(x => x.ID == ID);
    }

    /// <summary>
    /// With several rows for one domain only the first found is returned, and null if there are
    /// none.
    /// </summary>
    public Configuration FindConfigurationByDomainId(int domainId, HesabdariDBDataContext db)
    {
        return db.Configurations.FirstOrDefault(x => x.Dom_ID == domainId);
    }
}
