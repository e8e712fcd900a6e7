/*
 * Keeps the tax records of invoices and moves them through the tax system. Add creates records
 * with IDs and Matters. BuildTaxHeader turns a record and its invoice lines into a TaxHeader,
 * SendToTax sends that header through TaxCreator and TaxApiService and stores the reply, and
 * Inquiry later reads the outcome by reference number and saves the status. Every method works on
 * the HesabdariDBDataContext the caller passes in, so any transaction belongs to the caller. A
 * record starts as ReadyToSend unless another status is given, moves to an awaiting-inquiry status
 * after a send, then to Success, Failed or NotFound after inquiry; corrections and cancellations
 * become child records linked by BT_ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Configuration_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.BargehTax_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using Newtonsoft.Json;
using TaxCollectData.Library;
using TaxCollectData.Library.Dto.Content;

namespace ALSARIA.Trade.BargehTax_BLL
{
    using BargehTax = ALSARIA.Entity.BargehTax;

    /// <summary>
    /// The tax records of invoices (BargehTax): made from invoices (FrmBargehTaxAdd), listed and sent,
    /// corrected, cancelled and inquired (frmReadyToSendToTax, frmSendTaxToServer, frmInqueryTax).
    /// The rows go through BargehTaxServices.BargehTaxRepository; an invoice is sent as a TaxHeader
    /// built from its lines, turned into the tax system's invoice by TaxCreator.
    /// </summary>
    public class BargehTaxBll : BLL
    {
        /// <summary>
        /// The repository is built for the current user; most reads and writes go through it, using
        /// the context passed to each call.
        /// </summary>
        readonly BargehTaxServices.BargehTaxRepository dal;

        public BargehTaxBll(CurrentUserView currentUser) : base(currentUser)
        {
            dal = new BargehTaxServices.BargehTaxRepository(currentUser);
        }

        public Bargeh GetBargehByMatIdBargeh(long matIdBargeh, HesabdariDBDataContext db)
        {
            return dal.FindBargehByMatId(matIdBargeh, db);
        }

        /// <summary>Adds one tax record per invoice, each with its own Matter and the status ReadyToSend.</summary>
        public bool Add(List<BargehTax> list, HesabdariDBDataContext db)
        {
            var matterBll = new MatterBll(CurrentUser);
            // IDs come from one GetNextId call and then count up locally; for example, a next ID
            // of 50 gives three records the IDs 50, 51 and 52.
            int id = dal.GetNextId(db);
            foreach (var item in list)
            {
                // A missing invoice throws before AddBargehTaxes runs, so no row of the list is
                // added.
                if (dal.FindBargehByMatId(item.Mat_ID_Bargeh, db) == null)
                {
                    res.FarsiMessage = "فاکتور مورد نظر یافت نشد";
                    throw new HiException(res);
                }
                item.ID = id++;
                // Zero means no status was given; any other status passed in is kept.
                if (item.Dom_ID_TaxStatus == 0) item.Dom_ID_TaxStatus = (int)BargehStatusTypeInTax.ReadyToSend;
                // Each record gets its own Matter of type SendInvoiceToTaxMain for its FC_ID and
                // financial unit, and stores that Matter's ID.
                item.Mat_ID = matterBll.Add(item.FC_ID, item.Pro_ID_VahedMali, MatterType.SendInvoiceToTaxMain, db).ID;
            }
            return dal.AddBargehTaxes(list, db);
        }

        public BargehTax GetByID(int id, HesabdariDBDataContext db)
        {
            return dal.FindById(id, db);
        }

        /// <summary>The newest tax record of an invoice (corrections and cancellations follow their original).</summary>
        public int GetLastRecordId(long matIdBargeh, HesabdariDBDataContext db)
        {
            return dal.GetMaxIdByMatId(matIdBargeh, db);
        }

        /// <summary>The records made from this one (its corrections and cancellations).</summary>
        public List<BargehTax> GetByParentID(int id, HesabdariDBDataContext db)
        {
            // Child records point back to their parent through BT_ID; this reads the table
            // directly instead of going through the repository.
            return db.BargehTaxs.Where(a => a.BT_ID == id).ToList();
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var entity = dal.FindById(id, db);
            // An unknown ID returns false instead of throwing.
            if (entity == null) return false;
            // A record the tax system has taken stays: only corrections or cancellations follow it.
            if (!string.IsNullOrEmpty(entity.ReferenceNumber))
            {
                res.FarsiMessage = "این صورتحساب به سامانه مودیان ارسال شده است و امکان حذف آن وجود ندارد";
                throw new HiException(res);
            }
            // The record is passed to the repository as JSON, along with its ID.
            return dal.DeleteById(entity.ToJson(), id, db);
        }

        public bool UpdateStatus(int id, BargehStatusTypeInTax status, HesabdariDBDataContext db)
        {
            return dal.SetTaxStatus(id, status, db);
        }

        public bool UpdateTarikhBill(int id, int tarikhBill, HesabdariDBDataContext db)
        {
            return dal.SetTarikhBill(id, tarikhBill, db);
        }

        public List<BargehTaxHeaderPrint> GetHeaderPrintData(int id, HesabdariDBDataContext db)
        {
            var tax = dal.FindById(id, db);
            // An unknown ID gives an empty list, so a report bound to it shows no header.
            if (tax == null) return new List<BargehTaxHeaderPrint>();
            var bargeh = dal.FindBargehByMatId(tax.Mat_ID_Bargeh, db);
            // The customer is looked up only when the invoice exists and names one; otherwise the
            // customer title is null.
            var customer = bargeh?.Taf_ID_Moshtari == null ? null : db.Tafsilis.FirstOrDefault(a => a.ID == bargeh.Taf_ID_Moshtari);
            // For a correction or cancellation record, IrTaxId shows the parent's tax ID; an
            // original has no parent and gets null.
            var parent = tax.BT_ID == null ? null : dal.FindById(tax.BT_ID.Value, db);
            // A single header row is returned, and each Dom_Title is null when no Domain row has
            // that ID.
            return new List<BargehTaxHeaderPrint>
            {
                new BargehTaxHeaderPrint
                {
                    TaxId = tax.TaxId,
                    DateTime = tax.DateTime,
                    Serial = tax.Serial,
                    IrTaxId = parent?.TaxId,
                    Dom_Title_BillType = db.Domains.Where(a => a.ID == tax.Dom_ID_TaxBillType).Select(a => a.Title).FirstOrDefault(),
                    Dom_Title_Pattern = db.Domains.Where(a => a.ID == tax.Dom_ID_TaxPatternType).Select(a => a.Title).FirstOrDefault(),
                    Dom_Title_Subject = db.Domains.Where(a => a.ID == tax.Dom_ID_TaxSubjectType).Select(a => a.Title).FirstOrDefault(),
                    Dom_Title_CustomerType = db.Domains.Where(a => a.ID == tax.Dom_ID_CustomerType).Select(a => a.Title).FirstOrDefault(),
                    Taf_Title_Moshtari = customer?.Title
                }
            };
        }

        public List<BargehTaxDetailPrint> GetDetailPrintData(List<int> ids, HesabdariDBDataContext db)
        {
            var result = new List<BargehTaxDetailPrint>();
            foreach (var id in ids)
            {
                var tax = dal.FindById(id, db);
                // Unknown IDs are skipped without an error.
                if (tax == null) continue;
                // With a null subject the record's own subject is used and no Irtaxid is set; row
                // numbers start from 1 again for every record.
                var header = BuildTaxHeader(tax, null, db);
                int row = 1;
                foreach (var d in header.TaxDetails)
                    result.Add(new BargehTaxDetailPrint
                    {
                        BargehTax_ID = id, Row = row++, Sstid = d.Sstid, Sstt = d.Sstt, Am = d.Am, Fee = d.Fee,
                        Prdis = d.Prdis, Dis = d.Dis, Adis = d.Adis, Vra = d.Vra, Vam = d.Vam, Tsstam = d.Tsstam
                    });
            }
            return result;
        }

        /// <summary>The tax system's address and the taxpayer's memory ID (Configuration TaxApiConfig).</summary>
        public TaxApiConfiguration GetApiConfiguration(HesabdariDBDataContext db)
        {
            var text = new ConfigurationBll(CurrentUser).GetConfig(ConfigurationType.TaxApiConfig, db);
            // A null return tells SendToTax and Inquiry that nothing is configured, and both of
            // them turn that into an error.
            if (string.IsNullOrWhiteSpace(text)) return null;
            return JsonConvert.DeserializeObject<TaxApiConfiguration>(text);
        }

        public bool SetApiConfiguration(TaxApiConfiguration config, HesabdariDBDataContext db)
        {
            // The whole object is saved as one JSON text, replacing the previous one.
            return new ConfigurationBll(CurrentUser).SetConfig(ConfigurationType.TaxApiConfig, JsonConvert.SerializeObject(config), db);
        }

        /// <summary>
        /// The tax header of a record: the invoice's date, serial, kinds and lines (goods' code, title,
        /// quantity, price, discount, VAT). A correction or cancellation names the tax ID it replaces.
        /// </summary>
        public TaxHeader BuildTaxHeader(BargehTax tax, SubjectElectronicInvoicing? subject, HesabdariDBDataContext db)
        {
            var bargeh = dal.FindBargehByMatId(tax.Mat_ID_Bargeh, db);
            // Throws when the invoice the record points to can no longer be found.
            if (bargeh == null)
            {
                res.FarsiMessage = "فاکتور مورد نظر یافت نشد";
                throw new HiException(res);
            }
            // Ordering by line ID keeps the row numbers the same on every build, so the printed
            // rows and the sent rows agree.
            var lines = db.BargehDetails.Where(a => a.Bar_ID == bargeh.ID).OrderBy(a => a.ID).ToList();
            // A bill date above zero, set through UpdateTarikhBill, is used instead of the invoice
            // date; the integer date is then turned into a Gregorian DateTime.
            int tarikh = tax.TarikhBill > 0 ? tax.TarikhBill : bargeh.Tarikh;
            // Inno is the record's serial, or the invoice code while the record has none; a
            // subject passed in takes the place of the one stored on the record.
            var header = new TaxHeader
            {
                FC_ID = tax.FC_ID,
                Pro_ID_VahedMali = tax.Pro_ID_VahedMali,
                Mat_ID = tax.Mat_ID,
                Datetime = PersianNowDate.CastToGregorianDate(tarikh),
                Inno = string.IsNullOrEmpty(tax.Serial) ? bargeh.Code.ToString() : tax.Serial,
                Dom_ID_BillType = tax.Dom_ID_TaxBillType,
                Dom_ID_PatternType = tax.Dom_ID_TaxPatternType,
                Dom_ID_SubjectTax = (int)(subject ?? (SubjectElectronicInvoicing)tax.Dom_ID_TaxSubjectType),
                Dom_ID_SettlementType = tax.Dom_ID_TaxSettlementType,
                Dom_ID_CustomerType = tax.Dom_ID_CustomerType,
                Description = tax.Description,
                TaxDetails = new List<TaxDetail>(),
                TaxPayments = new List<TaxPayment>(),
                sg = new List<TaxShippingGood>()
            };
            // Any subject other than Main or DocExpenditure names the replaced invoice. For
            // Corrective, for example, Irtaxid is the record's TaxId, which SendToTax copies from
            // the original; a null subject leaves it unset.
            if (subject.HasValue && subject.Value != SubjectElectronicInvoicing.Main && subject.Value != SubjectElectronicInvoicing.DocExpenditure)
                header.Irtaxid = tax.TaxId;

            int row = 1;
            foreach (var line in lines)
            {
                var kala = line.Kal_ID == null ? null : db.kalas.FirstOrDefault(a => a.ID == line.Kal_ID);
                // Example: 2 units at 1000 with a discount of 200 and VAT of 72 give Prdis 2000,
                // Adis 1800 and Tsstam 1872. The VAT amount and the VAT rate are copied from the
                // line, not worked out here.
                decimal am = (decimal)line.Tedad;
                decimal prdis = am * line.Mablagh;
                decimal dis = line.MablagheTakhfif ?? 0;
                decimal vam = line.MablaghArzeshAfzoodeh ?? 0;
                // Sstid falls back to the line's code when there is no goods row or the goods code
                // is null; Sstt uses the line's title and takes the goods name only when that
                // title is empty.
                header.TaxDetails.Add(new TaxDetail
                {
                    Row_ID = row++,
                    Sstid = kala?.Code ?? line.Code,
                    Sstt = string.IsNullOrEmpty(line.Title) ? kala?.Name : line.Title,
                    Am = am,
                    Fee = line.Mablagh,
                    Prdis = prdis,
                    Dis = dis,
                    Adis = prdis - dis,
                    Vra = (decimal)(line.DarsadeArzeshAfzoodeh ?? 0),
                    Vam = vam,
                    Tsstam = prdis - dis + vam
                });
            }
            // The header totals are plain sums of the rows, and Cap is set equal to the bill
            // total.
            header.Tprdis = header.TaxDetails.Sum(a => a.Prdis);
            header.Tdis = header.TaxDetails.Sum(a => a.Dis);
            header.Tadis = header.TaxDetails.Sum(a => a.Adis);
            header.Tvam = header.TaxDetails.Sum(a => a.Vam);
            header.Tbill = header.TaxDetails.Sum(a => a.Tsstam);
            header.Cap = header.Tbill;
            return header;
        }

        /// <summary>
        /// Sends the records to the tax system as originals, corrections or cancellations. Each record
        /// gets its serial, tax ID, the sent invoice (JsonData), the reply's UID and reference number,
        /// the send time and the status awaiting inquiry; a correction or cancellation of a record
        /// that was sent is saved as a new record after it (BT_ID). Returns the records saved.
        /// </summary>
        public List<BargehTax> SendToTax(List<int> ids, SubjectElectronicInvoicing subject, bool isFromSadreToAst, int orgId, HesabdariDBDataContext db)
        {
            var config = GetApiConfiguration(db);
            // Sending needs both the address and the memory ID; Inquiry checks only the address.
            if (config == null || string.IsNullOrWhiteSpace(config.TaxUrl) || string.IsNullOrWhiteSpace(config.MemoryId))
            {
                res.FarsiMessage = "تنظیمات ارتباط با سامانه مودیان (شناسه حافظه و آدرس) ثبت نشده است";
                throw new HiException(res);
            }
            // One service object is reused for every record of the batch.
            var service = new TaxApiService(config.TaxUrl, config.MemoryId);
            var sent = new List<BargehTax>();
            foreach (var id in ids)
            {
                var tax = dal.FindById(id, db);
                // Unknown IDs are skipped without an error.
                if (tax == null) continue;
                // An orgId of zero turns this check off; a mismatch throws and stops the whole
                // batch.
                if (orgId > 0 && tax.Pro_ID_VahedMali != orgId)
                {
                    res.FarsiMessage = "صورتحساب انتخاب شده متعلق به سازمان انتخاب شده نیست";
                    throw new HiException(res);
                }

                // A record sent before keeps its tax ID: its correction or cancellation is a new record.
                var record = tax;
                // Unless isFromSadreToAst is set, a record that already has a tax ID is copied
                // into a new child record with BT_ID set, the subject as sent and the TaxId
                // carried over. Add then checks the invoice and gives the copy an ID, a Matter and
                // the ReadyToSend status, and the original is left unchanged.
                if (!isFromSadreToAst && !string.IsNullOrEmpty(tax.TaxId))
                {
                    record = new BargehTax
                    {
                        FC_ID = tax.FC_ID, Pro_ID_VahedMali = tax.Pro_ID_VahedMali, Mat_ID_Bargeh = tax.Mat_ID_Bargeh,
                        TarikhBill = tax.TarikhBill, Dom_ID_TaxBillType = tax.Dom_ID_TaxBillType,
                        Dom_ID_TaxPatternType = tax.Dom_ID_TaxPatternType, Dom_ID_TaxSettlementType = tax.Dom_ID_TaxSettlementType,
                        Dom_ID_CustomerType = tax.Dom_ID_CustomerType, Description = tax.Description,
                        BT_ID = tax.ID, Dom_ID_TaxSubjectType = (int)subject, TaxId = tax.TaxId
                    };
                    Add(new List<BargehTax> { record }, db);
                }

                // A record without a serial gets the next serial of its financial unit.
                if (string.IsNullOrEmpty(record.Serial))
                    dal.SetSerial(record.ID, dal.GetNextSerial(record.Pro_ID_VahedMali, db).ToString(), db);

                var header = BuildTaxHeader(record, subject, db);
                // TaxCreator turns the header into the tax system's invoice using the memory ID;
                // header.Taxid is read only after this call.
                var invoice = new TaxCreator(CurrentUser, header).Create(config.MemoryId, db);
                // Each call sends one invoice, so only the first reply is used.
                var reply = service.SendInvoices(new List<InvoiceDto> { invoice }).FirstOrDefault();
                // No reply marks the record Failed and leaves it out of the returned list; the
                // loop then goes on to the next ID.
                if (reply == null)
                {
                    dal.SetTaxStatus(record.ID, BargehStatusTypeInTax.Failed, db);
                    continue;
                }

                dal.SetJsonData(record.ID, JsonConvert.SerializeObject(invoice), db);
                dal.SetTaxId(record.ID, header.Taxid, db);
                dal.SetUid(record.ID, reply.Uid, db);
                dal.SetReferenceNumber(record.ID, reply.ReferenceNumber, db);
                dal.UpdateTaxDateTime(record.ID, DateTime.Now, db);
                // Errors and warnings from earlier are cleared, because a fresh send waits for a
                // new inquiry.
                dal.SetErrorAndWarning(record.ID, null, null, db);
                dal.SetTaxStatus(record.ID, AwaitingStatus(subject), db);
                // The record is read back so the caller sees the values just saved.
                sent.Add(dal.FindById(record.ID, db));
            }
            return sent;
        }

        static BargehStatusTypeInTax AwaitingStatus(SubjectElectronicInvoicing subject)
        {
            // Corrective and ChangeInfo share one awaiting status; Main and every subject not
            // listed here fall to the default.
            switch (subject)
            {
                case SubjectElectronicInvoicing.Corrective:
                case SubjectElectronicInvoicing.ChangeInfo:
                    return BargehStatusTypeInTax.AwaitingInquiryCorrective;
                case SubjectElectronicInvoicing.Cancellation:
                    return BargehStatusTypeInTax.AwaitingInquiryCancellation;
                case SubjectElectronicInvoicing.SaleBack:
                    return BargehStatusTypeInTax.AwaitingInquirySaleBack;
                default:
                    return BargehStatusTypeInTax.AwaitingInquiryMain;
            }
        }

        /// <summary>
        /// Asks the tax system the state of sent records by their reference numbers and saves it:
        /// Success, Failed (with the errors as a JSON list) or NotFound.
        /// </summary>
        public List<BargehTax> Inquiry(List<int> ids, HesabdariDBDataContext db)
        {
            var config = GetApiConfiguration(db);
            if (config == null || string.IsNullOrWhiteSpace(config.TaxUrl))
            {
                res.FarsiMessage = "تنظیمات ارتباط با سامانه مودیان (شناسه حافظه و آدرس) ثبت نشده است";
                throw new HiException(res);
            }
            // Missing IDs and records never sent (those with no reference number) are dropped; an
            // empty result returns without calling the tax system.
            var records = ids.Select(id => dal.FindById(id, db)).Where(a => a != null && !string.IsNullOrEmpty(a.ReferenceNumber)).ToList();
            if (!records.Any()) return records;
            // All reference numbers go in one call, and the answers are matched back to records by
            // reference number.
            var answers = new TaxApiService(config.TaxUrl, config.MemoryId).InquiryByReferenceNumbers(records.Select(a => a.ReferenceNumber).ToList());
            foreach (var record in records)
            {
                var answer = answers.FirstOrDefault(a => a.ReferenceNumber == record.ReferenceNumber);
                // A record with no answer keeps its status but is still returned.
                if (answer == null) continue;
                switch (answer.Status)
                {
                    case "SUCCESS":
                        // Success clears any earlier errors and warnings.
                        dal.SetErrorAndWarning(record.ID, null, null, db);
                        dal.SetTaxStatus(record.ID, BargehStatusTypeInTax.Success, db);
                        break;
                    case "FAILED":
                        // The errors are stored as a JSON array of strings, an empty array when
                        // none came back, and the warnings are cleared.
                        dal.SetErrorAndWarning(record.ID, JsonConvert.SerializeObject(answer.Errors ?? new List<string>()), null, db);
                        dal.SetTaxStatus(record.ID, BargehStatusTypeInTax.Failed, db);
                        break;
                    default:
                        // Any other status text means NotFound; the saved errors and warnings are
                        // left as they were.
                        dal.SetTaxStatus(record.ID, BargehStatusTypeInTax.NotFound, db);
                        break;
                }
            }
            // The records are read back so the list shows the saved statuses.
            return records.Select(a => dal.FindById(a.ID, db)).ToList();
        }
    }
}
