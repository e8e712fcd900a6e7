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
    public class DeleteSaleAuditDal      
    {
        public DeleteSaleAuditDal()
        {
        }

        /// <summary>
        /// The deletion logs (MatterPropertyRowType.DeleteHistory) of sale matters of the filter's year and
        /// organisation, by creator and registration dates; the deleted sale's fields come from the logged JSON.
        /// </summary>
        public System.Collections.Generic.List<DeleteSaleAuditView> GetDeleteSaleAudit(UserAuditFilter filter, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var rows = SaleAuditQuery.Get(filter, (int)MatterPropertyRowType.DeleteHistory, db);
            return rows.Select(r =>
            {
                var v = new DeleteSaleAuditView { Mat_ID = r.Mat_ID, MP_ID = r.MP_ID, Value = r.Value, TarikhSabt = r.TarikhSabt, SaatSabt = r.SaatSabt, User_Creator = r.User_Creator };
                SaleAuditDataView d = null;
                try { d = string.IsNullOrWhiteSpace(r.Value) ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<SaleAuditDataView>(r.Value); }
                catch (Newtonsoft.Json.JsonException) { }
                if (d != null)
                {
                    v.Bar_DailyNumber = d.DailyNumber; v.Bar_Code = d.Code; v.Bar_Tarikh = d.Tarikh;
                    v.Bar_PriceKala = d.PriceKala; v.Bar_PriceTakhfif = d.PriceTakhfif; v.Bar_PriceEzafeh = d.PriceEzafeh;
                    v.Bar_PriceKhales = d.PriceKhales; v.Bar_PriceNaghd = d.PriceNaghd; v.Bar_PriceHavaleh = d.PriceHavaleh;
                    v.Bar_PriceCheque = d.PriceCheque; v.Bar_PriceSumPardakht = d.PriceSumPardakht; v.Bar_PriceMandeh = d.PriceMandeh;
                    v.Bar_PriceVisitor = d.PriceVisitor; v.Bar_Tavasot = d.Tavasot; v.Bar_Sharh = d.Sharh;
                }
                return v;
            }).ToList();
        }

    }
}
