/*
 * Builds a multi-line text report of the Bargeh rows that refer to a given detail account code.
 * One method, ChekJadvalBargeh, runs four read-only queries against the caller's
 * HesabdariDBDataContext. Three find Bargeh rows whose Taf_ID_Moshtari, Taf_ID_Visitor or
 * Taf_ID_HazineVisitor equals the code. The fourth finds Bargeh rows joined to DaryaftPardakhts
 * rows whose Taf_ID_BestanKar equals it. Each matching row becomes a type label plus a line with
 * its number and status, appended in query order to one StringBuilder. The result is empty only
 * when none of the four queries returns a row.
 */
using ALSARIA.Entity;
using System;
using System.Linq;
using System.Text;
using ALSARIA.Utility;

namespace ALSARIA.Common_DAL
{
    public partial class HesabhayeTafsiliDal
    {
        /// <summary>
        /// Code is compared with the reference columns, not with Bargeh.Code; the Item.Code written
        /// below is the sheet's own number. The context is only read here and is neither disposed
        /// nor submitted, so the caller keeps control of its lifetime. A row that meets several
        /// blocks is written once per block. For example, a Bargeh whose Taf_ID_Moshtari and
        /// Taf_ID_Visitor both equal Code appears twice.
        /// </summary>
        public StringBuilder ChekJadvalBargeh(long Code, HesabdariDBDataContext db)
        {
            // Declared once and reused by all four blocks. Each block clears it before its
            // loop and again per item. So an item whose status matches no case shows an empty
            // status text.
            string Vaziat;
            // Collects entries from all four blocks in a fixed order: Moshtari, Visitor,
            // HazineVisitor, then payment-linked sheets.
            StringBuilder Ret = new StringBuilder();
            // This is a deferred LINQ to SQL query, so nothing is read until Count() or the
            // foreach runs. Each of those sends its own query to the database.
            var B = from c in db.Bargehs where c.Taf_ID_Moshtari == Code select c;

            // With zero rows this block is skipped, and nothing is appended for this reference
            // column.
            if (B.Count() > 0)
            {
                Vaziat = "";
                foreach (var Item in B)
                {
                    Vaziat = "";
                    // Status values outside these four cases leave Vaziat empty.
                    switch (Item.Dom_ID_Vaziat)
                    {
                        case (int)ALSARIA.Enums.VaziatBargeh.Ezafe:
                            Vaziat = "اضافه  ";
                            break;

                        case (int) ALSARIA.Enums.VaziatBargeh.Kosoor:
                            Vaziat = "کسور  ";
                            break;

                        case (int)ALSARIA.Enums.VaziatBargeh.Hozoor:
                            Vaziat = "حضور";
                            break;

                        case (int)ALSARIA.Enums.VaziatBargeh.Gheybat:
                            Vaziat = "غیبت ";
                            break;
                    }

                    // The type label is written first, with no separator before it. A Dom_ID_Noe
                    // outside the nine cases appends no label, so that entry starts with just the
                    // newline that follows.
                    switch (Item.Dom_ID_Noe)
                    {
                        case (int)ALSARIA.Enums.NoeBargeh.HokmeKargozini:
                            Ret.Append("حکم کارگزینی");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.HokmeMadrakTahsili:
                            Ret.Append("حکم مدرک تحصیلی");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.KarkardeMah:
                            Ret.Append("کارکرد ماهانه");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.KarkardeRozaneh:
                            Ret.Append("کارکرد روزانه");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.MaliyatNerkh:
                            Ret.Append("نرخ مالیات");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.MasouliateShoghli:
                            Ret.Append("مسوولیت شغلی");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.MoafiyatMaliyat:
                            Ret.Append("معافیت مالیات");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.Morkhasi:
                            Ret.Append("مرخصی");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.Mosharekat:
                            Ret.Append("مشارکت");
                            break;
                    }

                    Ret.Append(Environment.NewLine);
                    // Worked entry: a row with Dom_ID_Noe Morkhasi, Code 15 and Dom_ID_Vaziat
                    // Hozoor yields "مرخصی", a newline, then " شماره برگه: 15 ، وضعیت: حضور" and a
                    // newline. Some status strings carry trailing spaces, and these stay in the
                    // text.
                    Ret.Append(" شماره برگه: " + Item.Code.ToString() + " ، وضعیت: " + Vaziat);
                    Ret.Append(Environment.NewLine);
                }
            }

            // Reassigns B to a query on the Taf_ID_Visitor column. Its entries follow those of the
            // first block and use the same format.
            B = from c in db.Bargehs where c.Taf_ID_Visitor == Code select c;

            if (B.Count() > 0)
            {
                Vaziat = "";
                foreach (var Item in B)
                {
                    Vaziat = "";
                    switch (Item.Dom_ID_Vaziat)
                    {
                        case (int)ALSARIA.Enums.VaziatBargeh.Ezafe:
                            Vaziat = "اضافه  ";
                            break;

                        case (int)ALSARIA.Enums.VaziatBargeh.Kosoor:
                            Vaziat = "کسور  ";
                            break;

                        case (int)ALSARIA.Enums.VaziatBargeh.Hozoor:
                            Vaziat = "حضور";
                            break;

                        case (int)ALSARIA.Enums.VaziatBargeh.Gheybat:
                            Vaziat = "غیبت ";
                            break;
                    }

                    switch (Item.Dom_ID_Noe)
                    {
                        case (int)ALSARIA.Enums.NoeBargeh.HokmeKargozini:
                            Ret.Append("حکم کارگزینی");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.HokmeMadrakTahsili:
                            Ret.Append("حکم مدرک تحصیلی");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.KarkardeMah:
                            Ret.Append("کارکرد ماهانه");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.KarkardeRozaneh:
                            Ret.Append("کارکرد روزانه");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.MaliyatNerkh:
                            Ret.Append("نرخ مالیات");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.MasouliateShoghli:
                            Ret.Append("مسوولیت شغلی");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.MoafiyatMaliyat:
                            Ret.Append("معافیت مالیات");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.Morkhasi:
                            Ret.Append("مرخصی");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.Mosharekat:
                            Ret.Append("مشارکت");
                            break;
                    }

                    Ret.Append(Environment.NewLine);
                    Ret.Append(" شماره برگه: " + Item.Code.ToString() + " ، وضعیت: " + Vaziat);
                    Ret.Append(Environment.NewLine);
                }
            }

            // The third reference column, Taf_ID_HazineVisitor, uses the same per-row format as
            // the two blocks above.
            B = from c in db.Bargehs where c.Taf_ID_HazineVisitor == Code select c;

            if (B.Count() > 0)
            {
                Vaziat = "";
                foreach (var Item in B)
                {
                    Vaziat = "";
                    switch (Item.Dom_ID_Vaziat)
                    {
                        case (int)ALSARIA.Enums.VaziatBargeh.Ezafe:
                            Vaziat = "اضافه  ";
                            break;

                        case (int)ALSARIA.Enums.VaziatBargeh.Kosoor:
                            Vaziat = "کسور  ";
                            break;

                        case (int)ALSARIA.Enums.VaziatBargeh.Hozoor:
                            Vaziat = "حضور";
                            break;

                        case (int)ALSARIA.Enums.VaziatBargeh.Gheybat:
                            Vaziat = "غیبت ";
                            break;
                    }

                    switch (Item.Dom_ID_Noe)
                    {
                        case (int)ALSARIA.Enums.NoeBargeh.HokmeKargozini:
                            Ret.Append("حکم کارگزینی");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.HokmeMadrakTahsili:
                            Ret.Append("حکم مدرک تحصیلی");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.KarkardeMah:
                            Ret.Append("کارکرد ماهانه");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.KarkardeRozaneh:
                            Ret.Append("کارکرد روزانه");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.MaliyatNerkh:
                            Ret.Append("نرخ مالیات");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.MasouliateShoghli:
                            Ret.Append("مسوولیت شغلی");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.MoafiyatMaliyat:
                            Ret.Append("معافیت مالیات");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.Morkhasi:
                            Ret.Append("مرخصی");
                            break;
                        case (int)ALSARIA.Enums.NoeBargeh.Mosharekat:
                            Ret.Append("مشارکت");
                            break;
                    }

                    Ret.Append(Environment.NewLine);
                    Ret.Append(" شماره برگه: " + Item.Code.ToString() + " ، وضعیت: " + Vaziat);
                    Ret.Append(Environment.NewLine);
                }
            }

            // Inner join: a Bargeh appears once for each DaryaftPardakhts row whose Bar_ID equals
            // its ID and whose Taf_ID_BestanKar equals Code. So a sheet with two such payment rows
            // is listed twice, and a sheet with no payment row is not listed by this block.
            var BarPar = from c in db.Bargehs
                         join d in db.DaryaftPardakhts on c.ID equals d.Bar_ID
                         where d.Taf_ID_BestanKar == Code || d.Taf_ID_BestanKar == Code
                         select c;

            // Count() runs the join as its own query, and the foreach below runs it again.
            if (BarPar.Count() > 0)
            {
                Vaziat = "";
                foreach (var Item in BarPar)
                {
                    Vaziat = "";
                    // The status and type mapping here matches the three blocks above. A change to
                    // any label or case has to be made in all four copies, or the report will
                    // describe the same sheet differently depending on which block found it.
                    switch (Item.Dom_ID_Vaziat)
                    {
                        case (int)ALSARIA.Enums.VaziatBargeh.Ezafe:
                            Vaziat = "اضافه  ";
                            break;

                        case (int)ALSARIA.Enums.VaziatBargeh.Kosoor:
                            Vaziat = "کسور  ";
                            break;

                        case (int)ALSARIA.Enums.VaziatBargeh.Hozoor:
                            Vaziat = "حضور";
                            break;

                        case (int)ALSARIA.Enums.VaziatBargeh.Gheybat:
                            Vaziat = "غیبت ";
                            break;
                    }

                    switch (Item.Dom_ID_Noe)
                    {
                        case (int)ALSARIA.Enums.NoeBargeh.HokmeKargozini:
                            Ret.Append("حکم کارگزینی");
                            break;

                        case (int)ALSARIA.Enums.NoeBargeh.HokmeMadrakTahsili:
                            Ret.Append("حکم مدرک تحصیلی");
                            break;

                        case (int)ALSARIA.Enums.NoeBargeh.KarkardeMah:
                            Ret.Append("کارکرد ماهانه");
                            break;

                        case (int)ALSARIA.Enums.NoeBargeh.KarkardeRozaneh:
                            Ret.Append("کارکرد روزانه");
                            break;

                        case (int)ALSARIA.Enums.NoeBargeh.MaliyatNerkh:
                            Ret.Append("نرخ مالیات");
                            break;

                        case (int)ALSARIA.Enums.NoeBargeh.MasouliateShoghli:
                            Ret.Append("مسوولیت شغلی");
                            break;

                        case (int)ALSARIA.Enums.NoeBargeh.MoafiyatMaliyat:
                            Ret.Append("معافیت مالیات");
                            break;

                        case (int)ALSARIA.Enums.NoeBargeh.Morkhasi:
                            Ret.Append("مرخصی");
                            break;

                        case (int)ALSARIA.Enums.NoeBargeh.Mosharekat:
                            Ret.Append("مشارکت");
                            break;
                    }

                    Ret.Append(Environment.NewLine);
                    Ret.Append(" شماره برگه: " + Item.Code.ToString() + " ، وضعیت: " + Vaziat);
                    Ret.Append(Environment.NewLine);
                }
            }

            // Every found row appends at least two newlines, so a caller can treat Length == 0 as
            // "no Bargeh references this code".
            return Ret;
        }
    }
}
