/*
 * Edits one discount row of an invoice: the user picks a coupon for the customer, a discount
 * amount, and a bank account. Choosing a coupon fills in the read-only amount field. On save,
 * CheckFormFields rejects a missing coupon, a zero amount, a missing bank, an expired coupon, or a
 * coupon already used on another row of the invoice. Save then writes the values into MyObject,
 * creating it if none was set, and closes with OK. The caller sets MyObject before showing the
 * form to edit a row, and reads it back after OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Entity;

namespace ALSARIA.Sale.FactorForoosh
{
    public partial class frmDiscountCouponAdd : frmBaseNew
    {
        private long tafIdCustomer;
        private int date;
        /// <summary>
        /// Holds the invoice's other discount rows and is used only for the duplicate-coupon check.
        /// When it is null, that check is skipped.
        /// </summary>
        List<BargehProperty> lstProperty;
        /// <summary>
        /// Used only for percentage coupons. A zero or negative value blocks filling in the amount.
        /// </summary>
        private decimal priceFactor;
        public frmDiscountCouponAdd(bool forEdit, long tafIdMoshtari, int tarikh, decimal priceFactor, List<BargehProperty> lstProperty)
        {
            InitializeComponent();
            var buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Save, Shortcut = "F2", Click = this.btnOk_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Close, Shortcut = "Esc", Click = this.btnCancel_Click });
            toolbarProperty.Init(buttons, false, "");
            // The account picker offers only bank accounts.
            lucTafsiliComboProperty.Init(new List<NoeHesab>() { NoeHesab.Bank });
            ForEdit = forEdit;
            this.ucPopularityCouponProperty.Init(PopularityCouponRowType.AfsaneyeShekstanPorTakhfif, tafIdMoshtari, tarikh);
            tafIdCustomer = tafIdMoshtari;
            date = tarikh;
            this.priceFactor = priceFactor;
            txtMablaghTakhfif.TextAlign = HorizontalAlignment.Center;
            this.lstProperty = lstProperty;
        }
        public override bool ForEdit
        {
            get => base.ForEdit;
            set
            {
                base.ForEdit = value;
                this.Text = value ? "ویرایش مشخصات تخفیف" : "تعریف تخفیف";
            }
        }

        private BargehProperty myObject;
        public BargehProperty MyObject
        {
            get => myObject;
            set
            {
                myObject = value;
                // A null value clears every field. Selecting -1 leaves the bank unselected, which
                // CheckFormFields rejects because it is not greater than zero.
                if (value == null)
                {
                    this.txtMablaghTakhfif.Text = "";
                    this.lucTafsiliComboProperty.SelectedValue = -1;
                    this.ucPopularityCouponProperty.MyPopularityCoupon = null;
                }
                else
                {
                    this.txtMablaghTakhfif.Text = Types.ToString(value.Mablagh.GetValueOrDefault(), true);
                    this.lucTafsiliComboProperty.SelectedValue = value.Taf_ID.GetValueOrDefault();
                    this.ucPopularityCouponProperty.SetCoupon(value.PC_ID.GetValueOrDefault());
                }
            }
        }

        public override bool CheckFormFields()
        {
            if (this.ucPopularityCouponProperty.MyPopularityCoupon == null)
            {
                this.ucPopularityCouponProperty.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("کد کوپن را مشخص نمایید.");
                return false;
            }
            // The checks run in order and stop at the first failure, so only one message is shown.
            // The coupon is checked first because the expiry and duplicate checks below read its
            // fields.
            if (txtMablaghTakhfif.DecimalValue <= 0)
            {
                txtMablaghTakhfif.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("مبلغ تخفیف مشخص نشده است.");
                return false;
            }
            else if (lucTafsiliComboProperty.SelectedValue <= 0)
            {
                lucTafsiliComboProperty.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("بانک مشخص نشده است.");
                return false;
            }
            else if (ucPopularityCouponProperty.MyPopularityCoupon.ToDate > 0 && this.date > ucPopularityCouponProperty.MyPopularityCoupon.ToDate)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("کوپن انتخاب شده منقصی شده است.");
                return false;
            }

            if (this.lstProperty != null)
            {
                if (this.ForEdit)
                {
                    // When editing, the row being edited is left out by its RowNumber, so saving
                    // it again with the same coupon passes.
                    if (this.lstProperty.Any(l => l.RowNumber != this.MyObject.RowNumber && l.PC_ID == this.ucPopularityCouponProperty.MyPopularityCoupon.ID))
                    {
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("کوپن مورد نظر قبلا به سطری ازفاکتور اختصاص داده شده است." + Environment.NewLine + "لطفا کوپن دیگری را انتخاب نمایید.");
                        return false;
                    }
                }
                else
                {
                    if (this.lstProperty.Any(l => l.PC_ID == this.ucPopularityCouponProperty.MyPopularityCoupon.ID))
                    {
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("کوپن مورد نظر قبلا به سطری ازفاکتور اختصاص داده شده است." + Environment.NewLine + "لطفا کوپن دیگری را انتخاب نمایید.");
                        return false;
                    }
                }
            }

            return true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            // When MyObject was set by the caller, its instance is changed in place, so the caller
            // sees the new values without reading the property again. Dom_ID_Type is always set to
            // the discount type here.
            if (myObject == null)
                myObject = new BargehProperty();
            myObject.PC_ID = ucPopularityCouponProperty.MyPopularityCoupon.ID;
            myObject.Dom_ID_Type = (int)BargehPropertyType.Takhfif;
            myObject.Mablagh = txtMablaghTakhfif.DecimalValue;
            myObject.Taf_ID = lucTafsiliComboProperty.SelectedValue;

            ALSARIA.Controls.MessageForms.OkInfoMessage.ShowMessage();
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void frmDiscountCouponAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // Both shortcuts click the toolbar buttons, so F2 runs the same validation as clicking
            // Save.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    toolbarProperty.Button(ButtonType.Save).PerformClick();
                    break;

                case Keys.Escape:
                    toolbarProperty.Button(ButtonType.Close).PerformClick();
                    break;
            }
        }

        private void ucPopularityCouponProperty_PopularityCouponChanged()
        {
            // Changes that arrive before the form is shown are ignored, so the amount already
            // loaded from MyObject is not replaced while the form is being filled.
            if (!this.FormShown)
                return;

            if (this.ucPopularityCouponProperty.MyPopularityCoupon == null)
                return;

            // The amount box is read-only, so it is filled only here or through MyObject. A
            // fixed-amount coupon copies its Value directly.
            if (this.ucPopularityCouponProperty.MyPopularityCoupon.Dom_ID == (int)CouponType.Meghdar)
            {
                this.txtMablaghTakhfif.Text = ALSARIA.Utility.Types.ToString(this.ucPopularityCouponProperty.MyPopularityCoupon.Value, true);
            }
            else if(this.ucPopularityCouponProperty.MyPopularityCoupon.Dom_ID == (int)CouponType.Darsad)
            {
                // For a percentage coupon, a zero or negative invoice price clears the amount, and
                // the zero-amount check then stops the save.
                if (this.priceFactor <= 0)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("مبلغ فاکتور بدرستی مشخص نشده است");
                    this.txtMablaghTakhfif.Text = "";
                }
                else
                {
                    this.txtMablaghTakhfif.Text = ALSARIA.Utility.Types.ToString(Math.Round(this.priceFactor * this.ucPopularityCouponProperty.MyPopularityCoupon.Value / 100m), true);
                }
            }
        }
    }
}
