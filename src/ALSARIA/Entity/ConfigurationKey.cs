// The name another version gave Configuration.Dom_ID (085 SystemActivationBllCnn builds its SQL
// column name from nameof(Configuration.Key)); not a column of its own.
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    public partial class Configuration
    {
        [NotMapped]
        public int Key
        {
            get { return Dom_ID; }
            set { Dom_ID = value; }
        }
    }
}
