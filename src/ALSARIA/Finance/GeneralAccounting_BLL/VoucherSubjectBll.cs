// Voucher subjects (سرفصل/ماده سند): OtherProperty rows of kind VoucherSubject, written from
// frmVoucherSubjectAdd and frmVoucherSubjectView, its callers.
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.GeneralAccounting_BLL.Models;
using ALSARIA.Properties_BLL;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.GeneralAccounting_BLL
{
    public class VoucherSubjectBll : BLL
    {
        /// <summary>
        /// Created with NoeRadifProperties.VoucherSubject. GetByID compares each row's Dom_ID with
        /// this object's Noe, so rows of any other kind are treated as missing.
        /// </summary>
        readonly OtherPropertyBll properties;

        public VoucherSubjectBll(CurrentUserView currentUser) : base(currentUser)
        {
            properties = new OtherPropertyBll(currentUser, NoeRadifProperties.VoucherSubject);
        }

        public List<IntializeGrid> InitGrid()
        {
            return new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = nameof(VoucherSubjectModelView.Code), NameFarsiCol = "کد", ColumnType = JanusColumnType.Numeric },
                new IntializeGrid { NameEnglishCol = nameof(VoucherSubjectModelView.Title), NameFarsiCol = "عنوان" },
            };
        }

        public List<VoucherSubjectModelView> GetListView(HesabdariDBDataContext db)
        {
            // Rows are sorted by Code and cut down to ID plus the two columns that InitGrid
            // declares.
            return properties.GetAll(db).OrderBy(p => p.Code)
                .Select(p => new VoucherSubjectModelView { ID = p.ID, Code = p.Code, Title = p.Title }).ToList();
        }

        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            var entity = properties.GetByID(id, db);
            // A row that exists but belongs to a different kind gives null, just like an unknown
            // id. Delete relies on this to refuse such rows.
            return entity != null && entity.Dom_ID == (int)properties.Noe ? entity : null;
        }

        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            return properties.Add(entity, db);
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            return properties.Update(entity, db);
        }

        /// <summary>A subject that a voucher names stays.</summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // A missing id, or a row of another kind, stops here with a message and never reaches
            // properties.Delete.
            if (GetByID(id, db) == null)
            {
                res.FarsiMessage = "ردیف مورد نظر یافت نشد";
                return false;
            }
            // If any Sanad has this id as Pro_ID_Subject, the delete is blocked. The reason goes
            // back to the caller in res.FarsiMessage.
            if (db.Sanads.Any(s => s.Pro_ID_Subject == id))
            {
                res.FarsiMessage = "این سرفصل در اسناد حسابداری به کار رفته است و حذف نمی شود";
                return false;
            }
            return properties.Delete(id, db);
        }
    }
}
