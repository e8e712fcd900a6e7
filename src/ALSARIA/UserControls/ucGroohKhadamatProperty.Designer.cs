namespace ALSARIA.UserControls
{
	partial class ucGroohKhadamatProperty
    {
        /// <summary> 
        /// مورد نیاز برای متغییر طراحی.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// پاک کردن تمام منابعی که در حال استفاده هستند.
        /// </summary>
        /// <param name="disposing">اگر منابع مدیریت شده باید حذف شوند مقدار درست است؛ در غیر این صورت نادرست است.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region کد طراحی فرم ویندوز

        /// <summary> 
        /// متد مورد نیاز برای پشتیبانی از طراحی - محتوای این متد را با ویرایشگر کد تغییر ندهید.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucGroohKhadamatProperty));
            this.tbl = new global::System.Windows.Forms.TableLayoutPanel();
            this.lblName = new global::System.Windows.Forms.Label();
            this.btnSearch = new global::ALSARIA.Controls.sButton();
            this.LabelName = new global::System.Windows.Forms.Label();
            this.txtCode = new global::ALSARIA.Controls.sTextBox();
            this.tbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl
            // 
            this.tbl.ColumnCount = 4;
            this.tbl.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 100F));
            this.tbl.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 100F));
            this.tbl.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 55F));
            this.tbl.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Controls.Add(this.lblName, 3, 0);
            this.tbl.Controls.Add(this.btnSearch, 2, 0);
            this.tbl.Controls.Add(this.LabelName, 0, 0);
            this.tbl.Controls.Add(this.txtCode, 1, 0);
            this.tbl.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tbl.Location = new global::System.Drawing.Point(0, 0);
            this.tbl.Margin = new global::System.Windows.Forms.Padding(0);
            this.tbl.Name = "tbl";
            this.tbl.RowCount = 1;
            this.tbl.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Size = new global::System.Drawing.Size(332, 28);
            this.tbl.TabIndex = 4;
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.AutoSize = true;
            this.lblName.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.lblName.Font = new global::System.Drawing.Font("Tahoma", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point);
            this.lblName.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.lblName.Image = ((global::System.Drawing.Image)(resources.GetObject("lblName.Image")));
            this.lblName.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.lblName.Location = new global::System.Drawing.Point(0, 0);
            this.lblName.Margin = new global::System.Windows.Forms.Padding(0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new global::System.Drawing.Size(77, 28);
            this.lblName.TabIndex = 7;
            this.lblName.Tag = "Name";
            this.lblName.Text = "--";
            this.lblName.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point);
            this.btnSearch.Image = ((global::System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new global::System.Drawing.Point(77, 0);
            this.btnSearch.Margin = new global::System.Windows.Forms.Padding(0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new global::System.Drawing.Size(55, 28);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.TabStop = false;
            this.btnSearch.Tag = "Search";
            this.btnSearch.Text = "تعرفه";
            this.btnSearch.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.ThemeIconID = "GrooheKhadamatIcon";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new global::System.EventHandler(this.btnSearch_Click);
            // 
            // LabelName
            // 
            this.LabelName.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.LabelName.Font = new global::System.Drawing.Font("Tahoma", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point);
            this.LabelName.Location = new global::System.Drawing.Point(232, 0);
            this.LabelName.Margin = new global::System.Windows.Forms.Padding(0);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new global::System.Drawing.Size(100, 28);
            this.LabelName.TabIndex = 6;
            this.LabelName.Tag = "هزینه(تعرفه)";
            this.LabelName.Text = "--";
            this.LabelName.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCode
            // 
            this.txtCode.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.txtCode.Font = new global::System.Drawing.Font("Tahoma", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point);
            this.txtCode.HelpIndex = null;
            this.txtCode.Location = new global::System.Drawing.Point(132, 0);
            this.txtCode.Margin = new global::System.Windows.Forms.Padding(0);
            this.txtCode.MaxLength = 15;
            this.txtCode.Multiline = true;
            this.txtCode.Name = "txtCode";
            this.txtCode.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.txtCode.Size = new global::System.Drawing.Size(100, 28);
            this.txtCode.TabIndex = 1;
            this.txtCode.Tag = "TxtGrpKh";
            this.txtCode.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCode.ValidationCheck = global::ALSARIA.Controls.ValidationStates.Integer;
            this.txtCode.WaterMark = "جستجو ...";
            this.txtCode.SearchFor += new global::ALSARIA.Controls.sTextBox.delSearchFor(this.txtCode_SearchFor);
            this.txtCode.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtCode_KeyDown);
            this.txtCode.Leave += new global::System.EventHandler(this.txtCode_Leave);
            // 
            // ucGroohKhadamatProperty
            // 
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tbl);
            this.Name = "ucGroohKhadamatProperty";
            this.Size = new global::System.Drawing.Size(332, 28);
            this.tbl.ResumeLayout(false);
            this.tbl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public global::System.Windows.Forms.TableLayoutPanel tbl;
        public global::System.Windows.Forms.Label lblName;
        public global::ALSARIA.Controls.sButton btnSearch;
        public global::System.Windows.Forms.Label LabelName;
        public global::ALSARIA.Controls.sTextBox txtCode;
    }
}
