/*
 * Hosts a ucWallet that shows a customer's club wallet for one invoice. The constructor passes the
 * customer's tafsili ID, barId, invoice price and date to ucWallet.Init and then subscribes to its
 * property-change event. Each change is written back into the wallet and raised again to this
 * form's subscribers. Escape closes the form with Cancel.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.CommercialReport_BLL;
using ALSARIA.Common_BLL.Reports;
using ALSARIA.Treasury_BLL;
using FastReport;
using ALSARIA.ReportGenerator;
using ALSARIA.Enums;
using ALSARIA.Utility;

namespace ALSARIA.Sale.FactorForoosh
{
    public partial class frmCustomerClub : frmBaseNew
    {
        public frmCustomerClub(long tafIdMoshtari,int barId,decimal priceFactor,int tarikhFactor)
        {
            InitializeComponent();
            ucWallet1.Init(tafIdMoshtari,barId,priceFactor,tarikhFactor);
            ucWallet1.OnBargehPropertyChanged += ucWallet1_BargehPropertyChanged;
        }

        public delegate void BargehPropertyChanged(List<BargehProperty> l);
        public event BargehPropertyChanged OnBargehPropertyChanged;
        /// <summary>
        /// Assigning lstProperty writes the list back into ucWallet1 before it is passed on; the
        /// event is raised only when a subscriber exists.
        /// </summary>
        void ucWallet1_BargehPropertyChanged(List<BargehProperty> l)
        {
            lstProperty = l;
            OnBargehPropertyChanged?.Invoke(lstProperty);
        }
        /// <summary>
        /// This property has no storage of its own; reads and writes go straight to
        /// ucWallet1.LstProperty.
        /// </summary>
        public List<BargehProperty> lstProperty
        {
            get { return ucWallet1.LstProperty; }
            set { ucWallet1.LstProperty=value; }
        }
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Escape))
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
    }
}
