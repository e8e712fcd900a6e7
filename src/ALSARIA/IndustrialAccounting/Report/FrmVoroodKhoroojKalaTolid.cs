/*
 * Reports stock movements in and out, filtered by date range, product, warehouse, production line
 * and workshop. Each filter checkbox enables its selector; the toolbar's search button (F2) sends
 * the active filters to GozareshVoroodKhoroojKargahTolidBll and binds the rows to the UGV grid,
 * grouped by masterDescr. lstKala holds the last result between a search and the form closing,
 * when it and the grid source are released.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.IndustrialAccounting.Properties;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;
using Janus.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.IndustrialAccounting.Report
{
    public partial class FrmVoroodKhoroojKalaTolid : frmBaseView
    {
        /// <summary>
        /// The toolbar buttons get their shortcuts here, and the KeyDown handler below maps the
        /// same keys to these buttons, so a key press runs the same Click handlers.
        /// </summary>
        public FrmVoroodKhoroojKalaTolid()
        {
            InitializeComponent();
            List<ToolbarButton> Toolbarbuttons = new List<ToolbarButton>();
            Toolbarbuttons.Add(new ToolbarButton() { Type = ButtonType.btnSearch, Click=btnSearch_Click,Shortcut=Keys.F2 });
            Toolbarbuttons.Add(new ToolbarButton() { Type = ButtonType.btnClose, Click = btnClose_Click, Shortcut = Keys.Escape });
            ToolbarBtn.Init(Toolbarbuttons, true, "");

            // Only Voroodi and Khorooji have SumCol set to true, so they are the only two of the
            // ten columns marked for totals.
            List<IntializeGrid> lstIntializeGrid = new List<IntializeGrid>();

            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "LineNumber", NameFarsiCol = "ردیف", SumCol = false });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "Date", NameFarsiCol = "تاریخ", SumCol = false });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "Code", NameFarsiCol = "کد", SumCol = false });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "Name", NameFarsiCol = "محصول", SumCol = false });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "Unit", NameFarsiCol = "واحد", SumCol = false });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "Voroodi", NameFarsiCol = "بابت ورود", SumCol = true });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "Khorooji", NameFarsiCol = "بابت خروج", SumCol = true });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "Tarakonesh", NameFarsiCol = "بابت تراکنش", SumCol = false });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "Description", NameFarsiCol = "شرح", SumCol = false });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "masterDescr", NameFarsiCol = "شرح رسید", SumCol = false });

            // Every column is given width 100 before Initialize, so any width set in the list
            // above would be overwritten.
            foreach (var item in lstIntializeGrid)
            {
                item.Width = 100;
            }
            UGV.Initialize(lstIntializeGrid);

            UGV.DG.DoubleClick += DG_DoubleClick;
        }
        #region Event
        private void DG_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Unchecking disables the selector but keeps what was chosen in it. btnSearch checks the
        /// box as well, so the leftover choice is ignored until the box is checked again.
        /// </summary>
        private void chbDate_CheckedChanged(object sender, System.EventArgs e)
        {
            ucDate.Enabled = chbDate.Checked;
            if (chbDate.Checked)
            {
                ucDate1.Focus();
            }
        }
        private void chbKala_CheckedChanged(object sender, System.EventArgs e)
        {
            ucKala.Enabled = chbKala.Checked;
            if (chbKala.Checked)
            {
                ucKala.Focus();
            }
        }
        private void chbAnbar_CheckedChanged(object sender, EventArgs e)
        {
            ucAnbar.Enabled = chbAnbar.Checked;
            if (chbAnbar.Checked)
            {
                ucAnbar.Focus();
            }
        }


        private void chbTolid_CheckedChanged(object sender, EventArgs e)
        {
            ucTolid.Enabled = chbTolid.Checked;
            if (chbTolid.Checked)
            {
                ucTolid.Focus();
            }
        }
        private void chbKargah_CheckedChanged(object sender, EventArgs e)
        {
            ucKargah.Enabled = chbKargah.Checked;
            if (chbKargah.Checked)
            {
                ucKargah.Focus();
            }
        }
        #endregion

        #region Method

        /// <summary>
        /// Returns true for any input, so btnSearch always goes on to query. A check added here
        /// runs before the BLL object is created.
        /// </summary>
        private bool IsValid()
        {
            return true;
        }

        #endregion

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!IsValid())
                return;

            // The BLL object is created outside the using block, so LastOperationResult can still
            // be read after the database context is disposed.
            GozareshVoroodKhoroojKargahTolidBll bll = new GozareshVoroodKhoroojKargahTolidBll(UserStatic.CurrentUser);

            using (HesabdariDBDataContext db = GetDb())
            {
                // Each filter's checkbox and a selected item must both hold, or its ID is sent as
                // 0. Zero therefore stands for "no filter" on product, warehouse, production line
                // and workshop, and on both dates while chbDate is unchecked.
                lstKala = bll.GetGozareshVoroodKhoroojKarghTolid(chbDate.Checked ? ucDate1.GetIntegerDate() : 0, chbDate.Checked ? ucDate2.GetIntegerDate() : 0, (chbKala.Checked && ucKala.MyKala != null) ? ucKala.MyKala.ID : 0, (chbAnbar.Checked && ucAnbar.MyAnbar != null) ? ucAnbar.MyAnbar.ID : 0, (chbTolid.Checked && ucTolid.MyTolid != null) ? ucTolid.MyTolid.ID : 0, (chbKargah.Checked && ucKargah.MyObject != null) ? ucKargah.MyObject.ID : 0, db);
            }

            // A null result means the query failed. The error is shown, and an empty list replaces
            // it so the grid is cleared instead of keeping the previous rows.
            if (lstKala == null)
            {
                OkErrorMessage.ShowMessage(bll.LastOperationResult);
                lstKala = new List<GozareshVoroodKhoroojKalaTolidView>();
            }

            UGV.DataSource = lstKala.ToList();
            // The group is added only when none exist, so repeated searches never stack more than
            // one masterDescr grouping.
            if (UGV.DG.RootTable.Groups.Count == 0)
            {
                UGV.DG.RootTable.Groups.Add("masterDescr");
            }
        }

        #region Battons
        private void btnClose_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close, so a caller that opened the form as a dialog gets
            // Cancel back.
            DialogResult = DialogResult.Cancel;

            Close();
        }

        /// <summary>
        /// Each key is routed through the toolbar button's PerformClick rather than calling the
        /// handler directly, so it follows the same click path as the mouse.
        /// </summary>
        private void frmGozareshKalaMojoodiMovadiTolidi_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ToolbarBtn.Button(ButtonType.btnSearch).PerformClick();
                    break;
                case Keys.Escape:
                    ToolbarBtn.Button(ButtonType.btnClose).PerformClick();
                    break;
                default:
                    break;
            }
        }
        #endregion

        List<GozareshVoroodKhoroojKalaTolidView> lstKala;
        private void frmGozareshKalaMojoodiMovadiTolidi_FormClosed(object sender, FormClosedEventArgs e)
        {
            lstKala = null;
            UGV.DataSource = null;
            // GetTotalMemory(true) forces a garbage collection before it returns. The second call
            // collects again after the first, once the list and grid source cleared above are no
            // longer referenced.
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }
    }
}
