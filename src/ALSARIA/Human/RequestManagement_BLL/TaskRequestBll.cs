/*
 * Business rules for task requests. Each public write or list operation first asks
 * AuthenticationBll whether the current user holds the matching H_TASK_REQUEST permission. It then
 * validates the fields, applies ownership rules for non-admins and passes the work to
 * TaskRequestDal, all on the caller's data context. A failure writes a message into the inherited
 * res object and throws HiException with it; a success also leaves a message in res and returns
 * true. Adding a request first creates a Matter and stores its id, and later edit and delete
 * checks read that Matter back to find the owning user.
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
    public class TaskRequestBll : BLL
    {
        /// <summary>
        /// Created once in the constructor; every method uses it with the data context the caller
        /// passes in.
        /// </summary>
        TaskRequestDal dal;

        public TaskRequestBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dal = new TaskRequestDal();
        }
               
        #region InitGride
        /// <summary>
        /// Builds the column layout for the request list. Any column left at width 0 gets 100, so
        /// RequestText, which only sets IsPercentWidth, ends up at 100 with IsPercentWidth still
        /// set.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> lstAllColumn = new List<IntializeGrid>();

            lstAllColumn.Add(new IntializeGrid { NameEnglishCol = "FarsiDateTime", NameFarsiCol = "تاریخ و ساعت", Width = 100 });
            lstAllColumn.Add(new IntializeGrid { NameEnglishCol = "RequestText", NameFarsiCol = "درخواست", IsPercentWidth = true });
            lstAllColumn.Add(new IntializeGrid { NameEnglishCol = "User_Creator", NameFarsiCol = "درخواست کننده" });
            lstAllColumn.Add(new IntializeGrid { NameEnglishCol = "TaskGroupTitle", NameFarsiCol = "گروه وظیفه" });
            lstAllColumn.Add(new IntializeGrid { NameEnglishCol = "TaskTitle", NameFarsiCol = "وظیفه" });
            lstAllColumn.Add(new IntializeGrid { NameEnglishCol = "TimeMinutes", NameFarsiCol = "زمان درگیر شدن (دقیقه)", Width = 120 });

            foreach (var column in lstAllColumn)
            {
                if (column.Width == 0)
                {
                    column.Width = 100;
                }
            }

            return lstAllColumn;
        }
        #endregion

        /// <summary>
        /// Inserts a new request after a permission check. The caller may leave ID, Code and status
        /// unset, and they are filled in here. Throws HiException on a refusal or a failed field
        /// check.
        /// </summary>
        public bool Add(TaskRequest entity, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(H_TASK_REQUEST.AddTaskRequest, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }

            // The type is forced before CheckField runs, because CheckField rejects a type of zero
            // or less; any type the caller supplied is overwritten.
            entity.Dom_ID_Type = (int)TaskRequestType.Request;
            CheckField(entity, false);

            // CheckField ran with forEdit false, so a status of 0 passed validation and is
            // replaced here with New, as is any negative value.
            if (entity.Dom_ID_Status <= 0)
            {
                entity.Dom_ID_Status = (int)TaskRequestStatus.New;
            }

            // Only a zero ID or Code is replaced with a free value from the DAL; a nonzero value
            // from the caller is kept as given.
            if (entity.ID == 0)
            {
                entity.ID = dal.FindFreeID(db);
            }

            if (entity.Code == 0)
            {
                entity.Code = dal.FindFreeCode(db);
            }

            // Each request gets a new Matter of type TaskRequest, built from the current user's
            // FC_ID and Pro_ID_VahedMali rather than the entity's. Its ID is what Update and
            // Delete later read back for the ownership check.
            MatterBll bllM = new MatterBll(CurrentUser);
            entity.Mat_ID = bllM.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali,
                                      MatterType.TaskRequest, db).ID;

            dal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.ShahrestanAfzoodeShod;
            return true;
        }

        /// <summary>
        /// Saves changes to an existing request in this order: permission, field check with status
        /// required, existence, then the non-admin access rules. The DAL update runs only after all
        /// of these pass.
        /// </summary>
        public bool Update(TaskRequest entity, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(H_TASK_REQUEST.EditTaskRequest, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            entity.Dom_ID_Type = (int)TaskRequestType.Request;
            CheckField(entity, true);

            if (!dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            #region CheckAccess

            // Admins skip this block. For everyone else the stored row decides, not the incoming
            // entity: an Executed request cannot be changed, and the request's Matter must belong
            // to the current user or to a user in lstUserIds. If no Matter is found, the check
            // passes.
            if (!CurrentUser.IsAdmin)
            {
                TaskRequest dbEntity = GetByID(entity.ID, db);
                if (dbEntity.Dom_ID_Status == (int)TaskRequestStatus.Executed)
                {
                    res.FarsiMessage = FarsiMessages.UserCannotEditTaskRequest;
                    throw new HiException(res);
                }
                MatterBll bllMat = new MatterBll(CurrentUser);
                Matter matter = bllMat.GetByID(dbEntity.Mat_ID, db);

                if (matter != null)
                {
                    if (!CurrentUser.lstUserIds.Contains(matter.CodeKarbar))
                    {
                        // Reached only when CodeKarbar is outside lstUserIds. For example, with
                        // lstUserIds {5, 7} and CurrentUser.ID 9, a CodeKarbar of 9 passes and a
                        // CodeKarbar of 4 throws.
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
        /// Removes a request by id under the same permission, existence and non-admin rules as
        /// Update, including refusal once the stored status is Executed.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(H_TASK_REQUEST.DeleteTaskRequest, db))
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
                TaskRequest dbEntity = GetByID(id, db);
                if (dbEntity.Dom_ID_Status == (int)TaskRequestStatus.Executed)
                {
                    res.FarsiMessage = FarsiMessages.UserCannotEditTaskRequest;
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

            // The responses tied to this request id are deleted through VallaZoBll before the
            // request row itself. This path skips the response permission check that
            // VallaZoBll.Delete makes.
            var vallaZoBll = new VallaZoBll(CurrentUser);
            vallaZoBll.DeleteByTR_ID(id, db);

            dal.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        /// <summary>
        /// A non-admin who passes a karId of 0 or less is given their own ID, and the resulting
        /// karId must then appear in lstUserIds or the call throws. For example, a non-admin with
        /// ID 12 and karId 0 queries for user 12, and 12 must itself be in lstUserIds. Admins pass
        /// karId through unchanged, including 0 or negative.
        /// </summary>
        public List<TaskRequestView> GetListView(int fcId, int orgId, int karId, int sDate, int eDate, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(H_TASK_REQUEST.ViewTaskRequest, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }

            #region CheckAccess

            if (!CurrentUser.IsAdmin)
            {
                if (karId <= 0)
                {
                    karId = CurrentUser.ID;
                }
                if (!CurrentUser.lstUserIds.Contains(karId))
                {
                    res.FarsiMessage = FarsiMessages.UserCannotViewOtherUserRecords;
                    throw new HiException(res);
                }
            }
            #endregion

            return dal.GetListView(fcId, orgId, karId, sDate, eDate, db);
        }

        /// <summary>
        /// Exists, GetByID, GetByMat_ID and GetCountResponse make no permission check of their own.
        /// </summary>
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return dal.Exists(id, db);
        }
        
        /// <summary>
        /// Returns null for an id of 0 or less without querying. A found entity also gets HID
        /// filled with Security.Encrypt of its ID text. Update and Delete rely on this method for
        /// their access checks.
        /// </summary>
        public TaskRequest GetByID(int id, HesabdariDBDataContext db)
        {
            if (id <= 0) return null;
            TaskRequest ent = dal.GetByID(id, db);
            if (ent != null)
            {
                ent.HID = Security.Encrypt(ent.ID.ToString());
            }
            return ent;
        }

        /// <summary>
        /// Goes straight to the DAL, without the id guard or the HID filling that GetByID applies.
        /// </summary>
        public TaskRequest GetByMat_ID(long matId, HesabdariDBDataContext db)
        {
            return dal.GetByMat_ID(matId, db);
        }

        public int GetCountResponse(int id, HesabdariDBDataContext db)
        {
            return dal.GetCountResponse(id, db);
        }

        /// <summary>
        /// Throws HiException at the first required field that is zero or negative, checked in the
        /// order FC_ID, Pro_ID_VahedMali, type, requester, Tarikh, Saat, and each check sets its
        /// own message in res. On edit the status must also be nonzero. The method returns true
        /// only when every check passes, so a failure never shows up as a false result.
        /// </summary>
        public bool CheckField(TaskRequest entity, bool forEdit)
        {
            if (entity.FC_ID <= 0)
            {
                res.FarsiMessage = FarsiMessages.ShahrestanCchoodeBashad;
                throw new HiException(res);
            }
            if (entity.Pro_ID_VahedMali <= 0)
            {
                res.FarsiMessage = FarsiMessages.GostareVahedMaliCchoodeBashad;
                throw new HiException(res);
            }
            if (entity.Dom_ID_Type <= 0)
            {
                res.FarsiMessage = FarsiMessages.NoeDarkhastCchoodeBashad;
                throw new HiException(res);
            }
            if (entity.Taf_ID_Requester <= 0)
            {
                res.FarsiMessage = FarsiMessages.DarkhastKonandeCchoodeBashad;
                throw new HiException(res);
            }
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

            if (forEdit)
            {
                if (entity.Dom_ID_Status == 0)
                {
                    res.FarsiMessage = FarsiMessages.StatusCchoodeBashad;
                    throw new HiException(res);
                }
            }

            return true;
        }

        /// <summary>
        /// A null list yields an empty result without calling the DAL; an empty list is still
        /// passed to the DAL.
        /// </summary>
        public List<TaskRequestReferView> GetListByRefIds(List<long> lstRefIds, HesabdariDBDataContext db)
        {
            if (lstRefIds == null)
                return new List<TaskRequestReferView>();

            return dal.GetListByRefIds(lstRefIds, db);
        }
    }
}
