// The states and permissions 054 frmTrustedGoodsPurchaseView filters and gates a trusted-goods purchase by, which no
// file holds: the purchase is a Bargeh (NoeBargeh.TrustedGoodsPurchase), so its states are the slip's VaziatBargeh
// (a saved slip is Sabt, see BargehBll.SetValue) and its permissions the TR_TRUSTED_GOODS_PURCHASE operations.
namespace ALSARIA.Enums
{
    public enum TrustedGoodsPurchaseVaziat
    {
        Ejra = VaziatBargeh.Sabt,
        Hazf = VaziatBargeh.Deleted,
        Ebtal = VaziatBargeh.Cancellation,
        Ghatee = VaziatBargeh.Ghatee,
    }

    public enum TrustedGoodsPurchaseMahdoodiat
    {
        Add = TR_TRUSTED_GOODS_PURCHASE.TrustedGoodsPurchaseAdd,
        Edit = TR_TRUSTED_GOODS_PURCHASE.TrustedGoodsPurchaseEdit,
        Delete = TR_TRUSTED_GOODS_PURCHASE.TrustedGoodsPurchaseDelete,
        /// <summary>The list's refresh button: the purchases' view permission.</summary>
        FinalApprove = TR_TRUSTED_GOODS_PURCHASE.TrustedGoodsPurchaseView,
    }
}
