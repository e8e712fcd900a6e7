// The picker's search button, which its designer wires and no file held: written from the control's
// own Init (row kind, year and unit) in the manner of the other pickers (FrmSearch). The slip kind
// is not filtered on: the forms save other slip kinds than the ones they pick with.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.Utility;

namespace ALSARIA.Treasury.Controls
{
    public partial class ucDaryaftPardakhtProperty
    {
        /// <summary>Lists the slips of the chosen year and unit of this control's row kind; the chosen one is set.</summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            var columns = new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "شماره", Width = 70 },
                new IntializeGrid { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ", Width = 80 },
                new IntializeGrid { NameEnglishCol = "Mablagh", NameFarsiCol = "مبلغ", Width = 100 },
                new IntializeGrid { NameEnglishCol = "Sharh", NameFarsiCol = "شرح", Width = 160 }
            };
            int fcId = Types.ToInt(ucFinance_CycleProperty1.SelectedValue);
            int vahedMali = Types.ToInt(ucOrganizationProperty1.SelectedValue);
            short detail = (short)DetailNoe;
            List<DaryaftPardakht> items;
            using (var db = Global.GetDB())
            {
                items = db.DaryaftPardakhts.Where(c => c.FC_ID == fcId && c.Pro_ID_VahedMali == vahedMali
                                                       && c.Dom_ID_NoeDetail == detail)
                                           .OrderBy(c => c.Code).ToList();
            }
            var frmSearch = new UserControls.Forms.FrmSearch(columns, items, LabelName.Text, "Code", "Sharh");
            frmSearch.txtWidth = txtCode.Width;
            if (frmSearch.ShowDialog() == DialogResult.OK)
            {
                SetDaryaftPardakht(frmSearch.CurrentID);
                AddIDtolastArray();
            }
        }
    }
}
