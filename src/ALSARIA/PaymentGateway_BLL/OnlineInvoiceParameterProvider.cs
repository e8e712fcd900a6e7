/*
 * Manages online invoice parameter rows through two data paths. Add, update, delete and lookup go
 * through a HesabdariDBDataContext and save after every write. A Dapper query on a raw
 * SqlConnection reads the onl_vw_onlineInvoiceParameter view.
 */
using System.Data;
using ALSARIA.Entity;
using System.Linq;
using ALSARIA.Utility;
using System.Linq.Expressions;
using ALSARIA.Enums;
using Dapper;
using System.Data.SqlClient;
using System.Collections.Generic;
using ALSARIA.PaymentGateway_BLL.Models;

namespace ALSARIA.PaymentGateway_BLL
{
	public class OnlineInvoiceParameterProvider
	{
		public bool Add(OnlineInvoiceParameter objt , HesabdariDBDataContext  myContext)
		{
			myContext.OnlineInvoiceParameters.Add(objt);
			myContext.SaveChanges();
			return true;
		}

		public bool Update(OnlineInvoiceParameter objt , HesabdariDBDataContext  myContext)
		{
			OnlineInvoiceParameter obj = GetById(OnlineInvoiceParameterID: objt.ID, myContext: myContext);
			obj.OI_ID = objt.OI_ID;
			obj.Dom_ID_Type = objt.Dom_ID_Type;
			obj.KS_ID = objt.KS_ID;
			obj.Pro_ID = objt.Pro_ID;
			myContext.SaveChanges();
			return true;
		}

		public bool Delete(int OnlineInvoiceParameterID , HesabdariDBDataContext  myContext)
		{
			myContext.OnlineInvoiceParameters.Remove(myContext.OnlineInvoiceParameters.FirstOrDefault(c => c.ID == OnlineInvoiceParameterID));
			myContext.SaveChanges();
			return true;
		}

		public bool DeleteByOiId(int onlineInvoiceId, HesabdariDBDataContext myContext)
		{
			// Removes every parameter row of one online invoice in a single save. If no rows
			// match, it still returns true.
			myContext.OnlineInvoiceParameters.RemoveRange(myContext.OnlineInvoiceParameters.Where(q => q.OI_ID == onlineInvoiceId));
			myContext.SaveChanges();
			return true;
		}
		
		public OnlineInvoiceParameter GetById(long OnlineInvoiceParameterID , HesabdariDBDataContext  myContext)
		{
			return myContext.OnlineInvoiceParameters.FirstOrDefault(c => c.ID == OnlineInvoiceParameterID);
		}

		public bool HasRecord(int id, HesabdariDBDataContext myContext)
		{
			return (myContext.OnlineInvoiceParameters.Any(q => q.ID == id));
		}

		public List<OnlineInvoiceParameterView> GetViewByOiid(int oiId, SqlConnection context)
		{
			var query = @"select * from onl_vw_onlineInvoiceParameter where oI_ID = @oiId";
			// The anonymous object binds oiId to @oiId, so the value goes as a SQL parameter
			// rather than being spliced into the text. Columns map onto OnlineInvoiceParameterView
			// by name.
			return context.Query<OnlineInvoiceParameterView>(query, new { oiId }).ToList();
		}
	}
}
