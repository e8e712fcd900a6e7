/*
 * Adds, updates, deletes and reads OtherProperty rows through a HesabdariDBDataContext that the
 * caller supplies, and commits each write at once with SaveChanges. Update and Delete load the
 * tracked row by ID first. Reads use AsNoTracking and return detached entities.
 * GetNextOtherPropertyId and OtherPropertyExists let a caller pick an ID and check it before
 * adding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;
namespace OtherPropertyStore
{
    class OtherPropertyRepository
    {
        /// <summary>
        /// این متد برای اضافه و تغییر مشخصات ماهیت های ماده نمودار استفاده می شود
        /// </summary>
        public void AddOtherProperty(OtherProperty _Item, HesabdariDBDataContext _DataContext)
        {
            _DataContext.OtherProperties.Add(_Item);
            _DataContext.SaveChanges();
        }
        public bool UpdateOtherProperty(OtherProperty _Item, HesabdariDBDataContext _DataContext)
        {
            // Only Code and Name are copied, so the other columns keep their stored values; when
            // no row has this ID, Temp is null and the first assignment throws.
            OtherProperty Temp = _DataContext.OtherProperties.FirstOrDefault(p => p.ID == _Item.ID);
            Temp.Code = _Item.Code;
            Temp.Name = _Item.Name;

            _DataContext.SaveChanges();

            return true;
        }
        public bool DeleteOtherProperty(int _ID, HesabdariDBDataContext _DataContext)
        {
            OtherProperty Temp = _DataContext.OtherProperties.FirstOrDefault(p => p.ID == _ID);
            _DataContext.OtherProperties.Remove(Temp);

            _DataContext.SaveChanges();

            return true;
        }
        public List<OtherProperty> GetPropertiesByDomId(HesabdariDBDataContext _DataContext)
        {
            // The method takes no filter parameter because the Dom_ID value 664 is fixed in the
            // query, so every call returns the same set of rows.
            return _DataContext.OtherProperties.AsNoTracking().Where(p => p.Dom_ID == 664).ToList();

        }
        public int GetNextOtherPropertyId( HesabdariDBDataContext _DataContext)
        {
            // An empty table starts at 1; otherwise the result is the highest ID plus one, so a
            // maximum of 7 gives 8.
            if (_DataContext.OtherProperties.AsNoTracking().Count() == 0)
                return 1;
            else
                return _DataContext.OtherProperties.AsNoTracking().Max(p => p.ID) + 1;
        }
        public bool OtherPropertyExists(int _ID, HesabdariDBDataContext _DataContext)
        {
            // This counts the rows matching the ID and returns true for any count above zero.
            if (_DataContext.OtherProperties.AsNoTracking().Count(p => p.ID == _ID) > 0)
                return true;
            else
                return false;
        }
        public OtherProperty GetOtherPropertyById(int _ID, HesabdariDBDataContext _DataContext)
        {
            return _DataContext.OtherProperties.AsNoTracking().FirstOrDefault(p => p.ID == _ID);

        }
    }
}
