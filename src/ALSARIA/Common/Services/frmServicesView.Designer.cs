namespace ALSARIA.Common.Services
{
    partial class frmServicesView : global::ALSARIA.Controls.frmBaseView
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.sListBox1 = new ALSARIA.Controls.sListBox();
            this.linkLabel1 = new ALSARIA.Controls.sLinkButton();
            this.ucGrid1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbar1 = new ALSARIA.UserControls.ucToolbarProperty();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 34);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.sListBox1);
            this.splitContainer1.Panel1.Controls.Add(this.linkLabel1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ucGrid1);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(701, 416);
            this.splitContainer1.SplitterDistance = 191;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 10;
            // 
            // sListBox1
            // 
            this.sListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sListBox1.FormattingEnabled = true;
            this.sListBox1.IntegralHeight = false;
            this.sListBox1.ItemHeight = 16;
            this.sListBox1.Location = new System.Drawing.Point(3, 23);
            this.sListBox1.Name = "sListBox1";
            this.sListBox1.Size = new System.Drawing.Size(185, 390);
            this.sListBox1.TabIndex = 6;
            this.sListBox1.SelectedIndexChanged += new System.EventHandler(this.sListBox1_SelectedIndexChanged);
            this.sListBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sListBox1_KeyDown);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel1.Location = new System.Drawing.Point(3, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(185, 21);
            this.linkLabel1.TabIndex = 7;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "تعریف گروه خدمات";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_LinkClicked);
            // 
            // ucGrid1
            // 
            this.ucGrid1.DataSource = null;
            this.ucGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid1.Location = new System.Drawing.Point(0, 0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.NextControlForSendingFocuse = null;
            this.ucGrid1.PrintSettings = null;
            this.ucGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid1.ShowColumnHeader = true;
            this.ucGrid1.ShowFilterBar = true;
            this.ucGrid1.ShowGroupBox = true;
            this.ucGrid1.ShowGroupTotal = true;
            this.ucGrid1.ShowLblSelectAll = false;
            this.ucGrid1.ShowRowHeader = true;
            this.ucGrid1.ShowToolBar = true;
            this.ucGrid1.ShowTotalRow = true;
            this.ucGrid1.Size = new System.Drawing.Size(505, 416);
            this.ucGrid1.TabIndex = 1;
            // 
            // ucToolbar1
            // 
            this.ucToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar1.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar1.Name = "ucToolbar1";
            this.ucToolbar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar1.Size = new System.Drawing.Size(701, 34);
            this.ucToolbar1.TabIndex = 43;
            // 
            // frmServicesView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(701, 450);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ucToolbar1);
            this.Name = "frmServicesView";
            this.Text = "جستجو و مشاهده خدمات";
            this.Load += new System.EventHandler(this.frmMahzanView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMahzanView_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.SplitContainer splitContainer1;
        private global::ALSARIA.Controls.sListBox sListBox1;
        private global::ALSARIA.Controls.sLinkButton linkLabel1;
        private global::ALSARIA.UserControls.ucGridJanusProperty ucGrid1;
        private global::ALSARIA.UserControls.ucToolbarProperty ucToolbar1;
    }
}
