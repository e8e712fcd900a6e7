/*
 * Every method works through the HesabdariDBDataContext the caller passes in, so several calls can
 * share one context and its change tracking, and each write saves immediately. Update loads the
 * stored row through GetByID and copies the incoming values onto it. Code lookups turn the numeric
 * code into text because Code is compared as a string. Proposed identifiers and codes are the
 * current maximum plus one.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Utility;
namespace ALSARIA.Trade.Contractor_BLL.Dal
{
    public class CompanyDal
    {
        #region Add

        /// <summary>
        /// Saves at once, so the entity is written by its own SaveChanges call; the method returns
        /// true whenever it does not throw.
        /// </summary>
        public bool Add(Company entity, HesabdariDBDataContext db)
        {
            db.Companies.Add(entity);
            db.SaveChanges();
            return true;
        }
        #endregion

        #region Update
        public bool Update(Company entity, HesabdariDBDataContext db)
        {
            // Values are copied onto the tracked instance so that SaveChanges writes them; ID is
            // never copied, and any property not listed keeps its stored value.
            Company tmp = GetByID(entity.ID, db);
            tmp.Code = entity.Code;
            tmp.BranchCode = entity.BranchCode;
            tmp.Title = entity.Title;
            tmp.Name = entity.Name;
            tmp.Dom_ID_ContractorType = entity.Dom_ID_ContractorType;
            tmp.Dom_ID_ResponsibilityType = entity.Dom_ID_ResponsibilityType;
            tmp.Dom_ID_Status = entity.Dom_ID_Status;
            tmp.Peo_ID_Manager = entity.Peo_ID_Manager;
            tmp.NationalCode = entity.NationalCode;
            tmp.EconomicCode = entity.EconomicCode;
            tmp.RegistrationNumber = entity.RegistrationNumber;
            tmp.PostalCode = entity.PostalCode;
            tmp.Pro_ID_ActivityType = entity.Pro_ID_ActivityType;
            tmp.Pro_ID_Rank = entity.Pro_ID_Rank;
            tmp.Pro_ID_City = entity.Pro_ID_City;
            tmp.Address = entity.Address;
            tmp.Fax = entity.Fax;
            tmp.Mobile = entity.Mobile;
            tmp.Phone = entity.Phone;
            tmp.Email = entity.Email;
            tmp.WebSite = entity.WebSite;
            tmp.Description = entity.Description;
            tmp.Taf_ID = entity.Taf_ID;
            db.SaveChanges();
            return true;
        }
        #endregion

        #region Delete
        public bool Delete(long id, HesabdariDBDataContext db)
        {
            db.Companies.Remove(db.Companies.FirstOrDefault(entity => entity.ID == id));
            db.SaveChanges();
            return true;
        }
        #endregion

        #region GetAll
        public List<Company> GetAll(HesabdariDBDataContext db)
        {
            return db.Companies.ToList();
        }
        #endregion

        #region GetByID
        public Company GetByID(long id, HesabdariDBDataContext db)
        {
            return db.Companies.FirstOrDefault(entity => entity.ID == id);
        }
        #endregion
       
        #region GetByCode
        /// <summary>
        /// The code is matched as its decimal text, so 42 finds "42" but not "042".
        /// </summary>
        public int GetCodeCount(long code, HesabdariDBDataContext db)
        {
            string codeText = code.ToString();
            return db.Companies.Count(entity => entity.Code.Equals(codeText));
        }

        public Company GetByCode(long code, HesabdariDBDataContext db)
        {
            string codeText = code.ToString();
            return db.Companies.FirstOrDefault(entity => entity.Code.Equals(codeText));
        }

        public Company GetByTaf_ID(long tafId, HesabdariDBDataContext db)
        {
            // Rows whose Taf_ID is null never match.
            return db.Companies.FirstOrDefault(entity => entity.Taf_ID != null && entity.Taf_ID == tafId); 
        }
        #endregion

        #region Exists
        public bool Exists(long id, HesabdariDBDataContext db)
        {
            return db.Companies.Any(entity => entity.ID == id);
        }
        #endregion

        #region FindFreeID
        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Max over an empty table throws, so an empty table gets 1; otherwise IDs 3 and 7 give
            // 8.
            if(db.Companies.Any() == false)
            {
                return 1;
            }
            return db.Companies.Max(entity => entity.ID) + 1;
        }
        #endregion

        #region FindFreeCode
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (db.Companies.Any() == false)
            {
                return 1;
            }
            // Same rule as FindFreeID, applied to the highest value among the stored Codes after
            // each passes through Types.ToInt.
            return db.Companies.Select(entity => entity.Code).ToList().Max(code => Types.ToInt(code)) + 1;
        }
        #endregion

        public bool ExistsCode(string code, long id, HesabdariDBDataContext db)
        {
            // The row with the given id is left out, so a record being updated does not clash with
            // its own code; an id that no row has checks every row, as for a new record.
            return db.Companies.Any(entity => entity.ID != id && entity.Code.Equals(code));
        }
    }
}
