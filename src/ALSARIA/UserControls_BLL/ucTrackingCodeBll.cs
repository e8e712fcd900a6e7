/*
 * Counts notes linked to a Mat_ID via ucTrackingCodeDal, returning 0 without a query when matId is
 * zero or negative.
 */
using ALSARIA.Entity;
using ALSARIA.UserControls_BLL.Dal;
using System.Data.SqlClient;
using System.Web;

namespace ALSARIA.UserControls_BLL
{
    public class ucTrackingCodeBll : BLL
    {
        ucTrackingCodeDal Dal;

        public ucTrackingCodeBll(CurrentUserView currentUser) : base(currentUser)
        {
            Dal = new ucTrackingCodeDal();
        }

        public int GetCountNotes(long matId, SqlConnection cnn)
        {
            if (matId <= 0)
                return 0;
            return Dal.GetCountNotes(matId, cnn);
        }
    }
}
