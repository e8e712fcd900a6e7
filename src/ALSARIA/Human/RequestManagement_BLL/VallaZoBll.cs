/*
 * Business rules for VallaZo records, which link to a task request through a TR_ID and are each
 * created with a TaskAction Matter. Add, Update, Delete and GetListView follow the TaskRequestBll
 * pattern: an H_TASK_RESPONSE permission check, then field validation, then non-admin ownership
 * rules. Failures set res.FarsiMessage and throw HiException. Here the status that blocks
 * non-admin changes is Accepted rather than Executed. DeleteByTR_ID, Exists and GetByID reach the
 * DAL with no permission check, and TaskRequestBll.Delete calls DeleteByTR_ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Human.RequestManagement_BLL.Dal;
using ALSARIA.Human.RequestManagement_BLL.Models;
using ALSARIA.Authentication_BLL;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Utility;


namespace ALSARIA.Human.RequestManagement_BLL
{
    public class VallaZoBll : BLL
    {
        VallaZoDal dal;

        public VallaZoBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dal = new VallaZoDal();
        }
               
        #region InitGride
        /// <summary>
        /// Every column is set to width 100 unconditionally, whereas the other grids only fill
        /// widths left at 0.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> lstAllColumn = new List<IntializeGrid>();

            lstAllColumn.Add(new IntializeGrid { NameEnglishCol = "Description", NameFarsiCol = "Description" });

            foreach (var column in lstAllColumn)
            {
                column.Width = 100;
            }

            return lstAllColumn;
        }
        #endregion

        /// <summary>
        /// Inserts a record after a permission check and CheckField. A Taf_ID_Actioner of 0 or less
        /// defaults to the current user's Taf_ID, and an ID of 0 is replaced with a free one.
        /// Status is not defaulted here, so whatever the caller sets is stored.
        /// </summary>
        public bool Add(VallaZo entity, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(H_TASK_RESPONSE.AddVallaZo, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }

            CheckField(entity, false);

            if (entity.Taf_ID_Actioner <= 0)
            {
                entity.Taf_ID_Actioner = CurrentUser.Taf_ID;
            }
            if (entity.ID == 0)
            {
                entity.ID = dal.FindFreeID(db);
            }

            // A new TaskAction Matter is created from the current user's FC_ID and
            // Pro_ID_VahedMali. Its ID is kept on the record for the ownership checks in Update
            // and Delete.
            MatterBll bllM = new MatterBll(CurrentUser);
            entity.Mat_ID = bllM.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali,
                                      MatterType.TaskAction, db).ID;

            dal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.ShahrestanAfzoodeShod;
            return true;
        }

        /// <summary>
        /// Runs in the same order as TaskRequestBll.Update: permission, CheckField, existence, then
        /// for non-admins the stored record's status and Matter owner. Non-admins cannot change an
        /// Accepted record. The Matter's CodeKarbar must equal the current user's ID or appear in
        /// lstUserIds, and a missing Matter lets the update through.
        /// </summary>
        public bool Update(VallaZo entity, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(H_TASK_RESPONSE.EditVallaZo, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            CheckField(entity, true);

            if (!dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            #region CheckAccess

            if (!CurrentUser.IsAdmin)
            {
                VallaZo dbEntity = GetByID(entity.ID, db);
                if (dbEntity.Dom_ID_Status == (int)TaskRequestResponseStatus.Accepted)
                {
                    res.FarsiMessage = FarsiMessages.UserCannotEditVallaZo;
                    throw new HiException(res);
                }
                MatterBll bllMat = new MatterBll(CurrentUser);
                Matter matter = bllMat.GetByID(dbEntity.Mat_ID, db);

                if (matter != null)
                {
                    if (!CurrentUser.lstUserIds.Contains(matter.CodeKarbar))
                    {
                        if (matter.CodeKarbar != CurrentUser.ID)
                        {
                            res.FarsiMessage = FarsiMessages.UserNotMatterOwner;
                            throw new HiException(res);
                        }
                    }
                }

            }

            #endregion

            dal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>
        /// Deletes a single record under the same rules as Update, so a non-admin cannot remove an
        /// Accepted record.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(H_TASK_RESPONSE.DeleteVallaZo, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }

            if (!dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            #region CheckAccess

            if (!CurrentUser.IsAdmin)
            {
                VallaZo dbEntity = GetByID(id, db);
                if (dbEntity.Dom_ID_Status == (int)TaskRequestResponseStatus.Accepted)
                {
                    res.FarsiMessage = FarsiMessages.UserCannotEditVallaZo;
                    throw new HiException(res);
                }
                MatterBll bllMat = new MatterBll(CurrentUser);
                Matter matter = bllMat.GetByID(dbEntity.Mat_ID, db);

                if (matter != null)
                {
                    if (!CurrentUser.lstUserIds.Contains(matter.CodeKarbar))
                    {
                        if (matter.CodeKarbar != CurrentUser.ID)
                        {
                            res.FarsiMessage = FarsiMessages.UserNotMatterOwner;
                            throw new HiException(res);
                        }
                    }
                }
            }

            #endregion

            dal.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        /// <summary>
        /// Only the view permission is checked. Unlike TaskRequestBll.GetListView, non-admins get
        /// no karId restriction, so every filter reaches the DAL unchanged.
        /// </summary>
        public List<VallaZoView> GetListView(int fcId, int orgId, int trId, int karId, int sDate, int eDate, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(H_TASK_RESPONSE.ViewVallaZo, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }

            return dal.GetListView(fcId, orgId, trId, karId, sDate, eDate, db);
        }

        /// <summary>
        /// Called by TaskRequestBll.Delete before the parent request is removed; it makes no
        /// permission or ownership check itself.
        /// </summary>
        public bool DeleteByTR_ID(int trId, HesabdariDBDataContext db)
        {
            return dal.DeleteByTR_ID(trId, db);
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return dal.Exists(id, db);
        }
        
        /// <summary>
        /// Returns null for an id of 0 or less without querying; a found record gets HID set from
        /// Security.Encrypt of its ID text.
        /// </summary>
        public VallaZo GetByID(int id, HesabdariDBDataContext db)
        {
            if (id <= 0) return null;
            VallaZo ent = dal.GetByID(id, db);
            if (ent != null)
            {
                ent.HID = Security.Encrypt(ent.ID.ToString());
            }
            return ent;
        }
               
        /// <summary>
        /// Checks Tarikh, Saat and Description in that order and throws at the first failure.
        /// Description fails only when null or empty, so text made only of spaces passes.
        /// </summary>
        public bool CheckField(VallaZo entity, bool forEdit)
        {
            if (entity.Tarikh <= 0)
            {
                res.FarsiMessage = FarsiMessages.TarikhCchoodeBashad;
                throw new HiException(res);
            }
            if (entity.Saat <= 0)
            {
                res.FarsiMessage = FarsiMessages.SaatCchoodeBashad;
                throw new HiException(res);
            }
            if (string.IsNullOrEmpty(entity.Description))
            {
                res.FarsiMessage = FarsiMessages.PasokhCchoodeBashad;
                throw new HiException(res);
            }            

            return true;
        }
    }
}
