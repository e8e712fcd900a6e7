// Trusted-goods purchase (خرید از صندوق ضمانت) for 054 frmTrustedGoodsPurchaseAdd/View, written from their calls: a
// TrustedGoodsSlipBll of kind NoeBargeh.TrustedGoodsPurchase (the form sets Dom_ID_Noe 1162) with its payment rows.
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.TrustedGoods_BLL.Dal;

namespace ALSARIA.TrustedGoods_BLL
{
    public class TrustedGoodsPurchaseBll : TrustedGoodsSlipBll
    {
        public TrustedGoodsPurchaseBll(CurrentUserView currentUser)
            : base(currentUser, NoeBargeh.TrustedGoodsPurchase, new TrustedGoodsPurchaseDal(currentUser), NoeBargehDaryaftPardakht.Pardakht,
                   MatterType.TrustedGoodsPurchase, AttachmentType.TrustedGoodsPurchase, TR_TRUSTED_GOODS_PURCHASE.TrustedGoodsPurchaseAdd,
                   TR_TRUSTED_GOODS_PURCHASE.TrustedGoodsPurchaseEdit, TR_TRUSTED_GOODS_PURCHASE.TrustedGoodsPurchaseDelete,
                   TR_TRUSTED_GOODS_PURCHASE.TrustedGoodsPurchaseView, "خرید")
        {
        }
    }

    /// <summary>Column names of the purchase list's rows (TrustedGoodsSaleView) that frmTrustedGoodsPurchaseView reads from its grid.</summary>
    public static class TrustedGoodsPurchase
    {
        public static class _Columns
        {
            public const string ID = nameof(TrustedGoodsSaleView.ID);
            public const string Dom_ID_Vaziat = nameof(TrustedGoodsSaleView.Dom_ID_Vaziat);
        }
    }
}
