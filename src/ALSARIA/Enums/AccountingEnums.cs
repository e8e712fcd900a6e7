namespace ALSARIA.Enums
{
    /// <summary>وضعیت سند (Dom_ID_Vaziat of a Voucher): the ids of VaziatSanad.</summary>
    public enum VoucherState
    {
        /// <summary>ثبت اولیه</summary>
        Unverified = VaziatSanad.SabtAvaliye,
    }
}
