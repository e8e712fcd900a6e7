/*
 * Drives the online payment flow for an invoice through ZarinPal. Create looks up the invoice and
 * its configured gateway record, sends the payment request and logs the HTTP status and response
 * body against the invoice. Verify first checks that the linked matter has an accepted status,
 * then calls the verify step and logs the reply. It then moves the matter to EndOfProgress on HTTP
 * 200 and to Canceled otherwise. Only one gateway kind is supported, and any other throws
 * HiException. All lookups and writes go through the caller's data context.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.PaymentGateway_BLL.Models;
using ALSARIA.Properties_BLL;
using ALSARIA.ViewEntity;
using ALSARIA.WorkflowManagement_BLL;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace ALSARIA.PaymentGateway_BLL
{
    public class OnlinePaymentAnalyzerBll : BLL
    {
        public OnlinePaymentAnalyzerBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// Returns true whenever nothing throws; a non-200 reply from the gateway is only logged,
        /// not reported to the caller.
        /// </summary>
        public async Task<bool> Create(int id, OnlinePaymentParameter p, HesabdariDBDataContext db)
        {
            OnlineInvoiceBll bll = new OnlineInvoiceBll(CurrentUser);
            var invoice = bll.GetByID(id, db);
            // The gateway is found by the invoice's Pro_ID_Gateway among PaymentGatewayConfig
            // property records, and its Dom_ID_Detail then picks the provider.
            var gateway = new OtherPropertyBll(CurrentUser, Enums.NoeRadifProperties.PaymentGatewayConfig).GetByID(invoice.Pro_ID_Gateway, db);
            if (gateway == null)
            {
                res.FarsiMessage = "درگاه پرداخت مشخص می باشد";
                throw new HiException(res);
            }
            int statusCode = 0;
            string responseString = "";
            // Only detail value 2103 is routed to ZarinPal; any other value throws before logging,
            // so no log row is written for it.
            if (gateway.Dom_ID_Detail == 2103)
            {
                // The matter id, not the invoice ID, goes out as the order reference; if the HTTP
                // call throws, the exception propagates and the log row is skipped.
                var result = await new ZarinpalPaymentBll(CurrentUser).Send(invoice.Mat_ID, p, db);
                statusCode = (int)result.StatusCode;
                responseString = result.response;
            }
            else
            {
                res.FarsiMessage = "درگاه انتخاب شده پشتیبالی نمی شود";
                throw new HiException(res);
            }
            var log = new OnlineInvoiceLogBll(CurrentUser);
            log.Add(new OnlineInvoiceLog()
            {
                OI_ID = invoice.ID,
                Dom_ID = 1141,//ارسال اطلاعات به درگاه بانکی
                StatusCode = statusCode.ToString(),
                Value = responseString,
                CreateDateTime = DateTime.Now
            }, db);

            return true;
        }



        /// <summary>
        /// Keyed by matter id rather than invoice ID, and the matter must pass IsValidObject before
        /// any gateway call is made.
        /// </summary>
        public async Task<bool> Verify(long matId, HesabdariDBDataContext db)
        {
            if (!IsValidObject(matId, db))
            {
                res.FarsiMessage = "!فاکتور معتبر نمی باشد!";
                throw new HiException(LastOperationResult);
            }
            OnlineInvoiceBll bll = new OnlineInvoiceBll(CurrentUser);
            var invoice = bll.GetByMat_ID(matId, db);
            var gateway = new OtherPropertyBll(CurrentUser, Enums.NoeRadifProperties.PaymentGatewayConfig).GetByID(invoice.Pro_ID_Gateway, db);
            if (gateway == null)
            {
                res.FarsiMessage = "درگاه پرداخت مشخص می باشد";
                throw new HiException(res);
            }
            int statusCode = 0;
            string responseString = "";
            if (gateway.Dom_ID_Detail == 2103)
            {
                var result = await new ZarinpalPaymentBll(CurrentUser).Verify("000000000000000000000000000000000000", 0, db);
                statusCode = (int)result.StatusCode;
                responseString = result.response;
            }
            else
            {
                res.FarsiMessage = "درگاه انتخاب شده پشتیبالی نمی شود";
                throw new HiException(res);
            }

            var log = new OnlineInvoiceLogBll(CurrentUser);
            log.Add(new OnlineInvoiceLog()
            {
                OI_ID = invoice.ID,
                Dom_ID = 1143,//دریافت اطلاعات از درگاه بانکی
                StatusCode = statusCode.ToString(),
                Value = responseString,
                CreateDateTime = DateTime.Now
            }, db);

            // statusCode is the HTTP status of the verify call, not a code parsed from the body,
            // so any 200 reply ends the matter's progress and every other status cancels it.
            if (statusCode == 200)
                EndOfProgress(matId, db);
            else
                Revoke(matId, db);
            return true;
        }

        /// <summary>
        /// Like EndOfProgress, this sets the matter status through MatterBll and returns true
        /// unconditionally.
        /// </summary>
        public bool Revoke(long matId, HesabdariDBDataContext db)
        {
            MatterBll bll = new MatterBll(CurrentUser);
            bll.UpdateStauts(matId, Enums.MatterStatusType.Canceled, db);
            return true;
        }
        public bool EndOfProgress(long matId, HesabdariDBDataContext db)
        {
            MatterBll bll = new MatterBll(CurrentUser);
            bll.UpdateStauts(matId, Enums.MatterStatusType.EndOfProgress, db);
            return true;
        }

        /// <summary>
        /// Accepts only matters whose Dom_ID_Status is 1002 or 1003; for example, 1002 gives true
        /// and 1004 gives false.
        /// </summary>
        public bool IsValidObject(long matId, HesabdariDBDataContext db)
        {
            MatterBll bll = new MatterBll(CurrentUser);
            var mat = bll.GetByID(matId, db);

            if (mat.Dom_ID_Status == 1002
                || mat.Dom_ID_Status == 1003)
            {
                return true;
            }
            return false;
        }


    }
}
