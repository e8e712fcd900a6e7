/*
 * Lists deduction-project records that have no voucher for a chosen financial cycle, organization
 * and optional date range, lets the user tick rows, and hands the ticked rows to a voucher
 * settings dialog. The Preview button, the form's Shown event and changes in either selector all
 * end in ShowData. ShowData refills the shared list field and binds it to the grid. Submit reads
 * the Selected flags from that same list. IsCorporate decides both the query mode and which dialog
 * Submit opens.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Finance.PlanningProgramVoucher_BLL;
using ALSARIA.Finance.PlanningProgramVoucher_BLL.Models;
using ALSARIA.Finance.SanadHandler;
using ALSARIA.Finance.VoucherHandler;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace ALSARIA.Finance.PlanningProgramVoucher
{
    public partial class frmDeductionProjectNoVoucher : frmBaseView
    {
        bool isCorporate;
        /// <summary>
        /// Besides storing the mode, the setter rebuilds the window title from a fixed base text
        /// plus a suffix chosen by the value, so the title always shows the current mode.
        /// </summary>
        public bool IsCorporate
        {
            get => isCorporate;
            set
            {
                
                isCorporate = value;
                Text = "سند حسابداری قرارداد های فاقد سند ویا سند متمرکز" + ((value == true)? " (عملیات شرکتی)": " (عملیات شعبه)");
            }
        }

        /// <summary>
        /// Stays null until the first ShowData call; if loading fails it becomes an empty list,
        /// which Submit treats the same as null.
        /// </summary>
        List<DeductionProjectNoVoucherModelView> lstDeductionProjectNoVoucherModelView;
        /// <summary>
        /// The parameterless constructor opens the form in branch mode (false).
        /// </summary>
        public frmDeductionProjectNoVoucher() : this(false)   {    }
        public frmDeductionProjectNoVoucher(bool isCorporate)
        {
            InitializeComponent();

            List<ToolbarButton> lst = new List<ToolbarButton>();

            lst.Add(new ToolbarButton { Type = ButtonType.Preview, Click = PreView });
            lst.Add(new ToolbarButton { Type = ButtonType.Submit, Click = Submit });
            lst.Add(new ToolbarButton { Type = ButtonType.Exit, Click = Exit });
            ucToolbarProperty.Init(lst);

            ucFinance_CycleProperty.Initialize();
            ucOrganizationProperty.Initialize();


            // Only the Selected column is editable, as a check box, and it is the flag Submit
            // filters on.
            List<IntializeGrid> initializeGrid = new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "Selected", NameFarsiCol = "انتخاب", CanEdit = true, ColumnType = JanusColumnType.CheckBox },
                new IntializeGrid { NameEnglishCol = "TitleOrg", NameFarsiCol = "مرکز" },
                new IntializeGrid { NameEnglishCol = "ProjectCode", NameFarsiCol = "کد قرارداد" },
                new IntializeGrid { NameEnglishCol = "CodeMoshtari", NameFarsiCol = "کد مشتری" },
                new IntializeGrid { NameEnglishCol = "NameParty", NameFarsiCol = "طرف حساب" },
                new IntializeGrid { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ" },
            };
            // Every column gets the same width of 100, whatever its content.
            foreach (IntializeGrid item in initializeGrid)
            {
                item.Width = 100;
            }

            ucGridJanusProperty.Initialize(initializeGrid);
            ucGridJanusProperty.btnSelectAll.Click += Sel_All_Selected; 
            // The mode is assigned last so that the setter's title overwrites the one set by
            // InitializeComponent.
            IsCorporate = isCorporate;
        }

        /// <summary>
        /// Copies the select-all check state onto every grid row, then binds a fresh List built
        /// from the field so the grid reloads and shows the changed flags.
        /// </summary>
        private void Sel_All_Selected(object sender, EventArgs e)
        {
            if (ucGridJanusProperty.DataSource == null)
                return;

            var Grigdata = ucGridJanusProperty.GetDataRows<DeductionProjectNoVoucherModelView>();

            foreach (var Row in Grigdata)
            {
                Row.Selected = ucGridJanusProperty.btnSelectAll.Checked;
            }

            ucGridJanusProperty.DataSource = lstDeductionProjectNoVoucherModelView.ToList();
        }

        void PreView(object sender, EventArgs e)
        {
            ShowData();
        }
        void ShowData()
        {
            // Returns while the form is not yet shown, so selector events raised during
            // construction run no query; FrmLoadShow performs the first load.
            if (!FormShown)
                return;

            if (ucFinance_CycleProperty.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("سال مالی را انتخاب کنید");
                return;
            }
            if (ucOrganizationProperty.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage("مرکز مالی را انتخاب کنید");
                return;
            }

            // Both bounds stay 0 unless the range check box is ticked, so an unticked range sends
            // (0, 0) to GetAllNoAccount.
            int TarikhAz = 0, TarikhEla = 0; ;
            
            if (ucTarikhAzElaProperty.chkMahdoodiat.Checked)
            {
                TarikhAz = ucTarikhAzElaProperty.dtTarikhAz.GetIntegerDate();
                TarikhEla = ucTarikhAzElaProperty.dtTarikhEla.GetIntegerDate();
            }

            DeductionProjectNoVoucherBll dal = new DeductionProjectNoVoucherBll(CurrentUser);
            try
            {
                // Each load opens its own data context and disposes it as soon as the query
                // returns.
                using (HesabdariDBDataContext db = GetDb())
                {
                    lstDeductionProjectNoVoucherModelView = dal.GetAllNoAccount(IsCorporate, ucFinance_CycleProperty.SelectedYear.ID, ucOrganizationProperty.SelectedOrganization.ID, TarikhAz, TarikhEla, db);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                // After the error message the grid is bound to an empty list, so no stale rows
                // remain selectable.
                lstDeductionProjectNoVoucherModelView = new List<DeductionProjectNoVoucherModelView>();
            }
            ucGridJanusProperty.DataSource = lstDeductionProjectNoVoucherModelView;
        }
        void Submit(object sender, EventArgs e)
        {
            // Guards against Submit being pressed before any successful load or when the load
            // returned no rows.
            if (lstDeductionProjectNoVoucherModelView == null || !lstDeductionProjectNoVoucherModelView.Any())
            {
                OkErrorMessage.ShowMessage("هیچ سند به منظور صدور یافت نشد");
                return;
            }
            List<DeductionProjectNoVoucherModelView> lstDeductionProjectNoVoucher = lstDeductionProjectNoVoucherModelView.Where(x => x.Selected).ToList();

            if (lstDeductionProjectNoVoucher.Any())
            {
                // Corporate mode passes only the row IDs; branch mode also passes the
                // organization, the cycle, a Negative voucher type and each row's date.
                if (IsCorporate)
                {
                    frmSanadSettings frm = new frmSanadSettings(MarjaSanad.DeductionProject
                                                , SanadPatternType.DeductionProject
                                                , lstDeductionProjectNoVoucher.Select(x => x.ID).ToList());
                    // Only an OK result reloads the grid; the dialog is disposed whatever the
                    // result.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        ShowData();
                    }
                    frm.Dispose();
                }
                else
                {

                    VocuherSettingParams vocuherSettingParams = new VocuherSettingParams
                    {
                        Marja = MarjaSanad.DeductionProject,
                        PatternType = SanadPatternType.DeductionProject,
                        NoeSanad = NoeSanad.Negative,
                        OrgId = ucOrganizationProperty.SelectedValue.ToInt(),
                        FcId = ucFinance_CycleProperty.SelectedValue.ToInt(),
                        LstVocuherSettingInfo = new List<VocuherSettingInfo>()
                    };

                    foreach (var item in lstDeductionProjectNoVoucher)
                    {
                        vocuherSettingParams.LstVocuherSettingInfo.Add(new VocuherSettingInfo { ID = item.ID, Tarikh = item.Tarikh });
                    }

                    frmVocuherSettings frm = new frmVocuherSettings(vocuherSettingParams);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        ShowData();
                    }
                    frm.Dispose();
                }
            }
            else
            {
                OkErrorMessage.ShowMessage("هیچ موردی انتخاب نشده است");
            }
        }
        /// <summary>
        /// Exit and the Escape key both close the form with a Cancel result.
        /// </summary>
        void Exit(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmDeductionProjectNoVoucher_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }
        /// <summary>
        /// A change of cycle or organization simulates a Preview click, so it takes the same
        /// validation and FormShown guard as a manual preview.
        /// </summary>
        void ucFinance_CycleProperty_SelectedIndexChanged()
        {
            ucToolbarProperty.Button(ButtonType.Preview).PerformClick();
        }
        void ucOrganizationProperty_SelectedIndexChanged()
        {
            ucToolbarProperty.Button(ButtonType.Preview).PerformClick();
        }
        /// <summary>
        /// Runs on Shown, the first point at which ShowData passes its FormShown check and loads
        /// data.
        /// </summary>
        void FrmLoadShow(object sender, EventArgs e)
        {
            ucToolbarProperty.Button(ButtonType.Preview).PerformClick();            
        }
    }
}
