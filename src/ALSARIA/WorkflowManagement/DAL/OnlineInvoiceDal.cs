// Data layer of the OnlineInvoice table under the names OnlineInvoiceBll calls (its file names this namespace); EF on the caller's context.
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.PaymentGateway_BLL.Models;
using Dapper;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.WorkflowManagement.DAL
{
    public class OnlineInvoiceDal
    {
        public bool Add(OnlineInvoice entity, HesabdariDBDataContext db)
        {
            db.OnlineInvoices.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(OnlineInvoice entity, HesabdariDBDataContext db)
        {
            var old = db.OnlineInvoices.First(c => c.ID == entity.ID);
            db.Entry(old).CurrentValues.SetValues(entity);
            db.SaveChanges();
            return true;
        }

        public bool UpdateStatus(int id, int domId, HesabdariDBDataContext db)
        {
            var old = db.OnlineInvoices.First(c => c.ID == id);
            old.Dom_ID_Status = domId;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.OnlineInvoices.Remove(db.OnlineInvoices.First(c => c.ID == id));
            db.SaveChanges();
            return true;
        }

        public bool Exists(int id, HesabdariDBDataContext db) => db.OnlineInvoices.Any(c => c.ID == id);

        public OnlineInvoice GetByID(long id, HesabdariDBDataContext db) => db.OnlineInvoices.FirstOrDefault(c => c.ID == id);

        public OnlineInvoice GetByMat_ID(long matId, HesabdariDBDataContext db) => db.OnlineInvoices.FirstOrDefault(c => c.Mat_ID == matId);

        public OnlineInvoice GetByBar_ID(int barId, HesabdariDBDataContext db) => db.OnlineInvoices.FirstOrDefault(c => c.Bar_ID == barId);

        public OnlineInvoice GetBySerial(string serial, HesabdariDBDataContext db) => db.OnlineInvoices.FirstOrDefault(c => c.Serial == serial);

        public bool ExistsAnotherOnlineInvoice(string serial, int idExpect, HesabdariDBDataContext db)
            => db.OnlineInvoices.Any(c => c.Serial == serial && c.ID != idExpect);

        public bool ExistsBargeh(int barId, HesabdariDBDataContext db) => db.Bargehs.Any(c => c.ID == barId);

        public bool ThisBargehHasOnlineInvoice(int barId, int idExpect, HesabdariDBDataContext db)
            => db.OnlineInvoices.Any(c => c.Bar_ID == barId && c.ID != idExpect);

        /// <summary>An invoice of the slip that is not paid yet.</summary>
        public bool ThisBargehHasActiveOnlineInvoice(int barId, int idExpect, HesabdariDBDataContext db)
            => db.OnlineInvoices.Any(c => c.Bar_ID == barId && c.ID != idExpect && c.Dom_ID_Status != (int)OnlineInvoiceOperationStatusType.Paied);

        /// <summary>The slip of the customer's unpaid online invoice still valid on validityDate (0: any date).</summary>
        public Bargeh UserHasOnlineInvoice(long tafIdMoshtari, int validityDate, HesabdariDBDataContext db)
        {
            return (from oi in db.OnlineInvoices
                    join b in db.Bargehs on oi.Bar_ID equals b.ID
                    where b.Taf_ID_Moshtari == tafIdMoshtari
                          && oi.Dom_ID_Status != (int)OnlineInvoiceOperationStatusType.Paied
                          && (validityDate == 0 || oi.ValidityDate >= validityDate)
                    select b).FirstOrDefault();
        }

        public List<OnlineInvoiceView> GetListView(SqlConnection cnn)
        {
            const string sql = @"select oi.ID, oi.Mat_ID as OI_Mat_ID, oi.ValidityDate, oi.PaymentDate, oi.Serial,
  st.Title as Dom_Title_Status, gw.Title as Pro_Title_Gateway,
  b.ID as Bar_ID, b.Code as Bar_Code, b.Tarikh as Bar_Tarikh, b.Tavasot as Bar_Tavasot, b.Mat_ID as Bar_Mat_ID,
  rt.Title as Dom_Title_Noe, ac.Title as Dom_Title_Action,
  t.Code as Taf_Code_Moshtari, t.Title as Taf_Title_Moshtari,
  (select count(*) from OnlineInvoiceParameter p where p.OI_ID = oi.ID) as ParameterCount
from OnlineInvoice oi
left join Bargeh b on b.ID = oi.Bar_ID
left join Tafsili t on t.ID = b.Taf_ID_Moshtari
left join Domain st on st.ID = oi.Dom_ID_Status
left join Domain rt on rt.ID = oi.Dom_ID_RowType
left join Domain ac on ac.ID = oi.Dom_ID_Action
left join OtherProperties gw on gw.ID = oi.Pro_ID_Gateway
order by oi.ID desc";
            return cnn.Query<OnlineInvoiceView>(sql).ToList();
        }
    }
}
