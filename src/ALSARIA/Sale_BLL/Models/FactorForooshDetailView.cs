// A line of the sale pre-invoice grid (007 frmPishFactorForooshAdd): one BargehDetail with the goods' code and name,
// under the column keys the form gives its grid; FactorDelegates holds the sums the form's totals read.
using System;
using ALSARIA.Entity;
using ALSARIA.Trade.Base_BLL.Models;

namespace ALSARIA.Sale_BLL.Models
{
    /// <summary>
    /// Every amount is worked out once, in the constructor. The setters recompute nothing, so
    /// changing txtMablaghTakhfif later leaves txtMablaghBadAzTakhfif, txtMablaghKhales and
    /// txtMablaghVisitor at their old values.
    /// </summary>
    public class FactorForooshDetailView
    {
        public FactorForooshDetailView(BargehDetail detail, KalaMapper kala)
        {
            Detail = detail;
            // With no kala the code is null and the name falls back to the detail's own Title.
            Cmb_Code_Kala = kala?.Code;
            Lbl_Name_Kala = kala?.Title ?? detail.Title;
            txt_Meghdar = detail.Tedad;
            txtFee = detail.Mablagh;
            txtDarsad = detail.DarsadeTakhfif ?? 0;
            txtMablaghMaliyat = detail.MablaghArzeshAfzoodeh ?? 0;
            // The check is ticked only when the line carries a nonzero added-value amount.
            chk = txtMablaghMaliyat != 0;
            // Tedad 2.5 at Mablagh 1000 gives 2500. The double-to-decimal cast throws
            // OverflowException for NaN, infinity or values outside the decimal range.
            txtMablagh = (decimal)detail.Tedad * detail.Mablagh;
            txtMablaghTakhfif = detail.MablagheTakhfif ?? 0;
            // With 500 off, 2500 becomes 2000, which is also the net amount. A tax of 180 then
            // makes the visitor amount 2180.
            txtMablaghBadAzTakhfif = txtMablagh - txtMablaghTakhfif;
            txtMablaghKhales = txtMablaghBadAzTakhfif;
            txtMablaghVisitor = txtMablaghBadAzTakhfif + txtMablaghMaliyat;
        }

        public BargehDetail Detail { get; private set; }
        public string Cmb_Code_Kala { get; set; }
        public string Lbl_Name_Kala { get; set; }
        public double txt_Meghdar { get; set; }
        public decimal txtFee { get; set; }
        /// <summary>
        /// The percent is only copied for display: the discount amount comes straight from
        /// MablagheTakhfif and is never checked against this percent.
        /// </summary>
        public double txtDarsad { get; set; }
        public bool chk { get; set; }
        public decimal txtMablagh { get; set; }
        public decimal txtMablaghTakhfif { get; set; }
        public decimal txtMablaghBadAzTakhfif { get; set; }
        public decimal txtMablaghMaliyat { get; set; }
        public decimal txtMablaghKhales { get; set; }
        public decimal txtMablaghVisitor { get; set; }
    }

    /// <summary>The per-line and per-payment amounts the invoice totals add up.</summary>
    public class FactorDelegates
    {
        /// <summary>
        /// One shared instance. Its fields are readonly, so the delegates cannot be swapped.
        /// </summary>
        public static readonly FactorDelegates Instance = new FactorDelegates();

        public readonly Func<DaryaftPardakht, decimal> GetDaryaftAmount = d => d.Mablagh ?? 0;
        /// <summary>
        /// Gives the amount after discount plus tax, while CalculateLineAmount and GetJamAmount
        /// both give the amount before discount.
        /// </summary>
        public readonly Func<FactorForooshDetailView, decimal> CalculateLineTotal = d => d.txtMablaghVisitor;
        public readonly Func<FactorForooshDetailView, decimal> CalculateLineAmount = d => d.txtMablagh;
        /// <summary>
        /// These three delegates return the same discount amount.
        /// </summary>
        public readonly Func<FactorForooshDetailView, decimal> GetDiscountAmount = d => d.txtMablaghTakhfif;
        public readonly Func<FactorForooshDetailView, decimal> GetDiscountValue = d => d.txtMablaghTakhfif;
        public readonly Func<FactorForooshDetailView, decimal> GetDiscountTotal = d => d.txtMablaghTakhfif;
        public readonly Func<FactorForooshDetailView, decimal> GetAddedValueAmount = d => d.txtMablaghMaliyat;
        public readonly Func<FactorForooshDetailView, decimal> GetJamAmount = d => d.txtMablagh;
    }
}
