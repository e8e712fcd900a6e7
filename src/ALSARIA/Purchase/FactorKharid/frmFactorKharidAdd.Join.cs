// The designer part of frmFactorKharidAdd that no file holds (frmFactorKharidAdd.Designer.cs lays out another
// form's version): it builds plainly the controls frmFactorKharidAdd.cs declares and its pieces use, declares
// the few fields the pieces name under obfuscated names only, and holds the members the pieces call and no
// piece holds (totals, the payment sum, access rules, the exit and grid-key handlers).
using System;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Trade.Base;
using ALSARIA.UserControls;

namespace ALSARIA.Purchase.FactorKharid
{
    public partial class frmFactorKharidAdd
    {
        /// <summary>Set after the first successful save (SaveData); SetDefaultForm and the closing prompt read it.</summary>
        bool isSaved;
        /// <summary>Form name the user settings of SetDefaultForm are read under.</summary>
        string settingsFormName = "frmFactorKharidAdd";
        /// <summary>Sum of the payment rows.</summary>
        sTextBox txtSumPardakht;
        /// <summary>Three-digit grouping of the goods total (user setting).</summary>
        sCheckBox chkGoodsTotalThreeDigits;
        /// <summary>The visitor's accounts and commission, shown while chkVisitor is ticked.</summary>
        TableLayoutPanel tlpVisitor;
        /// <summary>The toolbar's save button, which the closing prompt clicks.</summary>
        ToolStripButton btnToolbarSave => tbNew.Button(ButtonType.Save);

        /// <summary>
        /// Creates every control, places them in table panels and wires their handlers. Docking
        /// runs in reverse of the order controls were added to the form, so tbNew takes the top
        /// edge first, tableLayoutPanel5 docks below it, tableLayoutPanel4 takes the bottom, and
        /// tabControl1 fills the rest. tlpVisitor starts hidden and disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new ToolTip(this.components);
            this.tbNew = new ucToolbarProperty();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.ucAutoCodeProperty1 = new ucAutoCodeProperty();
            this.ucDateTime1 = new ucDateTime();
            this.label2 = new Label();
            this.ucTafsiliProperty1 = new ucTafsiliProperty();
            this.ucOrganizationProperty1 = new ucOrganizationProperty();
            this.ucTrackingCode1 = new ucTrackingCode();
            this.tabControl1 = new sTabPage();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.tabPage4 = new TabPage();
            this.ucGridJanusProperty1 = new ucGridJanusProperty();
            this.sPanelKeys1 = new sPanelKeys();
            this.sButton4 = new sButton();
            this.sButton5 = new sButton();
            this.sButton6 = new sButton();
            this.sButton7 = new sButton();
            this.sButton8 = new sButton();
            this.tableLayoutPanel10 = new TableLayoutPanel();
            this.label3 = new Label();
            this.txtDarsadTakhfif = new sTextBox();
            this.txtMablaghTakhfif = new sTextBox();
            this.ucTafsiliTakhfif = new ucTafsiliProperty();
            this.label16 = new Label();
            this.txtDarsadEzafeh = new sTextBox();
            this.txtMablaghEzafeh = new sTextBox();
            this.ucTafsiliEzafeh = new ucTafsiliProperty();
            this.label1 = new Label();
            this.txtMablaghSandoogh = new sTextBox();
            this.ucTafsiliSandoogh = new ucTafsiliProperty();
            this.chkVisitor = new sCheckBox();
            this.chkGoodsTotalThreeDigits = new sCheckBox();
            this.tlpVisitor = new TableLayoutPanel();
            this.label7 = new Label();
            this.ucTafsiliProperty3 = new ucTafsiliProperty();
            this.txtDarsadVisitor = new sTextBox();
            this.txtMablaghVisitor = new sTextBox();
            this.label8 = new Label();
            this.ucTafsiliProperty4 = new ucTafsiliProperty();
            this.ucGridJanusProperty2 = new ucGridJanusProperty();
            this.ucPardakht1 = new ucPardakht();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.label14 = new Label();
            this.txtSharh = new sTextBox();
            this.label15 = new Label();
            this.sTextBox10 = new sTextBox();
            this.label9 = new Label();
            this.txtSumPardakht = new sTextBox();
            this.btnPrint = new sButton();
            this.btnDelete = new sButton();
            this.SuspendLayout();
            // 
            // tbNew
            // 
            this.tbNew.Dock = DockStyle.Top;
            this.tbNew.Name = "tbNew";
            this.tbNew.RightToLeft = RightToLeft.Yes;
            this.tbNew.Size = new System.Drawing.Size(984, 34);
            // 
            // tableLayoutPanel5: code, date, supplier, financial unit, tracking code
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 34F));
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.tableLayoutPanel5.Controls.Add(this.ucAutoCodeProperty1, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.ucDateTime1, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.ucOrganizationProperty1, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.ucTafsiliProperty1, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.ucTrackingCode1, 2, 1);
            this.tableLayoutPanel5.Dock = DockStyle.Top;
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.Size = new System.Drawing.Size(984, 70);
            this.ucAutoCodeProperty1.Dock = DockStyle.Fill;
            this.ucAutoCodeProperty1.Name = "ucAutoCodeProperty1";
            this.ucDateTime1.Dock = DockStyle.Fill;
            this.ucDateTime1.Name = "ucDateTime1";
            this.ucOrganizationProperty1.Dock = DockStyle.Fill;
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.label2.Dock = DockStyle.Fill;
            this.label2.Name = "label2";
            this.label2.Text = "طرف حساب";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucTafsiliProperty1.Dock = DockStyle.Fill;
            this.ucTafsiliProperty1.Name = "ucTafsiliProperty1";
            this.ucTrackingCode1.Dock = DockStyle.Fill;
            this.ucTrackingCode1.Name = "ucTrackingCode1";
            // 
            // tabPage1: the lines and their buttons
            // 
            this.sButton4.Name = "sButton4";
            this.sButton4.Text = "کالای جدید";
            this.sButton4.Click += new EventHandler(this.BtnNewKala_Click);
            this.sButton5.Name = "sButton5";
            this.sButton5.Text = "ویرایش";
            this.sButton5.Click += new EventHandler(this.BtnEdit_Click);
            this.sButton6.Name = "sButton6";
            this.sButton6.Text = "حذف";
            this.sButton6.Click += new EventHandler(this.BtnDel_Click);
            this.sButton7.Name = "sButton7";
            this.sButton7.Text = "پرداخت";
            this.sButton7.Click += new EventHandler(this.BtnPardakht_Click);
            this.sButton8.Name = "sButton8";
            this.sButton8.Text = "تنظیمات";
            this.sButton8.Click += new EventHandler(this.BtnSetting_Click);
            foreach (var b in new[] { this.sButton8, this.sButton7, this.sButton6, this.sButton5, this.sButton4 })
            {
                b.Dock = DockStyle.Right;
                b.Width = 100;
                this.sPanelKeys1.Controls.Add(b);
            }
            this.sPanelKeys1.Dock = DockStyle.Bottom;
            this.sPanelKeys1.Name = "sPanelKeys1";
            this.sPanelKeys1.Height = 32;
            this.ucGridJanusProperty1.Dock = DockStyle.Fill;
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.tabPage1.Controls.Add(this.ucGridJanusProperty1);
            this.tabPage1.Controls.Add(this.sPanelKeys1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "اقلام";
            // 
            // tabPage2: discount, addition, cash and visitor accounts
            // 
            this.tableLayoutPanel10.ColumnCount = 4;
            this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel10.RowCount = 6;
            for (int i = 0; i < 5; i++)
                this.tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.label3.Text = "تخفیف";
            this.label16.Text = "اضافات";
            this.label1.Text = "نقد (صندوق)";
            this.chkVisitor.Text = "ویزیتور";
            this.chkVisitor.Name = "chkVisitor";
            this.chkVisitor.CheckedChanged += new EventHandler(this.ChkEskontSanad_CheckedChanged);
            this.chkGoodsTotalThreeDigits.Text = "جداکننده سه رقمی";
            this.chkGoodsTotalThreeDigits.Name = "q8BWHbu0DJ";
            this.txtDarsadTakhfif.Name = "txtDarsadTakhfif";
            this.txtMablaghTakhfif.Name = "txtMablaghTakhfif";
            this.ucTafsiliTakhfif.Name = "ucTafsiliTakhfif";
            this.txtDarsadEzafeh.Name = "txtDarsadEzafeh";
            this.txtMablaghEzafeh.Name = "txtMablaghEzafeh";
            this.ucTafsiliEzafeh.Name = "ucTafsiliEzafeh";
            this.txtMablaghSandoogh.Name = "txtMablaghSandoogh";
            this.ucTafsiliSandoogh.Name = "ucTafsiliSandoogh";
            this.tableLayoutPanel10.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.txtDarsadTakhfif, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.txtMablaghTakhfif, 2, 0);
            this.tableLayoutPanel10.Controls.Add(this.ucTafsiliTakhfif, 3, 0);
            this.tableLayoutPanel10.Controls.Add(this.label16, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.txtDarsadEzafeh, 1, 1);
            this.tableLayoutPanel10.Controls.Add(this.txtMablaghEzafeh, 2, 1);
            this.tableLayoutPanel10.Controls.Add(this.ucTafsiliEzafeh, 3, 1);
            this.tableLayoutPanel10.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.txtMablaghSandoogh, 2, 2);
            this.tableLayoutPanel10.Controls.Add(this.ucTafsiliSandoogh, 3, 2);
            this.tableLayoutPanel10.Controls.Add(this.chkVisitor, 0, 3);
            this.tableLayoutPanel10.Controls.Add(this.chkGoodsTotalThreeDigits, 0, 4);
            this.tableLayoutPanel10.Controls.Add(this.tlpVisitor, 1, 3);
            this.tableLayoutPanel10.SetColumnSpan(this.tlpVisitor, 3);
            this.tableLayoutPanel10.SetRowSpan(this.tlpVisitor, 2);
            this.tableLayoutPanel10.Dock = DockStyle.Fill;
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            foreach (Control c in this.tableLayoutPanel10.Controls)
                c.Dock = DockStyle.Fill;
            this.tlpVisitor.ColumnCount = 4;
            this.tlpVisitor.RowCount = 2;
            this.label7.Text = "ویزیتور";
            this.label8.Text = "هزینه ویزیتور";
            this.ucTafsiliProperty3.Name = "ucTafsiliProperty3";
            this.ucTafsiliProperty4.Name = "ucTafsiliProperty4";
            this.txtDarsadVisitor.Name = "txtDarsadVisitor";
            this.txtMablaghVisitor.Name = "txtMablaghVisitor";
            this.tlpVisitor.Controls.Add(this.label7, 0, 0);
            this.tlpVisitor.Controls.Add(this.ucTafsiliProperty3, 1, 0);
            this.tlpVisitor.Controls.Add(this.txtDarsadVisitor, 2, 0);
            this.tlpVisitor.Controls.Add(this.txtMablaghVisitor, 3, 0);
            this.tlpVisitor.Controls.Add(this.label8, 0, 1);
            this.tlpVisitor.Controls.Add(this.ucTafsiliProperty4, 1, 1);
            foreach (Control c in this.tlpVisitor.Controls)
                c.Dock = DockStyle.Fill;
            this.tlpVisitor.Name = "MrAvWLuL3r";
            this.tlpVisitor.Enabled = this.tlpVisitor.Visible = false;
            this.tabPage2.Controls.Add(this.tableLayoutPanel10);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "حسابها";
            // 
            // tabPage3: supplements; tabPage4: payments
            // 
            this.ucGridJanusProperty2.Dock = DockStyle.Fill;
            this.ucGridJanusProperty2.Name = "ucGridJanusProperty2";
            this.tabPage3.Controls.Add(this.ucGridJanusProperty2);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "هزینه های سربار";
            this.ucPardakht1.Dock = DockStyle.Fill;
            this.ucPardakht1.Name = "ucPardakht1";
            this.tabPage4.Controls.Add(this.ucPardakht1);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "پرداخت";
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // tableLayoutPanel4: description, totals, print and delete
            // 
            this.tableLayoutPanel4.ColumnCount = 8;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel4.RowCount = 1;
            this.label14.Text = "شرح";
            this.txtSharh.Name = "txtSharh";
            this.label15.Text = "جمع فاکتور";
            this.sTextBox10.Name = "sTextBox10";
            this.sTextBox10.ReadOnly = true;
            this.label9.Text = "پرداختی";
            this.txtSumPardakht.Name = "koLWrvfKml";
            this.txtSumPardakht.ReadOnly = true;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "چاپ";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "حذف";
            this.tableLayoutPanel4.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtSharh, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.label15, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.sTextBox10, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.label9, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtSumPardakht, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnPrint, 6, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnDelete, 7, 0);
            foreach (Control c in this.tableLayoutPanel4.Controls)
                c.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Dock = DockStyle.Bottom;
            this.tableLayoutPanel4.Height = 34;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // frmFactorKharidAdd
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.tableLayoutPanel5);
            this.Controls.Add(this.tbNew);
            this.Name = "frmFactorKharidAdd";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "فاکتور خرید";
            this.FormClosing += new FormClosingEventHandler(this.Frm_FormClosing);
            this.Load += new EventHandler(this.Frm_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The invoice total: the lines' sums (with their share of the supplements) plus the addition
        /// less the discount; shown in its box.
        /// </summary>
        private void RefreshTotal()
        {
            // A null line list counts as zero; otherwise each line's Jam is summed.
            decimal lines = _LstDetail == null ? 0 : _LstDetail.Sum(r => r.Jam);
            // Only the amount boxes enter the total, not the percent boxes. For example, lines of
            // 1,000,000 plus an addition of 50,000 less a discount of 20,000 give 1,030,000.
            decimal total = lines + txtMablaghEzafeh.DecimalValue - txtMablaghTakhfif.DecimalValue;
            sTextBox10.Text = ALSARIA.Utility.Types.ToString(total, true);
            // The payment sum is refreshed with every total, so both footer boxes change together.
            FillPardakhtGrid();
        }

        /// <summary>Shows the sum of the payment rows.</summary>
        private void FillPardakhtGrid()
        {
            // A null payment list gives 0, and a row with no amount adds 0.
            decimal sumPardakht = lstPardakht == null ? 0 : lstPardakht.Sum(r => r.Mablagh.GetValueOrDefault());
            txtSumPardakht.Text = ALSARIA.Utility.Types.ToString(sumPardakht, true);
        }

        /// <summary>Applies the user's rights to the payment control's buttons.</summary>
        private void SecurityManagement()
        {
            ucPardakht1.CheckMahdoodiat();
        }

        /// <summary>The toolbar's exit (F7): closes the form.</summary>
        private void BarnamehNewCtrlESc_Tick1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Enter on the item grid edits the current line, as a double click does.</summary>
        private void DG_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter is acted on; other keys reach the grid unchanged.
            if (e.KeyChar == (char)Keys.Enter)
                BtnEdit_Click(sender, e);
        }
    }
}
