/*
 * Exposes five reads, each guarded by the same REP_.TARAZ_AZMAYESHI_800 permission and each
 * delegating to the one TarazNamehAzmayeshiDal created per instance. Every method follows the same
 * order: check the permission using the passed data context; on denial, set a Farsi message on the
 * inherited res and return null; replace a null unit list with an empty one; then call the
 * matching Dal method. Callers therefore read a null return as "not allowed" and look in res for
 * the reason.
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
  public class TarazNamehAzmayeshiBLL : BLL
  {
    /// <summary>
    /// Created once in the constructor and shared by all five methods; never reassigned.
    /// </summary>
    private TarazNamehAzmayeshiDal Dal;

    public TarazNamehAzmayeshiBLL(CurrentUserView currentUser)
      : base(currentUser)
    {
      this.Dal = new TarazNamehAzmayeshiDal();
    }

    /// <summary>
    /// Every range bound is forwarded unchanged and in the same order to the Dal, so the Az/Ela
    /// pairs, the status string and the report kind are interpreted there, not here.
    /// </summary>
    public List<fGetTarazAzmayeshiResult> GetTarazAzmayeshi(
      int fcId,
      List<int> lstOrg,
      string CodeHesabKolAz,
      string CodeHesabKolEla,
      string CodeHesabMoinAz,
      string CodeHesabMoinEla,
      long CodeHesabTafsiliAz,
      long CodeHesabTafsiliEla,
      long CodeHesabTafsili2Az,
      long CodeHesabTafsili2Ela,
      int CodeSanadAz,
      int CodeSanadEla,
      int TarikhAz,
      int TarikhEla,
      string StrVaziatSanad,
      NoeAlrifenTarazAzmayeshi noeGozaresh,
      HesabdariDBDataContext db)
    {
      if (!new AuthenticationBll(this.CurrentUser).UserAllowed((System.Enum) REP_.TARAZ_AZMAYESHI_800, db))
      {
        this.res.FarsiMessage = ALSARIA.Entity.FarsiMessages.UserCannotView;
        return (List<fGetTarazAzmayeshiResult>) null;
      }
      if (lstOrg == null)
        lstOrg = new List<int>();
      List<fGetTarazAzmayeshiResult> tarazAzmayeshi = this.Dal.GetTarazAzmayeshi(fcId, lstOrg, CodeHesabKolAz, CodeHesabKolEla, CodeHesabMoinAz, CodeHesabMoinEla, CodeHesabTafsiliAz, CodeHesabTafsiliEla, CodeHesabTafsili2Az, CodeHesabTafsili2Ela, CodeSanadAz, CodeSanadEla, TarikhAz, TarikhEla, StrVaziatSanad, noeGozaresh, db);
      // Unlike the other four methods, this one turns a null Dal result into an empty list, so
      // once the permission check passes it never returns null.
      if (tarazAzmayeshi == null)
        tarazAzmayeshi = new List<fGetTarazAzmayeshiResult>();
      return tarazAzmayeshi;
    }

    /// <summary>
    /// No null-to-empty step follows the Dal call, so after the permission check the caller gets
    /// exactly what the Dal's GetAllKol returns.
    /// </summary>
    public List<GardeshKol> GetAllKol(
      int fcId,
      List<int> lstVahedMali,
      HesabdariDBDataContext db)
    {
      if (!new AuthenticationBll(this.CurrentUser).UserAllowed((System.Enum) REP_.TARAZ_AZMAYESHI_800, db))
      {
        this.res.FarsiMessage = ALSARIA.Entity.FarsiMessages.UserCannotView;
        return (List<GardeshKol>) null;
      }
      if (lstVahedMali == null)
        lstVahedMali = new List<int>();
      List<GardeshKol> allKol = this.Dal.GetAllKol(fcId, lstVahedMali, db);
      return allKol;
    }

    /// <summary>
    /// Same shape as GetAllKol; only the Dal method and the row type differ.
    /// </summary>
    public List<GardeshMoin> GetAllMoin(
      int fcId,
      List<int> lstVahedMali,
      HesabdariDBDataContext db)
    {
      if (!new AuthenticationBll(this.CurrentUser).UserAllowed((System.Enum) REP_.TARAZ_AZMAYESHI_800, db))
      {
        this.res.FarsiMessage = ALSARIA.Entity.FarsiMessages.UserCannotView;
        return (List<GardeshMoin>) null;
      }
      if (lstVahedMali == null)
        lstVahedMali = new List<int>();
      List<GardeshMoin> allMoin = this.Dal.GetAllMoin(fcId, lstVahedMali, db);
      return allMoin;
    }

    public List<GardeshTafsili> GetAllTafsili(
      int fcId,
      List<int> lstVahedMali,
      HesabdariDBDataContext db)
    {
      if (!new AuthenticationBll(this.CurrentUser).UserAllowed((System.Enum) REP_.TARAZ_AZMAYESHI_800, db))
      {
        this.res.FarsiMessage = ALSARIA.Entity.FarsiMessages.UserCannotView;
        return (List<GardeshTafsili>) null;
      }
      if (lstVahedMali == null)
        lstVahedMali = new List<int>();
      List<GardeshTafsili> allTafsili = this.Dal.GetAllTafsili(fcId, lstVahedMali, db);
      return allTafsili;
    }

    public List<GardeshTafsili2> GetAllTafsili2(
      int fcId,
      List<int> lstVahedMali,
      HesabdariDBDataContext db)
    {
      if (!new AuthenticationBll(this.CurrentUser).UserAllowed((System.Enum) REP_.TARAZ_AZMAYESHI_800, db))
      {
        this.res.FarsiMessage = ALSARIA.Entity.FarsiMessages.UserCannotView;
        return (List<GardeshTafsili2>) null;
      }
      if (lstVahedMali == null)
        lstVahedMali = new List<int>();
      List<GardeshTafsili2> allTafsili2 = this.Dal.GetAllTafsili2(fcId, lstVahedMali, db);
      return allTafsili2;
    }
  }
}
