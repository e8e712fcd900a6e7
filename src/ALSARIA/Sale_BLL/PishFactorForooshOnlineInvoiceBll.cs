/*
 * Creates an online invoice for one Bargeh document, with every save going through the same data
 * context passed in as db. The shorter CreateOrder overloads either build a one-row Bargeh from a
 * title and amounts or fill in empty defaults, and both end in the full overload. That overload
 * fills missing header and row fields from the current user and the clock. It then saves the
 * document with cloned rows through PishFactorForooshBll, saves an OnlineInvoice linked by the new
 * document ID, and saves any typed parameters linked by the invoice ID. Errors surface as
 * HiException built from the inherited res.
 */
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.PaymentGateway_BLL;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;


namespace ALSARIA.Sale_BLL
{
    public class PishFactorForooshOnlineInvoiceBll : ALSARIA.Trade.Base_BLL.BargehBll
    {
        /// <summary>
        /// Every instance passes NoeBargeh.PishFactorForoosh to the base class as the document
        /// kind.
        /// </summary>
        public PishFactorForooshOnlineInvoiceBll(CurrentUserView currentUser) : base(currentUser, ALSARIA.Enums.NoeBargeh.PishFactorForoosh)
        { }

        public Int64 CreateOrder(OnlineInvoiceAction action, string fullName, string title, decimal price, decimal priceVat, string returnUrl,
            string mobile, int proIdSmsLine, HesabdariDBDataContext db)
        {
            Bargeh entity = new Bargeh();
            entity.FC_ID = CurrentUser.Current.FC_ID;
            entity.Pro_ID_VahedMali = CurrentUser.Current.Pro_ID_VahedMali;
            entity.Taf_ID_Moshtari = CurrentUser.Taf_ID;
            entity.Tavasot = fullName;


            entity.Tarikh = PersianNowDate.NowInt();
            entity.Saat = (int)PersianNowDate.NowTimeInt();

            // Builds exactly one row; with price 1000 and priceVat 90 it gets Tedad 1, Mablagh
            // 1000, MablaghArzeshAfzoodeh 90, both quantities 1 and unit -1.
            BargehDetail d = new BargehDetail();
            d.Dom_ID_Noe = (int)DomainConstants.CalManKol.HazInternetis.HazineHamayesh;
            d.Meghdar1 = 1;
            d.Meghdar2 = 1;
            d.Tedad = 1;
            d.Mablagh = price;
            d.MablaghArzeshAfzoodeh = priceVat;
            d.Code = "922100";
            d.Title = title;
            d.Pro_ID_Unit = -1;
            // The VAT account placeholder -1 is set only when there is VAT; at zero it keeps its
            // default.
            if (priceVat > 0)
                d.Taf_ID_ArzeshAfzoodeh = -1;
            entity.BargehDetails = new List<BargehDetail>();
            entity.BargehDetails.Add(d);
            return CreateOrder(action, entity, returnUrl, mobile, proIdSmsLine, db);
        }

        /// <summary>
        /// Delegates with expiry 0, no parameters and gateway 0, so ValidityDate stays unset and
        /// AllowedGateways stays empty.
        /// </summary>
        public Int64 CreateOrder(OnlineInvoiceAction action, Bargeh entity, string returnUrl
            , string mobile, int proIdSmsLine, HesabdariDBDataContext db)
        {
            return CreateOrder(action, entity, returnUrl, mobile, proIdSmsLine, 0, null, 0, db);
        }

        public Int64 CreateOrder(OnlineInvoiceAction action, Bargeh entity, string returnUrl
            , string mobile, int proIdSmsLine, int expireDate, List<OnlineInvoiceParameter> lstParam, int proIdGateway, HesabdariDBDataContext db)
        {
            if (entity == null)
            {
                res.FarsiMessage = "سند حسابداری نامش مشخص نیست.";
                res.EnglishMessage = "object not found!.";
                throw new HiException(res);
            }
            // A null row list becomes an empty one, so the count check below rejects it with
            // HiException rather than a null reference.
            if(entity.BargehDetails == null)
            {
                entity.BargehDetails = new List<BargehDetail>();
            }
            if (entity.BargehDetails.Count == 0)
            {
                res.FarsiMessage = "تعداد ردیف های سند حسابداری نباید صفر باشد.";
                res.EnglishMessage = "count of BargehDetails not found!. 0 record.";
                throw new HiException(res);
            }
            // Header fields are filled only when zero or invalid, so non-zero values supplied by
            // the caller are kept.
            if (entity.FC_ID == 0)
            {
                entity.FC_ID = CurrentUser.Current.FC_ID;
            }
            if (entity.Pro_ID_VahedMali == 0)
            {
                entity.Pro_ID_VahedMali = CurrentUser.Current.Pro_ID_VahedMali;
            }
            if (entity.Taf_ID_Moshtari.GetValueOrDefault() == 0)
            {
                entity.Taf_ID_Moshtari = CurrentUser.Taf_ID;
            }
            if (!PersianNowDate.IsValidDate(entity.Tarikh))
            {
                entity.Tarikh = PersianNowDate.NowInt();
            }
            if (entity.Saat == 0)
            {
                entity.Saat = (int)PersianNowDate.NowTimeInt();
            }

            List<BargehDetail> lstBargehDetail = new List<BargehDetail>();
            foreach (BargehDetail d in entity.BargehDetails)
            {
                // Each row gets the same defaults: zero quantities become 1, unit 0 becomes -1,
                // and a positive VAT amount with no VAT account gets -1.
                if (d.Meghdar1 == 0)
                {
                    d.Meghdar1 = 1;
                }
                if (d.Meghdar2 == 0)
                {
                    d.Meghdar2 = 1;
                }
                if (d.Pro_ID_Unit == 0)
                {
                    d.Pro_ID_Unit = -1;
                }
                if (d.MablaghArzeshAfzoodeh.GetValueOrDefault() > 0)
                {
                    if(d.Taf_ID_ArzeshAfzoodeh.GetValueOrDefault() == 0)
                    {
                        d.Taf_ID_ArzeshAfzoodeh = -1;
                    }
                }
                // The defaults are written onto the caller's row objects, but it is the clones
                // that get saved.
                lstBargehDetail.Add(d.Clone());
            }
            // The entity's own row collection is emptied, so the rows reach
            // PishFactorForooshBll.Add only through the separate cloned list.
            entity.BargehDetails = new List<BargehDetail>();
            PishFactorForooshBll bll = new PishFactorForooshBll(CurrentUser);
            bll.Add(entity, lstBargehDetail, null, db);

            OnlineInvoiceBll bllo = new OnlineInvoiceBll(CurrentUser);
            OnlineInvoice e = new OnlineInvoice();
            // entity.ID is read only after Add, linking the invoice to the saved document.
            e.Bar_ID = entity.ID;
            e.Dom_ID_RowType = (int)DomainConstants.OnlineInvoiceRowTypeIds.SanadHesabdari;
            e.Dom_ID_Action = (int)action;
            e.Pro_ID_Gateway = -1;
            e.Dom_ID_Status = (int)DomainConstants.OnlineInvoiceStatusIds.Initial;
            e.AllowedGateways = "";
            e.Serial = "";
            e.JsonItems = "";
            e.ReturnUrl = returnUrl.Trim().Length == 0 ? "away://" : returnUrl.Trim();
            // SMS is turned on only when both a mobile number and a positive line ID are given;
            // otherwise the line is null and the number empty.
            if (!string.IsNullOrEmpty(mobile) && proIdSmsLine > 0)
            {
                e.Dom_ID_SendSms = (int)DomainConstants.TransactuibStatus.Yes;
                e.Pro_ID_SmsLine = proIdSmsLine;
                e.MobileNumber = mobile;
            }
            else
            {
                e.Dom_ID_SendSms = (int)DomainConstants.TransactuibStatus.No;
                e.Pro_ID_SmsLine = default(Nullable<Int32>);
                e.MobileNumber = "";
            }
            // A positive gateway ID becomes the whole AllowedGateways string, so 5 gives "5",
            // while Pro_ID_Gateway stays -1.
            if (proIdGateway > 0)
            {
                e.AllowedGateways = proIdGateway.ToString();
            }
            else
            {
                e.AllowedGateways = "";
            }
            // ValidityDate is set only for a positive, valid date.
            if (expireDate>0 && PersianNowDate.IsValidDate(expireDate))
            {
                e.ValidityDate = expireDate;
            }
            

            // On failure, the invoice BLL's own LastOperationResult is thrown; the document added
            // above is not removed here.
            if (!bllo.Add(e, db))
            {
                res = bllo.LastOperationResult;
                throw new HiException(res);
            }
            // All parameter types are checked before any parameter is added, so one Undefined type
            // stops the whole list, after the document and invoice have already been added through
            // db.
            if (lstParam != null && lstParam.Any())
            {
                //check type of parameters
                foreach (OnlineInvoiceParameter p in lstParam)
                {
                    if (p.Dom_ID_Type == (int)DomainConstants.OnlineInvoiceParameterTypeIds.Undefined)
                    {
                        res.FarsiMessage = "نوع پارامتر صورت حساب تعیین نشده است.";
                        res.EnglishMessage = "Undefined online-invoice-parameter-type.";
                        throw new HiException(res);
                    }
                }

                OnlineInvoiceParameterBll p_bll = new OnlineInvoiceParameterBll(CurrentUser);
                foreach (OnlineInvoiceParameter p in lstParam)
                {
                    p.OI_ID = e.ID;
                    p_bll.Add(p, db);
                }
            }


            // Returns the invoice's Mat_ID, not its ID or the document ID.
            return e.Mat_ID;
        }
    }
}
