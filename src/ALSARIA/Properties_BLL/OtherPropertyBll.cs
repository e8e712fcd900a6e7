using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using ALSARIA.Properties_BLL.Dal;
using ALSARIA.Properties_BLL.Models;

namespace ALSARIA.Properties_BLL;

/// <summary>
/// Business service scoped to one record kind given at construction. Code and name/title lookups,
/// counts, lists and the tree pass that kind to the data layer, while ID lookups, Exists,
/// FindFreeID, Delete and UpdateSystemTitle do not filter by kind.
/// </summary>
public class OtherPropertyBll : BLL
{
    private readonly OtherPropertyDal _dal;
    private readonly NoeRadifProperties _noe;

    /// <summary>
    /// The kind is fixed for the life of the instance; a second kind needs a second instance.
    /// </summary>
    public OtherPropertyBll(CurrentUserView currentUser, NoeRadifProperties noe) : base(currentUser)
    {
        _dal = new OtherPropertyDal();
        _noe = noe;
    }

    /// <summary>
    /// نوع ردیف
    /// </summary>
    public NoeRadifProperties Noe
    {
        get { return _noe; }
    }

    /// <summary>
    /// Add a new OtherProperty to DataBase
    /// </summary>
    /// <param name="entity">entity</param>
    /// <param name="db"></param>
    /// <returns></returns>
    public bool Add(OtherProperty entity, HesabdariDBDataContext db)
    {
        // Chack Form Fields
        CheckFormFields(entity, false, db);
        //check for Code
        if (entity.Code <= 0)
        {
            //get freeCode
            entity.Code = _dal.FindFreeCode(Noe, db);
        }
        else
        {
            //check code exists
            if (_dal. ExistsCode (entity.ID ,entity.Code,Noe, db))
            {
                // The duplicate check passes entity.ID as the row to skip, so a row never clashes
                // with its own code.
                res.FarsiMessage = "کد وارد شده تکراری است";
                throw new HiException(res);
            }
        }

        //check ID
        if (entity.ID <= 0)
        {
            //get free id
            entity.ID = _dal.FindFreeID(db);
        }
        else
        {
            // A caller-supplied ID is rejected when any row already holds it, whatever its kind,
            // because the existence check takes no kind.
            if (_dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = "ردیف مورد نظر قبلا ثبت شده است";
                throw new HiException(res);
            }
        }

        // Validate runs only after Code and ID are settled, so audit fields and Dom_ID are filled
        // on a row that already passed the duplicate checks.
        Validate(entity);
        //Add DataBase
        return _dal.Add(entity, db);
    }
    /// <summary>
    /// Update Exists OtherProperty to DataBase
    /// </summary>
    /// <param name="entity">entity</param>
    /// <param name="db"></param>
    /// <returns></returns>
    public bool Update(OtherProperty entity, HesabdariDBDataContext db)
    {

        // Chack Form Fields
        CheckFormFields(entity, true, db);
        //check for Code
        if (entity.Code <= 0)
        {
            //get freeCode
            entity.Code = _dal.FindFreeCode(Noe, db);
        }
        else
        {
            //check code exists
            if (_dal. ExistsCode (entity.ID ,entity.Code,Noe, db))
            {
                // Here the same check lets an edited row keep its current code, since its own ID
                // is excluded from the search.
                res.FarsiMessage = "کد وارد شده تکراری است";
                throw new HiException(res);
            }
        }

        // This ID check comes after the code steps, so with an invalid ID a blank Code is first
        // given a free code, and a duplicate code error can come before this one.
        if (entity.ID <= 0)
        {
            res.FarsiMessage = "شماره ردیف نامعتبر";
            throw new HiException(res);
        }
        // Null or zero Pro_ID means no parent; only a direct self-parent is refused, and deeper
        // loops such as A under B under A are not checked here.
        if (entity.Pro_ID != null && entity.Pro_ID > 0)
            if (entity.Pro_ID == entity.ID)
            {
                // ' مثلا ایتم مربوط به مالیات خرید جزو گروه مالیات خرید
                res.FarsiMessage = "ایتم مورد نظر نمی تواند زیر مجموعه خودش باشد";
                throw new HiException(res);
            }

        // Audit fields are filled only when empty or zero, so an update keeps the original user,
        // date and time if the entity still carries them.
        Validate(entity);
        //Update to DataBase
        return _dal.Update(entity, db);
    }

    /// <summary>
    /// Delete OtherProperty From DataBase by ID
    /// </summary>
    /// <param name="id">شماره ردیف</param>
    /// <param name="db"></param>
    /// <returns></returns>
    public bool Delete(int id, HesabdariDBDataContext db)
    {
        // No existence check, so the result depends on how the data layer treats a missing id.
        return _dal.Delete(id, db);
    }

    /// <summary>
    /// اعتبار سنجی شی مورد نظر قبل از ثبت در دیتابیس
    /// </summary>
    /// <param name="entity"></param>
    /// <returns></returns>
    public bool Validate(OtherProperty entity)
    {
        // کد کاربری
        if (entity.CodeKarbar == null || entity.CodeKarbar <= 0)
            entity.CodeKarbar = CurrentUser.ID;

        // تاریخ ثبت
        if (entity.TarikhSabt == null || entity.TarikhSabt <= 0)
            entity.TarikhSabt = PersianNowDate.NowInt();

        // ساعت ثبت
        if (entity.SaatSabt == null || entity.SaatSabt <= 0)
            entity.SaatSabt = PersianNowDate.NowTimeInt();

        // نوع ردیف - دامین
        if (entity.Dom_ID <= 0)
            // فقط مختص همان ماژول
            entity.Dom_ID = (int) Noe;

        return true;
    }

    /// <summary>
    /// Get OtherProperty From DataBase by ID 
    /// </summary>
    /// <param name="ID">شماره ردیف</param>
    /// <param name="db"></param>
    /// <returns></returns>
    public OtherProperty GetByID(int ID, HesabdariDBDataContext db)
    {
        return _dal.GetByID(ID, db);
    }
    /// <summary>
    /// Get OtherProperty From DataBase by ID 
    /// </summary>
    /// <param name="tafId">شماره ردیف تفصیلی</param>
    /// <param name="db"></param>
    /// <returns></returns>
    public OtherProperty GetByTaf_ID(long tafId, HesabdariDBDataContext db)
    {
        return _dal.GetByTaf_ID(tafId, db);
    }
    /// <summary>
    /// get OtherProperties by Dom_ID
    /// </summary>
    /// <param name="Dom_ID">Dom_ID</param>
    /// <param name="db"></param>
    /// <returns>List of OtherProperties</returns>
    public List<OtherProperty> GetByDom_ID(int Dom_ID, HesabdariDBDataContext db)
    {
        return _dal.GetByDom_ID(Dom_ID, db);
    }

    /// <summary>
    /// Get All OtherPropertys From DataBase
    /// </summary>
    /// <returns></returns>
    /// <param name="db"></param>
    public List<OtherProperty> GetAll(HesabdariDBDataContext db)
    {
        return _dal.GetAll(Noe, db);
    }

    /// <summary>
    /// Check existing OtherProperty by ID
    /// </summary>
    /// <param name="id"></param>
    /// <param name="db"></param>
    /// <returns></returns>
    public bool Exists(int id, HesabdariDBDataContext db)
    {
        return _dal.Exists(id, db);
    }

    /// <summary>
    /// Find Free ID in OtherProperty
    /// </summary>
    /// <param name="db"></param>
    /// <returns></returns>
    public int FindFreeID(HesabdariDBDataContext db)
    {
        return _dal.FindFreeID(db);
    }

    /// <summary>
    /// چک کردن تکراری نبودن کد
    /// </summary>
    /// <param name="idExpect">ردیفی که گرفته نمی شود استفاده شود</param>
    /// <param name="Code">کد جدید</param>
    /// <param name="db"></param>
    /// <returns></returns>
    public bool ExistsCode(int idExpect, int Code, HesabdariDBDataContext db)
    {
        return _dal.ExistsCode(idExpect, Code, Noe, db);
    }
    
    


    /// <summary>
    /// چک کردن تکراری نبودن نام
    /// </summary>
    /// <param name="idExpect">ردیفی که گرفته نمی شود استفاده شود</param>
    /// <param name="name">نام جدید</param>
    /// <param name="noe"></param>
    /// <param name="db"></param>
    /// <returns></returns>
    public bool ExistsName(int idExpect, string name, NoeRadifProperties noe, HesabdariDBDataContext db)
    {
        // The noe parameter is ignored; the search always uses this instance's kind.
        return _dal.ExistsName(idExpect, name, Noe, db);
    }

    /// <summary>
    /// چک کردن تکراری نبودن عنوان
    /// </summary>
    /// <param name="idExpect">ردیفی که گرفته نمی شود استفاده شود</param>
    /// <param name="title">عنوان جدید</param>
    /// <param name="noe"></param>
    /// <param name="db"></param>
    /// <returns></returns>
    public bool ExistsTitle(int idExpect, string title, NoeRadifProperties noe, HesabdariDBDataContext db)
    {
        // As with ExistsName, the noe argument is ignored in favour of the instance kind.
        return _dal.ExistsTitle(idExpect, title, Noe, db);
    }

    /// <summary>
    /// یافتن نزدیکترین کد خالی برای کد ردیف مالیات
    /// </summary>
    /// <param name="db"></param>
    /// <returns></returns>
    public int FindFreeCode(HesabdariDBDataContext db)
    {
        return _dal.FindFreeCode(Noe, db);
    }

    /// <summary>
    /// یافتن موجودیتی با کد مورد نظر
    /// </summary>
    /// <param name="code"></param>
    /// <param name="db"></param>
    /// <returns></returns>
    public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
    {
        return _dal.GetByCode(code, Noe, db);
    }

    /// <summary>
    /// لیست
    /// ردیف و کد و عنوان
    /// </summary>
    /// <param name="db"></param>
    /// <returns>List of CodeTitle</returns>
    public List<IDCodeTitleView> GetCodeTitleView( HesabdariDBDataContext db)
    {
        return _dal.GetCodeTitleView(Noe, db);
    }

    /// <summary>
    /// لیست کد و عنوان که فعال هستند
    /// </summary>
    /// <param name="db"></param>
    /// <returns>List of CodeTitle</returns>
    public List<IDCodeTitleView> GetCodeTitleViewActive( HesabdariDBDataContext db)
    {
        return _dal.GetCodeTitleViewActive(Noe, db);
    }

    /// <summary>
    /// یافتن ردیف بر اساس نام
    /// </summary>
    /// <param name="name"></param>
    /// <param name="db"></param>
    /// <returns></returns>
    public OtherProperty GetByName(string name, HesabdariDBDataContext db)
    {
        return _dal.GetByName(name, Noe, db);
    }

    /// <summary>
    /// یافتن ردیف بر اساس نام بدون حساسیت به کوچک و بزرگی حروف
    /// </summary>
    /// <param name="name"></param>
    /// <param name="db"></param>
    /// <returns></returns>
    public OtherProperty GetByNameLowerChar(string name, HesabdariDBDataContext db)
    {
        return _dal.GetByNameLowerChar(name, Noe, db);
    }

    
    
    
    /// <summary>
    /// یافتن ردیف بر اساس عنوان
    /// </summary>
    /// <param name="title"></param>
    /// <param name="db"></param>
    /// <returns></returns>
    public OtherProperty GetByTitle(string title, HesabdariDBDataContext db)
    {
        return _dal.GetByTitle(title, Noe, db);
    }

    /// <summary>
    /// یافتن ردیف بر اساس عنوان بدون حساسیت به کوچک و بزرگی حروف
    /// </summary>
    /// <param name="title"></param>
    /// <param name="db"></param>
    /// <returns></returns>
    public OtherProperty GetByTitleLowerChar(string title, HesabdariDBDataContext db)
    {
        return _dal.GetByTitleLowerChar(title, Noe, db);
    }

    /// <summary>
    /// نمایش ظاهر درختی ردیف ها
    /// </summary>
    /// <param name="db"></param>
    /// <returns></returns>
    public List<OtherPropertyTreeView> GetListViewTree(HesabdariDBDataContext db)
    {
        return _dal.GetListViewTree(Noe, db);
    }

    /// <summary>
    /// Chack All Fileds Except For BedValue
    /// </summary>
    /// <param name="entity"></param>
    /// <param name="forEdit"></param>
    /// <param name="db"></param>
    /// <returns></returns>
    public bool CheckFormFields(OtherProperty entity, bool forEdit, HesabdariDBDataContext db)
    {
        // The same result object is reused for every error message, so fields set by an earlier
        // error stay unless overwritten.
        if (entity == null)
        {
            res.FarsiMessage = "نام موجودیت وارد شده نامعتبر است";
            res.EnglishMessage = "Input Data is Not Valid";
            throw new HiException(res);
        }

        // An empty Title is refused, but a Title of only spaces passes this check.
        if (string.IsNullOrEmpty(entity.Title))
        {
            res.FarsiMessage = "عنوان موجودیت وارد شده نامعتبر است";
            res.EnglishMessage = "Input Data is Not Valid";
            throw new HiException(res);
        }

        return true;
    }

    /// <summary>
    /// یافتن ردیف های زیر مجموعه از روی ردیف والد
    /// </summary>
    /// <param name="proId"></param>
    /// <param name="db"></param>
    /// <returns></returns>
    public List<OtherProperty> GetByPro_ID(int proId, HesabdariDBDataContext db)
    {
        return _dal.GetByPro_ID(proId, Noe, db);
    }

    /// <summary>
    /// یافتن ردیف های زیر مجموعه از روی ردیف والد
    /// </summary>
    /// <param name="proIdParent"></param>
    /// <param name="db"></param>
    /// <returns></returns>
    public List<OtherProperty> GetByPro_ID_Parent(int proIdParent, HesabdariDBDataContext db)
    {
        return _dal.GetByPro_ID_Parent(proIdParent, Noe, db);
    }

    /// <summary>
    /// ویرایش اسم سیستمی موجودیت
    /// </summary>
    /// <param name="id"></param>
    /// <param name="systemTitle"></param>
    /// <param name="db"></param>
    /// <returns></returns>
    public bool UpdateSystemTitle(int id, string systemTitle, HesabdariDBDataContext db)
    {
        // Existence is checked by ID alone, so a row of another kind can also be renamed here.
        if (!_dal.Exists(id, db))
        {
            res.FarsiMessage = "موجودیتی با کد مورد نظر یافت نشد";
            throw new HiException(res);
        }
        return _dal.UpdateSystemTitle(id, systemTitle, db);
    }

    /// <summary>
    /// شمارش کل
    /// </summary>
    /// <param name="db"></param>
    /// <returns></returns>
    public int Count(HesabdariDBDataContext db)
    {
        var count = _dal.Count(Noe , db);
        return count;
    }
}
