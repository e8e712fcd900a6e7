/*
 * Adds, updates, deletes and reads coefficient records of a contract through ContractPropertyDal,
 * and builds a display list joining each record to its rate and the rate operator's title. Add and
 * Update first run CheckFormFields, which throws on a bad field, then set Dom_ID to 2065 before
 * saving. GetByCon_ID reads with that same 2065 filter, so records saved here are the ones read
 * back. Every method takes the caller's data context, so several calls can share one context.
 */
using ALSARIA.Entity;
using ALSARIA.Trade.Contractor_BLL.Dal;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Trade.Contractor_BLL.Models;

namespace ALSARIA.Trade.Contractor_BLL
{
    public class ContractCoefficientBll : BLL
    {
        ContractPropertyDal contractPropertyDal =null;

        public ContractCoefficientBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            contractPropertyDal = new ContractPropertyDal();
        }

        public bool Add(ContractProperty entity, HesabdariDBDataContext db)
        {
            CheckFormFields(entity, false);
            if (entity.ID == 0)
            {
                // An ID of 0 means none is assigned yet, so a free one is taken from the database;
                // any nonzero ID is kept as given.
                entity.ID = contractPropertyDal.FindFreeID(db);
            }
            // This is set after validation, which never checks Dom_ID, and it matches the filter
            // GetByCon_ID reads with.
            entity.Dom_ID = 2065;
            return contractPropertyDal.Add(entity, db);
        }

        public bool Update(ContractProperty entity, HesabdariDBDataContext db)
        {
            CheckFormFields(entity, true);
            entity.Dom_ID = 2065;
            return contractPropertyDal.Update(entity, db);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return contractPropertyDal.Delete(id, db);
        }

        public List<ContractProperty> GetByCon_ID(int conId, HesabdariDBDataContext db)
        {
            return contractPropertyDal.GetByCon_ID(conId, 2065, db);
        }

        /// <summary>
        /// The coefficients of one contract as frmContractCoefficientView lists them: each with its rate's code and
        /// title and the title of the rate's operator (its Dom_ID_Detail).
        /// </summary>
        public List<ContractCoefficient> GetAllView(int conId, HesabdariDBDataContext db)
        {
            var lst = GetByCon_ID(conId, db);
            var proIds = lst.Where(p => p.Pro_ID != null).Select(p => p.Pro_ID.Value).Distinct().ToList();
            // Loads all needed rates in one query keyed by ID, and the operator titles likewise
            // below, instead of querying once per record.
            var rates = db.OtherProperties.Where(o => proIds.Contains(o.ID)).ToList().ToDictionary(o => o.ID);
            var domIds = rates.Values.Where(o => o.Dom_ID_Detail != null).Select(o => o.Dom_ID_Detail.Value).Distinct().ToList();
            var titles = db.Domains.Where(d => domIds.Contains(d.ID)).ToList().ToDictionary(d => d.ID, d => d.Title);
            return lst.Select(p =>
            {
                // A null Pro_ID looks up key 0. When no rate is found, rate stays null, so
                // Pro_Code becomes 0 and both titles stay null.
                rates.TryGetValue(p.Pro_ID.GetValueOrDefault(), out var rate);
                string domTitle = null;
                if (rate?.Dom_ID_Detail != null)
                    titles.TryGetValue(rate.Dom_ID_Detail.Value, out domTitle);
                return new ContractCoefficient { ID = p.ID, Pro_Code = rate?.Code ?? 0, Pro_Title = rate?.Title, Dom_Title = domTitle, Value = p.Value };
            }).ToList();
        }

        public ContractProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return contractPropertyDal.GetByID(id, db);
        }

        /// <summary>
        /// Checks run in order and the first failure throws HiException with its message, so true
        /// comes back only when all pass; a Value of 0 or less is rejected.
        /// </summary>
        public bool CheckFormFields(ContractProperty entity, bool forEdit)
        {
            if (entity.Con_ID <= 0)
            {
                res.FarsiMessage = MessagesUtility.GetFarsiMessage(4712);
                throw new HiException(res);
            }
            if (entity.Pro_ID == null || entity.Pro_ID <= 0)
            {
                res.FarsiMessage = MessagesUtility.GetFarsiMessage(4764);
                throw new HiException(res);
            }
            if (Types.ToDouble(entity.Value) <= 0)
            {
                res.FarsiMessage = MessagesUtility.GetFarsiMessage(4810);
                throw new HiException(res);
            }
            return true;
        }
    }
}
