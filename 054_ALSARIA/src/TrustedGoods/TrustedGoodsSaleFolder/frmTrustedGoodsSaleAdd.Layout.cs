// The designer part of frmTrustedGoodsSaleAdd (the version of .cs) that no file holds (the tree's .2.cs builds another
// screen: a payments grid and tax totals under names .cs never uses): the controls .cs uses, built plainly, with the
// header boxes (code, date, customer, organization, description) the sale needs; the lines are added, edited and
// removed through .cs's handlers, the toolbar runs .cs's save, print and exit.
using System;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.TrustedGoods.TrustedGoodsSaleFolder
{
    public partial class frmTrustedGoodsSaleAdd
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Label label1;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panel2;
        private ucAutoCodeProperty ucAutoCodeProperty1;
        private ucDateTime dt;
        private ucOrganizationProperty cmbOrganizations;
        private Label label2;
        private sTextBox txtSharh;
        /// <summary>The customer (F6).</summary>
        private ucTafsiliProperty uMrwNBedKy;
        /// <summary>The account of the invoice's own discount (F5).</summary>
        private ucTafsiliProperty rUjZZ1aVLC;
        /// <summary>The account of the invoice's own addition (F7).</summary>
        private ucTafsiliProperty UjTwgO2X5l;
        private ToolStrip tsDetail;
        private sToolbarButton mL4wDXXls8;
        private sToolbarButton cVNwOAk8hd;
        private sToolbarButton sB9wv3V1q6;
        private sToolbarButton b0kZjdyVe2;
        private ucGridJanusProperty hBvZwR6ac6;
        private sTextBox yaSwxnCU5d;
        private sTextBox oSxwSPAWwT;
        private sTextBox xrRwVWNMja;
        private sTextBox W4Zw3QlOrc;
        private sTextBox IdiwUEDIEW;
        private sTextBox VRxwcpl0nZ;
        private sTextBox wM9wtNpt0q;
        private sTextBox F0xZHaCG9A;
        private sTextBox SMYwy586xH;
        private sTextBox xNCw1LYAko;
        private sTextBox vnSwPVQ8ce;
        private Label bqAwQybwGc;
        private Label fpTwMqgVM9;
        private ucToolbarProperty A9aZDNVlED;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.panel2 = new Panel();
            this.ucAutoCodeProperty1 = new ucAutoCodeProperty();
            this.dt = new ucDateTime();
            this.cmbOrganizations = new ucOrganizationProperty();
            this.label2 = new Label();
            this.txtSharh = new sTextBox();
            this.uMrwNBedKy = new ucTafsiliProperty();
            this.rUjZZ1aVLC = new ucTafsiliProperty();
            this.UjTwgO2X5l = new ucTafsiliProperty();
            this.tsDetail = new ToolStrip();
            this.mL4wDXXls8 = new sToolbarButton();
            this.cVNwOAk8hd = new sToolbarButton();
            this.sB9wv3V1q6 = new sToolbarButton();
            this.b0kZjdyVe2 = new sToolbarButton();
            this.hBvZwR6ac6 = new ucGridJanusProperty();
            this.yaSwxnCU5d = new sTextBox();
            this.oSxwSPAWwT = new sTextBox();
            this.xrRwVWNMja = new sTextBox();
            this.W4Zw3QlOrc = new sTextBox();
            this.IdiwUEDIEW = new sTextBox();
            this.VRxwcpl0nZ = new sTextBox();
            this.wM9wtNpt0q = new sTextBox();
            this.F0xZHaCG9A = new sTextBox();
            this.SMYwy586xH = new sTextBox();
            this.xNCw1LYAko = new sTextBox();
            this.vnSwPVQ8ce = new sTextBox();
            this.bqAwQybwGc = new Label();
            this.fpTwMqgVM9 = new Label();
            this.A9aZDNVlED = new ucToolbarProperty();
            this.SuspendLayout();
            // 
            // panel1: the form's heading
            // 
            this.label1.Dock = DockStyle.Right;
            this.label1.AutoSize = true;
            this.label1.Text = "فروش کالای امانی";
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 26;
            this.panel1.Name = "panel1";
            // 
            // tableLayoutPanel1: code, date, customer; organization, discount and addition accounts; description
            // 
            this.ucAutoCodeProperty1.Dock = DockStyle.Fill;
            this.ucAutoCodeProperty1.Name = "ucAutoCodeProperty1";
            this.dt.Dock = DockStyle.Fill;
            this.dt.Name = "dt";
            this.cmbOrganizations.Dock = DockStyle.Fill;
            this.cmbOrganizations.Name = "cmbOrganizations";
            this.uMrwNBedKy.Dock = DockStyle.Fill;
            this.uMrwNBedKy.LabelText = "خریدار:";
            this.uMrwNBedKy.Name = "uMrwNBedKy";
            this.rUjZZ1aVLC.Dock = DockStyle.Fill;
            this.rUjZZ1aVLC.LabelText = "تخفیف:";
            this.rUjZZ1aVLC.Name = "rUjZZ1aVLC";
            this.UjTwgO2X5l.Dock = DockStyle.Fill;
            this.UjTwgO2X5l.LabelText = "اضافه:";
            this.UjTwgO2X5l.Name = "UjTwgO2X5l";
            this.label2.Dock = DockStyle.Fill;
            this.label2.Text = "شرح:";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            this.txtSharh.Dock = DockStyle.Fill;
            this.txtSharh.Name = "txtSharh";
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 230F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 230F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowCount = 3;
            for (int i = 0; i < 3; i++)
                this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCodeProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dt, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.uMrwNBedKy, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbOrganizations, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.rUjZZ1aVLC, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.UjTwgO2X5l, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtSharh, 1, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.txtSharh, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Height = 96;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tsDetail: add, edit and remove a line, the form's settings
            // 
            this.mL4wDXXls8.Name = "mL4wDXXls8";
            this.mL4wDXXls8.Text = "افزودن";
            this.mL4wDXXls8.Click += new EventHandler(this.mnuBtn_BtnIrsal_Click);
            this.cVNwOAk8hd.Name = "cVNwOAk8hd";
            this.cVNwOAk8hd.Text = "ویرایش";
            this.cVNwOAk8hd.Click += new EventHandler(this.mnuBtn_Edit_Click);
            this.sB9wv3V1q6.Name = "sB9wv3V1q6";
            this.sB9wv3V1q6.Text = "حذف";
            this.sB9wv3V1q6.Click += new EventHandler(this.mnuBin_btnRoeyeKharid_Click);
            this.b0kZjdyVe2.Name = "b0kZjdyVe2";
            this.b0kZjdyVe2.Text = "تنظیمات";
            this.b0kZjdyVe2.Click += new EventHandler(this.btnSetting_Click);
            this.tsDetail.Items.AddRange(new ToolStripItem[] { this.mL4wDXXls8, this.cVNwOAk8hd, this.sB9wv3V1q6, this.b0kZjdyVe2 });
            this.tsDetail.Dock = DockStyle.Top;
            this.tsDetail.Name = "tsDetail";
            // 
            // hBvZwR6ac6: the lines
            // 
            this.hBvZwR6ac6.Dock = DockStyle.Fill;
            this.hBvZwR6ac6.Name = "hBvZwR6ac6";
            // 
            // tableLayoutPanel2: the totals
            // 
            Control[,] totals =
            {
                { new Label { Text = "جمع اقلام:" }, this.W4Zw3QlOrc, new Label { Text = "جمع دریافت ها:" }, this.yaSwxnCU5d },
                { new Label { Text = "جمع ارزش افزوده:" }, this.IdiwUEDIEW, new Label { Text = "نقد:" }, this.oSxwSPAWwT },
                { new Label { Text = "اضافه:" }, this.VRxwcpl0nZ, new Label { Text = "جمع دریافتی:" }, this.xrRwVWNMja },
                { new Label { Text = "جمع تخفیف:" }, this.wM9wtNpt0q, this.bqAwQybwGc, this.xNCw1LYAko },
                { new Label { Text = "تخفیف:" }, this.F0xZHaCG9A, this.fpTwMqgVM9, this.vnSwPVQ8ce },
                { new Label { Text = "خالص:" }, this.SMYwy586xH, null, null },
            };
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowCount = totals.GetLength(0);
            for (int i = 0; i < totals.GetLength(0); i++)
            {
                this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
                for (int j = 0; j < 4; j++)
                {
                    var c = totals[i, j];
                    if (c == null)
                        continue;
                    c.Dock = DockStyle.Fill;
                    if (c is Label l)
                        l.TextAlign = ContentAlignment.MiddleRight;
                    if (c is sTextBox t)
                    {
                        t.Name = t.Name.Length == 0 ? "txtTotal" + i + j : t.Name;
                        t.TextAlign = HorizontalAlignment.Right;
                        t.ReadOnly = t != this.oSxwSPAWwT && t != this.VRxwcpl0nZ && t != this.F0xZHaCG9A;
                        t.ValidationCheck = ValidationStates.NumberDecimal;
                    }
                    this.tableLayoutPanel2.Controls.Add(c, j, i);
                }
            }
            this.oSxwSPAWwT.Name = "oSxwSPAWwT";
            this.VRxwcpl0nZ.Name = "VRxwcpl0nZ";
            this.F0xZHaCG9A.Name = "F0xZHaCG9A";
            this.bqAwQybwGc.Name = "bqAwQybwGc";
            this.fpTwMqgVM9.Name = "fpTwMqgVM9";
            this.tableLayoutPanel2.Dock = DockStyle.Bottom;
            this.tableLayoutPanel2.Height = 172;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // panel2: lines above the totals
            // 
            this.panel2.Controls.Add(this.hBvZwR6ac6);
            this.panel2.Controls.Add(this.tsDetail);
            this.panel2.Controls.Add(this.tableLayoutPanel2);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Name = "panel2";
            // 
            // A9aZDNVlED: save, print, exit
            // 
            this.A9aZDNVlED.Dock = DockStyle.Bottom;
            this.A9aZDNVlED.Name = "A9aZDNVlED";
            this.A9aZDNVlED.Size = new Size(834, 34);
            // 
            // frmTrustedGoodsSaleAdd
            // 
            this.ClientSize = new Size(900, 640);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.A9aZDNVlED);
            this.KeyPreview = true;
            this.Name = "frmTrustedGoodsSaleAdd";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "فروش کالای امانی";
            this.KeyDown += new KeyEventHandler(this.frmTrustedGoodsSaleAdd_KeyDown);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
