/*
 * Lists deleted-sale audit records in a grid. The constructor adds one Refresh toolbar button and
 * defines the grid's columns in two column sets. It also presets the audit filter to today, the
 * current user and the current organization, and locks the filter's type and action. Loading the
 * form, clicking Refresh or pressing F2 all end in RefreshDG, which reads the filter, fetches rows
 * through DeleteSaleAuditBll inside a database scope, and binds them to the grid. Double-clicking
 * a row opens a detail dialog for that row's UAS_ID.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Human.UserAudit_BLL;
using ALSARIA.Human.UserAudit_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Human.UserAudit.Sale
{
    public partial class frmDeleteSaleAuditReport : frmBaseView
    {
        /// <summary>
        /// Holds the last fetched result; RefreshDG sets it to null on failure and then replaces
        /// null with an empty list, so the grid is never bound to null.
        /// </summary>
        List<DeleteSaleAuditView> lstDeleteSaleAuditReport;
        public frmDeleteSaleAuditReport()
        {
            InitializeComponent();
            // Only one button is defined; its F2 shortcut and the KeyDown handler both lead to
            // RefreshDG.
            var buttons = new List<ToolbarButton>
            {
                new ToolbarButton {Type = ButtonType.Refresh, Shortcut = "F2", Click = btnRefresh_Click}
            };
            toolbar.Init(buttons, true, "");
            // Every grid column below names one of these sets through ColumnSetName, so those
            // values must match "row1" or "MasterRow1" exactly.
            var columnSets = new List<EntityView.IntializeColumnSetGrid>
            {
                    new EntityView.IntializeColumnSetGrid(){Caption = fa.Column,Name = "row1",Priority = 1},
                    new EntityView.IntializeColumnSetGrid(){Caption = fa.Name,Name = "MasterRow1",Priority = 1},
            };
            // LevelNo_1 to LevelNo_10 are flagged with SumCol, while LevelNo_21 and LevelNo_22 are
            // not. Several Farsi captions repeat across these columns.
            var cols = new List<EntityView.IntializeGrid>
            {
                new EntityView.IntializeGrid() {NameEnglishCol = "Code", NameFarsiCol = "کد", ColumnSetName = "row1"},
                new EntityView.IntializeGrid {NameEnglishCol = "Pro_ID_PersonGroup", NameFarsiCol = "کدحسابداری", ColumnSetName = "row1",IsLtr=true,TextAlign=AlignType.West},
                new EntityView.IntializeGrid() {NameEnglishCol = "TitleFarsi", NameFarsiCol = "عنوان", ColumnSetName = "row1"},
                new EntityView.IntializeGrid() {NameEnglishCol = "COA_CodeFull", NameFarsiCol = "حسابداری", ColumnSetName = "MasterRow1"},
                new EntityView.IntializeGrid() {NameEnglishCol = "CO_Name", NameFarsiCol = "مرکز هزینه", ColumnSetName = "MasterRow1"},
                new EntityView.IntializeGrid() {NameEnglishCol = "PRT_Name", NameFarsiCol = "طرف حساب", ColumnSetName = "MasterRow1"},

                new EntityView.IntializeGrid {NameEnglishCol = "LevelNo_1",NameFarsiCol = "همکار فروش", SumCol = true, ColumnSetName = "MasterRow1",},
                new EntityView.IntializeGrid {NameEnglishCol = "LevelNo_2",NameFarsiCol = "بازاریاب فروش", SumCol = true, ColumnSetName = "MasterRow1",},
                new EntityView.IntializeGrid {NameEnglishCol = "LevelNo_3",NameFarsiCol = "مدیر منطقه", SumCol = true, ColumnSetName = "MasterRow1",},
                new EntityView.IntializeGrid {NameEnglishCol = "LevelNo_4",NameFarsiCol = "مدیر فروش", SumCol = true, ColumnSetName = "MasterRow1",},
                new EntityView.IntializeGrid {NameEnglishCol = "LevelNo_5",NameFarsiCol = "بازاریاب فروش", SumCol = true, ColumnSetName = "MasterRow1",},
                new EntityView.IntializeGrid {NameEnglishCol = "LevelNo_6",NameFarsiCol = "همکار فروش", SumCol = true, ColumnSetName = "MasterRow1",},
                new EntityView.IntializeGrid {NameEnglishCol = "LevelNo_7",NameFarsiCol = "بازاریاب فروش", SumCol = true, ColumnSetName = "MasterRow1",},
                new EntityView.IntializeGrid {NameEnglishCol = "LevelNo_8",NameFarsiCol = "مدیر منطقه", SumCol = true, ColumnSetName = "MasterRow1",},
                new EntityView.IntializeGrid {NameEnglishCol = "LevelNo_9",NameFarsiCol = "مدیر فروش", SumCol = true, ColumnSetName = "MasterRow1",},
                new EntityView.IntializeGrid {NameEnglishCol = "LevelNo_10",NameFarsiCol = "بازاریاب فروش", SumCol = true, ColumnSetName = "MasterRow1",},
                 new EntityView.IntializeGrid {NameEnglishCol = "LevelNo_21",NameFarsiCol = "همکار فروش", ColumnSetName = "MasterRow1"},
                 new EntityView.IntializeGrid {NameEnglishCol = "LevelNo_22",NameFarsiCol = "بازاریاب فروش", ColumnSetName = "MasterRow1"}


            };
            // Every one of the 18 columns gets the same width of 100 before the list is passed to
            // Initialize.
            foreach (var item in cols)
            {
                item.Width = 100;
            }
            // The row double-click handler is attached after Initialize, through the grid's
            // underlying DG control.
            dgMaster.Initialize(cols, columnSets);
            dgMaster.DG.RowDoubleClick += DgMasterRowDoubleClick;
            // Init receives the audit type before SetFilter applies the defaults. FromDate and
            // ToDate are both today's Persian date as an int, so the first load covers only today.
            ucUserAuditFilter.Init(MatterType.UserSaleAudit);
            ucUserAuditFilter.SetFilter(new UserAuditFilter
            {
                Dom_ID_Action = MatterPropertyRowType.Report,
                Dom_ID_Type = MatterType.UserSaleAudit,
                FC_ID = CurrentUser.Current.FC_ID,
                Org_ID = CurrentUser.Current.Pro_ID_VahedMali,
                FromDate = PersianNowDate.NowInt(),
                ToDate = PersianNowDate.NowInt(),
                User_ID = CurrentUser.ID
            });
            // Disabling these after the preset keeps the type and action fixed at UserSaleAudit
            // and Report, while date and user stay editable.
            ucUserAuditFilter.DisableType = true;
            ucUserAuditFilter.DisableAction = true;
        }
        private void DgMasterRowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            // A double-click with no current row does nothing.
            if (dgMaster.CurrentRow() == null)
                return;
            // The row's UAS_ID is converted with Types.ToInt; the using block disposes the dialog
            // once ShowDialog returns.
            var val = Types.ToInt(dgMaster.GetCurrentCode("UAS_ID"));
            using (var frm = new frmAuditBrowserMultiColumn(val))
                frm.ShowDialog();

        }
        public override void RefreshDG()
        {
            var filter = ucUserAuditFilter.GetFilter();
            var block = new DeleteSaleAuditBll(CurrentUser);
            // Any exception from the fetch is shown to the user, and the grid is then bound to an
            // empty list rather than left showing the previous rows.
            try
            {
                using (var db = GetDb())
                {
                    lstDeleteSaleAuditReport = block.GetDeleteSaleAudit(filter, db);
                }
            }
            catch (Exception ex)
            {
                lstDeleteSaleAuditReport = null;
                OkErrorMessage.ShowMessage(ex);
            }
            if (lstDeleteSaleAuditReport == null)
                lstDeleteSaleAuditReport = new List<DeleteSaleAuditView>();

            // ToList hands the grid a new list instance on each refresh.
            dgMaster.DataSource = lstDeleteSaleAuditReport.ToList();
        }

        /// <summary>
        /// Empty here; the Load handler still calls it before the first refresh.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            
        }
        private void frmBanks_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        private void frmBanks_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 goes through the toolbar button's PerformClick, so it takes the same path as a
            // mouse click.
            if (e.KeyCode == Keys.F2)
                toolbar.Button(ButtonType.Refresh).PerformClick();

            // Escape closes the form with DialogResult.Cancel.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }
    }
}
