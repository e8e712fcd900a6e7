/*
 * Pairs a key with a string value for a service call, plus two flags that turn off SQL or HTML
 * cleaning for that value.
 */
namespace ALSARIA.Core.Api.Models
{
    public class ServiceParameter
    {
        /// <summary>
        /// This constructor leaves Key and Value null and both flags false.
        /// </summary>
        public ServiceParameter()
        {
        }
        public ServiceParameter(string key, string value)
        {
            Key = key;
            Value = value;
        }
        public ServiceParameter(string key, string value, bool disableCleanSql)
        {
            Key = key;
            Value = value;
            DisableCleanSql = disableCleanSql;
        }
        public ServiceParameter(string key, string value, bool disableCleanSql, bool disableCleanHtml)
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
