/*
 * Maps one row of the StoreDocument table and exposes the related StoreDocumentItem rows through a
 * navigation list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("StoreDocument")]
    public class StoreDocument
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None the database creates no ID, so the caller must set a
        /// unique value before inserting; a repeated ID collides on the key.
        /// </summary>
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        public int Code { get; set; }

        public long Mat_ID { get; set; }

        public int FC_ID { get; set; }

        public int Pro_ID_VahedMali { get; set; }

        public int Dom_ID_RowType { get; set; }

        public int Tarikh { get; set; }

        public int Saat { get; set; }

        public int Pro_ID_Anbar { get; set; }

        public int Pro_ID_DocType { get; set; }

        public System.String Description { get; set; }

        public int Kar_ID_Creator { get; set; }

        public int TarikhSabt { get; set; }

        public int SaatSabt { get; set; }

        public long TarikhSaatKey { get; set; }

        /// <summary>
        /// Virtual lets lazy-loading proxies fill this list when it is first read; if it is never
        /// loaded or assigned, it stays null.
        /// </summary>
        public virtual List<StoreDocumentItem> StoreDocumentItems { get; set; }
    }
}
