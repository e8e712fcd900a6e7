/*
 * Reads and creates organization records, stored as OtherProperty rows of the VahedTejari kind,
 * through Accounting.Persistence.OtherPropertyRepository on a caller-supplied data context. Add
 * builds the entity itself from the next ID and code, the current Persian date and time and the
 * current user's ID, then returns the new ID.
 */
using ALSARIA.Entity;
using System.Collections.Generic;

namespace ALSARIA.Common_BLL
{
    public class OrganizationBll:BLL
    {
        Accounting.Persistence.OtherPropertyRepository dal;
        public OrganizationBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dal = new Accounting.Persistence.OtherPropertyRepository();
        }
        public OtherProperty GetByID(int ID, HesabdariDBDataContext db)
        {
            return dal.GetById(ID,db);
        }

        public List<OtherProperty> GetByDom_ID(int Dom_ID, HesabdariDBDataContext db)
        {
            return dal.GetByDomId(Dom_ID,db);
        }

        /// <summary>
        /// No permission check or title validation runs before the insert, and the caller gets back
        /// the ID assigned by GetNextId.
        /// </summary>
        public int Add(string organizationTitle, HesabdariDBDataContext db)
        {
            OtherProperty entity = new OtherProperty();
            entity.Title = organizationTitle;
            entity.Dom_ID = (int)Enums.NoeRadifProperties.VahedTejari;
            entity.ID = dal.GetNextId(db);
            entity.Code = dal.GetNextCode(db);
            if (entity.TarikhSabt == 0)
            {
                entity.TarikhSabt = Utility.PersianNowDate.NowInt();
            }

            if (entity.SaatSabt == 0)
            {
                entity.SaatSabt = (short)Utility.PersianNowDate.NowTimeInt();
            }

            // Records who created the row, using the ID of the user this instance was constructed
            // with.
            entity.CodeKarbar = CurrentUser.ID;
            dal.Add(entity, db);
            return entity.ID;
        }

    }
}
