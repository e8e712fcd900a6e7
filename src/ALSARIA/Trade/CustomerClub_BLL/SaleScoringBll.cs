/*
 * Sale scoring rules (امتیاز فروش) that 059 frmSaleScoringAdd reads and saves: OtherProperty rows of the kind
 * NoeRadifProperties.SaleScoring (1682), holding the customer group (Pro_ID), the purchase range (PriceAz..PriceEla),
 * the days (Tarikh), the price and the percent of the rule. Written from that caller, in the style of ServiceScoringBll.
 */
using ALSARIA.Entity;
using ALSARIA.Properties_BLL;
using ALSARIA.Authentication_BLL;

namespace ALSARIA.Trade.CustomerClub_BLL
{
    public class SaleScoringBll : OtherPropertyBll
    {
        public SaleScoringBll(CurrentUserView currentUser) : base(currentUser, ALSARIA.Enums.NoeRadifProperties.SaleScoring)
        {
        }

        public new bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            new SystemActivationBll(CurrentUser).IsActiveCustomerClubSystem(db);
            // The form has no title box: the row is titled by its kind.
            entity.Dom_ID = (int)ALSARIA.Enums.NoeRadifProperties.SaleScoring;
            entity.Title = nameof(ALSARIA.Enums.NoeRadifProperties.SaleScoring);
            base.Add(entity, db);
            res.FarsiMessage = FarsiMessages.RecordAdded;
            return true;
        }

        public new bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            if (!Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            entity.Dom_ID = (int)ALSARIA.Enums.NoeRadifProperties.SaleScoring;
            entity.Title = nameof(ALSARIA.Enums.NoeRadifProperties.SaleScoring);
            base.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }
    }
}
