/*
 * Maps the Tafsili table; its long ID is supplied by the application rather than generated, and
 * SanadRefrenceIDs holds linked SanadRefrenceID rows through a virtual navigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("Tafsili")]
    public class Tafsili
    {
        [Key, DatabaseGeneratedAttribute(DatabaseGeneratedOption.None), Required]
        public long ID { get; set; }
        public short Dom_ID_Noe { get; set; }
        /// <summary>
        /// The nullable decimals and ints here map to nullable columns, so a row may be stored
        /// without these values.
        /// </summary>
        public decimal? MojoodiAvalDore { get; set; }
        public int? TarikhAkharinFaaliat { get; set; }
        public byte? SatheGheymatForoosh { get; set; }
        public long Code { get; set; }
        public string Title { get; set; }
        public int Pro_ID_VahedMali { get; set; }//واحد مالی حسابهای تفصیلی
        public int? AI_ID { get; set; }//پیوست
        public int? AI_ID_Document { get; set; }//پیوست حساب های تفصیلی در سند حسابداری
        public int? AI_ID_DocumentPardakhtani { get; set; }//پیوست حساب های تفصیلی در اسناد پرداخت
        /// <summary>
        /// A null here stores no limit value in the column.
        /// </summary>
        public decimal? CreditLimitPrice
        {
            get;
            set;
        }

        public virtual List<SanadRefrenceID> SanadRefrenceIDs { get; set; }
    }
}
