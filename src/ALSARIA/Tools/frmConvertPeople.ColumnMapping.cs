/*
 * Lists the columns of the table held in ImportData as ID/title pairs, led by a blank entry, and
 * gives each of 26 mapping controls its own deserialized copy of that list as a data source.
 * Dispose releases Components when the form is disposed, then lets the base form release the rest.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.EntityView;
using ALSARIA.Utility;

namespace ALSARIA.Tools
{
    public partial class frmConvertPeople : frmBaseNew
    {
        private void FillColumnComboBoxes()
        {
            // IDs start at 1 so each column's ID equals its position plus one, while -1 marks the
            // blank choice; columns "Name" and "Phone" give -1 "", 1 "Name", 2 "Phone".
            int iID = 1;
            // TitleViews is rebuilt on every call, so calling again after ImportData changes drops
            // the old column entries.
            TitleViews = new List<IDCodeTitleView>();
            TitleViews.Add(new IDCodeTitleView { ID = -1, Title = "" });
            // With no columns the list holds only the blank entry, so every control offers just
            // that one item.
            foreach (DataColumn dcItem in ImportData.Columns)
            {
                TitleViews.Add(new IDCodeTitleView { ID = iID, Title = dcItem.ColumnName });
                iID++;
            }

            // The list is serialized once and each control gets the result of its own Deserialize
            // call rather than TitleViews itself.
            var jsCommonWordBanks = Common.Serialize(TitleViews);
            this.jtYGL70Tf2.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.rg6Gg5Uqy7.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.n6cGvdCk0w.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.GsDkWEgY0A.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.A40kU0UNne.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.pauGwhtEy0.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.IkgGk7YRhg.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.YJdGCFhfxf.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.fJhGdNh2Jg.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.yxoGcY0QSW.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.ku5GJcLp72.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.SjmGZkjgS3.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.nQWGe57HbB.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.qq7GHUrWjg.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.am8G98NL28.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.UonGQex7Ed.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.kweGYpyqGY.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.hjIGuLFdli.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.v8wGBd3tcr.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.RK7GnDVElx.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.UcTGaukVL0.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.ST3G7TO8ij.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.f9cGI7wTom.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.uwbG2H4rSt.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.poYGOWSrvN.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
            this.yRsGPBA7Fi.DataSource = Common.Deserialize<IDCodeTitleView>(jsCommonWordBanks);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed cleanup runs only when disposing is true, and the null check skips
            // Components when it was never set.
            if (disposing && (Components != null))
            {
                Components.Dispose();
            }
            // The base call runs in every case so the base form's own resources are released too.
            base.Dispose(disposing);
        }
    }
}
