// Enums the sale and trusted-goods files (007, 100) name and no file declared;
// each member stands for the Domain id of the VaziatBargeh member with the same meaning.
namespace ALSARIA.Enums
{
    /// <summary>State of a slip (Bargeh.Dom_ID_Vaziat) as the trusted-goods DAL reads it.</summary>
    public enum Vaziat
    {
        /// <summary>تایید شده</summary>
        Tayid = VaziatBargeh.Taeed,
        /// <summary>برگشتی</summary>
        Bargashti = VaziatBargeh.Barguasht,
    }
}

namespace ALSARIA.Enums
{
    /// <summary>Master kind of a receipt/payment row (DaryaftPardakht.Dom_ID_NoeMaster) as the cheque dialogs name it.</summary>
    public enum CurrentSanadType
    {
        Daryaft = NoeBargehDaryaftPardakht.Daryaft,
        Pardakht = NoeBargehDaryaftPardakht.Pardakht,
    }

    /// <summary>Detail kind of a receipt row (DaryaftPardakht.Dom_ID_NoeDetail) as the received-cheque dialog names it.</summary>
    public enum CurrentSanadDaryaftType
    {
        Cheque = NoeDetailDaryaftPardakht.Chek,
    }

    /// <summary>Master kind of the accounting-transfer row that frmHavalehHesabdariAdd makes.</summary>
    public enum NoeDaryaftPardakht
    {
        Logistic = NoeHesab.Logistic,
    }

    /// <summary>Detail kind of the accounting-transfer row that frmHavalehHesabdariAdd makes.</summary>
    public enum DaryaftPardakhtDetail
    {
        Havaleh = NoeDetailDaryaftPardakht.Havale,
    }
}

namespace ALSARIA.Enums
{
    /// <summary>Kind of a popularity coupon's value (PopularityCoupon.Dom_ID) as frmDiscountCouponAdd reads it.</summary>
    public enum CouponType
    {
        /// <summary>مبلغ</summary>
        Meghdar = PopularitySettingCalculationType.Price,
        /// <summary>درصد</summary>
        Darsad = PopularitySettingCalculationType.Percent,
    }
}
