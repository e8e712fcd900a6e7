namespace ALSARIA.Users.KarbarPermissionFolder
{
    /// <summary>
    /// FrmKarbarPermissionView Class
    /// </summary>
    public partial class FrmKarbarPermissionView
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// پاک کردن همه منابعی که در حال استفاده هستند
        /// </summary>
        /// <param name="disposing">اگر منابع باید پاک شوند مقدار این پارامتر، صحیح است؛در غیر این صورت نادرست</param>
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
        /// این متد برای پشتیبان طراحی است - محتوای این متد را با ویرایشگر کد تغییر ندهید
        /// </summary>
        private void InitializeComponent()
        {
            this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.layOut = new System.Windows.Forms.TableLayoutPanel();
            this.lblType = new System.Windows.Forms.Label();
            this.cmbType = new ALSARIA.Controls.sComboBox();
            this.ucKarbarProperty1 = new ALSARIA.Users.UserControls.ucKarbarProperty();
            this.cmbRole = new ALSARIA.Controls.sComboBox();
            this.lblRole = new System.Windows.Forms.Label();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.layOut.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucGrid
            // 
            this.ucGrid.Changed = false;
            this.layOut.SetColumnSpan(this.ucGrid, 2);
            this.ucGrid.DataSource = null;
            this.ucGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGrid.Location = new System.Drawing.Point(3, 100);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.ucGrid.Size = new System.Drawing.Size(747, 345);
            this.ucGrid.TabIndex = 11;
            // 
            // layOut
            // 
            this.layOut.ColumnCount = 2;
            this.layOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.layOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layOut.Controls.Add(this.lblType, 0, 2);
            this.layOut.Controls.Add(this.cmbType, 1, 2);
            this.layOut.Controls.Add(this.ucGrid, 0, 3);
            this.layOut.Controls.Add(this.ucKarbarProperty1, 0, 0);
            this.layOut.Controls.Add(this.cmbRole, 1, 1);
            this.layOut.Controls.Add(this.lblRole, 0, 1);
            this.layOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layOut.Location = new System.Drawing.Point(0, 34);
            this.layOut.Name = "layOut";
            this.layOut.RowCount = 4;
            this.layOut.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.layOut.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.layOut.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.layOut.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layOut.Size = new System.Drawing.Size(753, 449);
            this.layOut.TabIndex = 12;
            // 
            // lblType
            // 
            this.lblType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblType.Location = new System.Drawing.Point(656, 64);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(94, 32);
            this.lblType.TabIndex = 25;
            this.lblType.Tag = "";
            this.lblType.Text = "نوع";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbType
            // 
            this.cmbType.DisplayMember = "Title";
            this.cmbType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(3, 67);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(647, 24);
            this.cmbType.TabIndex = 2;
            this.cmbType.ValueMember = "ID";
            this.cmbType.SelectedValueChanged += new System.EventHandler(this.Filter_Changed);
            // 
            // ucKarbarProperty1
            // 
            this.ucKarbarProperty1.btnText = "نمایش";
            this.ucKarbarProperty1.Changed = false;
            this.ucKarbarProperty1.ChangedKarbar = false;
            this.layOut.SetColumnSpan(this.ucKarbarProperty1, 2);
            this.ucKarbarProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKarbarProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucKarbarProperty1.lblText = "";
            this.ucKarbarProperty1.Location = new System.Drawing.Point(3, 3);
            this.ucKarbarProperty1.lstColumnsSize = new int[] {
        100,
        150,
        50};
            this.ucKarbarProperty1.MyKarbar = null;
            this.ucKarbarProperty1.Name = "ucKarbarProperty1";
            this.ucKarbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKarbarProperty1.Size = new System.Drawing.Size(747, 26);
            this.ucKarbarProperty1.TabIndex = 1;
            this.ucKarbarProperty1.txtText = "";
            this.ucKarbarProperty1.txtWaterMarkText = "شخص";
            this.ucKarbarProperty1.KarbarChanged += new ALSARIA.Users.UserControls.ucKarbarProperty.delKarbarChanged(this.ucKarbarProperty1_KarbarChanged);
            // 
            // cmbRole
            // 
            this.cmbRole.DisplayMember = "Title";
            this.cmbRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRole.FormattingEnabled = true;
            this.cmbRole.Location = new System.Drawing.Point(3, 35);
            this.cmbRole.Name = "cmbRole";
            this.cmbRole.Size = new System.Drawing.Size(647, 24);
            this.cmbRole.TabIndex = 2;
            this.cmbRole.ValueMember = "ID";
            this.cmbRole.SelectedValueChanged += new System.EventHandler(this.Filter_Changed);
            // 
            // lblRole
            // 
            this.lblRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRole.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblRole.Location = new System.Drawing.Point(656, 32);
            this.lblRole.Name = "lblRole";
            this.lblRole.Size = new System.Drawing.Size(94, 32);
            this.lblRole.TabIndex = 25;
            this.lblRole.Tag = "";
            this.lblRole.Text = "سطح کاربری";
            this.lblRole.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(753, 34);
            this.ucToolbar.TabIndex = 39;
            // 
            // FrmKarbarPermissionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(753, 483);
            this.Controls.Add(this.layOut);
            this.Controls.Add(this.ucToolbar);
            this.Name = "FrmKarbarPermissionView";
            this.Text = "مجوزها";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmKarbarPermissionView_FormClosed);
            this.Load += new System.EventHandler(this.FrmKarbarPermissionView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmKarbarPermissionView_KeyDown);
            this.layOut.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.UserControls.ucGridJanusProperty ucGrid;
        private System.Windows.Forms.TableLayoutPanel layOut;
        private ALSARIA.Users.UserControls.ucKarbarProperty ucKarbarProperty1;
        private ALSARIA.Controls.sComboBox cmbType;
        private System.Windows.Forms.Label lblType;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private ALSARIA.Controls.sComboBox cmbRole;
        private System.Windows.Forms.Label lblRole;
    }
}
