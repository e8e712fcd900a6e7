using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;

namespace ALSARIA.Store.Document_BLL;

/// <summary>
/// Lines of a store document (draft or receipt); written from the callers in StoreDocumentReceptionBll.
/// </summary>
public class StoreDocumentItemDraftBll : BLL
{
    private readonly Dal.StoreDocumentItemDraftDal _dal = new();

    public StoreDocumentItemDraftBll(CurrentUserView currentUser) : base(currentUser)
    {
    }

    public bool DeleteBySD_ID(int id, HesabdariDBDataContext db)
    {
        return _dal.DeleteBySD_ID(id, db);
    }

    /// <summary>
    /// Columns of the item grid of a store document (rows: CreateStoreDocumentItemView).
    /// </summary>
    public List<IntializeGrid> InitGrid()
    {
        return StoreDocumentItemGrid.Columns();
    }

    public List<IntializeColumnSetGrid> InitGroup()
    {
        return StoreDocumentItemGrid.Groups();
    }
}

/// <summary>
/// Lines of a store receipt: the item grid of frmStoreDocumentReceptionAdd.
/// </summary>
public class StoreDocumentItemReceptionBll : BLL
{
    public StoreDocumentItemReceptionBll(CurrentUserView currentUser) : base(currentUser)
    {
    }

    public List<IntializeGrid> InitGrid()
    {
        return StoreDocumentItemGrid.Columns();
    }

    public List<IntializeColumnSetGrid> InitGroup()
    {
        return StoreDocumentItemGrid.Groups();
    }
}

/// <summary>
/// The item grid shared by the receipt and draft forms: the line, its definitive purchase price and its source.
/// </summary>
internal static class StoreDocumentItemGrid
{
    internal static List<IntializeColumnSetGrid> Groups()
    {
        return new List<IntializeColumnSetGrid>
        {
            new IntializeColumnSetGrid { Caption = "کالا", Name = "item", Priority = 1 },
            new IntializeColumnSetGrid { Caption = "قطعی فاکتور خرید", Name = "sda", Priority = 2 },
            new IntializeColumnSetGrid { Caption = "مرجع", Name = "reference", Priority = 3 }
        };
    }

    internal static List<IntializeGrid> Columns()
    {
        return new List<IntializeGrid>
        {
            new IntializeGrid { NameEnglishCol = "Kal_Code", NameFarsiCol = "کد کالا", ColumnSetName = "item", Width = 80 },
            new IntializeGrid { NameEnglishCol = "Kal_Title", NameFarsiCol = "عنوان کالا", ColumnSetName = "item", Width = 180 },
            new IntializeGrid { NameEnglishCol = "Pro_Title_Unit", NameFarsiCol = "واحد", ColumnSetName = "item", Width = 70 },
            new IntializeGrid { NameEnglishCol = "Dom_Title_Restoration", NameFarsiCol = "نوع بازیابی", ColumnSetName = "item", Width = 90 },
            new IntializeGrid { NameEnglishCol = "Quantity", NameFarsiCol = "تعداد", ColumnSetName = "item", Width = 70, SumCol = true },
            new IntializeGrid { NameEnglishCol = "Price", NameFarsiCol = "فی", ColumnSetName = "item", Width = 90, ColumnFormat = "#,##0" },
            new IntializeGrid { NameEnglishCol = "Sda_Code", NameFarsiCol = "شماره", ColumnSetName = "sda", Width = 60 },
            new IntializeGrid { NameEnglishCol = "Sda_Tarikh", NameFarsiCol = "تاریخ", ColumnSetName = "sda", Width = 80, ColumnFormat = "0000/00/00" },
            new IntializeGrid { NameEnglishCol = "Sda_Price", NameFarsiCol = "فی قطعی", ColumnSetName = "sda", Width = 90, ColumnFormat = "#,##0" },
            new IntializeGrid { NameEnglishCol = "Dom_Title_PriceType", NameFarsiCol = "نوع قیمت", ColumnSetName = "sda", Width = 80 },
            new IntializeGrid { NameEnglishCol = "Reference_Dom_Title", NameFarsiCol = "مرجع", ColumnSetName = "reference", Width = 150 },
            new IntializeGrid { NameEnglishCol = "Reference_Tarikh", NameFarsiCol = "تاریخ مرجع", ColumnSetName = "reference", Width = 80, ColumnFormat = "0000/00/00" }
        };
    }
}

/// <summary>
/// Links of store document lines to their source lines (invoice, production, conversion, opening stock).
/// </summary>
public class StoreDocumentItemRefrenceIdBll : BLL
{
    public StoreDocumentItemRefrenceIdBll(CurrentUserView currentUser) : base(currentUser)
    {
    }

    /// <summary>
    /// Refuses a line whose source line another store document of the same store already takes
    /// (any store document when the line's document is not known).
    /// </summary>
    public void CheckExistsDraftOrReception(StoreDocumentItem item, bool isDraft, HesabdariDBDataContext db)
    {
        if (item.StoreDocumentItemRefrenceIDs == null) return;
        int? anbarId = item.StoreDocument?.Pro_ID_Anbar;
        foreach (var r in item.StoreDocumentItemRefrenceIDs)
        {
            var taken = db.StoreDocumentItemRefrenceIDs
                .Where(e => e.SDI_ID != item.ID
                            && ((r.BD_ID != null && e.BD_ID == r.BD_ID) || (r.ProductDetail_ID != null && e.ProductDetail_ID == r.ProductDetail_ID)
                                || (r.CGI_ID != null && e.CGI_ID == r.CGI_ID) || (r.KDA_ID != null && e.KDA_ID == r.KDA_ID))
                            && (anbarId == null || e.StoreDocumentItem.StoreDocument.Pro_ID_Anbar == anbarId))
                .Select(e => e.StoreDocumentItem.StoreDocument.Code)
                .FirstOrDefault();
            if (taken != 0)
            {
                res.FarsiMessage = $"این ردیف قبلا در سند انبار به شماره {taken} ثبت شده است";
                throw new HiException(res);
            }
        }
    }

    public bool DeleteBySDI_ID(int sdiId, HesabdariDBDataContext db)
    {
        db.StoreDocumentItemRefrenceIDs.RemoveRange(db.StoreDocumentItemRefrenceIDs.Where(e => e.SDI_ID == sdiId));
        db.SaveChanges();
        return true;
    }
}
