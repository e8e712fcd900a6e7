/*
 * Prescription (decree) types (نوع حکم): OtherProperty rows of NoeRadifProperties.PrescriptionType, listed, read, added,
 * edited and deleted by frmPrescriptionTypeView / frmPrescriptionTypeAdd (084) through the properties BLL.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Human.Prescription_BLL
{
    public class PrescriptionTypeBll : ALSARIA.Properties_BLL.OtherPropertyBll
    {
        public PrescriptionTypeBll(CurrentUserView currentUser) : base(currentUser, NoeRadifProperties.PrescriptionType)
        {
        }

        public List<OtherProperty> GetAllView(HesabdariDBDataContext db)
        {
            return GetAll(db);
        }
    }
}
