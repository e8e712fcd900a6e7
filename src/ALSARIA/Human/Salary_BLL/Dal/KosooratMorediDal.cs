/*
 * Lists salary sheets of one fixed type, each joined to its detail account and optionally narrowed
 * to one account, as view rows.
 */
using ALSARIA.Entity;
using ALSARIA.Human.Salary_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Human.Salary_BLL.Dal;
public class KosooratMorediDal : SalarySheetDal
{

    public KosooratMorediDal() : base()
    {
    }

    public List<KosooratMorediView> GetAll(long tafId, HesabdariDBDataContext db)
    {
        // The inner join drops sheets with no matching account. A tafId of zero or less turns off
        // the account filter, so every account is returned.
        return (from a in db.SalarySheets
                join t in db.Tafsilis
                on a.Taf_ID equals t.ID
                where a.Dom_ID_Noe == 1094
                && ((tafId > 0 ? a.Taf_ID == tafId : true))
                select new KosooratMorediView
                {
                    // CodeTafsili takes the account's ID, not its code. A null Price becomes 0.
                    ID = a.ID,
                    Code = a.Code,
                    Tarikh = a.Tarikh,
                    CodeTafsili = t.ID,
                    CodeHesabTafsili = t.Code,
                    NameTafsili = t.Title,
                    Mablagh = a.Price ?? 0,
                    Sharh = a.Description,
                    VaziatBargeh = a.Dom_ID_Vaziat
                }).ToList();
    }
}
