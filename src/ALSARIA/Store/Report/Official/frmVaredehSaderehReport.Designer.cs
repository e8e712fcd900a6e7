using ALSARIA.UserControls;

namespace ALSARIA.Store.Report.Official {
    partial class frmVaredehSaderehReport {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVaredehSaderehReport));
            this.toolbar = new ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gbCriteria = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ucFinanceCycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucFilterLevels = new ALSARIA.Store.Base.Controls.ucStoreFilterLevels();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbCriteria.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolbar
            // 
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolbar.Location = new System.Drawing.Point(0, 530);
            this.toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.toolbar.Name = "toolbar";
            this.toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbar.Size = new System.Drawing.Size(813, 31);
            this.toolbar.TabIndex = 44;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gbCriteria, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucGrid, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(813, 530);
            this.tableLayoutPanel1.TabIndex = 45;
            // 
            // gbCriteria
            // 
            this.gbCriteria.Controls.Add(this.tableLayoutPanel2);
            this.gbCriteria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCriteria.Location = new System.Drawing.Point(3, 3);
            this.gbCriteria.Name = "gbCriteria";
            this.gbCriteria.Size = new System.Drawing.Size(807, 154);
            this.gbCriteria.TabIndex = 47;
            this.gbCriteria.TabStop = false;
            this.gbCriteria.Text = "معیارهای جستجو";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.ucFilterLevels, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucFinanceCycle, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(801, 132);
            this.tableLayoutPanel2.TabIndex = 47;
            // 
            // ucFinanceCycle
            // 
            this.ucFinanceCycle.AddBlankRow = false;
            this.ucFinanceCycle.DisplayMember = "";
            this.ucFinanceCycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinanceCycle.LableText = "سال مالی:";
            this.ucFinanceCycle.Location = new System.Drawing.Point(624, 3);
            this.ucFinanceCycle.lstColumnsSize = new int[] {
        0};
            this.ucFinanceCycle.Name = "ucFinanceCycle";
            this.ucFinanceCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinanceCycle.SaveSetting = true;
            this.ucFinanceCycle.SelectedValue = null;
            this.ucFinanceCycle.SelectedYear = null;
            this.ucFinanceCycle.Size = new System.Drawing.Size(174, 26);
            this.ucFinanceCycle.TabIndex = 46;
            // 
            // ucGrid
            // 
            this.ucGrid.DataSource = null;
            this.ucGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid.Location = new System.Drawing.Point(3, 162);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucGrid.Name = "ucGrid";
            this.ucGrid.NextControlForSendingFocuse = null;
            this.ucGrid.PrintSettings = null;
            this.ucGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid.ShowColumnHeader = true;
            this.ucGrid.ShowFilterBar = true;
            this.ucGrid.ShowGroupBox = true;
            this.ucGrid.ShowGroupTotal = true;
            this.ucGrid.ShowLblSelectAll = false;
            this.ucGrid.ShowRowHeader = true;
            this.ucGrid.ShowToolBar = true;
            this.ucGrid.ShowTotalRow = true;
            this.ucGrid.Size = new System.Drawing.Size(807, 366);
            this.ucGrid.TabIndex = 43;
            // 
            // ucFilterLevels
            // 
            this.ucFilterLevels.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucFilterLevels.Changed = false;
            this.ucFilterLevels.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucFilterLevels.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucFilterLevels.Location = new System.Drawing.Point(27, 3);
            this.ucFilterLevels.Name = "ucFilterLevels";
            this.ucFilterLevels.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel2.SetRowSpan(this.ucFilterLevels, 2);
            this.ucFilterLevels.ShowDescriptionRow = true;
            this.ucFilterLevels.ShowGrouping = false;
            this.ucFilterLevels.Size = new System.Drawing.Size(591, 126);
            this.ucFilterLevels.TabIndex = 47;
            // 
            // frmVaredehSaderehReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 561);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolbar);
            this.Name = "frmVaredehSaderehReport";
            this.Text = "گزارش ورودی و خروجی کالا";
            this.Load += new System.EventHandler(this.ShowTabloReport);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVaredehSaderehReport_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gbCriteria.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ucToolbarProperty toolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox gbCriteria;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ucFinance_CycleProperty ucFinanceCycle;
        private ucGridJanusProperty ucGrid;
        private Base.Controls.ucStoreFilterLevels ucFilterLevels;

    }
}
