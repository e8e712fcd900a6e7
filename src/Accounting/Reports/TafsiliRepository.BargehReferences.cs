/*
 * Builds a text listing of the Bargeh rows that refer to one tafsili id and returns it as a
 * StringBuilder. BuildBargehRoleReport runs four independent read-only queries against the
 * HesabdariDBDataContext: rows whose Taf_ID_Moshtari, Taf_ID_Visitor or Taf_ID_HazineVisitor
 * equals the id, and rows reached through a join with DaryaftPardakhts. Each matching row becomes
 * the same entry: an optional type label chosen from Dom_ID_Noe, a blank line, then a line holding
 * its Code and a status text chosen from Dom_ID_Vaziat. Entries are appended in section order, so
 * Taf_ID_Moshtari matches come first and join matches last.
 */
using System;
using System.Linq;
using ALSARIA.Entity;
using System.Text;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;

namespace Accounting.Reports
{
    internal partial class TafsiliRepository : BaseClass<Tafsili>
    {
        #region SearchMethods

        /// <summary>
        /// The method only reads from db and never saves. A row that matches several roles, for
        /// example with both Taf_ID_Moshtari and Taf_ID_Visitor equal to taf_id, is listed once in
        /// each matching section, so twice in that case.
        /// </summary>
        public StringBuilder BuildBargehRoleReport(long taf_id, HesabdariDBDataContext db)
        {
            // All four sections append to this one builder. It stays empty when no query finds a
            // row.
            StringBuilder err = new StringBuilder();

            // AsNoTracking loads rows without the context tracking them, so nothing read here
            // becomes a pending change on db. The query is deferred: it runs once at Count and
            // again at the foreach.
            var q1 = db.Bargehs.AsNoTracking().Where(t => t.Taf_ID_Moshtari == taf_id);

            // An empty section adds nothing at all, not even a heading. No entry records which
            // section produced it, so the output alone does not show a row's role.
            if (q1.Count() > 0)
            {
                string result = string.Empty;

                foreach (var item in q1)
                {
                    // The status is reset for each row, so a row whose status matches no case gets
                    // an empty text rather than the previous row's status.
                    result = string.Empty;

                    // A row with no status, as a sale or purchase invoice is saved, reads as 0 and
                    // gets an empty status text.
                    switch ((VaziatBargeh)item.Dom_ID_Vaziat.GetValueOrDefault())
                    {
                        case VaziatBargeh.ArsalShode:
                            result = "تائید دریافت";
                            break;

                        case VaziatBargeh.DarhaleErsal:
                            result = "در حال ارسال";
                            break;

                        case VaziatBargeh.IntezariTaeedDaryaft:
                            result = "در انتظار دریافت";
                            break;

                        case VaziatBargeh.NaBargashtePasAz12Saat:
                            result = "بر نگشته";
                            break;
                    }

                    // Only the listed Dom_ID_Noe values write a label line, and each label already
                    // ends in \r\n. Any other value writes no label, and the entry then starts
                    // directly with the blank line below.
                    switch ((NoeBargeh)item.Dom_ID_Noe)
                    {
                        case NoeBargeh.Asnad:
                            err.Append("بارگه اسناد\r\n");
                            break;

                        case NoeBargeh.BischTajamoe:
                            err.Append("بارگه بیش از تجمیع\r\n");
                            break;

                        case NoeBargeh.CheckRefah:
                            err.Append("بارگه چک رفاه\r\n");
                            break;

                        case NoeBargeh.ChequeAzBanAfrican:
                            err.Append("بارگه چک bank african\r\n");
                            break;

                        case NoeBargeh.Eslah:
                            err.Append("بارگه اصلاح\r\n");
                            break;

                        case NoeBargeh.Etebariat:
                            err.Append("بارگه اعتباری\r\n");
                            break;

                        case NoeBargeh.Garanti:
                            err.Append("بارگه ضمانت\r\n");
                            break;

                        case NoeBargeh.Pardakht:
                            err.Append("بارگه پرداخت\r\n");
                            break;

                        case NoeBargeh.Takhsisitem:
                            err.Append("بارگه تخصیص\r\n");
                            break;
                    }

                    // Together with the label's own line break, this leaves an empty line between
                    // the label and the code line. A Pardakht row with Code 1234 and status
                    // DarhaleErsal gives the Pardakht label, an empty line, then the code prefix
                    // with 1234, the status prefix and the DarhaleErsal text. The final NewLine
                    // ends the entry, so the next label starts on a fresh line with no extra gap.
                    err.Append(Environment.NewLine);
                    err.Append("کد رهگیری: ");
                    err.Append(item.Code.ToString());
                    err.Append(" وضعیت: ");
                    err.Append(result);
                    err.Append(Environment.NewLine);
                }
            }

            // The second section uses the same entry format for rows whose Taf_ID_Visitor equals
            // taf_id. A row already listed in the first section is queried and listed again here
            // if it also matches.
            var q2 = db.Bargehs.AsNoTracking().Where(t => t.Taf_ID_Visitor == taf_id);

            if (q2.Count() > 0)
            {
                string result = string.Empty;

                foreach (var item in q2)
                {
                    result = string.Empty;

                    // A null Dom_ID_Vaziat becomes 0 here, just as in the first section.
                    switch ((VaziatBargeh)item.Dom_ID_Vaziat.GetValueOrDefault())
                    {
                        case VaziatBargeh.ArsalShode:
                            result = "تائید دریافت";
                            break;

                        case VaziatBargeh.DarhaleErsal:
                            result = "در حال ارسال";
                            break;

                        case VaziatBargeh.IntezariTaeedDaryaft:
                            result = "در انتظار دریافت";
                            break;

                        case VaziatBargeh.NaBargashtePasAz12Saat:
                            result = "بر نگشته";
                            break;
                    }

                    switch ((NoeBargeh)item.Dom_ID_Noe)
                    {
                        case NoeBargeh.Asnad:
                            err.Append("بارگه اسناد\r\n");
                            break;

                        case NoeBargeh.BischTajamoe:
                            err.Append("بارگه بیش از تجمیع\r\n");
                            break;

                        case NoeBargeh.CheckRefah:
                            err.Append("بارگه چک رفاه\r\n");
                            break;

                        case NoeBargeh.ChequeAzBanAfrican:
                            err.Append("بارگه چک bank african\r\n");
                            break;

                        case NoeBargeh.Eslah:
                            err.Append("بارگه اصلاح\r\n");
                            break;

                        case NoeBargeh.Etebariat:
                            err.Append("بارگه اعتباری\r\n");
                            break;

                        case NoeBargeh.Garanti:
                            err.Append("بارگه ضمانت\r\n");
                            break;

                        case NoeBargeh.Pardakht:
                            err.Append("بارگه پرداخت\r\n");
                            break;

                        case NoeBargeh.Takhsisitem:
                            err.Append("بارگه تخصیص\r\n");
                            break;
                    }

                    err.Append(Environment.NewLine);
                    err.Append("کد رهگیری: ");
                    err.Append(item.Code.ToString());
                    err.Append(" وضعیت: ");
                    err.Append(result);
                    err.Append(Environment.NewLine);
                }
            }

            // The third section formats rows whose Taf_ID_HazineVisitor equals taf_id the same
            // way.
            var q3 = db.Bargehs.AsNoTracking().Where(t => t.Taf_ID_HazineVisitor == taf_id);

            if (q3.Count() > 0)
            {
                string result = string.Empty;

                foreach (var item in q3)
                {
                    result = string.Empty;

                    switch ((VaziatBargeh)item.Dom_ID_Vaziat.GetValueOrDefault())
                    {
                        case VaziatBargeh.ArsalShode:
                            result = "تائید دریافت";
                            break;

                        case VaziatBargeh.DarhaleErsal:
                            result = "در حال ارسال";
                            break;

                        case VaziatBargeh.IntezariTaeedDaryaft:
                            result = "در انتظار دریافت";
                            break;

                        case VaziatBargeh.NaBargashtePasAz12Saat:
                            result = "بر نگشته";
                            break;
                    }

                    switch ((NoeBargeh)item.Dom_ID_Noe)
                    {
                        case NoeBargeh.Asnad:
                            err.Append("بارگه اسناد\r\n");
                            break;

                        case NoeBargeh.BischTajamoe:
                            err.Append("بارگه بیش از تجمیع\r\n");
                            break;

                        case NoeBargeh.CheckRefah:
                            err.Append("بارگه چک رفاه\r\n");
                            break;

                        case NoeBargeh.ChequeAzBanAfrican:
                            err.Append("بارگه چک bank african\r\n");
                            break;

                        case NoeBargeh.Eslah:
                            err.Append("بارگه اصلاح\r\n");
                            break;

                        case NoeBargeh.Etebariat:
                            err.Append("بارگه اعتباری\r\n");
                            break;

                        case NoeBargeh.Garanti:
                            err.Append("بارگه ضمانت\r\n");
                            break;

                        case NoeBargeh.Pardakht:
                            err.Append("بارگه پرداخت\r\n");
                            break;

                        case NoeBargeh.Takhsisitem:
                            err.Append("بارگه تخصیص\r\n");
                            break;
                    }

                    err.Append(Environment.NewLine);
                    err.Append("کد رهگیری: ");
                    err.Append(item.Code.ToString());
                    err.Append(" وضعیت: ");
                    err.Append(result);
                    err.Append(Environment.NewLine);
                }
            }

            // This section lists documents reached through receipt and payment rows whose
            // Taf_ID_BedehKar or Taf_ID_BestanKar equals taf_id. The join returns one row per
            // matching receipt or payment row. A document with three such rows is therefore listed
            // three times.
            var q = from n1 in db.Bargehs.AsNoTracking()
                    join n2 in db.DaryaftPardakhts.AsNoTracking()
                    on n1.ID equals n2.Bar_ID
                    where n2.Taf_ID_BedehKar == taf_id || n2.Taf_ID_BestanKar == taf_id
                    select n1;

            // Count executes the whole join once, and the foreach below executes it a second time
            // to read the rows.
            if (q.Count() > 0)
            {
                string result = string.Empty;

                foreach (var item in q)
                {
                    result = string.Empty;

                    // The status is chosen by the same four cases as in the earlier sections, so
                    // an entry reads the same whichever section lists it.
                    switch ((VaziatBargeh)item.Dom_ID_Vaziat.GetValueOrDefault())
                    {
                        case VaziatBargeh.ArsalShode:
                            result = "تائید دریافت";
                            break;

                        case VaziatBargeh.DarhaleErsal:
                            result = "در حال ارسال";
                            break;

                        case VaziatBargeh.IntezariTaeedDaryaft:
                            result = "در انتظار دریافت";
                            break;

                        case VaziatBargeh.NaBargashtePasAz12Saat:
                            result = "بر نگشته";
                            break;
                    }

                    // The label written here for ChequeAzBanAfrican is not the same text the first
                    // three sections write, so that document type reads differently when it comes
                    // from the receipt and payment join.
                    switch ((NoeBargeh)item.Dom_ID_Noe)
                    {
                        case NoeBargeh.Asnad:
                            err.Append("بارگه اسناد\r\n");
                            break;

                        case NoeBargeh.BischTajamoe:
                            err.Append("بارگه بیش از تجمیع\r\n");
                            break;

                        case NoeBargeh.CheckRefah:
                            err.Append("بارگه چک رفاه\r\n");
                            break;

                        case NoeBargeh.ChequeAzBanAfrican:
                            err.Append("بارگه چک بانک African\r\n");
                            break;

                        case NoeBargeh.Eslah:
                            err.Append("بارگه اصلاح\r\n");
                            break;

                        case NoeBargeh.Etebariat:
                            err.Append("بارگه اعتباری\r\n");
                            break;

                        case NoeBargeh.Garanti:
                            err.Append("بارگه ضمانت\r\n");
                            break;

                        case NoeBargeh.Pardakht:
                            err.Append("بارگه پرداخت\r\n");
                            break;

                        case NoeBargeh.Takhsisitem:
                            err.Append("بارگه تخصیص\r\n");
                            break;
                    }

                    err.Append(Environment.NewLine);
                    err.Append("کد رهگیری: ");
                    err.Append(item.Code.ToString());
                    err.Append(" وضعیت: ");
                    err.Append(result);
                    err.Append(Environment.NewLine);
                }
            }

            // The builder itself is returned, not a string. When it is non-empty, it ends with the
            // line break after the last entry's status.
            return err;
        }

        #endregion SearchMethods
    }
}
