/*
 * Loads TarazNameh rows behind the REP_.TARAZ_NAMEH_802 permission, then derives each row's two
 * Mandeh amounts from its two Gardesh amounts before returning the same list.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.CorporateAccounting_BLL.Dal;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using System;
using System.Collections.Generic;

#nullable disable
namespace ALSARIA.Finance.CorporateAccounting_BLL
{
  public class TarazNamehBLL : BLL
  {
    private TarazNamehDal Dal;

    public TarazNamehBLL(CurrentUserView currentUser)
      : base(currentUser)
    {
      this.Dal = new TarazNamehDal();
    }

    public List<TarazNameh> GetAll(
      int FC_ID,
      List<int> lstOrgId,
      HesabdariDBDataContext db)
    {
      if (!new AuthenticationBll(this.CurrentUser).UserAllowed((System.Enum) REP_.TARAZ_NAMEH_802, db))
      {
        this.res.FarsiMessage = ALSARIA.Entity.FarsiMessages.UserCannotView;
        return (List<TarazNameh>) null;
      }
      if (lstOrgId == null)
        lstOrgId = new List<int>();
      List<TarazNameh> tarazNhaList = this.Dal.GetAll(FC_ID, lstOrgId, db);
      // The loop requires the Dal to return a list rather than null, and it changes the row
      // objects in place.
      foreach (TarazNameh tarazNameh in tarazNhaList)
      {
        // Leaves at most one Mandeh side non-zero, and both non-negative: for example,
        // GardeshBestanKar 500 and GardeshBedehKar 800 give num1 = -300, so MandehBestanKar is 0
        // and MandehBedehKar is 300; equal totals give zero on both sides.
        Decimal num1 = tarazNameh.GardeshBestanKar - tarazNameh.GardeshBedehKar;
        if (num1 > 0M)
        {
          tarazNameh.MandehBestanKar = num1;
          tarazNameh.MandehBedehKar = 0M;
        }
        else if (num1 < 0M)
        {
          tarazNameh.MandehBestanKar = 0M;
          Decimal num2 = Math.Abs(num1);
          tarazNameh.MandehBedehKar = num2;
        }
        else
        {
          tarazNameh.MandehBestanKar = 0M;
          tarazNameh.MandehBedehKar = 0M;
        }
      }
      return tarazNhaList;
    }
  }
}
