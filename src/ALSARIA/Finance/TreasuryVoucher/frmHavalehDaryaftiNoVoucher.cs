/*
 * Lists records that have no accounting voucher yet, fetched by GetAllNoAccount for the chosen
 * fiscal year, organization and optional date range, and lets the user tick rows and open a
 * voucher dialog for them. The field lst is shared state: btnSearch_Click fills it, and both the
 * select-all handler and btnCreateVoucher_Click read it. Every refresh, whether from the toolbar,
 * a change of year or organization, or the form being shown, goes through the refresh button's
 * click and so through btnSearch_Click. IsCorporate picks the voucher path: corporate opens
 * frmSanadSettings with only the row IDs, and otherwise frmVocuherSettings gets a parameter
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.SanadHandler;
using ALSARIA.Finance.TreasuryVoucher_BLL;
using ALSARIA.Finance.TreasuryVoucher_BLL.Models;
using ALSARIA.Finance.VoucherHandler;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Finance.TreasuryVoucher
{
    public partial class frmHavalehDaryaftiNoVoucher : frmBaseView
    {
        #region Methods

        public frmHavalehDaryaftiNoVoucher()
            : this(false)
        { }

        /// <summary>
        /// Wires the three toolbar buttons to their handlers, initializes the year and organization
        /// selectors, and defines nine grid columns, each 100 wide. Only Selected is editable, and
        /// only Price shows a sum. IsCorporate is assigned last, so its setter replaces the title
        /// set by InitializeComponent.
        /// </summary>
        public frmHavalehDaryaftiNoVoucher(bool isCorporate)
        {
            InitializeComponent();
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.btnRefresh, Click = (o, e) => btnSearch_Click() });//جستجو
            buttons.Add(new ToolbarButton() { Type = ButtonType.btnCreateVoucher, Click = (o, e) => btnCreateVoucher_Click() });//ایجاد سند حسابداری
            buttons.Add(new ToolbarButton() { Type = ButtonType.btnClose, Click = (o, e) => btnClose_Click() });//خروج
            tollStripButtonProperty1.Init(buttons);

            fyC_Year.Initialize();
            organizationProperty1.Initialize();
            List<IntializeGrid> grd = new List<IntializeGrid>();
            grd.Add(new IntializeGrid { NameEnglishCol = "Selected", NameFarsiCol = "انتخاب", CanEdit = true, ColumnType = JanusColumnType.Custom });
            grd.Add(new IntializeGrid() { NameEnglishCol = "PelaakNo", NameFarsiCol = "پلاک" });
            grd.Add(new IntializeGrid() { NameEnglishCol = "ActGuarantee", NameFarsiCol = "شماره ضمانت" });
            grd.Add(new IntializeGrid() { NameEnglishCol = "Department", NameFarsiCol = "مرکز هزینه" });
            grd.Add(new IntializeGrid() { NameEnglishCol = "TotalPriceFromSupplier", NameFarsiCol = "کل خالص تامین کننده" });
            grd.Add(new IntializeGrid() { NameEnglishCol = "PaymentPrice", NameFarsiCol = "مبلغ وجه پرداختی" });
            grd.Add(new IntializeGrid() { NameEnglishCol = "PaymentedPrice", NameFarsiCol = "مبالغ پرداخت شده قبلی" });
            grd.Add(new IntializeGrid() { NameEnglishCol = "RemainPayment", NameFarsiCol = "مبلغ باقی مانده" });
            grd.Add(new IntializeGrid() { NameEnglishCol = "Price", NameFarsiCol = "مبالغ مناقصه", SumCol = true });
            foreach (IntializeGrid item in grd)
            {
                item.Width = 100;
            }
            grdResult.Initialize(grd);
            // The select-all button's Click, not a checkbox event, drives the bulk selection
            // handler.
            grdResult.btnSelectAll.Click += checkBox1_CheckedChanged;
            IsCorporate = isCorporate;
        }

        #endregion


        #region Properties
        private bool _IsCorporate;
        public bool IsCorporate
        {
            get
            {
                return _IsCorporate;
            }
            set
            {
                _IsCorporate = value;
                // The title is built from a fixed prefix and one of two suffixes, chosen by the
                // flag, and overwrites any earlier Text.
                this.Text = "صدور سند حسابداری" + (value ? "دفتر مرکزی" : "فروشگاه");
            }
        }

        #endregion

        private List<HavalehNoVoucherModelView> lst;
        /// <summary>
        /// Copies the select-all button's checked state onto every row from GetDataRows, then binds
        /// a new list copied from lst so the grid reloads. The new values show only if those rows
        /// are the same objects held in lst.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing has been searched yet, so there are no rows to change.
            if (grdResult.DataSource == null)
                return;
            var s = grdResult.GetDataRows<HavalehNoVoucherModelView>();
            foreach (HavalehNoVoucherModelView item in s)
            {
                item.Selected = grdResult.btnSelectAll.Checked;
            }

            grdResult.DataSource = lst.ToList();
        }

        private void btnSearch_Click()
        {
            // Refresh clicks that arrive before the form is shown do nothing. The Shown handler
            // then runs the first search.
            if (!this.FormShown)
                return;
            if (fyC_Year.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("لطفا در انتخاب سال مالی ایراد دارد.");
                return;
            }

            if (organizationProperty1.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage("لطفا دوره مالی را مشخص کنید.");
                return;
            }

            // Zero for both bounds is what is passed when the date-limit checkbox is unchecked.
            // When it is checked, both bounds are read from the date pickers as integer dates.
            int fromDate = 0;
            int toDate = 0;

            if (ucTarikhAzElaProperty1.chkMahdoodiat.Checked)
            {
                fromDate = ucTarikhAzElaProperty1.dtTarikhAz.GetIntegerDate();
                toDate = ucTarikhAzElaProperty1.dtTarikhEla.GetIntegerDate();
            }
            HavalehDaryaftiNoVoucherBll bll = new HavalehDaryaftiNoVoucherBll(UserStatic.CurrentUser);
            try
            {
                using (HesabdariDBDataContext db = GetDb())
                    lst = bll.GetAllNoAccount(IsCorporate, fyC_Year.SelectedYear.ID, organizationProperty1.SelectedOrganization.ID, fromDate, toDate, db);
            }
            catch (Exception ex)
            {
                // On failure the error is shown and an empty list is bound. The grid clears, and a
                // later create attempt reports an empty list instead of acting on stale rows.
                OkErrorMessage.ShowMessage(ex);
                lst = new List<HavalehNoVoucherModelView>();
            }

            grdResult.DataSource = lst;
        }

        private void btnCreateVoucher_Click()
        {
            // lst is null until the first search completes, and empty when the search found
            // nothing or failed.
            if (lst == null || !lst.Any())
            {
                OkErrorMessage.ShowMessage("لیست رکوردهای حوالجات دریافت جنس خالی است.");
                return;
            }
            // Only ticked rows go on. If rows exist but none is ticked, the else branch shows its
            // message.
            var lst2 = lst.Where(q => q.Selected).ToList();
            if (lst2.Any())
            {
                // The corporate path passes only the selected IDs. After the dialog returns OK,
                // the search reruns so the grid reflects the new vouchers.
                if (IsCorporate)
                {
                    using frmSanadSettings frm = new frmSanadSettings(MarjaSanad.Havaleh_Daryafti, SanadPatternType.NoVoucherTreasuryTypes, lst2.Select(q => q.ID).ToList());
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        btnSearch_Click();
                    }
                }
                else
                {
                    // The store path sends the reference type, the pattern type, the document
                    // type, the organization and fiscal-cycle IDs, and each selected row's ID with
                    // its Tarikh.
                    VocuherSettingParams a = new VocuherSettingParams();
                    a.Marja = MarjaSanad.Havaleh_Daryafti;
                    a.PatternType = SanadPatternType.NoVoucherTreasuryTypes;
                    a.NoeSanad = NoeSanad.Storehouse_Document;
                    // Types.ToInt converts the selectors' SelectedValue objects to the integer IDs
                    // the dialog expects.
                    a.OrgId = Types.ToInt(organizationProperty1.SelectedValue);
                    a.FcId = Types.ToInt(fyC_Year.SelectedValue);
                    a.LstVocuherSettingInfo = new List<VocuherSettingInfo>();
                    foreach (var item in lst2)
                    {
                        a.LstVocuherSettingInfo.Add(new VocuherSettingInfo { ID = item.ID, Tarikh = item.Tarikh });
                    }
                    using frmVocuherSettings frm = new frmVocuherSettings(a);
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        btnSearch_Click();
                    }
                }
            }
            else
            {
                OkErrorMessage.ShowMessage("سندهای موجود در لیست سندهای مورد نظر قبلا سند حسابداری زده شده اند.");
            }
        }

        private void btnClose_Click()
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Escape behaves like the close button, closing with a Cancel result.
        /// </summary>
        private void frmVoucherSettings_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }
        }

        #region RefreshDocument برای رفرش کردن لیست
        /// <summary>
        /// Changing the fiscal year clicks the refresh button in code, so the reload takes the same
        /// path as a manual refresh, FormShown check included.
        /// </summary>
        private void yearProperty1_SelectedIndexChanged()
        {
            ((System.Windows.Forms.ToolStripItem)tollStripButtonProperty1.Button(ButtonType.btnRefresh)).PerformClick();
        }

        private void organizationProperty1_SelectedIndexChanged()
        {
            ((System.Windows.Forms.ToolStripItem)tollStripButtonProperty1.Button(ButtonType.btnRefresh)).PerformClick();
        }
        private void frmProductDocument_Shown(object sender, EventArgs e)
        {
            ((System.Windows.Forms.ToolStripItem)tollStripButtonProperty1.Button(ButtonType.btnRefresh)).PerformClick();
        }
        #endregion RefreshDocument برای رفرش کردن لیست
    }
}
