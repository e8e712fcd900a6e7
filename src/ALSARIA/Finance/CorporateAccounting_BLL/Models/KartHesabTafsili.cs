/*
 * Holds one line of a listing with Tarikh, BedehKar, Bestankar, Mandeh and Mahiat values plus the
 * Kol, Moin and Taf1 account it belongs to; properties only.
 */
using System.ComponentModel.DataAnnotations;

using System.ComponentModel.DataAnnotations.Schema;


namespace ALSARIA.Finance.CorporateAccounting_BLL.Models
{
    public class KartHesabTafsili
	{
		public int ID { get; set; }

		public int Code { get; set; }

		public int Tarikh { get; set; }

		public decimal BedehKar { get; set; }

		public decimal Bestankar { get; set; }

		public decimal Mandeh { get; set; }

		public string Mahiat { get; set; }

		public int Kol_ID { get; set; }

		public string Kol_Code { get; set; }

		public string Kol_Title { get; set; }

		public int Moin_ID { get; set; }

		public string Moin_Code { get; set; }

		public string Moin_Title { get; set; }

		/// <summary>
		/// Taf1_ID and Taf1_Code are long while Kol_ID and Moin_ID are int, matching the long Taf
		/// fields of GozareshHesabhayeTarkibiView.
		/// </summary>
		public long Taf1_ID { get; set; }

		public long Taf1_Code { get; set; }

		public string Sharh { get; set; }

		public int vaziat { get; set; }
	}
}
