// Field-name lists the treasury BLLs (113) read as grid column names (X.Fields.Name.ToString()).
namespace ALSARIA.Entity
{
    public partial class DaryaftPardakht
    {
        /// <summary>Field names of a receipt/payment slip, as the grids name their columns.</summary>
        public enum Fields { Code, Shomareh, Tarikh, SharhMosvab, SharhArzi, Mablagh, PriceWage, PriceVat, FormNo, Date_Sabt, Time_Sabt }
    }

    public partial class SanadRefrenceID
    {
        /// <summary>Field names of a voucher reference, as the grids name their columns.</summary>
        public enum Fields { Code }
    }

    public partial class VoucherRefrenceID
    {
        /// <summary>Field names of a temporary voucher reference, as the grids name their columns.</summary>
        public enum Fields { Shomareh }
    }
}
