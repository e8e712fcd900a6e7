/*
 * Describes and validates received cheques on top of a shared receipt and payment base, which the
 * constructor binds to the received-cheque slip type. InitGrid builds a fixed list of grid
 * columns. CheckFormField runs an ordered chain of checks over one record. Each failed check
 * stores a Persian message on the inherited res object and throws HiException carrying it, so
 * checking stops at the first failure. The delete-only checks come last, so a delete request must
 * also pass every field check before its status and accounting link are examined. Both lookups
 * read through the data context the caller passes in.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Common_BLL;
using ALSARIA.ViewEntity;
using ALSARIA.EntityView;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Treasury_DAL;
using ALSARIA.Entity.Control;
using ALSARIA.CommercialReport_BLL;
using ALSARIA.Utility;

namespace ALSARIA.Treasury_BLL 
{
    public class ChequeDaryaftiBll : DaryaftPardakhtBll
    {
        /// <summary>
        /// Data access for received slips, created once per instance for the same user; only the
        /// delete check uses it, to reload the stored record.
        /// </summary>
        BargehDaryaftDal bargehDaryaftDal;

        /// <summary>
        /// Passes the received-cheque slip type to the base, so inherited logic works on this kind
        /// of slip.
        /// </summary>
        public ChequeDaryaftiBll(CurrentUserView currentUser)
            : base(currentUser, NoeBargehDaryaftPardakht.ChequeDaryafti)
        {
            bargehDaryaftDal = new BargehDaryaftDal(currentUser);
        }

        /// <summary>
        /// Pairs each entity or view column name with a header text; the order of the list is the
        /// order of the grid columns.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> lstIntializeGrid = new List<IntializeGrid>();


            // The first column shows RadifSanadTagirNakard with the RadifSanad column name as its
            // header, and it is the only editable, numeric column.
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.RadifSanadTagirNakard, NameFarsiCol = DaryaftPardakht.Columns.RadifSanad, CanEdit = true, ColumnType = JanusColumnType.NumericColumn });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.ShomarehSanad, NameFarsiCol = ALSARIA.Entity.FarsiMessages.ShomarehSanad });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.ShomareHesab, NameFarsiCol = ALSARIA.Entity.FarsiMessages.ShomareHesabProperty.GetDisplay() });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.NameBank, NameFarsiCol = ALSARIA.Entity.FarsiMessages.NameBank });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.NameShobe, NameFarsiCol = ALSARIA.Entity.FarsiMessages.NameShobe});
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.TafsiliHesab, NameFarsiCol = ALSARIA.Entity.FarsiMessages.TafsiliHesab });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.CodeTafsili, NameFarsiCol = "ْCodeTafsili" });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.RadifSanadTagirNakard, NameFarsiCol = ALSARIA.Entity.FarsiMessages.RadifSanadTagirNakard });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.TarikhSarResidDaryaft, NameFarsiCol = ALSARIA.Entity.FarsiMessages.TarikhSarResid });
            // SumCol marks the amount as the column that gets a total.
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.Mablagh, NameFarsiCol = ALSARIA.Entity.FarsiMessages.Mablagh, SumCol = true });
            // This column name comes from ViewDaryaftPardakht rather than DaryaftPardakht, so it
            // can fill only when the bound rows carry that view column.
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = ViewDaryaftPardakht.Columns.MablaghVosoolShode, NameFarsiCol = ALSARIA.Entity.FarsiMessages.MablaghVosoolShode });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.TafsiliHesab, NameFarsiCol = ALSARIA.Entity.FarsiMessages.Tafsili });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.Taf_ID_BedehKar, NameFarsiCol = FarsiMessages.CodeDaryaftKonandeh });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.CodeTafsili, NameFarsiCol = FarsiMessages.CodeTafsili });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.Tafsili, NameFarsiCol = ALSARIA.Entity.FarsiMessages.TafsiliHesab });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.Taf_ID_BestanKar, NameFarsiCol = FarsiMessages.CodePardakhtKonandeh });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.FC_ID, NameFarsiCol = ALSARIA.Entity.FarsiMessages.CodeVahedPool });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.TarikheVosool, NameFarsiCol = FarsiMessages.TarikhVosool });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.Tozihat, NameFarsiCol = FarsiMessages.Tozihat });


            // No entry above sets Width, so every column ends up exactly 100 wide.
            foreach (var item in lstIntializeGrid)
            {
                item.Width = 100;
            }

            return lstIntializeGrid;
        }

        /// <summary>
        /// Returns true only when every check passes; a failure throws instead of returning false,
        /// so callers never receive false.
        /// </summary>
        public bool CheckFormField(DaryaftPardakht model, FormActionType actionType, HesabdariDBDataContext db)
        {
            if (model == null)
            {
                res.FarsiMessage = FarsiMessages.PardakhtVaredNashode;
                throw new HiException(res);
            }

           
            // A currency id of zero counts as missing, and so does a zero fiscal unit below.
            if (model.FC_ID == 0)
            {
                res.FarsiMessage = FarsiMessages.KodePoolVaredNashode;
                throw new HiException(res);
            }

            if (model.Pro_ID_VahedMali == 0)
            {
                res.FarsiMessage = FarsiMessages.VahedMaliVaredNashode;
                throw new HiException(res);
            }

            // Taf_ID_BedehKar is the receiver account; a null value is missing, and the value is
            // used again further down for the account-type lookup.
            if (!model.Taf_ID_BedehKar.HasValue)
            {
                res.FarsiMessage = FarsiMessages.CodeDaryaftKonandehVaredNashode;
                throw new HiException(res);
            }

            if (string.IsNullOrEmpty(model.ShomarehSanad))
            {
                res.FarsiMessage = FarsiMessages.ShomarehSanadVaredNashode;
                throw new HiException(res);
            }

            if (!PersianNowDate.IsValidDate(model.Tarikh))
            {
                res.FarsiMessage = FarsiMessages.TarikhEshtebahAst;
                throw new HiException(res);
            }

            // TarikheVosool is nullable, so a null collection date reaches IsValidDate as the
            // default value of its type.
            if (!PersianNowDate.IsValidDate(model.TarikheVosool.GetValueOrDefault()))
            {
                res.FarsiMessage = FarsiMessages.TarikhVosoolVaredNashode;
                throw new HiException(res);
            }

            // The account number, bank name and branch name are required for received cheques;
            // null and empty strings both fail.
            if (string.IsNullOrEmpty(model.ShomareHesab))
            {
                res.FarsiMessage = FarsiMessages.ShomareHesabEnteghalDahandeVaredNashode;
                throw new HiException(res);
            }

            if (string.IsNullOrEmpty(model.NameBank))
            {
                res.FarsiMessage = FarsiMessages.NameBankVaredNashode;
                throw new HiException(res);
            }

            if (string.IsNullOrEmpty(model.NameShobe))
            {
                res.FarsiMessage = FarsiMessages.NameShobeVaredNashode;
                throw new HiException(res);
            }

            if (!model.Taf_ID_BestanKar.HasValue)
            {
                res.FarsiMessage = FarsiMessages.CodePardakhtKonandeVaredNashode;
                throw new HiException(res);
            }

            // Null and zero amounts both fail here, while a negative amount passes.
            if (model.Mablagh.GetValueOrDefault() == 0)
            {
                res.FarsiMessage = FarsiMessages.MablaghVaredNashode;
                throw new HiException(res);
            }

            // Loads the receiver's tafsili account through the caller's context and requires its
            // type to be KarbaranSanad. For example, a receiver whose Dom_ID_Noe holds any other
            // NoeTafsiliName value is rejected with the literal message below.
            HesabhayeTafsiliBll hesabhayeTafsiliBll = new HesabhayeTafsiliBll(base.CurrentUser);
            ALSARIA.Entity.Tafsili tafsiliDaryaft = hesabhayeTafsiliBll.GetByID(model.Taf_ID_BedehKar.GetValueOrDefault(), db);
            if (tafsiliDaryaft.Dom_ID_Noe != (int)NoeTafsiliName.KarbaranSanad)
            {
                res.FarsiMessage = "کد دریافت کننده باید از نوع کاربران و تفصیلی کاربران باشد";
                throw new HiException(res);
            }

            // A null status does not block deletion; only a status equal to Taeed does.
            if (actionType == FormActionType.Delete)
            {
                if (model.Dom_ID_Vaziat != null && model.Dom_ID_Vaziat.Value == (int)DaryaftPardakhtStatus.Taeed)
                {
                    res.FarsiMessage = FarsiMessages.SanadGhateeShodeh;
                    throw new HiException(res);
                }
            }

            // Reloads the stored slip by ID and reads its Bar_ID instead of the one on the
            // incoming model. A non-null value blocks deletion.
            if (actionType == FormActionType.Delete)
            {
                DaryaftPardakht bargehDaryaft = bargehDaryaftDal.GetByID(model.ID, db);
                if (bargehDaryaft.Bar_ID != null)
                {
                    res.FarsiMessage = FarsiMessages.SanadDarEkhtiyarHasabdarMiBashad;
                    throw new HiException(res);
                }
            }



            return true;
        }

    }
}
