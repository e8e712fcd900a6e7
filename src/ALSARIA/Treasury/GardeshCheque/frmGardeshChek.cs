/*
 * The turnover of one cheque (گردش چک): its GardesheChek rows, oldest first, with each state's title, as the
 * received-cheque list (frmChekDaryaftiView) opens it for the current row. It changes nothing (Changed stays
 * false). Written from that caller.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Static;
using ALSARIA.Treasury_BLL;
using ALSARIA.UserControls;

namespace ALSARIA.Treasury.GardeshCheque
{
    public class frmGardeshChek : frmBaseView
    {
        private readonly ucGridJanusProperty ucGrid = new ucGridJanusProperty { Dock = DockStyle.Fill, Name = "ucGrid" };

        public frmGardeshChek(int daryaftPardakhtId)
        {
            ClientSize = new Size(700, 400);
            Controls.Add(ucGrid);
            Name = "frmGardeshChek";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Text = "گردش چک";
            using (var db = GetDb())
            {
                var states = db.Domains.Where(d => d.Dom_ID == 105).ToDictionary(d => d.ID, d => d.Title);
                ucGrid.DataSource = new GardesheChekBll(UserStatic.CurrentUser).GetGardeshChek(daryaftPardakhtId, db)
                    .Select(g => new { g.ID, g.Tarikh, g.Saat, Vaziat = states.ContainsKey(g.Dom_ID_Vaziat) ? states[g.Dom_ID_Vaziat] : "", g.Mablagh, g.Sharh }).ToList();
            }
        }
    }
}
