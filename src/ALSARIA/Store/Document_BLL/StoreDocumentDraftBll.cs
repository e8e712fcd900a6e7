/*
 * Add and Update run their checks in a fixed order before writing through _dal: store system, form
 * fields, licence cap, then fiscal year and code. Item links are checked only after that. Update
 * and Delete remove a document's source links and lines before touching the document itself. A
 * failed check throws HiException carrying res, so nothing after it runs.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Common_BLL;

namespace ALSARIA.Store.Document_BLL;

/// <summary>
/// Business rules for store drafts (حواله انبار): the same rules as StoreDocumentReceptionBll (store system
/// active, free-licence cap, open fiscal year of the document's date, unique code, a workflow matter, source
/// lines not taken twice), over StoreDocumentDraftDal; a failing check sets res.FarsiMessage and throws HiException.
/// </summary>
public class StoreDocumentDraftBll : BLL
{
    private readonly Dal.StoreDocumentDraftDal _dal = new();

    public StoreDocumentDraftBll(CurrentUserView currentUser) : base(currentUser)
    {
    }

    public List<IntializeGrid> InitGrid()
    {
        return new List<IntializeGrid>
        {
            new IntializeGrid { NameEnglishCol = "ID", NameFarsiCol = "ردیف", Width = 60 },
            new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "شماره حواله", Width = 80 },
            new IntializeGrid { NameEnglishCol = "FC_Code", NameFarsiCol = "دوره مالی", Width = 70 },
            new IntializeGrid { NameEnglishCol = "Org_Title", NameFarsiCol = "واحد مالی", Width = 120 },
            new IntializeGrid { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ", Width = 90, ColumnFormat = "0000/00/00" },
            new IntializeGrid { NameEnglishCol = "Pro_Title_Anbar", NameFarsiCol = "انبار", Width = 120 },
            new IntializeGrid { NameEnglishCol = "Dom_Title_DocType", NameFarsiCol = "نوع حواله", Width = 120 },
            new IntializeGrid { NameEnglishCol = "Dom_Title_RowType", NameFarsiCol = "وضعیت", Width = 90 },
            new IntializeGrid { NameEnglishCol = "Description", NameFarsiCol = "توضیحات", Width = 160 },
            new IntializeGrid { NameEnglishCol = "KarbarCreator", NameFarsiCol = "کاربر ثبت کننده", Width = 100 }
        };
    }

    public List<Models.StoreDocumentDraftView> GetAllView(int fcId, int orgId, int proIdAnbar, int proIdDocType, int domIdRowType, int sDate, int eDate, HesabdariDBDataContext db)
    {
        return _dal.GetAllView(fcId, orgId, proIdAnbar, proIdDocType, domIdRowType, sDate, eDate, db);
    }

    public StoreDocument GetByID(int id, HesabdariDBDataContext db)
    {
        return _dal.GetByID(id, db);
    }

    public StoreDocumentRowType GetRowType(int id, HesabdariDBDataContext db)
    {
        return _dal.GetRowType(id, db);
    }

    /// <summary>
    /// The free licence types keep at most 50 store documents, as for receipts.
    /// </summary>
    private void CheckLicenceCap(HesabdariDBDataContext db)
    {
        NoeGhofl noeGhofl = new Authentication_BLL.SystemActivationBll(CurrentUser).GetLicenceType(db);
        // Only the two free licence types are capped; any other licence type returns at once.
        if (noeGhofl != NoeGhofl.پشتیبان_رایگان_بآلایشگر_متنی && noeGhofl != NoeGhofl.پشتیبان_رایگان_باگرافیک)
            return;
        // The error is raised only when the count exceeds 50, so a count of 50 passes and 51
        // throws. The count is whatever _dal returns for the arguments 0, 0.
        if (_dal.CountByFcAndUnit(0, 0, db) > 50)
        {
            // The message names the text or graphic edition, depending on which of the two free
            // types is active.
            res.FarsiMessage = string.Format(FarsiMessages.TeddadeFactor_SabteFactorHastTabeghMojavezAst, noeGhofl == NoeGhofl.پشتیبان_رایگان_بآلایشگر_متنی ? "متنی" : "گرافیکی");
            throw new HiException(res);
        }
    }

    /// <summary>
    /// The document's fiscal year must be open and hold the document's date; its code must be free.
    /// </summary>
    private void CheckCycleAndCode(StoreDocument entity, int excludedId, HesabdariDBDataContext db)
    {
        Finance_CycleBll cycleBll = new Finance_CycleBll(CurrentUser);
        // The open check runs first, so a closed year is reported with the cycle's own message,
        // not a date mismatch.
        if (!cycleBll.FinanceIsOpen(entity.FC_ID, db))
        {
            res.FarsiMessage = cycleBll.LastOperationResult.FarsiMessage;
            throw new HiException(res);
        }
        // The fiscal year's Code must equal the year that getYear reads from the document's
        // Tarikh.
        if (cycleBll.GetByID(entity.FC_ID, db).Code != Utility.PersianNowDate.getYear(entity.Tarikh))
        {
            res.FarsiMessage = FarsiMessages.TarikhBaMohitFasalMofayerAst;
            throw new HiException(res);
        }
        // A Code of zero or less gets a free code from _dal. Otherwise the given code must not
        // belong to another document. excludedId is 0 on Add and the document's own ID on Update,
        // so a document keeps its own code.
        if (entity.Code <= 0)
            entity.Code = _dal.FindFreeCode(db);
        else if (_dal.ExistsCode(entity.Code, excludedId, db))
        {
            res.FarsiMessage = FarsiMessages.CodeTekrariAst;
            throw new HiException(res);
        }
    }

    /// <summary>
    /// Stamps new lines (creator, time, Guid) and refuses a source line another store document already takes.
    /// </summary>
    private void PrepareItems(StoreDocument entity, bool newLines, HesabdariDBDataContext db)
    {
        var refBll = new StoreDocumentItemRefrenceIdBll(CurrentUser);
        // A null line list counts as empty, so a document with no lines passes this step.
        foreach (var item in entity.StoreDocumentItems ?? new List<StoreDocumentItem>())
        {
            // On Update every line gets ID 0 and is inserted anew, because the old lines were
            // already deleted.
            if (newLines) item.ID = 0;
            // Each stamp is set only when it is missing (zero or less, or an empty Guid), so
            // values that are already set survive.
            if (item.TarikhSabt <= 0) item.TarikhSabt = Utility.PersianNowDate.NowInt();
            if (item.SaatSabt <= 0) item.SaatSabt = (int)Utility.PersianNowDate.NowTimeInt();
            if (item.Kar_ID_Creator <= 0) item.Kar_ID_Creator = CurrentUser.ID;
            if (string.IsNullOrEmpty(item.Guid)) item.Guid = Guid.NewGuid().ToString();
            // This check excludes links of the line's own ID. For this reason, Update must delete
            // the old links first, or a line with its ID reset to 0 would match its own document's
            // old links.
            refBll.CheckExistsDraftOrReception(item, true, db);
        }
    }

    public bool Add(StoreDocument entity, HesabdariDBDataContext db)
    {
        new Authentication_BLL.SystemActivationBll(CurrentUser).IsActiveStoreSystem(db);
        var check = new StoreDocumentReceptionBll(CurrentUser);
        // Form-field failures throw with the receipt BLL's result, not this class's res.
        if (!check.CheckFormField(entity, false, db))
            throw new HiException(check.LastOperationResult);
        CheckLicenceCap(db);
        CheckCycleAndCode(entity, 0, db);
        // An ID of 0 is given a free ID. An explicit ID that already exists is refused with the
        // duplicate-code message.
        if (entity.ID == 0)
            entity.ID = _dal.FindFreeID(db);
        else if (_dal.Exists(entity.ID, db))
        {
            res.FarsiMessage = FarsiMessages.CodeTekrariAst;
            throw new HiException(res);
        }
        // A workflow matter of type حواله_انبار is created for the fiscal year and unit. Its ID is
        // stored on the document before it is saved.
        entity.Mat_ID = new WorkflowManagement_BLL.MatterBll(CurrentUser).Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.حواله_انبار, db).ID;
        // The creation stamps are always overwritten on Add, even if the caller supplied them.
        entity.TarikhSabt = Utility.PersianNowDate.NowInt();
        entity.SaatSabt = (int)Utility.PersianNowDate.NowTimeInt();
        entity.Kar_ID_Creator = CurrentUser.ID;
        // Lines keep their incoming IDs here (newLines false).
        PrepareItems(entity, false, db);
        _dal.Add(entity, db);
        res.FarsiMessage = FarsiMessages.RecordAdded;
        return true;
    }

    public bool Update(StoreDocument entity, HesabdariDBDataContext db)
    {
        new StoreDocumentReceptionBll(CurrentUser).CheckFormField(entity, true, db);
        CheckLicenceCap(db);
        // Passing entity.ID lets the document keep its own code without tripping the duplicate
        // check.
        CheckCycleAndCode(entity, entity.ID, db);
        // Existence is checked only after the field, cap and code checks have passed.
        if (!_dal.Exists(entity.ID, db))
        {
            res.FarsiMessage = FarsiMessages.NoRecordFound;
            throw new HiException(res);
        }
        // The lines are saved anew: the old ones (and their source links) go first.
        foreach (var old in db.StoreDocumentItems.Where(i => i.SD_ID == entity.ID).Select(i => i.ID).ToList())
            new StoreDocumentItemRefrenceIdBll(CurrentUser).DeleteBySDI_ID(old, db);
        // The lines go after their links, so no link is left pointing at a deleted line.
        new StoreDocumentItemDraftBll(CurrentUser).DeleteBySD_ID(entity.ID, db);
        // The creator is filled in only when missing, so an existing creator is kept.
        if (entity.Kar_ID_Creator <= 0) entity.Kar_ID_Creator = CurrentUser.ID;
        PrepareItems(entity, true, db);
        _dal.Update(Utility.Clones.Clone(entity), db);
        res.FarsiMessage = FarsiMessages.RecordUpdated;
        return true;
    }

    public bool Delete(int id, HesabdariDBDataContext db)
    {
        // A draft inside a stock take's period has fed its counts and stays.
        var stockTaking = new Dal.StoreDocumentReceptionDal().ParticipationInStoreFlow(id, db);
        // When ParticipationInStoreFlow returns a stock take, deletion is refused, and the message
        // names that stock take's Code and ToDate.
        if (stockTaking != null)
        {
            res.FarsiMessage = $"این سند موجودی انبار به شماره کد {stockTaking.Code} تا تاریخ {stockTaking.ToDate} را تحت تاثیر قرار داده است و حذف آن امکان پذیر نمی باشد";
            throw new HiException(res);
        }
        // The stock-take check runs before this existence check, so an unknown id can still be
        // refused by it first.
        if (!_dal.Exists(id, db))
        {
            res.FarsiMessage = FarsiMessages.NoRecordFound;
            throw new HiException(res);
        }
        // Deletion runs from the inside out: each line's source links, then the lines, then the
        // document. This frees those source lines for other documents.
        var refBll = new StoreDocumentItemRefrenceIdBll(CurrentUser);
        foreach (var itemId in db.StoreDocumentItems.Where(i => i.SD_ID == id).Select(i => i.ID).ToList())
            refBll.DeleteBySDI_ID(itemId, db);
        new StoreDocumentItemDraftBll(CurrentUser).DeleteBySD_ID(id, db);
        _dal.Delete(id, db);
        res.FarsiMessage = FarsiMessages.RecordDeleted;
        return true;
    }
}
