// Written for ALSARIA from its callers (067 frmUsersView, 082 frmPardakhtView, 123 frmVoucherView, 034
// frmBargashtAzKharidView): a list's note link opens the notes of the row's matter and gives back the
// number of notes it then has, which the caller writes into the row's note cell (-1: nothing to show).
using ALSARIA.Entity;
using ALSARIA.Static;

namespace ALSARIA.Controls
{
    public partial class frmBase
    {
        protected int ViewNote(long matId)
        {
            if (matId <= 0)
                return -1;
            using (var frm = new ALSARIA.WorkflowManagement.MatterNoteFolder.FrmMatterNoteView(matId))
                frm.ShowDialog();
            using (HesabdariDBDataContext db = GetDb())
            {
                var notes = new ALSARIA.WorkflowManagement_BLL.MatterNoteBll(UserStatic.CurrentUser).GetAllView(matId, db);
                return notes == null ? 0 : notes.Count;
            }
        }
    }
}
