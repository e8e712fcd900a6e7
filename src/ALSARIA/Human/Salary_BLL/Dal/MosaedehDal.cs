/*
 * Builds a list of salary sheet rows with type id 1093, each joined to its detail account and
 * optionally limited to one account; the query is composed lazily and runs once when it is
 * materialized at the end.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;

namespace ALSARIA.Human.Salary_BLL.Dal;

public class MosaedehDal : SalarySheetDal
{
    public List<Models.MosaedehView> GetAll(long tafId, HesabdariDBDataContext db)
    {
        // An inner join, so sheets whose Taf_ID matches no Tafsili row are left out.
        var lstSalaryTafsili = from t1 in db.SalarySheets.AsQueryable()
                               join st in db.Tafsilis on t1.Taf_ID equals st.ID
                               select new
                               {
                                   Salary = t1,
                                   Tafsili = st
                               };

        // A tafId of zero or less turns the account filter off. For example, 0 returns every 1093
        // row, while 7 returns only rows with Taf_ID 7.
        lstSalaryTafsili = lstSalaryTafsili.Where(p => p.Salary.Dom_ID_Noe == 1093 && (tafId > 0 ? p.Salary.Taf_ID == tafId : true));

        var lst = lstSalaryTafsili.Select(p => new Models.MosaedehView()
        {
            ID = p.Salary.ID,
            Code = p.Salary.Code,
            Tarikh = p.Salary.Tarikh,
            CodeTafsili = p.Tafsili.ID,
            CodeHesabTafsili = p.Tafsili.Code,
            NameTafsili = p.Tafsili.Title,
            Mablagh = p.Salary.Price ?? 0,
            Sharh = p.Salary.Description,
            VaziatBargeh = p.Salary.Dom_ID_Vaziat
        });

        // The composed query executes here.
        return lst.ToList();
    }
}
