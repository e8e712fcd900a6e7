/*
 * Holds one row per Kol account: its ID, code and title with Gardesh and Mandeh amounts, each
 * split into BedehKar and BestanKar decimals; there is no logic.
 */
using System.ComponentModel.DataAnnotations;

using System.ComponentModel.DataAnnotations.Schema;


namespace ALSARIA.Finance.CorporateAccounting_BLL.Models
{
    public class KartHesabKol
	{
		public int Kol_ID { get; set; }

		public string Kol_Code { get; set; }

		public string Kol_Title { get; set; }

		public decimal GardeshBedehKar { get; set; }

		public decimal GardeshBestanKar { get; set; }

		public decimal MandehBedehKar { get; set; }

		public decimal MandehBestanKar { get; set; }
	}
}
