/*
 * Records an increase or extension for one contract: the user picks the contract, enters the
 * record date, the period dates and a description, and sets new quantities and unit prices per
 * contract item in the grid. The constructor defines the grid columns and toolbar, then either
 * loads an existing history record by id or presets the contract and today's date. Choosing a
 * contract fires ContractChanged, which fills default period dates from the contract's last
 * history and reloads the items through RefreshDG. Double-clicking a row opens a row dialog placed
 * over that row, and saving validates the form, then writes a ContractHistory with one parameter
 * row per item inside a transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Trade.Contractor.OperationFolder
{
    public partial class frmContractExtendAndIncrease : Controls.frmBaseNew
    {
        #region fields
        /// <summary>
        /// Rows bound to the grid; null until RefreshDG runs, rebuilt on each contract change,
        /// single entries replaced by the row dialog, and read again on save.
        /// </summary>
        List<Company_BLL.Models.ContractExtendAndIncreaseItemView> lstItems;
        /// <summary>
        /// Column definitions; set_gridCoulmanWidth reads the widths in this same order, so the
        /// order here fixes the order of the width array given to the row dialog.
        /// </summary>
        List<EntityView.IntializeGrid> gridInfo = new List<EntityView.IntializeGrid>();
        List<UserControls.ToolbarButton> _toolbarButtons;
        Entity.ContractHistory _MyObject;
        List<Entity.ContractProperty> lstContractProperties;
        /// <summary>
        /// One width per gridInfo column, with 0 for hidden columns; filled by set_gridCoulmanWidth
        /// just before each row dialog opens and summed by set_Location.
        /// </summary>
        int[] gridCoulmanWidths;
        #endregion
        #region constructor
        /// <summary>
        /// Opens an empty insert form: id 0 and conId 0 mean no record is loaded and no contract is
        /// preset.
        /// </summary>
        public frmContractExtendAndIncrease(bool forEdit)
            : this(forEdit,0)
        {
        }
        public frmContractExtendAndIncrease(bool forEdit, int id)
            : this(forEdit, id, 0)
        {
        }
        /// <summary>
        /// InitializeComponent has to run first because every later step uses the designer
        /// controls; setting ForEdit also sets the window title.
        /// </summary>
        public frmContractExtendAndIncrease(bool forEdit, int id, int conId)
        {
            InitializeComponent();
            ForEdit = forEdit;
            gridInfo.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Code", NameFarsiCol = "کد" });
            gridInfo.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Name", NameFarsiCol = "نام" });
            gridInfo.Add(new EntityView.IntializeGrid() { NameEnglishCol = "CmUnitName", NameFarsiCol = "واحد" });
            gridInfo.Add(new EntityView.IntializeGrid() { NameEnglishCol = "CountWithRetVeri", NameFarsiCol = "فابل بازرسی" });
            gridInfo.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Quantity", NameFarsiCol = "حجم", SumCol = true });
            gridInfo.Add(new EntityView.IntializeGrid() { NameEnglishCol = "QuantityNew", NameFarsiCol = "حجم جدید", SumCol = true });
            gridInfo.Add(new EntityView.IntializeGrid() { NameEnglishCol = "QuantitySum", NameFarsiCol = "مجموع حجم", SumCol = true });
            gridInfo.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Price", NameFarsiCol = "بهای واحد", SumCol = true });
            gridInfo.Add(new EntityView.IntializeGrid() { NameEnglishCol = "PriceNew", NameFarsiCol = "بهای واحد جدید", SumCol = true });
            gridInfo.Add(new EntityView.IntializeGrid() { NameEnglishCol = "PriceSum", NameFarsiCol = "مجموع حجم", SumCol = true });
            gridInfo.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Description", NameFarsiCol = "توضیحات" });
            // All columns start at width 100, and these widths are passed into
            // gridItems.Initialize on the next lines.
            foreach (var item in gridInfo)
            {
                item.Width = 100;
            }
            Common_BLL.DomainBll domainBll;
            gridItems.Initialize(gridInfo);
            gridItems.DG.RowDoubleClick += gridItems_RowDoubleClick;
            // set_Location reads this height to work out the vertical offset of the clicked row.
            gridItems.DG.RootTable.RowHeight = 26;
            domainBll = new Common_BLL.DomainBll(Static.UserStatic.CurrentUser);
            _toolbarButtons = new List<UserControls.ToolbarButton>();
            _toolbarButtons.Add(new UserControls.ToolbarButton() { Type = UserControls.ButtonType.Save, Click = btnSave_Click });
            _toolbarButtons.Add(new UserControls.ToolbarButton() { Type = UserControls.ButtonType.Cancel, Click = btnCancel_Click });
            // The KeyDown handler looks up the Save and Cancel buttons by type, so both have to be
            // registered here.
            ucToolbar.Init(_toolbarButtons);
            ucContract.Init();
            // A positive id loads the stored record, and the MyObject setter copies its fields
            // into the controls.
            if (id > 0)
            {
                using (var db = GetDb())
                {
                    MyObject = new Contractor_BLL.ContractHistoryBll(Static.UserStatic.CurrentUser).GetByID(id, db);
                }
            }
            else
            {
                if (conId > 0)
                {
                    ucContract.SetContract(conId);
                }
                // A new record defaults its date to today, stored as an integer Persian date.
                dtTarikh.SetIntegerDate(Utility.PersianNowDate.NowInt());
                using (var db = GetDb())
                {
                    ucRepairData1.LoadDynamicControl(false, db);
                }
            }
        }
        #endregion
        #region ref
        /// <summary>
        /// Reloads the item rows for the selected contract and recomputes the derived totals; with
        /// no contract the grid gets an empty list, and a load error is shown before falling back
        /// to an empty list.
        /// </summary>
        public void RefreshDG()
        {
            if (ucContract.MyContract == null)
            {
                lstItems = new List<Company_BLL.Models.ContractExtendAndIncreaseItemView>();
                gridItems.DataSource = lstItems.ToList();
            }
            else
            {
                Contractor_BLL.ContractExtendAndIncreaseBll contractExtendAndIncreaseBll = new Contractor_BLL.ContractExtendAndIncreaseBll(Static.UserStatic.CurrentUser);
                try
                {
                    using (var db = GetDb())
                    {
                        lstItems = contractExtendAndIncreaseBll.GetAllView(Utility.Types.ToInt(ucContract.MyContract.ID), db);
                    }
                }
                catch (Exception ex)
                {
                    lstItems = null;
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                }
                if (lstItems == null)
                {
                    lstItems = new List<Company_BLL.Models.ContractExtendAndIncreaseItemView>();
                }
                foreach (var item in lstItems)
                {
                    // Example: Quantity 10 and QuantityNew 5 give QuantitySum 15; with Price 200
                    // and PriceNew 20, PriceSum is 15 × 220 = 3300.
                    item.QuantitySum = item.Quantity + item.QuantityNew;
                    item.PriceSum = (decimal)item.QuantitySum * (item.Price + item.PriceNew);
                }
                // The grid is bound to a new list built from lstItems, so later changes to
                // lstItems only show after DataSource is assigned again.
                gridItems.DataSource = lstItems.ToList();
            }
        }
        #endregion
        #region prop
        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;
                // The window title follows the mode, edit or insert.
                Text = value == true ? "ویرایش افزایش و یا تمدید مهلت" : "درج افزایش و یا تمدید مهلت جدید";
            }
        }
        /// <summary>
        /// The setter pushes the record into the controls; a null record resets the contract to 0,
        /// the dates to 0 and the description to empty, and missing nullable fields also become 0.
        /// </summary>
        public Entity.ContractHistory MyObject
        {
            get
            {
                return _MyObject;
            }
            set
            {
                _MyObject = value;
                if (value != null)
                {
                    ucContract.SetContract(value.Con_ID.GetValueOrDefault());
                    dtTarikh.SetIntegerDate(value.Tarikh.GetValueOrDefault());
                    dtTarikhFrom.SetIntegerDate(value.FromDate.GetValueOrDefault());
                    dtTarikhTo.SetIntegerDate(value.ToDate.GetValueOrDefault());
                    txtTozihat.Text = value.Description;
                }
                else
                {
                    ucContract.SetContract(0);
                    dtTarikh.SetIntegerDate(0);
                    dtTarikhFrom.SetIntegerDate(0);
                    dtTarikhTo.SetIntegerDate(0);
                    txtTozihat.Text = string.Empty;
                }
            }
        }
        #endregion
        #region helper
        /// <summary>
        /// Maps stored property rows to control values one by one; null or empty input gives an
        /// empty list, and a missing CSD_ID becomes 0.
        /// </summary>
        private List<EntityView.ControlDataView> GetControlDatasFromEntity(List<Entity.ContractProperty> lstDatas)
        {
            List<EntityView.ControlDataView> controlDatas = new List<EntityView.ControlDataView>();
            if (lstDatas == null || !lstDatas.Any())
            {
                return controlDatas;
            }
            foreach (var item in lstDatas)
            {
                controlDatas.Add(new EntityView.ControlDataView { ID = item.ID, CSD_ID = item.CSD_ID.GetValueOrDefault(), Value = item.Value });
            }
            return controlDatas;
        }
        /// <summary>
        /// Empty in this form; the Load handler calls it.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }
        #endregion
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows a message and,
        /// for the contract and date fields, moves focus there: contract, record date, from date,
        /// to date, items, then the extra data tab.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucContract.MyContract == null)
            {
                ucContract.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا قرارداد مربوطه رو واد کنید");
                return false;
            }
            if (!dtTarikh.IsValidDate())
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا تاریخ نوشتن را به صورت طلحیح و کامل وارد نمایید ");
                dtTarikh.Focus();
                return false;
            }
            if (!dtTarikhFrom.IsValidDate())
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا تاریخ از را به صورت طلحیح و کامل وارد نمایید ");
                dtTarikhFrom.Focus();
                return false;
            }
            if (!dtTarikhTo.IsValidDate())
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا تاریخ تا را به صورت طلحیح و کامل وارد نمایید ");
                dtTarikhTo.Focus();
                return false;
            }
            // At least one row must have a positive PriceNew; a row with only a new quantity does
            // not pass this check.
            if (lstItems == null || lstItems.Where(l => l.PriceNew > 0M).Count() == 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا میزان افزایش را نسبت به حداقل یک مورد فعالیت وارد نمایید");
                return false;
            }
            if (!ucRepairData1.CheckFormField())
                return false;
            return true;
        }
        #region Event
        /// <summary>
        /// Copies the controls into _MyObject, a new one in insert mode or the loaded one in edit
        /// mode, then builds one parameter row per grid item from its ID and its new quantity and
        /// new price, not the summed values.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (CheckFormFields() == false)
            {
                return;
            }
            if (!ForEdit)
            {
                _MyObject = new Entity.ContractHistory();
            }
            _MyObject.Con_ID = ucContract.MyContract.ID;
            _MyObject.Tarikh = dtTarikh.GetIntegerDate();
            _MyObject.FromDate = dtTarikhFrom.GetIntegerDate();
            _MyObject.ToDate = dtTarikhTo.GetIntegerDate();
            _MyObject.Description = txtTozihat.Text.Trim();
            List<EntityView.ControlDataView> controlDatas = ucRepairData1.GetValues();
            lstContractProperties = new List<Entity.ContractProperty>();
            foreach (var item in controlDatas)
            {
                Entity.ContractProperty contractProperty = new Entity.ContractProperty();
                contractProperty.ID = item.ID;
                contractProperty.CSD_ID = item.CSD_ID;
                contractProperty.Value = item.Value;
                lstContractProperties.Add(contractProperty);
            }
            var bll = new Contractor_BLL.ContractExtendAndIncreaseBll(Static.UserStatic.CurrentUser);
            var items = new List<Contractor_BLL.Models.ContractExtendAndIncreaseItemParameterView>();
            // lstItems cannot be null here, because CheckFormFields rejects a null list.
            foreach (var item in lstItems)
            {
                items.Add(new Contractor_BLL.Models.ContractExtendAndIncreaseItemParameterView()
                {
                    CI_ID = item.ID,
                    Quantity = item.QuantityNew,
                    Price = item.PriceNew
                });
            }
            using (var db = GetDb())
            {
                // On success the transaction is committed and the form closes with OK; any
                // exception rolls it back, shows the error and leaves the form open so the user
                // can retry.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    if (!ForEdit)
                    {
                        bll.Add(_MyObject, items, db);
                    }
                    transaction.Commit();
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    ALSARIA.Controls.MessageForms.OkInfoMessage.ShowMessage();
                    this.Close();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }
        private void frmContractExtendAndIncrease_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// F2 and Escape trigger the toolbar's Save and Cancel buttons, so keyboard and mouse run
        /// the same handlers.
        /// </summary>
        private void frmRepairAndMaintenanceAddRequest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(UserControls.ButtonType.Save).PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(UserControls.ButtonType.Cancel).PerformClick();
            }
        }
        /// <summary>
        /// Skipped in edit mode so that changing the contract doesn't overwrite the loaded record's
        /// dates.
        /// </summary>
        private void ucContract_ContractChanged()
        {
            if (ForEdit)
            {
                return;
            }
            int conId = 0;
            if (ucContract.MyContract != null)
            {
                conId = ucContract.MyContract.ID;
                var bll = new Contractor_BLL.ContractHistoryBll(CurrentUser);
                using (var db = GetDb())
                {
                    var headerId = bll.GetLastHistoryHeader(conId, db);
                    var lastOne = bll.GetByID(headerId, db);
                    // The new period defaults to starting at the last history's ToDate and ending
                    // 365 days after it; a date the user has already entered validly is kept.
                    if (!dtTarikhFrom.IsValidDate())
                    {
                        dtTarikhFrom.SetIntegerDate(lastOne.ToDate.GetValueOrDefault());
                    }
                    if (!dtTarikhTo.IsValidDate())
                    {
                        dtTarikhTo.SetIntegerDate(Utility.PersianNowDate.AddToDate(lastOne.ToDate.GetValueOrDefault(), 365));
                    }
                }
            }
            // Runs even when the contract was cleared, which empties the grid.
            RefreshDG();
        }
        /// <summary>
        /// Opens the row dialog for the current row, and on OK puts the returned item at the
        /// current row index of lstItems and rebinds the grid.
        /// </summary>
        private void gridItems_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            if (gridItems.CurrentRow() == null)
                return;
            // This has to run before set_Location, which sums gridCoulmanWidths.
            set_gridCoulmanWidth();
            var frm = new frmContractExtendAndIncreaseAddRow(gridCoulmanWidths, (Company_BLL.Models.ContractExtendAndIncreaseItemView)gridItems.CurrentRow());
            set_Location(frm, true);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                lstItems[gridItems.CurrentRowIndex()] = frm.MyObject;
                gridItems.DataSource = lstItems.ToList();
            }
            return;
        }
        #endregion
        /// <summary>
        /// Places the row dialog over the grid: Left is the form's left plus the grid width minus
        /// the visible column widths and 35; Top is the form's top plus the grid's top plus 150
        /// plus the row's offset.
        /// </summary>
        private void set_Location(frmContractExtendAndIncreaseAddRow frm, bool useDataGridLocatin)
        {
            // set start position of form
            frm.StartPosition = FormStartPosition.Manual;
            int lastRowPos = 0;
            // set left of form based on datagrid
            frm.Left = this.Left + gridItems.Width - gridCoulmanWidths.Sum() - 35;
            if (useDataGridLocatin)
            {
                // get location of datagrid record for computation of start position of form (for edit form or use datagrid row)
                lastRowPos = gridItems.DG.CurrentRow.AbsolutePosition;
                // With the filter bar shown, the absolute position is reduced by one, so position
                // 3 becomes 2 and adds 2 × 26 = 52 pixels at the default row height.
                if (gridItems.ShowFilterBar)
                    lastRowPos--;
            }
            // A row height of 0 or less falls back to 21.
            int rowHeight = gridItems.DG.RootTable.RowHeight <= 0 ? 21 : gridItems.DG.RootTable.RowHeight;
            // set position cof cell of gridex as y index 
            frm.Top = this.Top + gridItems.Top + 30 + 50 + 70 + (lastRowPos * rowHeight);
        }
        /// <summary>
        /// Fills gridCoulmanWidths in gridInfo order, giving each hidden column 0 so that only
        /// visible columns count toward the dialog's horizontal offset.
        /// </summary>
        private void set_gridCoulmanWidth()
        {
            gridCoulmanWidths = new int[gridInfo.Count];
            int count = 0;
            foreach (var item in gridInfo)
            {
                gridCoulmanWidths[count] = gridItems.Columns[item.NameEnglishCol].Visible ? gridItems.Columns[item.NameEnglishCol].Width : 0;
                count++;
            }
        }
    }
}
