/*
 * Maps a CommercialStore header row whose ID is assigned by the caller, and exposes the
 * CommercialStoreItem rows that point back to it through their CS_ID foreign key.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("CommercialStore")]
    public class CommercialStore
    {
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = false)]
        public int ID { get; set; }

        public int? CS_ID { get; set; }

        public int Code { get; set; }

        public long Mat_ID { get; set; }

        public int FC_ID { get; set; }

        public int Pro_ID_Anbar { get; set; }

        public int Dom_ID_Status { get; set; }

        public int ToDate { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Filled from items whose CS_ID equals this store's ID. Nothing here initializes the list,
        /// so it is null on a new instance until it is assigned.
        /// </summary>
        public virtual List<CommercialStoreItem> CommercialStoreItems { get; set; }
    }
}
