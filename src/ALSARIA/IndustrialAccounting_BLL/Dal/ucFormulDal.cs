using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;

namespace ALSARIA.IndustrialAccounting_BLL.Dal
{
    /// <summary>
    /// The production formulas for the formula picker (ucFormulaProperty): ID, code and the produced good's name.
    /// </summary>
    public class ucFormulDal
    {
        public List<IDCodeTitleView> GetListView(HesabdariDBDataContext db)
        {
            return (from f in db.ProductFormuls
                    join k in db.kalas on f.Kal_ID equals k.ID
                    orderby f.Code
                    select new IDCodeTitleView { ID = f.ID, Code = f.Code, Title = k.Name }).ToList();
        }
    }
}
