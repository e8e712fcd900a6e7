// Project phases (فاز پروژه), for 121 frmPhaseList/frmPhaseAdd: OtherProperty rows of kind ProjectPhase; written from
// the list's calls (InitGrid, GetAll, Delete by code) over the shared OtherPropertyBll.
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Properties_BLL;

namespace ALSARIA.Trade.Project_BLL
{
    public class PhaseBll : OtherPropertyBll
    {
        public PhaseBll(CurrentUserView currentUser) : base(currentUser, NoeRadifProperties.ProjectPhase)
        {
        }

        public List<IntializeGrid> InitGrid()
        {
            return new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "کد", Width = 100 },
                new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "عنوان", Width = 200 },
            };
        }

        /// <summary>The list passes the phase's code; a code with no phase is refused.</summary>
        public new bool Delete(int code, HesabdariDBDataContext db)
        {
            var entity = GetByCode(code, db);
            if (entity == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            return base.Delete(entity.ID, db);
        }
    }
}
