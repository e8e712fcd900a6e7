namespace ALSARIA.IndustrialAccounting.Report
{
    partial class FrmVoroodKhoroojKalaTolid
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucTolid = new ALSARIA.IndustrialAccounting.uc.ucTolidProperty();
            this.ucKargah = new ALSARIA.IndustrialAccounting.uc.ucKargahProperty();
            this.ucAnbar = new ALSARIA.UserControls.ucAnbarProperty();
            this.ucKala = new ALSARIA.UserControls.ucKalaProperty();
            this.UGV = new ALSARIA.UserControls.ucGridJanusProperty();
            this.chbKala = new ALSARIA.Controls.sCheckBox();
            this.chbAnbar = new ALSARIA.Controls.sCheckBox();
            this.chbDate = new ALSARIA.Controls.sCheckBox();
            this.ucDate = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ucDate1 = new ALSARIA.UserControls.ucDate();
            this.ucDate2 = new ALSARIA.UserControls.ucDate();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chbTolid = new ALSARIA.Controls.sCheckBox();
            this.chbKargah = new ALSARIA.Controls.sCheckBox();
            this.ToolbarBtn = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucDate.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucTolid
            // 
            this.ucTolid.btnText = "";
            this.ucTolid.ChangedTolid = false;
            this.ucTolid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTolid.Enabled = false;
            this.ucTolid.lblText = "";
            this.ucTolid.Location = new System.Drawing.Point(4, 99);
            this.ucTolid.lstColumnsSize = new int[] { 100, 100, 50 };
            this.ucTolid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTolid.MyTolid = null;
            this.ucTolid.Name = "ucTolid";
            this.ucTolid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTolid.Size = new System.Drawing.Size(626, 26);
            this.ucTolid.TabIndex = 7;
            this.ucTolid.txtText = "";
            this.ucTolid.txtWaterMarkText = "";
            // 
            // ucKargah
            // 
            this.ucKargah.btnText = "";
            this.ucKargah.ChangedKargah = false;
            this.ucKargah.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKargah.Enabled = false;
            this.ucKargah.LabelText = "شرح";
            this.ucKargah.lblText = "";
            this.ucKargah.Location = new System.Drawing.Point(4, 131);
            this.ucKargah.lstColumnsSize = new int[] { 100, 100, 50 };
            this.ucKargah.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucKargah.MyObject = null;
            this.ucKargah.Name = "ucKargah";
            this.ucKargah.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKargah.Size = new System.Drawing.Size(626, 26);
            this.ucKargah.TabIndex = 9;
            this.ucKargah.txtText = "";
            this.ucKargah.txtWaterMarkText = "";
            // 
            // ucAnbar
            // 
            this.ucAnbar.btnText = "";
            this.ucAnbar.ChangedAnbar = false;
            this.ucAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnbar.Enabled = false;
            this.ucAnbar.LabelText = "";
            this.ucAnbar.lblText = "";
            this.ucAnbar.Location = new System.Drawing.Point(4, 67);
            this.ucAnbar.lstColumnsSize = new int[] { 100, 100, 50 };
            this.ucAnbar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucAnbar.MyAnbar = null;
            this.ucAnbar.Name = "ucAnbar";
            this.ucAnbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAnbar.Size = new System.Drawing.Size(626, 26);
            this.ucAnbar.TabIndex = 5;
            this.ucAnbar.txtText = "";
            this.ucAnbar.txtWaterMarkText = "";
            // 
            // ucKala
            // 
            this.ucKala.btnText = "";
            this.ucKala.ChangedKala = false;
            this.ucKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKala.Enabled = false;
            this.ucKala.LabelText = "محصول";
            this.ucKala.lblText = "";
            this.ucKala.Location = new System.Drawing.Point(4, 35);
            this.ucKala.lstColumnsSize = new int[] { 100, 100, 50 };
            this.ucKala.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucKala.MyKala = null;
            this.ucKala.Name = "ucKala";
            this.ucKala.Pro_ID_Color = 0;
            this.ucKala.Pro_ID_Size = 0;
            this.ucKala.Restoration_ID = 0;
            this.ucKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKala.Size = new System.Drawing.Size(626, 26);
            this.ucKala.TabIndex = 3;
            this.ucKala.txtText = "";
            this.ucKala.txtWaterMarkText = "";
            // 
            // UGV
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.UGV, 2);
            this.UGV.DataSource = null;
            this.UGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UGV.Location = new System.Drawing.Point(3, 165);
            this.UGV.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.UGV.Name = "UGV";
            this.UGV.NextControlForSendingFocuse = null;
            this.UGV.PrintSettings = null;
            this.UGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UGV.ShowColumnHeader = true;
            this.UGV.ShowFilterBar = true;
            this.UGV.ShowGroupBox = true;
            this.UGV.ShowGroupTotal = true;
            this.UGV.ShowLblSelectAll = false;
            this.UGV.ShowRowHeader = true;
            this.UGV.ShowToolBar = true;
            this.UGV.ShowTotalRow = true;
            this.UGV.Size = new System.Drawing.Size(778, 358);
            this.UGV.TabIndex = 10;
            // 
            // chbKala
            // 
            this.chbKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbKala.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chbKala.Location = new System.Drawing.Point(637, 35);
            this.chbKala.Name = "chbKala";
            this.chbKala.Size = new System.Drawing.Size(144, 26);
            this.chbKala.TabIndex = 2;
            this.chbKala.Tag = "";
            this.chbKala.Text = "";
            this.chbKala.UseVisualStyleBackColor = true;
            this.chbKala.CheckedChanged += new System.EventHandler(this.chbKala_CheckedChanged);
            // 
            // chbAnbar
            // 
            this.chbAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbAnbar.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chbAnbar.Location = new System.Drawing.Point(637, 67);
            this.chbAnbar.Name = "chbAnbar";
            this.chbAnbar.Size = new System.Drawing.Size(144, 26);
            this.chbAnbar.TabIndex = 4;
            this.chbAnbar.Tag = "";
            this.chbAnbar.Text = "";
            this.chbAnbar.UseVisualStyleBackColor = true;
            this.chbAnbar.CheckedChanged += new System.EventHandler(this.chbAnbar_CheckedChanged);
            // 
            // chbDate
            // 
            this.chbDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbDate.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chbDate.Location = new System.Drawing.Point(637, 3);
            this.chbDate.Name = "chbDate";
            this.chbDate.Size = new System.Drawing.Size(144, 26);
            this.chbDate.TabIndex = 0;
            this.chbDate.Tag = "";
            this.chbDate.Text = "";
            this.chbDate.UseVisualStyleBackColor = true;
            this.chbDate.CheckedChanged += new System.EventHandler(this.chbDate_CheckedChanged);
            // 
            // ucDate
            // 
            this.ucDate.ColumnCount = 4;
            this.ucDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.21495F));
            this.ucDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.08411F));
            this.ucDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.62791F));
            this.ucDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.83721F));
            this.ucDate.Controls.Add(this.label1, 0, 0);
            this.ucDate.Controls.Add(this.label2, 2, 0);
            this.ucDate.Controls.Add(this.ucDate1, 1, 0);
            this.ucDate.Controls.Add(this.ucDate2, 3, 0);
            this.ucDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucDate.Enabled = false;
            this.ucDate.Location = new System.Drawing.Point(258, 3);
            this.ucDate.Name = "ucDate";
            this.ucDate.RowCount = 1;
            this.ucDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ucDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.ucDate.Size = new System.Drawing.Size(373, 26);
            this.ucDate.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(335, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 26);
            this.label1.TabIndex = 5;
            this.label1.Tag = "";
            this.label1.Text = "";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label2.Location = new System.Drawing.Point(150, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 26);
            this.label2.TabIndex = 9;
            this.label2.Tag = "";
            this.label2.Text = "";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucDate1
            // 
            this.ucDate1.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDate1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDate1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDate1.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucDate1.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDate1.Location = new System.Drawing.Point(190, 0);
            this.ucDate1.Margin = new System.Windows.Forms.Padding(0);
            this.ucDate1.Name = "ucDate1";
            this.ucDate1.Padding = new System.Windows.Forms.Padding(1);
            this.ucDate1.Size = new System.Drawing.Size(142, 26);
            this.ucDate1.TabIndex = 0;
            this.ucDate1.Tag = "";
            // 
            // ucDate2
            // 
            this.ucDate2.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDate2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDate2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDate2.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucDate2.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDate2.Location = new System.Drawing.Point(0, 0);
            this.ucDate2.Margin = new System.Windows.Forms.Padding(0);
            this.ucDate2.Name = "ucDate2";
            this.ucDate2.Padding = new System.Windows.Forms.Padding(1);
            this.ucDate2.Size = new System.Drawing.Size(147, 26);
            this.ucDate2.TabIndex = 1;
            this.ucDate2.Tag = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.chbDate, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.UGV, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.chbAnbar, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucKala, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucAnbar, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.chbKala, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucDate, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucKargah, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucTolid, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.chbTolid, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.chbKargah, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(784, 528);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // chbTolid
            // 
            this.chbTolid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbTolid.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chbTolid.Location = new System.Drawing.Point(637, 99);
            this.chbTolid.Name = "chbTolid";
            this.chbTolid.Size = new System.Drawing.Size(144, 26);
            this.chbTolid.TabIndex = 6;
            this.chbTolid.Tag = "";
            this.chbTolid.Text = "";
            this.chbTolid.UseVisualStyleBackColor = true;
            this.chbTolid.CheckedChanged += new System.EventHandler(this.chbTolid_CheckedChanged);
            // 
            // chbKargah
            // 
            this.chbKargah.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbKargah.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chbKargah.Location = new System.Drawing.Point(637, 131);
            this.chbKargah.Name = "chbKargah";
            this.chbKargah.Size = new System.Drawing.Size(144, 26);
            this.chbKargah.TabIndex = 8;
            this.chbKargah.Tag = "";
            this.chbKargah.Text = "";
            this.chbKargah.UseVisualStyleBackColor = true;
            this.chbKargah.CheckedChanged += new System.EventHandler(this.chbKargah_CheckedChanged);
            // 
            // ToolbarBtn
            // 
            this.ToolbarBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ToolbarBtn.Location = new System.Drawing.Point(0, 528);
            this.ToolbarBtn.Margin = new System.Windows.Forms.Padding(0);
            this.ToolbarBtn.Name = "ToolbarBtn";
            this.ToolbarBtn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToolbarBtn.Size = new System.Drawing.Size(784, 34);
            this.ToolbarBtn.TabIndex = 45;
            // 
            // FrmVoroodKhoroojKalaTolid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ToolbarBtn);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FrmVoroodKhoroojKalaTolid";
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGozareshKalaMojoodiMovadiTolidi_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGozareshKalaMojoodiMovadiTolidi_KeyDown);
            this.ucDate.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.IndustrialAccounting.uc.ucTolidProperty ucTolid;
        private ALSARIA.IndustrialAccounting.uc.ucKargahProperty ucKargah;
        private ALSARIA.UserControls.ucAnbarProperty ucAnbar;
        private ALSARIA.UserControls.ucKalaProperty ucKala;
        private ALSARIA.UserControls.ucGridJanusProperty UGV;
        private ALSARIA.Controls.sCheckBox chbKala;
        private ALSARIA.Controls.sCheckBox chbAnbar;
        private ALSARIA.Controls.sCheckBox chbDate;
        private System.Windows.Forms.TableLayoutPanel ucDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private ALSARIA.UserControls.ucDate ucDate1;
        private ALSARIA.UserControls.ucDate ucDate2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sCheckBox chbTolid;
        private ALSARIA.Controls.sCheckBox chbKargah;
        private ALSARIA.UserControls.ucToolbarProperty ToolbarBtn;
    }
}
