/*
 * One formula row of a prescription, as the payslip form reads it by id.
 */
using System.Linq;
using ALSARIA.Entity;

namespace ALSARIA.Human.Prescription_BLL
{
    public class PrescriptionDetailBll : BLL
    {
        public PrescriptionDetailBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public PrescriptionDetail GetByID(int id, HesabdariDBDataContext db)
        {
            return db.PrescriptionDetails.FirstOrDefault(p => p.ID == id);
        }
    }
}
