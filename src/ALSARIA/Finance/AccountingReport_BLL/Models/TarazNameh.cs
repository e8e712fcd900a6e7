/*
 * Plain data row with no logic: an int AccountId, the Kol_Code and NameKol strings, and four
 * decimal amounts. The strings start as null! and stay null until a caller or mapper sets them.
 */
namespace ALSARIA.Finance.AccountingReport_BLL.Models
{
    public class TarazNameh
    {
        public TarazNameh()
        {
        }

        public int AccountId { get; set; }
        public string Kol_Code { get; set; } = null!;
        public string NameKol { get; set; } = null!;
        public decimal GardeshBedehKar { get; set; }
        public decimal GardeshBestanKar { get; set; }
        public decimal MandehBedehKar { get; set; }
        public decimal MandehBestanKar { get; set; }
    }
}
