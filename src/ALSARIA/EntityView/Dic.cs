/*
 * Holds one string key and one string value, both set by the constructor and still writable
 * afterwards.
 */
namespace ALSARIA.EntityView
{
    public class Dic
    {
        public Dic(string key , string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; set; }
        public string Value { get; set; }
    }
}
