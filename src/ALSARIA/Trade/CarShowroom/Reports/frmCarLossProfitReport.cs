/*
 * Shows a car loss and profit report in a grid. The constructor builds a toolbar with Refresh (F5)
 * and Exit (Escape) buttons and takes the grid layout from CarLossProfitBll; RefreshDG fetches
 * rows over a new connection and binds them. Form load and the F5 and Escape keys all go through
 * the toolbar buttons' PerformClick, so every refresh takes the same path.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Trade.CarShowroom_BLL;
using ALSARIA.Trade.CarShowroom_BLL.Models;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Key = System.Windows.Input.Key;

namespace ALSARIA.Trade.CarShowroom.Reports
{
    public partial class frmCarLossProfitReport : frmBaseView
    {
        public frmCarLossProfitReport()
        {
            InitializeComponent();
            List<ToolbarButton> c1 = new List<ToolbarButton>();
            c1.Add(new ToolbarButton()
            {
                Type = ButtonType.Refresh,
                Shortcut = Key.F5,
                Click = (c, e) => RefreshDG()
            });
            c1.Add(new ToolbarButton()
            {
                Type = ButtonType.Exit,
                Shortcut = Key.Escape,
                Click = (c, e) =>
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
            });
            ucToolbarProperty1.Init(c1, false);

            // Column layout is set once here; RefreshDG later only swaps the data source.
            var bll = new CarLossProfitBll(CurrentUser);
            ucGridJanusProperty1.Initialize(bll.InitGrid());

        }
        public override void RefreshDG()
        {
            List<CarLossProfitView> items = new List<CarLossProfitView>();
            var bll = new CarLossProfitBll(CurrentUser);
            try
            {
                // The connection is disposed right after the rows are read, before binding.
                using (var cnn = GetCnn())
                {
                    items = bll.GetSoodZian(cnn);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                // On any failure the error is shown and the grid is bound to an empty list instead
                // of keeping old rows.
                items = new List<CarLossProfitView>();
            }            
            ucGridJanusProperty1.DataSource = items.ToList();
        }
        private void frmCarLossProfitReport_Load(object sender, EventArgs e)
        {
            ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
        }

        private void frmCarLossProfitReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
            if (e.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
        }
    }
}
