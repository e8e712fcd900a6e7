// The add/edit dialog of a prescription (decree) type that frmPrescriptionTypeView opens (frmPrescriptionTypeAdd(forEdit))
// and no file holds: a frmOtherPropertyKindAdd saving through PrescriptionTypeBll.
using ALSARIA.Human.Prescription_BLL;

namespace ALSARIA.Human.Prescription.BaseFolder
{
    public class frmPrescriptionTypeAdd : frmOtherPropertyKindAdd
    {
        public frmPrescriptionTypeAdd(bool forEdit) : base(forEdit, user => new PrescriptionTypeBll(user))
        {
        }
    }
}
