namespace ALSARIA.CommercialReport
{
    partial class FrmGozareshForooshRoozaneh
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ToolbarProperty = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.lblTarikh = new System.Windows.Forms.Label();
            this.ucDate = new ALSARIA.UserControls.ucDate();
            this.tlpShift = new System.Windows.Forms.TableLayoutPanel();
            this.ucTimeShiftAz = new ALSARIA.UserControls.ucTime();
            this.ucTimeShiftTa = new ALSARIA.UserControls.ucTime();
            this.lblShiftTa = new System.Windows.Forms.Label();
            this.tlpTime = new System.Windows.Forms.TableLayoutPanel();
            this.ucTimeAz = new ALSARIA.UserControls.ucTime();
            this.ucTimeTa = new ALSARIA.UserControls.ucTime();
            this.lblTimeTa = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblShift = new System.Windows.Forms.Label();
            this.mnuMain = new System.Windows.Forms.StatusStrip();
            this.lblEndedPersent = new System.Windows.Forms.ToolStripStatusLabel();
            this.barLengthFinish = new System.Windows.Forms.ToolStripProgressBar();
            this.lblCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.tlpShift.SuspendLayout();
            this.tlpTime.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ToolbarProperty, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucGrid, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblTarikh, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucDate, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tlpShift, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tlpTime, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTime, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblShift, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(729, 446);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ToolbarProperty
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ToolbarProperty, 2);
            this.ToolbarProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToolbarProperty.Location = new System.Drawing.Point(0, 406);
            this.ToolbarProperty.Margin = new System.Windows.Forms.Padding(0);
            this.ToolbarProperty.Name = "ToolbarProperty";
            this.ToolbarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToolbarProperty.Size = new System.Drawing.Size(729, 40);
            this.ToolbarProperty.TabIndex = 80;
            // 
            // ucGrid
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucGrid, 2);
            this.ucGrid.DataSource = null;
            this.ucGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid.Location = new System.Drawing.Point(4, 111);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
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
            this.ucGrid.Size = new System.Drawing.Size(721, 292);
            this.ucGrid.TabIndex = 33;
            // 
            // lblTarikh
            // 
            this.lblTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTarikh.Location = new System.Drawing.Point(632, 0);
            this.lblTarikh.Name = "lblTarikh";
            this.lblTarikh.Size = new System.Drawing.Size(94, 32);
            this.lblTarikh.TabIndex = 31;
            this.lblTarikh.Text = "تاریخ :";
            this.lblTarikh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucDate
            // 
            this.ucDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDate.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDate.Location = new System.Drawing.Point(458, 3);
            this.ucDate.Name = "ucDate";
            this.ucDate.Padding = new System.Windows.Forms.Padding(1);
            this.ucDate.Size = new System.Drawing.Size(168, 26);
            this.ucDate.TabIndex = 32;
            // 
            // tlpShift
            // 
            this.tlpShift.ColumnCount = 4;
            this.tlpShift.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpShift.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpShift.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpShift.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpShift.Controls.Add(this.ucTimeShiftAz, 0, 0);
            this.tlpShift.Controls.Add(this.ucTimeShiftTa, 2, 0);
            this.tlpShift.Controls.Add(this.lblShiftTa, 1, 0);
            this.tlpShift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpShift.Location = new System.Drawing.Point(3, 73);
            this.tlpShift.Name = "tlpShift";
            this.tlpShift.RowCount = 1;
            this.tlpShift.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpShift.Size = new System.Drawing.Size(623, 32);
            this.tlpShift.TabIndex = 74;
            // 
            // ucTimeShiftAz
            // 
            this.ucTimeShiftAz.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucTimeShiftAz.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucTimeShiftAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTimeShiftAz.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTimeShiftAz.Location = new System.Drawing.Point(546, 3);
            this.ucTimeShiftAz.Name = "ucTimeShiftAz";
            this.ucTimeShiftAz.Padding = new System.Windows.Forms.Padding(1);
            this.ucTimeShiftAz.SendTab = true;
            this.ucTimeShiftAz.Size = new System.Drawing.Size(74, 26);
            this.ucTimeShiftAz.TabIndex = 33;
            // 
            // ucTimeShiftTa
            // 
            this.ucTimeShiftTa.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucTimeShiftTa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucTimeShiftTa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTimeShiftTa.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTimeShiftTa.Location = new System.Drawing.Point(416, 3);
            this.ucTimeShiftTa.Name = "ucTimeShiftTa";
            this.ucTimeShiftTa.Padding = new System.Windows.Forms.Padding(1);
            this.ucTimeShiftTa.SendTab = true;
            this.ucTimeShiftTa.Size = new System.Drawing.Size(74, 26);
            this.ucTimeShiftTa.TabIndex = 33;
            // 
            // lblShiftTa
            // 
            this.lblShiftTa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShiftTa.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblShiftTa.Location = new System.Drawing.Point(496, 0);
            this.lblShiftTa.Name = "lblShiftTa";
            this.lblShiftTa.Size = new System.Drawing.Size(44, 32);
            this.lblShiftTa.TabIndex = 31;
            this.lblShiftTa.Text = "تا";
            this.lblShiftTa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpTime
            // 
            this.tlpTime.ColumnCount = 4;
            this.tlpTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTime.Controls.Add(this.ucTimeAz, 0, 0);
            this.tlpTime.Controls.Add(this.ucTimeTa, 2, 0);
            this.tlpTime.Controls.Add(this.lblTimeTa, 1, 0);
            this.tlpTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTime.Location = new System.Drawing.Point(3, 35);
            this.tlpTime.Name = "tlpTime";
            this.tlpTime.RowCount = 1;
            this.tlpTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTime.Size = new System.Drawing.Size(623, 32);
            this.tlpTime.TabIndex = 74;
            // 
            // ucTimeAz
            // 
            this.ucTimeAz.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucTimeAz.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucTimeAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTimeAz.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTimeAz.Location = new System.Drawing.Point(546, 3);
            this.ucTimeAz.Name = "ucTimeAz";
            this.ucTimeAz.Padding = new System.Windows.Forms.Padding(1);
            this.ucTimeAz.SendTab = true;
            this.ucTimeAz.Size = new System.Drawing.Size(74, 26);
            this.ucTimeAz.TabIndex = 33;
            // 
            // ucTimeTa
            // 
            this.ucTimeTa.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucTimeTa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucTimeTa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTimeTa.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTimeTa.Location = new System.Drawing.Point(416, 3);
            this.ucTimeTa.Name = "ucTimeTa";
            this.ucTimeTa.Padding = new System.Windows.Forms.Padding(1);
            this.ucTimeTa.SendTab = true;
            this.ucTimeTa.Size = new System.Drawing.Size(74, 26);
            this.ucTimeTa.TabIndex = 33;
            // 
            // lblTimeTa
            // 
            this.lblTimeTa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTimeTa.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTimeTa.Location = new System.Drawing.Point(496, 0);
            this.lblTimeTa.Name = "lblTimeTa";
            this.lblTimeTa.Size = new System.Drawing.Size(44, 32);
            this.lblTimeTa.TabIndex = 31;
            this.lblTimeTa.Text = "تا";
            this.lblTimeTa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTime
            // 
            this.lblTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTime.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTime.Location = new System.Drawing.Point(632, 32);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(94, 38);
            this.lblTime.TabIndex = 31;
            this.lblTime.Text = "نوبت صبح :";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblShift
            // 
            this.lblShift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShift.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblShift.Location = new System.Drawing.Point(632, 70);
            this.lblShift.Name = "lblShift";
            this.lblShift.Size = new System.Drawing.Size(94, 38);
            this.lblShift.TabIndex = 31;
            this.lblShift.Text = "نوبت شب :";
            this.lblShift.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblEndedPersent,
            this.barLengthFinish,
            this.lblCount});
            this.mnuMain.Location = new System.Drawing.Point(0, 446);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(729, 22);
            this.mnuMain.TabIndex = 16;
            this.mnuMain.Text = "mnuMain";
            // 
            // lblEndedPersent
            // 
            this.lblEndedPersent.Name = "lblEndedPersent";
            this.lblEndedPersent.Size = new System.Drawing.Size(0, 17);
            // 
            // barLengthFinish
            // 
            this.barLengthFinish.Name = "barLengthFinish";
            this.barLengthFinish.Size = new System.Drawing.Size(100, 16);
            // 
            // lblCount
            // 
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(0, 17);
            // 
            // FrmGozareshForooshRoozaneh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 468);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.mnuMain);
            this.Name = "FrmGozareshForooshRoozaneh";
            this.Text = "گزارش فروش روزانه";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGozareshForooshRoozaneh_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGozareshForooshRoozaneh_FormClosed);
            this.Load += new System.EventHandler(this.frmGozareshForooshRoozaneh_Load);
            this.Shown += new System.EventHandler(this.pnlFormFuter_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGozareshForooshRoozaneh_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tlpShift.ResumeLayout(false);
            this.tlpTime.ResumeLayout(false);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucGridJanusProperty ucGrid;
        private System.Windows.Forms.Label lblTarikh;
        private ALSARIA.UserControls.ucDate ucDate;
        private System.Windows.Forms.StatusStrip mnuMain;
        private System.Windows.Forms.ToolStripStatusLabel lblEndedPersent;
        private System.Windows.Forms.ToolStripProgressBar barLengthFinish;
        private System.Windows.Forms.ToolStripStatusLabel lblCount;
        private System.Windows.Forms.TableLayoutPanel tlpShift;
        private ALSARIA.UserControls.ucTime ucTimeShiftAz;
        private ALSARIA.UserControls.ucTime ucTimeShiftTa;
        private System.Windows.Forms.TableLayoutPanel tlpTime;
        private ALSARIA.UserControls.ucTime ucTimeAz;
        private ALSARIA.UserControls.ucTime ucTimeTa;
        private System.Windows.Forms.Label lblShiftTa;
        private System.Windows.Forms.Label lblTimeTa;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblShift;
        private ALSARIA.UserControls.ucToolbarProperty ToolbarProperty;
    }
}
