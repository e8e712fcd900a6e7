// Row of the prcPersonCardDetail procedure (account card detail), written from GozareshKartHesabDal.GetAll.
using System;

namespace ALSARIA.CommercialReport_BLL.Models
{
    public class prcPersonCardDetailResult
    {
        public bool Selected { get; set; }
        public int Radif { get; set; }
        public int Tarikh { get; set; }
        public int? Saat { get; set; }
        public string Sharh { get; set; }
        /// <summary>
        /// Meghdar is a double while Fi, Bedehkar and Bestankar are decimals, so arithmetic that
        /// combines them needs an explicit conversion.
        /// </summary>
        public double Meghdar { get; set; }
        public string Vahed { get; set; }
        public decimal? Fi { get; set; }
        /// <summary>
        /// Unlike Mandeh, these three are nullable, so a row can carry a balance with no debit or
        /// credit figure.
        /// </summary>
        public decimal? Bedehkar { get; set; }
        public decimal? Bestankar { get; set; }
        public decimal Mandeh { get; set; }
        public string Mahiat { get; set; }
        public int NoeRadif { get; set; }
        public long Refrence_ID { get; set; }
        public string Pro_Title_VahedMali { get; set; }
        public int? TarikhSabt { get; set; }
        /// <summary>
        /// MovementKey is a free string with no format or uniqueness enforced here.
        /// </summary>
        public string MovementKey { get; set; }
    }
}
