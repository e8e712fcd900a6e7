namespace ALSARIA.Common.Hazineha
{
    partial class frmOnvaneHazinehaAdd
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucDropDownList1 = new ALSARIA.Controls.ucDropDownList();
            this.ucGroohHazinehProperty1 = new ALSARIA.UserControls.ucGroohHazinehProperty();
            this.ucAutoCodeProperty1 = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.lblPercent = new System.Windows.Forms.Label();
            this.PercentTextProperty = new ALSARIA.Controls.sTextBox();
            this.lblWaterMarks = new System.Windows.Forms.Label();
            this.TitletxtWhiteProperty = new ALSARIA.Controls.sTextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.WaterMarksCheckbox = new ALSARIA.Controls.sCheckBox();
            this.pnlAccounting = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.AccountItemProperty = new ALSARIA.UserControls.ucAccountItemProperty();
            this.MoinSearchProperty = new ALSARIA.UserControls.ucMoinProperty();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlAccounting.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(554, 326);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشخصات عنوان";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucDropDownList1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucGroohHazinehProperty1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCodeProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPercent, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.PercentTextProperty, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblWaterMarks, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.TitletxtWhiteProperty, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTitle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.WaterMarksCheckbox, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlAccounting, 0, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(548, 304);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucDropDownList1
            // 
            this.ucDropDownList1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ucDropDownList1, 2);
            this.ucDropDownList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDropDownList1.Location = new System.Drawing.Point(3, 163);
            this.ucDropDownList1.Name = "ucDropDownList1";
            this.ucDropDownList1.Size = new System.Drawing.Size(542, 20);
            this.ucDropDownList1.SubControl = "pnlAccounting";
            this.ucDropDownList1.TabIndex = 48;
            this.ucDropDownList1.Title = "اطلاعات حسابداری";
            this.ucDropDownList1.TitleDropedDown = "اطلاعات حسابداری";
            // 
            // ucGroohHazinehProperty1
            // 
            this.ucGroohHazinehProperty1.btnText = "...";
            this.ucGroohHazinehProperty1.Changed = false;
            this.ucGroohHazinehProperty1.ChangedGroohHazineh = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGroohHazinehProperty1, 2);
            this.ucGroohHazinehProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGroohHazinehProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGroohHazinehProperty1.LabelText = "گروه :";
            this.ucGroohHazinehProperty1.lblText = "";
            this.ucGroohHazinehProperty1.Location = new System.Drawing.Point(4, 67);
            this.ucGroohHazinehProperty1.lstColumnsSize = new int[] { 120, 100, 50 };
            this.ucGroohHazinehProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGroohHazinehProperty1.MyGroohHazineh = null;
            this.ucGroohHazinehProperty1.Name = "ucGroohHazinehProperty1";
            this.ucGroohHazinehProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGroohHazinehProperty1.Size = new System.Drawing.Size(540, 26);
            this.ucGroohHazinehProperty1.TabIndex = 2;
            this.ucGroohHazinehProperty1.txtText = "";
            this.ucGroohHazinehProperty1.txtWaterMarkText = "کد";
            // 
            // ucAutoCodeProperty1
            // 
            this.ucAutoCodeProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAutoCodeProperty1, 2);
            this.ucAutoCodeProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCodeProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAutoCodeProperty1.LabelText = "کد :";
            this.ucAutoCodeProperty1.Location = new System.Drawing.Point(3, 3);
            this.ucAutoCodeProperty1.lstColumnsSize = new int[] { 120, 100, 70 };
            this.ucAutoCodeProperty1.Name = "ucAutoCodeProperty1";
            this.ucAutoCodeProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCodeProperty1.ShowDeleteButton = false;
            this.ucAutoCodeProperty1.ShowEditButton = false;
            this.ucAutoCodeProperty1.Size = new System.Drawing.Size(542, 26);
            this.ucAutoCodeProperty1.TabIndex = 0;
            this.ucAutoCodeProperty1.txtText = "";
            this.ucAutoCodeProperty1.txtWaterMarkText = "کد";
            // 
            // lblPercent
            // 
            this.lblPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPercent.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPercent.Location = new System.Drawing.Point(431, 96);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(114, 32);
            this.lblPercent.TabIndex = 9;
            this.lblPercent.Text = "درصد :";
            this.lblPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PercentTextProperty
            // 
            this.PercentTextProperty.Dock = System.Windows.Forms.DockStyle.Left;
            this.PercentTextProperty.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.PercentTextProperty.HelpIndex = null;
            this.PercentTextProperty.Location = new System.Drawing.Point(276, 99);
            this.PercentTextProperty.MaxLength = 15;
            this.PercentTextProperty.Multiline = true;
            this.PercentTextProperty.Name = "PercentTextProperty";
            this.PercentTextProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PercentTextProperty.Size = new System.Drawing.Size(149, 26);
            this.PercentTextProperty.TabIndex = 3;
            this.PercentTextProperty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PercentTextProperty.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.PercentTextProperty.WaterMark = "درصد";
            // 
            // lblWaterMarks
            // 
            this.lblWaterMarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWaterMarks.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblWaterMarks.Location = new System.Drawing.Point(431, 128);
            this.lblWaterMarks.Name = "lblWaterMarks";
            this.lblWaterMarks.Size = new System.Drawing.Size(114, 32);
            this.lblWaterMarks.TabIndex = 7;
            this.lblWaterMarks.Text = "وضعیت :";
            this.lblWaterMarks.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWaterMarks.Visible = false;
            // 
            // TitletxtWhiteProperty
            // 
            this.TitletxtWhiteProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitletxtWhiteProperty.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.TitletxtWhiteProperty.HelpIndex = null;
            this.TitletxtWhiteProperty.Location = new System.Drawing.Point(3, 35);
            this.TitletxtWhiteProperty.MaxLength = 100;
            this.TitletxtWhiteProperty.Multiline = true;
            this.TitletxtWhiteProperty.Name = "TitletxtWhiteProperty";
            this.TitletxtWhiteProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TitletxtWhiteProperty.Size = new System.Drawing.Size(422, 26);
            this.TitletxtWhiteProperty.TabIndex = 1;
            this.TitletxtWhiteProperty.ValidationCheck = ALSARIA.Controls.ValidationStates.NotEmpty;
            this.TitletxtWhiteProperty.WaterMark = "عنوان را وارد کنید";
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTitle.Location = new System.Drawing.Point(431, 32);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(114, 32);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "عنوان :";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // WaterMarksCheckbox
            // 
            this.WaterMarksCheckbox.Dock = System.Windows.Forms.DockStyle.Left;
            this.WaterMarksCheckbox.Location = new System.Drawing.Point(261, 131);
            this.WaterMarksCheckbox.Name = "WaterMarksCheckbox";
            this.WaterMarksCheckbox.Size = new System.Drawing.Size(164, 26);
            this.WaterMarksCheckbox.TabIndex = 4;
            this.WaterMarksCheckbox.Text = "محاسبه درصد";
            this.WaterMarksCheckbox.UseVisualStyleBackColor = true;
            // 
            // pnlAccounting
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlAccounting, 2);
            this.pnlAccounting.Controls.Add(this.tableLayoutPanel2);
            this.pnlAccounting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAccounting.Location = new System.Drawing.Point(3, 189);
            this.pnlAccounting.Name = "pnlAccounting";
            this.pnlAccounting.Size = new System.Drawing.Size(542, 112);
            this.pnlAccounting.TabIndex = 49;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.MoinSearchProperty, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(542, 112);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.groupBox2, 2);
            this.groupBox2.Controls.Add(this.tableLayoutPanel3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 35);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(536, 54);
            this.groupBox2.TabIndex = 53;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "حساب عنوان سند حسابداری";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.AccountItemProperty, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(530, 32);
            this.tableLayoutPanel3.TabIndex = 16;
            // 
            // AccountItemProperty
            // 
            this.AccountItemProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AccountItemProperty.Location = new System.Drawing.Point(4, 3);
            this.AccountItemProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.AccountItemProperty.MyAccountItem = null;
            this.AccountItemProperty.Name = "AccountItemProperty";
            this.AccountItemProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountItemProperty.ShowGroupAccountItemDropdown = false;
            this.AccountItemProperty.Size = new System.Drawing.Size(522, 26);
            this.AccountItemProperty.TabIndex = 9;
            // 
            // MoinSearchProperty
            // 
            this.MoinSearchProperty.btnText = "...";
            this.MoinSearchProperty.Changed = false;
            this.MoinSearchProperty.ChangedMoin = false;
            this.tableLayoutPanel2.SetColumnSpan(this.MoinSearchProperty, 2);
            this.MoinSearchProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MoinSearchProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.MoinSearchProperty.LabelText = "حساب معین :";
            this.MoinSearchProperty.lblText = "";
            this.MoinSearchProperty.Location = new System.Drawing.Point(3, 3);
            this.MoinSearchProperty.lstColumnsSize = new int[] { 115, 100, 50 };
            this.MoinSearchProperty.MyMoin = null;
            this.MoinSearchProperty.Name = "MoinSearchProperty";
            this.MoinSearchProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MoinSearchProperty.Size = new System.Drawing.Size(536, 26);
            this.MoinSearchProperty.TabIndex = 16;
            this.MoinSearchProperty.txtText = "";
            this.MoinSearchProperty.txtWaterMarkText = "کد";
            this.MoinSearchProperty.MoinChanged += new ALSARIA.UserControls.ucMoinProperty.delMoinChanged(this.MoinSearchProperty_MoinChanged);
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 326);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(554, 34);
            this.ucToolbarProperty1.TabIndex = 44;
            // 
            // frmOnvaneHazinehaAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(554, 360);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MinimumSize = new System.Drawing.Size(570, 255);
            this.Name = "frmOnvaneHazinehaAdd";
            this.Text = "تعریف عنوان درآمد و هزینه";
            this.Load += new System.EventHandler(this.frmOnvaneHazinehaAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDaramadHazineh_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlAccounting.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sTextBox TitletxtWhiteProperty;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblWaterMarks;
        private ALSARIA.Controls.sCheckBox WaterMarksCheckbox;
        private ALSARIA.Controls.sTextBox PercentTextProperty;
        private System.Windows.Forms.Label lblPercent;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCodeProperty1;
        private ALSARIA.UserControls.ucGroohHazinehProperty ucGroohHazinehProperty1;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private ALSARIA.UserControls.ucMoinProperty MoinSearchProperty;
        private ALSARIA.Controls.ucDropDownList ucDropDownList1;
        private System.Windows.Forms.Panel pnlAccounting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private ALSARIA.UserControls.ucAccountItemProperty AccountItemProperty;
    }
}
