/*
 * Wraps the Contracts table of a HesabdariDBDataContext that the caller supplies, offering add,
 * update, delete and lookups, plus helpers that give the next ID and Code. Add, Update and Delete
 * each call SaveChanges themselves, so each such call is saved on its own. Update fetches a
 * tracked row through GetByID and copies fields onto it.
 */
using ALSARIA.Company_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;

namespace ALSARIA.Trade.Contractor_BLL.Dal
{
    public class ContractDal
    {
        public bool Add(Contract entity, HesabdariDBDataContext db)
        {
            db.Contracts.Add(entity);
            db.SaveChanges();
            return true;
        }


        public bool Update(Contract entity, HesabdariDBDataContext db)
        {
            // Loads the row, with its properties and items, through GetByID. If no contract has
            // entity.ID, that returns null and the first assignment throws. Only the fields set
            // below change.
            var myContract = GetByID(entity.ID, db);
            myContract.Con_ID = entity.Con_ID;
            myContract.FC_ID = entity.FC_ID;
            myContract.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            myContract.Pro_ID_Title = entity.Pro_ID_Title;
            myContract.Mat_ID = entity.Mat_ID;
            myContract.Code = entity.Code;
            myContract.Title = entity.Title;
            myContract.CovenantNumber = entity.CovenantNumber;
            myContract.Tarikh = entity.Tarikh;
            myContract.StartDate = entity.StartDate;
            myContract.EndDate = entity.EndDate;
            myContract.Taf_ID = entity.Taf_ID;
            myContract.Dom_ID_Status = entity.Dom_ID_Status;
            myContract.Pro_ID_Type = entity.Pro_ID_Type;
            myContract.Price = entity.Price;
            myContract.Description = entity.Description;


            db.SaveChanges();
            return true;

        }

        public bool Delete(long id, HesabdariDBDataContext db)
        {
            // If no contract has this id, FirstOrDefault yields null and Remove throws instead of
            // returning false.
            db.Contracts.Remove(db.Contracts.FirstOrDefault(g => g.ID == id));
            db.SaveChanges();
            return true;
        }

        public List<Contract> GetAll(HesabdariDBDataContext db)
        {
            return db.Contracts.ToList();
        }

        public List<ContractView> GetAllView(int fcId, int orgId, long tafId, string status, HesabdariDBDataContext db)
        {
            // The 1=1 lets each filter be appended with a leading "and". With tafId 7 and status
            // "1, 3" the text ends "and Taf_ID=7 and Status in (1,3)". int.Parse drops the spaces
            // and throws on a non-number entry, and a tafId of 0 or less skips that filter.
            var sqlExp = "select * from  Contract where 1=1";
            if (tafId > 0)
                sqlExp += " and Taf_ID=" + tafId;
            if (!string.IsNullOrEmpty(status) && status.Trim().Length > 0)
                sqlExp += " and Status in (" + string.Join(",", status.Split(',').Select(int.Parse)) + ") ";

            var list = db.ExecuteQuery<ContractView>(sqlExp);
            return list.ToList();
        }

        public Contract GetByID(int id, HesabdariDBDataContext db)
        {
            // Eager-loads ContractProperties and ContractItems, and returns null when no row
            // matches.
            var contract = db.Contracts.Where(g => g.ID == id)
                .Include(p => p.ContractProperties)
                .Include(p => p.ContractItems)
                .FirstOrDefault();

            return contract;
        }

        public int GetCodeCount(int code, HesabdariDBDataContext db)
        {
            return db.Contracts.Count(g => g.Code.Equals(code));
        }

        public Contract GetByCode(int code, HesabdariDBDataContext db)
        {
            var contract = db.Contracts.Where(g => g.Code.Equals(code))
                .Include(p => p.ContractProperties)
                .Include(p => p.ContractItems)
                .FirstOrDefault();

            return contract;
        }

        public bool Exists(long id, HesabdariDBDataContext db)
        {
            return db.Contracts.Any(g => g.ID == id);
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            int id;
            // Max plus one, so gaps are not reused: stored IDs 1, 4 and 9 give 10. An empty table
            // needs the Any check because Max over no rows throws.
            if (db.Contracts.Any())
                id = db.Contracts.Max(ent => ent.ID) + 1;
            else
                id = 1;
            return id;
        }

        public int FindFreeCode(HesabdariDBDataContext db)
        {
            int code;
            // Same rule as FindFreeID, applied to Code.
            if (db.Contracts.Any())
                code = db.Contracts.Max(ent => ent.Code) + 1;
            else
                code = 1;
            return code;
        }

        public bool ExistsCode(int code, long id, HesabdariDBDataContext db)
        {
            // Skips the row whose ID is id. Saving contract 5 with its own code 12 returns false,
            // while another contract holding 12 returns true.
            return db.Contracts.Any(g => g.ID != id && g.Code.Equals(code));
        }

    }
}
