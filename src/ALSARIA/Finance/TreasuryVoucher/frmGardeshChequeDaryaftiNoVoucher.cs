/*
 * Lists received-cheque movements that have no voucher yet, filtered by fiscal cycle, organization
 * and an optional date range, and lets the user tick rows and send them to a voucher-settings
 * dialog. btnShow_Click fills the shared lstSource field and binds it to the grid. checkAll and
 * btnSanad_Click both read lstSource afterward. Show runs when the form is first shown and again
 * whenever the cycle or organization selection changes. The IsCorporate flag picks which settings
 * dialog Accept opens and sets the window title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Entity;
using ALSARIA.Finance.SanadHandler;
using ALSARIA.Finance.TreasuryVoucher_BLL;
using ALSARIA.Finance.TreasuryVoucher_BLL.Models;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Finance.VoucherHandler;

namespace ALSARIA.Finance.TreasuryVoucher
{
    public partial class frmGardeshChequeDaryaftiNoVoucher : frmBaseView
    {
        #region Properties

        /// <summary>
        /// Backing field for IsCorporate. Code should assign through the property so that the
        /// window title stays in step with it.
        /// </summary>
        private bool isCorporate = false;
        /// <summary>
        /// Stays null until the first load. After a failed load it holds an empty list.
        /// </summary>
        private List<GardeshChequeDaryaftiNoVoucherModelView> lstSource;

        public bool IsCorporate
        {
            get { return isCorporate; }
            set
            {
                isCorporate = value;
                // Replaces the designer's title text with a suffix for the mode. For example, true
                // appends "موسسه ای" and false appends "شعبه ای".
                Text = "فهرست گردش های چک دریافتی بدون سند " + (value ? "موسسه ای" : "شعبه ای");
            }
        }

        #endregion Properties

        #region Ctor

        /// <summary>
        /// The parameterless form opens in branch mode, because it passes false.
        /// </summary>
        public frmGardeshChequeDaryaftiNoVoucher() : this(false) { }
        public frmGardeshChequeDaryaftiNoVoucher(bool isCorporate)
        {
            InitializeComponent();

            #region Toolbar
            var buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Show, Click = this.btnShow_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Accept, Click = this.btnSanad_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Cancel, Click = this.btnExit_Click });
            ucToolbar.Init(buttons);
            #endregion Toolbar

            ucFC.Initialize();
            ucOrgainzation.Initialize();

            #region ucJanusGrid

            var intializeGrids = new List<IntializeGrid>
            {
                new IntializeGrid() {NameEnglishCol = nameof(GardeshChequeDaryaftiNoVoucherModelView.Selected), NameFarsiCol = "انتخاب", CanEdit = true, ColumnType = Enums.JanusColumnType.CheckBox},
                new IntializeGrid() {NameEnglishCol = nameof(GardeshChequeDaryaftiNoVoucherModelView.Code), NameFarsiCol = "کد"},
                new IntializeGrid() {NameEnglishCol = nameof(GardeshChequeDaryaftiNoVoucherModelView.ShomareGardesh), NameFarsiCol = "شماره گردش"},
                new IntializeGrid() {NameEnglishCol = nameof(GardeshChequeDaryaftiNoVoucherModelView.ShomareCheck), NameFarsiCol = "شماره چک"},
                new IntializeGrid() {NameEnglishCol = nameof(GardeshChequeDaryaftiNoVoucherModelView.Akharin_Vazeiat), NameFarsiCol = "وضعیت جاری"},
                new IntializeGrid() {NameEnglishCol = nameof(GardeshChequeDaryaftiNoVoucherModelView.NahveyeDaryaft), NameFarsiCol = "نحوه دریافت"},
                new IntializeGrid() {NameEnglishCol = nameof(GardeshChequeDaryaftiNoVoucherModelView.NoeGardesh), NameFarsiCol = "نوع گردش"},
                new IntializeGrid() {NameEnglishCol = nameof(GardeshChequeDaryaftiNoVoucherModelView.Tarikh), NameFarsiCol = "تاريخ"},
                new IntializeGrid() {NameEnglishCol = nameof(GardeshChequeDaryaftiNoVoucherModelView.نام_حساب), NameFarsiCol = "نام حساب"},
                new IntializeGrid() {NameEnglishCol = nameof(GardeshChequeDaryaftiNoVoucherModelView.شماره_حساب), NameFarsiCol = "شماره حساب"},
                new IntializeGrid() {NameEnglishCol = nameof(GardeshChequeDaryaftiNoVoucherModelView.نام_شعبه), NameFarsiCol = "نام شعبه"},
                new IntializeGrid() {NameEnglishCol = nameof(GardeshChequeDaryaftiNoVoucherModelView.Type), NameFarsiCol = "نوع"},
                new IntializeGrid() {NameEnglishCol = nameof(GardeshChequeDaryaftiNoVoucherModelView.Mablagh), NameFarsiCol = "مبلغ", SumCol = true }
            };
            // Overwrites the width of every column with the same 100.
            intializeGrids.ForEach(q => { q.Width = 100; });
            ucGridJanus.Initialize(intializeGrids);

            ucGridJanus.btnSelectAll.Click += new EventHandler(this.checkAll);
            #endregion ucJanusGrid

            // Runs last and goes through the property, so the title is set after
            // InitializeComponent has applied its own Text.
            IsCorporate = isCorporate;
        }

        /// <summary>
        /// Copies the select-all box's checked state onto every bound row, then rebinds the grid to
        /// a new list built from lstSource rather than to the same instance.
        /// </summary>
        private void checkAll(object sender, EventArgs e)
        {
            // Does nothing before any data has been bound.
            if (ucGridJanus.DataSource == null)
                return;

            var myList = ucGridJanus.GetDataRows<GardeshChequeDaryaftiNoVoucherModelView>();
            foreach (var item in myList)
            {
                item.Selected = ucGridJanus.btnSelectAll.Checked;
            }
            ucGridJanus.DataSource = lstSource.ToList();
        }

        #endregion Ctor

        #region Methods

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Does nothing while the base form's FormShown is false. Selection-change events
            // raised before then load nothing.
            if (!FormShown)
                return;

            if (ucFC.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("لطفا سال مالی را انتخاب کنید");
                return;
            }
            if (ucOrgainzation.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage("سازمان انتخاب نشده است , لطفا سازمان را انتخاب کنید");
                return;
            }

            // Both bounds stay 0 when the date limit is unchecked, and the query receives them
            // that way.
            int tStart = 0, tEnd = 0;
            if (ucTarikhAzEla.chkMahdoodiat.Checked)
            {
                tStart = ucTarikhAzEla.dtTarikhAz.GetIntegerDate();
                tEnd = ucTarikhAzEla.dtTarikhEla.GetIntegerDate();
            }
            GardeshChequeDaryaftiNoVoucherBll bll = new GardeshChequeDaryaftiNoVoucherBll(UserStatic.CurrentUser);
            try
            {
                using (var db = GetDb())
                {
                    // The context from GetDb is disposed as soon as the query returns.
                    lstSource = bll.GetAllNoAccount(IsCorporate, ucFC.SelectedYear.ID, ucOrgainzation.SelectedOrganization.ID, tStart, tEnd, db);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                // On failure the error is shown and the grid is cleared. After that, Accept
                // reports that there is no data.
                lstSource = new List<GardeshChequeDaryaftiNoVoucherModelView>();
            }
            ucGridJanus.DataSource = lstSource;
        }

        private void btnSanad_Click(object sender, EventArgs e)
        {
            if (lstSource == null || !lstSource.Any())
            {
                OkErrorMessage.ShowMessage("داده ای جهت سند خودکار وجود ندارد");
                return;
            }
            // Reads the ticks from lstSource. This assumes the grid's editable check-box column
            // writes back into these same objects.
            List<GardeshChequeDaryaftiNoVoucherModelView> selected = lstSource.Where(q => q.Selected).ToList();
            if (!selected.Any())
            {
                OkErrorMessage.ShowMessage("گردشی انتخاب نشده است");
                return;
            }

            // Corporate mode sends only the row IDs. Branch mode also sends each row's Tarikh
            // together with the selected organization and cycle.
            if (IsCorporate)
            {
                using frmSanadSettings frm = new frmSanadSettings(MarjaSanad.ChequeDaryaftiHesabdariNadashteh, SanadPatternType.ChequeDaryaftiHesabdariNadashteh, selected.Select(q => q.ID).ToList());
                // Reloads when the dialog returns OK or reports Changed, so the rows it handled
                // can drop out of the list.
                if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                    btnShow_Click(null, null);
            }

            else
            {
                // OrgId and FcId come from the selectors' SelectedValue, not from the entities
                // that Show checked.
                var param = new VocuherSettingParams
                {
                    Marja = MarjaSanad.ChequeDaryaftiHesabdariNadashteh,
                    PatternType = SanadPatternType.ChequeDaryaftiHesabdariNadashteh,
                    NoeSanad = NoeSanad.Shakhs,
                    OrgId = ucOrgainzation.SelectedValue.ToInt(),
                    FcId = ucFC.SelectedValue.ToInt(),
                    LstVocuherSettingInfo = new List<VocuherSettingInfo>()
                };
                foreach (GardeshChequeDaryaftiNoVoucherModelView model in selected)
                {
                    param.LstVocuherSettingInfo.Add(new VocuherSettingInfo { ID = model.ID, Tarikh = model.Tarikh });
                }

                using frmVocuherSettings f = new frmVocuherSettings(param);
                // Uses the same reload rule as the corporate path.
                if (f.ShowDialog() == DialogResult.OK || f.Changed)
                    btnShow_Click(null, null);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Escape closes the form with Cancel, the same as the exit button.
        /// </summary>
        private void frmGardeshChequeDaryaftiNoVoucher_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void ucFC_SelectedIndexChanged()
        {
            // Goes through the toolbar button rather than calling btnShow_Click directly, so any
            // handling the toolbar attaches to that click also runs.
            ucToolbar.Button(ButtonType.Show).PerformClick();
        }

        private void ucOrgainzation_SelectedIndexChanged()
        {
            ucToolbar.Button(ButtonType.Show).PerformClick();
        }

        private void frmGardeshChequeDaryaftiNoVoucher_Shown(object sender, EventArgs e)
        {
            // The first automatic load happens here.
            ucToolbar.Button(ButtonType.Show).PerformClick();
        }

        #endregion Methods
    }
}
