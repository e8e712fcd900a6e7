namespace ALSARIA.Properties
{
    partial class ucOtherPropertyDropdown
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
            tbl = new System.Windows.Forms.TableLayoutPanel();
            cmbCodeTitle = new Controls.sComboBox();
            btnEdit = new Controls.sButton();
            LabelName = new System.Windows.Forms.Label();
            btnAdd = new Controls.sButton();
            btnDelete = new Controls.sButton();
            toolTip = new Controls.sToolTip();
            tbl.SuspendLayout();
            SuspendLayout();
            // 
            // tbl
            // 
            tbl.ColumnCount = 5;
            tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tbl.Controls.Add(cmbCodeTitle, 0, 0);
            tbl.Controls.Add(btnEdit, 3, 0);
            tbl.Controls.Add(LabelName, 0, 0);
            tbl.Controls.Add(btnAdd, 2, 0);
            tbl.Controls.Add(btnDelete, 4, 0);
            tbl.Dock = System.Windows.Forms.DockStyle.Fill;
            tbl.Location = new System.Drawing.Point(0, 0);
            tbl.Margin = new System.Windows.Forms.Padding(0);
            tbl.Name = "tbl";
            tbl.RowCount = 1;
            tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tbl.Size = new System.Drawing.Size(380, 26);
            tbl.TabIndex = 1;
            toolTip.SetToolTip(tbl, "عنوان و کد را انتخاب کنید");
            // 
            // cmbCodeTitle
            // 
            cmbCodeTitle.DisplayMember = "Title";
            cmbCodeTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            cmbCodeTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCodeTitle.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            cmbCodeTitle.FormattingEnabled = true;
            cmbCodeTitle.Items.AddRange(new object[] { "ندارد", "اضطراری", "ضروری", "مهم نیست" });
            cmbCodeTitle.Location = new System.Drawing.Point(105, 0);
            cmbCodeTitle.Margin = new System.Windows.Forms.Padding(0);
            cmbCodeTitle.Name = "cmbCodeTitle";
            cmbCodeTitle.Size = new System.Drawing.Size(158, 26);
            cmbCodeTitle.TabIndex = 30;
            cmbCodeTitle.Tag = "Title";
            // 
            // btnEdit
            // 
            btnEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            btnEdit.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            btnEdit.Location = new System.Drawing.Point(35, 0);
            btnEdit.Margin = new System.Windows.Forms.Padding(0);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(35, 26);
            btnEdit.TabIndex = 2;
            btnEdit.TabStop = false;
            btnEdit.Tag = "ویرایش";
            btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnEdit.ThemeIconID = "Edit";
            btnEdit.UseVisualStyleBackColor = true;
            btnEdit.Click += btnEdit_Click;
            // 
            // LabelName
            // 
            LabelName.Dock = System.Windows.Forms.DockStyle.Fill;
            LabelName.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            LabelName.Location = new System.Drawing.Point(263, 0);
            LabelName.Margin = new System.Windows.Forms.Padding(0);
            LabelName.Name = "LabelName";
            LabelName.Size = new System.Drawing.Size(117, 26);
            LabelName.TabIndex = 6;
            LabelName.Tag = "Control";
            LabelName.Text = "عنوان";
            LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAdd
            // 
            btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            btnAdd.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            btnAdd.Location = new System.Drawing.Point(70, 0);
            btnAdd.Margin = new System.Windows.Forms.Padding(0);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(35, 26);
            btnAdd.TabIndex = 2;
            btnAdd.TabStop = false;
            btnAdd.Tag = "ویرایش";
            btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAdd.ThemeIconID = "Edit";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += btnAdd_Click;
            // 
            // btnDelete
            // 
            btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            btnDelete.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            btnDelete.Location = new System.Drawing.Point(0, 0);
            btnDelete.Margin = new System.Windows.Forms.Padding(0);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(35, 26);
            btnDelete.TabIndex = 2;
            btnDelete.TabStop = false;
            btnDelete.Tag = "ویرایش";
            btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnDelete.ThemeIconID = "Edit";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += btnDelete_Click;
            // 
            // ucOtherPropertyDropdown
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tbl);
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Name = "ucOtherPropertyDropdown";
            Size = new System.Drawing.Size(380, 26);
            tbl.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        public System.Windows.Forms.TableLayoutPanel tbl;
        public Controls.sButton btnEdit;
        public System.Windows.Forms.Label LabelName;
        Controls.sToolTip toolTip;
        private Controls.sComboBox cmbCodeTitle;
        public Controls.sButton btnAdd;
        public Controls.sButton btnDelete;
    }
}
