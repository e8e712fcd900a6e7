/*
 * Fills every column-mapping dropdown from the columns of the loaded table in resultTable, with an
 * empty entry at the top. The list is built once in selectedCodeTitles, serialized to text, and
 * deserialized once for each dropdown's DataSource. Dispose releases components before handing off
 * to the base form.
 */
using ALSARIA.Controls;
using ALSARIA.EntityView;
using System.Collections.Generic;
using System.Data;

namespace ALSARIA.Tools;

public partial class frmConvertFactorForoosh : frmBaseNew
    {
        /// <summary>
        /// resultTable must be set before this runs; if it is null, the foreach throws before any
        /// dropdown is touched. Each call replaces selectedCodeTitles, so running it again after a new load
        /// rebuilds every dropdown from the new columns.
        /// </summary>
        void FillCmbColumn()
        {
            // IDs start at 1, so the column at index i gets ID i + 1. This keeps every real column
            // apart from the -1 entry.
            int cnt = 1;
            selectedCodeTitles = new List<IDCodeTitleView>();

            // The entry with ID -1 and an empty title always comes first, so a dropdown can show
            // that a target field has no source column. For columns "Code" and "Qty" the list
            // becomes (-1, ""), (1, "Code"), (2, "Qty").
            selectedCodeTitles.Add(new IDCodeTitleView() { ID = -1, Title = "" });

            // Entries follow the table's column order. Two columns with the same name can't both
            // exist in one DataColumnCollection, so titles here are unique apart from the empty
            // entry.
            foreach (DataColumn column in resultTable.Columns)
            {
                selectedCodeTitles.Add(new IDCodeTitleView() { ID = cnt, Title = column.ColumnName });
                cnt++;
            }

            // Serialized once so that each dropdown below can be given the result of its own
            // Deserialize call, not the selectedCodeTitles list itself. In WinForms, controls bound to the
            // same list object share one position in the binding context, so picking a column in
            // one dropdown would move the others.
            string srcVal = ALSARIA.Utility.Common.Serialize(selectedCodeTitles);

            x3CgdDbUbF.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            EAVgtbjFfa.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            EfmgqCXNMJ.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            Mx6hjpJiuM.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            M7VhESbISX.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            YSqgIgv0qL.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            dpXgNWPNyC.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            aLRgH1KaJw.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            R9oLtoaVbL.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            ORHLMUmEDf.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            xEuLhtHrJj.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            nvTg6loS0m.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            pnxgfVP5hD.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            qrKg4ZWXfJ.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            mYQgPn84Y0.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            WObLpfn09V.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            qMCLQXnYKD.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            NjyLufhFWY.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            EHuLjtNLsL.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            OfYhBrOFV8.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            GfugLvx3UE.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            FPagp3oAop.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            aLuhqq26VX.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            uaHgC6SQ76.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            Yaphs6cf7p.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            YemghbglYE.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            mBVgSir8bW.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            CFThoRU5Kn.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            h2WLWHei4e.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            vW3LmP2YpS.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            pefLNxhNFw.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            LuYhhQnrBQ.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            G3VhkPl86V.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            X9yhv1giS8.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            xbhLJrJluN.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            gyCLfk24gB.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            a3kLaDhQ6P.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            zZkLDoj78B.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            qVghQFHVgu.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
            VgHhATHxon.DataSource = ALSARIA.Utility.Common.Deserialize<IDCodeTitleView>(srcVal);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The dispose pattern frees components only when disposing is true, meaning an
            // explicit Dispose call and not a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both paths, so the base form always frees its own resources.
            base.Dispose(disposing);
        }
    }
