/*
 * Loads rows of VaredehSaderehReportView from VaredehSaderehReportBll for the finance cycle chosen
 * in ucFinanceCycle and the criteria gathered by ucFilterLevels, then binds them to ucGrid. Both
 * constructors build the layout and call LoadForm, which initializes the two filter controls,
 * registers the Refresh, Preview and Close toolbar buttons, and takes the grid layout from the
 * BLL. RefreshDG is the one path that fetches data; it is reached from the Refresh button, the F5
 * key and the parameterized constructor. The Preview button opens a goods kardex dialog for the
 * grid's current row. The _list field keeps the rows of the last fetch.
 */
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.Store.Base_BLL.Models;
using ALSARIA.Store.Report_BLL.Official;
using ALSARIA.Store.Report_BLL.Models.Official;
using TextBox = Janus.Windows.GridEX.EditControls.MaskedEditBox;

namespace ALSARIA.Store.Report.Official
{
    public partial class frmVaredehSaderehReport : frmBaseView
    {
        #region ---------------------- Propeties & Constructor
        /// <summary>
        /// Rows from the last RefreshDG call; it is replaced by an empty list when the fetch throws
        /// or returns null, so the grid binding never receives null.
        /// </summary>
        private List<VaredehSaderehReportView> _list;
        #endregion

        #region ---------------------- Constructor
        public frmVaredehSaderehReport()
        {
            #region ==================== Load design
            InitializeComponent();
            #endregion

            // LoadForm must run after InitializeComponent, because it calls Initialize on controls
            // that InitializeComponent creates.
            LoadForm();
        }
        public frmVaredehSaderehReport(int fcId , int proIdAnbar , int tarikhAz ,int tarikhEla , int codeAz ,int codeEla)
        {
            #region ==================== Load design
            InitializeComponent();
            #endregion

            LoadForm();

            // The cycle is set before RefreshDG, so the first query in this constructor runs
            // against the given fcId.
            ucFinanceCycle.SelectedValue = fcId;
            RefreshDG();
        }

        #endregion

        #region ---------------------- -- [Region] LoadForm
        private void LoadForm()
        {
            ucFinanceCycle.Initialize();
            ucFilterLevels.Initialize();

            #region ==================== Toolbar
            var lstToolbarButtons = new List<ToolbarButton>();
            // The KeyDown handler also maps F5 and Escape to these buttons through PerformClick,
            // so the button handlers hold the logic for both routes.
            lstToolbarButtons.Add(new ToolbarButton { Type = ButtonType.Refresh, Shortcut = Keys.F5, Click = ToolbarRefreshClick });
            lstToolbarButtons.Add(new ToolbarButton { Type = ButtonType.Preview, Click = ToolbarPrintPriviewClick });
            lstToolbarButtons.Add(new ToolbarButton { Type = ButtonType.Close, Shortcut = Keys.F10, Click = ToolbarCloseClick });
            toolbar.Init(lstToolbarButtons, true, "");
            // The Preview button is retitled because its handler opens frmGoodsKardexReport for
            // the selected row rather than printing.
            toolbar.SetTitle(ButtonType.Preview, "گزارش کاردکس کالا");
            #endregion

            VaredehSaderehReportBll bll = new VaredehSaderehReportBll(CurrentUser);
            // The BLL supplies both the grid definition and its column set, so column layout
            // changes belong there.
            ucGrid.Initialize(bll.InitGrid(), bll.InitGridColumnSet());
        }

        private void ShowTabloReport(object sender, EventArgs e)
        {
            // CheckMahdoodiat is empty in this class, so loading the form through the
            // parameterless constructor shows no rows until a refresh.
            CheckMahdoodiat();
        }
        #endregion

        #region ---------------------- -- [Region] Refresh
        /// <summary>
        /// این روش باعث بازخوانی فرم و نمایش آخرین اطلاعات ثبت شده می شود
        /// </summary>
        public override void RefreshDG()
        {
            // The grid is unbound first, so old rows are not left on screen while the new query
            // runs or after it fails.
            ucGrid.DataSource = null;

            var filter  = ucFilterLevels.GetFilter();
            VaredehSaderehReportBll _base = new VaredehSaderehReportBll(CurrentUser);
            int tarikhAz = 0, tarikhEla = 0, codeAz = 0, codeEla = 0;

            #region ==================== Set Filters
            tarikhAz = filter.TarikhAz;
            tarikhEla = filter.TarikhEla;
            codeAz = filter.CodeAz;
            codeEla = filter.CodeEla;
            #endregion
            try
            {
                // The context from GetDb lives only for this query. _list is a List, so its rows
                // are already loaded when the using block disposes the context.
                using (var _db = GetDb())
                {
                    // Each criterion is passed both as a from/to pair (Az, Ela) and as a list of
                    // explicitly selected items. The cycle id is converted with Types.ToInt, and
                    // how the criteria combine is decided inside the BLL.
                    _list = _base.GetListView(Types.ToInt(ucFinanceCycle.SelectedValue) , null, filter.lstSelectedAnbar , filter.GroupKalaAz, filter.GroupKalaEla,
                        filter.lstSelectedGroupKala , filter.KalaAz, filter.KalaEla,
                        filter.lstSelectedKala, filter.lstSelectedRestoration, filter.CodeAz, filter.CodeEla,
                        filter.lstSelectedCode, filter.TarikhAz, filter.TarikhEla,
                        filter.lstSelectedTarikh, _db);
                }
            }
            catch (Exception ex)
            {
                // After the error message, execution continues, so the grid is bound to an empty
                // list instead of keeping a null source.
                _list = null;
                OkErrorMessage.ShowMessage(ex);
            }

            if (_list == null)
            {
                _list = new List<VaredehSaderehReportView>();
            }
            // ToList binds a new list object holding the same rows, so the grid's source is a
            // different instance from _list.
            ucGrid.DataSource = _list.ToList();

        }

        /// <summary>
        ///  این روش برای بررسی محدودیت ها استفاده می شود
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }
        #endregion

        #region ---------------------- -- [Region] EventHandler
        private void frmVaredehSaderehReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F5 and Escape have an effect here; each clicks the matching toolbar button, so
            // keyboard and toolbar run the same handler.
            switch (e.KeyCode)
            {
                #region ==================== F2
                case Keys.F2:
                    break;
                #endregion
                #region ==================== F3
                case Keys.F3:
                    break;
                #endregion
                #region ==================== Delete
                case Keys.Delete:
                    break;
                #endregion
                #region ==================== F7
                case Keys.F7:
                    break;
                #endregion
                #region ==================== Ctrl + P
                case Keys.P:
                    {
                        if (e.Control)
                        {
                        }
                    }
                    break;
                #endregion
                #region ==================== Ctrl + R
                case Keys.R:
                    {
                        if (e.Control)
                        {
                        }
                    }
                    break;
                #endregion
                #region ==================== Ctrl + E
                case Keys.E:
                    {
                        if (e.Control)
                        {
                        }
                    }
                    break;
                #endregion
                #region ==================== F5
                case Keys.F5:
                    {
                        toolbar.Button(ButtonType.Refresh).PerformClick();
                    }
                    break;
                #endregion
                #region ==================== Escape
                case Keys.Escape:
                    //خروج از فرم
                    {
                        toolbar.Button(ButtonType.Close).PerformClick();
                    }
                    break;
                #endregion
                #region ==================== Enter
                case Keys.Enter:
                    {
                        if (ucGrid.Focused)
                        {
                            if (ForSearch)
                            {
                            }
                            else
                            {
                            }
                        }
                    }
                    break;
                #endregion
                #region ==================== Ctrl + C
                case Keys.C:
                    {
                        if (e.Control)
                        {
                        }
                    }
                    break;
                    #endregion
            }
        }

        private void ToolbarRefreshClick(object sender, EventArgs e)
        {
            #region ==================== Refresh
            RefreshDG();
            #endregion
        }


        private void ToolbarPrintPriviewClick(object sender, EventArgs eventArgs)
        {
            #region ==================== Kardex
            // This returns after the message when there is no data or no current row, so the cast
            // below always has a row to work on.
            if (ucGrid.DataSource == null || ucGrid.CurrentRow() == null)
            {
                OkErrorMessage.ShowMessage("آیتمی جهت کپی برداشتن در جدول وجود ندارد");
                return;
            }

            var model = (VaredehSaderehReportView)(ucGrid.CurrentRow());
            // The end date comes from a fresh GetFilter call rather than from the last refresh. If
            // the filter date was changed without refreshing, the new date is sent with the old
            // row.
            frmGoodsKardexReport frm = new frmGoodsKardexReport(Types.ToInt(ucFinanceCycle.SelectedValue) , model.Kal_ID ,model.Dom_ID_Restoration , ucFilterLevels.GetFilter().TarikhEla);
            frm.ShowDialog();
            // ShowDialog does not dispose the form when it closes, so the dialog is disposed
            // explicitly once it returns.
            frm.Dispose();
            #endregion
        }

        /// <summary>
        /// خروج از فرم
        /// </summary>
        private void ToolbarCloseClick(object sender, EventArgs e)
        {
            #region ==================== Close
            // DialogResult is set before Close, so a caller that opened this form modally receives
            // Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
            #endregion
        }
        #endregion

    }
}
