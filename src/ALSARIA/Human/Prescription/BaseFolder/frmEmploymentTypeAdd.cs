// The add/edit dialog of an employment type that frmEmploymentTypeView opens (frmEmploymentTypeAdd(forEdit)) and no
// file holds: a frmOtherPropertyKindAdd saving through EmploymentTypeBll.
using ALSARIA.Human.Prescription_BLL;

namespace ALSARIA.Human.Prescription.BaseFolder
{
    public class frmEmploymentTypeAdd : frmOtherPropertyKindAdd
    {
        public frmEmploymentTypeAdd(bool forEdit) : base(forEdit, user => new EmploymentTypeBll(user))
        {
        }
    }
}
