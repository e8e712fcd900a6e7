/*
 * Handles management account header stages, which are stored as OtherProperty rows, by
 * specializing a generic property business class for the ManagementAccountHeaderStep category. Its
 * methods hide the base ones with new, so they run only when called through an
 * AccountHeaderStageBll reference, and calls through an OtherPropertyBll reference reach the base
 * versions. Add and Update validate, run the activation check, force Dom_ID to the stage category,
 * then assign or check the Code using Noe. Add also assigns or checks the ID. Reads and writes go
 * through a separate stage query object, while Delete's existence test uses the inherited Exists.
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
using ALSARIA.Finance.ManagementAccounting_BLL.Models;


namespace ALSARIA.Finance.ManagementAccounting_BLL
{
    public class AccountHeaderStageBll : ALSARIA.Properties_BLL.OtherPropertyBll
    {
        /// <summary>
        /// Unlike the repositories in the header classes, this query object is built without the
        /// current user.
        /// </summary>
        private AccountHeaderStageQueries.OtherPropertyStageQuery AccountHeaderStageDAL;
        public AccountHeaderStageBll(CurrentUserView currentUser) : base(currentUser, NoeRadifProperties.ManagementAccountHeaderStep)
        {
            AccountHeaderStageDAL = new AccountHeaderStageQueries.OtherPropertyStageQuery();
        }

        /// <summary>
        /// Three columns with English and Farsi headers from the string table, each set to a width
        /// of 100; the first English header uses the same string id as the second header column of
        /// the other grids.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {            
            List<IntializeGrid> colGrid = new List<IntializeGrid>();
            colGrid.Add(new IntializeGrid { NameEnglishCol = Resources.StringTable.GetString(670), NameFarsiCol = Resources.StringTable.GetString(1430) }); 
            colGrid.Add(new IntializeGrid { NameEnglishCol = Resources.StringTable.GetString(1444), NameFarsiCol = Resources.StringTable.GetString(1474) }); 
            colGrid.Add(new IntializeGrid { NameEnglishCol = Resources.StringTable.GetString(1484), NameFarsiCol = Resources.StringTable.GetString(1510) });
            
            foreach (var c in colGrid)
            {
                c.Width = 100;                              
            }
            return colGrid;
        }
        
        public List<AccountHeaderStageView> GetAllView(HesabdariDBDataContext db)
        {
            List<AccountHeaderStageView> q = AccountHeaderStageDAL.GetAccountHeaderStages(db);

            return q;
             
        }


        /// <summary>
        /// A stage needs a non-empty title and a Dom_ID_Detail greater than zero; the test is
        /// written as not greater than zero, so zero and negatives fail, and if the property is
        /// nullable, null fails too, because a lifted comparison with null is false.
        /// </summary>
        public new bool CheckFormFields(OtherProperty entity, FormActionType actionType, HesabdariDBDataContext db)
        {            
            if (String.IsNullOrEmpty(entity.Title))
            {
                res.FarsiMessage = Resources.StringTable.GetString(812) ;
                throw new ALSARIA.Entity.HiException(res);
            }

            if (!(entity.Dom_ID_Detail>0))
            {
                res.FarsiMessage = Resources.StringTable.GetString(1520) ;
                throw new ALSARIA.Entity.HiException(res);
            }

            return true;
        }

        public new bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            CheckFormFields(entity, FormActionType.Create, db);
            SystemActivationBll systemActivationBll = new Authentication_BLL.SystemActivationBll(CurrentUser);
            systemActivationBll.IsActiveManagementAccountSystem(db);

            // SetDefaults always returns true here; its real effect is to stamp Dom_ID with the
            // stage category before the code and id checks.
            if (!SetDefaults(entity, FormActionType.Create, db))
            {
                throw new HiException(res);
            }  
            // The code is settled before the ID, so ExistsCode receives the ID as the caller
            // passed it, which may still be 0 at this point; a code of zero or less is replaced by
            // a free code found for Noe.
            if (entity.Code <= 0)
            {
                entity.Code = AccountHeaderStageDAL.FindFreeCode(Noe, db);
            }
            else if (AccountHeaderStageDAL.ExistsCode(entity.ID, entity.Code, Noe, db))
            {
                res.FarsiMessage = Resources.StringTable.GetString(1558);
                throw new HiException(res);
            }

            // An ID of zero or less is replaced by a free id from the query object; a positive ID
            // that already exists is rejected with its own message, separate from the
            // duplicate-code one.
            if (entity.ID <= 0)
            {
                entity.ID = AccountHeaderStageDAL.FindFreeID(db);
            }
            else if (AccountHeaderStageDAL.Exists(entity.ID, db))
            {
                res.FarsiMessage = Resources.StringTable.GetString(1588);
                throw new HiException(res);
            }

            AccountHeaderStageDAL.Add(entity, db);
            res.FarsiMessage = FarsiMessages.BargehSabtShod;

            return true;
                    
        }

        /// <summary>
        /// The enum value is cast to int and written to Dom_ID, so every stage saved through this
        /// class is tagged with that category whatever the caller sent.
        /// </summary>
        bool SetDefaults(OtherProperty model, FormActionType actionType, HesabdariDBDataContext db)
        {
            model.Dom_ID = (int)NoeRadifProperties.ManagementAccountHeaderStep;
            return true;
        }

        /// <summary>
        /// Update repeats the code rule from Add, so a code of zero or less on update is also
        /// replaced by a free one; the ID is used as given.
        /// </summary>
        public new bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            SystemActivationBll systemActivationBll = new Authentication_BLL.SystemActivationBll(CurrentUser);
            systemActivationBll.IsActiveManagementAccountSystem(db);
            CheckFormFields(entity, FormActionType.Update, db);

            if (!SetDefaults(entity, FormActionType.Update, db))
            {
                throw new HiException(res);
            }
            
            if (entity.Code <= 0)
            {
                entity.Code = AccountHeaderStageDAL.FindFreeCode(Noe, db);
            }
            else if (AccountHeaderStageDAL.ExistsCode(entity.ID, entity.Code, Noe, db))
            {
                res.FarsiMessage = Resources.StringTable.GetString(1558);
                throw new HiException(res);
            }

            AccountHeaderStageDAL.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;

            return true;
                    
        }
        public new bool Delete(int id, HesabdariDBDataContext db)
        {             
            // Exists here is the inherited member, not the query object's, while the removal
            // itself goes through the query object.
            if (!Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            AccountHeaderStageDAL.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;

            return true;
                    
        }
    }
}
