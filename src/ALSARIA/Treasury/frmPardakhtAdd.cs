// Written for ALSARIA from its callers (034 frmFactorKharidAdd.BtnPardakht_Click, 007 frmBargashtAzForooshAdd):
// the payment dialog of an invoice, which no file holds. It shows the invoice's cash amount and hosts the
// payment control (ucPardakht, 003) on the invoice's rows and date; OK hands the rows back in LstPardakht.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Trade.Base;
using ALSARIA.UserControls;

namespace ALSARIA.Treasury
{
    public class frmPardakhtAdd : frmBaseNew
    {
        private ucToolbarProperty ucToolbar;
        private ucPardakht ucPardakht1;
        private Label lblNaghd;
        private sTextBox txtNaghd;
        private Panel pnlTop;
        private readonly long _tafIdMoshtari;

        /// <param name="forEdit">the invoice is saved already</param>
        /// <param name="tafIdMoshtari">the invoice's party, who is paid</param>
        public frmPardakhtAdd(bool forEdit, long tafIdMoshtari)
        {
            InitializeComponent();
            _tafIdMoshtari = tafIdMoshtari;
            ForEdit = forEdit;
            ucToolbar.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Ok, Shortcut = Keys.F2.ToString(), Click = btnOk_Click },
                new ToolbarButton { Type = ButtonType.Cancel, Shortcut = Keys.Escape.ToString(), Click = btnCancel_Click },
            }, true, "");
            ucPardakht1.Init();
            ucPardakht1.ForEdit = forEdit;
        }

        /// <summary>The payment rows: given to the control on set, read back from it on OK.</summary>
        public List<DaryaftPardakht> LstPardakht
        {
            get { return ucPardakht1.LstPardakht; }
            set { ucPardakht1.UpdateData(value); }
        }

        /// <summary>The invoice's cash amount, shown beside the rows.</summary>
        public decimal MablaghNaghd
        {
            get { return txtNaghd.DecimalValue; }
            set { txtNaghd.Text = ALSARIA.Utility.Types.ToString(value, true); }
        }

        /// <summary>The invoice's date, the date of new payment rows.</summary>
        public int TarikhFactor
        {
            set { ucPardakht1.SetTarikh(value); }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            this.ucToolbar = new ucToolbarProperty();
            this.ucPardakht1 = new ucPardakht();
            this.pnlTop = new Panel();
            this.lblNaghd = new Label();
            this.txtNaghd = new sTextBox();
            this.SuspendLayout();
            this.ucToolbar.Dock = DockStyle.Bottom;
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(700, 34);
            this.lblNaghd.Dock = DockStyle.Right;
            this.lblNaghd.Text = "نقد";
            this.lblNaghd.Width = 80;
            this.txtNaghd.Dock = DockStyle.Right;
            this.txtNaghd.Name = "txtNaghd";
            this.txtNaghd.ReadOnly = true;
            this.txtNaghd.Width = 150;
            this.pnlTop.Controls.Add(this.txtNaghd);
            this.pnlTop.Controls.Add(this.lblNaghd);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Height = 30;
            this.ucPardakht1.Dock = DockStyle.Fill;
            this.ucPardakht1.Name = "ucPardakht1";
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.ucPardakht1);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmPardakhtAdd";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "پرداخت";
            this.ResumeLayout(false);
        }
    }
}
