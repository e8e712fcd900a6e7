/*
 * Business layer for voucher formats and their detail rows, working inside the
 * HesabdariDBDataContext the caller passes. Add and Update give new detail rows free IDs and
 * attach them to the header before one Dal save, and Update and Delete first remove the stored
 * details. GetQuery joins the bodies of the active details, GetParam pulls @…$ tokens out of that
 * text, and ExecQuery runs SQL text mapped to Domain rows.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Finance.VoucherTemplate_BLL.Models;
using ALSARIA.Finance.CorporateAccounting_BLL.Dal;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

#nullable disable
namespace ALSARIA.Finance.CorporateAccounting_BLL
{
  public class SanadFormatBll : BLL
  {
    private SanadFormatDal Dal;

    public SanadFormatBll(CurrentUserView currentUser)
      : base(currentUser)
    {
      this.Dal = new SanadFormatDal();
    }

    public bool Add(
      SanadFormat entity,
      List<SanadFormatDetail> lst,
      HesabdariDBDataContext db)
    {
      // A header ID of 0 means new; any other value is kept as given.
      if (entity.ID == 0)
        entity.ID = this.Dal.FindFreeID(db);
      if (lst != null && lst.Any<SanadFormatDetail>())
      {
        SanadFormatDetailDal sanadFormatDetailDal = new SanadFormatDetailDal();
        entity.SanadFormatDetails = new List<SanadFormatDetail>();
        // num starts at the first free detail ID and advances once per list item, even for items
        // whose own nonzero ID is kept. With free ID 10 and items with IDs 0, 7, 0, the result is
        // 10, 7, 12.
        int num = sanadFormatDetailDal.FindFreeID(db);
        foreach (SanadFormatDetail entity1 in lst)
        {
          if (entity1.ID == 0)
            entity1.ID = num;
          // The header gets the Clone<SanadFormatDetail>() result, while the ID set above lands on
          // the caller's own item.
          entity.SanadFormatDetails.Add(entity1.Clone<SanadFormatDetail>());
          ++num;
        }
      }
      return this.Dal.Add(entity, db);
    }

    public bool Update(
      SanadFormat entity,
      List<SanadFormatDetail> lst,
      HesabdariDBDataContext db)
    {
      // Stored details are removed before the list is attached, so a null or empty list leaves the
      // format with no detail rows.
      this.Dal.DeleteDetail(entity.ID, db);
      if (lst != null && lst.Any<SanadFormatDetail>())
      {
        SanadFormatDetailDal sanadFormatDetailDal = new SanadFormatDetailDal();
        entity.SanadFormatDetails = new List<SanadFormatDetail>();
        int num = sanadFormatDetailDal.FindFreeID(db);
        foreach (SanadFormatDetail entity1 in lst)
        {
          if (entity1.ID == 0)
            entity1.ID = num;
          entity.SanadFormatDetails.Add(entity1.Clone<SanadFormatDetail>());
          ++num;
        }
      }
      return this.Dal.Update(entity, db);
    }

    public bool Delete(int id, HesabdariDBDataContext db)
    {
      this.Dal.DeleteDetail(id, db);
      return this.Dal.Delete(id, db);
    }

    public List<SanadFormatView> GetListView(HesabdariDBDataContext db) => this.Dal.GetListView(db);

    public List<SanadFormatDetail> GetItems(int id, HesabdariDBDataContext db) => this.Dal.GetItems(id, db);

    public SanadFormat GetByID(int id, HesabdariDBDataContext db) => this.Dal.GetByID(id, db);

    public string GetQuery(int SF_ID, HesabdariDBDataContext db)
    {
      List<SanadFormatDetail> items = this.Dal.GetItems(SF_ID, db);
      // Only details with Dom_ID_Status 455 count, and their Body texts are joined in the order
      // GetItems returns, with nothing between them.
      items = items.Where<SanadFormatDetail>((Func<SanadFormatDetail, bool>) (a => a.Dom_ID_Status == 455)).ToList<SanadFormatDetail>();
      string query = string.Empty;
      foreach (SanadFormatDetail sanadFormatDetail in items)
        query += sanadFormatDetail.Body;
      return query;
    }

    public List<Dic> GetParam(int SF_ID, HesabdariDBDataContext db)
    {
      string query = this.GetQuery(SF_ID, db);
      int startIndex = 0;
      string str1 = string.Empty;
      List<Dic> dicList = new List<Dic>();
      // Each pass takes the text from the first @ up to the next $ inclusive and keeps only what
      // follows it, so "a=@x$ and @y$" gives "@x$" then "@y$". Repeated tokens produce repeated
      // entries, every value is "", and an @ with no $ after it ends the scan.
      while (query.Contains("@"))
      {
        startIndex = query.IndexOf("@");
        int num = query.IndexOf("$", startIndex);
        if (num > 0)
        {
          string str2 = query.Substring(startIndex, num - startIndex + 1);
          query = query.Substring(num + 1, query.Length - num - 1);
          dicList.Add(new Dic(str2, ""));
        }
        else
          break;
      }
      return dicList;
    }

    public List<Domain> ExecQuery(string q, HesabdariDBDataContext db)
    {
      // Null or empty text returns null rather than an empty list.
      if (string.IsNullOrEmpty(q))
        return (List<Domain>) null;
      return db.ExecuteQuery<Domain>(q).ToList<Domain>();
    }
  }
}
