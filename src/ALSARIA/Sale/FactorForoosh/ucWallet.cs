// The club wallet control frmCustomerClub hosts (written from its callers): shows the customer's
// wallet balance (WalletReportBll.GetWalletPrice, this invoice excluded) and takes the amount this
// invoice uses from it, as one Wallet BargehProperty row raised through OnBargehPropertyChanged.
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.CustomerClub_BLL;

namespace ALSARIA.Sale.FactorForoosh
{
    public class ucWallet : ucBase
    {
        private readonly TableLayoutPanel tlpMain = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1 };
        private readonly sTextBox txtMojoodi = new sTextBox { Name = "txtMojoodi", ReadOnly = true, Dock = DockStyle.Top };
        private readonly sTextBox txtMablagh = new sTextBox { Name = "txtMablagh", Dock = DockStyle.Top };
        private long tafId;
        private decimal priceFactor;
        private List<BargehProperty> lstProperty = new List<BargehProperty>();

        public delegate void BargehPropertyChanged(List<BargehProperty> l);
        public event BargehPropertyChanged OnBargehPropertyChanged;

        public ucWallet()
        {
            tlpMain.Controls.Add(txtMojoodi);
            tlpMain.Controls.Add(txtMablagh);
            Controls.Add(tlpMain);
            txtMablagh.Leave += (s, e) => ApplyMablagh();
        }

        public bool ForEdit { get; set; }

        /// <summary>Wallet balance available to this invoice.</summary>
        public decimal Mojoodi { get; private set; }

        public void Init(long tafIdMoshtari, int barId, decimal priceFactor, int tarikhFactor)
        {
            tafId = tafIdMoshtari;
            this.priceFactor = priceFactor;
            using (var db = GetDb())
                Mojoodi = new WalletReportBll(CurrentUser).GetWalletPrice(tafIdMoshtari, barId, db);
            txtMojoodi.Text = Mojoodi.ToString("0");
        }

        public List<BargehProperty> LstProperty
        {
            get { return lstProperty; }
            set
            {
                lstProperty = value ?? new List<BargehProperty>();
                BargehProperty p = lstProperty.Find(t => t.Dom_ID_Type == (int)BargehPropertyType.Wallet);
                txtMablagh.Text = p?.Mablagh?.ToString("0") ?? string.Empty;
            }
        }

        /// <summary>The amount used is at most the balance and the invoice price; zero removes the row.</summary>
        public void ApplyMablagh()
        {
            decimal m = System.Math.Min(txtMablagh.DecimalValue, System.Math.Min(Mojoodi, priceFactor));
            if (m < 0) m = 0;
            lstProperty.RemoveAll(t => t.Dom_ID_Type == (int)BargehPropertyType.Wallet);
            if (m > 0)
                lstProperty.Add(new BargehProperty { Dom_ID_Type = (int)BargehPropertyType.Wallet, Taf_ID = tafId, Mablagh = m });
            txtMablagh.Text = m > 0 ? m.ToString("0") : string.Empty;
            Changed = true;
            OnBargehPropertyChanged?.Invoke(lstProperty);
        }
    }
}
