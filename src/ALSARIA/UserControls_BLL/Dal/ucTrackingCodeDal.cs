// Written for ALSARIA from its callers (ucTrackingCodeBll): the notes of a tracking code (Matter).
using Dapper;
using System.Data.SqlClient;

namespace ALSARIA.UserControls_BLL.Dal
{
    public class ucTrackingCodeDal
    {
        /// <summary>How many notes stand on the tracking code.</summary>
        public int GetCountNotes(long matId, SqlConnection cnn)
        {
            return cnn.ExecuteScalar<int>("select count(*) from dbo.MatterNote where Mat_ID = @matId", new { matId });
        }
    }
}
