// The seed's report categories (Domain list ReportGroup) and the payments list's operations (AmaliateSystem), each through its screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ReportGenerator;
using ALSARIA.UserControls;
using Xunit;
using static ALSARIA.Tests.ChequeAndVoucherTests;

namespace ALSARIA.Tests
{
    [Collection("database")]
    public class SeedListsTests
    {
        /// <summary>The report list shows the nine categories it names, and a report added under one through its Add is stored and listed there.</summary>
        [Fact]
        public void TheReportListShowsItsCategoriesAndAddsAReportUnderOne()
        {
            Admin().lstActivedSystem.Add((int)SystemsType.ReportGenerator);
            var shown = new List<string>();
            using (OnDialog<FrmReportAdd>(shown, add =>
            {
                Field<TextBox>(add, "txtTitle").Text = "گزارش 994301";
                // saved after the tick, so that the next ticks close its messages
                add.BeginInvoke((Action)(() => Field<ucToolbarProperty>(add, "toolbarProperty").Button(ButtonType.Save).PerformClick()));
            }))
            using (var list = MenuRow.OpenFromMenu("ALSARIA.ReportGenerator.FrmReportGeneratorList"))
            {
                list.Show();
                var tree = Field<TreeView>(list, "tvwFolders");
                var categories = tree.Nodes[0].Nodes.Cast<TreeNode>().ToList();
                Assert.Equal(Enumerable.Range(2483, 9), categories.Select(n => (int)n.Tag));
                tree.SelectedNode = categories[3];
                Field<ucToolbarProperty>(list, "ucToolbarProperty1").Button(ButtonType.Add).PerformClick();
                Assert.Equal("گزارش 994301", Assert.Single(tree.Nodes[0].Nodes[3].Nodes.Cast<TreeNode>()).Text);
            }
            Assert.Equal(new[] { nameof(OkInfoMessage) }, shown);
            using (var db = Global.GetDB())
                Assert.Equal(2486, db.Attachments.Single(a => a.Title == "گزارش 994301").Reference_ID);
        }

        /// <summary>The admin sees the payments list's New (cash, cheque, transfer), Copy, Delete, Excel, Refresh and tally buttons.</summary>
        [Fact]
        public void TheAdminSeesThePaymentsListsButtons()
        {
            Admin();
            using (var list = MenuRow.OpenFromMenu("ALSARIA.Treasury.frmPardakhtView"))
            {
                list.Show();
                Assert.True(MenuRow.Until(() => MenuRow.Settled(list))); // its Load's thread loads the rows and enables Refresh again
                var toolbar = Field<ucToolbarProperty>(list, "tscToolBar");
                var buttons = new[] { "btnVajheNaghdNew", "btnChequeNew", "btnHavalehNew", "btnRasGiri" }.Select(b => Field<ToolStripItem>(list, b))
                    .Concat(new[] { ButtonType.Copy, ButtonType.Delete, ButtonType.Excel, ButtonType.Refresh }.Select(b => (ToolStripItem)toolbar.Button(b)));
                Assert.All(buttons, b => Assert.True(b.Visible && b.Enabled, b.Name));
            }
        }
    }
}
