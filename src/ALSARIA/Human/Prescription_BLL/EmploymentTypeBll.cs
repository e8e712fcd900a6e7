/*
 * Employment types of the decrees (نوع استخدام): OtherProperty rows of NoeRadifProperties.EmploymentType, listed,
 * read, added, edited and deleted by frmEmploymentTypeView / frmEmploymentTypeAdd (084) through the properties BLL.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Human.Prescription_BLL
{
    public class EmploymentTypeBll : ALSARIA.Properties_BLL.OtherPropertyBll
    {
        public EmploymentTypeBll(CurrentUserView currentUser) : base(currentUser, NoeRadifProperties.EmploymentType)
        {
        }

        public List<OtherProperty> GetAllView(HesabdariDBDataContext db)
        {
            return GetAll(db);
        }
    }
}
