// Written for ALSARIA from its callers (ucKalaBll, frmSearchKalaAdvance): the goods list of the goods pickers,
// their group and unit titles (OtherProperties rows), a Configuration value, and the stock the store rows hold.
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls_BLL.Models;
using Dapper;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.UserControls_BLL.Dal
{
    public class ucKalaDal
    {
        public List<ucKalaSearchAdvanceView> GetListViewAdvance(SqlConnection cnn)
        {
            return cnn.Query<ucKalaSearchAdvanceView>(@"select k.ID, k.Code, k.Name as Title, g.Name as Pro_Title_Group, v.Name as Pro_Title_Unit
from dbo.kala k left join dbo.OtherProperties g on g.ID = k.Pro_ID_Grooh left join dbo.OtherProperties v on v.ID = k.Pro_ID_Vahed
order by k.Code").ToList();
        }

        public Configuration GetConfig(ConfigurationType type, SqlConnection cnn)
        {
            return cnn.QueryFirstOrDefault<Configuration>("select * from dbo.Configuration where Dom_ID = @dom", new { dom = (int)type });
        }

        /// <summary>
        /// The goods; with loadRemind, Mojoodi is the sum of their store rows (KalaDarAnbar) of the fiscal year fcId.
        /// </summary>
        public List<ucKalaSearchView> GetListView(bool loadRemind, int fcId, SqlConnection cnn)
        {
            var rows = cnn.Query(@"select k.ID, k.Code, k.Name, k.TechnicalCode,
 case when @remind = 1 then (select coalesce(sum(a.MojoodiAvalDoreh), 0) from dbo.KalaDarAnbar a where a.Kal_ID = k.ID and a.Fc_ID = @fcId) else 0 end as Mojoodi
from dbo.kala k order by k.Code", new { remind = loadRemind ? 1 : 0, fcId });
            return rows.Select(r => new ucKalaSearchView
            {
                ID = (int)r.ID,
                Code = ALSARIA.Utility.Types.ToInt((object)r.Code),
                Title = (string)r.Name,
                TechnicalCode = (string)r.TechnicalCode,
                Mojoodi = ALSARIA.Utility.Types.ToInt((object)r.Mojoodi)
            }).ToList();
        }
    }
}
