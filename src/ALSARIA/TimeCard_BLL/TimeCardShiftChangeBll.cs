/*
 * Shift changes (تغییر شیفت) of one person (Dom_ID 1720, Taf_ID) or one work group (Dom_ID 1719, WG_ID) from a date,
 * through TimeCardShiftChangeDal; a new change gets its matter (MatterType.TimeCardShiftChange) in the user's fiscal
 * year and organisation. Callers: 075 frmTimeCardShiftChangeList / frmTimeCardShiftChangeAdd.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.TimeCard_BLL.Models;
using ALSARIA.TimeCard_DAL;
using ALSARIA.WorkflowManagement_BLL;

namespace ALSARIA.TimeCard_BLL
{
    /// <summary>
    /// Applies the rules for shift changes over TimeCardShiftChangeDal. Validate checks the
    /// change's target and shift. Add fills a zero code with the next free one, always takes a
    /// fresh ID, and creates a matter through MatterBll before saving when none is linked. Update
    /// requires the row to exist and its code to be unused by other rows, and Delete requires the
    /// row to exist. GetAllView queries the context directly rather than going through the DAL.
    /// </summary>
    public class TimeCardShiftChangeBll : BLL
    {
        readonly TimeCardShiftChangeDal _dal;

        public TimeCardShiftChangeBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new TimeCardShiftChangeDal();
        }

        public bool Add(TimeCardShiftChange entity, HesabdariDBDataContext db)
        {
            Validate(entity, db);
            if (entity.Code == 0)
                entity.Code = _dal.FindFreeCode(db);
            else if (_dal.ExistsCode(entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            entity.ID = _dal.FindFreeID(db);
            // Mat_ID 0 means no matter is linked yet, so one is created for the user's FC_ID and
            // Pro_ID_VahedMali and its ID is stored. A nonzero Mat_ID is kept as given.
            if (entity.Mat_ID == 0)
                entity.Mat_ID = new MatterBll(CurrentUser).Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.TimeCardShiftChange, db).ID;
            _dal.Add(entity, db);
            return true;
        }

        public bool Update(TimeCardShiftChange entity, HesabdariDBDataContext db)
        {
            if (!_dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // Validate here checks references only; unlike the other Validate methods in these
            // classes, it writes no user or time stamps into the entity.
            Validate(entity, db);
            var other = _dal.GetByCode(entity.Code, db);
            // The row's own code passes; a code found on another ID is a duplicate.
            if (other != null && other.ID != entity.ID)
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            return _dal.Update(entity, db);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!_dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            return _dal.Delete(id, db);
        }

        public TimeCardShiftChange GetByID(int id, HesabdariDBDataContext db)
        {
            return _dal.GetByID(id, db);
        }

        /// <summary>The changes, newest date first: the person's or the work group's title, the kind and the shift.</summary>
        public List<TimeCardShiftChangeView> GetAllView(HesabdariDBDataContext db)
        {
            // Left joins keep every change even when its person, work group, shift or domain row
            // is missing; those titles then come back null.
            return (from c in db.TimeCardShiftChanges
                    join t in db.Tafsilis on c.Taf_ID equals t.ID into tj
                    from t in tj.DefaultIfEmpty()
                    join w in db.WorkGroups on c.WG_ID equals w.ID into wj
                    from w in wj.DefaultIfEmpty()
                    join s in db.Shifts on c.Shift_ID equals s.ID into sj
                    from s in sj.DefaultIfEmpty()
                    join d in db.Domains on c.Dom_ID equals d.ID into dj
                    from d in dj.DefaultIfEmpty()
                    orderby c.Tarikh descending, c.Code descending
                    select new TimeCardShiftChangeView
                    {
                        // Title takes the person's title when Taf_ID is set and the work group's
                        // otherwise, so a change with neither yields a null title.
                        ID = c.ID,
                        Code = c.Code,
                        Mat_ID = c.Mat_ID,
                        Tarikh = c.Tarikh,
                        Dom_Title = d.Title,
                        Title = c.Taf_ID != null ? t.Title : w.Title,
                        Shift_Title = s.Title,
                        Description = c.Description
                    }).ToList();
        }

        /// <summary>A person's change names the person, a group's change its work group; the shift must exist.</summary>
        void Validate(TimeCardShiftChange entity, HesabdariDBDataContext db)
        {
            // Dom_ID 1720 takes the person path. Any other value, 1719 included, takes the
            // work-group path, which needs a non-null WG_ID naming an existing group.
            bool target = entity.Dom_ID == 1720 ? entity.Taf_ID != null && db.Tafsilis.Any(t => t.ID == entity.Taf_ID)
                                               : entity.WG_ID != null && db.WorkGroups.Any(w => w.ID == entity.WG_ID);
            // Failing either the target check or the shift check gives the same NoRecordFound
            // message.
            if (!target || !db.Shifts.Any(s => s.ID == entity.Shift_ID))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
        }
    }
}
