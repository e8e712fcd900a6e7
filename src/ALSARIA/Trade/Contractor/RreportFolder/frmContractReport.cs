/*
 * Shows every contract returned by ContractReportBll in a grid, loading it when the form loads and
 * again on each refresh. The constructor registers a Refresh toolbar button and defines seven grid
 * columns. RefreshDG opens a new database context for each load, disposes it afterwards, and binds
 * a copy of the result to the grid. Form_Load, the Refresh button and F2 all lead to RefreshDG,
 * and Escape cancels and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Trade.Contractor_BLL;
using HI.TradeControl.ReportFolder;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using HI.TradeControl;
using ALSARIA.Trade.Contractor_BLL.Models;
using ALSARIA.Static;
using ALSARIA.Properties_BLL.ProperySettingFolder;
using ALSARIA.Enums;
using ALSARIA.UserControls.Command;

namespace ALSARIA.Trade.Contractor.RreportFolder
{
    public partial class frmContractReport : frmBaseView
    {
       /// <summary>
       /// The last loaded result, kept between refreshes, so a failed load leaves the previous rows
       /// in the grid.
       /// </summary>
       List<ContractReportView> contractList;

        public frmContractReport()
        {
            InitializeComponent();
            List<ToolbarButton> tlbButtonList = new List<ToolbarButton>();
            tlbButtonList.Add(new ToolbarButton()
            {
                Type = ButtonType.Refresh,
                Shortcut = "F5",
                Click = RefreshButton_Click
            });

            tlb.Init(tlbButtonList, true, "");

            List<IntializeGrid> intializeGridList = new List<IntializeGrid>();
            intializeGridList.Add(new IntializeGrid() { NameEnglishCol = UIEnam.ContractId, NameFarsiCol = Resource.RowNo });
            intializeGridList.Add(new IntializeGrid() { NameEnglishCol = UIEnam.ContractCode, NameFarsiCol = Resource.ContractCode });
            intializeGridList.Add(new IntializeGrid() { NameEnglishCol = UIEnam.ContractTitle, NameFarsiCol = Resource.ContractTitle });
            intializeGridList.Add(new IntializeGrid() { NameEnglishCol = UIEnam.ContractorName, NameFarsiCol = Resource.ContractorName });
            intializeGridList.Add(new IntializeGrid() { NameEnglishCol = UIEnam.IsConfirm, NameFarsiCol = Resource.IsConfirm, ColumnType = JanusColumnType.CheckBox});
            intializeGridList.Add(new IntializeGrid() { NameEnglishCol = UIEnam.ContractPrice, NameFarsiCol = Resource.ContractPrice, ColumnFormat = FilterColumn.NumericDataFilter });
            intializeGridList.Add(new IntializeGrid() { NameEnglishCol = UIEnam.ContractDate, NameFarsiCol = Resource.ContractDate});
            // All seven columns get the same width of 100, set before Initialize so the grid
            // applies it.
            foreach (var item in intializeGridList)
            {
                item.Width = 100;
            }
            grdContract.Initialize(intializeGridList);

        }
        
        public override void RefreshDG()
        {
            ContractReportBll contractBll = new ContractReportBll(UserStatic.CurrentUser);
            // A failure is shown in a message box and not rethrown, so the grid is still rebound
            // below.
            try
            {
                using (var db = GetDb())
                {
                    contractList = contractBll.GetContractList(db);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
            }

            // This is null when no load has succeeded yet or the call returned null; an empty list
            // gives the grid no rows instead of a null source.
            if (contractList == null)
            {
                contractList = new List<ContractReportView>();
            }

            // ToList hands the grid its own list, separate from contractList.
            grdContract.DataSource = contractList.ToList();
        }


        public override void CheckMahdoodiat()
        {
           
        }


        private void Form_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        void frmContractReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // F2 goes through the toolbar button, so it acts exactly like clicking Refresh.
                tlb.Button(ButtonType.Refresh).PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Cancel is set before closing, so a caller using ShowDialog sees the window as
                // dismissed.
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }
    }
}
