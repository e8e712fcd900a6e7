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
        private ucTafsiliProperty ucTafsiliMoshtari;
        /// <summary>The account of the invoice's own discount (F5).</summary>
        private ucTafsiliProperty ucTafsiliTakhfif;
        /// <summary>The account of the invoice's own addition (F7).</summary>
        private ucTafsiliProperty ucTafsiliEzafeh;
        private ToolStrip tsDetail;
        private sToolbarButton btnDtlAdd;
        private sToolbarButton btnDtlEdit;
        private sToolbarButton btnDtlDelete;
        private sToolbarButton btnDtlSettings;
        private ucGridJanusProperty ucGridItems;
        private sTextBox txtJamDaryaftha;
        /// <summary>
        /// This is the editable cash amount; _Save stores it only when it is positive.
        /// </summary>
        private sTextBox txtNaghd;
        private sTextBox txtJamDaryafti;
        private sTextBox txtJamAghlam;
        private sTextBox txtJamArzeshAfzoodeh;
        private sTextBox txtEzafeh;
        private sTextBox txtJamTakhfif;
        private sTextBox txtTakhfif;
        private sTextBox txtKhales;
        private sTextBox txtMandeh;
        private sTextBox txtMandehNahaei;
        private Label lblVaziatMandeh;
        private Label lblVaziatMandehNahaei;
        private ucToolbarProperty ucToolbar;

        /// <summary>
        /// The heading and the header table (code, date, customer, organization, discount and
        /// addition accounts, description) are docked above a filling panel that stacks the detail
        /// toolbar, the grid and the totals table, with ucToolbar at the bottom. The totals loop
        /// docks each cell and right-aligns the labels. For each text box it sets decimal
        /// validation, makes the box read-only unless it is cash, addition or discount, and names
        /// an unnamed box "txtTotal" plus its row and column, so txtJamAghlam becomes txtTotal01;
        /// the three editable boxes are renamed after the loop. KeyPreview lets the form's KeyDown
        /// see keys first.
        /// </summary>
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
            this.ucTafsiliMoshtari = new ucTafsiliProperty();
            this.ucTafsiliTakhfif = new ucTafsiliProperty();
            this.ucTafsiliEzafeh = new ucTafsiliProperty();
            this.tsDetail = new ToolStrip();
            this.btnDtlAdd = new sToolbarButton();
            this.btnDtlEdit = new sToolbarButton();
            this.btnDtlDelete = new sToolbarButton();
            this.btnDtlSettings = new sToolbarButton();
            this.ucGridItems = new ucGridJanusProperty();
            this.txtJamDaryaftha = new sTextBox();
            this.txtNaghd = new sTextBox();
            this.txtJamDaryafti = new sTextBox();
            this.txtJamAghlam = new sTextBox();
            this.txtJamArzeshAfzoodeh = new sTextBox();
            this.txtEzafeh = new sTextBox();
            this.txtJamTakhfif = new sTextBox();
            this.txtTakhfif = new sTextBox();
            this.txtKhales = new sTextBox();
            this.txtMandeh = new sTextBox();
            this.txtMandehNahaei = new sTextBox();
            this.lblVaziatMandeh = new Label();
            this.lblVaziatMandehNahaei = new Label();
            this.ucToolbar = new ucToolbarProperty();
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
            this.ucTafsiliMoshtari.Dock = DockStyle.Fill;
            this.ucTafsiliMoshtari.LabelText = "خریدار:";
            this.ucTafsiliMoshtari.Name = "uMrwNBedKy";
            this.ucTafsiliTakhfif.Dock = DockStyle.Fill;
            this.ucTafsiliTakhfif.LabelText = "تخفیف:";
            this.ucTafsiliTakhfif.Name = "rUjZZ1aVLC";
            this.ucTafsiliEzafeh.Dock = DockStyle.Fill;
            this.ucTafsiliEzafeh.LabelText = "اضافه:";
            this.ucTafsiliEzafeh.Name = "UjTwgO2X5l";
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
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliMoshtari, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbOrganizations, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliTakhfif, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliEzafeh, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtSharh, 1, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.txtSharh, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Height = 96;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tsDetail: add, edit and remove a line, the form's settings
            // 
            this.btnDtlAdd.Name = "mL4wDXXls8";
            this.btnDtlAdd.Text = "افزودن";
            this.btnDtlAdd.Click += new EventHandler(this.mnuBtn_BtnIrsal_Click);
            this.btnDtlEdit.Name = "cVNwOAk8hd";
            this.btnDtlEdit.Text = "ویرایش";
            this.btnDtlEdit.Click += new EventHandler(this.mnuBtn_Edit_Click);
            this.btnDtlDelete.Name = "sB9wv3V1q6";
            this.btnDtlDelete.Text = "حذف";
            this.btnDtlDelete.Click += new EventHandler(this.mnuBin_btnRoeyeKharid_Click);
            this.btnDtlSettings.Name = "b0kZjdyVe2";
            this.btnDtlSettings.Text = "تنظیمات";
            this.btnDtlSettings.Click += new EventHandler(this.btnSetting_Click);
            this.tsDetail.Items.AddRange(new ToolStripItem[] { this.btnDtlAdd, this.btnDtlEdit, this.btnDtlDelete, this.btnDtlSettings });
            this.tsDetail.Dock = DockStyle.Top;
            this.tsDetail.Name = "tsDetail";
            // 
            // ucGridItems: the lines
            // 
            this.ucGridItems.Dock = DockStyle.Fill;
            this.ucGridItems.Name = "hBvZwR6ac6";
            // 
            // tableLayoutPanel2: the totals
            // 
            Control[,] totals =
            {
                { new Label { Text = "جمع اقلام:" }, this.txtJamAghlam, new Label { Text = "جمع دریافت ها:" }, this.txtJamDaryaftha },
                { new Label { Text = "جمع ارزش افزوده:" }, this.txtJamArzeshAfzoodeh, new Label { Text = "نقد:" }, this.txtNaghd },
                { new Label { Text = "اضافه:" }, this.txtEzafeh, new Label { Text = "جمع دریافتی:" }, this.txtJamDaryafti },
                { new Label { Text = "جمع تخفیف:" }, this.txtJamTakhfif, this.lblVaziatMandeh, this.txtMandeh },
                { new Label { Text = "تخفیف:" }, this.txtTakhfif, this.lblVaziatMandehNahaei, this.txtMandehNahaei },
                { new Label { Text = "خالص:" }, this.txtKhales, null, null },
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
                        t.ReadOnly = t != this.txtNaghd && t != this.txtEzafeh && t != this.txtTakhfif;
                        t.ValidationCheck = ValidationStates.NumberDecimal;
                    }
                    this.tableLayoutPanel2.Controls.Add(c, j, i);
                }
            }
            this.txtNaghd.Name = "oSxwSPAWwT";
            this.txtEzafeh.Name = "VRxwcpl0nZ";
            this.txtTakhfif.Name = "F0xZHaCG9A";
            this.lblVaziatMandeh.Name = "bqAwQybwGc";
            this.lblVaziatMandehNahaei.Name = "fpTwMqgVM9";
            this.tableLayoutPanel2.Dock = DockStyle.Bottom;
            this.tableLayoutPanel2.Height = 172;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // panel2: lines above the totals
            // 
            this.panel2.Controls.Add(this.ucGridItems);
            this.panel2.Controls.Add(this.tsDetail);
            this.panel2.Controls.Add(this.tableLayoutPanel2);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Name = "panel2";
            // 
            // ucToolbar: save, print, exit
            // 
            this.ucToolbar.Dock = DockStyle.Bottom;
            this.ucToolbar.Name = "A9aZDNVlED";
            this.ucToolbar.Size = new Size(834, 34);
            // 
            // frmTrustedGoodsSaleAdd
            // 
            this.ClientSize = new Size(900, 640);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ucToolbar);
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
