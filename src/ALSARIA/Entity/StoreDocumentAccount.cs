/*
 * Maps one row of the StoreDocumentAccount table as a flat record with no navigation properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("StoreDocumentAccount")]
    public class StoreDocumentAccount
    {
        /// <summary>
        /// The database does not generate ID here, so each new row needs a unique ID set by the
        /// caller.
        /// </summary>
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        public int FC_ID { get; set; }

        public int Pro_ID_VahedMali { get; set; }

        public int Code { get; set; }

        public int ToDate { get; set; }

        public int Saat { get; set; }

        public System.String Description { get; set; }

        public int Kar_ID_Creator { get; set; }

        public int TarikhSabt { get; set; }

        public int SaatSabt { get; set; }

        public int Pro_ID_Anbar { get; set; }

        /// <summary>
        /// Nullable, so an account row may leave SDA_ID empty, while SDA_ID on
        /// StoreDocumentAccountItem must always hold a value.
        /// </summary>
        public int? SDA_ID { get; set; }

        public int Dom_ID_Status { get; set; }

        public long Mat_ID { get; set; }

        public long TarikhSaatKey { get; set; }
    }
}
