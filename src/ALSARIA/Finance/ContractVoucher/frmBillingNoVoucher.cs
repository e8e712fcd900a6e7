/*
 * Lists billing records that have no voucher yet, for the chosen fiscal year and organization and
 * an optional date range. The user ticks rows and opens a voucher settings dialog for them.
 * Loading always goes through btnLoadData_Click: the toolbar's load button, year and organization
 * changes, the Shown event and a confirmed settings dialog all lead there. The loaded list is kept
 * in _loadData, and the settings step reads the Selected flags from that list. IsCorporate decides
 * which loader mode is used and which settings dialog opens.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Finance.ContractVoucher_BLL;
using ALSARIA.Finance.ContractVoucher_BLL.Models;
using ALSARIA.Finance.SanadHandler;
using ALSARIA.Finance.VoucherHandler;
using ALSARIA.Finance.VoucherHandler_BLL;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Finance.ContractVoucher
{
    public partial class frmBillingNoVoucher : frmBaseView
    {
        #region Properties

        /// <summary>
        /// Backing field for IsCorporate; it is read at load time and when choosing the settings
        /// dialog, not during Init.
        /// </summary>
        private bool isCorporate;
        public bool IsCorporate
        {
            get { return isCorporate; }
            set { isCorporate = value; }
        }

        /// <summary>
        /// Result of the last load: null before the first load, and an empty list after a failed
        /// load. The settings step builds its selection from this list, not from the grid.
        /// </summary>
        private List<BillingNoVoucherModelView> _loadData;

        #endregion

        /// <summary>
        /// The parameterless constructor opens the form in non-corporate mode.
        /// </summary>
        public frmBillingNoVoucher() : this(false) { }

        #region Methods

        /// <summary>
        /// InitializeComponent must run before Init, because Init configures controls that the
        /// designer code creates.
        /// </summary>
        public frmBillingNoVoucher(bool isCorporate)
        {
            // --------------------------
            InitializeComponent();

            // --------------------------
            Init();

            // --------------------------
            IsCorporate = isCorporate;
        }

        /// <summary>
        /// Wires each toolbar button type to its handler, prepares the year and organization
        /// selectors, and then builds the grid columns.
        /// </summary>
        private void Init()
        {
            // --------------------------
            var toolbarButtons = new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.LoadData, Click = btnLoadData_Click },
                new ToolbarButton { Type = ButtonType.VoucherSettings, Click = btnVocuherSettings_Click },
                new ToolbarButton { Type = ButtonType.Close, Click = btnClose_Click }
            };
            // --------------------------
            ucToolbar1.Init(toolbarButtons);

            // --------------------------
            uc_Finance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();
            // --------------------------

            InitializeGrid();
        }

        /// <summary>
        /// Declares the grid columns. Only the Selected column is editable, as a checkbox, so that
        /// the user can mark rows for voucher settings.
        /// </summary>
        private void InitializeGrid()
        {
            // --------------------------
            var grdInitialize = new List<IntializeGrid>
            {
                // ---------------------
                new IntializeGrid{ NameEnglishCol = BillingNoVoucherModelView.FN_Selected, NameFarsiCol = GridNames.SelectedFarsi, CanEdit = true, ColumnType = JanusColumnType.Boolean },
				new IntializeGrid{ NameEnglishCol = BillingNoVoucherModelView.FN_Tarikh, NameFarsiCol = GridNames.DateFarsi },
				new IntializeGrid{ NameEnglishCol = BillingNoVoucherModelView.FN_ShomarehHesabFarsi, NameFarsiCol = GridNames.ShomarehHesabFarsi },
				new IntializeGrid{ NameEnglishCol = BillingNoVoucherModelView.FN_MablaghBedehkar, NameFarsiCol = GridNames.MablaghBedehkarFarsi },
				new IntializeGrid{ NameEnglishCol = BillingNoVoucherModelView.FN_MablaghBestankar, NameFarsiCol = GridNames.MablaghBestankarFarsi },
				new IntializeGrid{ NameEnglishCol = BillingNoVoucherModelView.FN_OrgCode, NameFarsiCol = GridNames.CodeSazmanFarsi },
				new IntializeGrid{ NameEnglishCol = BillingNoVoucherModelView.FN_OrgName, NameFarsiCol = GridNames.NameSazmanFarsi }
                // ---------------------
            };
            // --------------------------
            foreach (var item in grdInitialize)
            {
                // Every column gets the same fixed width of 100.
                item.Width = 100;
            }
            // --------------------------
            ucGridJanusProperty1.Initialize(grdInitialize);
            // The grid's own select-all button is hooked here so that it updates the model
            // objects' Selected flags, not just the display.
            ucGridJanusProperty1.btnSelectAll.Click += btnSelectAll_Click;
        }

        #endregion

        #region Events

        /// <summary>
        /// Does nothing while no data is bound.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // ----------------------------
            if (ucGridJanusProperty1.DataSource == null)
            {
                return;
            }
            // ----------------------------
            var list = ucGridJanusProperty1.GetDataRows<BillingNoVoucherModelView>();
            foreach (var item in list)
            {
                // Each row takes the checked state of the select-all button, so a second click
                // clears all the rows it had ticked.
                item.Selected = ucGridJanusProperty1.btnSelectAll.Checked;
            }
            // Assigns a new list copied from _loadData rather than the same reference, so the grid
            // is handed a different list object to bind.
            ucGridJanusProperty1.DataSource = _loadData.ToList();
        }

        /// <summary>
        /// Runs the load only after the form is shown and both a fiscal year and an organization
        /// are chosen; otherwise it shows a message and returns.
        /// </summary>
        private void btnLoadData_Click(object sender, EventArgs e)
        {
            // ----------------------------
            if (!FormShown) { return; }
            // ----------------------------
            if (uc_Finance_CycleProperty1.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage(AccountingMessages.SelectYear);
                return;
            }
            if (ucOrganizationProperty1.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage(AccountingMessages.SelectOrganization);
                return;
            }
            // ----------------------------
            var fromDate = 0;
            var toDate = 0;
            // With the date-limit box unchecked, both bounds stay 0 and are passed to the loader
            // that way.
            if (ucTarikhAzEla1.chkMahdoodiat.Checked)
            {
                var fromAndToDate = ucTarikhAzEla1.dtTarikhAz.GetIntegerDate();
                fromDate = fromAndToDate;
                var toAndToDate = ucTarikhAzEla1.dtTarikhEla.GetIntegerDate();
                toDate = toAndToDate;
            }
            // ----------------------------
            var bll = new BillingNoVoucherBll(base.CurrentUser);
            // The database context from GetDb is disposed as soon as the query returns.
            try
            {
                using (var db = GetDb())
                {
                    // Passes the corporate flag, the fiscal year ID, the organization ID and both
                    // date bounds to the loader.
                    _loadData = bll.GetAllNoAccount(IsCorporate,
                        uc_Finance_CycleProperty1.SelectedYear.ID,
                        ucOrganizationProperty1.SelectedOrganization.ID,
                        fromDate,
                        toDate,
                        db);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                // After an error the grid shows no rows, and the settings step reports that
                // nothing was found rather than failing on null.
                _loadData = new List<BillingNoVoucherModelView>();
            }

            // ----------------------------
            ucGridJanusProperty1.DataSource = _loadData;
        }

        /// <summary>
        /// Needs loaded data with at least one ticked row; otherwise it shows the matching message
        /// and stops.
        /// </summary>
        private void btnVocuherSettings_Click(object sender, EventArgs e)
        {
            // ----------------------------
            if (_loadData == null || !_loadData.Any())
            {
                OkErrorMessage.ShowMessage(ContractVoucherMessages.NotAnyItemFoundToWork);
                return;
            }
            // ----------------------------
            var list = _loadData
                .Where(item => item.Selected)
                .ToList();
            if (!list.Any())
            {
                OkErrorMessage.ShowMessage(ContractVoucherMessages.NotAnyItemSelected);
                return;
            }

            // Corporate mode passes only the selected record IDs to the settings dialog. The other
            // mode also sends the organization, fiscal year and each record's date.
            if (IsCorporate)
            {
                // ----------------------------
                using var frm = new frmSanadSettings(
                    MarjaSanad.SanadeAmadAsnadBedehi,
                    SanadPatternType.BaPishshomare,
                    list.Select(item => item.ID).ToList()
                );
                // When the dialog returns OK, the list is reloaded so it reflects the result.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    btnLoadData_Click(sender, e);
                }
            }
            else
            {
                // ----------------------------
                var info = new VocuherSettingParams
                {
                    Marja = MarjaSanad.SanadeAmadAsnadBedehi,
                    PatternType = SanadPatternType.BaPishshomare,
                    NoeSanad = NoeSanad.Normal,
                    OrgId = ucOrganizationProperty1.SelectedValue.ToInt(),
                    FcId = uc_Finance_CycleProperty1.SelectedValue.ToInt(),
                    LstVocuherSettingInfo = new System.Collections.Generic.List<VocuherSettingInfo>()
                };
                // Each selected record contributes its ID and its date to the settings list.
                foreach (var item in list)
                {
                    info.LstVocuherSettingInfo.Add(new VocuherSettingInfo
                    {
                        ID = item.ID,
                        Tarikh = item.Tarikh
                    });
                }
                // The dialog is disposed when this branch ends, whatever result it returns.
                using var frm = new frmVocuherSettings(info);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    btnLoadData_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Closes the form with a Cancel result.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Escape closes the form with Cancel, just like the Close button.
        /// </summary>
        private void frmBillingNoVoucher_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    DialogResult = DialogResult.Cancel;
                    Close();
                    break;
            }
        }

        /// <summary>
        /// A fiscal year change reloads the list by clicking the toolbar load button; the FormShown
        /// check stops it before the form is shown.
        /// </summary>
        private void uc_Finance_CycleProperty1_SelectedIndexChanged()
        {
            ucToolbar1.Button(ButtonType.LoadData).PerformClick();
        }

        /// <summary>
        /// An organization change reloads the list in the same way.
        /// </summary>
        private void ucOrganizationProperty1_SelectedIndexChanged()
        {
            ucToolbar1.Button(ButtonType.LoadData).PerformClick();
        }

        /// <summary>
        /// The first automatic load happens here, once FormShown lets btnLoadData_Click proceed.
        /// </summary>
        private void frmBillingNoVoucher_Shown(object sender, EventArgs e)
        {
            ucToolbar1.Button(ButtonType.LoadData).PerformClick();
        }

        #endregion
    }
}
