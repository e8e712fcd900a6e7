/*
 * Builds a plain-text list of the receipt and payment slips that are linked, through cheque
 * turnover rows, to one detail-account id. The same join runs three times, first matching the id
 * against the turnover's debtor column, then its creditor column, then its expense column. Each
 * matching slip is turned into two lines of localized text: its kind, then its code and status.
 * Everything goes into one StringBuilder, so the output keeps that debtor, creditor, expense
 * order.
 */
namespace Accounting.Reports
{
    using ALSARIA.Entity;
    using ALSARIA.Enums;
    using ALSARIA.Utility;
    using Microsoft.EntityFrameworkCore;
    using System;
    using System.Linq;
    using System.Text;
    using ResourceStrings;
    
  internal partial class TafsiliRepository : BaseClass<Tafsili>
  {
    /// <summary>
    /// Returns an empty StringBuilder when no turnover references tafsiliId in any of the three
    /// columns; the context is only read, and no entities are tracked or saved.
    /// </summary>
    public StringBuilder BuildReceiptSummary(long tafsiliId, HesabdariDBDataContext context)
    {
      // The filter only carries the id into the three query predicates below; no other member of
      // it is set or read here.
      AccountIdFilter filter = new AccountIdFilter();
      filter.ChildId = tafsiliId;
      StringBuilder result = new StringBuilder();
      // AsNoTracking keeps the slips read by this report out of the context's change tracker.
      IQueryable<DaryaftPardakht> debtorReceipts = context.DaryaftPardakhts.AsNoTracking();
      IQueryable<GardesheChek> debtorTurnovers = context.GardesheCheks.AsNoTracking();
      // The inner join yields one row per slip and turnover pair, so a slip with two turnovers
      // that both name tafsiliId as debtor is listed twice. Turnovers whose debtor column is null
      // never match.
      IQueryable<DaryaftPardakht> matches = debtorReceipts.Join(debtorTurnovers, p => p.ID, g => g.DaryaftPardakht_ID, (p, g) => new SanadPair
      <DaryaftPardakht, GardesheChek> { a = p, b = g }).Where<SanadPair<DaryaftPardakht, GardesheChek>>(x => x.b.Taf_ID_BedehKar 
      == (long?) filter.ChildId).Select(x => x.a);
      // Count sends its own query to the database, and the foreach below runs the join again to
      // read the rows.
      if (matches.Count<DaryaftPardakht>() > 0)
      {
        // Declared outside the loop and reset for each slip, so a slip whose status has no case
        // gets empty status text.
        string debtorStatus = string.Empty;
        // Each slip adds a kind line followed by a code-and-status line.
        foreach (DaryaftPardakht debtorItem in matches)
        {
          debtorStatus = string.Empty;
          // Dom_ID_Vaziat is nullable; a slip with no status matches no case.
          switch ((VaziatBargeh?) debtorItem.Dom_ID_Vaziat)
          {
            case VaziatBargeh.BargehBargashtShodAzMabda:
              debtorStatus = CommonStrings.Get(14958);
              break;
            case VaziatBargeh.BargehBargashtShodAzMoghasad:
              debtorStatus = CommonStrings.Get(14972);
              break;
            case VaziatBargeh.BargehDarfeshardeSakhtShode:
              debtorStatus = CommonStrings.Get(14990);
              break;
            case VaziatBargeh.BargehPardakhtNashode:
              debtorStatus = CommonStrings.Get(15010);
              break;
          }
          // Dom_ID_NoeMaster is cast to a non-nullable enum, so a value outside the five cases
          // writes no kind text at all.
          switch ((NoeBargehDaryaftPardakht) debtorItem.Dom_ID_NoeMaster)
          {
            case NoeBargehDaryaftPardakht.Bargeh_Moghat:
              result.Append(CommonStrings.Get(16256));
              break;
            case NoeBargehDaryaftPardakht.Bargeh_Mostaghim:
              result.Append(CommonStrings.Get(16294));
              break;
            case NoeBargehDaryaftPardakht.Cheque:
              result.Append(CommonStrings.Get(16332));
              break;
            case NoeBargehDaryaftPardakht.CreditCard:
              result.Append(CommonStrings.Get(16368));
              break;
            case NoeBargehDaryaftPardakht.SelfReport:
              result.Append(CommonStrings.Get(16404));
              break;
          }
          // This newline is written even when the kind switch matched nothing, which leaves an
          // empty line before the code line.
          result.Append(Environment.NewLine);
          // The code is followed by a fixed separator text and then the status text, which is
          // empty when the status matched no case.
          result.Append(CommonStrings.Get(16620) + debtorItem.Code.ToString() + CommonStrings.Get(15662) + debtorStatus);
          result.Append(Environment.NewLine);
        }
      }
      // The creditor pass reuses the matches variable and the same filter id; only the turnover
      // column in the predicate differs.
      IQueryable<DaryaftPardakht> creditorReceipts = context.DaryaftPardakhts.AsNoTracking();
      IQueryable<GardesheChek> creditorTurnovers = context.GardesheCheks.AsNoTracking();
      // A turnover naming tafsiliId as both debtor and creditor lists its slip in the debtor pass
      // and again here.
      matches = creditorReceipts.Join(creditorTurnovers, p => p.ID, g => g.DaryaftPardakht_ID, (p, g) => new SanadPair
      <DaryaftPardakht, GardesheChek> { a = p, b = g }).Where<SanadPair<DaryaftPardakht, GardesheChek>>(x => x.b.Taf_ID_BestanKar 
      == (long?) filter.ChildId).Select(x => x.a);
      if (matches.Count<DaryaftPardakht>() > 0)
      {
        // Same per-slip reset rule as debtorStatus.
        string creditorStatus = string.Empty;
        foreach (DaryaftPardakht creditorItem in matches)
        {
          creditorStatus = string.Empty;
          // The status and kind mappings below repeat the debtor pass, so each slip kind and
          // status reads the same in every section.
          switch ((VaziatBargeh?) creditorItem.Dom_ID_Vaziat)
          {
            case VaziatBargeh.BargehBargashtShodAzMabda:
              creditorStatus = CommonStrings.Get(14958);
              break;
            case VaziatBargeh.BargehBargashtShodAzMoghasad:
              creditorStatus = CommonStrings.Get(14972);
              break;
            case VaziatBargeh.BargehDarfeshardeSakhtShode:
              creditorStatus = CommonStrings.Get(14990);
              break;
            case VaziatBargeh.BargehPardakhtNashode:
              creditorStatus = CommonStrings.Get(15010);
              break;
          }
          switch ((NoeBargehDaryaftPardakht) creditorItem.Dom_ID_NoeMaster)
          {
            case NoeBargehDaryaftPardakht.Bargeh_Moghat:
              result.Append(CommonStrings.Get(16256));
              break;
            case NoeBargehDaryaftPardakht.Bargeh_Mostaghim:
              result.Append(CommonStrings.Get(16294));
              break;
            case NoeBargehDaryaftPardakht.Cheque:
              result.Append(CommonStrings.Get(16332));
              break;
            case NoeBargehDaryaftPardakht.CreditCard:
              result.Append(CommonStrings.Get(16368));
              break;
            case NoeBargehDaryaftPardakht.SelfReport:
              result.Append(CommonStrings.Get(16404));
              break;
          }
          result.Append(Environment.NewLine);
          // Creditor lines are written in the same two-line layout as the debtor lines, with no
          // header between the sections.
          result.Append(CommonStrings.Get(16620) + creditorItem.Code.ToString() + CommonStrings.Get(15662) + creditorStatus);
          result.Append(Environment.NewLine);
        }
      }
      // The expense pass matches slips whose turnover charges tafsiliId as the expense account.
      IQueryable<DaryaftPardakht> expenseReceipts = context.DaryaftPardakhts.AsNoTracking();
      IQueryable<GardesheChek> expenseTurnovers = context.GardesheCheks.AsNoTracking();
      // As in the other passes, a slip appears once for each of its turnovers that matches, and a
      // null expense column never matches.
      matches = expenseReceipts.Join(expenseTurnovers, p => p.ID, g => g.DaryaftPardakht_ID, (p, g) => new SanadPair
      <DaryaftPardakht, GardesheChek> { a = p, b = g }).Where<SanadPair<DaryaftPardakht, GardesheChek>>(x => x.b.Taf_ID_Hazineh 
      == (long?) filter.ChildId).Select(x => x.a);
      if (matches.Count<DaryaftPardakht>() > 0)
      {
        // Same per-slip reset rule as debtorStatus.
        string expenseStatus = string.Empty;
        foreach (DaryaftPardakht expenseItem in matches)
        {
          expenseStatus = string.Empty;
          switch ((VaziatBargeh?) expenseItem.Dom_ID_Vaziat)
          {
            case VaziatBargeh.BargehBargashtShodAzMabda:
              expenseStatus = CommonStrings.Get(14958);
              break;
            case VaziatBargeh.BargehBargashtShodAzMoghasad:
              expenseStatus = CommonStrings.Get(14972);
              break;
            case VaziatBargeh.BargehDarfeshardeSakhtShode:
              expenseStatus = CommonStrings.Get(14990);
              break;
            case VaziatBargeh.BargehPardakhtNashode:
              expenseStatus = CommonStrings.Get(15010);
              break;
          }
          switch ((NoeBargehDaryaftPardakht) expenseItem.Dom_ID_NoeMaster)
          {
            case NoeBargehDaryaftPardakht.Bargeh_Moghat:
              result.Append(CommonStrings.Get(16256));
              break;
            case NoeBargehDaryaftPardakht.Bargeh_Mostaghim:
              result.Append(CommonStrings.Get(16294));
              break;
            case NoeBargehDaryaftPardakht.Cheque:
              result.Append(CommonStrings.Get(16332));
              break;
            case NoeBargehDaryaftPardakht.CreditCard:
              result.Append(CommonStrings.Get(16368));
              break;
            case NoeBargehDaryaftPardakht.SelfReport:
              result.Append(CommonStrings.Get(16404));
              break;
          }
          result.Append(Environment.NewLine);
          // Expense lines use the same code, separator and status layout as the two earlier
          // passes.
          result.Append(CommonStrings.Get(16620) + expenseItem.Code.ToString() + CommonStrings.Get(15662) + expenseStatus);
          result.Append(Environment.NewLine);
        }
      }
      // The caller gets the builder itself rather than a string, so it can append more text or
      // call ToString when it needs the text.
      return result;
    }
  }
}
