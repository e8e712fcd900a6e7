/*
 * Builds a plain-text listing of the DaryaftPardakht documents that are linked through
 * GardesheCheks rows to one account code. The single method makes three near-identical passes that
 * match the code against the debtor, creditor and expense columns of those rows, in that order.
 * Each match adds its type label, document number and status to one shared StringBuilder. Nothing
 * is written to the database, and the returned builder is empty when no row matches in any pass.
 */
using ALSARIA.Controls_BLL;
using ALSARIA.Entity;
using ALSARIA.Entity.Tools;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.ViewEntity.Entity;
using Microsoft.EntityFrameworkCore;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using ALSARIA.Enums.Extentions;

namespace ALSARIA.Common_DAL
{
    #region HesabhayeTafsiliDal
    public partial class HesabhayeTafsiliDal
    {
        /// <summary>
        /// The result has three unlabeled sections in debtor, creditor and expense order, with
        /// entries appended back to back. No ordering is applied inside a section, so the database
        /// decides the entry order. Each entry is two lines: a type label, then the document number
        /// and status, each ending in Environment.NewLine.
        /// </summary>
        public StringBuilder ChekJadvalGardesheChek(long Code, HesabdariDBDataContext db)
        {
            StringBuilder stringBuilder = new StringBuilder();

            // The join yields one result per matching GardesheChek row, not per document. For
            // example, if Code is 5 and one document has two cheque rows whose debtor column is 5,
            // that document's entry is written twice in this section.
            IQueryable<DaryaftPardakht> sourses =
                (db.DaryaftPardakhts.Join(db.GardesheCheks, q => q.ID, z => z.DaryaftPardakht_ID, (q, z) => new { Daryaft = q, Gardeshe = z })
                .Where(q => q.Gardeshe.Taf_ID_BedehKar == Code).Select(q => q.Daryaft));

            // Count() runs its own query, and the foreach below runs the query again. Skipping the
            // guard would give the same text, because an empty loop appends nothing.
            if (sourses.Count() > 0)
            {
                // Declared outside the loop and reset per document, so a status not matched by
                // the switch gets the empty string.
                string Vaziat = string.Empty;
                foreach (var item in sourses)
                {
                    Vaziat = string.Empty;
                    // Casting .Value throws InvalidOperationException when Dom_ID_Vaziat is null,
                    // which ends the whole method without returning what was already built. A
                    // status the switch does not match leaves the text after the status label
                    // empty.
                    switch ((VaziatBargeh)item.Dom_ID_Vaziat.Value)
                    {
                        case VaziatBargeh.Tayid_Nashode:
                            Vaziat = VaziatBargehDesc.Tayid_Nashode;
                            break;
                        case VaziatBargeh.Pas_Gereftan_Mojodi:
                            Vaziat = VaziatBargehDesc.Pas_Gereftan_Mojodi;
                            break;
                        case VaziatBargeh.Pas_Zadan_Cheque:
                            Vaziat = VaziatBargehDesc.Pas_Zadan_Cheque;
                            break;
                        case VaziatBargeh.Vosol_Shode:
                            Vaziat = VaziatBargehDesc.Vosol_Shode;
                            break;
                    }

                    // A type the switch does not match appends no label, but the newline below
                    // still runs. That entry then begins with a blank line.
                    switch ((NoeBargehDaryaftPardakht)item.Dom_ID_NoeMaster)
                    {
                        case NoeBargehDaryaftPardakht.Nagdi_Daryafti:
                            stringBuilder.Append("نوع نقدی");
                            break;
                        case NoeBargehDaryaftPardakht.Cheque_Daryafti:
                            stringBuilder.Append("نوع چک");
                            break;
                        case NoeBargehDaryaftPardakht.Gardeshe_Hesabha_Bedehkar:
                            stringBuilder.Append("نوع گردش حساب بدهکار");
                            break;
                        case NoeBargehDaryaftPardakht.Gardeshe_Hesabha_Bestankar:
                            stringBuilder.Append("نوع گردش حساب بستانکار");
                            break;
                        case NoeBargehDaryaftPardakht.Gardeshe_Hesabha_Hazineh:
                            stringBuilder.Append("نوع گردش حساب هزینه");
                            break;
                    }
                    stringBuilder.Append(Environment.NewLine);
                    // Code is written with ToString(), and Vaziat is whichever description the
                    // status switch picked.
                    stringBuilder.Append("شماره برگه : " + item.Code.ToString() + " - وضعیت : " + Vaziat);
                    stringBuilder.Append(Environment.NewLine);
                }
            }

            // This repeats the first pass against the creditor column. A document whose cheque
            // rows hold Code as both debtor and creditor therefore appears in both sections.
            IQueryable<DaryaftPardakht> sourses1 =
                (db.DaryaftPardakhts.Join(db.GardesheCheks, q => q.ID, z => z.DaryaftPardakht_ID, (q, z) => new { Daryaft = q, Gardeshe = z })
                .Where(q => q.Gardeshe.Taf_ID_BestanKar == Code).Select(q => q.Daryaft));

            if (sourses1.Count() > 0)
            {
                // Separate from the first section's variable, and reset per document likewise.
                string Vaziat = string.Empty;
                foreach (var item in sourses1)
                {
                    Vaziat = string.Empty;
                    // This status mapping matches the first section's mapping, and it shares the
                    // same null and no-match outcomes.
                    switch ((VaziatBargeh)item.Dom_ID_Vaziat.Value)
                    {
                        case VaziatBargeh.Tayid_Nashode:
                            Vaziat = VaziatBargehDesc.Tayid_Nashode;
                            break;
                        case VaziatBargeh.Pas_Gereftan_Mojodi:
                            Vaziat = VaziatBargehDesc.Pas_Gereftan_Mojodi;
                            break;
                        case VaziatBargeh.Pas_Zadan_Cheque:
                            Vaziat = VaziatBargehDesc.Pas_Zadan_Cheque;
                            break;
                        case VaziatBargeh.Vosol_Shode:
                            Vaziat = VaziatBargehDesc.Vosol_Shode;
                            break;
                    }

                    // Here too, an unmatched type still produces the newline, so the entry starts
                    // with a blank line.
                    switch ((NoeBargehDaryaftPardakht)item.Dom_ID_NoeMaster)
                    {
                        case NoeBargehDaryaftPardakht.Nagdi_Daryafti:
                            stringBuilder.Append("نوع نقدی");
                            break;
                        case NoeBargehDaryaftPardakht.Cheque_Daryafti:
                            stringBuilder.Append("نوع چک");
                            break;
                        case NoeBargehDaryaftPardakht.Gardeshe_Hesabha_Bedehkar:
                            stringBuilder.Append("نوع گردش حساب بدهکار");
                            break;
                        case NoeBargehDaryaftPardakht.Gardeshe_Hesabha_Bestankar:
                            stringBuilder.Append("نوع گردش حساب بستانکار");
                            break;
                        case NoeBargehDaryaftPardakht.Gardeshe_Hesabha_Hazineh:
                            stringBuilder.Append("نوع گردش حساب هزینه");
                            break;
                    }
                    stringBuilder.Append(Environment.NewLine);
                    stringBuilder.Append("شماره برگه : " + item.Code.ToString() + " - وضعیت : " + Vaziat);
                    stringBuilder.Append(Environment.NewLine);
                }
            }

            // The third pass matches the expense column. Its entries are added after the creditor
            // entries with no separator, so a reader of the text cannot tell which section a line
            // came from.
            IQueryable<DaryaftPardakht> sourses2 =
                (db.DaryaftPardakhts.Join(db.GardesheCheks, q => q.ID, z => z.DaryaftPardakht_ID, (q, z) => new { Daryaft = q, Gardeshe = z })
                .Where(q => q.Gardeshe.Taf_ID_Hazineh == Code).Select(q => q.Daryaft));

            if (sourses2.Count() > 0)
            {
                // This section uses its own Vaziat variable, which is cleared for each document so
                // that an unmatched status shows as empty rather than carrying over.
                string Vaziat = string.Empty;
                foreach (var item in sourses2)
                {
                    Vaziat = string.Empty;
                    switch ((VaziatBargeh)item.Dom_ID_Vaziat.Value)
                    {
                        case VaziatBargeh.Tayid_Nashode:
                            Vaziat = VaziatBargehDesc.Tayid_Nashode;
                            break;
                        case VaziatBargeh.Pas_Gereftan_Mojodi:
                            Vaziat = VaziatBargehDesc.Pas_Gereftan_Mojodi;
                            break;
                        case VaziatBargeh.Pas_Zadan_Cheque:
                            Vaziat = VaziatBargehDesc.Pas_Zadan_Cheque;
                            break;
                        case VaziatBargeh.Vosol_Shode:
                            Vaziat = VaziatBargehDesc.Vosol_Shode;
                            break;
                    }

                    // Labels and layout here are the same as in the other two sections, so an
                    // entry's format does not show which column matched.
                    switch ((NoeBargehDaryaftPardakht)item.Dom_ID_NoeMaster)
                    {
                        case NoeBargehDaryaftPardakht.Nagdi_Daryafti:
                            stringBuilder.Append("نوع نقدی");
                            break;
                        case NoeBargehDaryaftPardakht.Cheque_Daryafti:
                            stringBuilder.Append("نوع چک");
                            break;
                        case NoeBargehDaryaftPardakht.Gardeshe_Hesabha_Bedehkar:
                            stringBuilder.Append("نوع گردش حساب بدهکار");
                            break;
                        case NoeBargehDaryaftPardakht.Gardeshe_Hesabha_Bestankar:
                            stringBuilder.Append("نوع گردش حساب بستانکار");
                            break;
                        case NoeBargehDaryaftPardakht.Gardeshe_Hesabha_Hazineh:
                            stringBuilder.Append("نوع گردش حساب هزینه");
                            break;
                    }
                    stringBuilder.Append(Environment.NewLine);
                    stringBuilder.Append("شماره برگه : " + item.Code.ToString() + " - وضعیت : " + Vaziat);
                    stringBuilder.Append(Environment.NewLine);
                }
            }
            // The same builder instance is returned. It has Length 0 only when none of the three
            // queries matched, because every matched row appends at least two newlines.
            return stringBuilder;
        }
    }
    #endregion
}
