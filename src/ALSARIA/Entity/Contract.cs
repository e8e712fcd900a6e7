/*
 * Maps one row of the Contract table, with its items and properties as related lists; the
 * constructor runs the OnCreated hook, which does nothing unless another part of the class
 * implements it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ALSARIA.Entity
{
    [Table("Contract")]
    public partial class Contract
    {
        /// <summary>
        /// The database does not generate this key, so the caller must assign a unique ID.
        /// </summary>
        [Required, Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public int? Con_ID { get; set; }
        public int Code { get; set; }
        public string Title { get; set; }
        public string CovenantNumber { get; set; }    //شماره پیمان
        public int FC_ID { get; set; }
        public int Pro_ID_VahedMali { get; set; }
        public int Pro_ID_Title { get; set; }
        public long Mat_ID { get; set; }
        public long Taf_ID { get; set; }
        public int StartDate { get; set; }
        public int EndDate { get; set; }
        /// <summary>
        /// Nullable, so a missing price stays distinct from a price of zero.
        /// </summary>
        public decimal? Price { get; set; } //مبلغ
        public string Description { get; set; }
        public int Pro_ID_Type { get; set; }
        public int Dom_ID_Status { get; set; }
        public int Kar_ID_Creator { get; set; }
        public int TarikhSabt { get; set; }//تاریخ ثبت
        public short SaatSabt { get; set; }//ساعت ثبت
        public int Tarikh { get; set; }

        public Contract()
        {
            this.OnCreated();
        }
        // Method declaration for the partial method.
        partial void OnCreated();
        /// <summary>
        /// Virtual so they can be overridden, such as by loading proxies; the constructor does not
        /// create either list, so both are null until assigned or loaded.
        /// </summary>
        public virtual List<ContractItem> ContractItems { get; set; }
        public virtual List<ContractProperty> ContractProperties { get; set; }
    }
}
