// Official pricing of a store accounting document (قیمت گذاری رسمی): written from its callers (005 frmStoreAccountView,
// frmFreeGoodsForKartexAnbarOfficial) over PricingStoreOfficialDal; the free goods are the store document lines of the
// document's year, organisation and store up to its date and time that no store accounting line prices yet.
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Store.Account_BLL.Dal;
using ALSARIA.Store.Account_BLL.Models.Official;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Enums;
using Task = System.Threading.Tasks.Task;

namespace ALSARIA.Store.Account_BLL.Official
{
    /// <summary>
    /// Prices a store accounting document and lists the store lines still free to price. Messages
    /// for the caller are written to the inherited res.
    /// </summary>
    public class PricingStoreOfficialBll : BLL
    {
        private readonly PricingStoreOfficialDal _dal = new PricingStoreOfficialDal();

        /// <summary>Progress of a pricing run: value, text, finished.</summary>
        public delegate void delPercent(int p, string s, bool Done);
        /// <summary>
        /// Raised only by StartPricingStore: once with Done false before the procedure and once
        /// with true after. Both calls pass 0 and an empty text, so a listener learns only start
        /// and end.
        /// </summary>
        public event delPercent PercentChanged;

        public PricingStoreOfficialBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// Selected is the only editable column and is shown as a checkbox. SDI_ID is given zero
        /// width but stays in the row data.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            return new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "Selected", NameFarsiCol = "انتخاب", Width = 50, CanEdit = true, ColumnType = JanusColumnType.CheckBox },
                new IntializeGrid { NameEnglishCol = "SDI_ID", NameFarsiCol = "شناسه", Width = 0 },
                new IntializeGrid { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ", Width = 80 },
                new IntializeGrid { NameEnglishCol = "Dom_Title_Noe", NameFarsiCol = "نوع", Width = 100 },
                new IntializeGrid { NameEnglishCol = "Kal_Code", NameFarsiCol = "کد کالا", Width = 80 },
                new IntializeGrid { NameEnglishCol = "Kal_Title", NameFarsiCol = "نام کالا", Width = 150 },
                new IntializeGrid { NameEnglishCol = "Pro_Title_Unit", NameFarsiCol = "واحد", Width = 70 },
                new IntializeGrid { NameEnglishCol = "Dom_Title_Restoration", NameFarsiCol = "طبقه", Width = 70 },
                new IntializeGrid { NameEnglishCol = "Quantity", NameFarsiCol = "مقدار", Width = 70, SumCol = true },
                new IntializeGrid { NameEnglishCol = "Price", NameFarsiCol = "مبلغ", Width = 90 },
            };
        }

        public List<FreeGoodsOfficialForKartexAnbarModelView> GetFreeGoodsForKartexAnbar(int fcId, int orgId, long tarikhSaatKey, int proIdAnbar, HesabdariDBDataContext db)
        {
            // A store line counts as free while no accounting line refers to it through SDI_ID. An
            // orgId or proIdAnbar of zero or less matches any value. The key bound is inclusive,
            // so a document at exactly tarikhSaatKey is included, and results are ordered by key,
            // then document code.
            return (from sdi in db.StoreDocumentItems
                    join sd in db.StoreDocuments on sdi.SD_ID equals sd.ID
                    join k in db.kalas on sdi.Kal_ID equals k.ID
                    where sd.FC_ID == fcId && (orgId <= 0 || sd.Pro_ID_VahedMali == orgId)
                          && (proIdAnbar <= 0 || sd.Pro_ID_Anbar == proIdAnbar)
                          && sd.TarikhSaatKey <= tarikhSaatKey
                          && !db.StoreDocumentAccountItems.Any(i => i.SDI_ID == sdi.ID)
                    orderby sd.TarikhSaatKey, sd.Code
                    select new FreeGoodsOfficialForKartexAnbarModelView
                    {
                        // Ids are copied directly, while each title comes from a correlated
                        // subquery and is null when its row is missing.
                        FC_ID = sd.FC_ID,
                        SDI_ID = sdi.ID,
                        Tarikh = sd.Tarikh,
                        Saat = sd.Saat,
                        Dom_ID_Noe = sd.Dom_ID_RowType,
                        Dom_Title_Noe = db.Domains.Where(d => d.ID == sd.Dom_ID_RowType).Select(d => d.Title).FirstOrDefault(),
                        Kal_ID = k.ID,
                        Kal_Code = k.Code,
                        Kal_Title = k.Name,
                        Pro_ID_Unit = sdi.Pro_ID_Unit,
                        Pro_Title_Unit = db.OtherProperties.Where(p => p.ID == sdi.Pro_ID_Unit).Select(p => p.Title).FirstOrDefault(),
                        Dom_ID_Restoration = sdi.Dom_ID_Restoration,
                        Dom_Title_Restoration = db.Domains.Where(d => d.ID == sdi.Dom_ID_Restoration).Select(d => d.Title).FirstOrDefault(),
                        Quantity = sdi.Quantity,
                        Price = sdi.Price,
                    }).ToList();
        }

        /// <summary>The number of free goods lines the document's pricing goes over (the progress bar's maximum).</summary>
        public int GetCountFreeGoodsForKartexAnbar(int sdaId, HesabdariDBDataContext db)
        {
            // A missing document gives 0. Otherwise the free list is rebuilt from the document's
            // own year, organisation, store and key, and then counted. A stored organisation or
            // store of zero therefore widens the count to all of them.
            var sda = db.StoreDocumentAccounts.FirstOrDefault(e => e.ID == sdaId);
            if (sda == null)
                return 0;
            return GetFreeGoodsForKartexAnbar(sda.FC_ID, sda.Pro_ID_VahedMali, sda.TarikhSaatKey, sda.Pro_ID_Anbar, db).Count;
        }

        public bool HasPricingStore(int sdaId, HesabdariDBDataContext db)
        {
            // Answered entirely by PricingStoreOfficialDal.
            return _dal.HasPricingStore(sdaId, db);
        }

        /// <summary>Runs the pricing procedure of the document; a later priced document forbids it.</summary>
        public System.Threading.Tasks.Task<bool> StartPricingStore(int sdaId, HesabdariDBDataContext db)
        {
            // Refused only when both checks hold: a later-dated pricing exists and this document
            // is already priced. In that case res carries the message, and the method returns
            // false without raising PercentChanged.
            if (_dal.HasAfterDateStorePricing(sdaId, db) && _dal.HasPricingStore(sdaId, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return Task.FromResult(false);
            }
            // Everything runs synchronously on the calling thread, and the returned task is
            // already completed. Progress listeners therefore run before the procedure starts and
            // again after it ends.
            PercentChanged?.Invoke(0, "", false);
            _dal.StartPricingStore(sdaId, db);
            PercentChanged?.Invoke(0, "", true);
            // Reached only when the procedure returns without throwing; an exception from it
            // reaches the caller, and the closing progress event is then not raised.
            res.FarsiMessage = FarsiMessages.RecordAdded;
            return Task.FromResult(true);
        }
    }
}
