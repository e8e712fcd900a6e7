/*
 * Manages the links between an account header (AH_ID) and an account item (AI_ID), using the same
 * create, update and delete flow as the header logic. Before a link is added, the pair must not
 * already be recorded, and both ends must resolve to the same type Domain, with the item and
 * header types looked up through the repository. Each new link gets its own matter record of type
 * ManagementDependency, and that record's ID is stored in Mat_ID. Update and Delete pass the JSON
 * of the stored row to the repository along with the change. Every failure raises HiException
 * carrying the message set on the inherited res.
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
    public class AccountHeaderDependencyBll : ALSARIA.Entity.BLL
    {
        /// <summary>
        /// Every repository call below receives the caller's data context, so all reads and the
        /// final write happen on that one context.
        /// </summary>
        private AccountHeaderDependencyData.AccountHeaderDependencyRepository AccountHeaderDependencyDAL;
        public AccountHeaderDependencyBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            AccountHeaderDependencyDAL = new AccountHeaderDependencyData.AccountHeaderDependencyRepository(currentUser);
        }

        /// <summary>
        /// Produces the same three columns as the header grid, using the same string table ids,
        /// each 100 wide.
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
                
        /// <summary>
        /// aiIdMoin is passed straight to the repository, which decides which links are returned
        /// for that account item.
        /// </summary>
        public List<AccountHeaderDependencyView> GetAllView(int aiIdMoin, HesabdariDBDataContext db)
        {
            List<AccountHeaderDependencyView> q = AccountHeaderDependencyDAL.GetAllView(aiIdMoin, db);

            return q;

        }

        /// <summary>
        /// Both ends of the link must be positive ids; AH_ID is checked first, so a link missing
        /// both reports only the header message.
        /// </summary>
        public bool CheckFormFileds(AccountHeaderDependency entity, FormActionType actionType, HesabdariDBDataContext db)
        {
            if (entity.AH_ID<=0)
            {
                res.FarsiMessage = Resources.StringTable.GetString(894) ;
                throw new ALSARIA.Entity.HiException(res);
            }

            if (entity.AI_ID<=0)
            {
                res.FarsiMessage = Resources.StringTable.GetString(936) ;
                throw new ALSARIA.Entity.HiException(res);
            }

            
            return true;
        }


        public bool Add(AccountHeaderDependency entity, HesabdariDBDataContext db)
        {
            // Field validation runs before the activation check, so a link with a non-positive id
            // fails without reaching that call.
            CheckFormFileds(entity, FormActionType.Create, db);
            SystemActivationBll systemActivationBll = new Authentication_BLL.SystemActivationBll(CurrentUser);
            systemActivationBll.IsActiveManagementAccountSystem(db);
            
            if (!SetDefaults(entity, FormActionType.Create, db))
            {
                throw new HiException(res);
            }
            // An ID of 0 takes the repository's next id; any other ID that already exists raises
            // the duplicate-code message.
            if (entity.ID == 0)
            {
                entity.ID = AccountHeaderDependencyDAL.GetNextId(db);
            }
            else if (AccountHeaderDependencyDAL.DependencyIdExists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);

            }


            // The duplicate-pair test runs after id assignment, so the entity's final ID is passed
            // along with AH_ID and AI_ID.
            if (AccountHeaderDependencyDAL.DependencyExists(entity.ID, entity.AH_ID, entity.AI_ID, db))
            {
                res.FarsiMessage = Resources.StringTable.GetString(992);
                throw new HiException(res);
            }

            // Both types are fetched before either is checked, and a missing item type is reported
            // before a missing header type.
            Domain aiType = GetAccountItemType(entity.AI_ID, db);
            Domain ahType = GetAccountHeaderType(entity.AH_ID, db);

            if (aiType == null)
            {
                res.FarsiMessage = Resources.StringTable.GetString(1090);
                throw new HiException(res);
            }

            if (ahType == null)
            {
                res.FarsiMessage = Resources.StringTable.GetString(1160);
                throw new HiException(res);
            }

            // Types are compared by Domain ID, not title; for example, an item type with ID 5 and
            // a header type with ID 7 raise the mismatch message, which joins three string-table
            // texts with the item title and header title on separate lines.
            if (aiType.ID != ahType.ID)
            {
                res.FarsiMessage = Resources.StringTable.GetString(1250) + Environment.NewLine + Resources.StringTable.GetString(1380) + aiType.Title + Environment.NewLine + Resources.StringTable.GetString(1404) + ahType.Title;
                throw new HiException(res);
            }

            // The matter is created only after every check has passed, so a rejected link leaves
            // no matter behind, and Mat_ID must be set before AddDependency so the link is stored
            // with it.
            MatterBll mBll = new MatterBll(CurrentUser);
            var m = mBll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.ManagementDependency, db);
            entity.Mat_ID = m.ID;


            AccountHeaderDependencyDAL.AddDependency(entity, db);
            res.FarsiMessage = FarsiMessages.BargehSabtShod;
            return true;


        }

        /// <summary>
        /// Runs on both create and update, so every saved link has Dom_ID_RowType forced to -1.
        /// </summary>
        bool SetDefaults(AccountHeaderDependency model, FormActionType actionType, HesabdariDBDataContext db)
        {
            model.Dom_ID_RowType = -1;
            return true;
        }

        /// <summary>
        /// On update the order is activation check, field check, existence of the ID, then the
        /// duplicate-pair test; the header and item types are not compared again on this path.
        /// </summary>
        public bool Update(AccountHeaderDependency entity, HesabdariDBDataContext db)
        {
            SystemActivationBll systemActivationBll = new Authentication_BLL.SystemActivationBll(CurrentUser);
            systemActivationBll.IsActiveManagementAccountSystem(db);
            CheckFormFileds(entity, FormActionType.Update, db);
            if (!SetDefaults(entity, FormActionType.Update, db))
            {
                throw new HiException(res);
            }
            else
            {
                if (!AccountHeaderDependencyDAL.DependencyIdExists(entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.NoRecordFound;
                    throw new HiException(res);
                }
            }

            if (AccountHeaderDependencyDAL.DependencyExists(entity.ID, entity.AH_ID, entity.AI_ID, db))
            {
                res.FarsiMessage = Resources.StringTable.GetString(992);
                throw new HiException(res);
            }

            // The stored row is serialized before UpdateDependency so the repository gets the
            // values from before the change.
            AccountHeaderDependency oldEntity = GetByID(entity.ID, db);
            string oldValue = Json.ToJson(oldEntity);
        

            AccountHeaderDependencyDAL.UpdateDependency(oldValue, entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;

            return true;

        }
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            
            if (!AccountHeaderDependencyDAL.DependencyIdExists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            // The JSON of the row as it stands is handed to DeleteDependency together with the id.
            AccountHeaderDependency oldEntity = GetByID(id, db);
            string oldValue = Json.ToJson(oldEntity);


            AccountHeaderDependencyDAL.DeleteDependency(oldValue, id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;

            return true;

        }

        public AccountHeaderDependency GetByID(int id, HesabdariDBDataContext db)
        {
            return AccountHeaderDependencyDAL.GetDependencyById(id, db);
        }
        /// <summary>
        /// Looks up the type Domain for an account item through the repository; Add treats a null
        /// result as an unknown item type.
        /// </summary>
        public Domain GetAccountItemType(int aiIdMoin, HesabdariDBDataContext db)
        {
            return AccountHeaderDependencyDAL.GetAccountItemType(aiIdMoin, db);
        }
        /// <summary>
        /// Looks up the type Domain for an account header; Add treats null as an unknown header
        /// type and otherwise compares its ID with the item type's ID.
        /// </summary>
        public Domain GetAccountHeaderType(int ahId, HesabdariDBDataContext db)
        {
            return AccountHeaderDependencyDAL.GetAccountHeaderType(ahId, db);
        }
    }
}
