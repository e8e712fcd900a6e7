// The combined monthly sale report (frmCombinedSaleReport): the sale system check before the report opens, and the
// names of the parameters the report's own query takes (the report template reads the rows itself).
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;

namespace ALSARIA.Sale_BLL
{
    public class ForooshReportMonthlyBll : BLL
    {
        public ForooshReportMonthlyBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>Throws (HiException) when the sale system is not active.</summary>
        public bool IsActiveSystem(HesabdariDBDataContext db) => new SystemActivationBll(CurrentUser).IsActiveSaleSystem(db);
    }

    /// <summary>Parameters of the combined monthly sale report: checked fiscal cycles and organisations (comma lists), date range (0 = open).</summary>
    public class ForooshReportMonthlyView
    {
        public string FayaliatFinCycleIds { get; set; }
        public string OrgIds { get; set; }
        public int TarikhAz { get; set; }
        public int TarikhEla { get; set; }
    }
}
