/*
 * Reads and writes Configuration rows through an EF Core context that the caller supplies, and
 * every write is saved at once. Each row pairs a Dom_ID with a Value, and a ConfigurationType maps
 * to a Dom_ID by integer cast. Reads use AsNoTracking, so the entities they return are detached
 * from the context. UpdateConfiguration therefore reloads the tracked row by ID before copying
 * fields onto it.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;
using ALSARIA.ViewEntity;
using ALSARIA.Enums;

namespace ConfigurationStore
{
    class ConfigurationService
    {
        public void AddConfiguration(Configuration conf, HesabdariDBDataContext dc)
        {
            dc.Configurations.Add(conf);
            dc.SaveChanges();
        }
        public bool UpdateConfiguration(Configuration conf, HesabdariDBDataContext dc)
        {
            // The incoming ID serves only as the lookup key; Dom_ID and Value are copied onto the
            // tracked entity so that SaveChanges writes them.
            Configuration configuration = dc.Configurations.FirstOrDefault<Configuration>(c => c.ID == conf.ID);
            configuration.Dom_ID = conf.Dom_ID;
            configuration.Value = conf.Value;
            dc.SaveChanges();
            // The method has no false path, so any failure shows up as an exception.
            return true;
        }
        public bool DeleteConfiguration(int id, HesabdariDBDataContext dc)
        {
            dc.Configurations.Remove(dc.Configurations.FirstOrDefault<Configuration>(c => c.ID == id));
            dc.SaveChanges();
            return true;
        }
        public bool DeleteConfigurationByType(ConfigurationType confType, HesabdariDBDataContext dc)
        {
            int domId = (int)confType;
            // Removes every row with that Dom_ID, which may be several, in one SaveChanges.
            dc.Configurations.RemoveRange(dc.Configurations.Where<Configuration>(c => c.Dom_ID == domId));
            dc.SaveChanges();
            return true;
        }
        public Configuration GetConfigurationByType(ConfigurationType confType, HesabdariDBDataContext dc)
        {
            int domId = (int)confType;
            // When several rows share the Dom_ID, the first one the query returns wins; returns
            // null when none match.
            return dc.Configurations.AsNoTracking<Configuration>().FirstOrDefault<Configuration>(c => c.Dom_ID == domId);
        }
        public List<Configuration> GetConfigurations(HesabdariDBDataContext dc)
        {
            return dc.Configurations.AsNoTracking<Configuration>().ToList<Configuration>();
        }
        public List<ConfigurationView> GetConfigurationViews(HesabdariDBDataContext dc)
        {
            // The inner join leaves out any configuration whose Dom_ID has no matching Domain row.
            return (from c in dc.Configurations.AsNoTracking<Configuration>()
                     join d in dc.Domains.AsNoTracking<Domain>() on c.Dom_ID equals d.ID
                     select 
                         new ConfigurationView {
                             ID = c.ID,
                             Dom_ID = c.Dom_ID,
                             Dom_Title = d.Title,
                             Value = c.Value
                         }).ToList<ConfigurationView>();
        }
        public int GetNextConfigurationId(HesabdariDBDataContext dc)
        {
            // The next ID is the maximum plus one, so IDs 1, 4 and 7 give 8, and an empty table
            // gives 1.
            return (!dc.Configurations.AsNoTracking<Configuration>().Any<Configuration>() ? 1 : (dc.Configurations.AsNoTracking<Configuration>().Max<Configuration, int>(c => c.ID) + 1));
        }
        public bool HasConfigurationId(int id, HesabdariDBDataContext dc)
        {
            return dc.Configurations.AsNoTracking<Configuration>().Any<Configuration>(c => c.ID == id);
        }

        public Configuration GetConfigurationById(int id, HesabdariDBDataContext dc)
        {
            return dc.Configurations.AsNoTracking<Configuration>().FirstOrDefault<Configuration>(c => c.ID == id);
        }

        public Configuration GetConfigurationByDomId(int Dom_ID, HesabdariDBDataContext dc)
        {
            // Does the same lookup as GetConfigurationByType but takes the raw integer.
            return dc.Configurations.AsNoTracking<Configuration>().FirstOrDefault<Configuration>(c => c.Dom_ID == Dom_ID);
        }
    }
}
