/*
 * Declares a stateless class whose only member is an empty constructor, so creating one holds no
 * data or connection.
 */
using System.Data.SqlClient;
using ALSARIA.Enums;
using ALSARIA.Human.UserAudit_BLL.Models;
using ALSARIA.Utility;
using Dapper;
using System.Linq;
namespace ALSARIA.Human.UserAudit_BLL.Dal
{
    public class EditSaleAuditDal      
    {
        public EditSaleAuditDal()
        {
        }

        /// <summary>
        /// The edit logs (MatterPropertyRowType.EditHistory: old JSON in Value, new JSON in Description) of sale
        /// matters of the filter's year and organisation, by creator and registration dates.
        /// </summary>
        public System.Collections.Generic.List<EditSaleAuditView> GetEditSaleAudit(UserAuditFilter filter, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return SaleAuditQuery.Get(filter, (int)MatterPropertyRowType.EditHistory, db)
                .Select(r => new EditSaleAuditView { Mat_ID = r.Mat_ID, MP_ID = r.MP_ID, OldValue = r.Value, NewValue = r.Description, TarikhSabt = r.TarikhSabt, SaatSabt = r.SaatSabt, User_Creator = r.User_Creator })
                .ToList();
        }
    }

    /// <summary>The audit rows of one kind of sale matters, as the sale audit reports filter them.</summary>
    internal static class SaleAuditQuery
    {
        internal class Row
        {
            public long Mat_ID; public int MP_ID; public string Value; public string Description;
            public int TarikhSabt; public int SaatSabt; public string User_Creator;
        }

        internal static System.Collections.Generic.List<Row> Get(UserAuditFilter filter, int action, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            int sale = (int)MatterType.Sale;
            return (from p in db.MatterProperties
                    join m in db.Matters on p.Mat_ID equals m.ID
                    join k in db.Karbars on p.Kar_ID_Creator equals k.ID into kj
                    from k in kj.DefaultIfEmpty()
                    where m.Dom_ID_Type == sale && p.Dom_ID == action && m.FC_ID == filter.FC_ID && m.Org_ID == filter.Org_ID
                          && (filter.User_ID <= 0 || p.Kar_ID_Creator == filter.User_ID)
                          && (filter.FromDate <= 0 || p.TarikhSabt >= filter.FromDate)
                          && (filter.ToDate <= 0 || p.TarikhSabt <= filter.ToDate)
                    orderby p.TarikhSabt, p.SaatSabt, p.ID
                    select new Row { Mat_ID = m.ID, MP_ID = p.ID, Value = p.Value, Description = p.Description, TarikhSabt = p.TarikhSabt, SaatSabt = p.SaatSabt, User_Creator = k.Name })
                .ToList();
        }

    
    }
}
