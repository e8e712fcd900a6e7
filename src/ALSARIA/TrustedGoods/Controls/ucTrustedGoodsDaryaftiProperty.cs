// Picker of the trusted-goods receipt (رسید کالای امانی) a trusted-goods purchase refers to, as 054
// frmTrustedGoodsPurchaseAdd calls it (Init, SetTrustedGoods, MyTrustedGoods): the slip picker of 003
// (ucBargehProperty) on slips of kind NoeBargeh.TR_RECEIVED_TRUSTED_GOODS, the kind TrustedGoodsDaryaftiBll saves.
namespace ALSARIA.TrustedGoods.Controls
{
    using ALSARIA.Entity;
    using ALSARIA.Enums;
    using ALSARIA.Trade.Base;

    public class ucTrustedGoodsDaryaftiProperty : ucBargehProperty
    {
        public void Init()
        {
            Init(NoeBargeh.TR_RECEIVED_TRUSTED_GOODS);
        }

        /// <summary>An id of 0 or less clears the picker.</summary>
        public void SetTrustedGoods(int id)
        {
            SetBargeh(id);
        }

        /// <summary>The chosen receipt with its lines; null when none is chosen.</summary>
        public Bargeh MyTrustedGoods
        {
            get { return MyBargeh; }
        }
    }
}
