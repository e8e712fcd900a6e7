/*
 * Gates one report read behind a permission check: the current user must be allowed
 * REP_.SOOD_ZIAN_804, otherwise a Farsi message is set on the inherited res and null comes back;
 * allowed calls go straight to SoodZianDal.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.CorporateAccounting_BLL.Dal;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using System.Collections.Generic;

#nullable disable
namespace ALSARIA.Finance.CorporateAccounting_BLL
{
  public class SoodZianBLL : BLL
  {
    private SoodZianDal Dal;

    public SoodZianBLL(CurrentUserView currentUser)
      : base(currentUser)
    {
      this.Dal = new SoodZianDal();
    }

    public List<SoodZian> GetAll(
      int fcId,
      List<int> lstOrgId,
      HesabdariDBDataContext db)
    {
      if (!new AuthenticationBll(this.CurrentUser).UserAllowed((System.Enum) REP_.SOOD_ZIAN_804, db))
      {
        this.res.FarsiMessage = ALSARIA.Entity.FarsiMessages.UserCannotView;
        return (List<SoodZian>) null;
      }
      // A null organisation list is swapped for an empty one so the Dal never receives null.
      if (lstOrgId == null)
        lstOrgId = new List<int>();
      return this.Dal.GetAll(fcId, lstOrgId, db);
    }
  }
}
