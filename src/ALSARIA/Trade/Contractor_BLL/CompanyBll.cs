// Contractor companies (شرکت های پیمانکار): Company rows over CompanyDal, written from their callers
// (078 frmCompanyList and frmCompanyAdd, which save the company's tafsili account themselves).
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Company_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Trade.Contractor_BLL.Dal;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;

namespace ALSARIA.Trade.Contractor_BLL
{
    /// <summary>
    /// Each write checks the company first and throws HiException with res's message when a rule
    /// fails; Delete instead returns false for a missing id.
    /// </summary>
    public class CompanyBll : BLL
    {
        private readonly CompanyDal dal = new CompanyDal();

        public CompanyBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// Column names must match CompanyView properties; IsActive is drawn as a check box.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            return new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "کد", Width = 80 },
                new IntializeGrid { NameEnglishCol = "Name", NameFarsiCol = "نام شرکت", Width = 180 },
                new IntializeGrid { NameEnglishCol = "ContractorTypeString", NameFarsiCol = "نوع پیمانکار", Width = 120 },
                new IntializeGrid { NameEnglishCol = "ManagerName", NameFarsiCol = "مدیر عامل", Width = 140 },
                new IntializeGrid { NameEnglishCol = "Tel", NameFarsiCol = "تلفن", Width = 100 },
                new IntializeGrid { NameEnglishCol = "IsActive", NameFarsiCol = "فعال", Width = 60, ColumnType = JanusColumnType.CheckBox },
            };
        }

        public List<CompanyView> GetAllView(HesabdariDBDataContext db)
        {
            int active = (int)CompanyStatus.فعال;
            // Left joins keep companies that have no contractor type or no manager, and for those
            // ContractorTypeString or ManagerName comes out null.
            return (from c in db.Companies
                    join d in db.Domains on c.Dom_ID_ContractorType equals d.ID into ds
                    from d in ds.DefaultIfEmpty()
                    join p in db.Peoples on c.Peo_ID_Manager equals p.ID into ps
                    from p in ps.DefaultIfEmpty()
                    orderby c.Code
                    select new CompanyView
                    {
                        // IsActive is true only when the status equals CompanyStatus.فعال; any
                        // other status reads as inactive.
                        ID = c.ID, Code = c.Code, Title = c.Title, Name = c.Name, ContractorTypeString = d.Title,
                        ManagerName = p.Name, Tel = c.Phone, Fax = c.Fax, Email = c.Email, WebSite = c.WebSite,
                        Description = c.Description, IsActive = c.Dom_ID_Status == active
                    }).ToList();
        }

        public Company GetByID(long id, HesabdariDBDataContext db) => dal.GetByID(id, db);

        /// <summary>A company needs a name and a code no other company holds; it gets a free id and its own matter.</summary>
        public bool Add(Company entity, HesabdariDBDataContext db)
        {
            // Check throws before anything is stamped, so a refused company gets no id and no
            // matter.
            Check(entity, db);
            entity.ID = dal.FindFreeID(db);
            entity.CodeKarbar = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = PersianNowDate.NowTimeInt();
            // A caller may pass its own matter id; only 0 creates a new CompanyRegisteration
            // matter under the user's current fiscal year and organisation.
            if (entity.Mat_ID == 0)
                entity.Mat_ID = new MatterBll(CurrentUser).Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.CompanyRegisteration, db).ID;
            dal.Add(entity, db);
            res.IsSuccess = true; res.FarsiMessage = FarsiMessages.RecordAdded;
            return true;
        }

        public bool Update(Company entity, HesabdariDBDataContext db)
        {
            Check(entity, db);
            var old = dal.GetByID(entity.ID, db);
            if (old == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // When the caller passes a separate copy, its values are written onto the loaded row
            // so that dal.Update saves that row; when it is the same instance, no copy is needed.
            if (!ReferenceEquals(old, entity))
                db.Entry(old).CurrentValues.SetValues(entity);
            dal.Update(old, db);
            res.IsSuccess = true;
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // A missing id returns false with NoRecordFound rather than throwing as Update does,
            // so callers must check the result.
            if (!dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            return dal.Delete(id, db);
        }

        private void Check(Company entity, HesabdariDBDataContext db)
        {
            if (string.IsNullOrWhiteSpace(entity.Name))
            {
                res.FarsiMessage = "نام شرکت وارد نشده است";
                throw new HiException(res);
            }
            // An empty code and a code that ExistsCode reports for this code and ID both get the
            // same duplicate-code message.
            if (string.IsNullOrWhiteSpace(entity.Code) || dal.ExistsCode(entity.Code, entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
        }
    }
}
