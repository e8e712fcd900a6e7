/*
 * Writes history rows for a matter as MatterProperty records through the inherited
 * MatterPropertyBll.Add, and tags each row with a fixed Dom_ID for its kind of event. Every Log
 * method follows one pattern. When _HadHesabValue is false it writes nothing and returns true, so
 * a skipped log looks like a stored one to the caller. Otherwise it builds the row and returns the
 * result of base.Add. Methods that record a before/after pair put the old value in Value and the
 * new one in Description, while the single-value methods leave Description unset.
 */
using ALSARIA.Entity;
using ALSARIA.WorkflowManagement_DAL;
using System.Linq;

namespace ALSARIA.WorkflowManagement_BLL
{
    public class MatterPropertyLogBll : MatterPropertyBll
    {
        private MatterPropertyDal _dal;
        /// <summary>
        /// Set once in the constructor and never changed, so one instance either logs on every call
        /// or on none.
        /// </summary>
        private bool _HadHesabValue;

        public MatterPropertyLogBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _HadHesabValue = false;
            _dal = new MatterPropertyDal();
            // Logging is turned on when the current user is in develop mode or when 1503 appears
            // in lstActivedSystem.
            if (CurrentUser.Current.IsDevelopMode || CurrentUser.lstActivedSystem.Any(p => p == 1503))
            {
                _HadHesabValue = true;
            }
        }

        public bool LogInsertHistory(long matId, string log, HesabdariDBDataContext db)
        {
            if (_HadHesabValue)
            {
                var a = new MatterProperty()
                {
                    Mat_ID = matId,
                    Dom_ID = 1232, //تغيير
                    Value = log,
                };
                // base.Add is MatterPropertyBll's Add, so each history row goes through the same
                // add path as any other MatterProperty and returns its result.
                return base.Add(a, db);
            }
            return true;
        }

        public bool LogEditHistory(long matId, string logOldJson, string logNewJson, HesabdariDBDataContext db)
        {
            if (_HadHesabValue)
            {
                var a = new MatterProperty()
                {
                    Mat_ID = matId,
                    Dom_ID = 1233, //ویرایش شد
                    Value = logOldJson,
                    Description = logNewJson,
                };
                return base.Add(a, db);
            }
            return true;
        }

        public bool LogDeleteHistory(long matId, string log, HesabdariDBDataContext db)
        {
            if (_HadHesabValue)
            {
                var a = new MatterProperty()
                {
                    Mat_ID = matId,
                    Dom_ID = 1234, //حذف شد
                    Value = log,
                };
                return base.Add(a, db);
            }
            return true;
        }

        /// <summary>
        /// Same shape as LogEditHistory but with Dom_ID 1240. The method below uses 1241, which
        /// keeps the two events apart in the history.
        /// </summary>
        public bool LogFinalizeHistory(long matId, string logOldJson, string logNewJson, HesabdariDBDataContext db)
        {
            if (_HadHesabValue)
            {
                var a = new MatterProperty()
                {
                    Mat_ID = matId,
                    Dom_ID = 1240,
                    Value = logOldJson,
                    Description = logNewJson,
                };
                return base.Add(a, db);
            }
            return true;
        }

        public bool LogFinalizeBackHistory(long matId, string logOldJson, string logNewJson, HesabdariDBDataContext db)
        {
            if (_HadHesabValue)
            {
                var a = new MatterProperty()
                {
                    Mat_ID = matId,
                    Dom_ID = 1241,
                    Value = logOldJson,
                    Description = logNewJson,
                };
                return base.Add(a, db);
            }
            return true;
        }

        /// <summary>
        /// For example, a status going from A to B is stored under Dom_ID 2247 with Value A and
        /// Description B. LogChangeDescription follows the same layout under 2405.
        /// </summary>
        public bool LogChangeStatus(long matId, string oldStatus, string newStatus, HesabdariDBDataContext db)
        {
            if (_HadHesabValue)
            {
                var a = new MatterProperty()
                {
                    Mat_ID = matId,
                    Dom_ID = 2247,
                    Value = oldStatus,
                    Description = newStatus
                };
                return base.Add(a, db);
            }
            return true;
        }

        public bool LogChangeDescription(long matId, string oldDesc, string newDesc, HesabdariDBDataContext db)
        {
            if (_HadHesabValue)
            {
                var a = new MatterProperty()
                {
                    Mat_ID = matId,
                    Dom_ID = 2405,
                    Value = oldDesc,
                    Description = newDesc
                };
                return base.Add(a, db);
            }
            return true;
        }
    }
}
