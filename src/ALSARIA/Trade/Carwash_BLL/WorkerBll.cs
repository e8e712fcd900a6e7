// Carwash workers (کارگران کارواش): OtherProperty rows of NoeRadifProperties.CarwashWorker, each
// naming one tafsili account; written from its callers in 044 (frmWorkerView, frmWorkerAdd and
// the visitor pickers of the service lines).
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Trade.Carwash_BLL.Dal;
using ALSARIA.Utility;
using ALSARIA.Resource;

namespace ALSARIA.Trade.Carwash_BLL
{
    /// <summary>
    /// Add and Update hide the base methods with new, so the worker checks in Fill run only when
    /// the call is made through a WorkerBll reference. A call typed as OtherPropertyBll reaches the
    /// base methods directly.
    /// </summary>
    public class WorkerBll : ALSARIA.Properties_BLL.OtherPropertyBll
    {
        private readonly WorkerDal dal = new WorkerDal();

        public WorkerBll(CurrentUserView currentUser) : base(currentUser, NoeRadifProperties.CarwashWorker)
        {
        }

        /// <summary>
        /// The NameEnglishCol values match WorkerView property names, which are the rows GetAllView
        /// returns.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> lst = new List<IntializeGrid>();
            lst.Add(new IntializeGrid { NameEnglishCol = "ID", NameFarsiCol = Captions.ID });
            lst.Add(new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "کد" });
            lst.Add(new IntializeGrid { NameEnglishCol = "Taf_Code", NameFarsiCol = "کد تفصیلی" });
            lst.Add(new IntializeGrid { NameEnglishCol = "WorkerName", NameFarsiCol = "نام کارگر" });
            return lst;
        }

        public List<WorkerView> GetAllView(HesabdariDBDataContext db)
        {
            return dal.GetAllView(db);
        }

        public new bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Fill runs first so that Title and Dom_ID are set before the base save, and a missing
            // or duplicate account stops the save with HiException.
            Fill(entity, db);
            return base.Add(entity, db);
        }

        public new bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            Fill(entity, db);
            return base.Update(entity, db);
        }

        /// <summary>
        /// A worker is one tafsili account, once: the title is the account's title.
        /// </summary>
        private void Fill(OtherProperty entity, HesabdariDBDataContext db)
        {
            if (entity == null || entity.Taf_ID == null || entity.Taf_ID <= 0)
            {
                res.FarsiMessage = "انتخاب نام کارگر الزامی است";
                throw new HiException(res);
            }
            // The entity's own ID is passed as the row to skip, so an update that keeps its
            // account passes this check.
            if (dal.ExistsTaf_ID(entity.ID, entity.Taf_ID.Value, db))
            {
                res.FarsiMessage = "این کارگر قبلا تعریف شده است";
                throw new HiException(res);
            }
            Tafsili taf = new ALSARIA.Common_BLL.HesabhayeTafsiliBll(CurrentUser).GetByID(entity.Taf_ID.Value, db);
            if (taf == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // Title is copied from the account on each save, so a renamed account shows in the
            // worker title only after the worker is saved again. Dom_ID is forced so that
            // WorkerDal's queries find the row.
            entity.Title = taf.Title;
            entity.Dom_ID = (int)NoeRadifProperties.CarwashWorker;
        }
    }
}
