/*
 * Entity class mapped through data annotations to the BankAccount table, holding one bank account
 * record as plain properties with no behavior.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [System.ComponentModel.DataAnnotations.Schema.Table("BankAccount")]
    public class BankAccount
    {
        /// <summary>
        /// The database does not generate this key, so callers must assign a unique ID before
        /// inserting.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public int ID { get; set; }
        public string Code { get; set; }
        public string AccountNumber { get; set; }
        public string ShebaNumber { get; set; }
        public int Dom_ID_AccountType { get; set; }
        public int Pro_ID_Bank { get; set; }
        public int Pro_ID_Branch { get; set; }
        public int Dom_ID_Status { get; set; }
        /// <summary>
        /// Nullable, unlike the other ID columns, so a row may leave it empty.
        /// </summary>
        public long? Taf_ID { get; set; }
        public string Tel { get; set; }
        public string Description { get; set; }
        public int CodeKarbar { get; set; }
        public int TarikhSabt { get; set; }
        public int SaatSabt { get; set; }
        public int Pro_ID_VahedMali { get; set; }
    }
}
