/*
 * Runs the scalar database function dbo.fn_CheckSanad for one sanad id on the caller's connection
 * and returns its result as an int.
 */
using Dapper;
using ALSARIA.Utility;
using System.Data.SqlClient;

namespace ALSARIA.UserControls_BLL.Dal {
    internal class SanadCheckDal {
        public int CheckSanad(long sanadId, System.Data.SqlClient.SqlConnection cnn) {
            var q = "select dbo.fn_CheckSanad(" + sanadId.ToString() + ")";
            return ALSARIA.Utility.Types.ToInt(cnn.ExecuteScalar(q));
        }
    }
}
