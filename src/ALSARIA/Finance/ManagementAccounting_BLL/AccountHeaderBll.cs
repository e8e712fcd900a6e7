/*
 * Manages account header records for management accounting. It validates input, fills in defaults
 * and ids, and passes each change to a repository built for the current user. Add and Update both
 * run CheckValidation, the system activation check and SetDefaults before they touch storage, but
 * in a different order. Add also creates a matter record and links it through Mat_ID before it
 * inserts the header. Update and Delete serialize the stored row to JSON and pass that to the
 * repository along with the change. Every failure sets a message on the inherited res object and
 * throws HiException with it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization.Json;
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;

using System.Data.SqlClient;

using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.ViewEntity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Authentication_BLL;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Finance.ManagementAccounting_BLL.Models;


namespace ALSARIA.Finance.ManagementAccounting_BLL
{
    public class AccountHeaderBll : ALSARIA.Entity.BLL
    {
        /// <summary>
        /// The repository is created once per instance from the same current user given to the base
        /// class, and every read and write below goes through it with the caller's data context.
        /// </summary>
        private AccountHeaderData.AccountHeaderRepository AccountHeaderDAL;
        public AccountHeaderBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            AccountHeaderDAL = new AccountHeaderData.AccountHeaderRepository(currentUser);
        }

        /// <summary>
        /// Builds three grid columns, each with an English and a Farsi header taken from the string
        /// table, then gives every column the same width of 100.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> colGrid = new List<IntializeGrid>();
            colGrid.Add(new IntializeGrid { NameEnglishCol = Resources.StringTable.GetString(634), NameFarsiCol = Resources.StringTable.GetString(654) }); 
            colGrid.Add(new IntializeGrid { NameEnglishCol = Resources.StringTable.GetString(670), NameFarsiCol = Resources.StringTable.GetString(684) });
            colGrid.Add(new IntializeGrid { NameEnglishCol = Resources.StringTable.GetString(710), NameFarsiCol = Resources.StringTable.GetString(744) });
            
            foreach (var c in colGrid)
            {
                c.Width = 100;                              
            }
            return colGrid;
        }
                
        public List<AccountHeaderView> GetAllView(HesabdariDBDataContext db)
        {
            List<AccountHeaderView> q = AccountHeaderDAL.GetHeaderViews(db);

            return q;

        }

        /// <summary>
        /// Rejects a header with a serial number of zero or less, an empty or null title, or a
        /// Pro_ID_Stage of zero or less, in that order, so only the first failing rule's message
        /// reaches the caller; the action type and context are accepted but not used in these
        /// checks.
        /// </summary>
        public bool CheckValidation(AccountHeader entity, FormActionType actionType, HesabdariDBDataContext db)
        {
            if (entity.SerialNo<=0)
            {
                res.FarsiMessage = Resources.StringTable.GetString(768) ;
                throw new ALSARIA.Entity.HiException(res);
            }

            if (String.IsNullOrEmpty(entity.Title))
            {
                res.FarsiMessage = Resources.StringTable.GetString(812) ;
                throw new ALSARIA.Entity.HiException(res);
            }

            if (entity.Pro_ID_Stage<=0)
            {
                res.FarsiMessage = Resources.StringTable.GetString(854) ;
                throw new ALSARIA.Entity.HiException(res);
            }

            
            return true;
        }


        public bool Add(AccountHeader entity, HesabdariDBDataContext db)
        {
            // Validation runs before the activation check here, while Update does the reverse, so
            // on Add a malformed entity fails on its fields first.
            CheckValidation(entity, FormActionType.Create, db);
            SystemActivationBll systemActivationBll = new Authentication_BLL.SystemActivationBll(CurrentUser);
            // The call's return value is discarded, so this step matters only for whatever the
            // call itself does.
            systemActivationBll.IsActiveManagementAccountSystem(db);
            
            // SetDefaults as written always returns true, so execution goes on to id assignment.
            if (!SetDefaults(entity, FormActionType.Create, db))
            {
                throw new HiException(res);
            }
            // An ID of 0 means take the repository's next id; any other ID is kept only if no
            // header already uses it, otherwise the duplicate-code message is thrown.
            if (entity.ID == 0)
            {
                entity.ID = AccountHeaderDAL.GetNextId(db);
            }
            else if (AccountHeaderDAL.HeaderIdExists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);

            }
            if (entity.SerialNo == 0)
            {
                entity.SerialNo = AccountHeaderDAL.GetNextSerialNo(db);
            }


            // A matter of type Management is created for the current user's FC_ID and
            // Pro_ID_VahedMali, and its ID must be stored in Mat_ID before AddHeader so the saved
            // header carries the link.
            MatterBll mBll = new MatterBll(CurrentUser);
            var m = mBll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.Management, db);
            entity.Mat_ID = m.ID;


            AccountHeaderDAL.AddHeader(entity, db);
            res.FarsiMessage = FarsiMessages.BargehSabtShod;
            return true;


        }

        /// <summary>
        /// Used on both create and update, so any incoming Dom_ID_Type is overwritten with -1 each
        /// time a header is saved.
        /// </summary>
        bool SetDefaults(AccountHeader model, FormActionType actionType, HesabdariDBDataContext db)
        {
            model.Dom_ID_Type = -1;
            return true;
        }

        public bool Update(AccountHeader entity, HesabdariDBDataContext db)
        {
            // The activation check runs first here, then validation, then the existence check on
            // the ID, so an unknown ID is reported only after the fields have passed.
            SystemActivationBll systemActivationBll = new Authentication_BLL.SystemActivationBll(CurrentUser);
            systemActivationBll.IsActiveManagementAccountSystem(db);
            CheckValidation(entity, FormActionType.Update, db);
            if (!SetDefaults(entity, FormActionType.Update, db))
            {
                throw new HiException(res);
            }
            else
            {
                if (!AccountHeaderDAL.HeaderIdExists(entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.NoRecordFound;
                    throw new HiException(res);
                }
            }
            if (entity.SerialNo == 0)
            {
                entity.SerialNo = AccountHeaderDAL.GetNextSerialNo(db);
            }

            // The stored row is read and turned into JSON before UpdateHeader, so the repository
            // receives the state from before the change alongside the new entity.
            AccountHeader oldEntity = GetByID(entity.ID, db);
            string oldValue = Json.ToJson(oldEntity);
        

            AccountHeaderDAL.UpdateHeader(oldValue, entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;

            return true;

        }
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            
            if (!AccountHeaderDAL.HeaderIdExists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            // The JSON passed to RemoveHeaderById is built from the row as stored just before
            // removal.
            AccountHeader oldEntity = GetByID(id, db);
            AccountHeader entity = GetByID(id, db);
            string oldValue = Json.ToJson(entity);


            AccountHeaderDAL.RemoveHeaderById(oldValue, id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;

            return true;

        }

        public AccountHeader GetByID(int id, HesabdariDBDataContext db)
        {
            return AccountHeaderDAL.GetByID(id, db);
        }
       
    }
}
