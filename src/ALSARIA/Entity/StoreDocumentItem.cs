/*
 * Maps rows of the StoreDocumentItem table through Entity Framework attributes, and the database
 * generates ID; SD_ID links each item to its StoreDocument, whose navigation property it fills.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("StoreDocumentItem")]
    public class StoreDocumentItem
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key, Required]
        public int ID { get; set; }
        public int SD_ID { get; set; }
        public int? SDI_ID { get; set; }
        public int Kal_ID { get; set; }
        public int Pro_ID_Unit { get; set; }
        public int Dom_ID_Restoration { get; set; }//نوع بازیابی
        public double Quantity { get; set; }
        public decimal Price { get; set; }
        public string Description { get; set; }
        public int Kar_ID_Creator { get; set; }
        public int TarikhSabt { get; set; }
        public int SaatSabt { get; set; }
        /// <summary>
        /// Initialised so a newly built item never holds a null Guid before it is saved.
        /// </summary>
        public string Guid { get; set; } = "";

        /// <summary>
        /// Filled with StoreDocumentItemRefrenceID rows whose SDI_ID equals this item's ID.
        /// </summary>
        public virtual List<StoreDocumentItemRefrenceID> StoreDocumentItemRefrenceIDs { get; set; }
        [ForeignKey("SD_ID")]
        public virtual StoreDocument StoreDocument { get; set; }
    }
}
