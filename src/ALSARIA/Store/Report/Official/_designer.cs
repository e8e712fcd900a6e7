/*
 * Lays out the item kardex report form: a filter group docked at the top, a grid filling the
 * middle and a toolbar docked at the bottom. The filter group holds a table with the
 * financial-cycle selector, the goods and warehouse selector, and a label with a date box. The
 * form's Load and KeyDown events go to handlers in the other partial class file.
 */
namespace ALSARIA.Store.Report.Official;

partial class frmGoodsKardexReport
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // The null check covers a form disposed before InitializeComponent has created the
        // container.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            this.ucGridSelect_Main1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.pnlBtns = new ALSARIA.UserControls.ucToolbarProperty();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucFinance_Cycle1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucKalaProperty1 = new ALSARIA.UserControls.ucKalaProperty();
            this.label4 = new System.Windows.Forms.Label();
            this.ucDate1 = new ALSARIA.UserControls.ucDate();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucGridSelect_Main1
            // 
            this.ucGridSelect_Main1.DataSource = null;
            this.ucGridSelect_Main1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridSelect_Main1.Location = new System.Drawing.Point(0, 124);
            this.ucGridSelect_Main1.Name = "ucGridSelect_Main1";
            this.ucGridSelect_Main1.NextControlForSendingFocuse = null;
            this.ucGridSelect_Main1.PrintSettings = null;
            this.ucGridSelect_Main1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridSelect_Main1.ShowColumnHeader = true;
            this.ucGridSelect_Main1.ShowFilterBar = true;
            this.ucGridSelect_Main1.ShowGroupBox = true;
            this.ucGridSelect_Main1.ShowGroupTotal = true;
            this.ucGridSelect_Main1.ShowLblSelectAll = false;
            this.ucGridSelect_Main1.ShowRowHeader = true;
            this.ucGridSelect_Main1.ShowToolBar = true;
            this.ucGridSelect_Main1.ShowTotalRow = true;
            this.ucGridSelect_Main1.Size = new System.Drawing.Size(642, 314);
            this.ucGridSelect_Main1.TabIndex = 43;
            // 
            // pnlBtns
            // 
            this.pnlBtns.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtns.Location = new System.Drawing.Point(0, 438);
            this.pnlBtns.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBtns.Name = "pnlBtns";
            this.pnlBtns.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlBtns.Size = new System.Drawing.Size(642, 31);
            this.pnlBtns.TabIndex = 44;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(642, 124);
            this.groupBox1.TabIndex = 48;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "فیلترها";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 450F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_Cycle1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucKalaProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucDate1, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(636, 102);
            this.tableLayoutPanel1.TabIndex = 47;
            // 
            // ucFinance_Cycle1
            // 
            this.ucFinance_Cycle1.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_Cycle1, 2);
            this.ucFinance_Cycle1.DisplayMember = "";
            this.ucFinance_Cycle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_Cycle1.LableText = "سال مالی";
            this.ucFinance_Cycle1.Location = new System.Drawing.Point(89, 3);
            this.ucFinance_Cycle1.lstColumnsSize = new int[] {
        100};
            this.ucFinance_Cycle1.Name = "ucFinance_Cycle1";
            this.ucFinance_Cycle1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_Cycle1.SaveSetting = true;
            this.ucFinance_Cycle1.SelectedValue = null;
            this.ucFinance_Cycle1.SelectedYear = null;
            this.ucFinance_Cycle1.Size = new System.Drawing.Size(544, 26);
            this.ucFinance_Cycle1.TabIndex = 46;
            // 
            // ucKalaProperty1
            // 
            this.ucKalaProperty1.btnText = "";
            this.ucKalaProperty1.ChangedKala = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucKalaProperty1, 2);
            this.ucKalaProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKalaProperty1.lblText = "";
            this.ucKalaProperty1.Location = new System.Drawing.Point(89, 35);
            this.ucKalaProperty1.lstColumnsSize = new int[] {
        100,
        100,
        50,
        0,
        150};
            this.ucKalaProperty1.MyKala = null;
            this.ucKalaProperty1.Name = "ucKalaProperty1";
            this.ucKalaProperty1.Restoration_ID = 0;
            this.ucKalaProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKalaProperty1.ShowRestoration = true;
            this.ucKalaProperty1.Size = new System.Drawing.Size(544, 26);
            this.ucKalaProperty1.TabIndex = 50;
            this.ucKalaProperty1.txtText = "";
            this.ucKalaProperty1.txtWaterMarkText = "کد، نام سند را تایپ و انتر بزنید";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(539, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 32);
            this.label4.TabIndex = 49;
            this.label4.Tag = "تاتاریخ";
            this.label4.Text = "تا تاریخ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucDate1
            // 
            this.ucDate1.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDate1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDate1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucDate1.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucDate1.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucDate1.Location = new System.Drawing.Point(404, 67);
            this.ucDate1.Name = "ucDate1";
            this.ucDate1.Padding = new System.Windows.Forms.Padding(1);
            this.ucDate1.Size = new System.Drawing.Size(129, 26);
            this.ucDate1.TabIndex = 49;
            this.ucDate1.Tag = "تاتاریخ";
            // 
            // frmGoodsKardexReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 469);
            this.Controls.Add(this.ucGridSelect_Main1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnlBtns);
            this.Name = "frmGoodsKardexReport";
            this.Text = "کاردکس اقلام";
            this.Load += new System.EventHandler(this.frmStoresReceiveList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBase_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

    }

    #endregion

    /// <summary>
    /// These fields are assigned in InitializeComponent; the other partial file uses them only
    /// after its constructor has called that method.
    /// </summary>
    private ALSARIA.UserControls.ucGridJanusProperty ucGridSelect_Main1;
    private ALSARIA.UserControls.ucToolbarProperty pnlBtns;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_Cycle1;
    private UserControls.ucDate ucDate1;
    private System.Windows.Forms.Label label4;
    private UserControls.ucKalaProperty ucKalaProperty1;
}
