/*
 * Presenting cheques to the bank (ارائه به بانک / رس‌گیری): the cheques the list hands over (their DaryaftPardakht
 * IDs), with bank, number, due date and amount, soonest due first. Opened by the received-cheque list
 * (frmChekDaryaftiView, daryafti = true) and the payments list. Written from those callers.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.Treasury
{
    public class frmRasGiriChek : frmBaseView
    {
        private readonly ucGridJanusProperty ucGrid = new ucGridJanusProperty { Dock = DockStyle.Fill, Name = "ucGrid" };

        public frmRasGiriChek(bool daryafti, List<int> chekIds)
        {
            ClientSize = new Size(800, 450);
            Controls.Add(ucGrid);
            Name = "frmRasGiriChek";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Text = daryafti ? "ارائه چک های دریافتی به بانک" : "ارائه چک های پرداختی به بانک";
            using (var db = GetDb())
                ucGrid.DataSource = db.DaryaftPardakhts.Where(c => chekIds.Contains(c.ID)).OrderBy(c => c.TarikheVosool)
                    .Select(c => new { c.ID, c.Code, c.ShomarehSanad, c.NameBank, c.NameShobe, c.ShomareHesab, c.TarikheVosool, c.Mablagh, c.Sharh }).ToList();
        }
    }
}
