/*
 * Handles the events of a booth kartex report form. Filter check boxes, combo boxes and the ucDepo
 * control each rebuild the grid through FillGrid. Double-clicking a grid row reads that row's
 * document type and ID and picks a detail form by type. The detail form is loaded by assembly and
 * form name and shown as a modal dialog. When it closes with OK or reports Changed, the toolbar's
 * Show button is clicked so the list reloads. A settings button opens the settings dialog for this
 * form, and a goods picker adds chosen items to an ID list and a list box that stay paired.
 */
using HI.ATPeymankar_BLL;
using ALSARIA.Authentication_BLL;
using ALSARIA.Base.SettingManagement;
using HI.Booth.ViewEntity;
using ALSARIA.Common.ViewEntity;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using HI.General_BLL;
using HI.GridHelper;
using HI.ModiriatAmel.ViewEntity;
using HI.Print;
using HI.Print.Forms;
using ALSARIA.Trade;
using ALSARIA.Trade.Invoice;
using ALSARIA.Trade.Invoice.Reports;
using ALSARIA.Trade.PosInvoice.ViewEntity;
using ALSARIA.Trade.PosInvoice_BLL;
using ALSARIA.Trade.Receipt.Reports;
using ALSARIA.Trade.Reports;
using ALSARIA.Trade.Store.Report_BLL;
using ALSARIA.Trade.Store.Report_BLL.Report_BE;
using ALSARIA.Trade.ViewEntity.Base.StoreInTradeData;
using ALSARIA.Trade.ViewEntity.Base.StoreOutTradeData;
using ALSARIA.Trade.ViewEntity.TradeData.StoreInTradeData;
using ALSARIA.Trade.ViewEntity.TradeData.StoreOutTradeData;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using HI.Work.ViewEntity;
using HI.ZaribVaJam.ViewEntity;
using Janus.Windows.GridEX;
using System;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Windows.Forms;
using static ALSARIA.Utility.Common;

namespace ALSARIA.Trade.Booth.Reports
{
    public partial class FrmBoothKartex : frmBaseView
    {
        /// <summary>
        /// Each filter handler from here down only calls FillGrid, so the grid is rebuilt as soon
        /// as the filter changes, with no separate Show click needed.
        /// </summary>
        private void chkListPaye_CheckedChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void ceListPayeTarikheSanad_CheckedChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void ceSDepoKalaTedad_CheckedChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// A change of selection in the goods-group combo rebuilds the grid just as the check-box
        /// filters do.
        /// </summary>
        private void cmbKalaGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void ceSDepoKalaMaghadir_CheckedChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void ceSDepoKalaBazaryab_CheckedChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void ceSDepoKalaObject_CheckedChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void ceDepoKalaMarkaz_CheckedChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void chkSetting_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cmbNoeEsterdadAnbar_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbSNoeEsterdadAnbar_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            // The settings dialog is built with this form's value from Enums.FormName, so the
            // settings it edits belong to this report and not to other forms.
            frmSettings frmSetting = new frmSettings((int)Enums.FormName.FrmBoothKartex);
            // The yes/no question about rebuilding the page is shown only when the settings dialog
            // returns OK; a cancelled dialog shows nothing.
            if (frmSetting.ShowDialog() == DialogResult.OK)
            {
                YesNoMessage.ShowMessage("آیا مایلید صفحه جاری بازسازی شود؟", "پیام سیستم");
            }
        }

        /// <summary>
        /// The refresh event raised by the ucDepo control takes the same path as the filter
        /// handlers.
        /// </summary>
        private void ucDepo_FillGridClicked(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// A change of item type in cmbNoeGhalam also rebuilds the grid.
        /// </summary>
        private void cmbNoeGhalam_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void chkAzTarikh_CheckedChanged(object sender, EventArgs e)
        {
            // BWxyOyx0ID is usable only while chkAzTarikh is checked. Focus moves to H18yXG81K4
            // only when the box is turned on.
            BWxyOyx0ID.Enabled = chkAzTarikh.Checked;
            if (chkAzTarikh.Checked)
                H18yXG81K4.Focus();
        }

        private void AddKalaToCriteria()
        {
            // Nothing is added until a goods item is chosen in ucKala.
            if (ucKala.MyKala == null)
               
                return;

            // Each goods ID is added to the criteria only once. kalaIds and lstKala.Items are
            // appended together, so item i in the list stays paired with ID i.
            if (!kalaIds.Any(x => x == ucKala.MyKala.ID))
            {
                kalaIds.Add(ucKala.MyKala.ID);
                lstKala.Items.Add(ucKala.MyKala.Code + "-" + ucKala.MyKala.Name);
            }
        }
        private void chbSTypeKala_CheckedChanged(object sender, EventArgs e)
        {
            // f45ycLuQJU follows chbSTypeKala in the same way, and focus goes to cdYyRyHQNZ on
            // check.
            f45ycLuQJU.Enabled = chbSTypeKala.Checked;
            if (chbSTypeKala.Checked)
                cdYyRyHQNZ.Focus();
        }
        private void grdSanadhayeAnbar_DoubleClick(object sender, EventArgs e)
        {
            // Stops before any form is loaded when the grid has no data source, no current row or
            // no rows, so the column reads below always have a row to read.
            if (grdSanadhayeAnbar.DataSource == null || grdSanadhayeAnbar.CurrentRow() == null || grdSanadhayeAnbar.DG.RowCount < 1)
                return;
            object[] param = null;
            frmBaseNew frm = null;
            // The column keys are the names of enumBoothMain members, so Enum.GetName yields
            // strings such as "NoeBargeh" and "ID". The grid columns must carry exactly those
            // names for these reads to find a value.
            int noeBargeh = Types.ToInt(grdSanadhayeAnbar.GetCurrentCode(Enum.GetName(typeof(enumBoothMain), enumBoothMain.NoeBargeh)));
            int BargehID = Types.ToInt(grdSanadhayeAnbar.GetCurrentCode(Enum.GetName(typeof(enumBoothMain), enumBoothMain.ID)));
            HIAssembly iAssembly = new HIAssembly();
            // A negative type value ends the handler before the switch, so nothing opens and no
            // message is shown.
            if (noeBargeh < 0)
                return;
            // Each case gives a form name, the assembly that holds it and a param array, which
            // goes to the loader unchanged. The shape of the array differs by case: {0, true, ID},
            // {true, ID} or {true, 0, ID}. A case must keep the shape its target form uses.
            switch ((NoeBargehKartex)noeBargeh)
            {
                case NoeBargehKartex.BargehFroshBesimAvalPorsantiSabtModiriat:
                    // This case alone puts the ID third, after a leading 0 and true.
                    param = new object[] { 0, true, BargehID };
                    frm = (frmBaseNew)iAssembly.LoadHIFormWithAssembly("HI.Trade.Booth.UI", "FrmBargehFroshBesimAvalPorsantiSabtModiriat", param);
                    // The list is reloaded by clicking the Show button of the toolbar. This happens
                    // when the dialog returns OK, or when the form reports Changed after any other
                    // close, so edits saved before a cancel still show up.
                    if (frm != null && ((frm.ShowDialog() == DialogResult.OK) || frm.Changed))
                        ((TButton)toolbar.Button(ButtonType.Show)).PerformClick();
                    break;
                // The FrooshAhdi and FrooshAhdiFaridar types both open FrmBargehFrooshAhdi with
                // the same two-element array.
                case NoeBargehKartex.FrooshAhdi:
                    param = new object[] { true, BargehID };
                    frm = (frmBaseNew)iAssembly.LoadHIFormWithAssembly("HI.Trade.Booth.UI", "FrmBargehFrooshAhdi", param);
                    if (frm != null && ((frm.ShowDialog() == DialogResult.OK) || frm.Changed))
                        ((TButton)toolbar.Button(ButtonType.Show)).PerformClick();
                    break;
                case NoeBargehKartex.FrooshAhdiFaridar:
                    param = new object[] { true, BargehID };
                    frm = (frmBaseNew)iAssembly.LoadHIFormWithAssembly("HI.Trade.Booth.UI", "FrmBargehFrooshAhdi", param);
                    if (frm != null && ((frm.ShowDialog() == DialogResult.OK) || frm.Changed))
                        ((TButton)toolbar.Button(ButtonType.Show)).PerformClick();
                    break;
                case NoeBargehKartex.BargehFroshFactor:
                    param = new object[] { true, BargehID };
                    frm = (frmBaseNew)iAssembly.LoadHIFormWithAssembly("HI.Trade.Booth.UI", "FrmBargehFroshFactor", param);
                    if (frm != null && ((frm.ShowDialog() == DialogResult.OK) || frm.Changed))
                        ((TButton)toolbar.Button(ButtonType.Show)).PerformClick();
                    break;
                // BargehFroshKhadamat and BargehFroshVasateNaghlie both load
                // FrmBargehFroshKhadamat.
                case NoeBargehKartex.BargehFroshKhadamat:
                    param = new object[] { true, BargehID };
                    frm = (frmBaseNew)iAssembly.LoadHIFormWithAssembly("HI.Trade.Booth.UI", "FrmBargehFroshKhadamat", param);
                    if (frm != null && ((frm.ShowDialog() == DialogResult.OK) || frm.Changed))
                        ((TButton)toolbar.Button(ButtonType.Show)).PerformClick();
                    break;
                case NoeBargehKartex.BargehFroshVasateNaghlie:
                    param = new object[] { true, BargehID };
                    frm = (frmBaseNew)iAssembly.LoadHIFormWithAssembly("HI.Trade.Booth.UI", "FrmBargehFroshKhadamat", param);
                    if (frm != null && ((frm.ShowDialog() == DialogResult.OK) || frm.Changed))
                        ((TButton)toolbar.Button(ButtonType.Show)).PerformClick();
                    break;
                // BargehKharidKala and BargehKharidKalaBimeh share FrmBargehKharidKala with a
                // two-element array.
                case NoeBargehKartex.BargehKharidKala:
                    param = new object[] { true, BargehID };
                    frm = (frmBaseNew)iAssembly.LoadHIFormWithAssembly("HI.Trade.Booth.UI", "FrmBargehKharidKala", param);
                    if (frm != null && ((frm.ShowDialog() == DialogResult.OK) || frm.Changed))
                        ((TButton)toolbar.Button(ButtonType.Show)).PerformClick();
                    break;
                case NoeBargehKartex.BargehKharidKalaBimeh:
                    param = new object[] { true, BargehID };
                    frm = (frmBaseNew)iAssembly.LoadHIFormWithAssembly("HI.Trade.Booth.UI", "FrmBargehKharidKala", param);
                    if (frm != null && ((frm.ShowDialog() == DialogResult.OK) || frm.Changed))
                        ((TButton)toolbar.Button(ButtonType.Show)).PerformClick();
                    break;
                // This case passes {true, 0, BargehID}, so the ID is the third element here.
                case NoeBargehKartex.BargehKharidKhadamat:
                    param = new object[] { true, 0, BargehID };
                    frm = (frmBaseNew)iAssembly.LoadHIFormWithAssembly("HI.Trade.Booth.UI", "FrmBargehKharidKhadamat", param);
                    if (frm != null && ((frm.ShowDialog() == DialogResult.OK) || frm.Changed))
                        ((TButton)toolbar.Button(ButtonType.Show)).PerformClick();
                    break;
                // BargehMostaradAmani and BargehMostaradVasati also load FrmBargehKharidKala, but
                // with the three-element array {true, 0, BargehID}, not the two-element one the
                // purchase cases use.
                case NoeBargehKartex.BargehMostaradAmani:
                    param = new object[] { true, 0, BargehID };
                    frm = (frmBaseNew)iAssembly.LoadHIFormWithAssembly("HI.Trade.Booth.UI", "FrmBargehKharidKala", param);
                    if (frm != null && ((frm.ShowDialog() == DialogResult.OK) || frm.Changed))
                        ((TButton)toolbar.Button(ButtonType.Show)).PerformClick();
                    break;
                case NoeBargehKartex.BargehMostaradVasati:
                    param = new object[] { true, 0, BargehID };
                    frm = (frmBaseNew)iAssembly.LoadHIFormWithAssembly("HI.Trade.Booth.UI", "FrmBargehKharidKala", param);
                    if (frm != null && ((frm.ShowDialog() == DialogResult.OK) || frm.Changed))
                        ((TButton)toolbar.Button(ButtonType.Show)).PerformClick();
                    break;
                // Stacked labels send three types to one body, so all three open
                // FrmBargehBargashtKala with {true, ID}.
                case NoeBargehKartex.BargehBargashtFroshKhadamat:
                case NoeBargehKartex.BargehBargashtKharidKala:
                case NoeBargehKartex.BargehBargashtKharidKalaBimeh:
                    param = new object[] { true, BargehID };
                    frm = (frmBaseNew)iAssembly.LoadHIFormWithAssembly("HI.Trade.Booth.UI", "FrmBargehBargashtKala", param);
                    if (frm != null && ((frm.ShowDialog() == DialogResult.OK) || frm.Changed))
                        ((TButton)toolbar.Button(ButtonType.Show)).PerformClick();
                    break;
                // These two types open the same FrmBargehBargashtKala with the same array as the
                // group above, but sit under their own labels.
                case NoeBargehKartex.BargehBargashtFroshAhdi:
                case NoeBargehKartex.BargehBargashtKharidKhadamat:
                    param = new object[] { true, BargehID };
                    frm = (frmBaseNew)iAssembly.LoadHIFormWithAssembly("HI.Trade.Booth.UI", "FrmBargehBargashtKala", param);
                    if (frm != null && ((frm.ShowDialog() == DialogResult.OK) || frm.Changed))
                        ((TButton)toolbar.Button(ButtonType.Show)).PerformClick();
                    break;
                // Pro-forma document types return straight away, so double-clicking them opens
                // nothing. frm is still null at this point, so skipping the Dispose below leaves
                // nothing behind.
                case NoeBargehKartex.BargehPishFactorKharid:
                case NoeBargehKartex.BargehPishFactorVasateNaghlie:
                    return;
                // From here on the forms come from the HI.Trade.Store.Report_UI assembly and not
                // from HI.Trade.Booth.UI.
                case NoeBargehKartex.ReceiptHavaleSanad:
                    param = new object[] { true, BargehID };
                    frm = (frmBaseNew)iAssembly.LoadHIFormWithAssembly("HI.Trade.Store.Report_UI", "FrmReceiptHavaleDaryafti", param);
                    if (frm != null && ((frm.ShowDialog() == DialogResult.OK) || frm.Changed))
                        ((TButton)toolbar.Button(ButtonType.Show)).PerformClick();
                    break;
                // The temporary receipt type opens the same FrmReceiptHavaleDaryafti form as
                // ReceiptHavaleSanad, with the same array.
                case NoeBargehKartex.ReceiptHavaleSanadMovaghat:
                    param = new object[] { true, BargehID };
                    frm = (frmBaseNew)iAssembly.LoadHIFormWithAssembly("HI.Trade.Store.Report_UI", "FrmReceiptHavaleDaryafti", param);
                    if (frm != null && ((frm.ShowDialog() == DialogResult.OK) || frm.Changed))
                        ((TButton)toolbar.Button(ButtonType.Show)).PerformClick();
                    break;
                // Cash received transfers return without opening a form or showing a message.
                case NoeBargehKartex.HavaleDaryaftiNaghdi:
                    return;
                // Payment documents and received documents (next case) each load their own form
                // from the store report assembly.
                case NoeBargehKartex.MostanadeAsnadePardakht:
                    param = new object[] { true, BargehID };
                    frm = (frmBaseNew)iAssembly.LoadHIFormWithAssembly("HI.Trade.Store.Report_UI", "FrmMostanadeAsnadPardakht", param);
                    if (frm != null && ((frm.ShowDialog() == DialogResult.OK) || frm.Changed))
                        ((TButton)toolbar.Button(ButtonType.Show)).PerformClick();
                    break;
                case NoeBargehKartex.MostanadeAsnadeDriyaft:
                    param = new object[] { true, BargehID };
                    frm = (frmBaseNew)iAssembly.LoadHIFormWithAssembly("HI.Trade.Store.Report_UI", "FrmMostanadeAsnadDaryaft", param);
                    if (frm != null && ((frm.ShowDialog() == DialogResult.OK) || frm.Changed))
                        ((TButton)toolbar.Button(ButtonType.Show)).PerformClick();
                    break;
                // Any type value not listed above, for example a NoeBargehKartex member with no
                // case, shows the access message instead of opening a form.
                default:
                    OkErrorMessage.ShowMessage("شما برای مشاهده این سند نیاز به دسترسی های بیشتری دارید");
                    break;
            }
            // By this point the dialog has closed. frm is null when no case loaded a form or when
            // the loader returned null, so the check keeps Dispose from running on null.
            if (frm != null)
                frm.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true, before the base form disposes its
            // own resources.
            if (disposing && components != null)
                components.Dispose();
            // Runs for both values of disposing, so the base form's own cleanup always takes
            // place.
            base.Dispose(disposing);
        }
    }
}
