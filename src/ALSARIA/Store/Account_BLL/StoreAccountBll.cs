// Store accounting (حسابداری انبار): written from its callers (sale return and store request BLLs: the check
// they make before a document's edit or delete, in the manner of 106 StoreAccountOfficialBll; 005 store accounting
// forms: the document list, add/edit/delete, its voucher, its lines and the sorted store dates).
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Store.Account.Dependency_BLL.Models;
using ALSARIA.Store.Account_BLL.Dal;
using ALSARIA.Store.Account_BLL.Models;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Store.Account_BLL
{
    /// <summary>
    /// Business rules for store accounting documents over StoreDocumentAccountDal. Reads pass
    /// straight through to the data layer. Writes first check the financial year, the code and the
    /// document's voucher, and refusals are thrown as HiException carrying res.
    /// </summary>
    public class StoreAccountBll : BLL
    {
        public StoreAccountBll(CurrentUserView currentUser)
            : base(currentUser)
        {
        }

        /// <summary>
        /// One data layer instance serves all calls, and each call receives its context from the
        /// caller.
        /// </summary>
        private readonly StoreAccountDal _dal = new StoreAccountDal();

        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> cols = new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "ID", NameFarsiCol = "شناسه", Width = 0 },
                new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "کد", Width = 70 },
                new IntializeGrid { NameEnglishCol = "TarikhSaat", NameFarsiCol = "تاریخ", Width = 120 },
                new IntializeGrid { NameEnglishCol = "Pro_Title_VahedMali", NameFarsiCol = "واحد سازمانی", Width = 120 },
                new IntializeGrid { NameEnglishCol = "Pro_Title_Anbar", NameFarsiCol = "انبار", Width = 120 },
                new IntializeGrid { NameEnglishCol = "ItemCount", NameFarsiCol = "تعداد ردیف", Width = 70, SumCol = true },
                new IntializeGrid { NameEnglishCol = "Dom_Title_Status", NameFarsiCol = "وضعیت", Width = 90 },
                new IntializeGrid { NameEnglishCol = "Vou_Code", NameFarsiCol = "کد سند", Width = 70 },
                new IntializeGrid { NameEnglishCol = "Description", NameFarsiCol = "شرح", Width = 200 },
                new IntializeGrid { NameEnglishCol = "KarbarCreator", NameFarsiCol = "کاربر ایجاد کننده", Width = 100 },
            };
            return cols;
        }

        /// <summary>
        /// No column groups are defined for this grid.
        /// </summary>
        public List<IntializeColumnSetGrid> InitGridGroup()
        {
            return new List<IntializeColumnSetGrid>();
        }

        public List<StoreDocumentAccountView> GetAllView(int fcId, int orgId, HesabdariDBDataContext db)
        {
            return _dal.GetAllView(fcId, orgId, db);
        }

        public List<StoreDocumentAccountDetailView> GetDetailView(int id, HesabdariDBDataContext db)
        {
            return _dal.GetDetailView(id, db);
        }

        public StoreDocumentAccount GetByID(int id, HesabdariDBDataContext db)
        {
            return _dal.GetByID(id, db);
        }

        public Voucher GetVoucher(int id, HesabdariDBDataContext db)
        {
            return _dal.GetVoucher(id, db);
        }

        public List<SortedDateView> GetSortedDate(int fcId, int orgId, int proIdAnbar, HesabdariDBDataContext db)
        {
            return _dal.GetSortedDate(fcId, orgId, proIdAnbar, db);
        }

        /// <summary>Refuses a closed year and a code that the year already holds.</summary>
        private void CheckFormField(StoreDocumentAccount entity, HesabdariDBDataContext db)
        {
            Finance_CycleBll cycleBll = new Finance_CycleBll(CurrentUser);
            // A closed year stops both add and edit, and the message shown is the one the year BLL
            // gives.
            if (!cycleBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = cycleBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }
            // A code of 0 or less skips the duplicate test here.
            if (entity.Code > 0 && _dal.ExistsCode(entity.FC_ID, entity.Code, entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
        }

        public bool Add(StoreDocumentAccount entity, HesabdariDBDataContext db)
        {
            // The activation check and CheckFormField both run before any code, ID or matter is
            // assigned.
            new Authentication_BLL.SystemActivationBll(CurrentUser).IsActiveStoreSystem(db);
            CheckFormField(entity, db);
            // Example: Code 0 passes CheckFormField without a duplicate test and then takes
            // FindFreeCode's value here. A typed code was already checked above.
            if (entity.Code <= 0)
                entity.Code = _dal.FindFreeCode(entity.FC_ID, db);
            // In the same way, ID 0 is replaced by FindFreeID, while a non-zero ID set by the
            // caller is kept.
            if (entity.ID == 0)
                entity.ID = _dal.FindFreeID(db);
            // Each new document gets a workflow matter of type StoreDocumentAccount_Flow for its
            // year and unit, and stores that matter's ID in Mat_ID.
            entity.Mat_ID = new WorkflowManagement_BLL.MatterBll(CurrentUser).Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.StoreDocumentAccount_Flow, db).ID;
            // Registration date and time come from the Persian clock, and the creator is set to
            // the current user, whatever the caller set.
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (int)PersianNowDate.NowTimeInt();
            entity.Kar_ID_Creator = CurrentUser.ID;
            // A null description is stored as an empty string.
            entity.Description ??= "";
            _dal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.RecordAdded;
            return true;
        }

        public bool Update(StoreDocumentAccount entity, HesabdariDBDataContext db)
        {
            // Unlike Add, this assigns no code or ID. A document that already has a voucher is
            // refused before the data layer writes.
            CheckFormField(entity, db);
            CheckVoucher(entity.ID, db);
            _dal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>
        /// Deletes the document and its priced lines; a document with a voucher stays. With deleteFreeGoodsKartex
        /// the store documents its official pricing made (row type Pricing_Official) go too.
        /// </summary>
        public bool Delete(int id, bool deleteFreeGoodsKartex, HesabdariDBDataContext db)
        {
            // A missing document returns false with RecordNotValid, while a document with a
            // voucher makes CheckVoucher throw instead.
            var entity = _dal.GetByID(id, db);
            if (entity == null)
            {
                res.FarsiMessage = FarsiMessages.RecordNotValid;
                return false;
            }
            CheckVoucher(id, db);
            if (deleteFreeGoodsKartex)
            {
                var documentBll = new Store.Document_BLL.StoreDocumentBll(CurrentUser);
                // Collects the distinct IDs of Pricing_Official store documents reached through
                // this document's lines, so each one is deleted only once.
                var sdIds = (from i in db.StoreDocumentAccountItems
                             join sdi in db.StoreDocumentItems on i.SDI_ID equals sdi.ID
                             join sd in db.StoreDocuments on sdi.SD_ID equals sd.ID
                             where i.SDA_ID == id && sd.Dom_ID_RowType == (int)eStoreDocument_RowType.Pricing_Official
                             select sd.ID).Distinct().ToList();
                // The IDs are read before this delete because the lines whose SDI_ID links lead to
                // those documents are removed along with it.
                _dal.Delete(id, db);
                foreach (int sdId in sdIds)
                    documentBll.Delete(sdId, db);
            }
            else
                _dal.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        private void CheckVoucher(int id, HesabdariDBDataContext db)
        {
            // With no voucher the method does nothing. Otherwise the message names the voucher's
            // code and its date in Types.DateFormat, and the method throws; it never returns a
            // failure value.
            Voucher voucher = _dal.GetVoucher(id, db);
            if (voucher != null)
            {
                res.FarsiMessage = EntityResource._KalaKeyErrMessage + System.Environment.NewLine +
                                   EntityResource.TafsiliLoadConditionId + voucher.Code + EntityResource.Till +
                                   voucher.Tarikh.ToString(Types.DateFormat);
                throw new HiException(res);
            }
        }

        /// <summary>
        /// Throws when a store accounting document prices a store item that refers to a row of this
        /// Bargeh; the message lists those documents.
        /// </summary>
        public void CheckByBar_ID(int barId, HesabdariDBDataContext db)
        {
            // A document matches when one of its lines prices a store item whose reference row
            // points at a Bargeh detail with this Bar_ID. Distinct on code and end date lists a
            // document found through several lines only once.
            var storeDocumentAccounts = (from sda in db.StoreDocumentAccounts
                                         where db.StoreDocumentAccountItems.Any(sdai => sdai.SDA_ID == sda.ID &&
                                               db.StoreDocumentItemRefrenceIDs.Any(r => r.SDI_ID == sdai.SDI_ID &&
                                                   db.BargehDetails.Any(bd => bd.ID == r.BD_ID && bd.Bar_ID == barId)))
                                         select new { sda.Code, sda.ToDate }).Distinct().ToList();
            // With no match the method returns quietly. Otherwise one line per document is
            // appended to the message before it throws.
            if (storeDocumentAccounts.Any())
            {
                string message = EntityResource._KalaKeyErrMessage + System.Environment.NewLine;
                foreach (var item in storeDocumentAccounts)
                {
                    message += EntityResource.TafsiliLoadConditionId + item.Code + EntityResource.Till +
                               item.ToDate.ToString(Types.DateFormat) + System.Environment.NewLine;
                }
                res.FarsiMessage = message;
                throw new HiException(res);
            }
        }
    }
}
