// Written for ALSARIA from its caller (ucProjectProperty): the list of one project's rows
// (PlanningProgramDetail) from which the picker takes a row; SelectedID is the chosen row's ID.
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.Trade.Control_BLL;
using ALSARIA.UserControls.Forms;

namespace ALSARIA.Trade.Control
{
    public class frmPlanningProgramItemSearch : FrmSearch
    {
        public frmPlanningProgramItemSearch(int ppId)
            : base(new List<IntializeGrid>
                {
                    new IntializeGrid { NameEnglishCol = "Order", NameFarsiCol = "ردیف", Width = 50 },
                    new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "عنوان", Width = 200 },
                }, LoadRows(ppId), "", "Order", "Title")
        {
        }

        private static List<ALSARIA.Entity.PlanningProgramDetail> LoadRows(int ppId)
        {
            using (var db = ALSARIA.Entity.Global.GetDB())
                return new ProjectControlBll(UserStatic.CurrentUser).GetDetails(ppId, db);
        }

        /// <summary>The chosen row's ID, null when none was chosen.</summary>
        public int? SelectedID
        {
            get { return DialogResult == DialogResult.OK && CurrentID > 0 ? CurrentID : (int?)null; }
        }
    }
}
