using ALSARIA.Controls;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Common.Excel
{
    public partial class frmConvertJson<T> where T : new()
    {
        private IContainer components = null;
        private ucToolbarProperty ucToolbarMain;
        private GroupBox grpProgress;
        private TableLayoutPanel tlpMain;
        private ucGridJanusProperty ucGridData;
        private sButton btnLoadJson;
        private TableLayoutPanel tlpProgress;
        private ProgressBar prgProgress;
        private Label lblStatus;
        private ucToolbarProperty ucToolbarGrid;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucToolbarMain = new ucToolbarProperty();
            this.grpProgress = new GroupBox();
            this.tlpProgress = new TableLayoutPanel();
            this.prgProgress = new ProgressBar();
            this.lblStatus = new Label();
            this.tlpMain = new TableLayoutPanel();
            this.ucToolbarGrid = new ucToolbarProperty();
            this.ucGridData = new ucGridJanusProperty();
            this.btnLoadJson = new sButton();
            this.grpProgress.SuspendLayout();
            this.tlpProgress.SuspendLayout();
            this.tlpMain.SuspendLayout();
            base.SuspendLayout();
            this.ucToolbarMain.Changed = false;
            this.ucToolbarMain.Dock = DockStyle.Bottom;
            this.ucToolbarMain.Font = new Font(ResourceStrings.ExcelStrings.Get(0), 9f, FontStyle.Regular, GraphicsUnit.Point);
            this.ucToolbarMain.Location = new Point(0, 0x21b);
            this.ucToolbarMain.Margin = new Padding(0);
            this.ucToolbarMain.Name = ResourceStrings.ExcelStrings.Get(16);
            this.ucToolbarMain.RightToLeft = RightToLeft.Yes;
            this.ucToolbarMain.Size = new Size(0x320, 0x24);
            this.ucToolbarMain.TabIndex = 0x2d;
            this.grpProgress.Controls.Add(this.tlpProgress);
            this.grpProgress.Dock = DockStyle.Fill;
            this.grpProgress.Font = new Font(ResourceStrings.ExcelStrings.Get(0), 9.75f, FontStyle.Regular, GraphicsUnit.Point);
            this.grpProgress.Location = new Point(3, 3);
            this.grpProgress.Name = ResourceStrings.ExcelStrings.Get(26);
            this.tlpMain.SetRowSpan(this.grpProgress, 2);
            this.grpProgress.Size = new Size(674, 0x74);
            this.grpProgress.TabIndex = 0x2e;
            this.grpProgress.TabStop = false;
            this.grpProgress.Text = ResourceStrings.ExcelStrings.Get(0x30);
            this.tlpProgress.ColumnCount = 1;
            this.tlpProgress.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tlpProgress.Controls.Add(this.prgProgress, 0, 1);
            this.tlpProgress.Controls.Add(this.lblStatus, 0, 0);
            this.tlpProgress.Dock = DockStyle.Fill;
            this.tlpProgress.Location = new Point(3, 0x13);
            this.tlpProgress.Name = ResourceStrings.ExcelStrings.Get(0x48);
            this.tlpProgress.RowCount = 2;
            this.tlpProgress.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpProgress.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tlpProgress.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tlpProgress.Size = new Size(668, 0x5e);
            this.tlpProgress.TabIndex = 50;
            this.prgProgress.Dock = DockStyle.Fill;
            this.prgProgress.Location = new Point(3, 0x41);
            this.prgProgress.Name = ResourceStrings.ExcelStrings.Get(0x6e);
            this.prgProgress.Size = new Size(662, 0x1a);
            this.prgProgress.TabIndex = 0x2f;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Dock = DockStyle.Fill;
            this.lblStatus.Location = new Point(3, 0);
            this.lblStatus.Name = ResourceStrings.ExcelStrings.Get(0x8a);
            this.lblStatus.Size = new Size(662, 0x3e);
            this.lblStatus.TabIndex = 0x30;
            this.lblStatus.Text = ResourceStrings.ExcelStrings.Get(0xa4);
            this.lblStatus.TextAlign = ContentAlignment.MiddleLeft;
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tlpMain.Controls.Add(this.ucToolbarGrid, 0, 2);
            this.tlpMain.Controls.Add(this.ucGridData, 0, 3);
            this.tlpMain.Controls.Add(this.grpProgress, 1, 0);
            this.tlpMain.Controls.Add(this.btnLoadJson, 0, 0);
            this.tlpMain.Dock = DockStyle.Fill;
            this.tlpMain.Location = new Point(0, 0);
            this.tlpMain.Name = ResourceStrings.ExcelStrings.Get(0xac);
            this.tlpMain.RowCount = 4;
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 90f));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tlpMain.Size = new Size(0x320, 0x21b);
            this.tlpMain.TabIndex = 0;
            this.ucToolbarGrid.Changed = false;
            this.tlpMain.SetColumnSpan(this.ucToolbarGrid, 2);
            this.ucToolbarGrid.Dock = DockStyle.Bottom;
            this.ucToolbarGrid.Font = new Font(ResourceStrings.ExcelStrings.Get(0), 9f, FontStyle.Regular, GraphicsUnit.Point);
            this.ucToolbarGrid.Location = new Point(0, 0x7a);
            this.ucToolbarGrid.Margin = new Padding(0);
            this.ucToolbarGrid.Name = ResourceStrings.ExcelStrings.Get(210);
            this.ucToolbarGrid.RightToLeft = RightToLeft.Yes;
            this.ucToolbarGrid.Size = new Size(0x320, 0x20);
            this.ucToolbarGrid.TabIndex = 0x30;
            this.ucGridData.Changed = false;
            this.tlpMain.SetColumnSpan(this.ucGridData, 2);
            this.ucGridData.DataSource = null;
            this.ucGridData.Dock = DockStyle.Fill;
            this.ucGridData.Font = new Font(ResourceStrings.ExcelStrings.Get(0), 9f, FontStyle.Regular, GraphicsUnit.Point);
            this.ucGridData.Location = new Point(4, 0x9d);
            this.ucGridData.Margin = new Padding(4, 3, 4, 3);
            this.ucGridData.Name = ResourceStrings.ExcelStrings.Get(0xe8);
            this.ucGridData.NextControlForSendingFocuse = null;
            this.ucGridData.PrintSettings = null;
            this.ucGridData.RightToLeft = RightToLeft.Yes;
            this.ucGridData.ShowColumnHeader = true;
            this.ucGridData.ShowFilterBar = true;
            this.ucGridData.ShowGroupBox = true;
            this.ucGridData.ShowGroupTotal = false;
            this.ucGridData.ShowLblSelectAll = true;
            this.ucGridData.ShowRowHeader = true;
            this.ucGridData.ShowToolBar = true;
            this.ucGridData.ShowTotalRow = false;
            this.ucGridData.Size = new Size(0x318, 0x17b);
            this.ucGridData.TabIndex = 15;
            this.btnLoadJson.Dock = DockStyle.Fill;
            this.btnLoadJson.Location = new Point(0x2ab, 3);
            this.btnLoadJson.Name = ResourceStrings.ExcelStrings.Get(240);
            this.tlpMain.SetRowSpan(this.btnLoadJson, 2);
            this.btnLoadJson.Size = new Size(0x72, 0x74);
            this.btnLoadJson.TabIndex = 0x2f;
            this.btnLoadJson.Text = ResourceStrings.ExcelStrings.Get(0x192);
            this.btnLoadJson.ThemeIconID = null;
            this.btnLoadJson.UseVisualStyleBackColor = true;
            this.btnLoadJson.Click += new System.EventHandler(this.btnLoadJson_Click);
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x320, 575);
            base.Controls.Add(this.tlpMain);
            base.Controls.Add(this.ucToolbarMain);
            base.Name = ResourceStrings.ExcelStrings.Get(442);
            this.Text = ResourceStrings.ExcelStrings.Get(0x1da);
            base.KeyDown += new KeyEventHandler(this.frmConvertJson_KeyDown);
            this.grpProgress.ResumeLayout(false);
            this.tlpProgress.ResumeLayout(false);
            this.tlpProgress.PerformLayout();
            this.tlpMain.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
