// The goods in/out report of the production workshops (FrmVoroodKhoroojKalaTolid): the goods rows
// posted to productions (materials sent in; goods produced and waste going out), filtered by
// dates, goods, store, production and workshop (0: no filter); written from that caller.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.IndustrialAccounting_BLL
{
    /// <summary>
    /// One report line. The quantity falls in Voroodi or in Khorooji, never in both.
    /// </summary>
    public class GozareshVoroodKhoroojKalaTolidView
    {
        public int LineNumber { get; set; }
        public int Date { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Unit { get; set; }
        public decimal Voroodi { get; set; }
        public decimal Khorooji { get; set; }
        public string Tarakonesh { get; set; }
        public string Description { get; set; }
        public string masterDescr { get; set; }
    }

    public class GozareshVoroodKhoroojKargahTolidBll : BLL
    {
        public GozareshVoroodKhoroojKargahTolidBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// Each filter set to 0 is skipped. For example, fromDate 0 with a toDate keeps every row
        /// up to toDate.
        /// </summary>
        public List<GozareshVoroodKhoroojKalaTolidView> GetGozareshVoroodKhoroojKarghTolid(int fromDate, int toDate, int kalId, int anbId, int prodId, int kargahId, HesabdariDBDataContext db)
        {
            // The three row kinds that carry goods in or out. Other kinds, such as wages and
            // overheads, are not part of the report.
            int sent = (int)DType.AnbarErsalKalaID, made = (int)DType.KalaTolidShodehDetails, waste = (int)DType.ZaiaatTolidShodehRow;
            // The inner joins to the production and the goods drop rows whose production or goods
            // is missing, including rows with a null Kal_ID. Unit and transaction title are left
            // joins, so those lines stay and show null.
            var rows = (from d in db.ProductDetails
                        where (d.Dom_ID_Noe == sent || d.Dom_ID_Noe == made || d.Dom_ID_Noe == waste)
                              && (fromDate == 0 || d.Tarikh >= fromDate) && (toDate == 0 || d.Tarikh <= toDate)
                              && (kalId == 0 || d.Kal_ID == kalId) && (anbId == 0 || d.Pro_ID_Anbar == anbId)
                              && (prodId == 0 || d.Prod_ID == prodId) && (kargahId == 0 || d.Pro_ID == kargahId)
                        join p in db.Products on d.Prod_ID equals p.ID
                        join k in db.kalas on d.Kal_ID equals (int?)k.ID
                        join u in db.OtherProperties on k.Pro_ID_Vahed equals u.ID into uj
                        from u in uj.DefaultIfEmpty()
                        join t in db.Domains on d.Dom_ID_Noe equals t.ID into tj
                        from t in tj.DefaultIfEmpty()
                        orderby d.Tarikh, d.ID
                        select new GozareshVoroodKhoroojKalaTolidView
                        {
                            // Materials sent count as incoming, and produced goods and waste as
                            // outgoing. A null Tarikh or Tedad becomes 0. For example, a waste row
                            // of 5 gives Voroodi 0 and Khorooji 5.
                            Date = d.Tarikh ?? 0, Code = k.Code, Name = k.Name, Unit = u.Title,
                            Voroodi = d.Dom_ID_Noe == sent ? d.Tedad ?? 0 : 0, Khorooji = d.Dom_ID_Noe == sent ? 0 : d.Tedad ?? 0,
                            Tarakonesh = t.Title, Description = d.Sharh, masterDescr = p.Code + " " + p.Sharh
                        }).ToList();
            // Line numbers start at 1 and follow the date-then-ID order. They are set after the
            // query has run.
            for (int i = 0; i < rows.Count; i++)
                rows[i].LineNumber = i + 1;
            return rows;
        }
    }
}
