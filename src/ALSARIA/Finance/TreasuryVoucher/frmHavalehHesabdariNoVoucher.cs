/*
 * Loads the havaleh rows that the business layer returns for a chosen financial cycle,
 * organization and optional date range, shows them in a checkable grid, and sends the checked ones
 * to a voucher-settings dialog. The constructor builds the toolbar and grid columns. Showing the
 * form and changing the cycle or organization all press the Alaki button, which runs CreateGgrid
 * to refill the shared lstHavalehHesabdari list. The Sanad button reads the Selected flags from
 * that same list. It then opens frmSanadSettings in corporate mode or frmVocuherSettings
 * otherwise, and reloads after either dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.Finance.SanadHandler;
using ALSARIA.Finance.TreasuryVoucher_BLL;
using ALSARIA.Finance.TreasuryVoucher_BLL.Models;
using ALSARIA.Finance.VoucherHandler;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.TreasuryVoucher
{
    public partial class frmHavalehHesabdariNoVoucher : frmBaseView
    {
        /// <summary>
        /// Backing field for IsCorporate; the property setter also retitles the form.
        /// </summary>
        bool _IsCorporate = false;
        public bool IsCorporate 
        {
            get { return _IsCorporate; }
            set
            {
                _IsCorporate = value;
                // The title ends with one of two phrases: the first when the mode is true, the
                // second when it is false.
                this.Text = "التصاق به " + (value ? "حساب اشخاص" : "حساب بودجه");
            }
        }

        /// <summary>
        /// Rows from the last load attempt. It is null only until CreateGgrid passes its checks;
        /// after a failed load it is an empty list.
        /// </summary>
        List<HavalehHesabdariNoVoucherModelView> lstHavalehHesabdari;
        /// <summary>
        /// The parameterless form runs in non-corporate mode.
        /// </summary>
        public frmHavalehHesabdariNoVoucher()
            :this(false)
        {
        }

        public frmHavalehHesabdariNoVoucher(bool isCorporate)
        {
            InitializeComponent();

            List<ToolbarButton> btns = new List<ToolbarButton>();
            btns.Add(new ToolbarButton()
            {
                Type = ButtonType.Alaki,
                Click = bthAlaki_Click
            });
            btns.Add(new ToolbarButton()
            {
                Type = ButtonType.Sanad,
                Click = btnSanad_Click
            });
            btns.Add(new ToolbarButton()
            {
                Type = ButtonType.Close,
                Click = btnSarfeNazar_Click
            });
            toolbarProperty.Init(btns);

            ucFinance_Cycle.Initialize();

            ucOrganization.Initialize();

            var lstGridColumn = new List<IntializeGrid>();

            // The checkbox column is the only editable one, and btnSanad_Click reads the Selected
            // property it edits.
            lstGridColumn.Add(new IntializeGrid()
            {
                NameEnglishCol = "Selected",
                NameFarsiCol = "انتخاب",
                CanEdit = true,
                ColumnType = JanusColumnType.CheckBox
            });
            lstGridColumn.Add(new IntializeGrid { NameEnglishCol = "Col", NameFarsiCol = "کد" });

            lstGridColumn.Add(new IntializeGrid { NameEnglishCol = "ReqNo", NameFarsiCol = "شماره درخواست" });

            lstGridColumn.Add(new IntializeGrid { NameEnglishCol = "ReqDate", NameFarsiCol = "تاریخ درخواست" });

            lstGridColumn.Add(new IntializeGrid { NameEnglishCol = "ReqUser", NameFarsiCol = "فردکنندهٌ درخواست" });

            lstGridColumn.Add(new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "عنوان مالیاتی" });

            lstGridColumn.Add(new IntializeGrid { NameEnglishCol = "NatureDescription", NameFarsiCol = "شرح طبیعت درخواست" });

            lstGridColumn.Add(new IntializeGrid { NameEnglishCol = "Description", NameFarsiCol = "عنوان محصولات" });

            // SumCol makes this the column whose values the grid totals.
            lstGridColumn.Add(new IntializeGrid { NameEnglishCol = "Amount", NameFarsiCol = "مبلغ", SumCol = true });

            // Every column gets the same width of 100, overriding nothing set above.
            lstGridColumn.ForEach(a =>
            {
                a.Width = 100;
            });

            ucGridJanus.Initialize(lstGridColumn);

            ucGridJanus.btnSelectAll.Click += btnSelectAll_Click;

            // Assigned after InitializeComponent because the designer also sets Text; set earlier,
            // the mode-based title would be overwritten.
            IsCorporate = isCorporate;
        }

        /// <summary>
        /// Copies the select-all checkbox state onto every grid row, then reassigns DataSource with
        /// a new List holding the same row objects from lstHavalehHesabdari.
        /// </summary>
        void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Nothing is loaded yet, so there are no rows to mark.
            if (ucGridJanus.DataSource == null) return;

            var lst = ucGridJanus.GetDataRows<HavalehHesabdariNoVoucherModelView>();

            foreach (var item in lst)
            {
                item.Selected = ucGridJanus.btnSelectAll.Checked;
            }
            ucGridJanus.DataSource = lstHavalehHesabdari.ToList();
        }

        void bthAlaki_Click(object sender, EventArgs e)
        {
            CreateGgrid();
        }

        /// <summary>
        /// Validates the cycle and organization, loads the matching rows through the business
        /// layer, and binds them. Every refresh path ends here.
        /// </summary>
        void CreateGgrid()
        {
            // Selection-change events fired while the form is still being set up do nothing until
            // FormShown is true.
            if (!FormShown) return;
            if (ucFinance_Cycle.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("لطفا سال را انتخاب نمائید");
                return;
            }
            if (ucOrganization.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage("لطفا دستگاه را انتخاب نمائید");
                return;
            }

            // When the date filter is unchecked, both bounds stay 0 and are passed to the business
            // layer as such.
            int dateAz = 0, dateTa = 0;
            if (ucTarikhAzEla.chkMahdoodiat.Checked)
            {
                dateAz = ucTarikhAzEla.dtTarikhAz.GetIntegerDate();
                dateTa = ucTarikhAzEla.dtTarikhEla.GetIntegerDate();
            }

            var bllHavalehHesabdari = new HavalehHesabdariNoVoucherBll(UserStatic.CurrentUser);
            HesabdariDBDataContext db = null;

            try
            {
                // The data context is disposed as soon as the query returns, so the list must not
                // depend on it afterwards.
                using (db = GetDb())
                {
                    lstHavalehHesabdari = bllHavalehHesabdari.GetAllNoAccount(IsCorporate, ucFinance_Cycle.SelectedYear.ID, ucOrganization.SelectedOrganization.ID, dateAz, dateTa, db);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                // On failure the grid is cleared, and btnSanad_Click will then report that nothing
                // was found.
                lstHavalehHesabdari = new List<HavalehHesabdariNoVoucherModelView>();
            }
            ucGridJanus.DataSource = lstHavalehHesabdari;
        }

        void btnSanad_Click(object sender, EventArgs e)
        {
            if (lstHavalehHesabdari == null || !lstHavalehHesabdari.Any())
            {
                OkErrorMessage.ShowMessage("موردی یافت نشد");
                return;
            }
            // Only rows the user ticked in the grid's checkbox column go on to voucher creation.
            var lstSelectedHavaleh = lstHavalehHesabdari.Where(a => a.Selected).ToList();
            if (!lstSelectedHavaleh.Any())
            {
                OkErrorMessage.ShowMessage("حواله ای را برای ایجاد سند انتخاب کنید");
                return;
            }

            // The corporate path hands over only row IDs. The other path also passes each row's
            // Tarikh plus the organization and cycle IDs.
            if (IsCorporate)
            {
                using var frmSettings = new frmSanadSettings(
                    MarjaSanad.HavalehHesabdari,
                    SanadPatternType.SanadBatal,
                    lstSelectedHavaleh.Select(a => a.ID).ToList());

                // The list is reloaded only when the dialog reports OK; a cancelled dialog leaves
                // the grid as it was.
                if (frmSettings.ShowDialog() == DialogResult.OK)
                {
                    CreateGgrid();
                }
            }
            else
            {
                var param = new VocuherSettingParams
                {
                    Marja = MarjaSanad.HavalehHesabdari,
                    PatternType = SanadPatternType.SanadBatal,
                    NoeSanad = NoeSanad.S,
                    OrgId = ucOrganization.SelectedValue.ToInt(),
                    FcId = ucFinance_Cycle.SelectedValue.ToInt(),
                    LstVocuherSettingInfo = new List<VocuherSettingInfo>()
                };
                foreach (var item in lstSelectedHavaleh)
                {
                    param.LstVocuherSettingInfo.Add(new VocuherSettingInfo
                    {
                        ID = item.ID,
                        Tarikh = item.Tarikh
                    });
                }

                using var frmSettings = new frmVocuherSettings(param);

                if (frmSettings.ShowDialog() == DialogResult.OK)
                {
                    CreateGgrid();
                }
            }
        }

        /// <summary>
        /// Closes with Cancel so a caller using ShowDialog sees no result.
        /// </summary>
        void btnSarfeNazar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Escape behaves exactly like the Close toolbar button.
        /// </summary>
        void frmPardakhtHavalehHesabdari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// Each refresh trigger presses the Alaki button rather than calling CreateGgrid directly,
        /// so every path goes through the same checks.
        /// </summary>
        private void ucFinance_Cycle_SelectedIndexChanged()
        {
            toolbarProperty.Button(ButtonType.Alaki).PerformClick();
        }

        void ucOrganization_SelectedIndexChanged()
        {
            toolbarProperty.Button(ButtonType.Alaki).PerformClick();
        }

        private void frmBardashtLayehHesabdari_Shown(object sender, EventArgs e)
        {
            toolbarProperty.Button(ButtonType.Alaki).PerformClick();
        }
    }
}
