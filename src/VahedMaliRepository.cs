using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

class VahedMaliRepository
{

    /// <summary>
    /// این سیستم، مورد جدیدی به خواص اضافه می کند
    /// </summary>
    public void AddProperty(OtherProperty Other_Property, HesabdariDBDataContext Context)
    {
        // SaveChanges runs immediately, so each add is its own save rather than part of a larger
        // batch.
        Context.OtherProperties.Add(Other_Property);
        Context.SaveChanges();
    }

    /// <summary>
    /// این سیستم نوع مورد خاص را به روز رسانی می کند
    /// </summary>
    public bool UpdateProperty(OtherProperty Other_Property, HesabdariDBDataContext Context)
    {
        // FirstOrDefault returns null when no row has this ID, in which case false is returned;
        // the lookup is tracked, which lets SaveChanges write the edits.
        var _Property = Context.OtherProperties.FirstOrDefault(t => t.ID == Other_Property.ID);
        if (_Property == null)
            return false;
        _Property.Code = Other_Property.Code;
        _Property.Title = Other_Property.Title;
        _Property.Name = Other_Property.Name;
        _Property.Value = Other_Property.Value;
        _Property.Pro_ID_Parent = Other_Property.Pro_ID_Parent;
        _Property.Description = Other_Property.Description;
        Context.SaveChanges();
        return true;
    }

    /// <summary>
    /// این سیستم نوع مورد خاص را حذف می کند
    /// </summary>
    public bool DeleteProperty(int OtherPropertyID, HesabdariDBDataContext Context)
    {
        // The row is loaded and tracked before Remove; a missing ID returns false.
        var _Property = Context.OtherProperties.FirstOrDefault(t => t.ID == OtherPropertyID);
        if (_Property == null)
            return false;
        Context.OtherProperties.Remove(_Property);
        Context.SaveChanges();
        return true;
    }

    /// <summary>
    /// این سیستم شناسه بعدی خواص را بر می گرداند
    /// </summary>
    public int GetNextId(HesabdariDBDataContext Context)
    {
        // Any is tested before Max because Max on an empty table throws; ids continue from the
        // highest existing ID, so gaps left by deletes are never reused.
        if (Context.OtherProperties.AsNoTracking().Any() == false)
            return 1;
        else
            return Context.OtherProperties.AsNoTracking().Max(t => t.ID) + 1;
    }

    /// <summary>
    /// این سیستم بررسی می کند که آیا شناسه مورد وجود دارد یا خیر
    /// </summary>
    public bool IdExists(int PropertyID, HesabdariDBDataContext Context)
    {
        var _Properties = Context.OtherProperties.AsNoTracking();
        return _Properties.Any(t => t.ID == PropertyID);
    }

    /// <summary>
    /// این داده، مورد را بر اساس شماره شناسه بر می گرداند
    /// </summary>
    public OtherProperty FindById(int PropertyID, HesabdariDBDataContext Context)
    {
        var _Properties = Context.OtherProperties.AsNoTracking();
        return _Properties.Where(t => t.ID == PropertyID).FirstOrDefault();
    }

    /// <summary>
    /// این داده، موردهای تجاری را بر اساس شماره کد بر می گرداند
    /// </summary>
    public OtherProperty FindByCode(int PropertyCode, HesabdariDBDataContext Context)
    {
        var _Properties = Context.OtherProperties.AsNoTracking();
        // Only rows with Dom_ID 444 count as business properties here; the same filter is used by
        // FindByIds, GetNextCode and CountDomProperties.
        return _Properties.Where(t => t.Code == PropertyCode && t.Dom_ID == 444 ).FirstOrDefault();
    }

    /// <summary>
    /// این سیستم موردهای تجاری را بر اساس فهرست شناسه ها بر می گرداند
    /// </summary>
    public List<OtherProperty> FindByIds(List<int> Childs,HesabdariDBDataContext Context)
    {
        var _Properties = Context.OtherProperties.AsNoTracking();
        // An empty Childs list disables the id filter, so every business row (Dom_ID 444) with a
        // positive ID is returned; a non-empty list restricts to those IDs. The t.ID > 0 condition
        // applies in both cases.
        return _Properties.Where(t => t.Dom_ID == 444 && (Childs.Any() ? Childs.Contains(t.ID) : true) && t.ID > 0 ).ToList();
    }



    /// <summary>
    /// This function returns the next code of business properties
    /// </summary>
    public int GetNextCode(HesabdariDBDataContext Context)
    {
        var _Proerties = Context.OtherProperties.AsNoTracking();

        // Checked first because Max over an empty set throws in EF Core; with no business rows the
        // first code is 1, otherwise the highest code plus one, e.g. codes 3 and 7 give 8.
        if (_Proerties.Any(t => t.Dom_ID == 444) == false)
            return 1;
        else

            return _Proerties.Where(t => t.Dom_ID == 444).Max(t => t.Code) + 1;
    }


    public int CountDomProperties(HesabdariDBDataContext Context)
    {
        var _Proerties = Context.OtherProperties.AsNoTracking();
        return _Proerties.Where(t => t.Dom_ID == 444).Count();
    }

}
