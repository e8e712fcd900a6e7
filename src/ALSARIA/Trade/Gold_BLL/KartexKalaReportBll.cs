/*
 * Describes four named report grids and fetches the rows they show. InitGridSet names the grids,
 * and InitGrid and InitGridGroup build column definitions that point at those names through
 * ColumnSetName. GetKartextKalaTafsili and GetKartextKalaGroup first fill in the missing parts of
 * a filter and then query through the single data-access object created in the constructor. The
 * group query also works out its balance fields in memory after the rows come back. The caller
 * owns the SqlConnection, which is passed straight through.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using System.Data.SqlClient;
using Dapper;

namespace ALSARIA.Trade.Gold_BLL
{
    /// <summary>
    /// Report logic layer built on BLL, which provides CurrentUser for filter defaults.
    /// </summary>
    public class KartexKalaReportBll: BLL
    {
        /// <summary>
        /// Data-access object that both query methods share; the constructor creates it once per
        /// instance.
        /// </summary>
        KartexReportData.KartexReportDal KartexKala;
        public KartexKalaReportBll(CurrentUserView currentUser)
           : base(currentUser)
        {
            KartexKala = new KartexReportData.KartexReportDal();
        }
  

        /// <summary>
        /// Each Name here is a key that the ColumnSetName values in InitGrid and InitGridGroup must
        /// match exactly, or their columns attach to no grid. All four sets share Priority 1.
        /// </summary>
        public List<IntializeColumnSetGrid> InitGridSet()
        {
            List<IntializeColumnSetGrid> list = new List<IntializeColumnSetGrid>();
            list.Add(new IntializeColumnSetGrid() { Priority = 1, Name = "KartexKalaTafsili", Caption = "گزارش کار تکسی کالا به تفصیلی" });
            list.Add(new IntializeColumnSetGrid() { Priority = 1, Name = "KartexKalaTafsiliTRev", Caption = "گزارش کار تکسی واحدها" });
            list.Add(new IntializeColumnSetGrid() { Priority = 1, Name = "KartexKalaGroup", Caption = "گزارش کار تکسی کالا به گروه کالا" });
            list.Add(new IntializeColumnSetGrid() { Priority = 1, Name = "KartexKalaGroupTRev", Caption = "گزارش کار تکسی واحدها به گروه کالا" });
            return list;
        }
        /// <summary>
        /// Column definitions for the detail view, grouped by the set they belong to. The first set
        /// holds the document and party columns; the other three hold only debit and credit
        /// columns.
        /// </summary>
        public List<IntializeGrid> InitGrid() 
        {
            List<IntializeGrid> Cols = new List<IntializeGrid>();

            #region فیلدهای عمومی

            Cols.Add(new IntializeGrid { NameEnglishCol = "CMP_Name", NameFarsiCol = "نام شعبه", Width = 60, ColumnSetName = "KartexKalaTafsili" });
            Cols.Add(new IntializeGrid { NameEnglishCol = "CMP_Code", NameFarsiCol = "کد شعبه", ColumnFormat = "{0:n0}", Width = 80, ColumnSetName = "KartexKalaTafsili" });
            Cols.Add(new IntializeGrid { NameEnglishCol = "FIS_No", NameFarsiCol = "شماره سند", Width = 50, ColumnSetName = "KartexKalaTafsili" });
            // This is the only column in this method marked IsPercentWidth. It sets no Width, so
            // the loop below gives it 100 like the others.
            Cols.Add(new IntializeGrid { NameEnglishCol = "FIS_Date", NameFarsiCol = "تاریخ سند", ColumnSetName = "KartexKalaTafsili", IsPercentWidth = true });
            Cols.Add(new IntializeGrid { NameEnglishCol = "FIS_Order", NameFarsiCol = "نوع سند", ColumnSetName = "KartexKalaTafsili" });
            Cols.Add(new IntializeGrid { NameEnglishCol = "DOC_No", NameFarsiCol = "شماره سند نقدی", Width = 70, ColumnSetName = "KartexKalaTafsili" });
            Cols.Add(new IntializeGrid { NameEnglishCol = "DOC_Date", NameFarsiCol = "تاریخ سند نقدی", ColumnSetName = "KartexKalaTafsili" });
            Cols.Add(new IntializeGrid { NameEnglishCol = "ACC_CycleName", NameFarsiCol = "نام دوره مالی", ColumnSetName = "KartexKalaTafsili" });
            Cols.Add(new IntializeGrid { NameEnglishCol = "LoginName", NameFarsiCol = "کاربر", Width = 50, ColumnSetName = "KartexKalaTafsili" });
            Cols.Add(new IntializeGrid { NameEnglishCol = "FIS_Time", NameFarsiCol = "زمان", ColumnSetName = "KartexKalaTafsili" });
            Cols.Add(new IntializeGrid { NameEnglishCol = "Org_Code", NameFarsiCol = "کد مرکز هزینه", Width = 60, ColumnSetName = "KartexKalaTafsili" });
            Cols.Add(new IntializeGrid { NameEnglishCol = "Org_Name", NameFarsiCol = "نام مرکز هزینه", Width = 70, ColumnSetName = "KartexKalaTafsili" });
            Cols.Add(new IntializeGrid { NameEnglishCol = "Taf_FullCode", NameFarsiCol = "کد تفصیلی", Width = 50, ColumnSetName = "KartexKalaTafsili" });
            Cols.Add(new IntializeGrid { NameEnglishCol = "Taf_Title", NameFarsiCol = "نام تفصیلی", Width = 70, ColumnSetName = "KartexKalaTafsili" });

            // The "TRev" sets show the per-unit figures (Debit_self, Credit_self) and the quantity
            // figures, while KartexKalaGroup shows the plain Debit and Credit.
            Cols.Add(new IntializeGrid { NameEnglishCol = "Debit_self", NameFarsiCol = "بدهکار", SumCol = true, ColumnSetName = "KartexKalaTafsiliTRev", Width = 150 });
            Cols.Add(new IntializeGrid { NameEnglishCol = "Credit_self", NameFarsiCol = "بستانکار", SumCol = true, ColumnSetName = "KartexKalaTafsiliTRev", Width = 150 });

            Cols.Add(new IntializeGrid { NameEnglishCol = "Debit", NameFarsiCol = "بدهکار", SumCol = true, ColumnSetName = "KartexKalaGroup" });
            Cols.Add(new IntializeGrid { NameEnglishCol = "Credit", NameFarsiCol = "بستانکار", SumCol = true, ColumnSetName = "KartexKalaGroup" });

            Cols.Add(new IntializeGrid { NameEnglishCol = "DebitQuantity_TRef", NameFarsiCol = "بدهکار تعداد", SumCol = true, ColumnSetName = "KartexKalaGroupTRev" });
            Cols.Add(new IntializeGrid { NameEnglishCol = "CreditQuantity_TRef", NameFarsiCol = "بستانکار تعداد", SumCol = true, ColumnSetName = "KartexKalaGroupTRev" });

            #endregion

            // Any column whose Width is zero or below is given 100. For example, FIS_Order has no
            // Width and becomes 100, while CMP_Code keeps its 80.
            foreach (var item in Cols)
            {
                if (item.Width <= 0) { item.Width = 100; }
            }

            return Cols;
        }
        /// <summary>
        /// Same set names as InitGrid, but for the grouped view. Each set gets a row or title
        /// column plus a balance column next to its debit and credit.
        /// </summary>
        public List<IntializeGrid> InitGridGroup() 
        {
            List<IntializeGrid> Cols = new List<IntializeGrid>();
            Cols.Add(new IntializeGrid { NameEnglishCol = "RowID", NameFarsiCol = "ردیف", ColumnSetName = "KartexKalaTafsili"});

            Cols.Add(new IntializeGrid { NameEnglishCol = "Kal_Title", NameFarsiCol = "نام کالا", ColumnSetName = "KartexKalaTafsili", IsPercentWidth = true });

            Cols.Add(new IntializeGrid { NameEnglishCol = "Debit_self", NameFarsiCol = "بدهکار", SumCol = true, ColumnSetName = "KartexKalaTafsiliTRev", Width = 150 });
            Cols.Add(new IntializeGrid { NameEnglishCol = "Credit_self", NameFarsiCol = "بستانکار", SumCol = true, ColumnSetName = "KartexKalaTafsiliTRev", Width = 150 });
            // The same NameEnglishCol "Remind" appears in two column sets. Each entry is matched
            // to a grid by ColumnSetName, so the name only has to be unique within one set.
            Cols.Add(new IntializeGrid { NameEnglishCol = "Remind", NameFarsiCol = "مانده ریالی", SumCol = true, ColumnSetName = "KartexKalaTafsiliTRev", Width = 150 });

            Cols.Add(new IntializeGrid { NameEnglishCol = "Debit", NameFarsiCol = "بدهکار", SumCol = true, ColumnSetName = "KartexKalaGroup" });
            Cols.Add(new IntializeGrid { NameEnglishCol = "Credit", NameFarsiCol = "بستانکار", SumCol = true, ColumnSetName = "KartexKalaGroup" });
            // The n0 format shows the rial balance as a whole number with group separators. Only
            // this set and the quantity set format their balance.
            Cols.Add(new IntializeGrid { NameEnglishCol = "Remind", NameFarsiCol = "مانده ریالی", SumCol = true, ColumnSetName = "KartexKalaGroup", ColumnFormat = "{0:n0}" });

            // In this set the balance column has the caption "مانده تعداد" and is bound to
            // RemindQuantity, the value GetKartextKalaGroup computes from the quantities.
            Cols.Add(new IntializeGrid { NameEnglishCol = "DebitQuantity_TRef", NameFarsiCol = "بدهکار تعداد", SumCol = true, ColumnSetName = "KartexKalaGroupTRev" });
            Cols.Add(new IntializeGrid { NameEnglishCol = "CreditQuantity_TRef", NameFarsiCol = "بستانکار تعداد", SumCol = true, ColumnSetName = "KartexKalaGroupTRev" });
            Cols.Add(new IntializeGrid { NameEnglishCol = "RemindQuantity", NameFarsiCol = "مانده تعداد", SumCol = true, ColumnSetName = "KartexKalaGroupTRev", ColumnFormat = "{0:n0}" });

            // Same width default as in InitGrid. Here the RowID, Kal_Title and group-set columns
            // have no Width, so they get 100.
            foreach (var item in Cols)
            {
                if (item.Width <= 0) { item.Width = 100; }
            }

            return Cols;
        }

        #region KartexKala
        /// <summary>
        /// Returns the detail rows exactly as the data layer gives them, with no extra calculation.
        /// The filter object passed in is changed in place.
        /// </summary>
        public List<Models.KartextKalaTafsiliView> GetKartextKalaTafsili(Models.KartexKalaReportFilter filter,SqlConnection cnn)
        {

            // A null filter is replaced by a fresh one, so the lines below never dereference null.
            filter ??= new Models.KartexKalaReportFilter();
            // A financial cycle id of zero or less falls back to the current user's FC_ID. This
            // means a missing cycle id queries the active cycle, not cycle 0.
            if (filter.FC_ID <= 0) filter.FC_ID = CurrentUser.Current.FC_ID;
            // Null id lists are turned into empty lists, so the data layer always receives a list
            // object for each of the five filters.
            filter.lstOrg_Ids ??= new List<int>();
            filter.lstKalaGroup_Ids ??= new List<int>();
            filter.lstKal_Ids ??= new List<int>();
            filter.lstTafsiliGroup_Ids ??= new List<int>();
            filter.lstTaf_Ids ??= new List<int>();

            // The connection is neither opened nor disposed here; its lifetime stays with the
            // caller.
            var lst = KartexKala.GetKartextKalaTafsili(filter, cnn);
            return lst;
        }
        /// <summary>
        /// Normalizes the filter the same way as GetKartextKalaTafsili, then fills in the three
        /// balance fields for each returned row.
        /// </summary>
        public List<Models.KartextKalaGroupView> GetKartextKalaGroup(Models.KartexKalaReportFilter filter,SqlConnection cnn)
        {
            filter ??= new Models.KartexKalaReportFilter();
            if (filter.FC_ID <= 0) filter.FC_ID = CurrentUser.Current.FC_ID;
            filter.lstOrg_Ids ??= new List<int>();
            filter.lstKalaGroup_Ids ??= new List<int>();
            filter.lstKal_Ids ??= new List<int>();
            filter.lstTafsiliGroup_Ids ??= new List<int>();
            filter.lstTaf_Ids ??= new List<int>();

            // This calls GetKartexKalaGroupReport, not the detail query, and uses the same filter
            // defaults.
            var lst = KartexKala.GetKartexKalaGroupReport(filter, cnn);
            foreach (var item in lst)
            {
                // Each balance overwrites whatever the query returned and equals debit minus
                // credit. For example, Debit 500 and Credit 200 give Remind 300, and a credit
                // larger than the debit gives a negative balance.
                item.Remind = item.Debit - item.Credit;
                item.RemindGold = item.DebitGold - item.CreditGold;
                // RemindQuantity is the value bound to the "مانده تعداد" column of the
                // KartexKalaGroupTRev set. If the query returns no rows, the loop does nothing and
                // an empty list is returned.
                item.RemindQuantity = item.DebitQuantity - item.CreditQuantity;
            }
            return lst;
        }

        #endregion
    }

}
