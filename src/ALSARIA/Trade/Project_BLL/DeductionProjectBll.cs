// Goods out of a project (Bargeh of kind NoeBargeh.DeductionProject, as 165 DeductionProjectNoVoucherDal reads them
// back) for 121 frmDeductionProjectAdd/List: the same slip, checks and members as AdditionProjectBll, another kind,
// and the list's GetAllView.
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Project_BLL.Models;
using ALSARIA.Utility;
using Dapper;

namespace ALSARIA.Trade.Project_BLL
{
    public class DeductionProjectBll : AdditionProjectBll
    {
        public DeductionProjectBll(CurrentUserView currentUser) : base(currentUser, NoeBargeh.DeductionProject)
        {
        }

        /// <summary>The slips of the years (dates 0 leave a bound open), with the sum of their lines' quantities.</summary>
        public List<StoreDeductionView> GetAllView(List<int> lstFc_IDs, int sDate, int eDate, SqlConnection cnn)
        {
            const string sql = @"SELECT b.ID, b.Code, b.Tarikh AS Date, b.Sharh AS Description, b.Kar_ID AS CodeKarbar,
                    COALESCE(b.Dom_ID_Vaziat, 100) AS Vaziat,
                    COALESCE((SELECT SUM(d.Tedad) FROM BargehDetail d WHERE d.Bar_ID = b.ID), 0) AS JamKala
                FROM Bargeh b
                WHERE b.Dom_ID_Noe = @noe AND b.FC_ID IN @fcIds AND (@sDate <= 0 OR b.Tarikh >= @sDate) AND (@eDate <= 0 OR b.Tarikh <= @eDate)
                ORDER BY b.Code";
            return cnn.Query<StoreDeductionView>(sql, new { noe = (int)NoeBargeh.DeductionProject, fcIds = lstFc_IDs, sDate, eDate }).ToList();
        }
    }
}
