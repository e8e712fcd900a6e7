/*
 * Manages OtherProperty records through VahedMaliRepository and guards writes with permission
 * checks from AuthenticationBll. Each rejection in this class sets the inherited res.FarsiMessage
 * and throws HiException carrying res, so callers learn of failure from that exception; the write
 * methods otherwise return true. Add and Update both set Dom_ID to 444 and hold the record count
 * within CurrentUser.OrganizationCount. Add checks that limit before inserting, while Update
 * checks it only for web logins. Lookups by ID or code fill HID with an encrypted copy of the ID.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using K_FINANCE_COMMON_TOPIC = ALSARIA.Enums.LoginMediaType;

namespace ALSARIA.Common_BLL
{
    public class VahedMaliBll : BLL
    {
        /// <summary>
        /// Created once in the constructor and shared by every method, each of which passes in the
        /// caller's data context.
        /// </summary>
        VahedMaliRepository repository;

        public VahedMaliBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            repository = new VahedMaliRepository();
        }

        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return repository.IdExists(code, db);
        }

        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            bool unitSearch = false;
            AuthenticationBll authBll = new AuthenticationBll(this.CurrentUser);

            // A user lacking SearchUnitUsers can still search with SearchOwnUnitUsers, but only
            // across their own organization ids; without either permission the call is rejected.
            if (!authBll.UserAllowed(B_FINANCE_UNIT_TOPIC.SearchUnitUsers, db))
            {
                if (authBll.UserAllowed(B_FINANCE_UNIT_TOPIC.SearchOwnUnitUsers, db))
                {
                    unitSearch = true;
                }
                else
                {
                    res.FarsiMessage = FarsiMessages.UserCannotView;
                    throw new HiException(res);
                }
            }

            // The caller's lstOrgIds are passed only in the restricted case; otherwise an empty
            // list goes to FindByIds.
            List<OtherProperty> lstResult = repository.FindByIds(
                unitSearch == true ? CurrentUser.lstOrgIds : new List<int>(), db);
            return lstResult;
        }

        public OtherProperty GetByID(int ID, HesabdariDBDataContext db)
        {
            // Returns null when nothing matches, and HID is only set on a found record.
            OtherProperty item = repository.FindById(ID, db);
            if (item != null)
                item.HID = Security.Encrypt(item.ID.ToString());
            return item;
        }

        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            OtherProperty item = repository.FindByCode(code, db);
            if (item != null)
                item.HID = Security.Encrypt(item.ID.ToString());
            return item;
        } 

        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            AuthenticationBll authBll = new AuthenticationBll(this.CurrentUser);

            // The permission check runs before validation, so an unauthorized caller is rejected
            // even when the entity is invalid.
            if (!authBll.UserAllowed(B_FINANCE_UNIT_TOPIC.AddUnitUser, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }

            ValidateEntity(entity, false);

            SystemActivationBll sysActBll = new SystemActivationBll(this.CurrentUser);
            // Runs before any id or code is assigned.
            sysActBll.IsActiveManagmentOrganization(db);
            //SET NEW CODE

            if (entity.ID == 0)
                entity.ID = repository.GetNextId(db);
            else if (repository.IdExists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            // A zero Code is replaced by the next code, so callers may leave it unset.
            if (entity.Code == 0)
                entity.Code = repository.GetNextCode(db);

            if ((Types.IsNull(entity.Title)))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }


            entity.Dom_ID = 444;


            //CHECK USER LIMITATION                

            int count= repository.CountDomProperties(db);
            // The count is taken before the insert, so count + 1 is the total after adding. For
            // example, with count 2 and OrganizationCount 2, 3 > 2 rejects the add. When count is
            // 0, the first record is always allowed.
            if (count > 0)
            {
                if (count + 1 > CurrentUser.OrganizationCount)
                {
                    // The message shows the allowed number, or 1 when OrganizationCount is 0.
                    res.FarsiMessage = String.Format(FarsiMessages.TedadVahedMaliNabayadAzMizanSherkatInAshadBashad,
                        (CurrentUser.OrganizationCount == 0 ? 1 : CurrentUser.OrganizationCount));
                    throw new HiException(res);
                           
                }
            }

            repository.AddProperty(entity, db);
            return true;
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            AuthenticationBll authBll = new AuthenticationBll(this.CurrentUser);

            // Without EditUnitUser, an edit is allowed only when entity.ID is among the caller's
            // lstOrgIds and the caller holds EditOwnUnit; every other case is rejected.
            if (!authBll.UserAllowed(B_FINANCE_UNIT_TOPIC.EditUnitUser, db))
            {
                if (CurrentUser.lstOrgIds.Contains(entity.ID))
                {
                    if (authBll.UserAllowed(B_FINANCE_UNIT_TOPIC.EditOwnUnit, db))
                    {
                        //OK - CAN CHANGE OWN
                    }
                    else
                    {
                        res.FarsiMessage = FarsiMessages.UserCannotEdit;
                        throw new HiException(res);
                    }
                }
                else
                {
                    res.FarsiMessage = FarsiMessages.UserCannotEdit;
                    throw new HiException(res);
                }
            }

            // Validation runs only after permission passes, and existence is checked after
            // validation.
            ValidateEntity(entity, true);
            if (!repository.IdExists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            if ((Types.IsNull(entity.Title)))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }

            entity.Dom_ID = 444;

            // The limit applies only when the login media type is Web.
            if (CurrentUser.MediaType == (int)K_FINANCE_COMMON_TOPIC.Web)
            {
                //CHECK USER LIMITATION                
                int count= repository.CountDomProperties(db);
                // The record being edited is already counted, so there is no +1 here. For example,
                // count 3 with OrganizationCount 2 is rejected, while a count of 1 skips both the
                // activation check and the limit.
                if (count > 1)
                {
                    SystemActivationBll sysActBll = new SystemActivationBll(this.CurrentUser);
                    sysActBll.IsActiveManagmentOrganization(db);
                    if (count > CurrentUser.OrganizationCount)
                    {
                        res.FarsiMessage = String.Format(FarsiMessages.TedadVahedMaliNabayadAzMizanSherkatInAshadBashad,
                            (CurrentUser.OrganizationCount == 0 ? 1 : CurrentUser.OrganizationCount));
                        throw new HiException(res);

                    }
                }
            }


            repository.UpdateProperty(entity, db);
                return true;
        }

        public bool Delete(int Id, HesabdariDBDataContext db)
        {
            AuthenticationBll authBll = new AuthenticationBll(this.CurrentUser);

            if (!authBll.UserAllowed(B_FINANCE_UNIT_TOPIC.DeleteUnitUser, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }

            // Deleting a missing id raises NoRecordFound instead of passing the id to the
            // repository.
            if (!repository.IdExists(Id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            repository.DeleteProperty(Id, db);
            return true;
        }


        public TaxConfigurationView GetOrganizationTaxConfiguration(int id, HesabdariDBDataContext db)
        {
            // Reads the table straight from the data context instead of going through the
            // repository, and performs no permission check.
            OtherProperty org = db.OtherProperties.FirstOrDefault(q => q.ID == id);
            if (org == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // The tax settings are stored as serialized text in the Description column and
            // deserialized on each call.
            TaxConfigurationView taxConfiguration = Utility.Common.DeserializeObject<TaxConfigurationView>(org.Description);
            return taxConfiguration;
        }

        /// <summary>
        /// Rejects a null entity or an empty Title; on success it returns true. The update flag
        /// does not change what is checked.
        /// </summary>
        bool ValidateEntity(OtherProperty entity, bool update)
        {
            if (entity == null)
            {
                res.FarsiMessage = "موجودیت معتبر نیست";
                throw new HiException(res);
            }
            if (String.IsNullOrEmpty(entity.Title))
            { res.FarsiMessage = "عنوان خالی و یا نامعتبر می باشد"; throw new HiException(res); }

            return true;
        }
    }
}
