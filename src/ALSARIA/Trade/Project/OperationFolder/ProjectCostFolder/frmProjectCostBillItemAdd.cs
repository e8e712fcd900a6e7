/*
 * A dialog that creates or edits one line item of a project cost bill, held as a BargehDetail. The
 * caller chooses add or edit mode through the constructor. For edits, the caller assigns MyObject,
 * whose setter copies the item's values into the controls. Pressing OK or F2 validates the inputs,
 * writes the control values back into the object (a fresh one in add mode) and closes with
 * DialogResult.OK, so the caller reads MyObject afterwards. Two radio buttons switch between a
 * goods-based item and a title-based item, enabling only the matching input. In add mode, picking
 * a goods record prefills the price from its stored sale price.
 */
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Control;
using ALSARIA.Trade.Project_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.Trade.Project.OperationFolder.ProjectCostFolder
{
    public partial class frmProjectCostBillItemAdd : frmBaseNew
    {
        /// <summary>
        /// Passed to ucToolbar.Init in the constructor, which ties the OK and Cancel toolbar
        /// buttons to the save and cancel handlers.
        /// </summary>
        private List<ToolbarButton> lstToolbarButtons;
        /// <summary>
        /// In add mode this is replaced by a new object when saving. In edit mode it is the object
        /// assigned through MyObject, and it receives the new values.
        /// </summary>
        private BargehDetail _MyObject;
        public frmProjectCostBillItemAdd(bool forEdit)
        {
            InitializeComponent();

            // Goes through the overriding ForEdit property so the window title matches the mode.
            ForEdit = forEdit;

            lstToolbarButtons = new List<ToolbarButton>();
            lstToolbarButtons.Add(new ToolbarButton() { Type = ButtonType.OK, Click = btnSave_Click });
            lstToolbarButtons.Add(new ToolbarButton() { Type = ButtonType.Cancel, Click = btnCancel_Click });
            ucToolbar.Init(lstToolbarButtons);

            // Limits the account picker to Cost accounts before the form is shown.
            ucTafsiliProperty1.NoeHesabTafsiliList = new System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>();
            ucTafsiliProperty1.NoeHesabTafsiliList.Add(ALSARIA.Enums.NoeHesab.Cost);
        }
        public override bool ForEdit
        {
            set
            {
                base.ForEdit = value;
                Text = value ? "ویرایش آیتم فاکتور" : "اضافه کردن آیتم به فاکتور";
            }
            get
            {
                return base.ForEdit;
            }
        }

        public BargehDetail MyObject
        {
            get { return _MyObject; }
            set
            {
                _MyObject = value;

                // A null item clears every input and falls back to title mode.
                if (value != null)
                {
                    txtAmount.Text = value.Tedad.ToString();
                    txtPrice.Text = ALSARIA.Utility.Types.ToString(value.Mablagh, true);
                    ucTafsiliProperty1.SetTafsili(value.Taf_ID_Khadamat);

                    // A null Kal_ID is passed on as the default value, 0.
                    ucKalaProperty1.SetKala(value.Kal_ID.GetValueOrDefault());
                    txtDescription.Text = value.SharheRadif;
                    txtTitle.Text = value.Title;
                    // 666 is the value saving writes for goods items, so those items reopen in
                    // goods mode. Any other value opens in title mode.
                    if (value.Dom_ID_Noe == 666)
                    {
                        rbKala.Checked = true;
                    }
                    else
                    {
                        rbTitle.Checked = true;
                    }
                }
                else
                {
                    txtAmount.Text = string.Empty;
                    txtPrice.Text = string.Empty;
                    ucTafsiliProperty1.MyTafsili = null;
                    ucKalaProperty1.MyKala = null;
                    txtDescription.Text = string.Empty;
                    txtTitle.Text = string.Empty;
                    rbTitle.Checked = true;
                }
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, focusing the offending control. The
        /// title is required only in title mode and the goods record only in goods mode. The
        /// service account is always required. Amount and price are rejected when they convert to
        /// zero.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (rbTitle.Checked && txtTitle.Text.Trim().Length == 0)
            {
                OkErrorMessage.ShowMessage("عنوان فاکتور را وارد نمایید...");
                txtTitle.Focus();
                return false;
            }

            if (ucTafsiliProperty1.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("مشخصات حساب خدمات جهت مدیریت الزامی می باشد...");
                ucTafsiliProperty1.Focus();
                return false;
            }

            if (rbKala.Checked && ucKalaProperty1.MyKala == null)
            {
                OkErrorMessage.ShowMessage("کالا را مشخص نمایید...");
                rbKala.Focus();
                return false;
            }

            if (txtAmount.Text.ToDouble() == 0)
            {
                txtAmount.Focus();
                txtAmount.RaiseError();
                OkErrorMessage.ShowMessage("تعداد قرارداد را وارد نمایید...");
                return false;
            }
            if (txtPrice.Text.ToDecimal() == 0)
            {
                txtPrice.Focus();
                txtPrice.RaiseError();
                OkErrorMessage.ShowMessage("مبلغ را وارد نمایید...");
                return false;
            }


            return true;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;


            // In edit mode the existing object is reused, so MyObject must have been assigned
            // before saving.
            if (!ForEdit)
                _MyObject = new BargehDetail();


            // This value is kept only when neither radio button is checked, because each branch
            // below overwrites it.
            _MyObject.Dom_ID_Noe = 1007;
            _MyObject.Taf_ID_Khadamat = ucTafsiliProperty1.MyTafsili.ID;

            if (rbKala.Checked)
            {
                _MyObject.Dom_ID_Noe = 666; //قرارداد
                _MyObject.Kal_ID = ucKalaProperty1.MyKala.ID;
                _MyObject.Pro_ID_Unit = ucKalaProperty1.MyKala.Pro_ID_Vahed;
            }
            else if (rbTitle.Checked)
            {
                _MyObject.Dom_ID_Noe = 2074; //عنوان
                _MyObject.Title = txtTitle.Text.Trim();
                // Title items drop any goods link and use -1 as the unit. The goods branch leaves
                // Title as it was.
                _MyObject.Kal_ID = null;
                _MyObject.Pro_ID_Unit = -1;
            }


            _MyObject.Tedad = txtAmount.Text.ToDouble();
            _MyObject.Mablagh = txtPrice.Text.ToDecimal();

            _MyObject.SharheRadif = txtDescription.Text.Trim();


            // An OK result tells the caller that MyObject now holds the entered values.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void frmProjectCostBillItemAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void frmProjectCostBillItemAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are routed through the toolbar buttons, so F2 and Escape run the same handlers
            // as clicking.
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.OK).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.Cancel).PerformClick();
        }
        private void rbTitle_CheckedChanged(object sender, EventArgs e)
        {
            SetControlsEnabled();
        }
        private void rbKala_CheckedChanged(object sender, EventArgs e)
        {
            SetControlsEnabled();
        }
        /// <summary>
        /// Exactly one of the title box and the goods picker is enabled, following the goods radio
        /// button.
        /// </summary>
        private void SetControlsEnabled()
        {
            if (rbKala.Checked)
            {
                txtTitle.Enabled = false;
                ucKalaProperty1.Enabled = true;
            }
            else
            {
                txtTitle.Enabled = true;
                ucKalaProperty1.Enabled = false;
            }
        }
        private void ucTafsiliProperty1_TafsiliChanged()
        {
        }
        private void ucKalaProperty1_KalaChanged()
        {
            // Skipped in edit mode so that changing the goods record does not overwrite the stored
            // price.
            if (ForEdit)
                return;

            if (ucKalaProperty1.MyKala == null)
                return;

            // The data context is disposed when the lookup finishes.
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                KalaBll KalaBll = new KalaBll(CurrentUser);

                ALSARIA.Entity.kala _kala = KalaBll.GetByID(ucKalaProperty1.MyKala.ID, db);

                // A positive sale price is shown with group separators, so 1250000 becomes
                // 1,250,000 under a comma-grouping culture. A missing or zero price clears the
                // box, so validation forces the user to enter a price by hand.
                if (_kala != null && _kala.GheymatForoosh1.GetValueOrDefault() > 0)
                    txtPrice.Text = _kala.GheymatForoosh1.GetValueOrDefault().ToString("N0");
                else
                    txtPrice.Text = "";
            }
        }
    }
}
