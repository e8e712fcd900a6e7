/*
 * Handles stocktaking-addition documents (a Bargeh with its BargehDetail items) for adding,
 * editing, deleting and listing, against a data context db that the caller passes in. Each write
 * path runs its checks in a fixed order: permission first, then input validation, then an open
 * finance cycle. Storage is touched only after those checks pass, through the AdditionDal field. A
 * failure sets a Farsi message on res and throws HiException. The list methods instead return null
 * when view permission is missing. Update and Delete refuse a document that already has an
 * accounting voucher or document linked to it, and they also run the CheckByBar_ID checks of the
 * store classes before removing anything.
 */
using ALSARIA.Entity;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.StoreRequest_BLL.DAL;
using ALSARIA.StoreRequest_BLL.Models;
using ALSARIA.Authentication_BLL;
using ALSARIA.Utility;
using ALSARIA.Common_BLL;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.Finance.CorporateAccounting_BLL;
using ALSARIA.Store.Account_BLL.Referential;
using ALSARIA.Store.Account_BLL;

namespace ALSARIA.StoreRequest_BLL;

public class AdditionBll : BargehBll
{
    #region Properties

    /// <summary>
    /// Created once per instance for the same user, and used for every ID lookup and persistence
    /// call in this class.
    /// </summary>
    private readonly AdditionDal Dal;
    #endregion

    #region Constractors

    public AdditionBll(CurrentUserView currentUser) : base(currentUser, ALSARIA.Enums.NoeBargeh.TR_STOCKTAKING_ADDITIONS)
    {
        Dal = new AdditionDal(currentUser);
    }
    #endregion

    #region Methods

    public bool Add(Bargeh entity, List<BargehDetail> lstDetail, HesabdariDBDataContext db)
    {
        // Its return value is not used, so any effect comes from the call itself; it runs before
        // the permission check.
        new SystemActivationBll(CurrentUser).IsActiveStoreSystem(db);
        AuthenticationBll authBll = new AuthenticationBll(CurrentUser);

        if (!authBll.UserAllowed(ALSARIA.Enums.TR_STOCKTAKING_ADDITIONS.ADD, db))
        {
            res.FarsiMessage = FarsiMessages.UserCannotAdd;
            throw new HiException(res);
        }

        // forEdit is false here, so the existence check is skipped, because a new document may
        // still have ID 0.
        CheckValidation(entity, lstDetail, db, false);
        Finance_CycleBll finBll = new Finance_CycleBll(CurrentUser);
        if (!finBll.FinanceIsOpen(entity.FC_ID, db))
        {
            res.FarsiMessage = finBll.LastOperationResult.FarsiMessage;
            throw new HiException(res);
        }
        Finance_Cycle fin = finBll.GetByID(entity.FC_ID, db);

        // The year that PersianNowDate.getYear takes from Tarikh must equal the cycle's Code, so a
        // document dated outside its cycle's year is refused.
        if (fin.Code != PersianNowDate.getYear(entity.Tarikh))
        {
            res.FarsiMessage = "سال مالی با تاریخ سند مطابقت ندارد";
            throw new HiException(res);
        }
        #region [- ID -]
        // An ID of 0 means Dal.FindFreeID assigns one. A nonzero ID is kept only if no stored
        // document already uses it.
        if (entity.ID == 0)
        {
            entity.ID = Dal.FindFreeID(db);
        }
        else
        {
            if (Dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
        }
        #endregion

        #region [- Code -]
        // Codes are unique per cycle and organizational unit (FC_ID, Pro_ID_VahedMali). A Code of
        // 0 requests the next free code in that scope, and an explicit code must be unused there.
        if (entity.Code == 0)
        {
            entity.Code = FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, db);
        }
        else
        {
            if (ExistsCode(entity.FC_ID, entity.Pro_ID_VahedMali, 0, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

        }
        #endregion

        // A new document always starts as not confirmed. SetValue then stamps the user, the
        // registration date and time, and the document type.
        entity.Dom_ID_Vaziat = (short)ALSARIA.Enums.BargehStatus.BARGEH_NOTCONFIRM;
        if (!SetValue(entity))
        {
            throw new HiException(res);
        }
        #region[- WFS_ID -]

        // A workflow matter is created for the same cycle and unit before the document is saved,
        // and its ID is stored in Mat_ID.
        ALSARIA.WorkflowManagement_BLL.MatterBll mtBll = new ALSARIA.WorkflowManagement_BLL.MatterBll(CurrentUser);
        entity.Mat_ID = mtBll.Add(entity.FC_ID, entity.Pro_ID_VahedMali, ALSARIA.Enums.MatterType.BARGEH, db).ID;
        #endregion

        // The entity gets clones of the items, not the caller's objects; a null list leaves the
        // collection empty.
        entity.BargehDetails = new List<BargehDetail>();
        if (lstDetail != null)
        {
            foreach (var detail in lstDetail)
            {
                entity.BargehDetails.Add(detail.Clone());
            }
        }

        // The GUID is set before Dal.Add, and the last-activity update runs only after the insert
        // succeeds.
        SetGuid(entity);
        Dal.Add(entity, db);
        UpdateAkharinFaaliat(entity, db);
        res.FarsiMessage = FarsiMessages.BargehSabtShod;
        return true;
    }

    /// <summary>
    /// Throws at the first rule that fails and returns normally only when all rules pass. With
    /// forEdit set, the ID must be nonzero and must already exist. Every item needs Mablagh above 0
    /// and all of Meghdar1, Meghdar2 and Tedad above 0. For example, an item with Meghdar1 5,
    /// Meghdar2 0 and Tedad 2 is rejected with the missing-quantity message.
    /// </summary>
    public void CheckValidation(Bargeh entity, List<BargehDetail> lstDetail, HesabdariDBDataContext db, bool forEdit)
    {
        if (forEdit)
        {
            if (entity.ID == 0)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            if (!Dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
        }
        if (entity.FC_ID == 0)
        {
            res.FarsiMessage = "دوره انتخاب نشده است";
            res.EnglishMessage = "Not select cycle";
            throw new HiException(res);
        }

        if (entity.Pro_ID_VahedMali == 0)
        {
            res.FarsiMessage = "واحد سازمانی انتخاب نشده است";
            res.EnglishMessage = "Not select org unit";
            throw new HiException(res);
        }
        if (entity.Tarikh <= 0)
        {
            LastOperationResult.FarsiMessage = FarsiMessages.TarikhEshtebahAst;
            throw new HiException(res);
        }

        if (lstDetail == null || lstDetail.Count == 0)
        {
            res.FarsiMessage = "هیچ کالایی وارد نشده است";
            res.EnglishMessage = "No productt entered";
            throw new HiException(res);
        }
        if (lstDetail.Where(a => a.Mablagh <= 0).Any())
        {
            res.FarsiMessage = "برای برخی از اقلام مبلغ وارد نشده است";
            res.EnglishMessage = "No Amount entered for some items";
            throw new HiException(res);
        }
        if (lstDetail.Where(a => a.Meghdar1 <= 0 || a.Meghdar2 <= 0 || a.Tedad <= 0).Any())
        {
            res.FarsiMessage = "برای برخی از اقلام هیچ مقداری وارد نشده است";
            res.EnglishMessage = "No quantity entered for some items";
            throw new HiException(res);
        }

    }

    /// <summary>
    /// Always returns true. Kar_ID is kept if already set and otherwise becomes the current user.
    /// The registration date and time are overwritten on every call, Update included, and
    /// Dom_ID_Noe is forced to Addition.
    /// </summary>
    private bool SetValue(Bargeh a)
    {

        if (a.Kar_ID == 0)
        {
            a.Kar_ID = CurrentUser.ID;
        }
        a.TarikhSabt = PersianNowDate.NowInt();
        a.SaatSabt = PersianNowDate.NowTimeInt();
        a.Dom_ID_Noe = (short)ALSARIA.Enums.NoeBargeh.Addition;
        return true;
    }

    /// <summary>
    /// Update keeps the stored ID and Code and does not allocate new ones. It resets the status to
    /// not confirmed, then checks the user's right to change the document before checking links and
    /// replacing the details.
    /// </summary>
    public bool Update(Bargeh entity, List<BargehDetail> lstDetail, HesabdariDBDataContext db)
    {

        AuthenticationBll authBll = new AuthenticationBll(CurrentUser);

        if (!authBll.UserAllowed(ALSARIA.Enums.TR_STOCKTAKING_ADDITIONS.EDIT, db))
        {
            res.FarsiMessage = FarsiMessages.UserCannotEdit;
            throw new HiException(res);
        }

        CheckValidation(entity, lstDetail, db, true);

        Finance_CycleBll finBll = new Finance_CycleBll(CurrentUser);
        if (!finBll.FinanceIsOpen(entity.FC_ID, db))
        {
            res.FarsiMessage = finBll.LastOperationResult.FarsiMessage;
            throw new HiException(res);
        }
        Finance_Cycle fin = finBll.GetByID(entity.FC_ID, db);

        if (fin.Code != PersianNowDate.getYear(entity.Tarikh))
        {
            res.FarsiMessage = "سال مالی با تاریخ سند مطابقت ندارد";
            throw new HiException(res);
        }

        entity.Dom_ID_Vaziat = (short)ALSARIA.Enums.BargehStatus.BARGEH_NOTCONFIRM;
        if (!SetValue(entity))
        {
            throw new HiException(res);
        }
        CanEditOrDeleteAuthorizedUsers(entity.ID, db);

        VoucherRefrenceIDBll voucherRefrenceIDBll = new VoucherRefrenceIDBll(CurrentUser);
        VoucherRefrenceID voucherRefrenceID = voucherRefrenceIDBll.GetByCodeBargeh(entity.ID, db);
        // A voucher reference blocks the change only when Vou_ID is above 0. Any SanadRefrenceID
        // found blocks it regardless of its values.
        if (voucherRefrenceID != null && voucherRefrenceID.Vou_ID > 0)
        {
            res.FarsiMessage = "سند حسابداری به حواله ثبت گردیده است" + Environment.NewLine + "امکان ویرایش/حذف نیست";
            throw new HiException(res);
        }
        CodeDehiSanadBll codeDehiSanadBll = new CodeDehiSanadBll(CurrentUser);
        SanadRefrenceID sanadRefrenceID = codeDehiSanadBll.GetByBargeh_ID(entity.ID, db);
        if (sanadRefrenceID != null)
        {
            res.FarsiMessage = "سند حسابداری به حواله ثبت گردیده است" + Environment.NewLine + "امکان ویرایش/حذف نیست";
            throw new HiException(res);
        }
        CommercialStoreBll commercialStoreBll = new CommercialStoreBll(CurrentUser);
        commercialStoreBll.CheckByBar_ID(entity.ID, db);
        StoreAccountBll storeAccountBll = new StoreAccountBll(CurrentUser);
        storeAccountBll.CheckByBar_ID(entity.ID, db);
        // The stored document is serialized to JSON before its property and detail rows are
        // deleted, so Dal.Update receives the old version together with the new one.
        var oldEntity = Json.ToJson(GetByID(entity.ID, db));
        Dal.DeleteProperty(entity.ID, db);
        // The new items are attached only when DeleteDetail returns true; otherwise BargehDetails
        // stays as received.
        if (Dal.DeleteDetail(entity.ID, db))
        {
            entity.BargehDetails = new List<BargehDetail>();
            foreach (var item in lstDetail)
            {
                entity.BargehDetails.Add(item.Clone());
            }
        }
        UpdateAkharinFaaliat(entity, db);
        SetGuid(entity);
        Dal.Update(oldEntity, entity, db);
        return true;

    }

    /// <summary>
    /// Loads the stored document to get its cycle, then runs the same permission, cycle, user and
    /// link checks as Update, without CheckValidation. It removes the property rows, then the
    /// details, then the document itself, passing a JSON snapshot taken before any deletion.
    /// </summary>
    public bool Delete(int id, HesabdariDBDataContext db)
    {

        AuthenticationBll authBll = new AuthenticationBll(CurrentUser);
        if (!authBll.UserAllowed(ALSARIA.Enums.TR_STOCKTAKING_ADDITIONS.DELETE, db))
        {
            res.FarsiMessage = FarsiMessages.UserCannotDelete;
            throw new HiException(res);
        }

        Bargeh entity = GetByID(id,db);

        Finance_CycleBll finBll = new Finance_CycleBll(CurrentUser);
        if (!finBll.FinanceIsOpen(entity.FC_ID, db))
        {
            res.FarsiMessage = finBll.LastOperationResult.FarsiMessage;
            throw new HiException(res);
        }

        CanEditOrDeleteAuthorizedUsers(entity.ID, db);

        #region [- Date -]
        VoucherRefrenceIDBll voucherRefrenceIDBll = new VoucherRefrenceIDBll(CurrentUser);
        VoucherRefrenceID voucherRefrenceID = voucherRefrenceIDBll.GetByCodeBargeh(id, db);
        if (voucherRefrenceID != null && voucherRefrenceID.Vou_ID > 0)
        {
            res.FarsiMessage = "سند حسابداری به حواله ثبت گردیده است" + Environment.NewLine + "امکان ویرایش/حذف نیست";
            throw new HiException(res);
        }
        CodeDehiSanadBll codeDehiSanadBll = new CodeDehiSanadBll(CurrentUser);
        SanadRefrenceID sanadRefrenceID = codeDehiSanadBll.GetByBargeh_ID(id, db);
        if (sanadRefrenceID != null)
        {
            res.FarsiMessage = "سند حسابداری به حواله ثبت گردیده است" + Environment.NewLine + "امکان ویرایش/حذف نیست";
            throw new HiException(res);
        }
        #endregion

        #region [- CheckStoreRequests -]
        CommercialStoreBll commercialStoreBll = new CommercialStoreBll(CurrentUser);
        commercialStoreBll.CheckByBar_ID(id, db);

        StoreAccountBll storeAccountBll = new StoreAccountBll(CurrentUser);
        storeAccountBll.CheckByBar_ID(entity.ID, db);

        #endregion
        var deletedBargeh = Json.ToJson(entity);
        Dal.DeleteProperty(id,db);
        Dal.DeleteDetail(id,db);
        Dal.Delete(deletedBargeh, id, db);

        return true;

    }

    /// <summary>
    /// Returns null rather than throwing when the user lacks view permission, with the reason left
    /// in res, so callers must handle null.
    /// </summary>
    public List<StoreAdditionView> GetAllView(List<int> lstFc_IDs, int sDate, int eDate, HesabdariDBDataContext db)
    {
        AuthenticationBll authBll = new AuthenticationBll(CurrentUser);
        if (!authBll.UserAllowed(ALSARIA.Enums.TR_STOCKTAKING_ADDITIONS.VIEW, db))
        {
            res.FarsiMessage = FarsiMessages.UserCannotView;
            return null;
        }

        return Dal.GetAllView(lstFc_IDs, sDate, eDate, db);
    }
    /// <summary>
    /// Uses the same view-permission rule but filters only by date range, with no cycle list.
    /// </summary>
    public List<StoreAdditionView> GetAllViewAkhzSanad(int sDate, int eDate, HesabdariDBDataContext db)
    {
        AuthenticationBll authBll = new AuthenticationBll(CurrentUser);
        if (!authBll.UserAllowed(ALSARIA.Enums.TR_STOCKTAKING_ADDITIONS.VIEW, db))
        {
            res.FarsiMessage = FarsiMessages.UserCannotView;
            return null;
        }

        return Dal.GetAllViewAkhzSanad(sDate, eDate, db);
    }
    #endregion
}
