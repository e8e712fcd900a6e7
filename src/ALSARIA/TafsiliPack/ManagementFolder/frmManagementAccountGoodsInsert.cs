/*
 * Loads goods stock rows for a source financial year and organization, filtered by the checked
 * goods groups, and lets the user pick rows and save them as KalaDarAnbar records in a different
 * destination financial year. The constructor sets up the toolbar, pickers, group list and grid
 * columns, and Load then shows or hides the toolbar buttons by permission. RefreshDG, run from the
 * Refresh button or F5, fills _DataList through ManagementAccountGoodsBll and binds it to the
 * grid. Changing the source year or the organization clears the grid, so rows must be reloaded
 * before they can be saved. btnAccept_Click checks the inputs, asks for confirmation, turns the
 * selected rows into records and saves them in one transaction.
 */
using ALSARIA.Controls;
using System;
using ALSARIA.Static;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Controls.MessageForms;
using System.Collections.Generic;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using ALSARIA.TafsiliPack_BLL;
using System.Linq;
using ALSARIA.TafsiliPack_BLL.Models;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Common_BLL;
using ALSARIA.Utility;
using ALSARIA.Authentication_BLL;

namespace ALSARIA.TafsiliPack.ManagementFolder
{
    public partial class frmManagementAccountGoodsInsert : frmBaseView
    {
        #region Variables
        /// <summary>
        /// Rows from the last RefreshDG call, null until the first refresh. btnAccept_Click counts
        /// and converts the rows whose Selected flag is set in this list.
        /// </summary>
        List<ManagementAccountGoodsView> _DataList;
        #endregion

        #region Constructor

        public frmManagementAccountGoodsInsert()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it configures the controls the designer
            // creates.
            InitialForm();
        }
        #endregion


        #region Methods

        #region Initialize

        void InitialForm()
        {
            // Refresh gets Ctrl+F5 and Accept gets no shortcut. Both handlers are wired here
            // rather than in the designer.
            List<ToolbarButton> ToolbarButtons = new List<ToolbarButton>();
            ToolbarButtons.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = btnRefresh_Click, Shortcut = Shortcut.CtrlF5 });
            ToolbarButtons.Add(new ToolbarButton { Type = ButtonType.Accept, Click = btnAccept_Click, Shortcut = Shortcut.Empty });
            toolbarProperty1.Init(ToolbarButtons, true, "");
            toolbarProperty1.SetTitle(ButtonType.Accept, MessageBoxText.AcceptOperation);

            ucFinance_CycleProperty1.Initialize();
            ucFinance_CycleProperty2.Initialize();
            ucOrganizationProperty1.Initialize();
            // Only the source year and organization pickers clear the grid. The destination year
            // is used only when saving, so changing it leaves the loaded rows valid.
            ucFinance_CycleProperty1.drp.SelectedValueChanged += drp_SelectedValueChanged;
            ucOrganizationProperty1.drp.SelectedValueChanged += drp_SelectedValueChanged;

            // Each goods group becomes a checked item titled "Code - Name", created with Selected
            // set to true. Its ID is the value RefreshDG later reads from CheckedItemsInt.
            List<SearchView> Searches = new List<SearchView>();
            using (var db = GetDb())
            {
                List<OtherProperty> All = new GroohKalaBll(UserStatic.CurrentUser).GetAllView(db);
                foreach (var item in All)
                {
                    Searches.Add(new SearchView() { ID = item.ID, Selected = true, Title = item.Code.ToString() + " - " + item.Name });
                }
            }
            ucCheckedListBox1.Initialize(Searches, ALSARIA.Static.ResourceManager.GetString((int)Texts.GroohKala), ALSARIA.Static.ResourceManager.GetString((int)Texts.Selected), ALSARIA.Static.ResourceManager.GetString((int)Texts.Selected));
            ucCheckedListBox1.btnSelect.PerformClick();
            List<IntializeGrid> ListGrid = new List<IntializeGrid>();
            // The first column is an unbound, editable checkbox for row selection. Quantity and
            // PriceAvg are marked as summed columns.
            ListGrid.Add(new IntializeGrid() { NameEnglishCol = ALSARIA.Static.ResourceManager.GetString((int)Texts.Selected), NameFarsiCol = "انتخاب", ColumnType = JanusColumnType.CheckBox_UnBound, CanEdit = true });

            ListGrid.Add(new IntializeGrid() { NameEnglishCol = "Code", NameFarsiCol = "کد کالا" });
            ListGrid.Add(new IntializeGrid() { NameEnglishCol = "RestorationTypeCode", NameFarsiCol = "کد نوع اسناد" });
            ListGrid.Add(new IntializeGrid() { NameEnglishCol = "RestorationType", NameFarsiCol = "نوع اسناد" });
            ListGrid.Add(new IntializeGrid() { NameEnglishCol = "StoreName", NameFarsiCol = "انبار" });
            ListGrid.Add(new IntializeGrid() { NameEnglishCol = "GroohKala", NameFarsiCol = "گروه" });
            ListGrid.Add(new IntializeGrid() { NameEnglishCol = "KalaName", NameFarsiCol = "کالا" });
            ListGrid.Add(new IntializeGrid() { NameEnglishCol = "Unit", NameFarsiCol = "واحد" });
            ListGrid.Add(new IntializeGrid() { NameEnglishCol = "Size", NameFarsiCol = "سایز" });
            ListGrid.Add(new IntializeGrid() { NameEnglishCol = "Color", NameFarsiCol = "رنگ" });
            ListGrid.Add(new IntializeGrid() { NameEnglishCol = "Quantity", NameFarsiCol = "تعداد", SumCol = true });
            ListGrid.Add(new IntializeGrid() { NameEnglishCol = "PriceAvg", NameFarsiCol = "مبلغ", SumCol = true });

            // Every column gets a fixed width of 100 before the grid is built.
            foreach (var item in ListGrid)
            {
                item.Width = 100;
            }
            ucGridJanusProperty1.Initialize(ListGrid);
            foreach (var item in ListGrid)
            {
                item.Width = 100;
            }
            ucGridJanusProperty1.CheckAllChanged += ucGridJanusProperty1_CheckAllChanged;
            ucGridJanusProperty1.Initialize(ListGrid);
            ForSearch = ForSearch;
        }
        /// <summary>
        /// Copies the select-all checkbox state into every bound row's Selected flag. UpdateData
        /// and Refresh then make the grid show the new values. Nothing happens when no data is
        /// bound.
        /// </summary>
        void ucGridJanusProperty1_CheckAllChanged()
        {
            if (ucGridJanusProperty1.DataSource == null)
                return;
            var Datas = ucGridJanusProperty1.GetDataRows<ManagementAccountGoodsView>().ToList<ManagementAccountGoodsView>();
            for (int i = 0; i < Datas.Count; i++)
            {
                Datas[i].Selected = ucGridJanusProperty1.btnSelectAll.Checked;
            }
            ucGridJanusProperty1.DG.UpdateData();
            ucGridJanusProperty1.DG.Refresh();
        }
        void ucOrganizationProperty1_Load(object sender, EventArgs e)
        {
            ucGridJanusProperty1.DataSource = null;
        }
        /// <summary>
        /// Clearing DataSource makes btnAccept_Click stop at its DataSource == null check until the
        /// user refreshes. This keeps rows loaded for one year or organization from being saved
        /// under another.
        /// </summary>
        void drp_SelectedValueChanged(object sender, EventArgs e)
        {
            ucGridJanusProperty1.DataSource = null;
        }

        /// <summary>
        /// Button permissions are applied on Load, after InitialForm has already created the
        /// toolbar buttons.
        /// </summary>
        void frmManagementAccountGoodsInsert_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        void frmManagementAccountGoodsInsert_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
            }
            if (e.KeyCode == Keys.F3)
            {
            }
            if (e.KeyCode == Keys.Delete)
            {
            }
            // Refresh goes through the toolbar button, so it uses the same click handler as the
            // button itself.
            if (e.KeyCode == Keys.F5)
            {
                this.toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
            }
            else if (e.KeyCode == Keys.F8)
            {
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == Keys.Enter)
            {
                if (ucGridJanusProperty1.Focused)
                {
                    if (ForSearch)
                    {
                    }
                    else
                    {
                    }
                }
            }
            if (e.KeyCode == Keys.P && ModifierKeys == Keys.Control)
            {
            }
            if (e.KeyCode == Keys.E && ModifierKeys == Keys.Control)
            {
            }
            if (e.Control && e.KeyCode == Keys.C)
            {
            }
        }
        /// <summary>
        /// Needs a source year and an organization. The query receives both IDs, the source year's
        /// TarikhEla and the checked group IDs. If the query throws, the error is shown and an
        /// empty list is bound. Accept then rejects the save because the row count is zero.
        /// </summary>
        public override void RefreshDG()
        {
            if (ucFinance_CycleProperty1.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("لطفا سال مالی مبدا را مشخص نمایید");
                return;
            }
            if (ucOrganizationProperty1.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage("لطفا واحد مالی را مشخص نمایید");
                return;
            }
            var lSearch = ucCheckedListBox1.CheckedItemsInt;
            try
            {
                using (var db = GetDb())
                {
                    _DataList = new ManagementAccountGoodsBll(CurrentUser).GetAllView(ucFinance_CycleProperty1.drp.SelectedValue.ToInt(), ucOrganizationProperty1.drp.SelectedValue.ToInt(), ucFinance_CycleProperty1.SelectedYear.TarikhEla, lSearch, db);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                _DataList = new List<ManagementAccountGoodsView>();
            }
            ucGridJanusProperty1.DataSource = _DataList;
        }

        /// <summary>
        /// Reads the Finance permission list once. The Edit entry controls the Accept button and
        /// the Retrieve entry controls the Refresh button. Each button's Enabled and Visible are
        /// set together, and a missing entry hides and disables the button.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            using (var db = GetDb())
            {
                MahdoodiatBll _MahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);
                var _List = _MahdoodiatBll.GetMahdoodiatView(OperationSystem.Finance, db);
                var _Mohdod = _List.FirstOrDefault(t => t.Name.Equals(GetPermissionKey(Key.Edit)));
                toolbarProperty1.Button(ButtonType.Accept).Enabled = toolbarProperty1.Button(ButtonType.Accept).Visible = _Mohdod != null ? _Mohdod.IsAllowed : false;
                _Mohdod = _List.FirstOrDefault(t => t.Name.Equals(GetPermissionKey(Key.Retrieve)));
                toolbarProperty1.Button(ButtonType.Refresh).Enabled = toolbarProperty1.Button(ButtonType.Refresh).Visible = _Mohdod != null ? _Mohdod.IsAllowed : false;
            }
        }
        #endregion


        #region Save
        /// <summary>
        /// Checks run in this order: source year, destination year, the two years differ,
        /// organization, then at least one selected row. The first failing check shows its message
        /// and stops.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (ucFinance_CycleProperty1.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("لطفا سال مالی مبدا را مشخص نمایید");
                return;
            }
            if (ucFinance_CycleProperty2.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("لطفا سال مالی مقصد را مشخص نمایید");
                return;
            }
            if (ucFinance_CycleProperty1.SelectedYear.ID == ucFinance_CycleProperty2.SelectedYear.ID)
            {
                OkErrorMessage.ShowMessage("سال مالی مبدا و مقصد یکسان هستند");
                return;
            }
            if (ucOrganizationProperty1.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage("لطفا واحد مالی را مشخص نمایید");
                return;
            }

            if (ucGridJanusProperty1.DataSource == null || _DataList == null || _DataList.Count == 0 || _DataList.Count(t => t.Selected) == 0)
            {
                OkErrorMessage.ShowMessage("انتخابی برای ثبت وجود ندارد");
                return;
            }
            // For example, with 10 loaded rows and 3 selected, the prompt reports 3 of 10 items.
            int sum = _DataList.Count;
            int v = _DataList.Count(t => t.Selected);
            var st = "تعداد" + " " + v.ToString() + " " + "تعداد از" + " " + sum.ToString() + " " + "مورد را دارید" + Environment.NewLine + "ایا برای ثبت ایجاد اطمینان دارید؟";
            // The selected rows are taken before the confirmation dialog opens.
            var CurrentList = _DataList.Where(t => t.Selected).ToList();

            if (YesNoMessage.ShowMessage(st) != DialogResult.Yes)
                return;
            List<KalaDarAnbar> _ListSave = new List<KalaDarAnbar>();
            foreach (var item in CurrentList)
            {
                // Year and date come from the destination year (its ID and TarikhAz), while the
                // organization comes from the current picker, not from the row. Row type, nature
                // and status are fixed constants, and quantity, average price, unit, store, goods
                // and restoration code are copied from the row.
                KalaDarAnbar _KalaDarAnbar = new KalaDarAnbar()
                {
                    Fc_ID = ucFinance_CycleProperty2.SelectedYear.ID,
                    Pro_ID_VahedMali = ucOrganizationProperty1.SelectedOrganization.ID,
                    Dom_ID_RowType = (int)RowType.ConstAccount,
                    Dom_ID_NatureRemind = (int)Nature.Deptor,
                    Kal_ID = item.Kal_ID,
                    Pro_ID_Anbar = item.Pro_ID_Anbar,
                    Tarikh = ucFinance_CycleProperty2.SelectedYear.TarikhAz,
                    Dom_ID_Status = (int)Status.PlanCode,
                    Pro_ID_Unit = item.Pro_ID_Unit,
                    MojoodiAvalDoreh = item.Quantity,
                    GheymatAvalDoreh = item.AvgPrice,
                    Dom_ID_RestorationCode = item.Dom_ID_Restoration
                };
                // A size or color ID of zero or less is stored as null. For example, a row with
                // Pro_ID_Size 0 saves a null size rather than 0.
                if (item.Pro_ID_Size > 0)
                    _KalaDarAnbar.Pro_ID_Size = item.Pro_ID_Size;
                else
                    _KalaDarAnbar.Pro_ID_Size = null;

                if (item.Pro_ID_Color > 0)
                    _KalaDarAnbar.Pro_ID_Color = item.Pro_ID_Color;
                else
                    _KalaDarAnbar.Pro_ID_Color = null;
                _ListSave.Add(_KalaDarAnbar);
            }
            var _bll = new ManagementAccountGoodsBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // All selected rows are saved in one transaction, so either every record is
                // written or none is.
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    // On success the transaction commits, the form returns DialogResult.OK and
                    // closes. If Add returns false, the transaction is rolled back,
                    // LastOperationResult is shown and the form stays open with its data.
                    if (_bll.Add(_ListSave, db))
                    {
                        transaction.Commit();
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        OkInfoMessage.ShowMessage();
                        Close();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(_bll.LastOperationResult);

                    }
                }
                catch (Exception exp)
                {
                    // An exception from Add also rolls back the transaction, and the form stays
                    // open.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exp);
                    return;
                }
            }
        }
        #endregion
        #endregion

    }
}
