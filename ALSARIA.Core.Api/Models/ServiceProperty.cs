/*
 * Has the same key, value and cleaning-flag shape as ServiceParameter but no parameterless
 * constructor, so every instance is built with at least a key and a value.
 */
namespace ALSARIA.Core.Api.Models
{
    public class ServiceProperty
    {
        public ServiceProperty(string key, string value)
        {
            Key = key;
            Value = value;
        }
        public ServiceProperty(string key, string value, bool disableCleanSql)
        {
            Key = key;
            Value = value;
            DisableCleanSql = disableCleanSql;
        }
        /// <summary>
        /// Flags not passed by a shorter constructor keep their default of false.
        /// </summary>
        public ServiceProperty(string key, string value, bool disableCleanSql, bool disableCleanHtml)
        {
            Key = key;
            Value = value;
            DisableCleanSql = disableCleanSql;
            DisableCleanHtml = disableCleanHtml;
        }
        public string Key { get; set; }
        public string Value { get; set; }
        public bool DisableCleanSql { get; set; }//false -> clean sql
        public bool DisableCleanHtml { get; set; }//false -> clean html
    }
}
