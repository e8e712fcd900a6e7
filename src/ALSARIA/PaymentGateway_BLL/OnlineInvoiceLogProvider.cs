/*
 * Wraps add, update, delete, lookup and existence checks for online invoice log rows on a
 * caller-supplied HesabdariDBDataContext. Each write is saved at once through SaveChanges. Update
 * relies on GetById returning a tracked entity, so the copied fields are persisted.
 */
using ALSARIA.Entity;
using System.Linq;
using ALSARIA.Utility;
using System.Linq.Expressions;
using ALSARIA.Enums;

namespace ALSARIA.PaymentGateway_BLL
{
	public class OnlineInvoiceLogProvider
	{
		public bool Add(OnlineInvoiceLog objt , HesabdariDBDataContext  myContext)
		{
			myContext.OnlineInvoiceLogs.Add(objt);
			myContext.SaveChanges();
			return true;
		}

		public bool Update(OnlineInvoiceLog objt , HesabdariDBDataContext  myContext)
		{
			// Copies only OI_ID, Dom_ID, StatusCode and Value onto the stored row. If no row has
			// objt.ID, obj is null and the first assignment throws.
			OnlineInvoiceLog obj = GetById(OnlineInvoiceLogID: objt.ID, myContext: myContext);
			obj.OI_ID = objt.OI_ID;
			obj.Dom_ID = objt.Dom_ID;
			obj.StatusCode = objt.StatusCode;
			obj.Value = objt.Value;
			myContext.SaveChanges();
			return true;
		}

		public bool Delete(long OnlineInvoiceLogID , HesabdariDBDataContext  myContext)
		{
			myContext.OnlineInvoiceLogs.Remove(myContext.OnlineInvoiceLogs.FirstOrDefault(c => c.ID == OnlineInvoiceLogID));
			myContext.SaveChanges();
			return true;
		}

		public OnlineInvoiceLog GetById(long OnlineInvoiceLogID , HesabdariDBDataContext  myContext)
		{
			return myContext.OnlineInvoiceLogs.FirstOrDefault(c => c.ID == OnlineInvoiceLogID);
		}

		public bool HasRecord(int id, HesabdariDBDataContext myContext)
		{
			return (myContext.OnlineInvoiceLogs.Any(q => q.ID == id));
		}
	}
}
