/*
 * Reads salary sheets of one fixed type from the caller's data context, joins each to its detail
 * account and shapes each row into a MazayaMorediView.
 */
using ALSARIA.Entity;
using ALSARIA.Human.Salary_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Human.Salary_BLL.Dal;

public class MazayaMorediDal : SalarySheetDal
{
    public List<MazayaMorediView> GetAll(long tafId, HesabdariDBDataContext db)
    {
        // The inner join drops sheets without a matching detail account; a tafId of zero or less
        // keeps every account, while tafId 42 keeps only sheets with Taf_ID 42.
        var query = from s in db.SalarySheets
            join t in db.Tafsilis on s.Taf_ID equals t.ID
            where s.Dom_ID_Noe == 1095
                  && (tafId > 0 ? s.Taf_ID == tafId : true)
            select new MazayaMorediView
            {
                ID = s.ID,
                Code = s.Code,
                Tarikh = s.Tarikh,
                CodeTafsili = t.ID,
                CodeHesabTafsili = t.Code,
                NameTafsili = t.Title,
                Mablagh = s.Price ?? 0,
                Sharh = s.Description,
                VaziatBargeh = s.Dom_ID_Vaziat,
            };
        // The query runs against the database only here.
        return query.ToList();
    }
}
