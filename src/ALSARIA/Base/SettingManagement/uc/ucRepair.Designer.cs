namespace ALSARIA.Base.SettingManagement.uc
{
    partial class ucRepair
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// مورد استفاده قرار گرفته‌  است Dispose روش مورد استفاده قرار گرفته‌ هر منبع
        /// </summary>
        /// <param name="disposing">true اگر مدیریت شده منابع باید از بین برود؛ وگرنه نادرست است</param>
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
        /// ویرایشگر طراحی - مورد نیاز متغییر
        /// کنید استفاده ویرایشگر کد با تغییر این را روش محتویات  
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucRepair));
            this.titleBar = new System.Windows.Forms.Panel();
            this.title = new System.Windows.Forms.Label();
            this.tcTabControl = new System.Windows.Forms.TabControl();
            this.tpMain = new System.Windows.Forms.TabPage();
            this.tableLayotRoot = new System.Windows.Forms.TableLayoutPanel();
            this.chkRepair = new ALSARIA.Controls.sCheckBox();
            this.titleBar.SuspendLayout();
            this.tcTabControl.SuspendLayout();
            this.tpMain.SuspendLayout();
            this.tableLayotRoot.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleBar
            // 
            this.titleBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("titleBar.BackgroundImage")));
            this.titleBar.Controls.Add(this.title);
            this.titleBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleBar.Location = new System.Drawing.Point(0, 0);
            this.titleBar.Name = "titleBar";
            this.titleBar.Size = new System.Drawing.Size(640, 40);
            this.titleBar.TabIndex = 4;
            // 
            // title
            // 
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.title.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.title.Location = new System.Drawing.Point(0, 0);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(640, 40);
            this.title.TabIndex = 0;
            this.title.Text = "تنظیمات تعمیر";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tcTabControl
            // 
            this.tcTabControl.Controls.Add(this.tpMain);
            this.tcTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcTabControl.Location = new System.Drawing.Point(0, 40);
            this.tcTabControl.Name = "tcTabControl";
            this.tcTabControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tcTabControl.RightToLeftLayout = true;
            this.tcTabControl.SelectedIndex = 0;
            this.tcTabControl.Size = new System.Drawing.Size(640, 440);
            this.tcTabControl.TabIndex = 5;
            // 
            // tpMain
            // 
            this.tpMain.BackColor = System.Drawing.SystemColors.Control;
            this.tpMain.Controls.Add(this.tableLayotRoot);
            this.tpMain.Location = new System.Drawing.Point(4, 23);
            this.tpMain.Name = "tpMain";
            this.tpMain.Padding = new System.Windows.Forms.Padding(3);
            this.tpMain.Size = new System.Drawing.Size(632, 413);
            this.tpMain.TabIndex = 0;
            this.tpMain.Text = "عمومی";
            // 
            // tableLayotRoot
            // 
            this.tableLayotRoot.ColumnCount = 3;
            this.tableLayotRoot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayotRoot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayotRoot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayotRoot.Controls.Add(this.chkRepair, 0, 0);
            this.tableLayotRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayotRoot.Location = new System.Drawing.Point(3, 3);
            this.tableLayotRoot.Name = "tableLayotRoot";
            this.tableLayotRoot.RowCount = 5;
            this.tableLayotRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayotRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayotRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayotRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayotRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayotRoot.Size = new System.Drawing.Size(626, 407);
            this.tableLayotRoot.TabIndex = 8;
            // 
            // chkRepair
            // 
            this.chkRepair.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkRepair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkRepair.Location = new System.Drawing.Point(429, 3);
            this.chkRepair.Name = "chkRepair";
            this.chkRepair.Size = new System.Drawing.Size(194, 22);
            this.chkRepair.TabIndex = 15;
            this.chkRepair.Text = "فعال سازی حالت تعمیر";
            this.chkRepair.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkRepair.UseVisualStyleBackColor = true;
            this.chkRepair.CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);
            //
            // ucRepair
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcTabControl);
            this.Controls.Add(this.titleBar);
            this.Name = "ucRepair";
            this.Load += new System.EventHandler(this.UcRepair_Load);
            this.titleBar.ResumeLayout(false);
            this.tcTabControl.ResumeLayout(false);
            this.tpMain.ResumeLayout(false);
            this.tableLayotRoot.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel titleBar;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.TabControl tcTabControl;
        private System.Windows.Forms.TabPage tpMain;
        private ALSARIA.Controls.sCheckBox chkRepair;
        private System.Windows.Forms.TableLayoutPanel tableLayotRoot;
    }
}
