/*
 * Hosts one receipt-entry control that fills the window, seeds it with the invoice date and the
 * default bank and cash-box accounts, and passes each change to its receipt list on to this form's
 * subscribers. The lstDaryaft property reads from and writes to the control's own list, so the
 * form keeps no list of its own.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Trade.Base;

namespace ALSARIA.Sale.FactorForoosh
{
    public partial class frmDaryaftAdd2 : frmBaseNew
    {
        public delegate void DaryaftPardakhtChanged(List<ALSARIA.Entity.DaryaftPardakht> l);
        public event DaryaftPardakhtChanged OnDaryaftPardakhtChanged;

        public frmDaryaftAdd2(int factorDate, long tafIdBank, long tafIdSandoogh)
        {
            InitializeComponent();
            // Init runs before the handler is attached and before the date and default accounts
            // are set.
            this.ucDaryaft1.Init();
            this.ucDaryaft1.OnDaryaftPardakhtChanged += this.UCDaryaft1_OnDaryaftPardakhtChanged;
            this.ucDaryaft1.SetTarikh(factorDate);
            this.ucDaryaft1.SetTaf_ID_Bank(tafIdBank);
            this.ucDaryaft1.SetTaf_ID_Sandoogh(tafIdSandoogh);
        }

        private void UCDaryaft1_OnDaryaftPardakhtChanged(List<ALSARIA.Entity.DaryaftPardakht> l)
        {
            // This writes back into the control's LstDaryaft through the property setter, and only
            // then are this form's subscribers told.
            this.lstDaryaft = l;

            this.OnDaryaftPardakhtChanged?.Invoke(l);
        }

        public List<ALSARIA.Entity.DaryaftPardakht> lstDaryaft
        {
            get => this.ucDaryaft1.LstDaryaft;
            set => this.ucDaryaft1.LstDaryaft = value;
        }

        private void frmDaryaftAdd2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes with Cancel, so the caller can tell that the dialog was dismissed.
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }
        }
    }
}
