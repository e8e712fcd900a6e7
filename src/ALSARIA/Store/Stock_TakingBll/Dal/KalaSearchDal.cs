/*
 * Builds the item lookup list by querying active kalas joined to OtherProperties through
 * Pro_ID_Grooh; the unit is returned only as an ID.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Store.Stock_TakingBll.Models;

namespace ALSARIA.Store.Stock_TakingBll.Dal
{
    public class  KalaSearchDal
    {
        public List<KalaSearchView> GetAllView(HesabdariDBDataContext db)
        {
            IQueryable<KalaSearchView> lst =
           from m in db.kalas
           join p in db.OtherProperties on m.Pro_ID_Grooh equals p.ID
           where m.IsActive==true
           select new KalaSearchView()
           {
               ID = m.ID,
               Code = m.Code,
               Title = m.Name,
               Pro_ID_Group=m.Pro_ID_Grooh,
               Pro_Group_Title=p.Name,
               Pro_ID_Unit=m.Pro_ID_Vahed
           };
            // ToList runs the query here, against the context the caller passes in.
            return lst.ToList();
        }

    }
}
