// The club's reading of a sale invoice for its score, for frmPopularityVoteAdd.LoadScore (CalcScore); no file held it.
// Written from its caller: the score follows the club setting's calculation type (PopularitySettingBll.GetConfig).
using System;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.CustomerClub_BLL;

namespace ALSARIA.Trade.CustomerClub
{
    /// <summary>The calculation types frmPopularityVoteAdd names, as the club setting's PopularitySettingCalculationType values.</summary>
    public static class PopularityCalculationType
    {
        public const PopularitySettingCalculationType Coefficient = PopularitySettingCalculationType.Score;
        public const PopularitySettingCalculationType NetInvoiceAmount = PopularitySettingCalculationType.Price;
        public const PopularitySettingCalculationType InvoiceAmount = PopularitySettingCalculationType.Percent;
    }

    public class SaleAnalyzer
    {
        private readonly CurrentUserView currentUser;

        public SaleAnalyzer(CurrentUserView currentUser)
        {
            this.currentUser = currentUser;
        }

        /// <summary>
        /// The invoice's score: its lines' amount (less line discounts; for NetInvoiceAmount also less the invoice
        /// discount), and for Coefficient that amount divided by the setting's conversion rate, whole points only.
        /// No invoice or no setting gives 0.
        /// </summary>
        public decimal CalcScore(Bargeh bargeh, HesabdariDBDataContext db)
        {
            var setting = new PopularitySettingBll(currentUser).GetConfig(db);
            if (bargeh == null || setting == null)
                return 0;
            var lines = bargeh.BargehDetails != null && bargeh.BargehDetails.Any()
                ? bargeh.BargehDetails.ToList()
                : db.BargehDetails.Where(d => d.Bar_ID == bargeh.ID).ToList();
            decimal amount = lines.Sum(d => (decimal)d.Tedad * d.Mablagh - d.MablagheTakhfif.GetValueOrDefault());
            if (setting.CalculationType == PopularityCalculationType.NetInvoiceAmount)
                return amount - bargeh.MablaghTakhfif.GetValueOrDefault();
            if (setting.CalculationType == PopularityCalculationType.Coefficient)
                return setting.ConvertRate > 0 ? Math.Floor(amount / setting.ConvertRate) : 0;
            return amount;
        }
    }
}
