/*
 * Lists each voucher that references a given detail account through any of three detail-account
 * columns on its detail rows, writing one text entry per match with the voucher code and a status
 * label. The main method repeats the same join, filter and format pass three times, once per
 * column, and appends everything to one StringBuilder that it returns. A returned builder with no
 * text means nothing matched. The companion method returns a new empty builder. Both methods use
 * the caller's data context and read through AsNoTracking queries, so no entities are tracked.
 */
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Text;

namespace Accounting.Reports
{
    partial class TafsiliRepository : ALSARIA.Entity.BaseClass<Tafsili>
    {
        /// <summary>
        /// Entries come in column order: Taf_ID matches, then Taf2_ID, then Taf3_ID. A voucher is
        /// listed once for each matching detail row in each section. So a voucher with two rows
        /// carrying the id in Taf_ID appears twice in the first section.
        /// </summary>
        public StringBuilder BuildVoucherReport(long TafsiliId, HesabdariDBDataContext con)
        {
            StringBuilder stbError = new StringBuilder();

            var tmpVarTafsiliId = TafsiliId;
            IQueryable<Sanad> sanad;

            // Joins vouchers to their detail rows on ID = San_ID and keeps only the voucher side.
            // The query is not run here. It runs when Count is called and again when foreach
            // enumerates it, which is two separate database round trips.
            sanad = con.Sanads.AsNoTracking()
                    .Join(con.SanadDetails.AsNoTracking(),
                    e1 => e1.ID, e2 => e2.San_ID,
                    (e1, e2) => new { tblSanad = e1, tblSanadDetail = e2 })
                    .Where(w => w.tblSanadDetail.Taf_ID == tmpVarTafsiliId).Select(s => s.tblSanad);

            // With no matching rows the block is skipped and nothing is appended for this column.
            if (sanad.Count() > 0)
            {
                // This is declared outside the loop and reset for each voucher, so a status value
                // not covered by the switch gets an empty label.
                string s_SanadStatus = string.Empty;
                foreach (var item in sanad)
                {
                    s_SanadStatus = string.Empty;
                    // Dom_ID_Vaziat is cast straight to VaziatBargeh. The four named states map to
                    // fixed label texts, and any other value leaves the label empty.
                    switch ((ALSARIA.Enums.VaziatBargeh)item.Dom_ID_Vaziat)
                    {
                        case ALSARIA.Enums.VaziatBargeh.Errored:
                            s_SanadStatus = "خطا دار";
                            break;
                        case ALSARIA.Enums.VaziatBargeh.TemporaryRecord:
                            s_SanadStatus = "موقت";
                            break;
                        case ALSARIA.Enums.VaziatBargeh.SemiRegister:
                            s_SanadStatus = "نیمه نهایی";
                            break;
                        case ALSARIA.Enums.VaziatBargeh.Registered:
                            s_SanadStatus = "نهایی";
                            break;
                    }

                    // Each entry is a line of four spaces, then a line with the code between
                    // asterisks and the label after one more asterisk. For example, code 120
                    // becomes *120* followed by an asterisk and the label.
                    stbError.Append("    ");
                    stbError.Append(Environment.NewLine);
                    stbError.Append("سند شماره *" + item.Code.ToString() + "* با وضعیت *" + s_SanadStatus);
                    stbError.Append(Environment.NewLine);
                }

            }

            // Second pass with the same join, now matching the id in Taf2_ID. Reassigning sanad is
            // safe because the first query has already been fully enumerated.
            sanad = con.Sanads.AsNoTracking()
                .Join(con.SanadDetails.AsNoTracking(),
                e1 => e1.ID, e2 => e2.San_ID,
                (e1, e2) => new { tblSanad = e1, tblSanadDetail = e2 })
                .Where(w => w.tblSanadDetail.Taf2_ID == tmpVarTafsiliId).Select(s => s.tblSanad);

            if (sanad.Count() > 0)
            {
                string s_SanadStatus = string.Empty;
                foreach (var item in sanad)
                {
                    s_SanadStatus = string.Empty;
                    switch ((ALSARIA.Enums.VaziatBargeh)item.Dom_ID_Vaziat)
                    {
                        case ALSARIA.Enums.VaziatBargeh.Errored:
                            s_SanadStatus = "خطا دار";
                            break;
                        case ALSARIA.Enums.VaziatBargeh.TemporaryRecord:
                            s_SanadStatus = "موقت";
                            break;
                        case ALSARIA.Enums.VaziatBargeh.SemiRegister:
                            s_SanadStatus = "نیمه نهایی";
                            break;
                        case ALSARIA.Enums.VaziatBargeh.Registered:
                            s_SanadStatus = "نهایی";
                            break;
                    }

                    stbError.Append("    ");
                    stbError.Append(Environment.NewLine);
                    stbError.Append("سند شماره *" + item.Code.ToString() + "* با وضعیت *" + s_SanadStatus);
                    stbError.Append(Environment.NewLine);
                }

            }// End Of if (sanad.Count() > 0)

            // Third pass over Taf3_ID, appended straight after the first two sections with no
            // separator or heading between them.
            sanad = con.Sanads.AsNoTracking()
                  .Join(con.SanadDetails.AsNoTracking(),
                  e1 => e1.ID, e2 => e2.San_ID,
                  (e1, e2) => new { tblSanad = e1, tblSanadDetail = e2 })
                  .Where(w => w.tblSanadDetail.Taf3_ID == tmpVarTafsiliId).Select(s => s.tblSanad);

            if (sanad.Count() > 0)
            {
                string s_SanadStatus = string.Empty;
                foreach (var item in sanad)
                {
                    s_SanadStatus = string.Empty;
                    switch ((ALSARIA.Enums.VaziatBargeh)item.Dom_ID_Vaziat)
                    {
                        case ALSARIA.Enums.VaziatBargeh.Errored:
                            s_SanadStatus = "خطا دار";
                            break;
                        case ALSARIA.Enums.VaziatBargeh.TemporaryRecord:
                            s_SanadStatus = "موقت";
                            break;
                        case ALSARIA.Enums.VaziatBargeh.SemiRegister:
                            s_SanadStatus = "نیمه نهایی";
                            break;
                        case ALSARIA.Enums.VaziatBargeh.Registered:
                            s_SanadStatus = "نهایی";
                            break;
                    }

                    stbError.Append("    ");
                    stbError.Append(Environment.NewLine);
                    stbError.Append("سند شماره *" + item.Code.ToString() + "* با وضعیت *" + s_SanadStatus);
                    stbError.Append(Environment.NewLine);
                }

            }// End Of if (sanad.Count() > 0)

            // Length is 0 when no column matched, because the builder only receives text inside
            // the loops.
            return stbError;
        }

        /// <summary>
        /// Returns a newly created empty builder without running any query.
        /// </summary>
        public StringBuilder BuildEmptyReport(long RuzdaftarID, HesabdariDBDataContext con)
        {
            StringBuilder stbError = new StringBuilder();

            return stbError;
        }
    }
}
