// Usage types (نوع کاربرد): OtherProperty rows of kind UsageType, written from frmUsageTypeAdd and
// frmUsageTypeView, its callers. The view hands the grid's Code column to GetByID and Delete, so
// those look a row up by its code within this kind.
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.GeneralAccounting_BLL.Models;
using ALSARIA.Properties_BLL;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.GeneralAccounting_BLL
{
    /// <summary>
    /// Each method hands off to an OtherPropertyBll that is limited to the UsageType kind.
    /// </summary>
    public class UsageTypeBll : BLL
    {
        readonly OtherPropertyBll properties;

        public UsageTypeBll(CurrentUserView currentUser) : base(currentUser)
        {
            // The kind is fixed here, so every lookup, add and delete acts only on usage-type
            // rows.
            properties = new OtherPropertyBll(currentUser, NoeRadifProperties.UsageType);
        }

        public List<IntializeGrid> InitGrid()
        {
            // The column names come from nameof, so they match the properties that GetListView
            // fills.
            return new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = nameof(UsageTypeModelView.Code), NameFarsiCol = "کد", ColumnType = JanusColumnType.Numeric },
                new IntializeGrid { NameEnglishCol = nameof(UsageTypeModelView.Title), NameFarsiCol = "عنوان" },
            };
        }

        public List<UsageTypeModelView> GetListView(HesabdariDBDataContext db)
        {
            // The rows are listed by ascending code and reduced to ID, Code and Title.
            return properties.GetAll(db).OrderBy(p => p.Code)
                .Select(p => new UsageTypeModelView { ID = p.ID, Code = p.Code, Title = p.Title }).ToList();
        }

        /// <summary>
        /// The argument is the code, not the row ID, because the view passes its grid's Code
        /// column.
        /// </summary>
        public OtherProperty GetByID(int code, HesabdariDBDataContext db)
        {
            return properties.GetByCode(code, db);
        }

        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            return properties.Add(entity, db);
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            return properties.Update(entity, db);
        }

        public bool Delete(int code, HesabdariDBDataContext db)
        {
            // A missing code sets the BLL's message and returns false; otherwise the row found by
            // code is deleted by its ID.
            var entity = properties.GetByCode(code, db);
            if (entity == null)
            {
                res.FarsiMessage = "ردیف مورد نظر یافت نشد";
                return false;
            }
            return properties.Delete(entity.ID, db);
        }
    }
}
