/*
 * Checks a journal report filter and passes it on to the data layer. A null filter sets a message
 * on LastOperationResult and returns null. Otherwise every null id list on the filter is replaced
 * with an empty list before ClsJurnalDal.GetList runs against the caller's context.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using System.Collections.Generic;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Finance.AccountingReport_DAL;

namespace ALSARIA.Finance.AccountingReport_BLL
{
    public class ClsJurnalBll : BLL
    {
        ClsJurnalDal dJurnal;
        public ClsJurnalBll(CurrentUserView currentUser) : base(currentUser)
        {
            dJurnal = new ClsJurnalDal();
        }
        public List<JurnalView> GetList(JurnalFilter filter, HesabdariDBDataContext db)
        {
            if (filter == null)
            {
                LastOperationResult.FarsiMessage = FarsiMessages.NullFilter;
                return null;
            }
            // The caller's filter object is changed in place, so after the call none of these
            // seven lists is null.
            if (filter.lstFc == null) filter.lstFc = new List<int>();
            if (filter.lstOrg == null) filter.lstOrg = new List<int>();
            if (filter.lstNoe == null) filter.lstNoe = new List<int>();
            if (filter.lstUser == null) filter.lstUser = new List<int>();
            if (filter.lstVaziat == null) filter.lstVaziat = new List<int>();
            if (filter.lstKols == null) filter.lstKols = new List<int>();
            if (filter.lstMarjaAkhz == null) filter.lstMarjaAkhz = new List<int>();
            return dJurnal.GetList(filter, db);
        }

    }
}
