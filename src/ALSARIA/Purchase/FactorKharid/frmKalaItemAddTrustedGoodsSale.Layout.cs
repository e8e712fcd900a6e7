// The designer part of frmKalaItemAddTrustedGoodsSale (the version of .cs) that no file holds (.3.cs builds another
// version's fields, .2.cs handles them): the fields .cs declares, built plainly on two tabs (the goods and its counts;
// discount, VAT and visitor accounts), and the handlers .cs wires and no piece holds: txtMablgh_TextChanged sums the
// counts into the total box CheckFormFields reads (as btn_Ok_Click folds them) and the line's amounts; the goods'
// unit factors go to the two grey labels .cs reads.
using System;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Purchase.FactorKharid
{
    public partial class frmKalaItemAddTrustedGoodsSale
    {
        /// <summary>
        /// Builds every control, then sets shared properties in loops: each listed box fills its
        /// cell, and all but the description and the two unit-name boxes accept only decimals and
        /// align right. Seven count, measure and amount boxes share one TextChanged handler, so
        /// editing any of them recomputes the totals. The grids are filled row by row through
        /// AddRow, and two goods-tab rows then get taller fixed heights.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.tableLayoutPanel7 = new TableLayoutPanel();
            this.tableLayoutPanel8 = new TableLayoutPanel();
            this.tableLayoutPanel9 = new TableLayoutPanel();
            this.tableLayoutPanel10 = new TableLayoutPanel();
            this.tableLayoutPanel11 = new TableLayoutPanel();
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label();
            this.label5 = new Label(); this.label6 = new Label(); this.label7 = new Label(); this.label8 = new Label();
            this.label9 = new Label(); this.label10 = new Label(); this.label11 = new Label(); this.label12 = new Label();
            this.label13 = new Label(); this.label14 = new Label(); this.label15 = new Label(); this.label16 = new Label();
            this.label17 = new Label(); this.label18 = new Label(); this.label19 = new Label(); this.label20 = new Label();
            this.label21 = new Label(); this.label22 = new Label(); this.label23 = new Label();
            this.lblMotevasetKhakestari = new Label();
            this.lblBozorgKhakestari = new Label();
            this.txtSharh = new sTextBox();
            this.txtTedad = new sTextBox();
            this.txtTedadVahedMotevaset = new sTextBox();
            this.txtTedadVahedBozorg = new sTextBox();
            this.txtJameTedad = new sTextBox();
            this.txtVahedMotevaset = new sTextBox();
            this.txtVahedBozorg = new sTextBox();
            this.txtMeghdar1 = new sTextBox();
            this.txtMeghdar2 = new sTextBox();
            this.txtMablgh = new ucTextBoxDropDownProperty();
            this.sTextBox1 = new sTextBox();
            this.sTextBox2 = new sTextBox();
            this.txtDarsadTakhfif = new sTextBox();
            this.txtMablghTakhfif = new sTextBox();
            this.txtDarsadArzeshAfzoodeh = new sTextBox();
            this.txtMablaghArzeshAfzoodeh = new sTextBox();
            this.txt_DarsadVisitor = new sTextBox();
            this.txt_MablagheVisitor = new sTextBox();
            this.ucAnbarProperty1 = new ucAnbarProperty();
            this.ucKalaProperty1 = new ucKalaProperty();
            this.ucTafsiliProperty_Takhfif = new ucTafsiliProperty();
            this.ucTafsiliProperty_ArzeshAfzoodeh = new ucTafsiliProperty();
            this.ucTafsiliProperty_Visitor = new ucTafsiliProperty();
            this.ucTafsiliProperty_HazinehVisitor = new ucTafsiliProperty();
            this.sTabPage1 = new sTabPage();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.toolStrip1 = new ToolStrip();
            this.sToolbarButton1 = new sToolbarButton();
            this.btnOk = new sToolbarButton();
            this.btnCancel = new sToolbarButton();
            this.SuspendLayout();
            // 
            // the boxes' names and kinds
            // 
            foreach (var t in new[] { this.txtSharh, this.txtTedad, this.txtTedadVahedMotevaset, this.txtTedadVahedBozorg, this.txtJameTedad,
                                      this.txtVahedMotevaset, this.txtVahedBozorg, this.txtMeghdar1, this.txtMeghdar2, this.sTextBox1, this.sTextBox2,
                                      this.txtDarsadTakhfif, this.txtMablghTakhfif, this.txtDarsadArzeshAfzoodeh, this.txtMablaghArzeshAfzoodeh,
                                      this.txt_DarsadVisitor, this.txt_MablagheVisitor })
            {
                t.Dock = DockStyle.Fill;
                if (t != this.txtSharh && t != this.txtVahedMotevaset && t != this.txtVahedBozorg)
                {
                    t.ValidationCheck = ValidationStates.NumberDecimal;
                    t.TextAlign = HorizontalAlignment.Right;
                }
            }
            this.txtSharh.Name = "txtSharh";
            this.txtTedad.Name = "txtTedad";
            this.txtTedadVahedMotevaset.Name = "txtTedadVahedMotevaset";
            this.txtTedadVahedBozorg.Name = "txtTedadVahedBozorg";
            this.txtJameTedad.Name = "txtJameTedad";
            this.txtJameTedad.ReadOnly = true;
            this.txtVahedMotevaset.Name = "txtVahedMotevaset";
            this.txtVahedMotevaset.ReadOnly = true;
            this.txtVahedBozorg.Name = "txtVahedBozorg";
            this.txtVahedBozorg.ReadOnly = true;
            this.txtMeghdar1.Name = "txtMeghdar1";
            this.txtMeghdar1.Text = "1";
            this.txtMeghdar2.Name = "txtMeghdar2";
            this.txtMeghdar2.Text = "1";
            this.sTextBox1.Name = "sTextBox1";
            this.sTextBox1.ReadOnly = true;
            this.sTextBox2.Name = "sTextBox2";
            this.sTextBox2.ReadOnly = true;
            this.txtDarsadTakhfif.Name = "txtDarsadTakhfif";
            this.txtMablghTakhfif.Name = "txtMablghTakhfif";
            this.txtDarsadArzeshAfzoodeh.Name = "txtDarsadArzeshAfzoodeh";
            this.txtMablaghArzeshAfzoodeh.Name = "txtMablaghArzeshAfzoodeh";
            this.txt_DarsadVisitor.Name = "txt_DarsadVisitor";
            this.txt_MablagheVisitor.Name = "txt_MablagheVisitor";
            this.txtMablgh.Dock = DockStyle.Fill;
            this.txtMablgh.Name = "txtMablgh";
            this.lblMotevasetKhakestari.Name = "lblMotevasetKhakestari";
            this.lblMotevasetKhakestari.ForeColor = Color.Gray;
            this.lblBozorgKhakestari.Name = "lblBozorgKhakestari";
            this.lblBozorgKhakestari.ForeColor = Color.Gray;
            this.ucAnbarProperty1.Dock = DockStyle.Fill;
            this.ucAnbarProperty1.Name = "ucAnbarProperty1";
            this.ucKalaProperty1.Dock = DockStyle.Fill;
            this.ucKalaProperty1.Name = "ucKalaProperty1";
            this.ucKalaProperty1.KalaChanged += new ucKalaProperty.delKalaChanged(this.ucKalaProperty1_KalaChanged);
            this.ucTafsiliProperty_Takhfif.Dock = DockStyle.Fill;
            this.ucTafsiliProperty_Takhfif.Name = "ucTafsiliProperty_Takhfif";
            this.ucTafsiliProperty_ArzeshAfzoodeh.Dock = DockStyle.Fill;
            this.ucTafsiliProperty_ArzeshAfzoodeh.Name = "ucTafsiliProperty_ArzeshAfzoodeh";
            this.ucTafsiliProperty_Visitor.Dock = DockStyle.Fill;
            this.ucTafsiliProperty_Visitor.Name = "ucTafsiliProperty_Visitor";
            this.ucTafsiliProperty_HazinehVisitor.Dock = DockStyle.Fill;
            this.ucTafsiliProperty_HazinehVisitor.Name = "ucTafsiliProperty_HazinehVisitor";
            foreach (var t in new Control[] { this.txtTedad, this.txtTedadVahedMotevaset, this.txtTedadVahedBozorg, this.txtMeghdar1, this.txtMeghdar2,
                                              this.txtMablghTakhfif, this.txtMablaghArzeshAfzoodeh })
            {
                t.TextChanged += new EventHandler(this.txtMablgh_TextChanged);
            }
            // 
            // tableLayoutPanel3: the counts in small, middle and large units and their total
            // 
            AddRow(this.tableLayoutPanel3, 0, this.label4, "تعداد:", this.txtTedad, this.label5, "جمع تعداد:", this.txtJameTedad);
            AddRow(this.tableLayoutPanel3, 1, this.label14, "واحد متوسط:", this.txtTedadVahedMotevaset, this.txtVahedMotevaset, null, this.lblMotevasetKhakestari);
            AddRow(this.tableLayoutPanel3, 2, this.label15, "واحد بزرگ:", this.txtTedadVahedBozorg, this.txtVahedBozorg, null, this.lblBozorgKhakestari);
            // 
            // tableLayoutPanel4: the two measures of a line (length and width)
            // 
            AddRow(this.tableLayoutPanel4, 0, this.label7, "مقدار ۱:", this.txtMeghdar1, this.label8, "مقدار ۲:", this.txtMeghdar2);
            // 
            // tableLayoutPanel5: the price and the line's amounts
            // 
            AddRow(this.tableLayoutPanel5, 0, this.label13, "فی:", this.txtMablgh, this.label16, "مبلغ:", this.sTextBox1);
            AddRow(this.tableLayoutPanel5, 1, this.label17, "مبلغ کل:", this.sTextBox2, null, null, null);
            // 
            // tableLayoutPanel1: the goods tab
            // 
            AddRow(this.tableLayoutPanel1, 0, this.label1, "انبار:", this.ucAnbarProperty1, null, null, null);
            AddRow(this.tableLayoutPanel1, 1, this.label2, "کالا:", this.ucKalaProperty1, null, null, null);
            AddRow(this.tableLayoutPanel1, 2, null, null, this.tableLayoutPanel3, null, null, null);
            AddRow(this.tableLayoutPanel1, 3, null, null, this.tableLayoutPanel4, null, null, null);
            AddRow(this.tableLayoutPanel1, 4, null, null, this.tableLayoutPanel5, null, null, null);
            AddRow(this.tableLayoutPanel1, 5, this.label3, "شرح:", this.txtSharh, null, null, null);
            this.tableLayoutPanel1.RowStyles[2] = new RowStyle(SizeType.Absolute, 90F);
            this.tableLayoutPanel1.RowStyles[4] = new RowStyle(SizeType.Absolute, 60F);
            // 
            // tableLayoutPanel6/9/7: discount, VAT and visitor; tableLayoutPanel2: the accounts tab
            // 
            AddRow(this.tableLayoutPanel6, 0, this.label9, "درصد تخفیف:", this.txtDarsadTakhfif, this.label10, "مبلغ تخفیف:", this.txtMablghTakhfif);
            AddRow(this.tableLayoutPanel9, 0, this.label19, "درصد ارزش افزوده:", this.txtDarsadArzeshAfzoodeh, this.label18, "مبلغ ارزش افزوده:", this.txtMablaghArzeshAfzoodeh);
            AddRow(this.tableLayoutPanel7, 0, this.label12, "درصد ویزیتور:", this.txt_DarsadVisitor, this.label11, "مبلغ ویزیتور:", this.txt_MablagheVisitor);
            AddRow(this.tableLayoutPanel2, 0, this.label20, "حساب تخفیف:", this.ucTafsiliProperty_Takhfif, null, null, null);
            AddRow(this.tableLayoutPanel2, 1, null, null, this.tableLayoutPanel6, null, null, null);
            AddRow(this.tableLayoutPanel2, 2, this.label21, "حساب ارزش افزوده:", this.ucTafsiliProperty_ArzeshAfzoodeh, null, null, null);
            AddRow(this.tableLayoutPanel2, 3, null, null, this.tableLayoutPanel9, null, null, null);
            AddRow(this.tableLayoutPanel2, 4, this.label22, "ویزیتور:", this.ucTafsiliProperty_Visitor, null, null, null);
            AddRow(this.tableLayoutPanel2, 5, null, null, this.tableLayoutPanel7, null, null, null);
            AddRow(this.tableLayoutPanel2, 6, this.label23, "هزینه ویزیتور:", this.ucTafsiliProperty_HazinehVisitor, null, null, null);
            // 
            // sTabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Text = "کالا";
            this.tabPage2.Controls.Add(this.tableLayoutPanel2);
            this.tabPage2.Text = "حساب ها";
            this.sTabPage1.Controls.Add(this.tabPage1);
            this.sTabPage1.Controls.Add(this.tabPage2);
            this.sTabPage1.Dock = DockStyle.Fill;
            this.sTabPage1.Name = "sTabPage1";
            // 
            // toolStrip1
            // 
            this.sToolbarButton1.Name = "sToolbarButton1";
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "تایید";
            this.btnOk.Click += new EventHandler(this.btn_Ok_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new EventHandler(this.cancel);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.sToolbarButton1, this.btnOk, this.btnCancel });
            this.toolStrip1.Dock = DockStyle.Bottom;
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tableLayoutPanel10, tableLayoutPanel11, label6: the heading
            // 
            this.label6.Dock = DockStyle.Fill;
            this.label6.Text = "قلم فروش کالای امانی";
            this.tableLayoutPanel10.Dock = DockStyle.Top;
            this.tableLayoutPanel10.Height = 26;
            this.tableLayoutPanel10.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel11.Dock = DockStyle.Fill;
            this.tableLayoutPanel11.Controls.Add(this.sTabPage1, 0, 0);
            // 
            // frmKalaItemAddTrustedGoodsSale
            // 
            this.ClientSize = new Size(640, 420);
            this.Controls.Add(this.sTabPage1);
            this.Controls.Add(this.tableLayoutPanel10);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "frmKalaItemAddTrustedGoodsSale";
            this.RightToLeft = RightToLeft.Yes;
            this.KeyDown += new KeyEventHandler(this.frmKalaItemAddPurchase_KeyDown);
            this.Load += new EventHandler(this.frmKalaItemAddPurchase_Load);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, never on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>One row of a two-pair grid: a label and its box, then a second label (or box) and box.</summary>
        private static void AddRow(TableLayoutPanel table, int row, Label label, string text, Control box, Control label2, string text2, Control box2)
        {
            // The first call on a table sets four columns, two fixed 110-pixel label columns and
            // two box columns that split the rest equally; later calls see ColumnCount 4 and skip
            // this.
            if (table.ColumnCount != 4)
            {
                table.ColumnCount = 4;
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                table.Dock = DockStyle.Fill;
                table.Margin = new Padding(0);
            }
            // RowCount becomes row + 1 and any missing row styles are added as 30-pixel rows, so a
            // first call with row 2 on a new table adds three styles.
            table.RowCount = row + 1;
            while (table.RowStyles.Count <= row)
                table.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            if (label != null)
            {
                label.Text = text;
                label.Dock = DockStyle.Fill;
                label.TextAlign = ContentAlignment.MiddleRight;
                table.Controls.Add(label, 0, row);
            }
            table.Controls.Add(box, 1, row);
            // With no second box the first box spans columns 1 to 3, and label2 is not used, so it
            // may be null.
            if (box2 == null)
            {
                table.SetColumnSpan(box, 3);
                return;
            }
            // label2 can be a box instead of a Label, as with the unit-name boxes; only a Label
            // gets text and alignment, but either is docked into column 2.
            if (label2 is Label l)
            {
                l.Text = text2;
                l.TextAlign = ContentAlignment.MiddleRight;
            }
            label2.Dock = DockStyle.Fill;
            table.Controls.Add(label2, 2, row);
            box2.Dock = DockStyle.Fill;
            table.Controls.Add(box2, 3, row);
        }

        /// <summary>The goods' unit factors (small units in a middle one, middle units in a large one) for the grey labels.</summary>
        private void ucKalaProperty1_KalaChanged()
        {
            var kala = ucKalaProperty1.MyKala;
            lblMotevasetKhakestari.Text = kala?.TedadVahedMotevaset?.ToString() ?? string.Empty;
            lblBozorgKhakestari.Text = kala?.TedadVahedBozorg?.ToString() ?? string.Empty;
            // The totals depend on these factors, so they are recomputed at once.
            txtMablgh_TextChanged(this, EventArgs.Empty);
        }

        /// <summary>The total count in small units (as btn_Ok_Click folds it) and the line's amount before and after discount and VAT.</summary>
        private void txtMablgh_TextChanged(object sender, EventArgs e)
        {
            // Counts are folded into small units: with motevaset 6 and bozorg 4, 2 small, 1 middle
            // and 1 large give 2 + 6 + 24 = 32.
            double motevaset = Types.ToDouble(lblMotevasetKhakestari.Text);
            double tedad = txtTedad.DoubleValue
                           + txtTedadVahedMotevaset.DoubleValue * motevaset
                           + txtTedadVahedBozorg.DoubleValue * Types.ToDouble(lblBozorgKhakestari.Text) * motevaset;
            txtJameTedad.Text = tedad == 0 ? string.Empty : tedad.ToString();
            // Amount is price × total count × both measures, which start at 1: price 10 and count
            // 32 give 320, and with discount 20 and VAT 30 the total is 330.
            _Mablagh = Types.ToDecimal(txtMablgh.txt.Text) * (decimal)tedad * (decimal)txtMeghdar1.DoubleValue * (decimal)txtMeghdar2.DoubleValue;
            sTextBox1.Text = Types.ToString(_Mablagh, true);
            sTextBox2.Text = Types.ToString(_Mablagh - txtMablghTakhfif.DecimalValue + txtMablaghArzeshAfzoodeh.DecimalValue, true);
        }
    }
}
