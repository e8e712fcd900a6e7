/*
 * Validates currency entries held as OtherProperty records and passes them to CurrencyDataAccess,
 * forwarding the caller's db unchanged. Add and Update apply the same uniqueness rules to the
 * title, the optional name and the type, and each check receives the record's own ID. Every write
 * sets one outcome message in res.FarsiMessage alongside its bool result. Small helpers return the
 * title or name, either from the store by id or from an entity the caller already holds.
 */
using System;
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;

namespace ALSARIA.Common_BLL
{
    public class CurrencyBll : BLL
    {
        private CurrencyDataAccess currencyDA;
        public CurrencyBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            currencyDA = new CurrencyDataAccess();
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return currencyDA.Exists(id ,db);
        }

        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            return currencyDA.GetAll(db);
        }

        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return currencyDA.GetById(id, db);
        }

        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return currencyDA.GetByCode(code,db);
        }

        /// <summary>
        /// Validation runs in this order: title, type, then uniqueness of title, name and type,
        /// then ID and code assignment, and the first failure returns false. For a new record
        /// entity.ID is usually still 0 when it reaches the uniqueness checks, because it is
        /// assigned only afterwards.
        /// </summary>
        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                return false;
            }

            if(!entity.Dom_ID_Detail.HasValue || !(entity.Dom_ID_Detail.Value>0))
            {
                res.FarsiMessage = FarsiMessages.EnterTypeNashode;
                return false;
            }
            if (currencyDA.ExistsTitle(entity.Title, entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.AlrifenTekrariAst;
                return false;
            }

            // The name is optional: a null, empty or whitespace-only name such as "  " skips the
            // duplicate check entirely.
            if (!string.IsNullOrEmpty(entity.Name) && entity.Name.Trim().Length > 0)
            {
                if (currencyDA.ExistsName(entity.Name, entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.NamTekrariAset;
                    return false;
                }
            }
            // Reading Dom_ID_Detail.Value here cannot fail, because the type check above has
            // already returned when it was missing.
            if (currencyDA.ExistsCurrencyType(entity.Dom_ID_Detail.Value, entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoeVahedTekrariAst;
                return false;
            }
            if (entity.ID == 0)
            {
                entity.ID = currencyDA.NextId(db);
            }
            // As with ID, a zero Code asks the data access for the next one. A nonzero code is
            // rejected if it is already in use, even though the ID may have been assigned by then.
            if (entity.Code == 0)
            {
                entity.Code = currencyDA.NextCode(db);
            }
            else
            {
                if (currencyDA.ExistsCode(entity.Code, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    return false;
                }
            }
            currencyDA.Insert(entity, db);
            res.FarsiMessage = FarsiMessages.VahedAfzoodeShod;
            return true;
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                return false;
            }

            if(!entity.Dom_ID_Detail.HasValue || !(entity.Dom_ID_Detail.Value>0))
            {
                res.FarsiMessage = FarsiMessages.EnterTypeNashode;
                return false;
            }
            // Existence is confirmed before the uniqueness checks, which then receive the existing
            // ID.
            if (!currencyDA.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            
            if (currencyDA.ExistsTitle(entity.Title, entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.AlrifenTekrariAst;
                return false;
            }

            if (!string.IsNullOrEmpty(entity.Name) && entity.Name.Trim().Length > 0)
            {
                if (currencyDA.ExistsName(entity.Name, entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.NamTekrariAset;
                    return false;
                }
            }

            // The cast cannot fail here, because a null Dom_ID_Detail was rejected above.
            if (currencyDA.ExistsCurrencyType((int)entity.Dom_ID_Detail, entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoeVahedTekrariAst;
                return false;
            }

            // The data access result decides between the updated and cannot-edit messages.
            if (currencyDA.Update(entity, db))
            {
                res.FarsiMessage = FarsiMessages.RecordUpdated;
                return true;
            }
            else
            {
                res.FarsiMessage = FarsiMessages.CannotEditRecord;
                return false;
            }
        }
        
        /// <summary>
        /// Despite its name, code is passed as the id to both Exists and Delete.
        /// </summary>
        public bool Delete(int code, HesabdariDBDataContext db)
        {
            if (!currencyDA.Exists(code, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }

            if (currencyDA.Delete(code, db))
            {
                res.FarsiMessage = FarsiMessages.RecordDeleted;
                return true;
            }
            else
            {
                res.FarsiMessage = FarsiMessages.CannotDeleteRecord;
                return false;
            }
        }
        
        public string GetTitle(int id, HesabdariDBDataContext db)
        {
            return currencyDA.GetTitle(id, db);
        }

        /// <summary>
        /// Returns an empty string for a null entity, but a non-null entity whose Title is null
        /// still yields null.
        /// </summary>
        public string GetTitle(OtherProperty vahed)
        {
            return vahed == null ? string.Empty : vahed.Title;
        }

        public string GetName(int id, HesabdariDBDataContext db)
        {
            return currencyDA.GetName(id, db);
        }

        public string GetName(OtherProperty vahed)
        {
            return vahed == null ? string.Empty : vahed.Name;
        }

        /// <summary>
        /// Lets callers run the type uniqueness check, with idExpect passed in the same position
        /// where Add and Update pass the record's own ID.
        /// </summary>
        public bool ExistsCurrency(int domIdCurrenct, int idExpect, HesabdariDBDataContext db)
        {
            return currencyDA.ExistsCurrencyType(domIdCurrenct, idExpect, db);
        }
    }
}
