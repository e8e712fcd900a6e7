using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.UserControls;

partial class ucKolProperty
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;
    public TableLayoutPanel tbl;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new ComponentResourceManager(typeof(ucKolProperty));
        this.tbl = new TableLayoutPanel();
        this.btnSearch = new ALSARIA.Controls.sButton();
        this.LabelName = new Label();
        this.lblName = new Label();
        this.txtCode = new ALSARIA.Controls.sTextBox();
        tbl.SuspendLayout();
        this.SuspendLayout();
        //
        // tbl
        //
        tbl.ColumnCount = 4;
        tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
        tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
        tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
        tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tbl.Controls.Add(btnSearch, 2, 0);
        tbl.Controls.Add(LabelName, 0, 0);
        tbl.Controls.Add(lblName, 3, 0);
        tbl.Controls.Add(this.txtCode, 1, 0);
        tbl.Dock = DockStyle.Fill;
        tbl.Location = new Point(0, 0);
        tbl.Margin = new Padding(0);
        tbl.Name = nameof(tbl);
        tbl.RowCount = 1;
        tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tbl.Size = new Size(305, 28);
        tbl.TabIndex = 1;
        //
        // btnSearch
        //
        this.btnSearch.Dock = DockStyle.Fill;
        this.btnSearch.Font = new Font("B Yekan", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
        this.btnSearch.Image = (Image)resources.GetObject("btnSearch.Image");
        this.btnSearch.ImageAlign = ContentAlignment.MiddleLeft;
        this.btnSearch.Location = new Point(50, 0);
        this.btnSearch.Margin = new Padding(0);
        this.btnSearch.Name = "btnSearch";
        this.btnSearch.Size = new Size(55, 28);
        this.btnSearch.TabIndex = 2;
        this.btnSearch.TabStop = false;
        this.btnSearch.Tag = "FormatAldiran3d";
        this.btnSearch.Text = "...";
        this.btnSearch.TextAlign = ContentAlignment.MiddleRight;
        this.btnSearch.ThemeIconID = "Search";
        this.btnSearch.UseVisualStyleBackColor = true;
        this.btnSearch.Click += this.btnSearch_Click;
        //
        // LabelName
        //
        this.LabelName.Dock = DockStyle.Fill;
        this.LabelName.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
        this.LabelName.Location = new Point(205, 0);
        this.LabelName.Margin = new Padding(0);
        this.LabelName.Name = "LabelName";
        this.LabelName.Size = new Size(100, 28);
        this.LabelName.TabIndex = 6;
        this.LabelName.Tag = "FormatBold";
        this.LabelName.Text = "نام کل";
        this.LabelName.TextAlign = ContentAlignment.MiddleRight;
        //
        // lblName
        //
        this.lblName.AutoEllipsis = true;
        this.lblName.Dock = DockStyle.Fill;
        this.lblName.Font = new Font("B Yekan", 9.0F, FontStyle.Bold, GraphicsUnit.Point);
        this.lblName.ForeColor = Color.MediumBlue;
        this.lblName.Image = (Image)resources.GetObject("lblName.Image");
        this.lblName.ImageAlign = ContentAlignment.MiddleRight;
        this.lblName.Location = new Point(0, 0);
        this.lblName.Margin = new Padding(0);
        this.lblName.Name = "lblName";
        this.lblName.Size = new Size(50, 28);
        this.lblName.TabIndex = 4;
        this.lblName.Tag = "FormatNuvar";
        this.lblName.Text = "--";
        this.lblName.TextAlign = ContentAlignment.MiddleLeft;
        //
        // txtCode
        //
        this.txtCode.Dock = DockStyle.Fill;
        this.txtCode.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
        this.txtCode.HelpIndex = null;
        this.txtCode.Location = new Point(105, 0);
        this.txtCode.Margin = new Padding(0);
        this.txtCode.MaxLength = 15;
        this.txtCode.Multiline = true;
        this.txtCode.Name = "txtCode";
        this.txtCode.RightToLeft = RightToLeft.Yes;
        this.txtCode.Size = new Size(100, 28);
        this.txtCode.TabIndex = 1;
        this.txtCode.Tag = "FormatVarchar";
        this.txtCode.TextAlign = HorizontalAlignment.Right;
        this.txtCode.ValidationCheck = ALSARIA.Controls.ValidationStates.All;
        this.txtCode.WaterMark = " ";
        this.txtCode.SearchFor += this.txtCode_SearchFor;
        this.txtCode.KeyDown += this.ucKolProperty_KeyDown;
        this.txtCode.Leave += this.txtCode_Leave;
        // 
        // ucKolProperty
        //
        this.AutoScaleMode = AutoScaleMode.Inherit;
        this.Controls.Add(tbl);
        this.Name = "ucKolProperty";
        this.Size = new Size(305, 28);
        tbl.ResumeLayout(false);
        tbl.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion
    public ALSARIA.Controls.sButton btnSearch;
    public Label LabelName;
    public Label lblName;
    public ALSARIA.Controls.sTextBox txtCode;
}
