/*
 * Holds an invoice as plain data. InvoiceView carries header values, a list of InvoiceItemView
 * rows and a list of IDCodeTitleView entries, and each InvoiceItemView carries one row's Title,
 * Tedad and Price. Neither type computes anything: every property is a get/set over a private
 * field, so the header totals are whatever the caller assigns and are never recalculated from
 * lstItems.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ALSARIA.Web.OnlinePayment.Core.Models
{
    public class InvoiceView
    {
        /// <summary>
        /// Each backing field is marked DebuggerBrowsable Never so a debugger shows only the public
        /// properties and not every value twice.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _id;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long _matId;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _tarikh;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _customerTitle;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _priceSum;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _priceTakhfif;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _priceVat;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _priceKhales;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<InvoiceItemView> _lstItems;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<ALSARIA.EntityView.IDCodeTitleView> _lstGateways;
        #region Public Properties
        public int ID { get => _id; set => _id = value; }
        public long Mat_ID { get => _matId; set => _matId = value; }
        public int Tarikh { get => _tarikh; set => _tarikh = value; }
        public string CustomerTitle { get => _customerTitle; set => _customerTitle = value; }
        /// <summary>
        /// The four price properties are stored separately with no checks, so nothing here keeps
        /// them consistent with each other or with the item prices, and zero or negative values are
        /// kept as given.
        /// </summary>
        public decimal PriceSum { get => _priceSum; set => _priceSum = value; }
        public decimal PriceTakhfif { get => _priceTakhfif; set => _priceTakhfif = value; }
        public decimal PriceVat { get => _priceVat; set => _priceVat = value; }
        public decimal PriceKhales { get => _priceKhales; set => _priceKhales = value; }
        public List<InvoiceItemView> lstItems { get => _lstItems; set => _lstItems = value; }
        public List<ALSARIA.EntityView.IDCodeTitleView> lstGateways { get => _lstGateways; set => _lstGateways = value; }
        #endregion
    }
    public class InvoiceItemView
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _title;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _tedad;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _price;
        #region Public Properties
        public string Title { get => _title; set => _title = value; }
        /// <summary>
        /// Tedad is a double while Price is a decimal, so multiplying the two needs an explicit
        /// conversion; this type never multiplies them itself.
        /// </summary>
        public double Tedad { get => _tedad; set => _tedad = value; }
        public decimal Price { get => _price; set => _price = value; }
        #endregion
    }
}
