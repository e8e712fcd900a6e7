// The club's reading of a sale invoice for its score, for frmPopularityVoteAdd.LoadScore (CalcScore); no file held it.
// Written from its caller: the score follows the club setting's calculation type (PopularitySettingBll.GetConfig).
// Register (007 frmFactorForooshAdd after a save, setting OindAnalysis) keeps the invoice's score as the customer's
// up-vote of the sale (a PopularityVote of reference Foroosh, as frmPopularityVoteAdd saves one by hand).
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

        /// <summary>
        /// Scores a saved sale invoice for its customer: a new invoice adds an up-vote of reference Foroosh with the
        /// score; an edited one updates the vote it already has (or adds one). No invoice, customer or setting: nothing.
        /// </summary>
        public void Register(int bargehId, bool forEdit)
        {
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                var bargeh = db.Bargehs.FirstOrDefault(b => b.ID == bargehId);
                if (bargeh == null || bargeh.Taf_ID_Moshtari.GetValueOrDefault() <= 0)
                    return;
                var setting = new PopularitySettingBll(currentUser).GetConfig(db);
                if (setting == null)
                    return;
                decimal score = CalcScore(bargeh, db);
                var bll = new PopularityVoteBll(currentUser);
                var vote = forEdit ? db.PopularityVotes.FirstOrDefault(v => v.Bar_ID == bargehId && v.Dom_ID == (int)PopularityVoteReferencesType.Foroosh) : null;
                if (vote == null)
                {
                    bll.Add(new PopularityVote
                    {
                        Dom_ID = (int)PopularityVoteReferencesType.Foroosh,
                        Dom_ID_VoteType = (int)PopularityVoteType.UpVote,
                        Dom_ID_RowType = setting.CalculationType == PopularityCalculationType.Coefficient ? 1687 : 1688,
                        Taf_ID = bargeh.Taf_ID_Moshtari.GetValueOrDefault(),
                        Mat_ID = bargeh.Mat_ID,
                        Bar_ID = bargeh.ID,
                        Value = score,
                        Tarikh = bargeh.Tarikh,
                        Saat = bargeh.Saat,
                        Description = "فاکتور فروش " + bargeh.Code
                    }, db);
                }
                else
                {
                    vote.Value = score;
                    bll.Update(vote, db);
                }
            }
        }
    }
}
