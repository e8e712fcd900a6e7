/*
 * Completes an online payment for the payment controllers: reads the invoice and the gateway chosen
 * for the site, keeps the payment link parameters, logs each step on the invoice (OnlineInvoiceLog)
 * and records the action the paid invoice carries. Extending a licence or charging tax-system
 * (Moadian) credit is done by the licence server / desktop program: here the paid action is only
 * recorded on the invoice's log (no licence or credit is created, extended or passed).
 */
using System;
using System.Linq;
using ALSARIA.Core.Api;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Web.OnlinePayment.Core.Const;
using ALSARIA.Web.OnlinePayment.Core.Controllers;
using ALSARIA.Web.OnlinePayment.Core.Models;
using Newtonsoft.Json;

namespace ALSARIA.Web.OnnlinePayment
{
    public class CompletePaymentBll : BLL
    {
        public CompletePaymentBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public HesabdariDBDataContext GetDbContext()
        {
            return new ALSARIA.Core.Api.Common().GetDb();
        }

        /// <summary>The online invoice with this ID.</summary>
        public OnlineInvoice GetOnlineInvoice(long id)
        {
            using (var db = GetDbContext())
            {
                return db.OnlineInvoices.FirstOrDefault(x => x.ID == id);
            }
        }

        /// <summary>
        /// The active gateway row (Dom_ID = domId) of the given kind that the invoice of matId may use on
        /// this host: the gateway's Sharh names the web sites (';') it serves, empty for all; the invoice's
        /// AllowedGateways (';' of gateway ids), when set, narrows the choice.
        /// </summary>
        public OtherProperty GetOtherProperty(long matId, int domId, string host, int gatewayKind)
        {
            using (var db = GetDbContext())
            {
                var invoice = db.OnlineInvoices.FirstOrDefault(x => x.Mat_ID == matId);
                if (invoice == null)
                {
                    return null;
                }
                string hostName = (host ?? "").Split(':')[0];
                var websites = db.OtherProperties.Where(x => x.Dom_ID == PropertyNames.OnlineInvoicesWebsite && (x.Dom_ID_Status ?? 455) == 455)
                    .Select(x => x.Title).ToList()
                    .Where(t => (t ?? "").Trim().Length > 0 && hostName.Contains(t.Trim().ToLower())).ToList();
                var allowed = (invoice.AllowedGateways ?? "").Split(';').Where(x => x.Trim().Length > 0).ToList();
                var gateways = db.OtherProperties.Where(x => x.Dom_ID == domId && x.Dom_ID_Detail == gatewayKind).ToList();
                return gateways.FirstOrDefault(g =>
                    ((g.Sharh ?? "").Trim().Length == 0 || g.Sharh.Split(';').Any(s => websites.Contains(s.Trim())))
                    && (!allowed.Any() || allowed.Contains(g.ID.ToString())));
            }
        }

        /// <summary>Keeps the parameters of a payment link (return address, invoice token, gateway address) on the invoice's log.</summary>
        public bool SaveGuidParameters(PaymentParameterView parameters, HesabdariDBDataContext db, bool isNew)
        {
            var lstSplit = Security.Decrypt(parameters.InvoiceGUID).Split('&');
            long id = lstSplit.Length == 3 ? lstSplit[2].ToLong() : 0;
            return AddNewInvoiceLog(id, JsonConvert.SerializeObject(parameters), db);
        }

        /// <summary>Adds a log line to the invoice with this ID (or, failing that, this Mat_ID); SaveChanges is the caller's.</summary>
        public bool AddNewInvoiceLog(long id, string value, HesabdariDBDataContext db)
        {
            var invoice = db.OnlineInvoices.FirstOrDefault(x => x.ID == id) ?? db.OnlineInvoices.FirstOrDefault(x => x.Mat_ID == id);
            if (invoice == null)
            {
                return false;
            }
            db.OnlineInvoiceLogs.Add(new OnlineInvoiceLog { OI_ID = invoice.ID, Dom_ID = -1, CreateDateTime = DateTime.Now, Value = value });
            return true;
        }

        /// <summary>Records the paid tax-system credit charge of the invoice on its log.</summary>
        public bool AddMoadianCreditCharge(long matId, HesabdariDBDataContext db)
        {
            return RecordAction(matId, OnlineInvoiceAction.MoadianCreditCharge, db);
        }

        /// <summary>Records the paid licence extension of the invoice on its log; no licence is made or extended here.</summary>
        public bool AddExtendLicense(long matId, HesabdariDBDataContext db)
        {
            return RecordAction(matId, OnlineInvoiceAction.ExtendLicense, db);
        }

        private bool RecordAction(long matId, OnlineInvoiceAction action, HesabdariDBDataContext db)
        {
            var invoice = db.OnlineInvoices.FirstOrDefault(x => x.Mat_ID == matId);
            if (invoice == null)
            {
                throw new Exception("سفارش یافت نشد: " + matId);
            }
            db.OnlineInvoiceLogs.Add(new OnlineInvoiceLog
            {
                OI_ID = invoice.ID,
                Dom_ID = (int)action,
                CreateDateTime = DateTime.Now,
                Value = action + " paid: " + (invoice.Price ?? 0) + " (serial " + invoice.Serial + ")"
            });
            db.SaveChanges();
            return true;
        }
    }
}
