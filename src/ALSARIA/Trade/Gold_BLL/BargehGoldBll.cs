/*
 * Validates and applies single-field updates to BargehGold records through a data-access object
 * built with the current user. Each update method first loads the record by id with the caller's
 * data context. It throws HiException when the input fails a check or the record is missing, and
 * returns true otherwise. Every read and write uses that one caller-supplied context.
 */
using BargehGoldData;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Trade.Gold_BLL;

public class BargehGoldBll : BaseClassBLL<BargehGold>
{
    /// <summary>
    /// Created once in the constructor and shared by all methods of this instance.
    /// </summary>
    BargehGoldDal bargehGoldDal;

    public BargehGoldBll(CurrentUserView currentUser)
        : base(currentUser)
    {
        bargehGoldDal = new BargehGoldDal(currentUser);
    }

    public BargehGold GetByID(int id, HesabdariDBDataContext db)
    {
        return bargehGoldDal.FindBargehGoldById(id, db);
    }

    public bool UpdateTaf_ID(int id, long tafId, HesabdariDBDataContext db)
    {
        // Zero and negative ids are rejected before any database read.
        if (!(tafId > 0))
        {
            res.FarsiMessage = "لطفا شخص را انتخاب کنید";
            throw new HiException(res);
        }
        var item = GetByID(id, db);
        if (item == null)
        {
            res.FarsiMessage = "حواله مورد نظر یافت نشد";
            throw new HiException(res);
        }
        // An unchanged value is refused, for example a record whose Taf_ID is 7 with tafId 7
        // throws instead of writing.
        if (item.Taf_ID == tafId)
        {
            res.FarsiMessage = "شخض جدید باید با شخص فعلی متفاوت باشد";
            throw new HiException(res);
        }
        bargehGoldDal.UpdateTafId(id, tafId, db);
        return true;
    }

    public bool UpdatePrice(int id, decimal price, HesabdariDBDataContext db)
    {
        // The price is checked before the lookup, so a zero price throws without reading the
        // record.
        if (price <= 0)
        {
            res.FarsiMessage = "قیمت باید بیشتر صفر باشد";
            throw new HiException(res);
        }
        var item = GetByID(id, db);
        if (item == null)
        {
            res.FarsiMessage = "حواله مورد نظر یافت نشد";
            throw new HiException(res);
        }
        bargehGoldDal.UpdatePrice(id, price, db);
        return true;
    }

    public bool UpdatePriceAndPicture(int id, decimal price, string picPath, HesabdariDBDataContext db)
    {
        var item = GetByID(id, db);
        if (item == null)
        {
            res.FarsiMessage = "حواله مورد نظر یافت نشد";
            throw new HiException(res);
        }
        bargehGoldDal.UpdatePriceAndPicture(id, price, picPath, db);

        // The status change on the parent Bar_ID runs only after the price and picture write
        // returns. It uses the same context, so both changes go through one context.
        var bBll = new FactorGoldBll(CurrentUser);
        bBll.UpdateStatus(item.Bar_ID, VaziatBargeh.UploadPic, db);
        return true;
    }

    public bool UpdateDom_ID_RowType(int id, BargehGoldRowType rowTypeNew, HesabdariDBDataContext db)
    {
        var item = GetByID(id, db);
        if (item == null)
        {
            res.FarsiMessage = "حواله مورد نظر یافت نشد";
            throw new HiException(res);
        }
        // The new row type is written without comparing it to the current value.
        bargehGoldDal.UpdateRowType(id, rowTypeNew, db);
        return true;
    }
}
