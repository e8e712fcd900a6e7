// Picking the lines of an invoice to return (برگشت): the lines of one slip of the customer with what is left to return,
// as frmSelectItemsForBack lists them.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Trade.Base_BLL.Models;

namespace ALSARIA.Trade.Base_BLL
{
    public class SelectItemsForBackBll : BLL
    {
        private readonly NoeBargeh _noe;

        public SelectItemsForBackBll(CurrentUserView currentUser, NoeBargeh noe) : base(currentUser)
        {
            _noe = noe;
        }

        public List<IntializeGrid> InitGrid()
        {
            var cols = new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "Selected", NameFarsiCol = "انتخاب" },
                new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "شرح" },
                new IntializeGrid { NameEnglishCol = "Tedad", NameFarsiCol = "تعداد" },
                new IntializeGrid { NameEnglishCol = "TedadBargashti", NameFarsiCol = "تعداد برگشت شده" },
                new IntializeGrid { NameEnglishCol = "Mablagh", NameFarsiCol = "مبلغ", SumCol = true },
            };
            foreach (var col in cols) col.Width = 100;
            return cols;
        }

        /// <summary>The lines of slip barId of kind noe (the invoice whose lines may be returned; of customer tafIdMoshtari,
        /// in cycle fcId and fiscal unit orgId; 0: any) with the quantity already returned by the lines that point at them (BD_ID).</summary>
        public List<SelectItemsForBackView> GetAllView(int fcId, int orgId, long tafIdMoshtari, int barId, NoeBargeh noe, HesabdariDBDataContext db)
        {
            short n = (short)noe;
            var lines = (from d in db.BargehDetails
                         join b in db.Bargehs on d.Bar_ID equals b.ID
                         where b.ID == barId && b.Dom_ID_Noe == n && (fcId == 0 || b.FC_ID == fcId) && (orgId == 0 || b.Pro_ID_VahedMali == orgId)
                               && (tafIdMoshtari == 0 || b.Taf_ID_Moshtari == tafIdMoshtari)
                         orderby d.ID
                         select new SelectItemsForBackView { ID = d.ID, Bar_ID = d.Bar_ID, Kal_ID = d.Kal_ID, Title = d.Title, Tedad = d.Tedad, Mablagh = d.Mablagh }).ToList();
            var ids = lines.Select(l => l.ID).ToList();
            var back = (from d in db.BargehDetails
                        where d.Bar_ID != barId && d.BD_ID != null && ids.Contains(d.BD_ID.Value)
                        select new { d.BD_ID, d.Tedad }).ToList();
            foreach (var l in lines)
                l.TedadBargashti = back.Where(x => x.BD_ID == l.ID).Sum(x => x.Tedad);
            return lines;
        }
    }
}
