/*
 * Maps the AccountItemRole table, each row linking one AI_ID to one Dom_ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ALSARIA.Entity;

namespace ALSARIA.Entity
{
    [Table("AccountItemRole")]
    public class AccountItemRole
    {
        /// <summary>
        /// Unlike the other entities, ID is marked Identity, so the database assigns it on insert.
        /// </summary>
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        public int AI_ID { get; set; }

        public int Dom_ID { get; set; }
    }
}
