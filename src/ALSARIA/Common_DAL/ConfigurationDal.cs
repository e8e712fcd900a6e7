/*
 * Looks up OtherProperties rows in a caller-supplied data context, either by ID or by Dom_ID,
 * returning a single row or every match.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Common_DAL
{
    public class ConfigurationDal
    {
        public OtherProperty GetByID(int ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(_ => _.ID == ID);
        }

        /// <summary>
        /// Returns an arbitrary one of the rows sharing this Dom_ID, or null if none exist;
        /// GetListByDom_ID returns them all.
        /// </summary>
        public OtherProperty GetByDom_ID(int Dom_ID, HesabdariDBDataContext db)
        {

            return db.OtherProperties.FirstOrDefault(_ => _.Dom_ID == Dom_ID);
        }
        public List<OtherProperty> GetListByDom_ID(int Dom_ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(_ => _.Dom_ID == Dom_ID).ToList();
        }

    }
}
