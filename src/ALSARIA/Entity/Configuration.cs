/*
 * Maps one row of the Configuration table, pairing a string Value with an integer Dom_ID; the
 * constructor runs the OnCreated hook.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("Configuration")]
    public partial class Configuration
    {
        /// <summary>
        /// The database does not generate this key, so each new row needs its ID set before saving.
        /// </summary>
        [Key, Required, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public int Dom_ID { get; set; }
        public string Value { get; set; }
        public Configuration()
        {
            this.OnCreated();
        }
        // Method declaration for the partial method.
        partial void OnCreated();
    }
}
