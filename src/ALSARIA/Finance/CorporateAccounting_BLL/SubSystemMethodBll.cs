/*
 * Pass-through to SubSystemMethodDal, which is created once per instance in the constructor. Each
 * method looks up a Bargeh, DaryaftPardakht, GardesheChek or Product record, or the
 * DaryaftPardakht list of one Bargeh ID, inside the caller's HesabdariDBDataContext. It returns
 * what the Dal returns, with no checks or changes of its own.
 */
using ALSARIA.Entity;
using ALSARIA.Finance.CorporateAccounting_BLL.Dal;
using ALSARIA.Finance.GeneralAccounting_BLL.Dal;
using System.Collections.Generic;

#nullable disable
namespace ALSARIA.Finance.CorporateAccounting_BLL
{
  public class SubSystemMethodBll : BLL
  {
    private SubSystemMethodDal Dal;

    public SubSystemMethodBll(CurrentUserView currentUser)
      : base(currentUser)
    {
      this.Dal = new SubSystemMethodDal();
    }

    public Bargeh GetBargehByID(int Bar_ID, HesabdariDBDataContext db) => this.Dal.GetBargehByID(Bar_ID, db);

    public DaryaftPardakht GetDaryaftPardakhtByID(
      int DaryaftPardakht_ID,
      HesabdariDBDataContext db)
    {
      return this.Dal.GetDaryaftPardakhtByID(DaryaftPardakht_ID, db);
    }

    public List<DaryaftPardakht> GetDaryaftPardakhtByBar_ID(
      int Bar_ID,
      HesabdariDBDataContext db)
    {
      return this.Dal.GetDaryaftPardakhtByBar_ID(Bar_ID, db);
    }

    public GardesheChek GetGardesheChekByID(int GardesheChek_ID, HesabdariDBDataContext db) => this.Dal.GetGardesheChekByID(GardesheChek_ID, db);

    /// <summary>
    /// Which GardesheChek counts as first is decided in the Dal.
    /// </summary>
    public GardesheChek GetFirstGardeshChekByDaryaftPardakht_ID(
      int DaryaftPardakht_ID,
      HesabdariDBDataContext db)
    {
      return this.Dal.GetFirstGardeshChekByDaryaftPardakht_ID(DaryaftPardakht_ID, db);
    }

    public Product GetProductByID(int Product_ID, HesabdariDBDataContext db) => this.Dal.GetProductByID(Product_ID, db);
  }
}
