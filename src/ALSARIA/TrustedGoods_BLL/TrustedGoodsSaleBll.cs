// Trusted-goods sale (فروش کالای امانی) for 054 frmTrustedGoodsSaleAdd/View, written from their calls: a TrustedGoodsSlipBll
// of kind NoeBargeh.TrustedGoodsSale with its goods lines (frmKalaItemAddTrustedGoodsSale) and the customer's receipt rows.
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Base_BLL.Dal;

namespace ALSARIA.TrustedGoods_BLL
{
    public class TrustedGoodsSaleBll : TrustedGoodsSlipBll
    {
        public TrustedGoodsSaleBll(CurrentUserView currentUser)
            : base(currentUser, NoeBargeh.TrustedGoodsSale, new BargehDal(currentUser, NoeBargeh.TrustedGoodsSale), NoeBargehDaryaftPardakht.Daryaft,
                   MatterType.TrustedGoodsSale, AttachmentType.TrustedGoodsSale, TR_TRUSTED_GOODS_SALE.TrustedGoodsSaleAdd,
                   TR_TRUSTED_GOODS_SALE.TrustedGoodsSaleEdit, TR_TRUSTED_GOODS_SALE.TrustedGoodsSaleDelete,
                   TR_TRUSTED_GOODS_SALE.TrustedGoodsSaleView, "فروش")
        {
        }
    }
}
