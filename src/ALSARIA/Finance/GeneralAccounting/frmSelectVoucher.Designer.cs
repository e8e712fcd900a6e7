using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.GeneralAccounting
{
    public partial class frmSelectVoucher : frmBaseNew
    {
        private IContainer components = null;

        private ucToolbarProperty ucToolbarProperty1;
        private ucVoucherProperty ucVoucherProperty1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.ucVoucherProperty1 = new ucVoucherProperty();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new Point(0, 62);
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new Size(499, 34);
            this.ucToolbarProperty1.TabIndex = 45;
            // 
            // ucVoucherProperty1
            // 
            this.ucVoucherProperty1.btnText = "تایید";
            this.ucVoucherProperty1.Changed = false;
            this.ucVoucherProperty1.ChangedVoucher = false;
            this.ucVoucherProperty1.Dock = DockStyle.Top;
            this.ucVoucherProperty1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucVoucherProperty1.ID = 0;
            this.ucVoucherProperty1.LabelText = "شماره سند حسابداری:";
            this.ucVoucherProperty1.lblText = "";
            this.ucVoucherProperty1.Location = new Point(0, 0);
            this.ucVoucherProperty1.lstColumnsSize = new int[] { 85, 120, 54 };
            this.ucVoucherProperty1.MyVoucher = null;
            this.ucVoucherProperty1.Name = "ucVoucherProperty1";
            this.ucVoucherProperty1.RightToLeft = RightToLeft.Yes;
            this.ucVoucherProperty1.Size = new Size(499, 56);
            this.ucVoucherProperty1.TabIndex = 46;
            this.ucVoucherProperty1.txtText = "";
            this.ucVoucherProperty1.txtWaterMarkText = ">>جدید<<";
            // 
            // frmSelectVoucher
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(499, 96);
            this.Controls.Add(this.ucVoucherProperty1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MinimumSize = new Size(515, 135);
            this.Name = "frmSelectVoucher";
            this.Text = "انتخاب سند حسابداری";
            this.KeyDown += new KeyEventHandler(this.frmSelectVoucher_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
