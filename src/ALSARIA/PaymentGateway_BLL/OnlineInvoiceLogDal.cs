// Data layer of OnlineInvoiceLog and OnlineInvoiceParameter under the names their BLLs call; the work stands in the *Provider classes beside them.
using ALSARIA.Entity;
using ALSARIA.PaymentGateway_BLL.Models;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ALSARIA.PaymentGateway_BLL
{
    public class OnlineInvoiceLogDal : OnlineInvoiceLogProvider
    {
        public bool Exists(int id, HesabdariDBDataContext db) => HasRecord(id, db);

        public OnlineInvoiceLog GetByID(long id, HesabdariDBDataContext db) => GetById(id, db);
    }

    public class OnlineInvoiceParameterDal : OnlineInvoiceParameterProvider
    {
        public bool Exists(int id, HesabdariDBDataContext db) => HasRecord(id, db);

        public OnlineInvoiceParameter GetByID(long id, HesabdariDBDataContext db) => GetById(id, db);

        public bool DeleteByOI_ID(int oiId, HesabdariDBDataContext db) => DeleteByOiId(oiId, db);

        public List<OnlineInvoiceParameterView> GetListView(int oiId, SqlConnection cnn) => GetViewByOiid(oiId, cnn);
    }
}
