namespace ALSARIA.TimeCard.ShiftWorkGroupFolder;
partial class FrmShiftWorkGroupAdd
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        this.tableLayout1 = new System.Windows.Forms.TableLayoutPanel();
        this.txtDescription = new ALSARIA.Controls.sTextBox();
        this.ucShift1 = new ALSARIA.UserControls.ucShiftProperty();
        this.ucWorkGroup1 = new ALSARIA.UserControls.ucWorkGroupProperty();
        this.txtPriority = new ALSARIA.Controls.sTextBox();
        this.lblTitle = new System.Windows.Forms.Label();
        this.lblDescription = new System.Windows.Forms.Label();
        this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
        this.tableLayout1.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayout1
        // 
        this.tableLayout1.ColumnCount = 2;
        this.tableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
        this.tableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayout1.Controls.Add(this.txtDescription, 1, 3);
        this.tableLayout1.Controls.Add(this.ucShift1, 0, 1);
        this.tableLayout1.Controls.Add(this.ucWorkGroup1, 0, 0);
        this.tableLayout1.Controls.Add(this.txtPriority, 1, 2);
        this.tableLayout1.Controls.Add(this.lblTitle, 0, 2);
        this.tableLayout1.Controls.Add(this.lblDescription, 0, 3);
        this.tableLayout1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayout1.Location = new System.Drawing.Point(0, 0);
        this.tableLayout1.Name = "tableLayout1";
        this.tableLayout1.RowCount = 4;
        this.tableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayout1.Size = new System.Drawing.Size(484, 148);
        this.tableLayout1.TabIndex = 0;
        // 
        // txtDescription
        // 
        this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtDescription.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.txtDescription.HelpIndex = null;
        this.txtDescription.Location = new System.Drawing.Point(3, 99);
        this.txtDescription.MaxLength = 32767;
        this.txtDescription.Multiline = true;
        this.txtDescription.Name = "txtDescription";
        this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.txtDescription.Size = new System.Drawing.Size(378, 46);
        this.txtDescription.TabIndex = 3;
        this.txtDescription.Tag = "";
        this.txtDescription.WaterMark = "";
        // 
        // ucShift1
        // 
        this.ucShift1.btnText = "جستجو";
        this.ucShift1.ChangedShift = false;
        this.tableLayout1.SetColumnSpan(this.ucShift1, 2);
        this.ucShift1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucShift1.LabelText = "نام گروه جدید";
        this.ucShift1.lblText = "";
        this.ucShift1.Location = new System.Drawing.Point(3, 35);
        this.ucShift1.lstColumnsSize = new int[] {
                100,
                70,
                45};
        this.ucShift1.MyShift = null;
        this.ucShift1.Name = "ucShift1";
        this.ucShift1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ucShift1.Size = new System.Drawing.Size(478, 26);
        this.ucShift1.TabIndex = 1;
        this.ucShift1.txtText = "";
        this.ucShift1.txtWaterMarkText = "کلمه کلیدی را وارد نمایید";
        // 
        // ucWorkGroup1
        // 
        this.ucWorkGroup1.btnText = "جستجو";
        this.ucWorkGroup1.ChangedWorkGroup = false;
        this.tableLayout1.SetColumnSpan(this.ucWorkGroup1, 2);
        this.ucWorkGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucWorkGroup1.LabelText = "نام گروه کاری";
        this.ucWorkGroup1.lblText = "";
        this.ucWorkGroup1.Location = new System.Drawing.Point(3, 3);
        this.ucWorkGroup1.lstColumnsSize = new int[] {
                100,
                70,
                45};
        this.ucWorkGroup1.MyWorkGroup = null;
        this.ucWorkGroup1.Name = "ucWorkGroup1";
        this.ucWorkGroup1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ucWorkGroup1.Size = new System.Drawing.Size(478, 26);
        this.ucWorkGroup1.TabIndex = 0;
        this.ucWorkGroup1.txtText = "";
        this.ucWorkGroup1.txtWaterMarkText = "کلمه کلیدی را وارد نمایید";
        // 
        // txtPriority
        // 
        this.txtPriority.Dock = System.Windows.Forms.DockStyle.Left;
        this.txtPriority.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.txtPriority.HelpIndex = null;
        this.txtPriority.Location = new System.Drawing.Point(311, 67);
        this.txtPriority.MaxLength = 2;
        this.txtPriority.Multiline = true;
        this.txtPriority.Name = "txtPriority";
        this.txtPriority.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.txtPriority.Size = new System.Drawing.Size(70, 26);
        this.txtPriority.TabIndex = 2;
        this.txtPriority.Tag = "";
        this.txtPriority.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtPriority.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
        this.txtPriority.WaterMark = "";
        // 
        // lblTitle
        // 
        this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblTitle.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.lblTitle.Location = new System.Drawing.Point(387, 64);
        this.lblTitle.Name = "lblTitle";
        this.lblTitle.Size = new System.Drawing.Size(94, 32);
        this.lblTitle.TabIndex = 22;
        this.lblTitle.Tag = "LabelAlwaysBlue";
        this.lblTitle.Text = "الویت گروه :";
        this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblDescription
        // 
        this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblDescription.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.lblDescription.Location = new System.Drawing.Point(387, 96);
        this.lblDescription.Name = "lblDescription";
        this.lblDescription.Size = new System.Drawing.Size(94, 52);
        this.lblDescription.TabIndex = 22;
        this.lblDescription.Tag = "LabelAlwaysBlue";
        this.lblDescription.Text = "توضیحات";
        this.lblDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // ucToolbar
        // 
        this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.ucToolbar.Location = new System.Drawing.Point(0, 148);
        this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
        this.ucToolbar.Name = "ucToolbar";
        this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ucToolbar.Size = new System.Drawing.Size(484, 34);
        this.ucToolbar.TabIndex = 44;
        // 
        // FrmShiftWorkGroupAdd
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(484, 182);
        this.Controls.Add(this.tableLayout1);
        this.Controls.Add(this.ucToolbar);
        this.MinimumSize = new System.Drawing.Size(500, 220);
        this.Name = "FrmShiftWorkGroupAdd";
        this.Text = "FrmShiftWorkGroupAdd";
        this.Load += new System.EventHandler(this.FrmShiftWorkGroupAdd_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmShiftWorkGroupAdd_KeyDown);
        this.tableLayout1.ResumeLayout(false);
        this.tableLayout1.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel tableLayout1;
    private Controls.sTextBox txtDescription;
    private System.Windows.Forms.Label lblTitle;
    private UserControls.ucShiftProperty ucShift1;
    private UserControls.ucWorkGroupProperty ucWorkGroup1;
    private Controls.sTextBox txtPriority;
    private System.Windows.Forms.Label lblDescription;
    private UserControls.ucToolbarProperty ucToolbar;

}
