/*
 * Checks that a general ledger filter was given and then passes it to ClsGeneralOfficeDal, along
 * with the caller's data context.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using System.Collections.Generic;
using ALSARIA.Finance.AccountingReport_DAL;

namespace ALSARIA.Finance.AccountingReport_BLL
{
    /// <summary>
    /// دفتر کل (written from its caller 125 FrmGeneralOffice, in the form of ClsJurnalBll).
    /// </summary>
    public class ClsGeneralOfficeBll : BLL
    {
        ClsGeneralOfficeDal dGeneralOffice;
        public ClsGeneralOfficeBll(CurrentUserView currentUser) : base(currentUser)
        {
            dGeneralOffice = new ClsGeneralOfficeDal();
        }
        public List<GeneralOfficeView> GetList(GeneralOfficeFilter filter, HesabdariDBDataContext db)
        {
            // A null filter returns null, not an empty list, and leaves FarsiMessages.NullFilter
            // in LastOperationResult for the caller to read.
            if (filter == null)
            {
                LastOperationResult.FarsiMessage = FarsiMessages.NullFilter;
                return null;
            }
            return dGeneralOffice.GetList(filter, db);
        }
    }
}
