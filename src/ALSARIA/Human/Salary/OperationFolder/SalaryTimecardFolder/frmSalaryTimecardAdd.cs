// The name under which the time card list (frmSalaryTimecardList) and the add form's designer resources know the monthly
// time card form frmSalaryTimecardAdd_Backup: the same form, opened by action or by the edit flag (true: edit, false: new).
using ALSARIA.Enums;

namespace ALSARIA.Human.Salary.OperationFolder.SalaryTimecardFolder
{
    public class frmSalaryTimecardAdd : frmSalaryTimecardAdd_Backup
    {
        public frmSalaryTimecardAdd(FormActionType action) : base(action)
        {
        }

        public frmSalaryTimecardAdd(bool forEdit) : base(forEdit ? FormActionType.Update : FormActionType.Insert)
        {
        }
    }
}
