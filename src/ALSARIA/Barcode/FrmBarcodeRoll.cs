/*
 * Builds a list of labels to print, then expands it into one row per copy and hands it to the
 * report selector and preview. CmbBarcode fills the barcode combo whenever the product control
 * reports a change. btnAddKala_Click checks activation and input, then appends a row to _PrintList
 * from the chosen product, barcode and count. btnDelete_Click removes the grid's current row from
 * _PrintList. The grid is always rebound to a fresh copy of that list after each change, and
 * Print_Click reads the list only when it runs.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Barcode_BLL;
using ALSARIA.Barcode_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using ALSARIA.Enums;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Barcode
{
    public partial class FrmBarcodeRoll : frmBaseView
    {
        /// <summary>
        /// Rows the user has added, one per product and barcode choice with its copy count; the
        /// grid only ever shows copies of this list.
        /// </summary>
        List<BarcodePrint> _PrintList;
        public FrmBarcodeRoll()
        {
            // Designer controls must exist before the toolbar and grid setup below touch them.
            InitializeComponent();
            MakeToolBar();
            Prepare_Grid();
            _PrintList = new List<BarcodePrint>();
        }

        #region Layout

        private void MakeToolBar()
        {

            // Print and Exit buttons both route to handlers in this form, and the keyboard
            // shortcuts press these same buttons.
            this.ucToolbar.Init(new List<ALSARIA.UserControls.ToolbarButton>() { new ToolbarButton() { Type = ButtonType.Print, Click = Print_Click }, new ToolbarButton() { Type = ButtonType.Exit, Click = Exit_Click } });
            this.ucToolbar.SetTitle(ButtonType.Print, "چاپ");
        }

        private void Prepare_Grid()
        {
            var columns = new List<IntializeGrid>()
            {
                new IntializeGrid() { NameEnglishCol = "", NameFarsiCol = "" },
                new IntializeGrid() { NameEnglishCol = "", NameFarsiCol = "" },
                new IntializeGrid() { NameEnglishCol = "", NameFarsiCol = "" },
                new IntializeGrid() { NameEnglishCol = "", NameFarsiCol = "" },
            };
            foreach (var column in columns)
            {
                // Every one of the four columns gets the same fixed width of 100.
                column.Width = 100;
            }

            this.grdPrint.Initialize(columns);
        }

        #endregion


        #region Methods

        #region Print

        private void Print_Click(object sender, EventArgs e)
        {
            // Each row is repeated Tedad times, so rows with Tedad 3 and 2 give five entries; an
            // empty list gives an empty data set.
            var p = new List<BarcodePrint>();
            foreach (var item in _PrintList)
            {
                for (int i = 0; i < item.Tedad; i++)
                {
                    p.Add(item);
                }
            }

            var reportSetting = new ReportSettingModelView()
            {
                ReportType = ReportType.BarcodeRoll,
                Details = new List<ReportSettingDetailModelView>()
                {
                    new ReportSettingDetailModelView()
                    {
                        // The preview below is given this same data source name together with the
                        // same expanded list.
                        DataSourceName = "PrintModel",
                        LstData = p,
                        StructType = typeof(BarcodePrint),
                    }
                }
            };

            var _FrmSelectReport = new ReportGenerator.FrmSelectReport(ReportType.BarcodeRoll, reportSetting);

            // If the user cancels the layout choice, nothing is previewed.
            if (_FrmSelectReport.ShowDialog() != DialogResult.OK)
                return;

            int _SelectedId = _FrmSelectReport.SelectedId;

            var _FrmReportPreview = new FrmReportPreview(_SelectedId, p, "PrintModel", null);
            _FrmReportPreview.ShowDialog();
            return;
        }

        #endregion

        #region Add Kala

        private void btnAddKala_Click(object sender, EventArgs e)
        {
            // Any exception from the activation check is shown and stops the add before the inputs
            // are read.
            try
            {
                using (var db = GetDb())
                {
                    new SystemActivationBll(CurrentUser)
                        .IsActiveBarcodeSystem(db);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                return;
            }

            if (ucKala.MyKala == null)
            {
                OkErrorMessage.ShowMessage("لطفا کالا را وارد نمائید.");
                this.ucKala.Focus();
                return;
            }

            // Zero or negative counts are rejected, so every stored row repeats at least once when
            // printing.
            if (sTxtTedad.IntegerValue <= 0)
            {
                OkErrorMessage.ShowMessage("لطفا تعداد را به نحومناسب وارد نمائید.");
                this.sTxtTedad.Focus();
                return;
            }

            // The barcode is whatever text the combo shows, and missing prices and unit counts are
            // stored as 0.
            _PrintList.Add(new BarcodePrint()
                {
                    Barcode = cmbBarcode.Text,
                    CodeKala = ucKala.MyKala.Code,
                    NameKala = ucKala.MyKala.Name,
                    EnglishName = ucKala.MyKala.EnglishName ?? "",
                    CodeMelli = ucKala.MyKala.CodeMelli ?? "",
                    Foroosh1 = ucKala.MyKala.GheymatForoosh1 == null ? 0 : ucKala.MyKala.GheymatForoosh1.Value,
                    Foroosh2 = ucKala.MyKala.GheymatForoosh2 == null ? 0 : ucKala.MyKala.GheymatForoosh2.Value,
                    Foroosh3 = ucKala.MyKala.GheymatForoosh3 == null ? 0 : ucKala.MyKala.GheymatForoosh3.Value,
                    Tedad = sTxtTedad.IntegerValue,
                    TedadVahedBozorg = ucKala.MyKala.TedadVahedBozorg == null ? 0 : ucKala.MyKala.TedadVahedBozorg.Value,
                    TedadVaheMotevaset = ucKala.MyKala.TedadVahedMotevaset == null ? 0 : ucKala.MyKala.TedadVahedMotevaset.Value
                });


            // Binding a new copy each time makes the grid pick up the changed list.
            grdPrint.DataSource = _PrintList.ToList();

            // Inputs are reset so the next product starts from an empty form, and the combo is
            // emptied to match.
            ucKala.MyKala = null;
            this.sTxtTedad.Text = string.Empty;
            this.ucKala.Focus();
            cmbBarcode.Items.Clear();
        }

        /// <summary>
        /// Runs on the product control's KalaChanged event and rebuilds the barcode choices for the
        /// current product.
        /// </summary>
        private void CmbBarcode()
        {
            // Cleared first so barcodes from the previous product never remain, even when no
            // product is selected.
            this.cmbBarcode.Items.Clear();
            if (ucKala.MyKala == null)
                return;

            var _Barcode_BLL = new BarcodeBll(CurrentUser);
            List<BarCode> _ListBarCode = null;

            try
            {
                using (var db = GetDb())
                {
                    _ListBarCode = _Barcode_BLL.GetBarCodeByKal_ID(ucKala.MyKala.ID, db);
                }
            }
            catch (Exception ex)
            {
                // On a load failure the error is shown and the combo stays empty.
                OkErrorMessage.ShowMessage(ex);
                _ListBarCode = new List<BarCode>();
                return;
            }

            // A null result is treated like an empty list, which leaves the combo with no items.
            if (_ListBarCode == null)
            {
                _ListBarCode = new List<BarCode>();
            }


            if (_ListBarCode != null && _ListBarCode.Count > 0)
            {
                foreach (var item in _ListBarCode)
                {
                    cmbBarcode.Items.Add(item.Code);
                }
            }

            // The first barcode is preselected so the combo text is filled without the user
            // opening it.
            if (cmbBarcode.Items.Count > 0)
                cmbBarcode.SelectedIndex = 0;
        }

        #endregion

        #region Key Down

        private void FrmBarcodeRoll_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape, Ctrl+P and Delete press the same buttons as the mouse, so they take the same
            // checks and prompts.
            if (e.KeyCode == Keys.Escape)
            {
                this.ucToolbar.Button(ButtonType.Exit).PerformClick();
            }

            if (e.KeyCode == Keys.P)
            {
                if (e.Control)
                {
                    this.ucToolbar.Button(ButtonType.Print).PerformClick();
                }
            }
            if (e.KeyCode == Keys.Delete)
            {
                this.btnDelete.PerformClick();
            }
        }

        #endregion

        #region Exit

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no current row there is nothing to remove and no prompt is shown.
            if (grdPrint.CurrentRow() == null)
                return;

            if (YesNoMessage.ShowMessage() != System.Windows.Forms.DialogResult.Yes)
                return;
            var mvData = (BarcodePrint)grdPrint.CurrentRow();
            // Removes the selected row from the backing list, and the grid is then rebound from a
            // fresh copy.
            _PrintList.Remove(mvData);
            grdPrint.DataSource = _PrintList.ToList();
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            // Closing reports Cancel to whoever opened this form.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #endregion
    }
}
