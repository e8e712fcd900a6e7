/*
 * Returns true for a kalaId only when it equals the ID of the MyKala currently held by ucKala.
 */
using ALSARIA.Controls;
using ALSARIA.Store.Report_BLL;
using ALSARIA.UserControls;
using ALSARIA.Static;
using System.Windows.Forms;
using ALSARIA.EntityView;
using ALSARIA.Store.Report_BLL.Models;

namespace ALSARIA.Trade.Booth
{
    namespace Reports
    {
        public partial class FrmBoothKartex : Controls.frmBaseView
        {
            private bool grd_kartexanbar_Filtering_CustomFilter(int kalaId)
            {
                // MyKala is read on every call, so the result follows whatever ucKala holds at
                // that moment.
                return (kalaId == ucKala.MyKala.ID);
            }
        }
    }
}
