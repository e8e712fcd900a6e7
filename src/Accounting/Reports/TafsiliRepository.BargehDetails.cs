/*
 * Builds a plain-text listing of the cheque records (Bargehs) whose detail rows (BargehDetails)
 * point at one account ID in any of five roles: Taf_ID_Khadamat, Taf_ID_Takhfif, Taf_ID_Visitor,
 * Taf_ID_HazinehVisitor and Taf_ID_ArzeshAfzoodeh. Each role has its own query and its own
 * section, and the sections run in that order. Every section writes into the same StringBuilder.
 * Each matching cheque becomes two lines: a label line that names the role and the bank type, then
 * a line with its Code and a status text. The caller supplies the database context and gets the
 * builder back to use as it likes.
 */
using System;
using System.Linq;
using System.Text;

using Microsoft.EntityFrameworkCore;

using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;
using ALSARIA.ViewEntity.PropertyEntities;
using ALSARIA.ViewEntity.PropertyEntities.OutputEntity;

namespace Accounting.Reports
{
    partial class TafsiliRepository : BaseClass<Tafsili>
    {
        /// <summary>
        /// Reads only; nothing is saved through Me, and the method neither creates nor disposes the
        /// context. If no detail row references Taf_ID, all five sections are skipped and an empty
        /// builder is returned, never null.
        /// </summary>
        public StringBuilder BuildBargehReport(long Taf_ID, HesabdariDBDataContext Me)
        {
            // One builder collects the output of all five sections, so each cheque's text is
            // placed after everything from the earlier sections.
            StringBuilder message = new StringBuilder();

            // The join yields one row per matching detail row. A cheque with two detail rows whose
            // Taf_ID_Khadamat equals Taf_ID is therefore selected twice and listed twice. The
            // filter appears both inside the join source and in the where clause, on the same
            // column, so the rows are the same as with either filter alone. The query is deferred
            // and does not run here.
            var lst4 = from b in Me.Bargehs.AsNoTracking()
                       join d in Me.BargehDetails.AsNoTracking().Where(x => x.Taf_ID_Khadamat == Taf_ID)
                       on b.ID equals d.Bar_ID
                       where d.Taf_ID_Khadamat == Taf_ID
                       select b;

            // Count() sends its own COUNT query to the database. The foreach below then runs the
            // select as a second query, so a row added between the two calls could appear in one
            // and not the other.
            if (lst4.Count() > 0)
            {

                // The status text is declared once per section, outside the loop, and is cleared
                // at the start of each cheque's entry before its status is read.
                string vaziat = string.Empty;
                // AsNoTracking returns entities that the context does not track. Reading
                // Dom_ID_Vaziat, Dom_ID_Noe and Code from them changes nothing in the context.
                foreach (var sts in lst4)
                {
                    vaziat = string.Empty;
                    // The stored status is cast straight to VaziatBargeh. Only the four listed
                    // states set a text; any other value leaves the text empty.
                    switch ((VaziatBargeh)sts.Dom_ID_Vaziat)
                    {
                        case VaziatBargeh.SabtShode:
                            vaziat = "ثبت شده";
                            break;
                        case VaziatBargeh.PrintShode:
                            vaziat = "چاپ شده";
                            break;
                        case VaziatBargeh.DriaftShode:
                            vaziat = "دریافت شده";
                            break;
                        case VaziatBargeh.DarJaryanVosool:
                            vaziat = "در جریان وصول";
                            break;
                    }
                    // Dom_ID_Noe is cast to NoeBargeh with no range check. Only the nine bank
                    // cases append a label. Any other value appends nothing, so that entry's first
                    // line is empty, but its Code and status line is still written.
                    switch ((NoeBargeh)sts.Dom_ID_Noe)
                    {

                        case NoeBargeh.ParsiCheque:
                            message.Append("چک خدمات :پارسیان :شماره ");
                            break;
                         case NoeBargeh.MelliCheque:
                            message.Append("چک خدمات :ملی :شماره ");
                            break;
                        case NoeBargeh.TejaratCheque:
                            message.Append("چک خدمات :تجارت :شماره ");
                            break;
                        case NoeBargeh.RefahCheque:
                            message.Append("چک خدمات :رفاه :شماره ");
                            break;
                        case NoeBargeh.MaskaniCheque:
                            message.Append("چک خدمات :مسکن :شماره ");
                            break;
                        case NoeBargeh.MehrEghtesadCheque:
                            message.Append("چک خدمات :مهر اقتصاد :شماره ");
                            break;
                        case NoeBargeh.ShahrCheque:
                            message.Append("چک خدمات :شهر :شماره ");
                            break;
                        case NoeBargeh.SaderatCheque:
                            message.Append("چک خدمات :صادرات :شماره ");
                            break;
                        case NoeBargeh.KeshavarziCheque:
                            message.Append("چک خدمات :کشاورزی :شماره ");
                            break;

                    }
                    // The label ends with a word and a trailing space, but a line break follows it
                    // at once, so the Code is not printed after the label. It appears on the next
                    // line behind its own prefix.
                    message.Append(Environment.NewLine);
                    // Example: a cheque with Code 1234, type MelliCheque and status PrintShode
                    // produces the Melli label on one line, then the prefix, 1234, two spaces, the
                    // status marker and the PrintShode text on the next.
                    message.Append("به شماره " + sts.Code.ToString() + "  ×× وضعیت چک ×× " + vaziat);

                    // This closing line break lets the next cheque's label, or the next section's
                    // first label, start on a new line. Removing it would join the entries.
                    message.Append(Environment.NewLine);


                }
            }

            // This second section matches on Taf_ID_Takhfif and uses the same per-cheque steps as
            // the first section. Only the label prefix written for each bank differs. If Taf_ID is
            // set in both roles on one detail row, that cheque is listed in both sections.
            var lst9 = from b in Me.Bargehs.AsNoTracking()
                       join d in Me.BargehDetails.AsNoTracking().Where(x => x.Taf_ID_Takhfif == Taf_ID)
                       on b.ID equals d.Bar_ID
                       where d.Taf_ID_Takhfif == Taf_ID
                       select b;

            // The status text is declared again here. Each section's variable lives only inside
            // its own if block, so the same name does not clash.
            if (lst9.Count() > 0)
            {

                string vaziat = string.Empty;
                foreach (var sts in lst9)
                {
                    vaziat = string.Empty;
                    switch ((VaziatBargeh)sts.Dom_ID_Vaziat)
                    {
                        case VaziatBargeh.SabtShode:
                            vaziat = "ثبت شده";
                            break;
                        case VaziatBargeh.PrintShode:
                            vaziat = "چاپ شده";
                            break;
                        case VaziatBargeh.DriaftShode:
                            vaziat = "دریافت شده";
                            break;
                        case VaziatBargeh.DarJaryanVosool:
                            vaziat = "در جریان وصول";
                            break;
                    }
                    // The nine bank cases match the first section exactly. Each label here starts
                    // with this section's own role word, so a reader can tell which column linked
                    // the cheque.
                    switch ((NoeBargeh)sts.Dom_ID_Noe)
                    {

                        case NoeBargeh.ParsiCheque:
                            message.Append("چک تخفیف :پارسیان :شماره ");
                            break;
                        case NoeBargeh.MelliCheque:
                            message.Append("چک تخفیف :ملی :شماره ");
                            break;
                        case NoeBargeh.TejaratCheque:
                            message.Append("چک تخفیف :تجارت :شماره ");
                            break;
                        case NoeBargeh.RefahCheque:
                            message.Append("چک تخفیف :رفاه :شماره ");
                            break;
                        case NoeBargeh.MaskaniCheque:
                            message.Append("چک تخفیف :مسکن :شماره ");
                            break;
                        case NoeBargeh.MehrEghtesadCheque:
                            message.Append("چک تخفیف :مهر اقتصاد :شماره ");
                            break;
                        case NoeBargeh.ShahrCheque:
                            message.Append("چک تخفیف :شهر :شماره ");
                            break;
                        case NoeBargeh.SaderatCheque:
                            message.Append("چک تخفیف :صادرات :شماره ");
                            break;
                        case NoeBargeh.KeshavarziCheque:
                            message.Append("چک تخفیف :کشاورزی :شماره ");
                            break;

                    }
                    message.Append(Environment.NewLine);
                    message.Append("به شماره " + sts.Code.ToString() + "  ×× وضعیت چک ×× " + vaziat);

                    message.Append(Environment.NewLine);


                }
            }

            // This section filters on Taf_ID_Visitor only in the where clause, with no Where on
            // the join source. The result is the same rows, including duplicates when one cheque
            // has several matching details.
            var lst5 = from b in Me.Bargehs.AsNoTracking()
                       join d in Me.BargehDetails.AsNoTracking()
                       on b.ID equals d.Bar_ID
                       where d.Taf_ID_Visitor == Taf_ID
                       select b;

            if (lst5.Count() > 0)
            {

                string vaziat = string.Empty;
                foreach (var sts in lst5)
                {
                    vaziat = string.Empty;
                    switch ((VaziatBargeh)sts.Dom_ID_Vaziat)
                    {
                        case VaziatBargeh.SabtShode:
                            vaziat = "ثبت شده";
                            break;
                        case VaziatBargeh.PrintShode:
                            vaziat = "چاپ شده";
                            break;
                        case VaziatBargeh.DriaftShode:
                            vaziat = "دریافت شده";
                            break;
                        case VaziatBargeh.DarJaryanVosool:
                            vaziat = "در جریان وصول";
                            break;
                    }

                    // Here the label strings have no space before the first colon, unlike the
                    // first two sections. Code that parses this report by position must allow for
                    // that.
                    switch ((NoeBargeh)sts.Dom_ID_Noe)
                    {

                        case NoeBargeh.ParsiCheque:
                            message.Append("چک ویزیتور:پارسیان :شماره ");
                            break;
                        case NoeBargeh.MelliCheque:
                            message.Append("چک ویزیتور:ملی :شماره ");
                            break;
                        case NoeBargeh.TejaratCheque:
                            message.Append("چک ویزیتور:تجارت :شماره ");
                            break;
                        case NoeBargeh.RefahCheque:
                            message.Append("چک ویزیتور:رفاه :شماره ");
                            break;
                        case NoeBargeh.MaskaniCheque:
                            message.Append("چک ویزیتور:مسکن :شماره ");
                            break;
                        case NoeBargeh.MehrEghtesadCheque:
                            message.Append("چک ویزیتور:مهر اقتصاد :شماره ");
                            break;
                        case NoeBargeh.ShahrCheque:
                            message.Append("چک ویزیتور:شهر :شماره ");
                            break;
                        case NoeBargeh.SaderatCheque:
                            message.Append("چک ویزیتور:صادرات :شماره ");
                            break;
                        case NoeBargeh.KeshavarziCheque:
                            message.Append("چک ویزیتور:کشاورزی :شماره ");
                            break;

                    }
                    message.Append(Environment.NewLine);
                    message.Append("به شماره " + sts.Code.ToString() + "  ×× وضعیت چک ×× " + vaziat);
                    message.Append(Environment.NewLine);
                }
            }

            // This section matches on Taf_ID_HazinehVisitor and, like the visitor section, filters
            // only in the where clause. Its labels also omit the space before the first colon.
            var lst6 = from b in Me.Bargehs.AsNoTracking()
                       join d in Me.BargehDetails.AsNoTracking()
                       on b.ID equals d.Bar_ID
                       where d.Taf_ID_HazinehVisitor == Taf_ID
                       select b;

            if (lst6.Count() > 0)
            {

                string vaziat = string.Empty;
                foreach (var sts in lst6)
                {
                    vaziat = string.Empty;
                    switch ((VaziatBargeh)sts.Dom_ID_Vaziat)
                    {
                        case VaziatBargeh.SabtShode:
                            vaziat = "ثبت شده";
                            break;
                        case VaziatBargeh.PrintShode:
                            vaziat = "چاپ شده";
                            break;
                        case VaziatBargeh.DriaftShode:
                            vaziat = "دریافت شده";
                            break;
                        case VaziatBargeh.DarJaryanVosool:
                            vaziat = "در جریان وصول";
                            break;
                    }
                    // An unmatched type leaves the label empty here as well. The entry then begins
                    // with a bare line break.
                    switch ((NoeBargeh)sts.Dom_ID_Noe)
                    {

                        case NoeBargeh.ParsiCheque:
                            message.Append("چک هزینه ویزیتور:پارسیان :شماره ");
                            break;
                       case NoeBargeh.MelliCheque:
                            message.Append("چک هزینه ویزیتور:ملی :شماره ");
                            break;
                        case NoeBargeh.TejaratCheque:
                            message.Append("چک هزینه ویزیتور:تجارت :شماره ");
                            break;
                        case NoeBargeh.RefahCheque:
                            message.Append("چک هزینه ویزیتور:رفاه :شماره ");
                            break;
                        case NoeBargeh.MaskaniCheque:
                            message.Append("چک هزینه ویزیتور:مسکن :شماره ");
                            break;
                        case NoeBargeh.MehrEghtesadCheque:
                            message.Append("چک هزینه ویزیتور:مهر اقتصاد :شماره ");
                            break;
                        case NoeBargeh.ShahrCheque:
                            message.Append("چک هزینه ویزیتور:شهر :شماره ");
                            break;
                        case NoeBargeh.SaderatCheque:
                            message.Append("چک هزینه ویزیتور:صادرات :شماره ");
                            break;
                        case NoeBargeh.KeshavarziCheque:
                            message.Append("چک هزینه ویزیتور:کشاورزی :شماره ");
                            break;

                    }
                    message.Append(Environment.NewLine);
                    message.Append("به شماره " + sts.Code.ToString() + "  ×× وضعیت چک ×× " + vaziat);
                    message.Append(Environment.NewLine);
                }
            }

            // This last section matches on Taf_ID_ArzeshAfzoodeh and filters both on the join
            // source and in the where clause, the same way the first two sections do. Its entries
            // are the last text added before the builder is returned.
            var lst7 = from b in Me.Bargehs.AsNoTracking()
                       join d in Me.BargehDetails.AsNoTracking().Where(x => x.Taf_ID_ArzeshAfzoodeh == Taf_ID)
                       on b.ID equals d.Bar_ID
                       where d.Taf_ID_ArzeshAfzoodeh == Taf_ID
                       select b;

            if (lst7.Count() > 0)
            {

                string vaziat = string.Empty;
                foreach (var sts in lst7)
                {
                    vaziat = string.Empty;
                    // Status values outside the four listed cases leave the text empty, as in
                    // every section. Such a line then ends just after the status marker.
                    switch ((VaziatBargeh)sts.Dom_ID_Vaziat)
                    {
                        case VaziatBargeh.SabtShode:
                            vaziat = "ثبت شده";
                            break;
                        case VaziatBargeh.PrintShode:
                            vaziat = "چاپ شده";
                            break;
                        case VaziatBargeh.DriaftShode:
                            vaziat = "دریافت شده";
                            break;
                        case VaziatBargeh.DarJaryanVosool:
                            vaziat = "در جریان وصول";
                            break;
                    }
                    switch ((NoeBargeh)sts.Dom_ID_Noe)
                    {

                        case NoeBargeh.ParsiCheque:
                            message.Append("چک ارزش افزوده :پارسیان :شماره ");
                            break;
                        case NoeBargeh.MelliCheque:
                            message.Append("چک ارزش افزوده :ملی :شماره ");
                            break;
                        case NoeBargeh.TejaratCheque:
                            message.Append("چک ارزش افزوده :تجارت :شماره ");
                            break;
                        case NoeBargeh.RefahCheque:
                            message.Append("چک ارزش افزوده :رفاه :شماره ");
                            break;
                        case NoeBargeh.MaskaniCheque:
                            message.Append("چک ارزش افزوده :مسکن :شماره ");
                            break;
                        case NoeBargeh.MehrEghtesadCheque:
                            message.Append("چک ارزش افزوده :مهر اقتصاد :شماره ");
                            break;
                        case NoeBargeh.ShahrCheque:
                            message.Append("چک ارزش افزوده :شهر :شماره ");
                            break;
                        case NoeBargeh.SaderatCheque:
                            message.Append("چک ارزش افزوده :صادرات :شماره ");
                            break;
                        case NoeBargeh.KeshavarziCheque:
                            message.Append("چک ارزش افزوده :کشاورزی :شماره ");
                            break;

                    }
                    message.Append(Environment.NewLine);
                    message.Append("به شماره " + sts.Code.ToString() + "  ×× وضعیت چک ×× " + vaziat);
                    message.Append(Environment.NewLine);


                }
            }
            // The same builder instance is returned, so the caller can append more text or call
            // ToString. The last entry ends with a line break, so the result has a trailing
            // newline whenever anything matched.
            return message;
        }
    }
}
