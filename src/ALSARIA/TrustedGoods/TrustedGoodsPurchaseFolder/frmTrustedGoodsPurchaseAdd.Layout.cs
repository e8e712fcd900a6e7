// The designer part of frmTrustedGoodsPurchaseAdd (the version of .cs/.2/.4) that no file holds (the tree's
// .Designer.cs builds another version's fields), with the handlers its constructor and grid wire and no piece holds:
// the fields .cs declares, built plainly; the toolbar's save runs .2's AcceptFaktorBargashtAzForoosh in one
// transaction, as the form's other versions save; lines are added and edited in frmKalaItemAddTrustedGoodsPurchase.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.TrustedGoods_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.TrustedGoods.TrustedGoodsPurchaseFolder
{
    public partial class frmTrustedGoodsPurchaseAdd
    {
        /// <summary>Set once a save went through (read nowhere).</summary>
        bool isSaved;

        /// <summary>
        /// Builds and wires the controls, then docks them. The totals loop puts two label and box
        /// pairs on each row: i=0 goes to columns 0 and 1 of row 1, i=1 to columns 2 and 3 of row
        /// 1, and i=7 to columns 2 and 3 of row 4. The accounts table skips null cells and sets
        /// RowCount to 9 for its 8 rows of 34 pixels. WinForms docks the last added control first,
        /// so the toolbar and heading are placed before the tab control fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.label14 = new Label();
            this.tabControl1 = new sTabPage();
            this.tabPage1 = new TabPage();
            this.tabPage3 = new TabPage();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.tableLayoutPanel7 = new TableLayoutPanel();
            this.tableLayoutPanel8 = new TableLayoutPanel();
            this.tableLayoutPanel9 = new TableLayoutPanel();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.ucAutoCodeProperty1 = new ucAutoCodeProperty();
            this.dt = new ucDateTime();
            this.ucTafsiliMoshtari = new ucTafsiliProperty();
            this.label13 = new Label();
            this.btnAzSatFactoor = new ALSARIA.TrustedGoods.Controls.ucTrustedGoodsDaryaftiProperty();
            this.btnDaryaft = new sButton();
            this.txtBargehDaryafti = new sTextBox();
            this.dgvFactorDetail = new ucGridJanusProperty();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.sButton1 = new sButton();
            this.sButton2 = new sButton();
            this.sButton3 = new sButton();
            this.label2 = new Label();
            this.txtSharh = new sTextBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.sTextBox1 = new sTextBox();
            this.sTextBox2 = new sTextBox();
            this.sTextBox3 = new sTextBox();
            this.sTextBox4 = new sTextBox();
            this.sTextBox5 = new sTextBox();
            this.sTextBox6 = new sTextBox();
            this.sTextBox7 = new sTextBox();
            this.sTextBox8 = new sTextBox();
            this.sCheckBox1 = new sCheckBox();
            this.cmbOrganizations = new ucOrganizationProperty();
            this.ucContractProperty1 = new ALSARIA.Trade.Control.ucContractProperty();
            this.ucProjectProperty1 = new ALSARIA.Trade.Control.ucProjectProperty();
            this.label11 = new Label();
            this.ucTafsiliSandoogh = new ucTafsiliProperty();
            this.txtMablaghSandoogh = new sTextBox();
            this.label12 = new Label();
            this.ucTafsiliTakhfif = new ucTafsiliProperty();
            this.txtMablaghTakhfif = new sTextBox();
            this.label15 = new Label();
            this.ucTafsiliEzafeh = new ucTafsiliProperty();
            this.txtMablaghEzafeh = new sTextBox();
            this.chkVisitor = new sCheckBox();
            this.ucTafsiliVisitor = new ucTafsiliProperty();
            this.txtDarsadeVisitor = new sTextBox();
            this.txtMablagheVisitor = new sTextBox();
            this.ucTafsilihazineVisitor = new ucTafsiliProperty();
            this.tlbBargehTrustedGoodsPurchase = new ucToolbarProperty();
            this.SuspendLayout();
            // 
            // panel1: the form's heading
            // 
            this.label1.Dock = DockStyle.Right;
            this.label1.AutoSize = true;
            this.label1.Text = "خرید از صندوق ضمانت";
            this.label14.Dock = DockStyle.Left;
            this.label14.AutoSize = true;
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 26;
            this.panel1.Name = "panel1";
            // 
            // tableLayoutPanel4: code, date, customer
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 230F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 230F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.ucAutoCodeProperty1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.dt, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.ucTafsiliMoshtari, 2, 0);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.RowCount = 1;
            this.ucAutoCodeProperty1.Dock = DockStyle.Fill;
            this.ucAutoCodeProperty1.Name = "ucAutoCodeProperty1";
            this.ucAutoCodeProperty1.btnEditClicked += new ucAutoCodeProperty.delBtnEditClicked(this.toolStripButton_Help_Click);
            this.ucAutoCodeProperty1.btnDeleteClicked += new ucAutoCodeProperty.delBtnDeleteClicked(this.toolStripMenuItem_DeleteObject_Click);
            this.dt.Dock = DockStyle.Fill;
            this.dt.Name = "dt";
            this.ucTafsiliMoshtari.Dock = DockStyle.Fill;
            this.ucTafsiliMoshtari.Name = "ucTafsiliMoshtari";
            // 
            // groupBox1: the trusted-goods receipt the purchase refers to
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = DockStyle.Fill;
            this.label13.Text = "رسید امانی:";
            this.btnAzSatFactoor.Dock = DockStyle.Fill;
            this.btnAzSatFactoor.Name = "btnAzSatFactoor";
            this.btnDaryaft.Dock = DockStyle.Fill;
            this.btnDaryaft.Name = "btnDaryaft";
            this.btnDaryaft.Text = "پرداخت ها";
            this.txtBargehDaryafti.Dock = DockStyle.Fill;
            this.txtBargehDaryafti.Name = "txtBargehDaryafti";
            this.txtBargehDaryafti.ReadOnly = true;
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel5.Controls.Add(this.label13, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnAzSatFactoor, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnDaryaft, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtBargehDaryafti, 3, 0);
            this.tableLayoutPanel5.Dock = DockStyle.Fill;
            this.tableLayoutPanel5.RowCount = 1;
            this.groupBox1.Controls.Add(this.tableLayoutPanel5);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Text = "فاکتور استنادی";
            // 
            // tableLayoutPanel6: the lines grid and its buttons
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "بارگذاری اقلام رسید";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem_Load_Click);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "پیوست ها";
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripButton_Attachments_Click);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2 });
            this.contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            this.dgvFactorDetail.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvFactorDetail.Dock = DockStyle.Fill;
            this.dgvFactorDetail.Name = "dgvFactorDetail";
            this.sButton1.Dock = DockStyle.Top;
            this.sButton1.Name = "sButton1";
            this.sButton1.Text = "افزودن";
            this.sButton1.Click += new EventHandler(this.tlbRegion_AddClick);
            this.sButton2.Dock = DockStyle.Top;
            this.sButton2.Name = "sButton2";
            this.sButton2.Text = "ویرایش";
            this.sButton2.Click += new EventHandler(this.DgvFactorDetailOnDoubleClick);
            this.sButton3.Dock = DockStyle.Top;
            this.sButton3.Name = "sButton3";
            this.sButton3.Text = "اقلام رسید";
            this.sButton3.Click += new EventHandler(this.toolStripMenuItem_Load_Click);
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.Controls.Add(this.sButton1, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.sButton2, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.sButton3, 0, 2);
            this.tableLayoutPanel7.Dock = DockStyle.Fill;
            this.tableLayoutPanel7.RowCount = 3;
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel6.Controls.Add(this.dgvFactorDetail, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel7, 1, 0);
            this.tableLayoutPanel6.Dock = DockStyle.Fill;
            this.tableLayoutPanel6.RowCount = 1;
            // 
            // groupBox2: description and totals
            // 
            this.label2.AutoSize = true;
            this.label2.Text = "شرح:";
            this.txtSharh.Dock = DockStyle.Fill;
            this.txtSharh.Name = "txtSharh";
            this.label3.Text = "جمع مبلغ:";
            this.label4.Text = "جمع تخفیف:";
            this.label5.Text = "جمع ارزش افزوده:";
            this.label6.Text = "جمع اضافه:";
            this.label7.Text = "جمع ویزیتور:";
            this.label8.Text = "صندوق:";
            this.label9.Text = "جمع کل:";
            this.label10.Text = "مانده:";
            this.sCheckBox1.Text = "نمایش جزئیات";
            this.tableLayoutPanel9.ColumnCount = 4;
            this.tableLayoutPanel9.Dock = DockStyle.Fill;
            this.tableLayoutPanel9.RowCount = 5;
            this.tableLayoutPanel9.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.txtSharh, 1, 0);
            this.tableLayoutPanel9.SetColumnSpan(this.txtSharh, 3);
            Label[] totalLabels = { this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.label10 };
            sTextBox[] totalBoxes = { this.sTextBox1, this.sTextBox2, this.sTextBox3, this.sTextBox4, this.sTextBox5, this.sTextBox6, this.sTextBox7, this.sTextBox8 };
            for (int i = 0; i < totalBoxes.Length; i++)
            {
                totalLabels[i].AutoSize = true;
                totalBoxes[i].ReadOnly = true;
                totalBoxes[i].Dock = DockStyle.Fill;
                this.tableLayoutPanel9.Controls.Add(totalLabels[i], (i % 2) * 2, 1 + i / 2);
                this.tableLayoutPanel9.Controls.Add(totalBoxes[i], (i % 2) * 2 + 1, 1 + i / 2);
            }
            this.groupBox2.Controls.Add(this.tableLayoutPanel9);
            this.groupBox2.Dock = DockStyle.Fill;
            // 
            // tableLayoutPanel1: the general tab
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel6, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 3);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 160F));
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "اطلاعات عمومی";
            // 
            // tableLayoutPanel3: the accounts tab
            // 
            this.cmbOrganizations.Dock = DockStyle.Fill;
            this.cmbOrganizations.Name = "cmbOrganizations";
            this.ucContractProperty1.Dock = DockStyle.Fill;
            this.ucContractProperty1.Name = "ucContractProperty1";
            this.ucProjectProperty1.Dock = DockStyle.Fill;
            this.ucProjectProperty1.Name = "ucProjectProperty1";
            this.label11.AutoSize = true;
            this.label11.Text = "مبلغ صندوق:";
            this.label12.AutoSize = true;
            this.label12.Text = "مبلغ تخفیف:";
            this.label15.AutoSize = true;
            this.label15.Text = "مبلغ اضافه:";
            this.chkVisitor.Text = "ویزیتور";
            this.chkVisitor.Name = "chkVisitor";
            this.txtDarsadeVisitor.Name = "txtDarsadeVisitor";
            this.txtMablagheVisitor.Name = "txtMablagheVisitor";
            this.txtMablaghSandoogh.Name = "txtMablaghSandoogh";
            this.txtMablaghTakhfif.Name = "txtMablaghTakhfif";
            this.txtMablaghEzafeh.Name = "txtMablaghEzafeh";
            this.ucTafsiliSandoogh.Name = "ucTafsiliSandoogh";
            this.ucTafsiliTakhfif.Name = "ucTafsiliTakhfif";
            this.ucTafsiliEzafeh.Name = "ucTafsiliEzafeh";
            this.ucTafsiliVisitor.Name = "ucTafsiliVisitor";
            this.ucTafsilihazineVisitor.Name = "ucTafsilihazineVisitor";
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel8.Controls.Add(this.chkVisitor, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.txtDarsadeVisitor, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.txtMablagheVisitor, 2, 0);
            this.tableLayoutPanel8.Dock = DockStyle.Fill;
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 330F));
            Control[,] accountRows =
            {
                { this.cmbOrganizations, null, null },
                { this.ucContractProperty1, null, null },
                { this.ucProjectProperty1, null, null },
                { this.ucTafsiliSandoogh, this.label11, this.txtMablaghSandoogh },
                { this.ucTafsiliTakhfif, this.label12, this.txtMablaghTakhfif },
                { this.ucTafsiliEzafeh, this.label15, this.txtMablaghEzafeh },
                { this.ucTafsiliVisitor, null, this.tableLayoutPanel8 },
                { this.ucTafsilihazineVisitor, null, null },
            };
            this.tableLayoutPanel3.RowCount = accountRows.GetLength(0) + 1;
            for (int i = 0; i < accountRows.GetLength(0); i++)
            {
                this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
                for (int j = 0; j < 3; j++)
                {
                    if (accountRows[i, j] == null)
                        continue;
                    accountRows[i, j].Dock = DockStyle.Fill;
                    this.tableLayoutPanel3.Controls.Add(accountRows[i, j], j, i);
                }
            }
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tabPage3.Controls.Add(this.tableLayoutPanel3);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "حساب ها";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            // 
            // tlbBargehTrustedGoodsPurchase
            // 
            this.tlbBargehTrustedGoodsPurchase.Dock = DockStyle.Bottom;
            this.tlbBargehTrustedGoodsPurchase.Name = "tlbBargehTrustedGoodsPurchase";
            this.tlbBargehTrustedGoodsPurchase.Size = new Size(834, 34);
            // 
            // frmTrustedGoodsPurchaseAdd
            // 
            this.ClientSize = new Size(834, 580);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tlbBargehTrustedGoodsPurchase);
            this.KeyPreview = true;
            this.MinimumSize = new Size(790, 580);
            this.Name = "frmTrustedGoodsPurchaseAdd";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frmTrustedGoodsPurchaseAdd_Load);
            this.ResumeLayout(false);
        }

        /// <summary>A new purchase is dated today; the toolbar follows the user's permissions.</summary>
        private void frmTrustedGoodsPurchaseAdd_Load(object sender, EventArgs e)
        {
            // Only a new purchase gets the current date and time; in edit mode the loaded record's
            // date is kept.
            if (!ForEdit)
            {
                dt.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                dt.txtSaat.Text = PersianNowDate.nowTime();
            }
            CheckMahdoodiat();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            using (HesabdariDBDataContext db = GetDb())
            {
                // One transaction: a false result or an exception rolls the whole purchase back.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    // AcceptFaktorBargashtAzForoosh shows its own messages, and true means the add
                    // or update succeeded.
                    if (AcceptFaktorBargashtAzForoosh(db))
                    {
                        transaction.Commit();
                        // Setting edit mode makes the next save take the Update branch on the same
                        // ID instead of adding another purchase.
                        ForEdit = true;
                    }
                    else
                    {
                        transaction.Rollback();
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    // The error is shown after the rollback, and edit mode is left unchanged.
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        /// <summary>A goods line for the purchase, priced at the customer's price level.</summary>
        private void tlbRegion_AddClick(object sender, EventArgs e)
        {
            var tafsili = ucTafsiliMoshtari.MyTafsili;
            // Without a chosen customer the price level falls back to 1.
            var frm = new frmKalaItemAddTrustedGoodsPurchase(false, tafsili?.SatheGheymatForoosh ?? 1);
            if (tafsili != null)
                frm.Taf_ID_Moshtari = tafsili.ID;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _lstFactorDetails.Add(frm.MyObject);
                // The grid is rebuilt from the whole list, with Radif numbered again from 1.
                FillgridPurchaseDetales();
            }
        }

        /// <summary>Opens the current line in the line dialog; the grid shows the lines in the list's order.</summary>
        private void DgvFactorDetailOnDoubleClick(object sender, EventArgs e)
        {
            // Stops when no row is current or the row index does not point into the line list.
            if (dgvFactorDetail.CurrentRow() == null || dgvFactorDetail.DG.CurrentRow.RowIndex >= _lstFactorDetails.Count)
                return;
            int index = dgvFactorDetail.DG.CurrentRow.RowIndex;
            var tafsili = ucTafsiliMoshtari.MyTafsili;
            var frm = new frmKalaItemAddTrustedGoodsPurchase(true, tafsili?.SatheGheymatForoosh ?? 1) { MyObject = _lstFactorDetails[index] };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The edited line replaces the entry at the same index, so the lines keep their
                // order and row numbers.
                _lstFactorDetails[index] = frm.MyObject;
                FillgridPurchaseDetales();
            }
        }

        private void dgvFactorDetail_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing '+' in the grid works as a shortcut for the add button.
            if (e.KeyChar == '+')
                sButton1.PerformClick();
        }

        /// <summary>Prints the saved purchase through the trusted-goods print data and a chosen report.</summary>
        private void tlbBtnPreview_Click(object sender, EventArgs e)
        {
            // Printing needs a stored purchase.
            if (!ForEdit || MyObject == null)
                return;
            List<Trade.Base_BLL.Models.BargehPrint> list;
            using (var db = GetDb())
            {
                // A null result from Print becomes an empty list, so the report forms always get a
                // list.
                list = new TrustedGoodsPardakhtiBll(CurrentUser).Print(MyObject.ID, db) ?? new List<Trade.Base_BLL.Models.BargehPrint>();
            }
            var reportSetting = new ReportGenerator_BLL.Models.ReportSettingModelView() { ReportType = Enums.ReportType.TrustedGoods };
            reportSetting.Details = new List<ReportGenerator_BLL.Models.ReportSettingDetailModelView>
            {
                new ReportGenerator_BLL.Models.ReportSettingDetailModelView
                {
                    // The preview below uses the same data source name, and the two names must
                    // match.
                    DataSourceName = "DT_Factor", LstData = list,
                    StructType = typeof(Trade.Base_BLL.Models.BargehPrint), StructTypeDetail = typeof(Trade.Base_BLL.Models.BargehDetailPrint)
                }
            };
            var frmReport = new ReportGenerator.FrmSelectReport(Enums.ReportType.TrustedGoods, reportSetting);
            // Cancelling the report picker ends the print.
            if (frmReport.ShowDialog() != DialogResult.OK)
                return;
            new ReportGenerator.FrmReportPreview(frmReport.SelectedId, list, dataSourceName: "DT_Factor").ShowDialog();
        }
    }
}
