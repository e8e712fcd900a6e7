/*
 * Plain data holder with no logic: two nullable integers, four strings and six nullable decimals,
 * all set and read by other code.
 */
namespace ALSARIA.Trade.Gold_BLL.Models
{
    public class AccountTurnoverDetailPargarView
    {
        public int? row2 { get; set; }
        public int? Sanad { get; set; }
        public string n_sanad { get; set; }
        public string babat { get; set; }
        public string tariz { get; set; }
        public string sh { get; set; }

        /// <summary>
        /// These six decimals form three _bed/_bes pairs (r, v, adad); being nullable, a missing
        /// amount stays null rather than zero.
        /// </summary>
        public decimal? r_bed { get; set; }
        public decimal? r_bes { get; set; }
        public decimal? v_bed { get; set; }
        public decimal? v_bes { get; set; }
        public decimal? adad_bed { get; set; }
        public decimal? adad_bes { get; set; }

    }
}
