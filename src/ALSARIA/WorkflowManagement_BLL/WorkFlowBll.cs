/*
 * Moves a correspondence item (matter) between process steps by writing referral records, each
 * linked to the one before it through Ref_ID. Send closes the caller's current referral, or first
 * creates an opening one when the item has none. It then either finishes at an End-type step or
 * adds a pending referral for the next step and receiver. TurnBack closes the current referral and
 * adds one aimed at a chosen earlier step, with a required comment. Both flows reject a referral
 * that ReferIsDone reports as handled and move the matter to Refered status when needed, while the
 * other methods pass through to the data layer for steps, dependencies and users.
 */
using ALSARIA.Entity;
using ALSARIA.WorkflowManagement_BLL.Models;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using ALSARIA.Utility;
using ALSARIA.Authentication_BLL;
using ALSARIA.WorkflowManagement_DAL;

using Task = ALSARIA.Entity.Task;
namespace ALSARIA.WorkflowManagement_BLL
{
    /// <summary>
    /// 
    ///          کلاس مدیریت گردش مکاتبات
    /// 
    /// </summary>
    public class WorkFlowBll : BLL
    {
        #region private Parameters
        /// <summary>
        /// Created once in the constructor and shared by every method of this instance for its
        /// data-layer calls.
        /// </summary>
        private WorkFlowDal workFlowDal;
        #endregion

        #region public Parameters
        #endregion

        #region Constructor
        /// <summary>
        /// The current user given to the base class supplies the IDs stamped as sender, owner and
        /// recorder on the referrals written here, and is handed to the ReferralBll, TaskBll and
        /// MatterBll instances each method creates.
        /// </summary>
        public WorkFlowBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            workFlowDal = new WorkFlowDal();
        }
        #endregion

        #region Property
        #endregion

        #region public Methode

        /// <summary>
        /// Send To Option
        /// </summary>
        /// <param name="CurrentTask"></param>
        /// <param name="NextTask"></param>
        /// <param name="Tas_ID_Process"></param>
        /// <param name="StartProcess"></param>
        /// <param name="EndOfProcess"></param>
        /// <param name="CurrentRef_ID"></param>
        /// <param name="Obj_ID"></param>
        /// <param name="Kar_ID_Reciever"></param>
        /// <param name="ReferComment"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool Send(int CurrentTask, int NextTask, int Tas_ID_Process, int StartProcess, int EndOfProcess, long CurrentRef_ID, long Obj_ID, int Kar_ID_Reciever, string ReferComment, HesabdariDBDataContext db)
        {
            // Copies the arguments one to one into the model, with CurrentRef_ID becoming Ref_ID
            // and Obj_ID becoming Mat_ID, then delegates so both overloads take the same path.
            SendModelView model = new SendModelView();
            model.CurrentTask = CurrentTask;
            model.NextTask = NextTask;
            model.Tas_ID_Process = Tas_ID_Process;
            model.StartProcess = StartProcess;
            model.EndOfProcess = EndOfProcess;
            model.Ref_ID = CurrentRef_ID;
            model.Mat_ID = Obj_ID;
            model.Kar_ID_Reciever = Kar_ID_Reciever;
            model.ReferComment = ReferComment;
            return Send(model, db);
        }
        /// <summary>
        /// Send To Option
        /// </summary>
        /// <param name="model"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool Send(SendModelView model, HesabdariDBDataContext db)
        {
            ReferralBll referBll = new ReferralBll(CurrentUser);

            // A Ref_ID of zero means the item has no referral yet. An opening referral is written
            // with the current user as owner, sender and receiver, already stamped as sent and
            // viewed, and it becomes the parent of the next-step referral built below.
            if (model.Ref_ID == 0)
            {
                Refer refer = new Refer();
                refer.ID = 0;
                refer.Mat_ID = model.Mat_ID;
                // The opening record uses status code 555 while the next-step record below uses
                // 553, both with action code 543, so the two kinds of record stay apart.
                refer.Dom_ID_Action = 543;
                refer.Dom_ID_Status = 555;
                refer.Kar_ID = CurrentUser.ID;
                refer.Kar_ID_Receiver = CurrentUser.ID; //for Refer Matter
                refer.Kar_ID_Sender = CurrentUser.ID;
                refer.MachineName = NetworkHelper.GetIP4Address();
                // Ref_ID stays null because this record starts the chain and has no parent.
                refer.Ref_ID = null;
                refer.ReferComment = "";
                refer.ReferDate = PersianNowDate.NowInt();
                // The date integer is split by the custom numeric pattern into groups of four, two
                // and two digits with slashes, so 12345678 becomes 1234/56/78, and the time is
                // appended after a space. Each PersianNowDate call reads the clock on its own.
                refer.ReferDateTime = PersianNowDate.NowInt().ToString("####/##/##") + " " + PersianNowDate.nowTimeColon("##:##");
                refer.ReferTime = PersianNowDate.NowTimeInt();
                refer.ViewDate = PersianNowDate.NowInt();
                refer.ViewDateTime = PersianNowDate.NowInt().ToString("####/##/##") + " " + PersianNowDate.nowTimeColon("##:##");
                refer.ViewTime = PersianNowDate.NowTimeInt();
                refer.SendDate = PersianNowDate.NowInt();
                refer.SendDateTime = PersianNowDate.NowInt().ToString("####/##/##") + " " + PersianNowDate.nowTimeColon("##:##");
                refer.SendTime = PersianNowDate.NowTimeInt();
                refer.Tas_ID = model.CurrentTask;
                // The opening record is tied to the process's first task dependency, the same
                // lookup GetFirstTaskDependencyOfProcess exposes, and .ID is read straight from
                // the returned object.
                refer.TD_ID = workFlowDal.GetFirstTaskDependencyOfProcess(model.Tas_ID_Process, db).ID;

                refer.CodeKarbar = CurrentUser.ID;
                refer.TarikhSabt = PersianNowDate.NowInt();
                refer.SaatSabt = PersianNowDate.NowTimeInt();
                referBll.Add(refer, db);
                // model.Ref_ID takes refer.ID as it stands after Add; from here on the method
                // treats the new record as the current referral and links the next one to it.
                model.Ref_ID = refer.ID;
            }
            else
            {
                // An existing referral is checked before anything is written in this branch, so a
                // second Send on the same referral throws with error code 500 instead of closing
                // it again.
                if (ReferIsDone(model.Ref_ID, db))
                {
                    res.FarsiMessage = "شما قبلا ارجاع مورد نظر را انجام داده اید و در حال حاضر امکان انجام مجدد وجود ندارد.";
                    res.EnglishMessage = "you have already been done referral process so You can't do it again";
                    res.ErrorCode = 500;
                    throw new HiException(res);
                }

                // Closes the current referral with the present date, time and formatted date-time
                // and the chosen receiver. This happens before the next task is examined, so it
                // also applies on the End-step path.
                referBll.Done(model.Ref_ID, PersianNowDate.NowInt(), PersianNowDate.NowTimeInt(), PersianNowDate.NowInt().ToString("####/##/##") + " " + PersianNowDate.nowTimeColon("##:##"), model.Kar_ID_Reciever, db);
            }

            TaskBll tasBll = new TaskBll(CurrentUser);
            var tas = tasBll.GetByID(model.NextTask, db);
            MatterBll matterBll = new MatterBll(CurrentUser);
            // When the next step is an End-type task no new referral is created. The comment is
            // stored on the referral just closed, the matter is set to Turnbacked and the method
            // returns at once.
            if (tas.Dom_ID_Type == (int)Enums.EnumTaskType.End)
            {
                referBll.UpdateComment(model.Ref_ID, model.ReferComment, db);
                matterBll.UpdateStauts(model.Mat_ID, Enums.MatterStatusType.Turnbacked, db);
                return true;
            }

            // Status is read first and written only when it differs, so a matter already in
            // Refered is not updated again.
            Enums.MatterStatusType status = matterBll.GetStatus(model.Mat_ID, db);
            if (status != Enums.MatterStatusType.Refered)//if in start Process
            {
                matterBll.UpdateStauts(model.Mat_ID, Enums.MatterStatusType.Refered, db);
            }

            // The next-step referral belongs to the chosen receiver through Kar_ID and leaves
            // Kar_ID_Receiver null. It links back through Ref_ID to the referral closed above and
            // zeroes its view and send fields until it is acted on.
            Refer referNext = new Refer();
            referNext.ID = 0;
            referNext.Mat_ID = model.Mat_ID;
            referNext.Dom_ID_Action = 543;
            referNext.Dom_ID_Status = 553;
            referNext.Kar_ID = model.Kar_ID_Reciever;
            referNext.Kar_ID_Receiver = null;
            referNext.Kar_ID_Sender = CurrentUser.ID;
            referNext.MachineName = NetworkHelper.GetIP4Address();
            referNext.Ref_ID = (model.Ref_ID);
            referNext.ReferComment = model.ReferComment;
            referNext.ReferDate = PersianNowDate.NowInt();
            referNext.ReferTime = PersianNowDate.NowTimeInt();
            referNext.ReferDateTime = PersianNowDate.NowInt().ToString("####/##/##") + " " + PersianNowDate.nowTimeColon("##:##");
            referNext.ViewDate = 0;
            referNext.ViewTime = 0;
            referNext.SendDate = 0;
            referNext.SendTime = 0;
            referNext.Tas_ID = model.NextTask;
            // The dependency is resolved from the process together with the current and next task
            // pair, and .ID is read straight from the result.
            referNext.TD_ID = workFlowDal.GetNextTaskDependency(model.Tas_ID_Process, model.CurrentTask, model.NextTask, db).ID;
            referNext.CodeKarbar = CurrentUser.ID;
            referNext.TarikhSabt = PersianNowDate.NowInt();
            referNext.SaatSabt = PersianNowDate.NowTimeInt();
            referBll.Add(referNext, db);

            // Every path that finishes returns true; failures reach the caller only as exceptions.
            return true;
        }


        /// <summary>
        /// TurnBack Option
        /// </summary>
        /// <param name="tasIdSelected"></param>
        /// <param name="tasIdCurrent"></param>
        /// <param name="Tas_ID_Process"></param>
        /// <param name="StartProcess"></param>
        /// <param name="EndOfProcess"></param>
        /// <param name="CurrentRef_ID"></param>
        /// <param name="Obj_ID"></param>
        /// <param name="Kar_ID_Reciever"></param>
        /// <param name="ReferComment"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool TurnBack(int tasIdSelected, int tasIdCurrent, int Tas_ID_Process, int StartProcess, int EndOfProcess, long CurrentRef_ID, long Obj_ID, int Kar_ID_Reciever, string ReferComment, HesabdariDBDataContext db)
        {
            // Same mapping as the flattened Send, except the two task IDs become Tas_ID_Selected
            // and Tas_ID_Current, ReferComment becomes TurnbackComment, and TD_ID is looked up
            // from the process and the selected and current tasks.
            TurnBackModelView model = new TurnBackModelView();
            model.Tas_ID_Selected = tasIdSelected;
            model.Tas_ID_Current = tasIdCurrent;
            model.Tas_ID_Process = Tas_ID_Process;
            model.StartProcess = StartProcess;
            model.EndOfProcess = EndOfProcess;
            model.Ref_ID = CurrentRef_ID;
            model.Mat_ID = Obj_ID;
            model.Kar_ID_Reciever = Kar_ID_Reciever;
            model.TurnbackComment = ReferComment;
            model.TD_ID = workFlowDal.GetNextTaskDependency(Tas_ID_Process, tasIdSelected, tasIdCurrent, db).ID;
            return TurnBack(model, db);
        }
        /// <summary>
        /// TurnBack Option
        /// </summary>
        /// <param name="model"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool TurnBack(TurnBackModelView model, HesabdariDBDataContext db)
        {
            // These checks run in order and stop at the first failure, each throwing with the
            // Farsi message set on the inherited res. None of them touches the database, so a
            // rejected return writes nothing.
            if (model.Tas_ID_Selected <= 0)
            {
                res.FarsiMessage = "مرحله انتخاب شده نا معتبر است.";
                throw new HiException(res);
            }
            if (model.Kar_ID_Reciever <= 0)
            {
                res.FarsiMessage = "شخص انتخاب شده نا معتبر است.";
                throw new HiException(res);
            }
            if (string.IsNullOrEmpty(model.TurnbackComment))
            {
                res.FarsiMessage = "لطفا توضیحات جا عودت را وارد کنید.";
                throw new HiException(res);
            }
            if (model.Tas_ID_Selected == 539)//عودت به مرجع حذف گردیده است
            {
                res.FarsiMessage = "عودت مکاتبه به مرحله ارجاع از طریق سیستم فراهم نمی باشد.";
                throw new HiException(res);
            }

            // This is the first database read. It rejects a referral that has already been handled
            // with error code 500 before any record is closed.
            if (ReferIsDone(model.Ref_ID, db))
            {
                res.FarsiMessage = "شما قبلا ارجاع مورد نظر را انجام داده اید و در حال حاضر امکان انجام مجدد وجود ندارد.";
                res.EnglishMessage = "you have already been done referral process so You can't do it again";
                res.ErrorCode = 500;
                throw new HiException(res);
            }

            ReferralBll referBll = new ReferralBll(CurrentUser);
            // Closes the current referral exactly as Send does, with the selected receiver and the
            // present date and time.
            referBll.Done(model.Ref_ID, PersianNowDate.NowInt(), PersianNowDate.NowTimeInt(), PersianNowDate.NowInt().ToString("####/##/##") + " " + PersianNowDate.nowTimeColon("##:##"), model.Kar_ID_Reciever, db);

            Refer refer = new Refer();
            refer.ID = 0;
            refer.Mat_ID = model.Mat_ID;
            // Action code 544, against 543 in Send, sets this record apart from a forward
            // referral, while status 553 matches Send's next-step record.
            refer.Dom_ID_Action = 544;
            refer.Dom_ID_Status = 553;
            refer.Kar_ID = model.Kar_ID_Reciever;
            refer.Kar_ID_Receiver = null;
            refer.Kar_ID_Sender = CurrentUser.ID;
            refer.MachineName = NetworkHelper.GetIP4Address();
            refer.Ref_ID = (model.Ref_ID);
            refer.ReferComment = model.TurnbackComment;
            refer.ReferDate = PersianNowDate.NowInt();
            refer.ReferTime = PersianNowDate.NowTimeInt();
            refer.ReferDateTime = PersianNowDate.NowInt().ToString("####/##/##") + " " + PersianNowDate.nowTimeColon("##:##");
            refer.ViewDate = 0;
            refer.ViewTime = 0;
            refer.SendDate = 0;
            refer.SendTime = 0;
            // The record points at the chosen earlier step. TD_ID is copied from the model rather
            // than looked up, so callers of the model overload supply the dependency themselves.
            refer.Tas_ID = model.Tas_ID_Selected;
            refer.TD_ID = model.TD_ID;
            refer.CodeKarbar = CurrentUser.ID;
            refer.TarikhSabt = PersianNowDate.NowInt();
            refer.SaatSabt = PersianNowDate.NowTimeInt();
            referBll.Add(refer, db);

            // Unlike Send, the status update comes after the new record is added and there is no
            // End-step branch, so a successful return leaves the matter in Refered status.
            MatterBll matterBll = new MatterBll(CurrentUser);
            Enums.MatterStatusType status = matterBll.GetStatus(model.Mat_ID, db);
            if (status != Enums.MatterStatusType.Refered)//if in start Process
            {
                matterBll.UpdateStauts(model.Mat_ID, Enums.MatterStatusType.Refered, db);
            }

            return true;
        }

        /// <summary>
        /// return Next Task list
        /// </summary>
        /// <param name="Tas_ID_Process"></param>
        /// <param name="CurrentTask"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public List<Entity.Task> GetReferTasks(int Tas_ID_Process, int CurrentTask, HesabdariDBDataContext db)
        {
            // Passes straight to the data layer, with the process ID first and the current task
            // second.
            return workFlowDal.GetReferTasks(Tas_ID_Process, CurrentTask, db);
        }

        /// <summary>
        /// return Next Task list
        /// </summary>
        /// <param name="Tas_ID"></param>
        /// <param name="Tas_ID_Process"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public List<Entity.Task> GetNextTask(int Tas_ID, int Tas_ID_Process, HesabdariDBDataContext db)
        {
            // The argument order here is task first and process second, the reverse of
            // GetReferTasks.
            return workFlowDal.GetNextTask(Tas_ID, Tas_ID_Process, db);
        }


        /// <summary>
        /// Send بازگشت
        /// </summary>
        /// <param name="Tas_ID"></param>
        /// <param name="Tas_ID_Process"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public Task GetPerTask(int Tas_ID, int Tas_ID_Process, HesabdariDBDataContext db)
        {
            // Returns a single Task rather than a list, taking the same task-then-process
            // arguments as GetNextTask.
            return workFlowDal.GetPerTask(Tas_ID, Tas_ID_Process, db);
        }

        /// <summary>
        /// Send Task with Dom_ID_Type=Start
        /// </summary>
        /// <param name="Tas_ID_Process"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public Task GetFirstTaskOfProcess(int Tas_ID_Process, HesabdariDBDataContext db)
        {
            return workFlowDal.GetFirstTaskOfProcess(Tas_ID_Process, db);
        }
        public TaskDependency GetFirstTaskDependencyOfProcess(int Tas_ID_Process, HesabdariDBDataContext db)
        {
            // Send uses the same data-layer call for the opening referral's TD_ID, so both see the
            // same dependency.
            return workFlowDal.GetFirstTaskDependencyOfProcess(Tas_ID_Process, db);
        }
        public List<Karbar> GetUsersOfTasks(int Tas_ID, int Tas_ID_Process, HesabdariDBDataContext db)
        {
            // LoadUsers falls back to this when no explicit receiver list is supplied.
            return workFlowDal.GetUsersOfTasks(Tas_ID, Tas_ID_Process, db);
        }

        public List<Karbar> LoadUsers(ReferParameterModelView setting, int tasIdSelected, HesabdariDBDataContext db)
        {
            #region for Get Users
            // Looks up the selected task directly on db.Tasks instead of through the data layer;
            // an unknown ID yields an empty list rather than an exception.
            Entity.Task tas = db.Tasks.FirstOrDefault(t => t.ID == tasIdSelected);
            List<Karbar> lstUsers = new List<Karbar>();
            if (tas == null) { return lstUsers; }//return empty

            // The task ID itself, compared with EnumTask values, picks the user source: the
            // matter's creator, the referral's sender, or otherwise a list. The first two are
            // keyed by setting.Ref_ID and add a user only when the lookup returns one.
            if (tas.ID == (int)Enums.EnumTask.CreatorOfMatter)
            {
                var user = GetUsersOfMatterCreator(setting.Ref_ID, db);
                if (user != null)
                {
                    lstUsers.Add(user);
                }
            }
            else if (tas.ID == (int)Enums.EnumTask.Sender)
            {
                var user = GetUsersOfReferSender(setting.Ref_ID, db);
                if (user != null)
                {
                    lstUsers.Add(user);
                }
            }
            else
            {
                // A non-empty LstKarbarRecievers overrides the task's own users. A null or empty
                // list falls through to the users configured for the task in
                // setting.Tas_ID_Process.
                if (setting.LstKarbarRecievers != null && setting.LstKarbarRecievers.Count > 0)
                {
                    lstUsers = GetUsers(setting.LstKarbarRecievers, db);
                }
                else
                {
                    lstUsers = GetUsersOfTasks(tas.ID, setting.Tas_ID_Process, db);
                }
            }
            return lstUsers;
            #endregion
        }
        public List<Karbar> GetUsers(List<int> lstUsers, HesabdariDBDataContext db)
        {
            // A null list is replaced by an empty one so the data layer always receives a list.
            if (lstUsers == null)
            { lstUsers = new List<int>(); }
            return workFlowDal.GetUsers(lstUsers, db);
        }
        public Karbar GetUsersOfMatterCreator(long refId, HesabdariDBDataContext db)
        {
            // Keyed by referral ID, not matter ID; LoadUsers adds the result only when it is not
            // null.
            return workFlowDal.GetUsersOfMatterCreator(refId, db);
        }
        public Karbar GetUsersOfReferSender(long refId, HesabdariDBDataContext db)
        {
            return workFlowDal.GetUsersOfReferSender(refId, db);
        }


        public List<TurnBackUserView> GetUsersTurnBack(long Ref_ID, int Tas_ID, HesabdariDBDataContext db)
        {
            // Takes a referral ID and a task ID and returns TurnBackUserView rows as the data
            // layer builds them.
            return workFlowDal.GetUsersTurnBack(Ref_ID, Tas_ID, db);
        }

        public List<Entity.Task> GetPerAllReferrals(long Ref_ID, HesabdariDBDataContext db)
        {
            // Delegates to GetPerAllTasksByRef_ID, so it returns Task entities for the given
            // referral, not Refer records.
            return workFlowDal.GetPerAllTasksByRef_ID(Ref_ID, db);
        }


        public List<Task> GetPerAllTaskDependency(int currentTask, int Tas_ID_Process, HesabdariDBDataContext db)
        {
            // Takes the current task first and the process second, as GetPerAllTaskDependency in
            // the data layer does.
            return workFlowDal.GetPerAllTaskDependency(currentTask, Tas_ID_Process, db);
        }

        public List<Task> GetNextAllTaskDependency(int currentTask, int Tas_ID_Process, HesabdariDBDataContext db)
        {
            // Same arguments and order as GetPerAllTaskDependency, delegating to the matching Next
            // query.
            return workFlowDal.GetNextAllTaskDependency(currentTask, Tas_ID_Process, db);
        }

        public Refer GetEndReferMatter(long mat_ID, HesabdariDBDataContext db)
        {
            // Keyed by matter ID and returns a single Refer as the data layer selects it.
            return workFlowDal.GetEndReferMatter(mat_ID, db);
        }

        public bool ReferIsDone(long id, HesabdariDBDataContext db)
        {
            // Send and TurnBack both call this before closing a referral, so it is what stops the
            // same referral being processed twice.
            return workFlowDal.ReferIsDone(id, db);
        }
        #endregion

    }
}
