/*
 * Builds a plain-text listing of DaryaftPardakht rows that reference the Tafsili id a and have no
 * Bar_ID. The listing is built in two passes: first rows where a is in Taf_ID_BedehKar, then rows
 * where a is in Taf_ID_BestanKar. Each row adds a type header line and a line with its Code and
 * status label. The companion method returns an empty builder of the same shape.
 */
using System;
using System.Linq;
using System.Text;
using System.Linq.Expressions;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Enums;
using Dapper;
using Microsoft.EntityFrameworkCore;

namespace Accounting.Reports
{
    internal partial class TafsiliRepository : BaseClass<Tafsili>
    {
        /// <summary>
        /// Both passes append to the same builder h, so every Taf_ID_BedehKar entry comes before
        /// every Taf_ID_BestanKar entry.
        /// </summary>
        public StringBuilder BuildPaymentReport(Int64 a , HesabdariDBDataContext b) 
        {
            StringBuilder h = new StringBuilder();
            // The query is deferred and read-only through AsNoTracking. Rows already attached to a
            // Bar_ID are excluded.
            IQueryable<DaryaftPardakht>  q1=  b.DaryaftPardakhts.AsNoTracking().Where(x => x.Taf_ID_BedehKar == a && x.Bar_ID == null);
            // Count() runs its own database query, and the foreach below runs the query again. The
            // guard only skips the loop; an empty result would append nothing anyway.
            if(q1.Count() > 0)
            {
                // Declared outside the loop and reset per row, so a status value outside the
                // four cases gets an empty label.
                string f1 = string.Empty;
                foreach(DaryaftPardakht f in q1)
                {
                    f1 = string.Empty;
                    // Dom_ID_Vaziat is cast straight to VaziatBargeh, so an unmatched value gives
                    // no exception, only the empty label.
                    switch ((VaziatBargeh)f.Dom_ID_Vaziat)
                    {
                        case VaziatBargeh.Mogheat:
                            f1 = "موقت";
                            break;
                        case VaziatBargeh.Dar_Enteqal:
                            f1 = "در انتقال";
                            break;
                        case VaziatBargeh.Tasvib:
                            f1 = "تسویب";
                            break;
                        case VaziatBargeh.Rade_Shode:
                            f1 = "رد شده";
                            break;
                    }
                    // If Dom_ID_NoeMaster matches none of the five cases, no header is appended,
                    // but the newline below still is, so the entry starts with a blank line.
                    switch ((NoeBargehDaryaftPardakht)f.Dom_ID_NoeMaster)
                    {
                        case NoeBargehDaryaftPardakht.Daryaft_Vojh:
                            h.Append("دریافت وجه - قطعی");
                            break;
                        case NoeBargehDaryaftPardakht.Hava_Eza:
                            h.Append("هوای ازاء - قطعی");
                            break;
                        case NoeBargehDaryaftPardakht.Enteqal_Be_Hesab:
                            h.Append("انتقال به حساب - قطعی");
                            break;
                        case NoeBargehDaryaftPardakht.Enteqal_Be_Vojh:
                            h.Append("انتقال به وجه - قطعی");
                            break;
                        case NoeBargehDaryaftPardakht.Mojoodi_Aval_Dore:
                            h.Append("موجودی اول دوره - قطعی");
                            break;
                    }
                    h.Append(Environment.NewLine);
                    // For example, a Hava_Eza row with status Tasvib and Code 15 produces the
                    // Hava_Eza header line, then a line containing 15 and the Tasvib label.
                    h.Append("سند دریافت و پرداخت شماره: " + f.Code.ToString() + " با وضعیت: " + f1);
                    h.Append(Environment.NewLine);
                }
            }
            // This pass repeats the first one on Taf_ID_BestanKar. A row with a in both columns is
            // listed once in each pass.
            IQueryable<DaryaftPardakht> q2 = b.DaryaftPardakhts.AsNoTracking().Where(x => x.Taf_ID_BestanKar == a && x.Bar_ID == null);
            if (q2.Count() > 0)
            {
                string f2 = string.Empty;
                foreach (DaryaftPardakht f in q2)
                {
                    f2 = string.Empty;
                    switch ((VaziatBargeh)f.Dom_ID_Vaziat)
                    {
                        case VaziatBargeh.Mogheat:
                            f2 = "موقت";
                            break;
                        case VaziatBargeh.Dar_Enteqal:
                            f2 = "در انتقال";
                            break;
                        case VaziatBargeh.Tasvib:
                            f2 = "تسویب";
                            break;
                        case VaziatBargeh.Rade_Shode:
                            f2 = "رد شده";
                            break;
                    }
                    switch ((NoeBargehDaryaftPardakht)f.Dom_ID_NoeMaster)
                    {
                        case NoeBargehDaryaftPardakht.Daryaft_Vojh:
                            h.Append("دریافت وجه - قطعی");
                            break;
                        case NoeBargehDaryaftPardakht.Hava_Eza:
                            h.Append("هوای ازاء - قطعی");
                            break;
                        case NoeBargehDaryaftPardakht.Enteqal_Be_Hesab:
                            h.Append("انتقال به حساب - قطعی");
                            break;
                        case NoeBargehDaryaftPardakht.Enteqal_Be_Vojh:
                            h.Append("انتقال به وجه - قطعی");
                            break;
                        case NoeBargehDaryaftPardakht.Mojoodi_Aval_Dore:
                            h.Append("موجودی اول دوره - قطعی");
                            break;
                    }
                    h.Append(Environment.NewLine);
                    h.Append("سند دریافت و پرداخت شماره: " + f.Code.ToString() + " با وضعیت: " + f2);
                    h.Append(Environment.NewLine);
                }
            }
            // If neither query matched, the builder is returned empty rather than null.
            return h;
        }

        /// <summary>
        /// Both arguments are ignored; each call returns a new, empty builder.
        /// </summary>
        public StringBuilder CreateEmptyPaymentReport(Int64 a, HesabdariDBDataContext b)
        {
            StringBuilder d = new StringBuilder();
            return d;
        }
    }
}
