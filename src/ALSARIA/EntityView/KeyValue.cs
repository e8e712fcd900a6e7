/*
 * Pairs a string Key with an object Value in plain get/set properties. Value accepts any type, so
 * value types such as int are boxed, and readers must cast back, as in (int)kv.Value, which throws
 * InvalidCastException if the stored type differs.
 */
using System.Runtime.CompilerServices;

namespace ALSARIA.EntityView
{
    public class KeyValue
    {
        #region Properties

        private string _key;

        public string Key
        {
            get { return this._key; }
            set { 
                    this._key = value;
            }
        }
        private object _value;

        public object Value
        {
            get { return this._value; }
            set { 
                    this._value = value;
            }
        }
        #endregion
    }
}
