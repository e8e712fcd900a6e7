/*
 * Reads gold-trade and account-turnover rows through Dapper queries on a caller-supplied
 * SqlConnection and shapes them for web reports, taking every label text from
 * CurrentUser.CompanyInfo.Resources. The trade-list methods share getWhere to build their filter
 * text from enum lists and a date range. The turnover detail methods load a tafsili account's
 * whole ledger, give every row a running money and gold balance, and only then cut the list to the
 * date range and add an opening-balance row for the earlier entries. The master methods total per
 * tafsili, or per tafsili and goods, in SQL and then compute each row's own balance.
 * GetAccountTurnoverGroup condenses a detail list into per-goods quantity rows plus gold and money
 * totals, and GetReportTemplateDetail turns a detail list into named report parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Gold_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using System.Data.SqlClient;
using System.Data;
using Dapper;
using ALSARIA.Common_BLL;
using ALSARIA.ReportGenerator_BLL.Models;

namespace ALSARIA.Trade.Gold_BLL
{
    /// <summary>
    /// Every public method takes its SqlConnection or HesabdariDBDataContext from the caller and
    /// uses it as given, so opening, closing and transactions belong to the caller.
    /// </summary>
    public class WebReportsBll : BLL
    {
        /// <summary>
        /// The current user is handed to the base BLL, and the CurrentUser it exposes is the source
        /// of every resource string used below.
        /// </summary>
        public WebReportsBll(ALSARIA.Entity.CurrentUserView currentUser) : base(currentUser)
        {

        }

        #region Helper functions
        /// <summary>
        /// Builds only a list of extra conditions, not a full statement. Each piece starts with "
        /// and ", so the result must be appended after an existing WHERE condition that uses the
        /// aliases bar and brd. Empty lists and dates of 0 or less add nothing, so all-empty input
        /// returns a single space.
        /// </summary>
        private string getWhere(List<BargehGoldRowType> lstSelectedBargehRowTypes,
                                List<VaziatBargeh> lstSelectedBargehStatuses,
                                List<NoeBargeh> lstSelectedBargehTypes, int fromDate, int toDate)
        {
            // Starting from a space keeps the first " and " separated from whatever text the
            // caller puts before it.
            var where = " ";

            // Enum values are written as their integer values. For example, two types whose values
            // are 3 and 5 give " and (bar.Dom_ID_Noe in (3,5)) ".
            if (lstSelectedBargehTypes.Any())
            {
                where += " and (bar.Dom_ID_Noe in (" + string.Join(",", lstSelectedBargehTypes.Select(a => (int)a)) + ")) ";
            }

            // The row-type filter is on brd, the row alias, while the type and status filters are
            // on the header alias bar.
            if (lstSelectedBargehRowTypes.Any())
            {
                where += " and (brd.Dom_ID_Type in (" + string.Join(",", lstSelectedBargehRowTypes.Select(a => (int)a)) + ")) ";
            }

            if (lstSelectedBargehStatuses.Any())
            {
                where += " and (bar.Dom_ID_Vaziat in (" + string.Join(",", lstSelectedBargehStatuses.Select(a => (int)a)) + ")) ";
            }

            // Both date bounds are inclusive and compared as plain integers. fromDate 14000101
            // with toDate 0 gives only " and bar.Tarikh >= 14000101", with no upper bound.
            if (fromDate > 0)
            {
                where += " and bar.Tarikh >= " + fromDate;
            }
            if (toDate > 0)
            {
                where += " and bar.Tarikh <= " + toDate;
            }
            // The caller gets no separator after the last clause, so anything it appends must
            // begin with its own " and ".
            return where;
        }
        #endregion

        #region Trade
        /// <summary>
        /// Returns trade rows limited to brtf row type 841, filtered by the same optional enums,
        /// dates and Mat_ID as the other trade lists.
        /// </summary>
        public List<TradeListView> GetListBardashVajh(long tafId, List<BargehGoldRowType> lstFilter, List<VaziatBargeh> lstStatus, 
            List<NoeBargeh> lstTypes, int fromDate, int toDate, long matId, SqlConnection cnn)
        {
            // Null lists become empty lists because getWhere calls Any() on each one, and an empty
            // list means "no filter" for that field.
            if (lstFilter == null)
            {
                lstFilter = new List<BargehGoldRowType>();
            }

            if (lstStatus == null)
            {
                lstStatus = new List<VaziatBargeh>();
            }

            if (lstTypes == null)
            {
                lstTypes = new List<NoeBargeh>();
            }


            // The fixed row-type condition is appended after the shared filters, and the Mat_ID
            // condition follows it only when matId is positive.
            var where = getWhere(lstFilter, lstStatus, lstTypes, fromDate, toDate);
            where += " and brtf.Dom_ID_Type=841 ";

            if (matId > 0)
            {
                where += " and bar.Mat_ID =" + matId.ToString();
            }

            // The assembled text is run as the command text, and tafId is bound as the Dapper
            // parameter @tafId through the anonymous object.
            var q = cnn.Query<TradeListView>(where, new { tafId = tafId });

            return q.ToList();
        }

        /// <summary>
        /// Same steps as GetListBardashVajh, except that the fixed brtf row type is 842.
        /// </summary>
        public List<TradeListView> GetListFishVariz(long tafId, List<BargehGoldRowType> lstFilter, List<VaziatBargeh> lstStatus, 
            List<NoeBargeh> lstTypes, int fromDate, int toDate, long matId, SqlConnection cnn)
        {
            if (lstFilter == null)
            {
                lstFilter = new List<BargehGoldRowType>();
            }

            if (lstStatus == null)
            {
                lstStatus = new List<VaziatBargeh>();
            }

            if (lstTypes == null)
            {
                lstTypes = new List<NoeBargeh>();
            }


            // The 842 condition is the only difference from GetListBardashVajh. The null handling,
            // getWhere and the Mat_ID clause all match.
            var where = getWhere(lstFilter, lstStatus, lstTypes, fromDate, toDate);
            where += " and brtf.Dom_ID_Type=842 ";

            if (matId > 0)
            {
                where += " and bar.Mat_ID =" + matId.ToString();
            }

            var q = cnn.Query<TradeListView>(where, new { tafId = tafId });

            return q.ToList();
        }

        public List<TradeListView> GetTradeList(long tafId, List<BargehGoldRowType> lstFilter, List<VaziatBargeh> lstStatus, 
            List<NoeBargeh> lstTypes, int fromDate, int toDate, int kalIdFutures, long matId, SqlConnection cnn)
        {
            if (lstFilter == null)
            {
                lstFilter = new List<BargehGoldRowType>();
            }

            if (lstStatus == null)
            {
                lstStatus = new List<VaziatBargeh>();
            }

            if (lstTypes == null)
            {
                lstTypes = new List<NoeBargeh>();
            }


            // The @goldFutureId condition is always added. The kalIdFutures clause below is added
            // only for a positive value, so both can apply together.
            var where = getWhere(lstFilter, lstStatus, lstTypes, fromDate, toDate);
            where += @"
and (goldFutures.ID = @goldFutureId OR goldKarbordi.ID = @goldFutureId) ";

            // A positive kalIdFutures is written as a literal into the text, unlike tafId, which
            // is bound as a parameter.
            if (kalIdFutures > 0)
            {
                where += " and goldFutures.ID =" + kalIdFutures.ToString();
            }

            if (matId > 0)
            {
                where += " and bar.Mat_ID =" + matId.ToString();
            }

            var q = cnn.Query<TradeListView>(where, new { tafId = tafId });
            return q.ToList();
        }

        /// <summary>
        /// Builds a calendar feed of trade rows: it queries Bargeh rows with their gold rows, then
        /// fills in day, month, year, month name and weekday name for each row from its integer
        /// Tarikh.
        /// </summary>
        public List<TradeListCalendarView> GetTradeListCalendar(long tafId, int fromDate, int toDate, int kalIdFutures, SqlConnection cnn)
        {
            // A Bargeh row only comes back when it has gold rows of type 840 or 841 and its Mat_ID
            // matches a Goods row of type 6505 and also one of type 6506, because all three are
            // inner joins. The WHERE clause starts with a fixed gf.ID condition, so every optional
            // filter below can begin with " and ".
            var where = @"select b.Dom_ID_Noe,b.Tarikh,b.Dom_ID_Vaziat,br.Dom_ID_Type,br.Value_Quantity from Bargeh b
inner join Bargeh_Gold_Row br on (b.ID=br.Bargeh_ID and br.Dom_ID_Type in (840,841))
INNER JOIN Goods gf ON(gf.Mat_ID=b.Mat_ID AND gf.Dom_ID_Type=6505)
INNER JOIN  Goods gk ON(gk.Mat_ID=b.Mat_ID AND gk.Dom_ID_Type=6506)
where gf.ID=62746
";

            // Each optional filter is added only for a positive argument. A tafId of 0 therefore
            // returns rows for every Fk_Tafsili_1.
            if (tafId > 0)
            {
                where += " and b.Fk_Tafsili_1=" + tafId.ToString();
            }

            if (fromDate > 0)
            {
                where += " and b.Tarikh >=" + fromDate.ToString();
            }

            if (toDate > 0)
            {
                where += " and b.Tarikh <=" + toDate.ToString();
            }

            if (kalIdFutures > 0)
            {
                where += " and gf.ID =" + kalIdFutures.ToString();
            }

            where += @" group by b.Dom_ID_Noe ,b.Tarikh,b.Dom_ID_Vaziat,br.Dom_ID_Type,br.Value_Quantity ";

            where += Environment.NewLine;
            where += @" ORDER BY Tarikh DESC ";


            // The GROUP BY lists every selected column, so identical rows produced by the joins
            // collapse into one. The rows come back newest date first.
            var q = cnn.Query<TradeListCalendarView>(where).ToList();

            if (q == null)
            {
                q = new List<TradeListCalendarView>();
            }

            // Date parts are computed in memory from Tarikh through PersianNowDate, so the SQL
            // only has to return the integer date.
            foreach (var item in q)
            {
                item.Day = PersianNowDate.getDay(item.Tarikh);
                item.Month = PersianNowDate.getMonth(item.Tarikh);
                item.Year = PersianNowDate.getYear(item.Tarikh);
                item.MonthName = PersianNowDate.GetNameOfMonth(item.Month);
                // The weekday name is read from resource keys "14" to "20", mapped in order from
                // Sunday to Saturday. A weekday that matches no case leaves DayName unset.
                var dayofWeek = PersianNowDate.GetDayOfWeek(item.Tarikh);
                switch (dayofWeek)
                {
                    case DayOfWeek.Sunday:
                        item.DayName = CurrentUser.CompanyInfo.Resources["14"];
                        break;
                    case DayOfWeek.Monday:
                        item.DayName = CurrentUser.CompanyInfo.Resources["15"];
                        break;
                    case DayOfWeek.Tuesday:
                        item.DayName = CurrentUser.CompanyInfo.Resources["16"];
                        break;
                    case DayOfWeek.Wednesday:
                        item.DayName = CurrentUser.CompanyInfo.Resources["17"];
                        break;
                    case DayOfWeek.Thursday:
                        item.DayName = CurrentUser.CompanyInfo.Resources["18"];
                        break;
                    case DayOfWeek.Friday:
                        item.DayName = CurrentUser.CompanyInfo.Resources["19"];
                        break;
                    case DayOfWeek.Saturday:
                        item.DayName = CurrentUser.CompanyInfo.Resources["20"];
                        break;
                }
            }
            return q;
        }

        #endregion

        /// <summary>
        /// Builds the turnover statement of one tafsili account. SQL returns the account's whole
        /// history with no date filter. The method then numbers the rows and gives each a running
        /// money and gold balance, optionally swaps the (Y)/(D) markers in descriptions, trims the
        /// list to fromDate..toDate, and puts an opening-balance row first when earlier rows exist.
        /// </summary>
        public List<AccountTurnoverDetailView> GetAccountTurnoverDetail(int fromDate, int toDate, long tafId, int kalIdFutures, bool reverse, SqlConnection cnn)
        {
            // Only tafId is formatted into the text, and fromDate and toDate are deliberately left
            // out. The running balances below have to start from the account's first entry, so the
            // in-range rows still carry balances that include the earlier history.
            var q = string.Format(@" select ms.ms_bsd as Debit,ms.ms_bst as Credit, ma.ma_title as Subject,ms.ms_tbs_Date as Tarikh,ms.ms_tbs_Time as Saat,ms.ms_bs_ShomareSanad as Description, ms.msm_bsa_No as Temp1, ss.ss_sanad_datetime as SanadDate, ss.sh_title as SanadType, ms.ms_bsa_Radif as Temp2, ms.ms_D76 as DebitGold, ms.ms_D77 as CreditGold,
ms.ms_D75 as DebitQuantity, ms.ms_D74 as CreditQuantity, ms.Kal_ID as Kal_ID
,gf.ID as Goods_ID_Futures, gk.ID as Goods_ID_Karbordi, bill.ID as Bill_Id, kal.Dom_ID_KalaRowType
from View_Masterview_MoeenSanad ms left join
(SELECT masnad.ms_ID,masnad.msm_No + ' | ' + masnad.msm_date As ms_bsa_No
   ,ROW_NUMBER() OVER(PARTITION BY masnad.ms_ID ORDER BY masnad.msm_No DESC) as RowNum
from Masterview_MoeenSanad masnad) msma
        on ms.ms_ID = msma.ms_ID
		Left Join (SELECT ss.ss_ID,ss.ss_sanad_datetime, sh.title_ShomarehHesab + '-' +Farda_Ashkhas.farda_Name_Family as ss_sanad_shomareh FROM View_Farda_Ashkhas Farda_Ashkhas
            right join Sanad_Head ss on Farda_Ashkhas.farda._Prs_NameFamily COLLATE SQL_Latin1_General_CP1_CI_AS=ss.ss_sanad_Darkhast COLLATE Persian_100_CS_AI_KS_WS
            left join Sanad_ShomarehHesab sh on ss.fk_sh_id=sh.sh_id) ss_sanad  on ss_sanad.ss_ID=ms.fk_ss_ID
    left join Moein ma ON ma.ma_id=ms.Moein_ID
	left join Masterview_MoeenSanad msm ON ms.ms_ID =msm.ms_ID
		left join goods gf on ms.Kal_ID=gf.Dom_ID_Type 
		left join goods gk on ms.Kal_ID=gk.Dom_ID_Type 
		left join Bill bill on msm.sh_id = bill.Sh_ID
		left join Kala kal on ms.Kal_ID = kal.ID
 where Tafsili_ID ={0} and ((kol in (111, 211,212) and moeen in (11101, 11201, 21201, 21202)) or (moeen=11202 and Kal_ID in (1018, 1017, 1020, 1019)))	and ((ms.Tbs_Type=1 and kal.Dom_ID_KalaRowType=3010) OR kal.Dom_ID_KalaRowType=2226 OR kal.Dom_ID_KalaRowType=3011 OR kal.Dom_ID_KalaRowType=3076)	
order by Tarikh,ms.ms_bsa_Radif", tafId);
            // The rows are sorted again in memory by Tarikh and then Saat. LINQ's OrderBy is
            // stable, so rows with the same date and time keep the SQL order by ms_bsa_Radif.
            var lst = cnn.Query<AccountTurnoverDetailView>(q).OrderBy(a => a.Tarikh).ThenBy(a => a.Saat).ToList();



            if (lst == null)
            {
                lst = new List<AccountTurnoverDetailView>();
            }

            // This removes rows whose Kal_ID equals kalIdFutures, which is the opposite of the
            // master query, where the futures list selects Kal_IDs to keep.
            if (kalIdFutures > 0)
            {
                lst = lst.Where(a => a.Kal_ID != kalIdFutures).ToList();
            }

            // The balances count from zero in list order, after the kalIdFutures exclusion, so
            // excluded rows never affect the balance. For example, with credit 100, then debit 40,
            // then debit 80, Remind becomes 100, 60, -20, and Nuture uses resource "28", "28",
            // then "29".
            int radif = 1;
            decimal remind = 0;
            decimal remindGold = 0;
            foreach (var item in lst)
            {
                item.RowNumber = radif++;
                // Balance is credit minus debit. A positive total picks resource "28", a negative
                // one picks "29", and exactly zero shows " - ".
                remind += (item.Credit - item.Debit);
                item.Nuture = remind > 0 ? CurrentUser.CompanyInfo.Resources["28"] : remind < 0 ? CurrentUser.CompanyInfo.Resources["29"] : " - ";
                item.Remind = remind;

                // The gold balance runs independently of the money balance, using CreditGold minus
                // DebitGold with the same sign labels.
                remindGold += (item.CreditGold - item.DebitGold);
                item.NutureGold = remindGold > 0 ? CurrentUser.CompanyInfo.Resources["28"] : remindGold < 0 ? CurrentUser.CompanyInfo.Resources["29"] : " - ";
                item.RemindGold = remindGold;

            }

            // With reverse set, a row's description shows "(D)" when it has a money debit and
            // "(Y)" when it has a money credit. Gold amounts decide only when the row has no money
            // amount at all, and a row with neither is left unchanged.
            if (reverse)
            {
                foreach (var item in lst)
                {
                    // When a row has both a debit and a credit, the debit branch wins because it
                    // is tested first.
                    if (item.Debit > 0 || item.Credit > 0)
                    {
                        if (item.Debit > 0)
                        {
                            item.Description = item.Description.Replace("(Y)", "(D)");
                        }
                        else if (item.Credit > 0)
                        {
                            item.Description = item.Description.Replace("(D)", "(Y)");
                        }
                    }
                    else if (item.DebitGold > 0 || item.CreditGold > 0)
                    {
                        if (item.DebitGold > 0)
                        {
                            item.Description = item.Description.Replace("(Y)", "(D)");
                        }
                        else if (item.CreditGold > 0)
                        {
                            item.Description = item.Description.Replace("(D)", "(Y)");
                        }
                    }
                }
            }

            // This snapshot is taken before the date trimming, so the opening-balance sums below
            // can still see rows earlier than fromDate.
            var oldLst = lst.ToList();

            // The date bounds are inclusive and apply only when positive, the same rule getWhere
            // uses.
            if (fromDate > 0)
            {
                lst = lst.Where(a => a.Tarikh >= fromDate).ToList();
            }
            if (toDate > 0)
            {
                lst = lst.Where(a => a.Tarikh <= toDate).ToList();
            }



            // The test compares against fromDate even when it is 0. With non-negative Tarikh
            // values, a fromDate of 0 finds no earlier rows and adds no opening row.
            if (oldLst.Any(a => a.Tarikh < fromDate))
            {

                decimal totalCredit = oldLst.Where(a => a.Tarikh < fromDate).Sum(a => a.Credit);
                decimal totalDebit = oldLst.Where(a => a.Tarikh < fromDate).Sum(a => a.Debit);

                decimal totalCreditGold = oldLst.Where(a => a.Tarikh < fromDate).Sum(a => a.CreditGold);
                decimal totalDebitGold = oldLst.Where(a => a.Tarikh < fromDate).Sum(a => a.DebitGold);


                // The opening row goes to index 0 with Tarikh 0 and the label from resource "84".
                // Its Remind equals the running balance just before the first kept row. For
                // example, earlier credits of 500 and debits of 200 give Remind 300 and label
                // "28". The opening row gets no RowNumber, and the kept rows keep the numbers they
                // were given over the full history.
                lst.Insert(0, new AccountTurnoverDetailView
                {
                    Tarikh = 0,
                    Saat = 0,
                    Description = CurrentUser.CompanyInfo.Resources["84"],
                    Debit = totalDebit,
                    Credit = totalCredit,
                    Remind = (totalCredit - totalDebit),
                    Nuture = totalCredit > totalDebit ? CurrentUser.CompanyInfo.Resources["28"] : totalCredit < totalDebit ? CurrentUser.CompanyInfo.Resources["29"] : " - ",
					
                   DebitGold = totalDebitGold,
                    CreditGold = totalCreditGold,
                    RemindGold = (totalCreditGold - totalDebitGold),
                    NutureGold = totalCreditGold > totalDebitGold ? CurrentUser.CompanyInfo.Resources["28"] : totalCreditGold < totalDebitGold ? CurrentUser.CompanyInfo.Resources["29"] : " - "
					
				}
                );

            }


            return lst;
        }
        
        
        /// <summary>
        /// Same pipeline as GetAccountTurnoverDetail, including the in-memory date trim and the
        /// opening row. The only difference is the query: it also requires ms.FC_ID = fcId and
        /// ms.Org_ID = orgId, and its subqueries read Sanad_Head128 and Bill128.
        /// </summary>
        public List<AccountTurnoverDetailView> GetAccountTurnoverDetail_New(int fcId, int orgId, int fromDate, int toDate, long tafId, int kalIdFutures, bool reverse, SqlConnection cnn)
        {
            // The format arguments are tafId, fcId and orgId in that order, matching {0}, {1} and
            // {2} in the text.
            var q = string.Format(@"
select ms.ms_bsd as Debit,ms.ms_bst as Credit, ma.ma_title as Subject,ms.ms_tbs_Date as Tarikh,ms.ms_tbs_Time as Saat,ms.ms_bs_ShomareSanad as Description, ms.msm_bsa_No as Temp1, ss.ss_sanad_datetime as SanadDate, ss.sh_title as SanadType, ms.ms_bsa_Radif as Temp2, ms.ms_D76 as DebitGold, ms.ms_D77 as CreditGold,
ms.ms_D75 as DebitQuantity, ms.ms_D74 as CreditQuantity, ms.Kal_ID as Kal_ID
,gf.ID as Goods_ID_Futures, gk.ID as Goods_ID_Karbordi, bill.ID as Bill_Id, kal.Dom_ID_KalaRowType
from View_Masterview_MoeenSanad ms left join
(SELECT masnad.ms_ID,masnad.msm_No + ' | ' + masnad.msm_date As ms_bsa_No
   ,ROW_NUMBER() OVER(PARTITION BY masnad.ms_ID ORDER BY masnad.msm_No DESC) as RowNum
from Masterview_MoeenSanad masnad) msma
        on ms.ms_ID = msma.ms_ID
		Left Join (SELECT ss.ss_ID,ss.ss_sanad_datetime, sh.title_ShomarehHesab + '-' + +Farda_Ashkhas.farda_Name_Family as ss_sanad_shomareh FROM View_Farda_Ashkhas Farda_Ashkhas
            right join Sanad_Head128 ss on Farda_Ashkhas.farda._Prs_NameFamily COLLATE SQL_Latin1_General_CP1_CI_AS=ss.ss_sanad_Darkhast COLLATE Persian_100_CS_AI_KS_WS
            left join Sanad_ShomarehHesab sh on ss.fk_sh_id=sh.sh_id) ss_sanad  on ss_sanad.ss_ID=ms.fk_ss_ID
    left join Moein ma ON ma.ma_id=ms.Moein_ID
	left join Masterview_MoeenSanad msm ON ms.ms_ID =msm.ms_ID
		left join goods gf on ms.Kal_ID=gf.Dom_ID_Type 
		left join goods gk on ms.Kal_ID=gk.Dom_ID_Type 
		left join Bill128 bill on msm.sh_id = bill.Sh_ID
		left join Kala kal on ms.Kal_ID = kal.ID
 where Tafsili_ID ={0} and ((kol in (111, 211,212) and moeen in (11101, 11201, 21201, 21202)) or (moeen=11202 and Kal_ID in (1018, 1017, 1020, 1019)))	and ((ms.Tbs_Type=1 and kal.Dom_ID_KalaRowType=3010) OR kal.Dom_ID_KalaRowType=2226 OR kal.Dom_ID_KalaRowType=3011 OR kal.Dom_ID_KalaRowType=3076)	
    AND  ms.FC_ID ={1} AND ms.Org_ID = {2}
order by Tarikh,ms.ms_bsa_Radif", tafId, fcId, orgId);
            // This is the same stable re-sort by Tarikh and then Saat. Every later step repeats
            // the one above it, so a change to the balance, reverse or opening-row logic has to be
            // made in both methods.
            var lst = cnn.Query<AccountTurnoverDetailView>(q).OrderBy(a => a.Tarikh).ThenBy(a => a.Saat).ToList();



            if (lst == null)
            {
                lst = new List<AccountTurnoverDetailView>();
            }

            if (kalIdFutures > 0)
            {
                lst = lst.Where(a => a.Kal_ID != kalIdFutures).ToList();
            }

            int radif = 1;
            decimal remind = 0;
            decimal remindGold = 0;
            foreach (var item in lst)
            {
                item.RowNumber = radif++;
                remind += (item.Credit - item.Debit);
                item.Nuture = remind > 0 ? CurrentUser.CompanyInfo.Resources["28"] : remind < 0 ? CurrentUser.CompanyInfo.Resources["29"] : " - ";
                item.Remind = remind;

                remindGold += (item.CreditGold - item.DebitGold);
                item.NutureGold = remindGold > 0 ? CurrentUser.CompanyInfo.Resources["28"] : remindGold < 0 ? CurrentUser.CompanyInfo.Resources["29"] : " - ";
                item.RemindGold = remindGold;

            }

            if (reverse)
            {
                foreach (var item in lst)
                {
                    if (item.Debit > 0 || item.Credit > 0)
                    {
                        if (item.Debit > 0)
                        {
                            item.Description = item.Description.Replace("(Y)", "(D)");
                        }
                        else if (item.Credit > 0)
                        {
                            item.Description = item.Description.Replace("(D)", "(Y)");
                        }
                    }
                    else if (item.DebitGold > 0 || item.CreditGold > 0)
                    {
                        if (item.DebitGold > 0)
                        {
                            item.Description = item.Description.Replace("(Y)", "(D)");
                        }
                        else if (item.CreditGold > 0)
                        {
                            item.Description = item.Description.Replace("(D)", "(Y)");
                        }
                    }
                }
            }

            // The snapshot is taken before trimming so that the opening row can total the entries
            // before fromDate, just as in the method above.
            var oldLst = lst.ToList();

            if (fromDate > 0)
            {
                lst = lst.Where(a => a.Tarikh >= fromDate).ToList();
            }
            if (toDate > 0)
            {
                lst = lst.Where(a => a.Tarikh <= toDate).ToList();
            }



            // The opening row is added only when the fiscal-cycle and organisation filtered
            // history has entries dated before fromDate.
            if (oldLst.Any(a => a.Tarikh < fromDate))
            {

                decimal totalCredit = oldLst.Where(a => a.Tarikh < fromDate).Sum(a => a.Credit);
                decimal totalDebit = oldLst.Where(a => a.Tarikh < fromDate).Sum(a => a.Debit);

                decimal totalCreditGold = oldLst.Where(a => a.Tarikh < fromDate).Sum(a => a.CreditGold);
                decimal totalDebitGold = oldLst.Where(a => a.Tarikh < fromDate).Sum(a => a.DebitGold);


                lst.Insert(0, new AccountTurnoverDetailView
                {
                    Tarikh = 0,
                    Saat = 0,
                    Description = CurrentUser.CompanyInfo.Resources["84"],
                    Debit = totalDebit,
                    Credit = totalCredit,
                    Remind = (totalCredit - totalDebit),
                    Nuture = totalCredit > totalDebit ? CurrentUser.CompanyInfo.Resources["28"] : totalCredit < totalDebit ? CurrentUser.CompanyInfo.Resources["29"] : " - ",
					
					
                    DebitGold = totalDebitGold,
                    CreditGold = totalCreditGold,
                    RemindGold = (totalCreditGold - totalDebitGold),
                    NutureGold = totalCreditGold > totalDebitGold ? CurrentUser.CompanyInfo.Resources["28"] : totalCreditGold < totalDebitGold ? CurrentUser.CompanyInfo.Resources["29"] : " - "
					
				}
                );

            }


            return lst;
        }


        /// <summary>
        /// Single-value convenience overload. It wraps each value in a one-item list and passes no
        /// Tbs_Type filter. A tafId or kalId of 0 is dropped by the list overload and so means
        /// "all". A kalIdFutures of 0 becomes the string "0", which the SQL also treats as no
        /// filter.
        /// </summary>
        public List<AccountTurnoverMasterView> GetAccountTurnoverMaster(int fromDate, int toDate, long tafId, int kalId, bool groupbyGoods, int kalIdFutures, SqlConnection cnn)
        {
            return GetAccountTurnoverMaster(fromDate, toDate, new List<long>() { tafId }, new List<int>() { kalId }, new List<int>(), groupbyGoods, new List<int>() { kalIdFutures }, cnn);
        }

        /// <summary>
        /// Totals debit, credit, gold and quantity columns per tafsili in SQL, and also per goods
        /// item when groupbyGoods is set. Each filter is a comma-joined list or a date, and an
        /// empty list or a date of 0 switches that filter off inside the SQL itself. The method
        /// then gives each row its own balance; the balances do not accumulate across rows.
        /// </summary>
        public List<AccountTurnoverMasterView> GetAccountTurnoverMaster(int fromDate, int toDate, List<long> lstTafId, List<int> lstKalId, List<int> lstBgTypes, bool groupbyGoods, List<int> lstKalIdFutures, SqlConnection cnn)
        {

            if (lstTafId == null)
            {
                lstTafId = new List<long>();
            }
            // Non-positive IDs are removed from every list before joining, so a list such as {0}
            // turns into "" and disables that filter rather than matching ID 0.
            lstTafId = lstTafId.Where(a => a > 0).ToList();


            if (lstKalId == null)
            {
                lstKalId = new List<int>();
            }
            lstKalId = lstKalId.Where(a => a > 0).ToList();

            if (lstBgTypes == null)
            {
                lstBgTypes = new List<int>();
            }
            lstBgTypes = lstBgTypes.Where(a => a > 0).ToList();

            // These three fragments are used together or not at all. The column, the join and the
            // GROUP BY columns must stay consistent, because kal.Title is selected without being
            // aggregated.
            var groupSelect = @", ms.Kal_ID as Kal_ID, kal.Title as Kal_Title";
            var groupJoin = @" left join Kala kal on kal.ID = ms.Kal_ID ";
            var groupByColumns = @", ms.Kal_ID, kal.Title";

            // Format slots: {0} tafsili IDs, {1}{2}{3} the optional goods grouping fragments, {4}
            // Kal_IDs, {5}{6} date bounds, {7} Tbs_Type values taken from lstBgTypes, {8} futures
            // Kal_IDs. Each list is matched through dbo.splitstring. Unlike the other lists,
            // lstKalIdFutures is not null-checked or filtered for positive values, which is why
            // {8} also accepts '0' as "no filter".
            var q = string.Format(@"
select ms.Tafsili_ID as Tafsili_ID{1},
       sum(ms.ms_bsd) as Debit, sum(ms.ms_bst) as Credit,
       sum(ms.ms_D76) as DebitGold, sum(ms.ms_D77) as CreditGold,
       sum(ms.ms_D75) as DebitQuantity, sum(ms.ms_D74) as CreditQuantity
from View_Masterview_MoeenSanad ms
{2}
where ('{0}' = '' or ms.Tafsili_ID in (SELECT * FROM dbo.splitstring('{0}')))
  and ('{4}' = '' or ms.Kal_ID in (SELECT * FROM dbo.splitstring('{4}')))
  and ({5} = 0 or ms.ms_tbs_Date >= {5})
  and ({6} = 0 or ms.ms_tbs_Date <= {6})
  and ('{7}' = '' or ms.Tbs_Type in (SELECT * FROM dbo.splitstring('{7}')))
  and ('{8}' in ('', '0') or ms.Kal_ID in (SELECT * FROM dbo.splitstring('{8}')))
group by ms.Tafsili_ID{3}
", (lstTafId.Count > 0 ? string.Join(",", lstTafId) : ""), (groupbyGoods ? groupSelect : ""), (groupbyGoods ? groupJoin : ""), (groupbyGoods ? groupByColumns : ""), (lstKalId.Count > 0 ? string.Join(",", lstKalId) : ""), fromDate, toDate, (lstBgTypes.Count > 0 ? string.Join(",", lstBgTypes) : ""), (lstKalIdFutures.Count > 0 ? string.Join(",", lstKalIdFutures) : ""));
            // Here the date range is applied in SQL, so the totals cover only entries inside
            // fromDate..toDate and include no opening balance.
            var lst = cnn.Query<AccountTurnoverMasterView>(q).ToList();

            if (lst == null)
            {
                lst = new List<AccountTurnoverMasterView>();
            }

            // Each row's balance is computed on its own. For example, Credit 1,000 and Debit 1,250
            // give Remind -250 with label "29". The quantity balance is computed here as well,
            // which the detail methods do not do.
            int rr = 1;
            decimal remind;
            decimal remindGold;
            decimal remindQuantity;
            foreach (var item in lst)
            {
                item.RowNumber = rr++;
                remind = item.Credit - item.Debit;
                item.Nuture = remind > 0 ? CurrentUser.CompanyInfo.Resources["28"] : remind < 0 ? CurrentUser.CompanyInfo.Resources["29"] : " - ";
                item.Remind = remind;

                remindGold = item.CreditGold - item.DebitGold;
                item.NutureGold = remindGold > 0 ? CurrentUser.CompanyInfo.Resources["28"] : remindGold < 0 ? CurrentUser.CompanyInfo.Resources["29"] : " - ";
                item.RemindGold = remindGold;

                remindQuantity = item.CreditQuantity - item.DebitQuantity;
                item.NutureQuantity = remindQuantity > 0 ? CurrentUser.CompanyInfo.Resources["28"] : remindQuantity < 0 ? CurrentUser.CompanyInfo.Resources["29"] : " - ";
                item.RemindQuantity = remindQuantity;

            }
            return lst;
        }

        /// <summary>
        /// Same as the list overload of GetAccountTurnoverMaster, but the query is also restricted
        /// to ms.FC_ID = fcId and ms.Org_ID = orgId, which fill format slots {9} and {10}.
        /// </summary>
        public List<AccountTurnoverMasterView> GetAccountTurnoverMaster_new(int fcId, int orgId, int fromDate, int toDate, List<long> lstTafId, List<int> lstKalId, List<int> lstBgTypes, bool groupbyGoods, List<int> lstKalIdFutures, SqlConnection cnn)
        {

            if (lstTafId == null)
            {
                lstTafId = new List<long>();
            }
            lstTafId = lstTafId.Where(a => a > 0).ToList();


            if (lstKalId == null)
            {
                lstKalId = new List<int>();
            }
            lstKalId = lstKalId.Where(a => a > 0).ToList();

            if (lstBgTypes == null)
            {
                lstBgTypes = new List<int>();
            }
            lstBgTypes = lstBgTypes.Where(a => a > 0).ToList();

            var groupSelect = @", ms.Kal_ID as Kal_ID, kal.Title as Kal_Title";
            var groupJoin = @" left join Kala kal on kal.ID = ms.Kal_ID ";
            var groupByColumns = @", ms.Kal_ID, kal.Title";

            // fcId and orgId are always applied, with no 0 = "all" escape like the other filters
            // have. A 0 therefore matches only rows whose FC_ID or Org_ID is 0.
            var q = string.Format(@"
select ms.Tafsili_ID as Tafsili_ID{1},
       sum(ms.ms_bsd) as Debit, sum(ms.ms_bst) as Credit,
       sum(ms.ms_D76) as DebitGold, sum(ms.ms_D77) as CreditGold,
       sum(ms.ms_D75) as DebitQuantity, sum(ms.ms_D74) as CreditQuantity
from View_Masterview_MoeenSanad ms
{2}
where ('{0}' = '' or ms.Tafsili_ID in (SELECT * FROM dbo.splitstring('{0}')))
  and ('{4}' = '' or ms.Kal_ID in (SELECT * FROM dbo.splitstring('{4}')))
  and ({5} = 0 or ms.ms_tbs_Date >= {5})
  and ({6} = 0 or ms.ms_tbs_Date <= {6})
  and ('{7}' = '' or ms.Tbs_Type in (SELECT * FROM dbo.splitstring('{7}')))
  and ('{8}' in ('', '0') or ms.Kal_ID in (SELECT * FROM dbo.splitstring('{8}')))
  and ms.FC_ID = {9} and ms.Org_ID = {10}
group by ms.Tafsili_ID{3}
", (lstTafId.Count > 0 ? string.Join(",", lstTafId) : ""), (groupbyGoods ? groupSelect : ""), (groupbyGoods ? groupJoin : ""), (groupbyGoods ? groupByColumns : ""), (lstKalId.Count > 0 ? string.Join(",", lstKalId) : ""), fromDate, toDate, (lstBgTypes.Count > 0 ? string.Join(",", lstBgTypes) : ""), (lstKalIdFutures.Count > 0 ? string.Join(",", lstKalIdFutures) : ""), fcId, orgId);
            var lst = cnn.Query<AccountTurnoverMasterView>(q).ToList();

            if (lst == null)
            {
                lst = new List<AccountTurnoverMasterView>();
            }

            int rr = 1;
            decimal remind;
            decimal remindGold;
            decimal remindQuantity;
            foreach (var item in lst)
            {
                item.RowNumber = rr++;
                remind = item.Credit - item.Debit;
                item.Nuture = remind > 0 ? CurrentUser.CompanyInfo.Resources["28"] : remind < 0 ? CurrentUser.CompanyInfo.Resources["29"] : " - ";
                item.Remind = remind;

                remindGold = item.CreditGold - item.DebitGold;
                item.NutureGold = remindGold > 0 ? CurrentUser.CompanyInfo.Resources["28"] : remindGold < 0 ? CurrentUser.CompanyInfo.Resources["29"] : " - ";
                item.RemindGold = remindGold;

                remindQuantity = item.CreditQuantity - item.DebitQuantity;
                item.NutureQuantity = remindQuantity > 0 ? CurrentUser.CompanyInfo.Resources["28"] : remindQuantity < 0 ? CurrentUser.CompanyInfo.Resources["29"] : " - ";
                item.RemindQuantity = remindQuantity;
            }
            return lst;
        }


        /// <summary>
        /// Condenses a detail list into summary rows. First come one row per goods item of
        /// Dom_ID_KalaRowType 2226, using its quantity totals, then one gold total row and one
        /// money total row. Rows whose Remind is zero are dropped at the end, except when the input
        /// list is empty.
        /// </summary>
        public List<AccountTurnoverGroupView> GetAccountTurnoverGroup(List<AccountTurnoverDetailView> lst, bool showRemindFromAccounting, SqlConnection cnn)
        {
            var rs = new List<AccountTurnoverGroupView>();
            // An empty input returns the gold and money rows with Remind 0 straight away, skipping
            // the zero filter, so the caller always gets both labels. The gold label uses resource
            // "36" when showRemindFromAccounting is set and "31" otherwise.
            if (lst.Count == 0)
            {
                rs.Add(new AccountTurnoverGroupView
                {
                    Kal_Title = showRemindFromAccounting ? CurrentUser.CompanyInfo.Resources["36"] : CurrentUser.CompanyInfo.Resources["31"],
                    Remind = 0,
                    Pro_Title_Vahed = CurrentUser.CompanyInfo.Resources["43"],
                });
                rs.Add(new AccountTurnoverGroupView
                {
                    Kal_Title = CurrentUser.CompanyInfo.Resources["44"],
                    Remind = 0,
                    Pro_Title_Vahed = CurrentUser.CompanyInfo.Resources["45"],
                });

                return rs;
            }


            // Only rows of row type 2226 are grouped by Kal_ID here. These rows are left out of
            // the gold total further down, so each entry is counted in exactly one section.
            var firstGr = lst.Where(b => b.Dom_ID_KalaRowType == 2226).GroupBy(a => new { a.Kal_ID }).ToList();
            AccountTurnoverGroupView temp = null;
            foreach (var item in firstGr)
            {
                temp = new AccountTurnoverGroupView();
                temp.Kal_ID = item.Key.Kal_ID;
                temp.Debit = item.Sum(x => x.DebitQuantity);
                temp.Credit = item.Sum(x => x.CreditQuantity);
                temp.Remind = temp.Credit - temp.Debit;
                rs.Add(temp);
            }

            // Titles and units for the grouped goods come from one Kala query built from their
            // Kal_IDs. The rs.Any() check keeps the IN list from being empty.
            if (rs.Any())
            {
                // The Kal_IDs are taken from rs, which at this point holds only the per-goods
                // rows, since the total rows are added afterwards.
                string q = string.Format(@"select Title,ID,Pro_Title_Vahed from Kala where ID in ({0})", string.Join(",", rs.Select(a => a.Kal_ID).ToList()));
                var kala = cnn.Query<KalaTurnoverGroupView>(q).ToList();
                foreach (var item in rs)
                {
                    if (item.Kal_ID > 0)
                    {
                        var kalaR = kala.FirstOrDefault(a => a.ID == item.Kal_ID);
                        item.Kal_Title = kalaR.Title;
                        item.Pro_Title_Vahed = kalaR.Pro_Title_Vahed;
                    }
                }
            }


            // The gold total covers every row except type 2226 and is rounded to 3 decimal places.
            // For example, credits of 12.3456 and debits of 2.1 give Remind 10.246.
            rs.Add(new AccountTurnoverGroupView
            {
                Kal_Title = showRemindFromAccounting ? CurrentUser.CompanyInfo.Resources["36"] : CurrentUser.CompanyInfo.Resources["31"],
                Credit = lst.Where(a => a.Dom_ID_KalaRowType != 2226).Sum(a => a.CreditGold),
                Debit = lst.Where(a => a.Dom_ID_KalaRowType != 2226).Sum(a => a.DebitGold),
                Remind = Math.Round(lst.Where(a => a.Dom_ID_KalaRowType != 2226).Sum(a => a.CreditGold) - lst.Where(a => a.Dom_ID_KalaRowType != 2226).Sum(a => a.DebitGold),3),
                Pro_Title_Vahed = CurrentUser.CompanyInfo.Resources["43"],
            });
            // The money total covers all rows, including type 2226, and is rounded to a whole
            // number. Math.Round's default midpoint rule rounds to even, so 2.5 becomes 2.
            rs.Add(new AccountTurnoverGroupView
            {
                Kal_Title = CurrentUser.CompanyInfo.Resources["44"],
                Credit = lst.Sum(a => a.Credit),
                Debit = lst.Sum(a => a.Debit),
                Remind = Math.Round(lst.Sum(a => a.Credit) - lst.Sum(a => a.Debit)),
                Pro_Title_Vahed = CurrentUser.CompanyInfo.Resources["45"],
            });


            // Dropping zero balances can leave the list empty, which the early return above never
            // does.
            rs = rs.Where(a => a.Remind != 0).ToList();

            return rs;
        }

        /// <summary>
        /// Builds the parameter list for printing a turnover statement: the date range, optional
        /// organisation fields, the account's title and contact fields, and debit, credit and
        /// balance totals from lstGardesh. The totals are meant for a list shaped like
        /// GetAccountTurnoverDetail output, where the last row holds the final running balance.
        /// </summary>
        public ReportPrintOutput GetReportTemplateDetail(int fcId, int orgId, int tarikhAz, int tarikhEla, long tafId, List<AccountTurnoverDetailView> lstGardesh, HesabdariDBDataContext db)
        {
            var lst = new List<ReportParameterModelView>();

            // A missing fiscal cycle is replaced with a new Finance_Cycle, so zero dates then fall
            // back to that type's default TarikhAz and TarikhEla.
            var fc = new Finance_CycleBll(CurrentUser).GetByID(fcId, db);

            if (fc == null)
            {
                fc = new Finance_Cycle();
            }

            // A date of 0 means "not given", and the fiscal cycle's own start or end date is
            // printed in its place.
            if (tarikhAz == 0)
            {
                tarikhAz = fc.TarikhAz;
            }
            if (tarikhEla == 0)
            {
                tarikhEla = fc.TarikhEla;
            }

            lst.Add(new ReportParameterModelView { Key = CurrentUser.CompanyInfo.Resources["90"], Value = tarikhAz });
            lst.Add(new ReportParameterModelView { Key = CurrentUser.CompanyInfo.Resources["92"], Value = tarikhEla });

            // The organisation parameters appear only for a positive orgId. A missing organisation
            // still adds the three keys, with values taken from an empty OtherProperty.
            if (orgId > 0)
            {
                var org = new VahedMaliBll(CurrentUser).GetByID(orgId, db);
                if (org == null)
                {
                    org = new OtherProperty();
                }
                lst.Add(new ReportParameterModelView { Key = CurrentUser.CompanyInfo.Resources["94"], Value = org.Title });
                lst.Add(new ReportParameterModelView { Key = CurrentUser.CompanyInfo.Resources["96"], Value = org.Name});
                lst.Add(new ReportParameterModelView { Key = CurrentUser.CompanyInfo.Resources["98"], Value = org.Value});
            }

            decimal debit = 0;
            decimal credit = 0;
            decimal remind = 0;
            decimal debitGold = 0;
            decimal creditGold = 0;
            decimal remindGold = 0;
            decimal debitQuantity = 0;
            decimal creditQuantity = 0;
            decimal remindQuantity = 0;

            // Debit and credit totals are sums over every row, including any opening-balance row.
            // The money and gold balances are read from the last row instead, because those rows
            // carry running balances.
            if (lstGardesh.Any())
            {
                debit = lstGardesh.Sum(a => a.Debit);
                credit = lstGardesh.Sum(a => a.Credit);
                remind = lstGardesh[lstGardesh.Count - 1].Remind;
                debitGold = lstGardesh.Sum(a => a.DebitGold);
                creditGold = lstGardesh.Sum(a => a.CreditGold);
                remindGold = lstGardesh[lstGardesh.Count - 1].RemindGold;
                debitQuantity = lstGardesh.Sum(a => a.DebitQuantity);
                creditQuantity = lstGardesh.Sum(a => a.CreditQuantity);
                // Detail rows carry no running quantity balance, so the quantity balance is
                // computed from the summed quantity columns as credit minus debit.
                remindQuantity = creditQuantity - debitQuantity;
            }

            // A missing tafsili is replaced with a new Tafsili, so the account parameter is built
            // from its empty title and code around the separator in resource "86".
            var taf = new HesabhayeTafsiliBll(CurrentUser).GetByID(tafId, db);
            if (taf == null)
            {
                taf = new Tafsili();
            }
            lst.Add(new ReportParameterModelView { Key = CurrentUser.CompanyInfo.Resources["100"], Value = taf.Title + CurrentUser.CompanyInfo.Resources["86"] + taf.Code });
            // Phone, mobile and address parameters are added only when the tafsili's Dom_ID_Noe is
            // 50, and they are looked up through PeopleBll by the same tafId.
            if (taf.Dom_ID_Noe == 50)
            {
                var people = new PeopleBll(CurrentUser).GetByTaf_ID(tafId, db);
                lst.Add(new ReportParameterModelView { Key = CurrentUser.CompanyInfo.Resources["102"], Value = people.Tel1 + CurrentUser.CompanyInfo.Resources["13"] + people.Tel2});
                lst.Add(new ReportParameterModelView { Key = CurrentUser.CompanyInfo.Resources["104"], Value = people.Mobile});
                lst.Add(new ReportParameterModelView { Key = CurrentUser.CompanyInfo.Resources["106"], Value = people.AddressJob});
                lst.Add(new ReportParameterModelView { Key = CurrentUser.CompanyInfo.Resources["108"], Value = people.AddressHome});
            }


            lst.Add(new ReportParameterModelView { Key = CurrentUser.CompanyInfo.Resources["110"], Value = debit });
            lst.Add(new ReportParameterModelView { Key = CurrentUser.CompanyInfo.Resources["112"], Value = credit });
            lst.Add(new ReportParameterModelView { Key = CurrentUser.CompanyInfo.Resources["114"], Value = remind });
            // The sign labels copy the last row's Nuture and NutureGold and are empty strings when
            // lstGardesh is empty. No quantity label is added.
            lst.Add(new ReportParameterModelView { Key = CurrentUser.CompanyInfo.Resources["116"], Value = (lstGardesh.Any() ? lstGardesh[lstGardesh.Count - 1].Nuture : "") });
            lst.Add(new ReportParameterModelView { Key = CurrentUser.CompanyInfo.Resources["130"], Value = debitGold });
            lst.Add(new ReportParameterModelView { Key = CurrentUser.CompanyInfo.Resources["134"], Value = creditGold });
            lst.Add(new ReportParameterModelView { Key = CurrentUser.CompanyInfo.Resources["136"], Value = remindGold });
            lst.Add(new ReportParameterModelView { Key = CurrentUser.CompanyInfo.Resources["138"], Value = (lstGardesh.Any() ? lstGardesh[lstGardesh.Count - 1].NutureGold : "") });
            lst.Add(new ReportParameterModelView { Key = CurrentUser.CompanyInfo.Resources["140"], Value = debitQuantity });
            lst.Add(new ReportParameterModelView { Key = CurrentUser.CompanyInfo.Resources["142"], Value = creditQuantity });
            lst.Add(new ReportParameterModelView { Key = CurrentUser.CompanyInfo.Resources["144"], Value = remindQuantity });
            // The data source name comes from resource "0", and the parameters keep the order in
            // which they were added above.
            return new ReportPrintOutput
            {
                DataSourceName = CurrentUser.CompanyInfo.Resources["0"],
                lstParameter = lst,
            };
        }

    }
}
