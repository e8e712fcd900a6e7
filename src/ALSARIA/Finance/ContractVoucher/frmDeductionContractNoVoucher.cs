/*
 * Lists contract deduction records that have no voucher yet for the chosen financial year,
 * organization and optional date range, and lets the user tick rows and open a voucher settings
 * dialog for them. Each path to loading data goes through the بازسازی toolbar button: the Shown
 * event, a change of year or organization, and the refresh button all lead to
 * BtnGenerateDataClick. That method fills lstVoucher, which holds the state shared by the grid,
 * the select-all handler and the settings handler. After a settings dialog closes with OK, the
 * list is reloaded so the issued rows drop out.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Finance.SanadHandler;
using ALSARIA.Finance.VoucherHandler;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Finance.ContractVoucher_BLL;
using ALSARIA.Finance.ContractVoucher_BLL.Models;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.Utility;

namespace ALSARIA.Finance.ContractVoucher
{
    public partial class frmDeductionContractNoVoucher : frmBaseView
    {

        #region IsCorporate

        private bool _IsCorporate { get; set; }
        public bool IsCorporate
        {
            get => _IsCorporate;
            set => _IsCorporate = value;
        }

        #endregion
        /// <summary>
        /// The parameterless constructor uses the non-corporate path, which opens
        /// frmVocuherSettings instead of frmSanadSettings.
        /// </summary>
        public frmDeductionContractNoVoucher() : this(false) { }
        public frmDeductionContractNoVoucher(bool isCorporate)
        {
            InitializeComponent();

            #region InitToolBarr
            List<ToolbarButton> list = new List<ToolbarButton>();
            list.Add(new ToolbarButton { Type = ButtonType.بازسازی, Click = btnRefresh_Click });
            list.Add(new ToolbarButton { Type = ButtonType.تنظیمات_صدور, Click = btnSanadSettings_Click });
            list.Add(new ToolbarButton { Type = ButtonType.انصراف, Click = btnCancel_Click });
            // The toolbar buttons must be registered here, because the Shown and selection-change
            // handlers later look up the بازسازی button by its type and call PerformClick on it.
            toolbar.Init(list);
            #endregion

            #region Initialize Controls

            // Initializing these selectors may raise their SelectedIndexChanged events. Any
            // refresh triggered this way returns early while FormShown is false.
            ucSal_Dore.Initialize();
            ucOrganization.Initialize();

            #region initGrid
            List<IntializeGrid> lstIntialize = new List<IntializeGrid>();

            lstIntialize.Add(new IntializeGrid
            {
                NameEnglishCol = ALSARIA.Entity.Consts.Selected,
                NameFarsiCol = ALSARIA.Entity.Consts.انتخاب,
                CanEdit = true,
                ColumnType = JanusColumnType.CheckBox
            });
            lstIntialize.Add(new IntializeGrid
            {
                NameEnglishCol = ALSARIA.Entity.Consts.Row,
                NameFarsiCol = ALSARIA.Entity.Consts.ردیف_
            });
            lstIntialize.Add(new IntializeGrid
            {
                NameEnglishCol = ALSARIA.Entity.Consts.NumberOfTypeVoucher,
                NameFarsiCol = ALSARIA.Entity.Consts.شماره_
            });
            lstIntialize.Add(new IntializeGrid
            {
                NameEnglishCol = ALSARIA.Entity.Consts.Tarikh_Shamsi,
                NameFarsiCol = ALSARIA.Entity.Consts.تاریخ
            });
            lstIntialize.Add(new IntializeGrid
            {
                NameEnglishCol = ALSARIA.Entity.Consts.OrganizationName,
                NameFarsiCol = ALSARIA.Entity.Consts.واحد_,
            });
            lstIntialize.Add(new IntializeGrid
            {
                NameEnglishCol = ALSARIA.Entity.Consts.JameKolString,
                NameFarsiCol = ALSARIA.Entity.Consts.جمع_سند
            });

            // All six columns get the same width of 100, set after the list is built so no entry
            // needs its own Width.
            foreach (var item in lstIntialize)
            {
                item.Width = 100;
            }
            ucGrid.Initialize(lstIntialize);
            #endregion

            #endregion
            ucGrid.btnSelectAll.Click += BtnSelectAll_Click;
            IsCorporate = isCorporate;
        }
        /// <summary>
        /// The last loaded rows. This stays null until the first load. After a failed load it is an
        /// empty list, and the settings handler checks for both cases.
        /// </summary>
        List<DeductionContractNoVoucherModelView> lstVoucher;
        #region Events
        void BtnSelectAll_Click(object sender, EventArgs e)
        {
            if ((ucGrid.DataSource == null))
            { return; }
            // Sets the Selected flag on the rows held by the grid to match the state of the
            // select-all checkbox.
            var lst = ucGrid.GetDataRows<DeductionContractNoVoucherModelView>();
            foreach (var item in lst)
            {
                item.Selected = ucGrid.btnSelectAll.Checked;
            }

            // Binds a copy made with ToList, so the grid receives a different list instance than
            // the one it already holds.
            ucGrid.DataSource = lstVoucher.ToList();
        }
        void btnRefresh_Click(object sender, EventArgs e)
        {
            BtnGenerateDataClick();
        }
        void BtnGenerateDataClick()
        {
            if (!FormShown)
                return;
            if (ucSal_Dore.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage(ALSARIA.Entity.Consts.لطفا_دوره_مالی_را_انتخاب_نمایید);
                return;
            }

            if (ucOrganization.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage(ALSARIA.Entity.Consts.لطفا_مبناء_را_انتخاب_نمایید);
                return;
            }

            // A value of zero for both bounds is sent when the date restriction is unchecked.
            // Otherwise the two picker dates are sent in their integer form.
            int Az = 0, Ela = 0;
            if (ucTarikh.chkMahdoodiat.Checked)
            {
                Az = ucTarikh.dtTarikhAz.GetIntegerDate();
                Ela = ucTarikh.dtTarikhEla.GetIntegerDate();
            }

            DeductionContractNoVoucherBll bll =
                new DeductionContractNoVoucherBll(CurrentUser);
            try
            {
                // The data context is disposed right after the query, so the returned list must
                // not depend on it afterwards.
                using (HesabdariDBDataContext db = GetDb())
                {
                    lstVoucher = bll.GetAllNoAccount(IsCorporate, ucSal_Dore.SelectedYear.ID
                        , ucOrganization.SelectedOrganization.ID, Az, Ela, db);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                // On failure the error is shown and an empty list is bound. This clears the grid,
                // and a later settings click reports that nothing was found.
                lstVoucher = new List<DeductionContractNoVoucherModelView>();
            }

            ucGrid.DataSource = lstVoucher;
        }
        void btnSanadSettings_Click(object sender, EventArgs e)
        {
            if (lstVoucher == null || !lstVoucher.Any())
            {
                OkErrorMessage.ShowMessage(ALSARIA.Entity.Consts.درخواستی_برای_ساخت_سند_یافت_نشد);
                return;
            }

            // Only the rows whose Selected flag is set are passed on. For example, if 5 rows are
            // loaded and 2 are ticked, only those 2 IDs go to the dialog.
            var selected = lstVoucher.Where(a => a.Selected).ToList();
            if (!selected.Any())
            {
                OkErrorMessage.ShowMessage(ALSARIA.Entity.Consts.لطفا_سند_یا_اسناد_مورد_نظر_خود_را_جهت_صدور_انتخاب_نمایید);
                return;
            }

            if (IsCorporate)
            {
                // The using statement owns the if statement below it, so the dialog is disposed
                // only after the optional reload has run.
                using (var d = new frmSanadSettings(MarjaSanad.قرارداد,
                    SanadPatternType.تنظیمات_مبناء, selected.Select(a => a.ID).ToList()))
                if (d.ShowDialog() == DialogResult.OK)
                {
                    BtnGenerateDataClick();
                }
            }
            else
            {
                // In the non-corporate path, the organization and year IDs come from the
                // selectors' SelectedValue rather than from the selected objects. Each chosen row
                // contributes its ID together with its Tarikh.
                VocuherSettingParams _p = new VocuherSettingParams
                {
                    Marja = MarjaSanad.قرارداد,
                    PatternType = SanadPatternType.تنظیمات_مبناء,
                    NoeSanad = NoeSanad.قرارداد_کاری,
                    OrgId = ucOrganization.SelectedValue.ToInt(),
                    FcId = ucSal_Dore.SelectedValue.ToInt(),
                    LstVocuherSettingInfo = new List<VocuherSettingInfo>()
                };
                foreach (var item in selected)
                {
                    _p.LstVocuherSettingInfo.Add(new VocuherSettingInfo()
                    {
                        ID = item.ID,
                        Tarikh = item.Tarikh
                    });
                }
                using (frmVocuherSettings d = new frmVocuherSettings(_p))
                if (d.ShowDialog() == DialogResult.OK)
                {
                    BtnGenerateDataClick();
                }
            }
        }
        void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close tells a caller that opened this form as a dialog
            // that it was cancelled.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        void frmManage_PettyCashRequests_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }
        #endregion

        #region Evnets Props
        /// <summary>
        /// A change of year reloads the list through the toolbar button, so the same checks run as
        /// for a manual refresh.
        /// </summary>
        private void ucSal_Dore_SelectedIndexChanged()
        {
            toolbar.Button(ButtonType.بازسازی).PerformClick();
        }

        private void ucMabna_SelectedIndexChanged()
        {
            toolbar.Button(ButtonType.بازسازی).PerformClick();
        }
        #endregion
        /// <summary>
        /// The first load happens on Shown, because BtnGenerateDataClick does nothing while
        /// FormShown is false.
        /// </summary>
        private void frmBaseView_Shown(object sender, EventArgs e)
        {
            toolbar.Button(ButtonType.بازسازی).PerformClick();
        }
    }
}
