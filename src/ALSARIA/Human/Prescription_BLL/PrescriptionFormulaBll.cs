/*
 * A prescription / salary formula read by id, or by its code within a row type (All: any type), as
 * the formula picker ucPrescriptionFormula (084) reads it.
 */
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Human.Prescription_BLL
{
    public class PrescriptionFormulaBll : BLL
    {
        public PrescriptionFormulaBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public PrescriptionFormula GetByID(int id, HesabdariDBDataContext db)
        {
            return db.PrescriptionFormulas.FirstOrDefault(p => p.ID == id);
        }

        public PrescriptionFormula GetByCode(int code, PrescriptionFormulaRowType type, HesabdariDBDataContext db)
        {
            int rowType = (int)type;
            return db.PrescriptionFormulas.FirstOrDefault(p => p.Code == code && (type == PrescriptionFormulaRowType.All || p.Dom_ID_RowType == rowType));
        }
    }
}
