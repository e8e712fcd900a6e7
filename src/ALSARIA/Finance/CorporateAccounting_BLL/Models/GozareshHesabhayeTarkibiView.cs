/*
 * Holds one row of a combined report: document fields, the Kol, Moin, Taf and Taf2 account parts,
 * amounts and a user name. Every member is a plain property except Acc_Code and Acc_Title, which
 * rebuild a joined code and title from the account parts on each read and store nothing.
 */
using System.ComponentModel.DataAnnotations;

using System.ComponentModel.DataAnnotations.Schema;


namespace ALSARIA.Finance.CorporateAccounting_BLL.Models
{
    public class GozareshHesabhayeTarkibiView
	{
		public int San_ID { get; set; }

		public int SD_ID { get; set; }

		public int FC_Code { get; set; }

		public string Org_Title { get; set; }

		public string NoeSanadTitle { get; set; }

		public string MarjaSanadTitle { get; set; }

		public string VaziatSanadTitle { get; set; }

		public int San_Code { get; set; }

		public int Tarikh { get; set; }

		public int SerialNo { get; set; }

		public long Kol_ID { get; set; }

		public long Moin_ID { get; set; }

		public long Taf_ID { get; set; }

		public long Taf2_ID { get; set; }

		public string Kol_Code { get; set; }

		public string Moin_Code { get; set; }

		/// <summary>
		/// Taf_Code and Taf2_Code are numbers, unlike Kol_Code and Moin_Code, because Acc_Code and
		/// Acc_Title compare them with zero.
		/// </summary>
		public long Taf_Code { get; set; }

		public long Taf2_Code { get; set; }

		public string Kol_Title { get; set; }

		public string Moin_Title { get; set; }

		public string Taf_Title { get; set; }

		public string Taf2_Title { get; set; }

		/// <summary>
		/// Joins the parts with the string from EncryptedStrings.Get(4312), appending Taf_Code and
		/// Taf2_Code only when above zero; e.g. Kol_Code "1", Moin_Code "2", Taf_Code 0, Taf2_Code
		/// 5 gives "1", separator, "2", separator, "5".
		/// </summary>
		public string Acc_Code
		{
			get
			{
				string code = this.Kol_Code + EncryptedStrings.Get(4312) + this.Moin_Code;
				if (this.Taf_Code > 0L)
				{
					code = code + EncryptedStrings.Get(4312) + this.Taf_Code.ToString();
				}
				if (this.Taf2_Code > 0L)
				{
					code = code + EncryptedStrings.Get(4312) + this.Taf2_Code.ToString();
				}
				return code;
			}
		}

		/// <summary>
		/// Uses the separator from EncryptedStrings.Get(6372), not Acc_Code's key, and decides on
		/// Taf_Code and Taf2_Code rather than the titles, so its parts line up with Acc_Code's.
		/// </summary>
		public string Acc_Title
		{
			get
			{
				string title = this.Kol_Title + EncryptedStrings.Get(6372) + this.Moin_Title;
				if (this.Taf_Code > 0L)
				{
					title = title + EncryptedStrings.Get(6372) + this.Taf_Title;
				}
				if (this.Taf2_Code > 0L)
				{
					title = title + EncryptedStrings.Get(6372) + this.Taf2_Title;
				}
				return title;
			}
		}

		public string SharhRadif { get; set; }

		public decimal MablaghBedehKar { get; set; }

		public decimal MablaghBestanKar { get; set; }

		public decimal MandehBedehKar { get; set; }

		public decimal MandehBestanKar { get; set; }

		public string NameKarbar { get; set; }
	}
}
