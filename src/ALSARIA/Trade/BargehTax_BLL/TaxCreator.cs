/*
 * Converts the TaxHeader given to the constructor into an InvoiceDto for the tax authority, made
 * of a header, item lines and payments. Create is the only entry point. It first writes Taxid and
 * Indati2m back onto the held TaxHeader, and then builds the header, which copies both values,
 * followed by the body and the payments. The Cast methods turn internal enum or domain values into
 * the authority's numeric codes. The NullEmpty and NullZero helpers turn blank strings and zero
 * numbers into null so those fields are left unset. The database context is used only to look up
 * the customer type.
 */
using ALSARIA.Entity;
using ALSARIA.Users_BLL;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using ALSARIA.Common_BLL;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Enums;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaxCollectData.Library.Abstraction;
using TaxCollectData.Library.Business;
using TaxCollectData.Library.Dto.Content;

namespace ALSARIA.Trade.BargehTax_BLL
{
    /// <summary>
    /// Each instance wraps one TaxHeader, so a separate TaxCreator is needed for each invoice.
    /// </summary>
    public class TaxCreator : BLL
    {
        /// <summary>
        /// Create changes this object, by setting Taxid and Indati2m, so the caller's TaxHeader
        /// holds these values after the call.
        /// </summary>
        TaxHeader Data = null;
        public TaxCreator(CurrentUserView currentUser, TaxHeader model) : base(currentUser)
        {
            Data = model;
        }

        /// <summary>
        /// The two assignments to Data come before the initializer on purpose, because
        /// CreateInvoiceHeader reads Data.Taxid and Data.Indati2m, and with a different order it
        /// would copy the old values.
        /// </summary>
        public InvoiceDto Create(string clientId, HesabdariDBDataContext db)
        {
            IVerhoffProvider verhoffProvider = new VerhoffProvider();
            TaxIdGenerator taxIdGenerator = new TaxIdGenerator(verhoffProvider);
            // The tax ID is generated from the client ID, the invoice number Inno converted to
            // long, and the invoice Datetime, using the library's Verhoff check-digit provider.
            Data.Taxid = taxIdGenerator.GenerateTaxId(clientId, ALSARIA.Utility.Types.ToLong(Data.Inno), Data.Datetime);
            // Indati2m is set to the moment of building, as Unix milliseconds, and not to the
            // invoice date; the invoice date goes into Indatim in the header.
            DateTime datethtime = DateTime.Now;
            DateTimeOffset dateTimeOffset = new DateTimeOffset(datethtime);
            Data.Indati2m = dateTimeOffset.ToUnixTimeMilliseconds();
            InvoiceDto invoiceDto = new InvoiceDto
            {
                Header = CreateInvoiceHeader(db),
                Body = CreateeInvoiceBody(db),
                Payments = CreateInvoicePayments()
            };
            return invoiceDto;
        }
        /// <summary>
        /// Returns null rather than an empty list when there are no payment rows, so the Payments
        /// field is left unset in that case.
        /// </summary>
        private List<PaymentDto> CreateInvoicePayments()
        {
            if(Data.TaxPayments == null || Data.TaxPayments.Count == 0)
            {
                return null;
            }
            List<PaymentDto> result = new List<PaymentDto>();
            foreach (var item in Data.TaxPayments)
            {
                // Each payment row maps one to one. Text fields are trimmed or nulled, and a zero
                // Pdt or Pv becomes null.
                PaymentDto p = new PaymentDto
                {
                    Pmt = CastPaymentType(item.Dom_ID_PaymentType),
                    Iinn = NullEmpty(item.Iinn),
                    Acn = NullEmpty(item.Acn),
                    Trmn = NullEmpty(item.Trmn),
                    Trn = NullEmpty(item.Trn),
                    Pcn = NullEmpty(item.Pcn),
                    Pid = NullEmpty(item.Pid),
                    Pdt = NullOrZeroLong(item.Pdt),
                    Pv = NullOrZeroLong(item.Pv)
                };
                result.Add(p);
            }
            if(result.Count == 0)
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// Returns null for null, empty or whitespace-only input, and otherwise the trimmed text;
        /// for example "  12 " becomes "12" and "   " becomes null.
        /// </summary>
        private string NullEmpty(string a)
        {
            if (a == null || string.IsNullOrEmpty(a) || a.Trim().Length == 0)
            {
                return null;
            }
            return a.Trim();
        }

        /// <summary>
        /// Only an exact zero becomes null, and a null input stays null because a lifted comparison
        /// with null is false; for example 0.00m becomes null and 5m is returned unchanged.
        /// </summary>
        private decimal? NullZero(decimal? a)
        {
            if (a == 0)
            {
                return null;
            }
            return a;
        }
        /// <summary>
        /// Same rule as NullZero for long values, under a different name; for example 0 becomes
        /// null.
        /// </summary>
        private long? NullOrZeroLong(long? a)
        {
            if (a == 0)
            {
                return null;
            }
            return a;
        }
        /// <summary>
        /// Same zero-to-null rule for int values.
        /// </summary>
        private int? NullZero(int? a)
        {
            if (a == 0)
            {
                return null;
            }
            return a;
        }

        private InvoiceHeaderDto CreateInvoiceHeader(HesabdariDBDataContext db)
        {
            
            // The stored Dom_ID_* integers are cast to the matching enums and then mapped. A value
            // that no case matches gives 0 for Inty, Inp, Ins and Setm, not null.
            InvoiceHeaderDto inv = new InvoiceHeaderDto
            {
                Inty = CastBillType((BillTypeInTax)Data.Dom_ID_BillType),
                Inp = CastPatternType((PatternTypeInTaxOrganization)Data.Dom_ID_PatternType),

                Inno = Data.Inno,
                Ins = CastSubjectType((SubjectElectronicInvoicing)Data.Dom_ID_SubjectTax),
                Setm = CastSettlementMethod((TaxInvoiceSettlementMethod)Data.Dom_ID_SettlementType),
                Tins = NullEmpty(Data.Tins),
                Tax17 = Data.Tax17,

                Indatim = new DateTimeOffset(Data.Datetime).ToUnixTimeMilliseconds(),
                Indati2m = Data.Indati2m,

                Taxid = Data.Taxid
            };
            // Works like NullEmpty. The ?? "" keeps Trim from being called on null, and Irtaxid is
            // trimmed again for the result.
            inv.Irtaxid = (Data.Irtaxid ?? "").Trim().Length > 0 ? Data.Irtaxid.Trim() : null;

            // The customer type code comes from a database lookup and not from an enum map, so
            // this is the step that needs db.
            inv.Tob = GetCustomerType(Data, db);
            inv.Bid = NullEmpty(Data.Bid);
            inv.Tinb = NullEmpty(Data.Tinb);
            inv.Bbc = NullEmpty(Data.Bbc);
            inv.Bpc = NullEmpty(Data.Bpc);
            inv.Bpn = NullEmpty(Data.Bpn);
            // Cdcd and asd go through CastTarikhBourse, so they are sent as a whole-day count, or
            // null when the stored date is missing or invalid.
            inv.Cdcd = CastTarikhBourse(Data.Cdcd);
            inv.Cdcn = NullEmpty(Data.Cdcn);
            inv.Tocv = NullZero(Data.Tocv);

            inv.Tonw = NullZero(Data.Tonw);
            inv.Torv = NullZero(Data.Torv);
            inv.Sbc = NullEmpty(Data.Sbc);
            inv.Scln = NullEmpty(Data.Scln);
            inv.Scc = NullEmpty(Data.Scc);
            inv.Crn = NullEmpty(Data.Crn);
            inv.Billid = NullEmpty(Data.Billid);
            // Ft becomes null unless the fly type maps to 1 or 2.
            inv.Ft = CastFlyType((TaxFlyType)Data.Dom_ID_FlyType);

            inv.tinc = NullEmpty(Data.tinc);
            // The totals from Tprdis to Tvop are copied as they are, so zeros are sent, unlike the
            // header fields that pass through NullZero.
            inv.Tprdis = Data.Tprdis;
            inv.Tadis = Data.Tadis;
            inv.Tdis = Data.Tdis;
            inv.Tvam = Data.Tvam;
            inv.Todam = Data.Todam;
            inv.Tbill = Data.Tbill;
            inv.Cap = Data.Cap;
            inv.Insp = Data.Insp;
            inv.Tvop = Data.Tvop;
            inv.lno = NullEmpty(Data.lno);
            inv.lrno = NullEmpty(Data.lrno);
            inv.ocu = NullEmpty(Data.ocu);
            inv.oci = NullEmpty(Data.oci);
            inv.dco = NullEmpty(Data.dco);
            inv.dci = NullEmpty(Data.dci);
            inv.tid = NullEmpty(Data.tid);
            inv.rid = NullEmpty(Data.rid);
            // Lt is null when no lading type is stored. A stored type that matches no case gives
            // 0.
            inv.lt = CastLadingType(Data.Dom_ID_LadingType);
            inv.cno = NullEmpty(Data.cno);
            inv.did = NullEmpty(Data.did);
            // Sg is null when there are no shipping goods, and otherwise holds one entry per
            // stored row.
            inv.Sg = CastShippingGoods(Data.sg);
            inv.asn = NullEmpty(Data.asn);
            inv.asd = CastTarikhBourse(Data.asd);

            inv.In = NullEmpty(Data.In);
            inv.an = NullEmpty(Data.an);
            inv.insr = NullZero(Data.Insr);
            inv.nti1 = NullEmpty(Data.Nti1);
            inv.nti2 = NullEmpty(Data.Nti2);
            return inv;
        }

        /// <summary>
        /// Builds one line per TaxDetails item in the stored order. TaxDetails must not be null,
        /// because the foreach would then throw, while an empty collection gives an empty list and
        /// not null.
        /// </summary>
        private List<InvoiceBodyDto> CreateeInvoiceBody(HesabdariDBDataContext db)
        {
            List<InvoiceBodyDto> result = new List<InvoiceBodyDto>();
            foreach (var item in Data.TaxDetails)
            {
                // The core amounts from Sstid to Tsstam are copied without null handling, and Vra
                // is converted with an explicit int cast. Only the optional fields after them are
                // nulled when zero or blank.
                result.Add(new InvoiceBodyDto {
                    Sstid = item.Sstid,
                    Sstt = item.Sstt,
                    Mu = item.Mu,
                    Am = item.Am,
                    Fee = item.Fee,
                    Prdis = item.Prdis,
                    Dis = item.Dis,
                    Adis = item.Adis,
                    Vra = (int)item.Vra,
                    Vam = item.Vam,
                    Tsstam = item.Tsstam,
                    Odt = NullEmpty(item.Odt),
                    Odr = NullZero(item.Odr),
                    Odam = NullZero(item.Odam),
                    Olt = NullEmpty(item.Olt),
                    Olr = NullZero(item.Olr),
                    Olam = NullZero(item.Olam),
                    Cfee = NullZero(item.Cfee),
                    Cut = NullEmpty(item.Cut),
                    Exr = NullZero(item.Exr),
                    Consfee = NullZero(item.Consfee),
                    Spro = NullZero(item.Spro),
                    Bros = NullZero(item.Bros),
                    Tcpbs = NullZero(item.Tcpbs),
                    cui = NullZero(item.Cui),
                    Cop = NullZero(item.Cop),
                    Vop = NullZero(item.Vop),
                    Bsrn = NullEmpty(item.Bsrn),
                    Nw = NullZero(item.Nw),
                    pspd = NullZero(item.pspd),
                    Sscv = NullZero(item.Sscv),
                    Ssrv = NullZero(item.Ssrv),
                    sovat = NullOrZeroLong(item.sovat),
                    cpr = NullZero(item.cpr)
                });
            }
            return result;
        }

        /// <summary>
        /// Copies sgid and sgt into the library type, and returns null for a null or empty list so
        /// the field is left unset.
        /// </summary>
        private List<ShippingGoodDto> CastShippingGoods(List<TaxShippingGood> data)
        {
            if(data == null || data.Count == 0) {
                return null;
            }
            var result = new List<ShippingGoodDto>();
            foreach (var item in data)
            {
                result.Add(new ShippingGoodDto
                {
                    Sgid = item.sgid,
                    Sgt= item.sgt
                });
            }
            return result;
        }



        /// <summary>
        /// Loads the Domain row whose ID is Dom_ID_CustomerType and returns its Priority as the
        /// code the authority expects. The result is null when Priority is null.
        /// </summary>
        public int? GetCustomerType(TaxHeader model,HesabdariDBDataContext db)
        {
            Domain domain = new ALSARIA.Common_BLL.DomainBll(CurrentUser).GetByID(model.Dom_ID_CustomerType, db);
            return domain.Priority;
        }

        /// <summary>
        /// Maps the three bill types to 1, 2 and 3; for example BillVaztedPishnevis gives 2, and
        /// any other value falls through to 0.
        /// </summary>
        public int CastBillType(BillTypeInTax t)
        {
            int intval = 0;
            switch (t)
            {
                case BillTypeInTax.BillVaztedAsli:
                    intval = 1;
                    break;
                case BillTypeInTax.BillVaztedPishnevis:
                    intval = 2;
                    break;
                case BillTypeInTax.BillRefundAsli:
                    intval = 3;
                    break;
            }
            return intval;
        }

        /// <summary>
        /// Pas gives 1 and Filter gives 2. Every other value leaves intval at 0, which is then
        /// returned as null.
        /// </summary>
        public int? CastFlyType(TaxFlyType t)
        {
            int intval = 0;
            switch (t)
            {
                case TaxFlyType.Pas:
                    intval = 1;
                    break;
                case TaxFlyType.Filter:
                    intval = 2;
                    break;
                default:
                    break;
            }
            if (intval == 0)
            {
                return null;
            }
            return intval;
        }

        /// <summary>
        /// Maps internal pattern types to the authority's codes; for example FactorVorodFactSade
        /// gives 11 and FactorVorodServiceBaKhTS gives 13. Codes 9, 10 and 12 are never produced,
        /// and unmatched values give 0.
        /// </summary>
        public int CastPatternType(PatternTypeInTaxOrganization t)
        {
            int intval = 0;
            switch (t)
            {
                case PatternTypeInTaxOrganization.NormalFactorForushProduct:
                    intval = 1;
                    break;
                case PatternTypeInTaxOrganization.BoorseFactorForushProduct:
                    intval = 2;
                    break;
                case PatternTypeInTaxOrganization.OtherFactorForushProduct:
                    intval = 3;
                    break;
                case PatternTypeInTaxOrganization.NormalFactorForushMaleyat:
                    intval = 4;
                    break;
                case PatternTypeInTaxOrganization.BoorseFactorForushMaleyat:
                    intval = 5;
                    break;
                case PatternTypeInTaxOrganization.OtherFactorForushMaleyat:
                    intval = 6;
                    break;
                case PatternTypeInTaxOrganization.NormalFactorForushBe3:
                    intval = 7;
                    break;
                case PatternTypeInTaxOrganization.NormalFactorForushKharej:
                    intval = 8;
                    break;
                case PatternTypeInTaxOrganization.FactorVorodFactSade:
                    intval = 11;
                    break;
                case PatternTypeInTaxOrganization.FactorVorodServiceBaKhTS:
                    intval = 13;
                    break;
            }
            return intval;
        }

        /// <summary>
        /// Maps the four subject types to 1 through 4, and unmatched values give 0.
        /// </summary>
        public int CastSubjectType(SubjectElectronicInvoicing t)
        {
            int intval = 0;
            switch (t)
            {
                case SubjectElectronicInvoicing.DolatServices:
                    intval = 1;
                    break;
                case SubjectElectronicInvoicing.MotaservisanBakhshKhosoosi:
                    intval = 2;
                    break;
                case SubjectElectronicInvoicing.Ashkhasi:
                    intval = 3;
                    break;
                case SubjectElectronicInvoicing.BakhshGheirDolati:
                    intval = 4;
                    break;
            }
            return intval;
        }

        /// <summary>
        /// Nagd gives 1, Naseei gives 2 and NaseeiMostaghim gives 3. Unmatched values give 0.
        /// </summary>
        public int CastSettlementMethod(TaxInvoiceSettlementMethod t)
        {
            int intval = 0;
            switch (t)
            {
                case TaxInvoiceSettlementMethod.Nagd:
                    intval = 1;
                    break;
                case TaxInvoiceSettlementMethod.Naseei:
                    intval = 2;
                    break;
                case TaxInvoiceSettlementMethod.NaseeiMostaghim:
                    intval = 3;
                    break;
            }
            return intval;
        }

        /// <summary>
        /// Takes the raw stored ID, not an enum. A null or non-positive ID returns null before the
        /// cast, while a positive ID that matches none of the four cases returns 0.
        /// </summary>
        public int? CastLadingType(int? id)
        {
            int intval = 0;
            if(id == null || id <= 0)
            {
                return null;
            }
        
            // Casting to int first is needed because an int? cannot be cast straight to the enum;
            // the null check above makes this cast safe from exceptions.
            TypesOfBillOfLading t = (TypesOfBillOfLading)(int)id;
            switch (t)
            {
                case TypesOfBillOfLading.BarabandeDakheli:
                    intval = 1;
                    break;
                case TypesOfBillOfLading.BarabandeKhareji:
                    intval = 2;
                    break;
                case TypesOfBillOfLading.BarabandeMotoosetKhareji:
                    intval = 3;
                    break;
                case TypesOfBillOfLading.BarabandeMotoosetDakheli:
                    intval = 4;
                    break;
            }
            return intval;
        }

        /// <summary>
        /// Same pattern as CastLadingType: null or an ID of 0 or less gives null, a known method
        /// gives 1 through 8 (for example Cheque gives 5), and any other positive ID gives 0.
        /// </summary>
        public int? CastPaymentType(int? id)
        {
            int intval = 0;
            if (id == null || id <= 0)
            {
                return null;
            }
            TypesOfPaymentMethods t = (TypesOfPaymentMethods)(int)id;
            switch (t)
            {
                case TypesOfPaymentMethods.CreditCard:
                    intval = 1;
                    break;
                case TypesOfPaymentMethods.SatnaPaya:
                    intval = 2;
                    break;
                case TypesOfPaymentMethods.Cache:
                    intval = 3;
                    break;
                case TypesOfPaymentMethods.ElectronicWriting:
                    intval = 4;
                    break;
                case TypesOfPaymentMethods.Cheque:
                    intval = 5;
                    break;
                case TypesOfPaymentMethods.BargeAvarez:
                    intval = 6;
                    break;
                case TypesOfPaymentMethods.IssuedInvoice:
                    intval = 7;
                    break;
                case TypesOfPaymentMethods.Other:
                    intval = 8;
                    break;
            }
            return intval;
        }

        /// <summary>
        /// Turns an integer Persian date into the number of whole days since the Unix epoch. It
        /// returns null for a null, non-positive or invalid date.
        /// </summary>
        public long? CastTarikhBourse(int? date)
        {
            const int K_SecondInDay = 24 * 3600;
            if (date == null || date <= 0)
            {
                return null;
            }
            // The validity check comes before the conversion so that a malformed stored value
            // gives null instead of reaching CastToGregorianDate.
            bool isValidLong = PersianNowDate.IsValidDate((int)date);
            if (!isValidLong)
            {
                return null;
            }
            DateTime miladi = PersianNowDate.CastToGregorianDate((int)date, 0, 1, 1, 1);
            long secondAll = new DateTimeOffset(miladi).ToUnixTimeSeconds();
            // Integer division by 86400 drops the leftover seconds; for example 172800 seconds
            // gives day 2, and 200000 seconds also gives day 2.
            long day = secondAll / K_SecondInDay;
            return day;
        }
    }
}
