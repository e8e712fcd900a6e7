/*
 * Reads and writes LicenseProperty rows through a context the caller supplies and owns; each write
 * saves its change at once and returns true unless an exception is thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;




namespace ALSARIA.Security_BLL.Dal
{
    public class LicensePropertyDal
    {

        public bool Add(LicenseProperty entity, HesabdariDBDataContext db)
        {
            db.LicenseProperties.Add(entity);
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Copies four fields onto the row loaded by ID, so saving the context stores them; the ID
        /// itself stays unchanged, and if no row has this ID the first assignment throws a
        /// NullReferenceException.
        /// </summary>
        public bool Update(LicenseProperty entity, HesabdariDBDataContext db)
        {
            LicenseProperty licenseProperty = GetByID(entity.ID, db);
            licenseProperty.Lic_ID = entity.Lic_ID;
            licenseProperty.Dom_ID = entity.Dom_ID;
            licenseProperty.DateTime = entity.DateTime;
            licenseProperty.Value = entity.Value;

            db.SaveChanges();
            return true;
        }

        public bool Delete(int code, HesabdariDBDataContext db)
        {
            LicenseProperty licenseProperty = db.LicenseProperties.FirstOrDefault(c => c.ID == code);

            db.LicenseProperties.Remove(licenseProperty);
            db.SaveChanges();
            return true;
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            // Counts rows with this ID, so any count above zero gives true.
            return db.LicenseProperties.Count(c => c.ID == id) > 0;
        }

        public LicenseProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return db.LicenseProperties.FirstOrDefault(c => c.ID == id);
        }

        /// <summary>
        /// Returns every property with this license ID, or an empty list when none match.
        /// </summary>
        public List<LicenseProperty> GetByLicense_ID(int licenseId, HesabdariDBDataContext db)
        {
            return db.LicenseProperties.Where(c => c.Lic_ID == licenseId).ToList();
        }


    }
}
