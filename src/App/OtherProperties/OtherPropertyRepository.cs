/*
 * Stores extra properties the same way, with each add, update or delete saved at once on the
 * caller's context. Listing is limited to rows whose Dom_ID is 664, and the next id is the current
 * maximum plus one.
 */
using ALSARIA.Entity;
using ALSARIA.ViewEntity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace App.OtherProperties
{
    class OtherPropertyRepository
    {
        public void AddOtherProperty(OtherProperty item, HesabdariDBDataContext dataCtx)
        {
            dataCtx.OtherProperties.Add(item);
            dataCtx.SaveChanges();
        }

        /// <summary>
        /// Copies only Code and Name onto the tracked row, so Dom_ID and other fields keep their
        /// stored values.
        /// </summary>
        public bool UpdateOtherProperty(OtherProperty item, HesabdariDBDataContext dataCtx)
        {
            OtherProperty itemDb = GetOtherPropertyById(item.ID, dataCtx);

            itemDb.Code = item.Code;
            itemDb.Name = item.Name;

            dataCtx.SaveChanges();
            return true;
        }

        public bool DeleteOtherProperty(int ID, HesabdariDBDataContext dataCtx)
        {
            dataCtx.OtherProperties.Remove(dataCtx.OtherProperties.FirstOrDefault(p => p.ID == ID));
            dataCtx.SaveChanges();
            return true;
        }

        public List<OtherProperty> GetOtherPropertiesForDomain(HesabdariDBDataContext dataCtx)
        {
            return dataCtx.OtherProperties.Where(p => p.Dom_ID == 664).ToList();
        }

        public int GetNextOtherPropertyId(HesabdariDBDataContext dataCtx)
        {
            // Count is checked first because Max over an empty table throws: an empty table yields
            // 1, and ids 2 and 9 yield 10.
            if (dataCtx.OtherProperties.Count() == 0)
            {
                return 1;
            }
            return dataCtx.OtherProperties.Max(p => p.ID) + 1;
        }

        public bool OtherPropertyIdExists(int pID, HesabdariDBDataContext dataCtx)
        {
            return dataCtx.OtherProperties.Where(p => p.ID == pID).Count() > 0;
        }

        public OtherProperty GetOtherPropertyById(int ID, HesabdariDBDataContext dataCtx)
        {
            return dataCtx.OtherProperties.FirstOrDefault(p => p.ID == ID);
        }
    }
}
