// Written for ALSARIA from its callers (136 frmEstateAdd, frmApplicantAdd, frmEstateVisitAdd): the visits of an estate,
// through EstateVisitDal on the caller's context.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Trade.RealEstate_BLL.Dal;
using ALSARIA.Trade.RealEstate_BLL.Models;

namespace ALSARIA.Trade.RealEstate_BLL
{
    /// <summary>
    /// Adds, updates, deletes and lists one estate's visits. Every method works on the context the
    /// caller passes, through one EstateVisitDal made for the user.
    /// </summary>
    public class EstateVisitBll : BLL
    {
        readonly EstateVisitDal _myDal;

        public EstateVisitBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _myDal = new EstateVisitDal(currentUser);
        }

        /// <summary>A new visit gets a free ID and the Mat_ID of its estate, so its history rows join the estate's matter.</summary>
        public bool Add(EstateVisit entity, HesabdariDBDataContext db)
        {
            // An ID of zero means none has been chosen yet, so a free one is found; an ID the
            // caller set is kept.
            if (entity.ID == 0)
                entity.ID = _myDal.FindFreeID(db);
            // The estate is read on the same context. If no estate matches Estate_ID, the visit is
            // saved with whatever Mat_ID it already carried.
            var estate = db.Estates.FirstOrDefault(p => p.ID == entity.Estate_ID);
            if (estate != null)
                entity.Mat_ID = estate.Mat_ID;
            return _myDal.Add(entity, db);
        }

        public bool Update(EstateVisit entity, HesabdariDBDataContext db) => _myDal.Update(entity, db);

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // The row is read and serialized before the delete, and the text is passed with the ID
            // to the DAL delete.
            var item = GetByID(id, db);
            return _myDal.Delete(Utility.Common.Serialize(item), id, db);
        }

        public EstateVisit GetByID(int id, HesabdariDBDataContext db) => _myDal.GetByID(id, db);

        /// <summary>
        /// The visits of one estate; a result, start or end date of zero or below leaves that filter open.
        /// </summary>
        public List<EstateVisitView> GetListView(int estateId, int domIdResult, int sDate, int eDate, HesabdariDBDataContext db)
        {
            // The estate filter always applies; the other filters are added only for values above
            // zero. With domIdResult 0, sDate 100 and eDate 0, you get every visit to that estate
            // dated 100 or later.
            var query = db.EstateVisits.Where(p => p.Estate_ID == estateId);
            if (domIdResult > 0) query = query.Where(p => p.Dom_ID_Result == domIdResult);
            if (sDate > 0) query = query.Where(p => p.Tarikh >= sDate);
            if (eDate > 0) query = query.Where(p => p.Tarikh <= eDate);
            var list = query.ToList();
            // The distinct result IDs of the loaded visits are looked up in one Domain query, not
            // one query per visit.
            var domIds = list.Select(p => p.Dom_ID_Result).Distinct().ToList();
            var titles = db.Domains.Where(d => domIds.Contains(d.ID)).ToList().ToDictionary(d => d.ID, d => d.Title);
            // A result with no Domain row gets a null title, and the trimmed name leaves no edge
            // space when a first or last name is empty.
            return list.Select(p => new EstateVisitView
            {
                ID = p.ID,
                Mat_ID = p.Mat_ID,
                Tarikh = p.Tarikh,
                Dom_ID_Result = p.Dom_ID_Result,
                Dom_Title_Result = titles.TryGetValue(p.Dom_ID_Result, out var title) ? title : null,
                FullName = (p.Fname + " " + p.Lname).Trim(),
                Tel = p.Tel,
                Mobile = p.Mobile,
                Description = p.Description,
            }).ToList();
        }

        /// <summary>
        /// Each NameEnglishCol names an EstateVisitView property filled in GetListView.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            return new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "ID", NameFarsiCol = "شناسه" },
                new IntializeGrid { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ بازدید" },
                new IntializeGrid { NameEnglishCol = "Dom_Title_Result", NameFarsiCol = "نتیجه" },
                new IntializeGrid { NameEnglishCol = "FullName", NameFarsiCol = "بازدید کننده" },
                new IntializeGrid { NameEnglishCol = "Mobile", NameFarsiCol = "موبایل" },
                new IntializeGrid { NameEnglishCol = "Tel", NameFarsiCol = "تلفن" },
                new IntializeGrid { NameEnglishCol = "Description", NameFarsiCol = "توضیحات" },
            };
        }
    }
}
