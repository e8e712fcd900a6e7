// The kol picker of ucAccountLevels: frmAccountLevelMoin's list loaded with the accounts of level 1 (Kol).
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Static;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.Coding.AccountLevelControlForms
{
    /// <summary>
    /// Reuses the base form's grid, toolbar and selection behaviour; only the list of accounts
    /// differs.
    /// </summary>
    public class frmAccountLevelKol : frmAccountLevelMoin
    {
        public frmAccountLevelKol(bool multiSelect) : base(multiSelect)
        {
        }

        /// <summary>
        /// The base constructor calls this override, so lstData holds KolBll's kol accounts before
        /// MultiSelect is set. Each row's ID, Code and Title come from the kol, and Selected starts
        /// false.
        /// </summary>
        public override void RefreshDG()
        {
            using (HesabdariDBDataContext db = GetDb())
            {
                lstData = new KolBll(UserStatic.CurrentUser).GetAll(db)
                    .Select(k => new AccountLevelSearchView { ID = k.ID, Code = k.Code, Title = k.Title }).ToList();
            }
            int index = DG.GetRowIndex();
            DG.DataSource = new List<AccountLevelSearchView>(lstData);
            DG.MoveToRowIndex(index);
        }
    }
}
