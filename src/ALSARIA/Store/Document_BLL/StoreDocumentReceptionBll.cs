/*
 * Validates and saves warehouse reception documents, with StoreDocumentReceptionDal doing the data
 * work and every call running on the HesabdariDBDataContext the caller passes in. Add and Update
 * follow the same sequence: field checks, a licence-based document cap, an open fiscal cycle, a
 * match between the document's year and the cycle, then code assignment and per-item stamping
 * before the DAL write. Each failure sets res.FarsiMessage, inherited from BLL, and throws
 * HiException(res), and each success also leaves a message there. Delete refuses documents
 * reported by ParticipationInStoreFlow, then removes item references and drafts before the
 * document itself.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Common_BLL;

namespace ALSARIA.Store.Document_BLL;

public class StoreDocumentReceptionBll : BLL
{
    /// <summary>
    /// Created once per instance in the constructor, and each call to it is handed the caller's db.
    /// </summary>
    private readonly Dal.StoreDocumentReceptionDal _storeDocumentReceptionDal;

    /// <summary>
    /// The base class keeps currentUser, which is passed on to every helper BLL created below and
    /// used for the creator stamps.
    /// </summary>
    public StoreDocumentReceptionBll(CurrentUserView currentUser) : base(currentUser)
    {
        _storeDocumentReceptionDal = new Dal.StoreDocumentReceptionDal();
    }

    /// <summary>
    /// Get Grid Headers
    /// </summary>
    /// <returns></returns>
    public List<IntializeGrid> InitGrid()
    {
        // Builds twelve columns, each pairing a key with its Persian heading, and the loop below
        // gives all of them the same width of 100.
        List<IntializeGrid> listIntializeGrid = new();
        listIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "ID", NameFarsiCol = "ردیف" });
        listIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "شماره سند" });
        listIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "Cycle", NameFarsiCol = "دوره مالی" });
        listIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "AnbarTitle", NameFarsiCol = "انبار" });
        listIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "Dom_Title_Doc", NameFarsiCol = "نوع سند" });
        listIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "Dom_Title_RowType", NameFarsiCol = "نوع ردیف سند" });
        listIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "Dom_Title_DocKind", NameFarsiCol = "نوع آئین نامه" });
        listIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "Dom_Title_Restoration", NameFarsiCol = "ماهیت تحویل گرفتن" });
        listIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "TarikhShamsi", NameFarsiCol = "تاریخ" });
        listIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "VahedMaliTitle", NameFarsiCol = "واحد مالی" });
        listIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "TedadRadif", NameFarsiCol = "تعداد ردیف" });
        listIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "Delete", NameFarsiCol = "حذف" });

        foreach (var item in listIntializeGrid)
        {
            item.Width = 100;
        }

        return listIntializeGrid;
    }

    public bool Exists(int id, HesabdariDBDataContext db)
    {
        return _storeDocumentReceptionDal.Exists(id, db);
    }

    /// <summary>
    /// Forwards every filter unchanged to the DAL, with no range checks on the dates or IDs here.
    /// </summary>
    public List<Models.StoreDocumentReceptionView> GetAllView(int fcId, int OrgId, int proIdAnbar, int proIdDocType, int domIdRowType, int sDate, int eDate, HesabdariDBDataContext db)
    {
        return _storeDocumentReceptionDal.GetAllView(fcId, OrgId, proIdAnbar, proIdDocType, domIdRowType, sDate, eDate, db);
    }

    public StoreDocument GetByID(int id, HesabdariDBDataContext db)
    {
        return _storeDocumentReceptionDal.GetByID(id, db);
    }

    public StoreDocument GetByCode(int code, HesabdariDBDataContext db)
    {
        return _storeDocumentReceptionDal.GetByCode(code, db);
    }

    /// <summary>
    /// Caps the document count only under the two free-support licence types, and any other licence
    /// returns at once. Under one of those two, a count above 50 throws, with a word in the message
    /// chosen by which of the two licences is active.
    /// </summary>
    private void tmp(HesabdariDBDataContext db)
    {
        NoeGhofl noeGhofl = new Authentication_BLL.SystemActivationBll(CurrentUser).GetLicenceType(db);
        if (noeGhofl != NoeGhofl.پشتیبان_رایگان_بآلایشگر_متنی && noeGhofl != NoeGhofl.پشتیبان_رایگان_باگرافیک)
        {
            return;
        }

        var countDoc = _storeDocumentReceptionDal.CountByFcOrUnit(0, 0, db);

        if (countDoc > 50)
        {

            res.FarsiMessage = string.Format(FarsiMessages.TeddadeFactor_SabteFactorHastTabeghMojavezAst, noeGhofl == NoeGhofl.پشتیبان_رایگان_بآلایشگر_متنی ? "متنی" : "گرافیکی");
            throw new HiException(res);
        }
    }

    public bool Add(StoreDocument entity, HesabdariDBDataContext db)
    {
        new Authentication_BLL.SystemActivationBll(CurrentUser).IsActiveStoreSystem(db);
        // A false result, for a missing fiscal period or warehouse, stops the save here with the
        // message already set by the check.
        if (!CheckFormField(entity, false, db))
        {
            throw new HiException(res);
        }
        tmp(db);
        #region controle mohite tarikh and cycle

        Finance_CycleBll cycleBll = new Finance_CycleBll(CurrentUser);
        // A closed cycle is rejected with the cycle BLL's own message copied into res.
        if (!cycleBll.FinanceIsOpen(entity.FC_ID, db))
        {
            res.FarsiMessage = cycleBll.LastOperationResult.FarsiMessage;
            throw new HiException(res);
        }

        var curCycle = cycleBll.GetByID(entity.FC_ID, db);

        // The year taken from the document date must equal the cycle's Code, so a document cannot
        // be dated outside its fiscal cycle.
        if (curCycle.Code != Utility.PersianNowDate.getYear(entity.Tarikh))
        {
            res.FarsiMessage = FarsiMessages.TarikhBaMohitFasalMofayerAst;
            throw new HiException(res);
        }
        #endregion
        //اگر که کد سند از روی سند شروع نباشد باید برای مالی جاری کد آزاد پیدا شود
        if (entity.Code <= 0)
        {
            // A code of zero or below is replaced by a generated one, and a code from the caller
            // is kept only when ExistsCode(code, 0) finds no clash.
            entity.Code = _storeDocumentReceptionDal.FindFreeCode(db);
        }
        else if (_storeDocumentReceptionDal.ExistsCode(entity.Code, 0, db))
        {
            res.FarsiMessage = FarsiMessages.CodeTekrariAst;
            throw new HiException(res);
        }

        //اگر که شماره کد اتوماتیک با از یک ست نمی شود
        if (entity.ID == 0)
        {
            // An ID of 0 is generated, while any other ID is rejected if a document with it
            // already exists, reusing the duplicate-code message.
            entity.ID = _storeDocumentReceptionDal.FindFreeID(db);
        }
        else if (_storeDocumentReceptionDal.Exists(entity.ID, db))
        {
            res.FarsiMessage = FarsiMessages.CodeTekrariAst;
            throw new HiException(res);
        }
        //Creat Matter
        var matterBll = new WorkflowManagement_BLL.MatterBll(CurrentUser);
        // Each new document gets its own matter of type حواله_انبار, created before the document
        // row and linked through Mat_ID.
        entity.Mat_ID = matterBll.Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.حواله_انبار, db).ID;

        // On Add the creation date, time and user are always overwritten, whatever the caller set.
        entity.TarikhSabt = Utility.PersianNowDate.NowInt();
        entity.SaatSabt = (int)Utility.PersianNowDate.NowTimeInt();
        entity.Kar_ID_Creator = CurrentUser.ID;
        StoreDocumentItemRefrenceIdBll sDIReferenceIdBll = new(CurrentUser);
        foreach (var item in entity.StoreDocumentItems)
        {
            item.TarikhSabt = Utility.PersianNowDate.NowInt();
            item.SaatSabt = (int)Utility.PersianNowDate.NowTimeInt();
            item.Kar_ID_Creator = CurrentUser.ID;
            // Every item gets a fresh Guid and is passed to CheckExistsDraftOrReception before the
            // whole document reaches the DAL.
            item.Guid = Guid.NewGuid().ToString();
            sDIReferenceIdBll.CheckExistsDraftOrReception(item, false, db);
        }

        _storeDocumentReceptionDal.Add(entity, db);
        res.FarsiMessage = FarsiMessages.RecordAdded;
        return true;
    }

    public bool Update(StoreDocument entity, HesabdariDBDataContext db)
    {
        // Passing true for forEdit adds the row-type restriction to the checks.
        CheckFormField(entity, true, db);
        tmp(db);
        #region controle mohite tarikh and cycle

        Finance_CycleBll cycleBll = new Finance_CycleBll(CurrentUser);
        if (!cycleBll.FinanceIsOpen(entity.FC_ID, db))
        {
            res.FarsiMessage = cycleBll.LastOperationResult.FarsiMessage;
            throw new HiException(res);
        }

        var curCycle = cycleBll.GetByID(entity.FC_ID, db);

        if (curCycle.Code != Utility.PersianNowDate.getYear(entity.Tarikh))
        {
            res.FarsiMessage = FarsiMessages.TarikhBaMohitFasalMofayerAst;
            throw new HiException(res);
        }
        #endregion
        //اگر که کد سند از روی سند شروع نباشد باید برای مالی جاری کد آزاد پیدا شود
        if (entity.Code <= 0)
        {
            entity.Code = _storeDocumentReceptionDal.FindFreeCode(db);
        }
        else if (_storeDocumentReceptionDal.ExistsCode(entity.Code, entity.ID, db))
        {
            res.FarsiMessage = FarsiMessages.CodeTekrariAst;
            throw new HiException(res);
        }

        // This existence check runs before DeleteBySD_ID, so a missing document is reported before
        // any drafts are removed.
        if (!_storeDocumentReceptionDal.Exists(entity.ID, db))
        {
            res.FarsiMessage = FarsiMessages.NoRecordFound;
            throw new HiException(res);
        }
        StoreDocumentItemDraftBll sDIDraftBll = new(CurrentUser);
        // Drafts for this document are cleared before its items are re-checked and saved.
        sDIDraftBll.DeleteBySD_ID(entity.ID, db);

        // Creation stamps are filled only when missing, so an update keeps the original creator,
        // date and time.
        if (entity.TarikhSabt <= 0)
        {
            entity.TarikhSabt = Utility.PersianNowDate.NowInt();
        }

        if (entity.SaatSabt <= 0)
        {
            entity.SaatSabt = (int)Utility.PersianNowDate.NowTimeInt();
        }

        if (entity.Kar_ID_Creator <= 0)
        {
            entity.Kar_ID_Creator = CurrentUser.ID;
        }
        StoreDocumentItemRefrenceIdBll sDIReferenceIdBll = new(CurrentUser);
        foreach (var item in entity.StoreDocumentItems)
        {
            // Each item's ID is reset to 0 before the write.
            item.ID = 0;
            if (item.TarikhSabt <= 0)
            {
                item.TarikhSabt = Utility.PersianNowDate.NowInt();
            }

            if (item.SaatSabt <= 0)
            {
                item.SaatSabt = (int)Utility.PersianNowDate.NowTimeInt();
            }

            if (item.Kar_ID_Creator <= 0)
            {
                item.Kar_ID_Creator = CurrentUser.ID;
            }
            // A Guid already present is kept, and only an empty one gets a new value.
            if (string.IsNullOrEmpty(item.Guid))
            {
                item.Guid = Guid.NewGuid().ToString();
            }
            sDIReferenceIdBll.CheckExistsDraftOrReception(item, false, db);

        }
        // The DAL receives a copy made by Utility.Clones.Clone instead of the caller's instance.
        _storeDocumentReceptionDal.Update(Utility.Clones.Clone(entity), db);
        res.FarsiMessage = FarsiMessages.RecordUpdated;
        return true;
    }

    public bool Delete(int id, HesabdariDBDataContext db)
    {
        StoreDocumentItemDraftBll sDIDraftBll = new(CurrentUser);
        StoreDocumentItemRefrenceIdBll sDIReferenceIdBll = new(CurrentUser);
        // A non-null result blocks deletion, and its Code and ToDate go into the message.
        var item = _storeDocumentReceptionDal.ParticipationInStoreFlow(id, db);
        if (item != null)
        {
            res.FarsiMessage = $"این سند موجودی انبار به شماره کد {item.Code} تا تاریخ {item.ToDate} را تحت تاثیر قرار داده است و حذف آن امکان پذیر نمی باشد";
            throw new HiException(res);
        }
        var sd = GetByID(id, db);
        if (sd == null)
        {
            res.FarsiMessage = FarsiMessages.NoRecordFound;
            throw new HiException(res);
        }
        // Reference rows are removed item by item, then drafts by document ID, and the document
        // itself last.
        foreach (var item1 in sd.StoreDocumentItems)
        {
            sDIReferenceIdBll.DeleteBySDI_ID(item1.ID, db);
        }
        sDIDraftBll.DeleteBySD_ID(id, db);
        _storeDocumentReceptionDal.Delete(id, db);
        res.FarsiMessage = FarsiMessages.RecordDeleted;
        return true;
    }

    /// <summary>
    /// The first two checks return false without throwing, while the rest throw; Add acts on the
    /// result, Update ignores it.
    /// </summary>
    public bool CheckFormField(StoreDocument entity, bool forEdit, HesabdariDBDataContext db)
    {
        if (entity.FC_ID <= 0)
        {
            res.FarsiMessage = "دوره مالی تعریف نشده است";
            return false;
        }

        if (entity.Pro_ID_Anbar <= 0)
        {
            res.FarsiMessage = "انبار تعریف نشده است";
            return false;

        }
        if (entity.Pro_ID_DocType <= 0)
        {
            res.FarsiMessage = "نوع سند تعریف نشده است";
            throw new HiException(res);
        }
        if (entity.Tarikh <= 0)
        {
            res.FarsiMessage = "تاریخ سند تعریف نشده است";
            throw new HiException(res);
        }
        // forEdit matters only here: editing is refused for any row type other than
        // حواله_دست_چهارم, while adding passes this check for every row type.
        if (entity.Dom_ID_RowType != (int)StoreDocumentRowType.حواله_دست_چهارم && forEdit)
        {
            res.FarsiMessage = "در حال حاضر به دلیل ماهیت تحویل ویرایش سند تحت این مشخصات تنها به صورت قیمت میانگین مجازی امکان پذیر می باشد";
            throw new HiException(res);
        }
        return true;
    }

    public StoreDocumentRowType GetRowType(int id, HesabdariDBDataContext db)
    {
        return _storeDocumentReceptionDal.GetRowType(id, db);
    }
}
