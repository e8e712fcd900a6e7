/*
 * Lets the user record an extension period for a contract: pick the contract, enter an issue date,
 * a from/to period, a description and extra property values. Picking a contract in new mode fills
 * any empty from/to date from the contract's last history record, or from its end date if it has
 * none, with the to date 365 days later. It also reloads the item grid. Opening with an id loads
 * an existing ContractHistory through the MyObject setter, which pushes its values into the
 * controls. Save validates the fields, copies the controls into the ContractHistory and, for a new
 * entry, adds it inside a database transaction before closing with OK.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Company_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.Trade.Contractor_BLL;
using ALSARIA.Trade.Control;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Trade.Contractor.OperationFolder
{
    public class frmContractExtend : frmBaseNew
    {
        #region Fields

        /// <summary>
        /// Item rows for the selected contract, reloaded by RefreshDG; after RefreshDG it is an
        /// empty list rather than null when there is no contract or loading fails.
        /// </summary>
        List<ContractItemView> _lstItemView;

        /// <summary>
        /// Save and Cancel buttons handed to ucToolbar.Init; the key handler later finds them again
        /// by ButtonType.
        /// </summary>
        private List<ToolbarButton> ltb;
        /// <summary>
        /// Backing field for MyObject; btnSave_Click writes to it directly, so the setter does not
        /// run and the controls are not refilled during save.
        /// </summary>
        ContractHistory _MyObject;
        /// <summary>
        /// Property rows rebuilt from ucRepairData1 on every save.
        /// </summary>
        List<ContractProperty> _save;
        #endregion

        #region Constructor

        /// <summary>
        /// New-entry shortcut: no history id and no preselected contract.
        /// </summary>
        public frmContractExtend(bool forEdit) : this(forEdit, 0)
        {

        }
        public frmContractExtend(bool forEdit, int id) : this(forEdit, id, 0)
        {
        }
        /// <summary>
        /// InitializeComponent must run first because every later step uses the designer-created
        /// controls. A positive id loads that history record for editing. Otherwise a positive
        /// conId preselects a contract, the issue date defaults to today and the dynamic property
        /// controls are built.
        /// </summary>
        public frmContractExtend(bool forEdit, int id, int conId)
        {
            InitializeComponent();
            ForEdit = forEdit;

            // Seven grid columns, each 100 wide; only the two remaining-amount columns get a sum
            // row.
            List<IntializeGrid> lstCols = new List<IntializeGrid>();
            lstCols.Add(new IntializeGrid { NameEnglishCol = "Quantity", NameFarsiCol = "تعدادمیزان قرارداد" });
            lstCols.Add(new IntializeGrid { NameEnglishCol = "Price", NameFarsiCol = "فی واحد قرارداد" });
            lstCols.Add(new IntializeGrid { NameEnglishCol = "Quantity_Operated", NameFarsiCol = "تعدادمیزان اجرا شده" });
            lstCols.Add(new IntializeGrid { NameEnglishCol = "Price_Operated", NameFarsiCol = "فی واحد اجرا شده" });
            lstCols.Add(new IntializeGrid { NameEnglishCol = "Quantity_Remain", NameFarsiCol = "تعدادمیزان باقی مانده", SumCol = true });
            lstCols.Add(new IntializeGrid { NameEnglishCol = "Price_Remain", NameFarsiCol = "مبلغ باقی مانده", SumCol = true });
            lstCols.Add(new IntializeGrid { NameEnglishCol = "Description", NameFarsiCol = "توضیحات" });

            foreach (var item in lstCols)
                item.Width = 100;
            ucRedifFactoryItem.Initialize(lstCols);
            DomainBll _domain = new DomainBll(UserStatic.CurrentUser);

            ltb = new List<ToolbarButton>()
            {
                new ToolbarButton
                {
                    Type=ButtonType.Save,
                    Click=btnSave_Click
                },
                new ToolbarButton
                {
                    Type=ButtonType.Cancel,
                    Click=btnCancel_Click
                }
            };
            ucToolbar.Init(ltb);
            ucContractProperty1.Init();

            if (id > 0)
            {
                using (var _db = GetDb())
                {
                    // Assigning through the MyObject setter, not the field, so the loaded record
                    // is shown in the controls.
                    MyObject = new ContractHistoryBll(UserStatic.CurrentUser).GetByID(id, _db);
                }
            }
            else
            {
                if (conId > 0)
                {
                    ucContractProperty1.SetContract(conId);
                }
                dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                using (var _db = GetDb())
                {
                    ucRepairData1.LoadDynamicControl(false, _db);
                }
            }
        }
        #endregion
        #region Property

        /// <summary>
        /// Loads the items of the currently selected contract into the grid. ToList hands the grid
        /// a new list, so later changes to _lstItemView do not alter what the grid shows until
        /// RefreshDG runs again.
        /// </summary>
        public void RefreshDG()
        {

            if (ucContractProperty1.MyContract == null)
            {
                _lstItemView = new List<ContractItemView>();
                ucRedifFactoryItem.DataSource = _lstItemView.ToList();
            }
            else
            {
                ContractItemBll _bll = new ContractItemBll(UserStatic.CurrentUser);
                try
                {
                    using (var _db = GetDb())
                    {
                        _lstItemView = _bll.GetAllView(ucContractProperty1.MyContract.ID.ToInt(), _db);
                    }

                }
                catch (Exception ex)
                {
                    _lstItemView = null;
                    OkErrorMessage.ShowMessage(ex);
                }

                if (_lstItemView == null)
                    _lstItemView = new List<ContractItemView>();

                ucRedifFactoryItem.DataSource = _lstItemView.ToList();
            }


        }
        public override bool ForEdit
        {
            get => base.ForEdit;
            // Besides storing the flag, switches the window caption between the edit and define
            // titles.
            set
            {
                base.ForEdit = value;
                this.Text = value ? "ویرایش قرارداد" : "تعریف قرارداد";
            }
        }

        public ContractHistory MyObject
        {
            get => _MyObject;
            // Missing nullable dates and contract id become 0 through GetValueOrDefault. Assigning
            // null resets every field to 0 or empty, which clears the form.
            set
            {
                _MyObject = value;

                if (value != null)
                {
                    ucContractProperty1.SetContract(value.Con_ID.GetValueOrDefault());
                    dtTarikh.SetIntegerDate(value.Tarikh.GetValueOrDefault());
                    dtTarikhFrom.SetIntegerDate(value.FromDate.GetValueOrDefault());
                    dtTarikhTo.SetIntegerDate(value.ToDate.GetValueOrDefault());
                    txtDescription.Text = value.Description;
                }
                else
                {
                    ucContractProperty1.SetContract(0);
                    dtTarikh.SetIntegerDate(0);
                    dtTarikhFrom.SetIntegerDate(0);
                    dtTarikhTo.SetIntegerDate(0);
                    txtDescription.Text = string.Empty;
                }
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Converts stored property rows into the view type used by ucRepairData1, the reverse of
        /// the mapping in btnSave_Click. Null or empty input gives an empty list, and a null CSD_ID
        /// becomes 0.
        /// </summary>
        List<ControlDataView> GetDataProperty(List<ContractProperty> lstRdp)
        {
            List<ControlDataView> lst = new List<ControlDataView>();
            if (lstRdp == null || !lstRdp.Any())
                return lst;
            foreach (ContractProperty item in lstRdp)
            {
                lst.Add(new ControlDataView
                {
                    ID = item.ID,
                    CSD_ID = item.CSD_ID.GetValueOrDefault(),
                    Value = item.Value
                });
            }
            return lst;
        }

        /// <summary>
        /// Left empty; it runs from the Load handler.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }
        /// <summary>
        /// Checks in a fixed order: contract, issue date, from date, to date, then the dynamic
        /// property controls. It stops at the first failure after showing a message, and returns
        /// true only when all pass.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucContractProperty1.MyContract == null)
            {
                ucContractProperty1.Focus();
                OkErrorMessage.ShowMessage("تفکیکیحسابحسابکلموردمعامله خالی می باشد");
                return false;
            }

            if (!dtTarikh.IsValidDate())
            {
                OkErrorMessage.ShowMessage("نوع قرارداد را انتخاب کنید");
                dtTarikhFrom.Focus();
                return false;
            }
            if (!dtTarikhFrom.IsValidDate())
            {
                OkErrorMessage.ShowMessage("تاریخـ از را وارد کنید.");
                dtTarikhFrom.Focus();
                return false;
            }
            if (!dtTarikhTo.IsValidDate())
            {
                OkErrorMessage.ShowMessage("تاریخـ تا را وارد کنید.");
                dtTarikhTo.Focus();
                return false;
            }
            if (!ucRepairData1.CheckFormField())
                return false;
            return true;
        }

        #endregion

        #region Events

        void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            // New entries start from a fresh object; in edit mode the record loaded in the
            // constructor is updated in place, keeping its key.
            if (!ForEdit)
                _MyObject = new ContractHistory();

            _MyObject.Con_ID = ucContractProperty1.MyContract.ID;
            _MyObject.Tarikh = dtTarikh.GetIntegerDate();
            _MyObject.FromDate = dtTarikhFrom.GetIntegerDate();
            _MyObject.ToDate = dtTarikhTo.GetIntegerDate();
            _MyObject.Description = txtDescription.Text.Trim();

            var lstItemValue = ucRepairData1.GetValues();
            // Each value from the property tab keeps its ID and CSD_ID so it can be matched to an
            // existing row.
            _save = new List<ContractProperty>();
            foreach (ControlDataView item in lstItemValue)
            {
                var obj = new ContractProperty();
                obj.ID = item.ID;
                obj.CSD_ID = item.CSD_ID;
                obj.Value = item.Value;

                _save.Add(obj);
            }
            ContractExtendBll _bll = new ContractExtendBll(UserStatic.CurrentUser);
            using (var _db = GetDb())
            {


                // The transaction covers the BLL call, so any writes made through _db are undone
                // together if it throws.
                var _trans = _db.Database.BeginTransaction();
                try
                {

                    if (!ForEdit)
                    {

                        _bll.Add(_MyObject, _db);
                    }
                    else
                    {

                    }

                    // The result is set and the form closed only after commit. On an exception the
                    // rollback runs and the form stays open with its entered values for another
                    // try.
                    _trans.Commit();
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    OkInfoMessage.ShowMessage();
                    Close();
                }
                catch (Exception ex)
                {
                    _trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        /// <summary>
        /// Wired to the form's Load event.
        /// </summary>
        void kryptonComboGreenHouse1_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// F2 and Escape click the toolbar buttons, so the same Save and Cancel handlers and their
        /// checks run.
        /// </summary>
        void frmContract_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                ucToolbar.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Cancel).PerformClick();
            }
        }

        /// <summary>
        /// Runs when the contract picker raises ContractChanged. In edit mode it returns at once,
        /// so the stored dates and the grid are left as loaded.
        /// </summary>
        private void ucSearchCustomerView1_SelectedIndexChanged()
        {
            if (ForEdit)
                return;

            int contractId = 0;
            if(ucContractProperty1.MyContract != null)
            {
                contractId = ucContractProperty1.MyContract.ID;
                ContractHistoryBll _bll = new ContractHistoryBll(CurrentUser);
                using(var _db=GetDb())
                {
                    var lastHeaderId= _bll.GetLastHistoryHeader(contractId, _db);
                    // A contract with no history yet continues from its own end date.
                    var lastHistory = _bll.GetByID(lastHeaderId, _db) ?? new ContractHistory { ToDate = ucContractProperty1.MyContract.EndDate };

                    // Only empty date fields are filled, so dates the user already typed survive a
                    // contract change.
                    if(!dtTarikhFrom.IsValidDate())
                    {
                        dtTarikhFrom.SetIntegerDate(lastHistory.ToDate.GetValueOrDefault());
                    }
                    if (!dtTarikhTo.IsValidDate())
                    {
                        dtTarikhTo.SetIntegerDate(PersianNowDate.AddToDate(lastHistory.ToDate.GetValueOrDefault(), 365));
                    }
                }
            }

            // Runs even when the contract was cleared, which empties the grid.
            RefreshDG();
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        public ucToolbarProperty ucToolbar;
        private Label lblFromDate;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblDescription;
        private sTextBox txtDescription;
        private Label lblToDate;
        public ucDate dtTarikhFrom;
        public ucDate dtTarikhTo;
        private sTabPage tabMain;
        private TabPage tabPageGeneral;
        private TabPage tabPageProperties;
        public ucControlData ucRepairData1;
        private Label lblDate;
        public ucDate dtTarikh;
        private ucContractProperty ucContractProperty1;
        private ucTrackingCode ucTrackingCode1;
        private ucGridJanusProperty ucRedifFactoryItem;

        /// <summary>
        /// Releases the designer's component container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The contract picker's ContractChanged is wired to the contract-change
        /// handler, and the form's Load and KeyDown to the handlers above. The item grid and
        /// tracking-code control are created hidden, and the grid is also disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucContractProperty1 = new ALSARIA.Trade.Control.ucContractProperty();
            this.dtTarikhFrom = new ALSARIA.UserControls.ucDate();
            this.ucTrackingCode1 = new ALSARIA.UserControls.ucTrackingCode();
            this.dtTarikhTo = new ALSARIA.UserControls.ucDate();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtTarikh = new ALSARIA.UserControls.ucDate();
            this.ucRedifFactoryItem = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tabMain = new ALSARIA.Controls.sTabPage();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.tabPageProperties = new System.Windows.Forms.TabPage();
            this.ucRepairData1 = new ALSARIA.UserControls.ucControlData();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tabPageProperties.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 440);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(714, 30);
            this.ucToolbar.TabIndex = 2;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFromDate.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFromDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromDate.Location = new System.Drawing.Point(563, 157);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(134, 32);
            this.lblFromDate.TabIndex = 3;
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblToDate
            // 
            this.lblToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblToDate.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblToDate.Location = new System.Drawing.Point(563, 189);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(134, 32);
            this.lblToDate.TabIndex = 34;
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.tableLayoutPanel1.SetColumnSpan(this.txtDescription, 3);
            this.txtDescription.DisabledReplacePersianChar = false;
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 224);
            this.txtDescription.MaxLength = 3000;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(554, 178);
            this.txtDescription.TabIndex = 15;
            this.txtDescription.ValidationCheck = ALSARIA.Controls.ValidationStates.None;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescription.Location = new System.Drawing.Point(563, 221);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(134, 184);
            this.lblDescription.TabIndex = 31;
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tableLayoutPanel1.Controls.Add(this.ucContractProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dtTarikhFrom, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucTrackingCode1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblToDate, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblFromDate, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.dtTarikhTo, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblDate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dtTarikh, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucRedifFactoryItem, 3, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(700, 405);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucContractProperty1
            // 
            this.ucContractProperty1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucContractProperty1.ChangedContract = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucContractProperty1, 5);
            this.ucContractProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucContractProperty1.lblText = "";
            this.ucContractProperty1.Location = new System.Drawing.Point(3, 3);
            this.ucContractProperty1.lstColumnsSize = new int[] { 140, 100, 45 };
            this.ucContractProperty1.MyContract = null;
            this.ucContractProperty1.Name = "ucContractProperty1";
            this.ucContractProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucContractProperty1.ShowDateTime = true;
            this.ucContractProperty1.Size = new System.Drawing.Size(694, 119);
            this.ucContractProperty1.TabIndex = 44;
            this.ucContractProperty1.txtText = "";
            this.ucContractProperty1.ContractChanged += new ALSARIA.Trade.Control.ucContractProperty.delContractChanged(this.ucSearchCustomerView1_SelectedIndexChanged);
            // 
            // dtTarikhFrom
            // 
            this.dtTarikhFrom.BackColor = System.Drawing.Color.LightSlateGray;
            this.dtTarikhFrom.Changed = false;
            this.dtTarikhFrom.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dtTarikhFrom.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtTarikhFrom.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.dtTarikhFrom.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtTarikhFrom.Location = new System.Drawing.Point(427, 160);
            this.dtTarikhFrom.Name = "dtTarikhFrom";
            this.dtTarikhFrom.Padding = new System.Windows.Forms.Padding(1);
            this.dtTarikhFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtTarikhFrom.Size = new System.Drawing.Size(130, 26);
            this.dtTarikhFrom.TabIndex = 42;
            // 
            // ucTrackingCode1
            // 
            this.ucTrackingCode1.Changed = false;
            this.ucTrackingCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTrackingCode1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTrackingCode1.Location = new System.Drawing.Point(3, 127);
            this.ucTrackingCode1.lstColumnsSize = new int[] { 100 };
            this.ucTrackingCode1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucTrackingCode1.Mat_ID = 0L;
            this.ucTrackingCode1.Name = "ucTrackingCode1";
            this.ucTrackingCode1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTrackingCode1.Size = new System.Drawing.Size(274, 28);
            this.ucTrackingCode1.TabIndex = 41;
            this.ucTrackingCode1.TabStop = false;
            this.ucTrackingCode1.Visible = false;
            // 
            // dtTarikhTo
            // 
            this.dtTarikhTo.BackColor = System.Drawing.Color.LightSlateGray;
            this.dtTarikhTo.Changed = false;
            this.dtTarikhTo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dtTarikhTo.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtTarikhTo.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.dtTarikhTo.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtTarikhTo.Location = new System.Drawing.Point(427, 192);
            this.dtTarikhTo.Name = "dtTarikhTo";
            this.dtTarikhTo.Padding = new System.Windows.Forms.Padding(1);
            this.dtTarikhTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtTarikhTo.Size = new System.Drawing.Size(130, 26);
            this.dtTarikhTo.TabIndex = 42;
            // 
            // lblDate
            // 
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDate.Location = new System.Drawing.Point(563, 125);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(134, 32);
            this.lblDate.TabIndex = 2;
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtTarikh
            // 
            this.dtTarikh.BackColor = System.Drawing.Color.LightSlateGray;
            this.dtTarikh.Changed = false;
            this.dtTarikh.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dtTarikh.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtTarikh.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.dtTarikh.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtTarikh.Location = new System.Drawing.Point(427, 128);
            this.dtTarikh.Name = "dtTarikh";
            this.dtTarikh.Padding = new System.Windows.Forms.Padding(1);
            this.dtTarikh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtTarikh.Size = new System.Drawing.Size(130, 26);
            this.dtTarikh.TabIndex = 42;
            // 
            // ucRedifFactoryItem
            // 
            this.ucRedifFactoryItem.Changed = false;
            this.ucRedifFactoryItem.DataSource = null;
            this.ucRedifFactoryItem.Enabled = false;
            this.ucRedifFactoryItem.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucRedifFactoryItem.Location = new System.Drawing.Point(3, 161);
            this.ucRedifFactoryItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucRedifFactoryItem.Name = "ucRedifFactoryItem";
            this.ucRedifFactoryItem.NextControlForSendingFocuse = null;
            this.ucRedifFactoryItem.PrintSettings = null;
            this.ucRedifFactoryItem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucRedifFactoryItem.ShowColumnHeader = true;
            this.ucRedifFactoryItem.ShowFilterBar = true;
            this.ucRedifFactoryItem.ShowGroupBox = false;
            this.ucRedifFactoryItem.ShowGroupTotal = true;
            this.ucRedifFactoryItem.ShowLblSelectAll = false;
            this.ucRedifFactoryItem.ShowRowHeader = true;
            this.ucRedifFactoryItem.ShowToolBar = true;
            this.ucRedifFactoryItem.ShowTotalRow = true;
            this.ucRedifFactoryItem.Size = new System.Drawing.Size(274, 24);
            this.ucRedifFactoryItem.TabIndex = 45;
            this.ucRedifFactoryItem.Visible = false;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPageGeneral);
            this.tabMain.Controls.Add(this.tabPageProperties);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.RightToLeftLayout = true;
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(714, 440);
            this.tabMain.TabIndex = 39;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageGeneral.Controls.Add(this.tableLayoutPanel1);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 25);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(706, 411);
            this.tabPageGeneral.TabIndex = 0;
            // 
            // tabPageProperties
            // 
            this.tabPageProperties.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageProperties.Controls.Add(this.ucRepairData1);
            this.tabPageProperties.Location = new System.Drawing.Point(4, 25);
            this.tabPageProperties.Name = "tabPageProperties";
            this.tabPageProperties.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProperties.Size = new System.Drawing.Size(706, 411);
            this.tabPageProperties.TabIndex = 2;
            // 
            // ucRepairData1
            // 
            this.ucRepairData1.Changed = false;
            this.ucRepairData1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRepairData1.EntityControlStructure = null;
            this.ucRepairData1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucRepairData1.Location = new System.Drawing.Point(3, 3);
            this.ucRepairData1.Name = "ucRepairData1";
            this.ucRepairData1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucRepairData1.Size = new System.Drawing.Size(700, 405);
            this.ucRepairData1.TabIndex = 45;
            // 
            // frmContractExtend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 470);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmContractExtend";
            this.Load += new System.EventHandler(this.kryptonComboGreenHouse1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmContract_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageProperties.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
