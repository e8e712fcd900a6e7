/*
 * Lists the OtherProperties rows whose Dom_ID is 1984, each joined to its Domains row through
 * Dom_ID_Detail, as flat view rows.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Trade.Scales_BLL.Models;

namespace ALSARIA.Trade.Scales_BLL.Dal;

public class ScalesDal
{
    public List<ScalesModelView> GetAllView(HesabdariDBDataContext db)
    {
        // The inner join drops any row whose Dom_ID_Detail is null or matches no domain.
        return (from a in db.OtherProperties
                join dom in db.Domains on a.Dom_ID_Detail equals (int?)dom.ID
                where a.Dom_ID == 1984
                select new ScalesModelView()
                {
                    ID = a.ID,
                    Dom_Title_Detail = dom.Title + "::" + a.Code.ToString(),
                    IsActive = (a.Dom_ID_Status ?? 455) == 455,
                        }).ToList();
    }
}
