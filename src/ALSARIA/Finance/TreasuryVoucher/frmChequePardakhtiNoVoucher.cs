/*
 * Loads payment rows from ChequePardakhtiNoVoucherBll.GetAllNoAccount for the chosen fiscal year
 * and organization, shows them in a grid with a check box per row, and passes the ticked rows to a
 * voucher-settings dialog. GetAllRows is the only loader. It checks the year and organization
 * pickers, optionally reads a date range, and stores the result in _list, which both the grid and
 * CreateSanad_Click read. The Run toolbar button is clicked in code when the form is shown, when
 * the organization selection changes and when the cycle control's TabIndexChanged fires. After a
 * dialog returns OK the rows are reloaded. IsCorporate picks which dialog is used and the title
 * suffix.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Finance.TreasuryVoucher_BLL;
using ALSARIA.Finance.TreasuryVoucher_BLL.Models;
using ALSARIA.Finance.VoucherHandler;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Finance.TreasuryVoucher
{
    public partial class frmChequePardakhtiNoVoucher : frmBaseView
    {
        public frmChequePardakhtiNoVoucher() : this(false)
        {

        }
        /// <summary>
        /// IsCorporate is assigned after InitializeComponent because its setter overwrites the
        /// title the designer sets.
        /// </summary>
        public frmChequePardakhtiNoVoucher(bool isCorporate)
        {
            InitializeComponent();
            #region Initialize
            // AutoSearch and the other event handlers find the Run button by its ButtonType, so it
            // must stay in this list.
            List<ToolbarButton> ToolbarBtn = new List<ToolbarButton>();
            ToolbarBtn.Add(new ToolbarButton() { Type = ButtonType.Run, Click = cmdview_Click });
            ToolbarBtn.Add(new ToolbarButton() { Type = ButtonType.CreateSanad, Click = CreateSanad_Click });
            ToolbarBtn.Add(new ToolbarButton() { Type = ButtonType.Exit, Click = cmdclose_Click });
            ucToolbar.Init(ToolbarBtn);
            ucCycle.Initialize();
            ucOvsf.Initialize();

            List<EntityView.IntializeGrid> _lstDC = new List<EntityView.IntializeGrid>();
            // The check box column is the only editable column. CreateSanad_Click selects rows
            // through the Selected flag of the items in _list.
            _lstDC.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Selected", NameFarsiCol = "", CanEdit = true, ColumnType = JanusColumnType.CheckBox });
            _lstDC.Add(new EntityView.IntializeGrid() { NameEnglishCol = "RowNumber", NameFarsiCol = "ردیف" });//شماره ردیف
            _lstDC.Add(new EntityView.IntializeGrid() { NameEnglishCol = "NoeTaeid", NameFarsiCol = "نوع تایید یا عدم تایید" });
            _lstDC.Add(new EntityView.IntializeGrid() { NameEnglishCol = "DisplayChanelType", NameFarsiCol = "نوع کانال" });
            _lstDC.Add(new EntityView.IntializeGrid() { NameEnglishCol = "RequestTypeName", NameFarsiCol = "نوع پرداخت" });
            _lstDC.Add(new EntityView.IntializeGrid() { NameEnglishCol = "DisplayDetailType", NameFarsiCol = "درج به ستاد وزارت" });
            _lstDC.Add(new EntityView.IntializeGrid() { NameEnglishCol = "CodeMoin", NameFarsiCol = "کد حساب" });
            _lstDC.Add(new EntityView.IntializeGrid() { NameEnglishCol = "NameMoin", NameFarsiCol = "عنوان کل" });
            _lstDC.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Sharh", NameFarsiCol = "شرحعملیات" });
            _lstDC.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Amount", NameFarsiCol = "مبلغ", SumCol = true });
            // Every column gets the same width of 100.
            foreach (var item in _lstDC)
                item.Width = 100;

            ucGrid.Initialize(_lstDC);
            ucGrid.btnSelectAll.Click += btnSelectAll_Click;
            #endregion
            IsCorporate = isCorporate;
        }

        bool _IsCorporate;
        public bool IsCorporate
        {
            get { return _IsCorporate; }
            // For example, true gives the base title followed by " وجه التزام" and false gives it
            // followed by " چک".
            set { _IsCorporate = value; this.Text = "صدور سند پرداخت" + (value ? " وجه التزام" : " چک"); }
        }

        /// <summary>
        /// Sets Selected on each row returned by GetDataRows to the header check box state, then
        /// rebinds a new list built from _list so the grid shows the changed flags.
        /// </summary>
        void btnSelectAll_Click(object sender, EventArgs e)
        {
            if (ucGrid.DataSource == null)
                return;

            var list = ucGrid.GetDataRows<ChequeNoVoucherModelView>();
            foreach (var item in list)
                item.Selected = ucGrid.btnSelectAll.Checked;
            ucGrid.DataSource = _list.ToList();
        }
        /// <summary>
        /// Holds the rows from the last load. It stays null until a load gets past the year and
        /// organization checks.
        /// </summary>
        List<ChequeNoVoucherModelView> _list;
        void cmdview_Click(object sender, EventArgs e)
        {
            GetAllRows();
        }

        private void GetAllRows()
        {
            // Loads are skipped until the base form reports it has been shown, so earlier Run
            // clicks do nothing.
            if (!FormShown)
                return;
            if (ucCycle.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("سال مالی را انتخاب نمایید");
                return;
            }
            if (ucOvsf.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage("دستگاه را انتخاب نمایید");
                return;
            }

            // When the date-limit box is unchecked, both bounds go to the BLL as 0.
            int tarikhAz = 0, tarikhTa = 0;
            if (ucTarikhAzEla1.chkMahdoodiat.Checked)
            {
                tarikhAz = ucTarikhAzEla1.dtTarikhAz.GetIntegerDate();
                tarikhTa = ucTarikhAzEla1.dtTarikhEla.GetIntegerDate();
            }

            ChequePardakhtiNoVoucherBll bllChequePardakhti = new ChequePardakhtiNoVoucherBll(UserStatic.CurrentUser);
            // On any failure the error is shown and _list becomes empty. The grid then clears, and
            // CreateSanad_Click reports that nothing can be issued instead of acting on older
            // rows.
            try
            {
                using (var db = GetDb())
                    _list = bllChequePardakhti.GetAllNoAccount(IsCorporate, ucCycle.SelectedYear.ID, ucOvsf.SelectedOrganization.ID, tarikhAz, tarikhTa
                                                        , db
                                                        );
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                _list = new List<ChequeNoVoucherModelView>();
            }
            ucGrid.DataSource = _list;
        }

        void CreateSanad_Click(object sender, EventArgs e)
        {
            // Both a null list (never loaded) and an empty result end here.
            if (_list == null || !_list.Any())
            {
                OkErrorMessage.ShowMessage("موردی جهت صدور سند وجود ندارد.");
                return;
            }
            var curList = _list.Where(t => t.Selected).ToList();
            if (!curList.Any())
            {
                OkErrorMessage.ShowMessage("موردی را جهت صدور سند انتخاب نمایید");
                return;
            }
            // Both branches use the same Marja and pattern type. The corporate branch passes only
            // the row IDs. The other branch also passes the organization and cycle IDs,
            // NoeSanad.Montafeqe, and the ID and Tarikh of each selected row.
            if (IsCorporate)
            {
                SanadHandler.frmSanadSettings frm = new SanadHandler.frmSanadSettings(MarjaSanad.PardakhtiNoVoucherMosarrah
                              , SanadPatternType.ChequePardakhtiNoVoucher, curList.Select(t => t.ID).ToList());
                // OK reloads the grid so the rows reflect the dialog's work. Forms opened with
                // ShowDialog are not disposed on Close, so Dispose is called here.
                if (frm.ShowDialog() == DialogResult.OK)
                    GetAllRows();
                frm.Dispose();
            }
            else
            {
                VocuherSettingParams newparam = new VocuherSettingParams()
                {
                    Marja = MarjaSanad.PardakhtiNoVoucherMosarrah,
                    PatternType = SanadPatternType.ChequePardakhtiNoVoucher,
                    NoeSanad = NoeSanad.Montafeqe,
                    OrgId = Types.ToInt(ucOvsf.SelectedValue),
                    FcId = Types.ToInt(ucCycle.SelectedValue),
                    LstVocuherSettingInfo = new List<VocuherSettingInfo>()
                };

                foreach (var item in curList)
                {
                    newparam.LstVocuherSettingInfo.Add(new VocuherSettingInfo()
                    {
                        ID = item.ID,
                        Tarikh = item.Tarikh
                    });
                }
                frmVocuherSettings frm = new frmVocuherSettings(newparam);
                if (frm.ShowDialog() == DialogResult.OK)
                    GetAllRows();
                frm.Dispose();
            }
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Escape ends the form the same way as the Exit button, with DialogResult.Cancel.
        /// </summary>
        private void frmView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Going through the Run button means an organization change follows the same checks as a
        /// manual load.
        /// </summary>
        private void AutoSearch()
        {
            ucToolbar.Button(ButtonType.Run).PerformClick();
        }

        private void ucFinance_CycleProperty1_TabIndexChanged(object sender, EventArgs e)
        {
            ucToolbar.Button(ButtonType.Run).PerformClick();
        }

        private void frmChequePardakhtiNoVoucher_Shown(object sender, EventArgs e)
        {
            ucToolbar.Button(ButtonType.Run).PerformClick();
        }
    }
}
