// Written for ALSARIA from its callers (ucAnbarBll): the stores (warehouses), which are OtherProperties rows
// of the Anbar kind.
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using Dapper;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.UserControls_BLL.Dal
{
    /// <summary>
    /// Runs Dapper queries on dbo.OtherProperties, each limited to rows whose Dom_ID is the Anbar
    /// value. A store ID or code that belongs to another property kind is therefore never returned.
    /// </summary>
    public class ucAnbarDal
    {
        public List<IDCodeTitleView> GetListView(SqlConnection cnn)
        {
            // Name is aliased as Title so the rows fill IDCodeTitleView, and the list is ordered
            // by Code.
            return cnn.Query<IDCodeTitleView>("select ID, Code, Name as Title from dbo.OtherProperties where Dom_ID = @dom order by Code",
                new { dom = (int)NoeRadifProperties.Anbar }).ToList();
        }

        public OtherProperty GetByID(int id, SqlConnection cnn)
        {
            // Returns null when the ID is missing or belongs to a row that is not a store.
            return cnn.QueryFirstOrDefault<OtherProperty>("select * from dbo.OtherProperties where Dom_ID = @dom and ID = @id",
                new { dom = (int)NoeRadifProperties.Anbar, id });
        }

        public OtherProperty GetByCode(int code, SqlConnection cnn)
        {
            // If several stores share a code, the first row the server returns is used.
            return cnn.QueryFirstOrDefault<OtherProperty>("select * from dbo.OtherProperties where Dom_ID = @dom and Code = @code",
                new { dom = (int)NoeRadifProperties.Anbar, code });
        }
    }
}
