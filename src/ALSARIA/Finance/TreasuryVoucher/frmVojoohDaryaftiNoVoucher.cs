/*
 * Lists receipt records that have no treasury accounting voucher and lets the user pick rows to
 * generate vouchers for. A search filtered by financial cycle, organization and an optional date
 * range fills VojoohDaryaftiNoAccounts, which the grid shows and the Save button reads. Save opens
 * one of two settings dialogs, chosen by IsCorporate, and searches again when that dialog returns
 * OK. Changing either selector, and showing the form, triggers the same search through the
 * toolbar's Search button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Finance.SanadHandler;
using ALSARIA.Finance.TreasuryVoucher_BLL;
using ALSARIA.Finance.TreasuryVoucher_BLL.Models;
using ALSARIA.Finance.VoucherHandler;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.Static;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Controls.MessageForms;

namespace ALSARIA.Finance.TreasuryVoucher
{
    public partial class frmVojoohDaryaftiNoVoucher : frmBaseView
    {
        private bool _IsCorporate;
        public bool IsCorporate
        {
            get
            {
                return _IsCorporate;
            }
            // Each assignment also rewrites the window title, adding one of two suffixes depending
            // on the value.
            set
            {
                _IsCorporate = value;
                Text = "بدون حسابداری خزانه " + (value ? "تفصیلی" : "کل");
            }
        }

        /// <summary>
        /// Holds the last search result; it is null before any search and an empty list after a
        /// failed one, and Save works only on rows in it whose Selected flag is set.
        /// </summary>
        private List<VojoohNoVoucherModelView> VojoohDaryaftiNoAccounts;

        public frmVojoohDaryaftiNoVoucher()
            : this(false)
        {
        }

        public frmVojoohDaryaftiNoVoucher(bool isCorporate)
        {
            InitializeComponent();

            // The Save button creates vouchers rather than storing form data, so it is wired to
            // btnNoVoucher_Click.
            List<ToolbarButton> lst = new List<ToolbarButton>();
            lst.Add(new ToolbarButton { Type = ButtonType.Search, Click = btnSearch_Click });
            lst.Add(new ToolbarButton { Type = ButtonType.Save, Click = btnNoVoucher_Click });
            lst.Add(new ToolbarButton { Type = ButtonType.Exit, Click = btnExit_Click });
            ucToolbar.Init(lst);

            ucFinance_Cycle.Initialize();
            ucOrganization.Initialize();

            // Only the Selected column is editable, so ticking rows is the only change the user
            // can make in the grid; Mablagh is the only summed column.
            List<IntializeGrid> lstGrid = new List<IntializeGrid>();
            lstGrid.Add(new IntializeGrid { NameEnglishCol = PRDefaultName.Selected, NameFarsiCol = "به تصویب رساند", CanEdit = true, ColumnType = JanusColumnType.ChK_Selected});
            lstGrid.Add(new IntializeGrid { NameEnglishCol = PRDefaultName.ID, NameFarsiCol = "شماره حواله" });
            lstGrid.Add(new IntializeGrid { NameEnglishCol = PRDefaultName.NoePardakht_Text, NameFarsiCol = "نوع پرداخت" });
            lstGrid.Add(new IntializeGrid { NameEnglishCol = PRDefaultName.Tarikh, NameFarsiCol = "تاریخ" });
            lstGrid.Add(new IntializeGrid { NameEnglishCol = PRDefaultName.NoeHesabText, NameFarsiCol = "نوع حساب" });
            lstGrid.Add(new IntializeGrid { NameEnglishCol = PRDefaultName.FC_Title, NameFarsiCol = "دوره مالی" });
            lstGrid.Add(new IntializeGrid { NameEnglishCol = PRDefaultName.CheckNo, NameFarsiCol = "شماره چک" });
            lstGrid.Add(new IntializeGrid { NameEnglishCol = PRDefaultName.BankShobeh_Title, NameFarsiCol = "بانک" });
            lstGrid.Add(new IntializeGrid { NameEnglishCol = PRDefaultName.Mablagh, NameFarsiCol = "مبلغ", SumCol = true });
            foreach (IntializeGrid item in lstGrid)
                item.Width = 100;
            ucGrid.Initialize(lstGrid);
            ucGrid.btnSelectAll.Click += new System.EventHandler(btnSelectAll_Click);

            // Set last, after InitializeComponent, so the title set here is not replaced by the
            // designer's Text.
            IsCorporate = isCorporate;
        }

        /// <summary>
        /// Sets every grid row's Selected flag to the select-all checkbox state, then assigns a new
        /// list built from the cached results as the data source.
        /// </summary>
        private void btnSelectAll_Click(object sender, System.EventArgs e)
        {
            if (ucGrid.DataSource == null)
                return;

            List<VojoohNoVoucherModelView> lst = ucGrid.GetDataRows<VojoohNoVoucherModelView>();
            foreach (VojoohNoVoucherModelView item in lst)
            {
                item.Selected = ucGrid.btnSelectAll.Checked;
            }
            ucGrid.DataSource = VojoohDaryaftiNoAccounts.ToList();
        }

        void btnSearch_Click(object sender, System.EventArgs e)
        {
            SearchData();
        }

        private void SearchData()
        {
            // Initialize and selector changes can raise SelectedIndexChanged before the form is
            // visible; this guard makes those early searches do nothing until the form has been
            // shown.
            if (!FormShown)
                return;

            if (ucFinance_Cycle.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage(PRDefaultMessage.SelectFinance_Cycle);
                return;
            }

            if (ucOrganization.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage(PRDefaultMessage.SelectOrganization);
                return;
            }

            int az = 0;
            int ta = 0;

            // When the date-range checkbox is off, both bounds stay 0 and are passed to the query
            // unchanged.
            if (ucTarikhAzEla.chkMahdoodiat.Checked)
            {
                az = ucTarikhAzEla.dtTarikhAz.GetIntegerDate();
                ta = ucTarikhAzEla.dtTarikhEla.GetIntegerDate();
            }

            // The data context is disposed when the using block ends, so the query result must be
            // fully loaded by GetAllNoAccount.
            VojoohDaryaftiNoVoucherBll bll = new VojoohDaryaftiNoVoucherBll(UserStatic.CurrentUser);
            try
            {
                using (HesabdariDBDataContext dbSmal = GetDb())
                    VojoohDaryaftiNoAccounts = bll.GetAllNoAccount(IsCorporate, ucFinance_Cycle.SelectedYear.ID, ucOrganization.SelectedOrganization.ID, az, ta, dbSmal);
            }
            catch (Exception exc)
            {
                OkErrorMessage.ShowMessage(exc);
                // An empty list clears the grid and makes Save ask for a new search instead of
                // working on stale rows.
                VojoohDaryaftiNoAccounts = new List<VojoohNoVoucherModelView>();
            }
            ucGrid.DataSource = VojoohDaryaftiNoAccounts;
        }

        void btnNoVoucher_Click(object sender, System.EventArgs e)
        {
            // Both checks return with a message, so no dialog opens without at least one ticked
            // row from the current result.
            if (VojoohDaryaftiNoAccounts == null || !VojoohDaryaftiNoAccounts.Any())
            {
                OkErrorMessage.ShowMessage("ابتدا اقدام به جستجوی سند کنید.");
                return;
            }

            List<VojoohNoVoucherModelView> vojoohDaryaftiNoAccountSel = VojoohDaryaftiNoAccounts.Where(s => s.Selected).ToList();
            if (!vojoohDaryaftiNoAccountSel.Any())
            {
                OkErrorMessage.ShowMessage("هیچ سطری دارای تیک تایید نمی باشد.");
                return;
            }

            if (IsCorporate)
            {
                // The corporate path passes only the selected record IDs; after OK the list is
                // searched again so rows that now have vouchers drop out.
                using (frmSanadSettings frm = new frmSanadSettings(MarjaSanad.vojooh_daryafti, SanadPatternType.Automatic_By_Multi_Noe_Sanad_One, vojoohDaryaftiNoAccountSel.Select(s => s.ID).ToList()))
                    if (frm.ShowDialog() == DialogResult.OK)
                        SearchData();
            }
            else
            {
                // The non-corporate path takes the organization and cycle from the current
                // selectors and adds each selected row's ID and date to the settings.
                VocuherSettingParams objVocuherSettingParams = new VocuherSettingParams
                {
                    Marja = MarjaSanad.vojooh_daryafti,
                    PatternType = SanadPatternType.Automatic_By_Multi_Noe_Sanad_One,
                    NoeSanad = NoeSanad.Vojooh,

                    OrgId = ucOrganization.SelectedValue.ToInt(),
                    FcId = ucFinance_Cycle.SelectedValue.ToInt(),

                    LstVocuherSettingInfo = new List<VocuherSettingInfo>()
                };

                foreach (VojoohNoVoucherModelView item in vojoohDaryaftiNoAccountSel)
                {
                    objVocuherSettingParams.LstVocuherSettingInfo.Add(new VocuherSettingInfo { ID = item.ID, Tarikh = item.Tarikh });
                }

                using (frmVocuherSettings frm = new frmVocuherSettings(objVocuherSettingParams))
                    if (frm.ShowDialog() == DialogResult.OK)
                        SearchData();
            }
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // Both Exit and Escape close the form with a Cancel result.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void frmVojoohDaryaftiNoVoucher_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// Both selector handlers rerun the search by clicking the toolbar button, so they follow
        /// the same FormShown and selection checks as a manual search.
        /// </summary>
        private void ucFinance_Cycle_SelectedIndexChanged()
        {
            ucToolbar.Button(ButtonType.Search).PerformClick();
        }

        private void ucOrganization_SelectedIndexChanged()
        {
            ucToolbar.Button(ButtonType.Search).PerformClick();
        }

        private void frmVojoohDaryaftiNoVoucher_Shown(object sender, EventArgs e)
        {
            // This first click runs after the form is shown, so the guard in SearchData lets the
            // search proceed.
            ucToolbar.Button(ButtonType.Search).PerformClick();
        }
    }
}
