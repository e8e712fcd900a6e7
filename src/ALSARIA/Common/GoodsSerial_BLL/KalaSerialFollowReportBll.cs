// Written for ALSARIA from its caller (frmKalaSerialFollowReport): the grid layout and the rows of the
// follow report of one serial, one row per invoice line (BargehDetailProperty.KS_ID) that carried it.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Common.GoodsSerial_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.EntityView;

namespace ALSARIA.Common.GoodsSerial_BLL
{
    /// <summary>
    /// Builds the grid layout and the rows of a report that traces one serial through the invoice
    /// lines that carried it. InitGroup defines two column sets, "header" and "bargeh", and Init
    /// places each column in one of them through ColumnSetName, so the two name lists must stay in
    /// step. GetAllView runs one query on the caller's context, joining property rows to invoice
    /// lines, invoices and goods, and then maps the result to view rows in memory.
    /// </summary>
    public class KalaSerialFollowReportBll : BLL
    {
        public KalaSerialFollowReportBll(CurrentUserView currentUser)
            : base(currentUser)
        {
        }

        /// <summary>
        /// Priority orders the sets: the header set with its blank caption comes first, then the
        /// invoice set.
        /// </summary>
        public List<IntializeColumnSetGrid> InitGroup()
        {
            return new List<IntializeColumnSetGrid>
            {
                new IntializeColumnSetGrid { Caption = " ", Name = "header", Priority = 1 },
                new IntializeColumnSetGrid { Caption = "برگه", Name = "bargeh", Priority = 2 }
            };
        }

        public List<IntializeGrid> Init()
        {
            List<IntializeGrid> IG = new List<IntializeGrid>();
            // Selected is the only editable column, shown as a checkbox.
            IG.Add(new IntializeGrid { NameEnglishCol = "Selected", NameFarsiCol = "انتخاب", ColumnType = ALSARIA.Enums.JanusColumnType.CheckBox, CanEdit = true, ColumnSetName = "header" });
            IG.Add(new IntializeGrid { NameEnglishCol = "Kal_Code", NameFarsiCol = "کد کالا", ColumnSetName = "header" });
            IG.Add(new IntializeGrid { NameEnglishCol = "Kal_Title", NameFarsiCol = "عنوان کالا", ColumnSetName = "header" });
            IG.Add(new IntializeGrid { NameEnglishCol = "Dom_Title_Noe", NameFarsiCol = "نوع", ColumnSetName = "bargeh" });
            // The mask splits eight digits into groups of four, two and two, so 12345678 shows as
            // 1234/56/78.
            IG.Add(new IntializeGrid { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ", ColumnFormat = "0000/00/00", ColumnSetName = "bargeh" });
            IG.Add(new IntializeGrid { NameEnglishCol = "Saat", NameFarsiCol = "ساعت", ColumnSetName = "bargeh" });
            IG.Add(new IntializeGrid { NameEnglishCol = "Taf_Code_Moshtari", NameFarsiCol = "کد طرف حساب", ColumnSetName = "bargeh" });
            IG.Add(new IntializeGrid { NameEnglishCol = "Taf_Title_Moshtari", NameFarsiCol = "طرف حساب", ColumnSetName = "bargeh" });
            // Every column gets the same width of 100.
            IG.ForEach(x => x.Width = 100);
            return IG;
        }

        /// <summary>
        /// The invoice lines that carried serial ksId, in date and time order; zero for the cycle or the
        /// financial unit leaves that filter out. Uses the caller's context.
        /// </summary>
        public List<KalaSerialFollowReportView> GetAllView(int fcId, int orgId, int ksId, HesabdariDBDataContext db)
        {
            // These are inner joins, so a property row whose invoice line, invoice or goods is
            // missing yields no row. A zero fcId or orgId makes its condition true and drops that
            // filter; for example, fcId 0 with orgId 5 keeps the rows of unit 5 from every cycle.
            var rows = (from p in db.BargehDetailProperties
                        join d in db.BargehDetails on p.BD_ID equals d.ID
                        join b in db.Bargehs on d.Bar_ID equals b.ID
                        join k in db.kalas on d.Kal_ID equals k.ID
                        where p.KS_ID == ksId && (fcId == 0 || b.FC_ID == fcId) && (orgId == 0 || b.Pro_ID_VahedMali == orgId)
                        orderby b.Tarikh, b.Saat
                        select new
                        {
                            // The property row's ID becomes BDP_ID. The type title and party
                            // fields are subqueries with FirstOrDefault, so an unmatched ID gives
                            // null, and the code is cast to long? so a missing party gives null
                            // rather than a failure.
                            p.ID,
                            k.Code,
                            k.Name,
                            b.Dom_ID_Noe,
                            Dom_Title_Noe = db.Domains.Where(x => x.ID == b.Dom_ID_Noe).Select(x => x.Title).FirstOrDefault(),
                            b.Tarikh,
                            b.Saat,
                            Taf_Code = db.Tafsilis.Where(t => t.ID == b.Taf_ID_Moshtari).Select(t => (long?)t.Code).FirstOrDefault(),
                            Taf_Title = db.Tafsilis.Where(t => t.ID == b.Taf_ID_Moshtari).Select(t => t.Title).FirstOrDefault()
                        }).ToList();
            // This mapping runs in memory after ToList, so ToInt and the ?? run on the client; a
            // missing party code becomes 0, and KS_ID is the argument on every row.
            return rows.Select(r => new KalaSerialFollowReportView
            {
                BDP_ID = r.ID,
                KS_ID = ksId,
                Kal_Code = ALSARIA.Utility.Types.ToInt(r.Code),
                Kal_Title = r.Name,
                Dom_ID_Noe = r.Dom_ID_Noe,
                Dom_Title_Noe = r.Dom_Title_Noe,
                Tarikh = r.Tarikh,
                Saat = r.Saat,
                Taf_Code_Moshtari = r.Taf_Code ?? 0,
                Taf_Title_Moshtari = r.Taf_Title
            }).ToList();
        }
    }
}
