/*
 * A Windows Forms report screen that queries journal rows for a chosen financial period and date
 * range, shows them in a grid, and can print or close. The constructor sets up the grid columns,
 * the toolbar buttons and the lookup combos. Load sets both date pickers to today. Search runs
 * RefreshDG, which fetches rows through JournalBll inside a database context and binds a copy to
 * the grid. Print reads the grid's data source back as the report data. Closing clears the list
 * and the grid binding.
 */
using ALSARIA.CommercialReport_BLL;
using ALSARIA.CommercialReport_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.ReportGenerator;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using static ALSARIA.Static.UserStatic;

namespace ALSARIA.CommercialReport
{
    public class FrmJournal : frmBaseView
    {
        /// <summary>
        /// Result of the last RefreshDG. After that method runs it is never null, because failures
        /// replace it with an empty list. It is reset to null on close.
        /// </summary>
        private List<JournalView> _listEntity;

        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucGridJanusProperty grdJournal;
        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.Label label2;
        private ALSARIA.UserControls.ucFinance_CycleProperty cmbMali_Dore;
        private ALSARIA.UserControls.ucOrganizationProperty cmbAnbar;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private System.Windows.Forms.TableLayoutPanel tblAnhayeDori;
        private System.Windows.Forms.Label lblTa;
        private ALSARIA.UserControls.ucDate txtAzTarikhedori;
        private ALSARIA.UserControls.ucDate txtTaTarikhbardasht;

        public FrmJournal()
        {
            this.InitializeComponent();

            #region IntializeGrid
            // Each entry maps a JournalView property name to its displayed header. Only Debtor is
            // marked for summing, and the loop below gives every column a width of 100.
            List<IntializeGrid> ListIntializeGrid = new List<IntializeGrid>();
            ListIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "AccountingNoing_AccountingCodeString", NameFarsiCol = "حسابداری__کد" });
            ListIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "Accounting_Nicknameing", NameFarsiCol = "نام" });
            ListIntializeGrid.Add(new IntializeGrid { NameEnglishCol = "Debtor", NameFarsiCol = "بدهکار", SumCol = true });
            foreach (IntializeGrid item in ListIntializeGrid)
                item.Width = 100;
            this.grdJournal.Initialize(ListIntializeGrid);
            #endregion

            List<ToolbarButton> list = new List<ToolbarButton>();
            list.Add(new ToolbarButton()
            {
                Type = ButtonType.Search,
                Shortcut = ALSARIA.Resource.E_Resources.SearchF12,
                Click = this.btnSearch_Click
            });
            list.Add(new ToolbarButton()
            {
                Type = ButtonType.Print,
                Shortcut = "بازاریابی_چاپ",
                Click = this.btnPrint_Click
            });
            list.Add(new ToolbarButton()
            {
                Type = ButtonType.Exit,
                Shortcut = "همه_بازگشت",
                Click = this.btnExit_Click
            });
            // FrmJournal_KeyDown looks these buttons up by ButtonType, so Search, Print and Exit
            // must stay registered here for the keyboard shortcuts to work.
            this.ucToolbarProperty1.Init(list, true, "");
            this.cmbMali_Dore.Initialize();
            this.cmbAnbar.Initialize();
        }

        private void FrmJournal_Load(object sender, System.EventArgs e)
        {
            // Both ends of the range start at today, so an unchanged first search covers a single
            // day.
            txtAzTarikhedori.SetIntegerDate(ALSARIA.Utility.PersianNowDate.NowInt());
            txtTaTarikhbardasht.SetIntegerDate(ALSARIA.Utility.PersianNowDate.NowInt());
            CheckMahdoodiat();
        }
        public override void CheckMahdoodiat()
        {
        }
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            RefreshDG();
        }

        public override void RefreshDG()
        {
            // Created outside the try so that LastOperationResult can still be read after the
            // block.
            JournalBll bll = new JournalBll(CurrentUser);
            try
            {
                using (var dbContext = GetDb())
                {
                    // The period's selected value is converted with Types.ToInt. The dates are
                    // passed as the integer form returned by the pickers.
                    _listEntity = bll.GetList(ALSARIA.Utility.Types.ToInt(cmbMali_Dore.SelectedValue), txtAzTarikhedori.GetIntegerDate(), txtTaTarikhbardasht.GetIntegerDate(), dbContext);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                // On an exception, the error is shown and the grid is bound to an empty list
                // rather than left with earlier rows.
                _listEntity = new List<JournalView>();
            }
            // A null result without an exception means the BLL reported a failure, and its
            // LastOperationResult explains it.
            if (_listEntity == null)
            {
                OkErrorMessage.ShowMessage(bll.LastOperationResult);
                _listEntity = new List<JournalView>();
            }
            // ToList binds a copy of the list. btnPrint_Click casts DataSource back to
            // List<JournalView>, so the bound value must keep that type.
            this.grdJournal.DataSource = _listEntity.ToList();
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            // Relies on RefreshDG having bound a List<JournalView>. The designer starts DataSource
            // as null.
            List<JournalView> dataSource = (List<JournalView>)grdJournal.DataSource;
            using (FrmSelectReport frmSelectReport = new FrmSelectReport(ReportType.Prnting_Hesabdari_GozareshLigcheNegaresh))
            {
                // The report layout id comes from the selection dialog, and the preview opens only
                // when the user confirms with OK.
                if (frmSelectReport.ShowDialog() == DialogResult.OK)
                {
                    int id = frmSelectReport.SelectedId;
                    using (FrmReportPreview frmReportPreview = new FrmReportPreview(id, dataSource, ALSARIA.Resource.E_Resources.Accounting_FactorReport, null))
                    {
                        frmReportPreview.ShowDialog();
                    }
                }
            }
        }

        private void FrmJournal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F2, Ctrl+P and Escape click the toolbar buttons, so the keys run the same handlers
            // as the buttons.
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                ((ToolStripItem)this.ucToolbarProperty1.Button(ButtonType.Search)).PerformClick();
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.P && e.Control)
            {
                ((ToolStripItem)this.ucToolbarProperty1.Button(ButtonType.Print)).PerformClick();
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                ((ToolStripItem)this.ucToolbarProperty1.Button(ButtonType.Exit)).PerformClick();
                return;
            }
        }

        private void FrmJournal_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            this._listEntity = null;
            this.grdJournal.DataSource = null;
            // GetTotalMemory(true) collects garbage before returning the heap size. The returned
            // size is discarded each time.
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }

        protected override void Dispose(bool disposing)
        {
            // Only designer-created components are disposed here. The base form disposes the rest.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grdJournal = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.tblAnhayeDori = new System.Windows.Forms.TableLayoutPanel();
            this.lblTa = new System.Windows.Forms.Label();
            this.txtAzTarikhedori = new ALSARIA.UserControls.ucDate();
            this.txtTaTarikhbardasht = new ALSARIA.UserControls.ucDate();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.cmbAnbar = new ALSARIA.UserControls.ucOrganizationProperty();
            this.cmbMali_Dore = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.label2 = new System.Windows.Forms.Label();
            this.tblMain.SuspendLayout();
            this.tblAnhayeDori.SuspendLayout();
            base.SuspendLayout();
            this.tblMain.SetColumnSpan(this.grdJournal, 2);
            // 
            // grdJournal
            // 
            this.grdJournal.DataSource = null;
            this.grdJournal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdJournal.Location = new System.Drawing.Point(3, 100);
            this.grdJournal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdJournal.Name = "grdJournal";
            this.grdJournal.NextControlForSendingFocuse = null;
            this.grdJournal.PrintSettings = null;
            this.grdJournal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdJournal.ShowColumnHeader = true;
            this.grdJournal.ShowFilterBar = true;
            this.grdJournal.ShowGroupBox = true;
            this.grdJournal.ShowGroupTotal = true;
            this.grdJournal.ShowLblSelectAll = false;
            this.grdJournal.ShowRowHeader = true;
            this.grdJournal.ShowToolBar = true;
            this.grdJournal.ShowTotalRow = true;
            this.grdJournal.Size = new System.Drawing.Size(778, 417);
            this.grdJournal.TabIndex = 55;
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120f));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tblMain.Controls.Add(this.tblAnhayeDori, 1, 2);
            this.tblMain.Controls.Add(this.ucToolbarProperty1, 0, 4);
            this.tblMain.Controls.Add(this.cmbAnbar, 0, 1);
            this.tblMain.Controls.Add(this.cmbMali_Dore, 0, 0);
            this.tblMain.Controls.Add(this.label2, 0, 2);
            this.tblMain.Controls.Add(this.grdJournal, 0, 3);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 5;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32f));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32f));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32f));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40f));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.tblMain.Size = new System.Drawing.Size(784, 561);
            this.tblMain.TabIndex = 57;
            // 
            // tblAnhayeDori
            // 
            this.tblAnhayeDori.ColumnCount = 4;
            this.tblAnhayeDori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130f));
            this.tblAnhayeDori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50f));
            this.tblAnhayeDori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130f));
            this.tblAnhayeDori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tblAnhayeDori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.tblAnhayeDori.Controls.Add(this.lblTa, 1, 0);
            this.tblAnhayeDori.Controls.Add(this.txtAzTarikhedori, 0, 0);
            this.tblAnhayeDori.Controls.Add(this.txtTaTarikhbardasht, 2, 0);
            this.tblAnhayeDori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblAnhayeDori.Location = new System.Drawing.Point(0, 64);
            this.tblAnhayeDori.Margin = new System.Windows.Forms.Padding(0);
            this.tblAnhayeDori.Name = "tblAnhayeDori";
            this.tblAnhayeDori.RowCount = 1;
            this.tblAnhayeDori.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tblAnhayeDori.Size = new System.Drawing.Size(664, 32);
            this.tblAnhayeDori.TabIndex = 80;
            // 
            // lblTa
            // 
            this.lblTa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTa.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTa.Location = new System.Drawing.Point(487, 0);
            this.lblTa.Name = "lblTa";
            this.lblTa.Size = new System.Drawing.Size(44, 32);
            this.lblTa.TabIndex = 9;
            this.lblTa.Tag = "B2";
            this.lblTa.Text = "تا";
            this.lblTa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAzTarikhedori
            // 
            this.txtAzTarikhedori.BackColor = System.Drawing.Color.LightSlateGray;
            this.txtAzTarikhedori.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAzTarikhedori.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAzTarikhedori.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtAzTarikhedori.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtAzTarikhedori.Location = new System.Drawing.Point(537, 3);
            this.txtAzTarikhedori.Name = "txtAzTarikhedori";
            this.txtAzTarikhedori.Padding = new System.Windows.Forms.Padding(1);
            this.txtAzTarikhedori.Size = new System.Drawing.Size(124, 26);
            this.txtAzTarikhedori.TabIndex = 0;
            this.txtAzTarikhedori.Tag = "B3";
            // 
            // txtTaTarikhbardasht
            // 
            this.txtTaTarikhbardasht.BackColor = System.Drawing.Color.LightSlateGray;
            this.txtTaTarikhbardasht.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTaTarikhbardasht.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTaTarikhbardasht.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtTaTarikhbardasht.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTaTarikhbardasht.Location = new System.Drawing.Point(357, 3);
            this.txtTaTarikhbardasht.Name = "txtTaTarikhbardasht";
            this.txtTaTarikhbardasht.Padding = new System.Windows.Forms.Padding(1);
            this.txtTaTarikhbardasht.Size = new System.Drawing.Size(124, 26);
            this.txtTaTarikhbardasht.TabIndex = 1;
            this.txtTaTarikhbardasht.Tag = "B3";
            // 
            // ucToolbarProperty1
            // 
            this.tblMain.SetColumnSpan(this.ucToolbarProperty1, 2);
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 521);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(784, 34);
            this.ucToolbarProperty1.TabIndex = 79;
            // 
            // cmbAnbar
            // 
            this.cmbAnbar.AddBlankRow = true;
            this.tblMain.SetColumnSpan(this.cmbAnbar, 2);
            this.cmbAnbar.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbAnbar.LableText = "انبار";
            this.cmbAnbar.Location = new System.Drawing.Point(380, 35);
            this.cmbAnbar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbAnbar.Name = "cmbAnbar";
            this.cmbAnbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbAnbar.SelectedOrganization = null;
            this.cmbAnbar.SelectedValue = null;
            this.cmbAnbar.Size = new System.Drawing.Size(400, 26);
            this.cmbAnbar.TabIndex = 78;
            // 
            // cmbMali_Dore
            // 
            this.cmbMali_Dore.AddBlankRow = false;
            this.tblMain.SetColumnSpan(this.cmbMali_Dore, 2);
            this.cmbMali_Dore.DisplayMember = "";
            this.cmbMali_Dore.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbMali_Dore.LableText = "دوره مالی";
            this.cmbMali_Dore.Location = new System.Drawing.Point(380, 3);
            this.cmbMali_Dore.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbMali_Dore.Name = "cmbMali_Dore";
            this.cmbMali_Dore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbMali_Dore.SelectedValue = null;
            this.cmbMali_Dore.SelectedYear = null;
            this.cmbMali_Dore.Size = new System.Drawing.Size(400, 26);
            this.cmbMali_Dore.TabIndex = 77;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label2.Location = new System.Drawing.Point(667, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 32);
            this.label2.TabIndex = 76;
            this.label2.Tag = "B2";
            this.label2.Text = "اندازه گیری از";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmJournal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tblMain);
            this.Name = "FrmJournal";
            this.Text = "دفترکل";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmJournal_FormClosed);
            this.Load += new System.EventHandler(this.FrmJournal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmJournal_KeyDown);
            this.tblMain.ResumeLayout(false);
            this.tblAnhayeDori.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
