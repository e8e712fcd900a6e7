// Referential pricing of free goods (قیمت گذاری کالاهای رایگان): written from its caller (005 frmFreeGoodsForKartexAnbar):
// the ticked free goods rows become priced lines of the commercial store, each tied to the invoice line it came from.
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Store.Account_BLL.Models.Referentail;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Store.Account_BLL.Referential
{
    /// <summary>
    /// Turns picked free goods rows into priced lines of one commercial store. Callers learn the
    /// outcome from the return value, from res.FarsiMessage and from the PercentChanged event.
    /// </summary>
    public class PricingStoreReferentialBll : BLL
    {
        /// <summary>Progress of a pricing run: value, text, error.</summary>
        public delegate void delPercent(int p, string s, bool isError);
        public event delPercent PercentChanged;

        public PricingStoreReferentialBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// Column layout of the free goods grid. Only Selected (a check box) and Price can be
        /// edited, and Quantity is summed.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            return new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "Selected", NameFarsiCol = "انتخاب", Width = 50, CanEdit = true, ColumnType = JanusColumnType.CheckBox },
                new IntializeGrid { NameEnglishCol = "ID", NameFarsiCol = "شناسه", Width = 0 },
                new IntializeGrid { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ", Width = 80 },
                new IntializeGrid { NameEnglishCol = "Dom_Title_Noe", NameFarsiCol = "نوع", Width = 100 },
                new IntializeGrid { NameEnglishCol = "Kal_Code", NameFarsiCol = "کد کالا", Width = 80 },
                new IntializeGrid { NameEnglishCol = "Kal_Title", NameFarsiCol = "نام کالا", Width = 150 },
                new IntializeGrid { NameEnglishCol = "Pro_Title_Unit", NameFarsiCol = "واحد", Width = 70 },
                new IntializeGrid { NameEnglishCol = "Dom_Title_Restoration", NameFarsiCol = "طبقه", Width = 70 },
                new IntializeGrid { NameEnglishCol = "Quantity", NameFarsiCol = "مقدار", Width = 70, SumCol = true },
                new IntializeGrid { NameEnglishCol = "Price", NameFarsiCol = "مبلغ", Width = 90, CanEdit = true },
            };
        }

        /// <summary>
        /// Every row in the list becomes a line, and Selected is not checked here. An empty list
        /// adds nothing and still returns true with RecordAdded.
        /// </summary>
        public bool SetPriceOfStore(int csId, List<FreeGoodsReferentailForKartexAnbarModelView> rows, HesabdariDBDataContext db)
        {
            // An unknown store ID stops the run before any line is written, returning false with
            // RecordNotValid.
            if (!db.CommercialStores.Any(cs => cs.ID == csId))
            {
                res.FarsiMessage = FarsiMessages.RecordNotValid;
                return false;
            }
            int done = 0;
            foreach (var row in rows)
            {
                // Type, goods, unit, class, quantity and price are copied from the row, and a null
                // Dom_Title_Noe becomes an empty title. The single reference entry stores row.ID
                // as BD_ID, which ties the line to its source row.
                var item = new CommercialStoreItem
                {
                    CS_ID = csId,
                    Dom_ID_DocType = row.Dom_ID_Noe,
                    Kal_ID = row.Kal_ID,
                    Pro_ID_Unit = row.Pro_ID_Unit,
                    Dom_ID_Restoration = row.Dom_ID_Restoration,
                    Quantity = row.Quantity,
                    Price = row.Price,
                    SystemTitle = row.Dom_Title_Noe ?? "",
                    CommercialStoreItemRefrenceIDs = new List<CommercialStoreItemRefrenceID> { new CommercialStoreItemRefrenceID { BD_ID = row.ID } }
                };
                db.CommercialStoreItems.Add(item);
                // Each line is saved on its own, so lines saved before a failure stay written
                // unless the caller's transaction rolls them back.
                db.SaveChanges();
                // Reports the count of lines saved so far (1, 2, 3 and so on) with the goods
                // title; the number is not a percentage.
                PercentChanged?.Invoke(++done, row.Kal_Title, false);
            }
            res.FarsiMessage = FarsiMessages.RecordAdded;
            return true;
        }
    }
}
