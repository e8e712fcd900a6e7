/*
 * Provides a dialog that builds or edits one discount-card payment row (a BargehProperty) for a
 * sales invoice. The constructor receives the customer, the invoice date, the invoice total and
 * the rows already on the invoice. MyObject loads an existing row into the controls. Choosing a
 * card fills the amount through popularityCoupon_PopularityCouponChanged. Save runs
 * CheckFormFields and then writes the card, amount and cash box back into MyObject.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Sale.FactorForoosh
{
    public partial class frmPurchaseCouponAdd : frmBaseNew
    {
        /// <summary>
        /// Rows already on the invoice, used only for the duplicate-card check; when null that
        /// check is skipped.
        /// </summary>
        private List<BargehProperty> dataRowList;
        private long _tafIdMoshtari;
        /// <summary>
        /// Invoice date, compared against the card's ToDate in CheckFormFields.
        /// </summary>
        private int _tarikh;
        /// <summary>
        /// Invoice total, the base from which the amount is derived for cards of type 1698.
        /// </summary>
        private decimal _priceFactor;
        private BargehProperty _MyObject;

        public frmPurchaseCouponAdd(bool forEdit, long tafIdMoshtari, int tarikh, decimal priceFactor, List<BargehProperty> lstProperty)
        {
            InitializeComponent();
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton { Type = ButtonType.Save, Shortcut = Keys.F2, Click = btnSave_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Cancel, Shortcut = Keys.Escape, Click = btnCancel_Click });
            this.toolBarContainer.Init(buttons, false, "");
            // Limits the cash-box combo to accounts of the Coupon type.
            this.tafsiliComboSandogh.Init(new List<NoeHesab> { NoeHesab.Coupon });
            this.ForEdit = forEdit;
            // Initializes the coupon picker with this customer and invoice date.
            this.popularityCoupon.Init(Enums.PopularityCouponRowType.Purchase, tafIdMoshtari, tarikh);
            this._tafIdMoshtari = tafIdMoshtari;
            this._tarikh = tarikh;
            this._priceFactor = priceFactor;
            this.txtMablagh.TextAlign = HorizontalAlignment.Center;
            dataRowList = lstProperty;
        }

        #region "Properties"

        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;
                // Setting ForEdit also switches the window title between the edit and add
                // captions.
                this.Text = value ? "ویرایش کارت تخفیف" : "افزودن کارت تخفیف";
            }
        }

        public BargehProperty MyObject
        {
            set
            {
                _MyObject = value;
                // Null clears every field; a cash-box value of -1 fails the "greater than zero"
                // check until a box is chosen.
                if (value == null)
                {
                    this.txtMablagh.Text = "";
                    this.tafsiliComboSandogh.SelectedValue = -1;
                    this.popularityCoupon.MyPopularityCoupon = null;
                }
                else
                {
                    this.txtMablagh.Text = value.Mablagh.GetValueOrDefault().ToString(true);
                    this.tafsiliComboSandogh.SelectedValue = value.Taf_ID.GetValueOrDefault();
                    this.popularityCoupon.SetCoupon(value.PC_ID.GetValueOrDefault());
                }
            }
            get { return _MyObject; }
        }

        #endregion "Properties"

        #region "Method"

        public override bool CheckFormFields()
        {
            if (popularityCoupon.MyPopularityCoupon == null)
            {
                popularityCoupon.Focus();
                OkErrorMessage.ShowMessage("ابتدا کارت تخفیف را از لیست کارت تخفیف ها انتخاب نمایید");
                return false;
            }

            if (txtMablagh.DecimalValue <= 0)
            {
                txtMablagh.Focus();
                OkErrorMessage.ShowMessage("مبلغ باید بزرگتر از صفر باشد");
                return false;
            }

            if (this.tafsiliComboSandogh.SelectedValue <= 0)
            {
                tafsiliComboSandogh.Focus();
                OkErrorMessage.ShowMessage("لطفا صندوق را تعیین نمایید");
                return false;
            }

            // A ToDate of zero or less skips the expiry check; otherwise an invoice date later
            // than ToDate rejects the card, so with ToDate 100 an invoice dated 101 is refused.
            if (popularityCoupon.MyPopularityCoupon.ToDate > 0 && this._tarikh > popularityCoupon.MyPopularityCoupon.ToDate)
            {
                OkErrorMessage.ShowMessage("تخفیف انتخاب شده فعال نمی باشد . برای فعال سازی به واحد فروش مراجعه نمایید");
                return false;
            }

            if (dataRowList != null)
            {
                // When editing, the row being edited is excluded by RowNumber, so re-saving it
                // with its own card is not reported as a duplicate.
                if (ForEdit)
                {
                    if (dataRowList.Any(c => c.RowNumber != _MyObject.RowNumber && c.PC_ID == popularityCoupon.MyPopularityCoupon.ID))
                    {
                        OkErrorMessage.ShowMessage("کارت تخفیف مجدد نمی تواند تکرار شود");
                        return false;
                    }
                }
                else
                {
                    if (dataRowList.Any(c => c.PC_ID == popularityCoupon.MyPopularityCoupon.ID))
                    {
                        OkErrorMessage.ShowMessage("کارت تخفیف مجدد نمی تواند تکرار شود");
                        return false;
                    }
                }
            }

            return true;
        }

        #endregion "Method"

        #region "Event"

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!this.CheckFormFields())
                return;
            // With no row loaded a new object is created; otherwise the object passed in through
            // MyObject is updated in place.
            if (_MyObject == null)
                _MyObject = new BargehProperty();
            _MyObject.PC_ID = this.popularityCoupon.MyPopularityCoupon.ID;
            _MyObject.Dom_ID_Type = 1710;
            _MyObject.Mablagh = this.txtMablagh.DecimalValue;
            _MyObject.Taf_ID = this.tafsiliComboSandogh.SelectedValue;
            OkInfoMessage.ShowMessage();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// F2 and Escape are routed through the toolbar buttons, so saving from the keyboard still
        /// passes through the validation in btnSave_Click.
        /// </summary>
        private void frmBezWithCoupon_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    this.toolBarContainer.Button(ButtonType.Save).PerformClick();
                    break;

                case Keys.Escape:
                    this.toolBarContainer.Button(ButtonType.Cancel).PerformClick();
                    break;
            }
        }

        private void popularityCoupon_PopularityCouponChanged()
        {
            // Ignores card changes made before the form is shown, so a coupon set while loading an
            // existing row does not overwrite the amount loaded from MyObject.
            if (!this.FormShown)
                return;
            if (popularityCoupon.MyPopularityCoupon == null)
                return;

            // Type 1697 copies the card's Value as the amount; type 1698 takes Value percent of the
            // invoice total.
            if (popularityCoupon.MyPopularityCoupon.Dom_ID == 1697)
                this.txtMablagh.Text = popularityCoupon.MyPopularityCoupon.Value.ToString(true);
            else if (popularityCoupon.MyPopularityCoupon.Dom_ID == 1698)
            {
                // Without a positive invoice total there is nothing to take, so the amount is
                // cleared and CheckFormFields will reject it.
                if (_priceFactor <= 0)
                {
                    OkErrorMessage.ShowMessage("مبلغ کل فاکتور صفر می باشد");
                    this.txtMablagh.Text = "";
                    return;
                }

                // Math.Round rounds halves to even by default, so a total of 1250 with Value 1
                // gives 12.5, stored as 12.
                this.txtMablagh.Text = Math.Round(_priceFactor * popularityCoupon.MyPopularityCoupon.Value / 100m).ToString(true);
            }
        }

        #endregion "Event"
    }
}
