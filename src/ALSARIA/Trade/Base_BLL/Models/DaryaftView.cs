/*
 * Flat row model for listing Daryaft entries, carrying text titles beside their ids and a Selected
 * flag that callers can set for each row.
 */
using System;

namespace ALSARIA.Trade.Base_BLL.Models
{
    public class DaryaftView
    {
        public int ID { get; set; }
        public int Tarikh { get; set; }
        public decimal Mablagh { get; set; }
        public string Taf_Title_Debit { get; set; }//طرف بدهکار در این اصنادی که متقابل است نال می باشد
        public string Taf_Title_Credit { get; set; }
        public int Dom_ID_Vaziat { get; set; }
        public string Dom_Title_Vaziat { get; set; }
        public string ShomarehSanad { get; set; }
        public string Sharh { get; set; }
        /// <summary>
        /// Nullable, unlike Dom_ID_Vaziat, so a row may have no NoeDetail id. Check
        /// Dom_ID_NoeDetail.HasValue before reading the value.
        /// </summary>
        public Nullable<short> Dom_ID_NoeDetail { get; set; }
        public string Dom_Title_NoeDetail { get; set; }
        public int TarikhSarResidChek { get; set; }
        public bool Selected { get; set; }
        public string ShomarehHesab { get; set; }
        public string NameBank { get; set; }
        public string NameShobeh { get; set; }
        public DaryaftView()
        {

        }
    }
}
