/*
 * Lets the user enter or edit a received cheque and returns it as a DaryaftPardakht. The
 * constructor builds a toolbar with Save (F2) and Cancel (F5) and limits the beneficiary picker to
 * person accounts. A caller sets ForEdit and MyObject, which fills the fields from an existing
 * record or clears them when given null, and may call SetTarikh before showing the form. On Save,
 * CheckFormFields checks the fields in a fixed order. btnOK_Click then replaces MyObject with a
 * new object built from the fields and closes with DialogResult.OK. Leaving the cheque number box
 * looks for an existing received cheque with that number and only shows a warning.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using System.Collections.Generic;
using ALSARIA.Static;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity.Trade.Enum;
using ALSARIA.UserControls;

namespace ALSARIA.Treasury.ChequePardakhti
{
   public partial class frmChekDaryaftiAdd : frmBaseNew
    {
        #region Properties
        /// <summary>
        /// Holds the record passed in for editing, and after Save the newly built one. In edit mode
        /// btnOK_Click reads its ID, Code, Guid, Mat_ID and Dom_ID_VaziatChek, so it must be set
        /// before Save or that access throws NullReferenceException.
        /// </summary>
        DaryaftPardakht _myObject;
        /// <summary>Whether the new cheque is an opening-period one (اول دوره): the received-cheque list sets it from its tab.</summary>
        public bool IsAvalDoreh { get; set; }
        #endregion

        /// <summary>
        /// آماده سازی فرم
        /// </summary>
        /// <param name="forEdit">آیا برای ویرایش استفاده میشود</param>
        public frmChekDaryaftiAdd(bool forEdit)
        {
            InitializeComponent();
            List<ToolbarButton> lstButton = new List<ToolbarButton>();

            lstButton.Add(new ToolbarButton() { Type = ButtonType.Save, Click = btnOK_Click, Shortcut = Keys.F2 });

            lstButton.Add(new ToolbarButton
            {
                Type = ButtonType.Cancel,
                Click = btnCancel_Click,
                Shortcut = Keys.F5
            });
           
            this.ucToolbar.Init(lstButton);
            // Must come after InitializeComponent, because the ForEdit setter overwrites the
            // designer's window title with the edit or new-record caption.
            ForEdit = forEdit;
            ucTafsili.LabelName.Text = FarsiMessages.VaredNamayandeh;
            // Only Person accounts are offered as the beneficiary, and CheckFormFields rejects a
            // selected value of 0 or less.
            ucTafsili.Init(new List<NoeHesab> { NoeHesab.Person });

        }
        /// <summary>
        /// تعیین حالت فرم به ویرایش یا بدون ویرایش
        /// </summary>
        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;
                Text = value ? ALSARIA.Resource.DalrolinMessages.EditKind :
                    ALSARIA.Resource.DalrolinMessages.BillNewFormHeader;
            }
        }
        public DaryaftPardakht MyObject
        {
            get
            {
                return _myObject;
            }
            set
            {
                _myObject = value;
                if (value != null)
                {
                    // Null amounts and dates fall back to 0 through GetValueOrDefault, so an empty
                    // collection date is passed to the date control as 0.
                    txtMablagh.Text = value.Mablagh.GetValueOrDefault().ToString(true);
                    txtShabaCode.Text = value.ShebaCode;
                    txtSharh.Text = value.Sharh;
                    txtShomarehSanad.Text = value.ShomarehSanad;
                    txtBankName.Text = value.NameBank;
                    txtShobe.Text = value.NameShobe;
                    txtShomarehHesab.Text = value.ShomareHesab;
                    ucTarikhSodoor.SetIntegerDate(value.Tarikh);
                    ucTarikhVosoul.SetIntegerDate(value.TarikheVosool.GetValueOrDefault());
                    ucTafsili.drp.SelectedValue = value.Taf_ID_BedehKar.GetValueOrDefault();
                }
                else
                {
                    // Clears the text fields and sets both dates to 0, but the beneficiary
                    // selection is left as it was.
                    txtSharh.Text = string.Empty;
                    txtShabaCode.Text =   string.Empty;
                    txtMablagh.Clear();
                    txtBankName.Clear();
                    txtShobe.Clear();
                    txtShomarehHesab.Clear();
                    txtShomarehSanad.Clear();
                    ucTarikhSodoor.SetIntegerDate(0);
                    ucTarikhVosoul.SetIntegerDate(0);
                }
            }
        }

        #region Methods

        /// <summary>
        /// بررسی مقادیر ورودی کاربر در فرم و بازگشت یک
        /// در صورتی که مشکلی وجود نداشته باشد
        /// </summary>
        public override bool CheckFormFields()
        {
            // Each check focuses its control, shows one message and returns false, so the user
            // sees only the first problem on each try. The Sheba code and description are not
            // checked here.
            if (ucTafsili.drp.SelectedValue.ToLong() <= 0)
            {
                ucTafsili.Focus();
                OkErrorMessage.ShowMessage("وارد نمودن ذینفع الزامی است");
                return false;
            }
            if (txtShomarehSanad.Text.IsNull())
            {
                txtShomarehSanad.Focus();
                OkErrorMessage.ShowMessage("وارد نمودن شماره سند الزامیست");
                return false;
            }
            if (txtShomarehHesab.Text.IsNull())
            {
                txtShomarehHesab.Focus();
                OkErrorMessage.ShowMessage("وارد نمودن شماره حساب الزامیست");
                return false;
            }
            if (txtBankName.Text.IsNull())
            {
                txtBankName.Focus();
                OkErrorMessage.ShowMessage("وارد نمودن نام بانک الزامیست");
                return false;
            }
            if (txtShobe.Text.IsNull())
            {
                txtShobe.Focus();
                OkErrorMessage.ShowMessage("وارد نمودن نام شعبه الزامیست");
                return false;
            }
            if(!ucTarikhSodoor.IsValidDate())
            {
                ucTarikhSodoor.Focus();
                OkErrorMessage.ShowMessage("تاریخ سند را به فرمت صحیح وارد کنید");
                return false;
            }
            if (!ucTarikhVosoul.IsValidDate())
            {
                ucTarikhVosoul.Focus();
                OkErrorMessage.ShowMessage(FarsiMessages.TarikhEshtebahAst);
                return false;
            }
            // Only an empty amount is rejected here. The number itself is read later through
            // txtMablagh.DecimalValue.
            if (txtMablagh.Text.IsNull())
            {
                txtMablagh.Focus();
                OkErrorMessage.ShowMessage(FarsiMessages.MablaghVaredNashode);
                return false;
            }
            return true;
        }


        /// <summary>
        /// تایید فرم
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The object is rebuilt rather than edited in place. Identity and status fields are
            // copied from the previous object only when ForEdit is true; otherwise they are 0 or
            // "". The master and detail types are always Daryaft and Cheque, and AutoPasChek is
            // always false. Text values are trimmed, except the cheque number.
            if (!CheckFormFields())
                return;
            //ایجاد نمونه جدید از جنس شیء سفارشی دریافت و اطلاعات موجود در فرم را به آن تخمیص می دهیم
            _myObject = new DaryaftPardakht
            {
                ID = ForEdit ? _myObject.ID : 0,
                Code = ForEdit ? _myObject.Code : 0,
                Guid = ForEdit ? _myObject.Guid : "",
                Mat_ID = ForEdit ? _myObject.Mat_ID : 0,
                Dom_ID_VaziatChek = ForEdit ? _myObject.Dom_ID_VaziatChek : (short)0,
                IsAvalDoreh = this.IsAvalDoreh,
                AutoPasChek = false,
                Taf_ID_BedehKar = ucTafsili.drp.SelectedValue.ToLong(),
                Mablagh = txtMablagh.DecimalValue,
                ShebaCode =txtShabaCode.Text.Trim(),
                Sharh = txtSharh.Text.Trim(),
                ShomarehSanad = txtShomarehSanad.Text,
                Tarikh = ucTarikhSodoor.GetIntegerDate(),
                TarikheVosool = ucTarikhVosoul.GetIntegerDate(),
                Dom_ID_NoeMaster = (short)CurrentSanadType.Daryaft,
                Dom_ID_NoeDetail = (short)CurrentSanadDaryaftType.Cheque,
                NameBank = txtBankName.Text.Trim(),
                NameShobe = txtShobe.Text.Trim(),
                ShomareHesab =txtShomarehHesab.Text.Trim(),

            };
            // Setting DialogResult lets a caller using ShowDialog see OK and then read MyObject.
            Changed = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves _myObject as it was.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmCheckDaryaftAdd_KeyDown(object sender, KeyEventArgs e)
        {
            /*کلیدهای فرمان:
             * F2 :ثبت فاکتور 
             * F3: تحویل فاکتور فروش و صدور فاکتور فروش جدید
             * Esc: خروج از فرم 
             * 
             * */
            if (e.KeyCode == Keys.F2)
            {
                // The key is routed through the toolbar button with PerformClick, so the same
                // Click handler registered in the constructor runs.
                ucToolbar.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                ucToolbar.Button(ButtonType.SaveAndNew).PerformClick();
            }
            else
                if (e.KeyCode == Keys.Escape)
                {
                    ucToolbar.Button(ButtonType.Cancel).PerformClick();
                }

        }
        /// <summary>
        /// بار گذاری فرم
        /// </summary>
        private void frmCheckDaryaftAdd_Load(object sender, EventArgs e)
        {
            if (!ForEdit)
                return;
        }    
        
        private void txtChequeNumber_Leave(object sender, EventArgs e)
        {
            // The data context from GetDb is disposed by the using block once the lookup finishes.
            PardakhtBll pardakhtBll = new PardakhtBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext Db = GetDb())
            {
                DaryaftPardakht pardakht = pardakhtBll.ChekNumberExistsDaryaft(txtShomarehSanad.Text,Db);
                // A match is ignored only when editing the same record. For example, while editing
                // ID 12, a match with ID 12 is silent, but a match with ID 7 and Code 305 names
                // code 305. The warning doesn't stop the user from leaving the field or saving.
                if(pardakht != null && !(ForEdit && _myObject != null && pardakht.ID == _myObject.ID))
                {
                    OkErrorMessage.ShowMessage("شماره چک موردنظر قبلا در دریافت با کد "+ pardakht.Code.ToString() + " درج شده است، لطفا بررسی نمایید");
                    return;
                }
            }

        }
        #endregion

        public void SetTarikh(int tarikh)
        {
            // An invalid date leaves the current issue date unchanged. Call this after setting
            // MyObject, because that setter overwrites the issue date.
            if (PersianNowDate.IsValidDate(tarikh))
            {
                ucTarikhSodoor.SetIntegerDate(tarikh);
            }
        }
    }
}
