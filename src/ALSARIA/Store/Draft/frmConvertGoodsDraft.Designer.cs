namespace ALSARIA.Store.Draft
{
    partial class frmConvertGoodsDraft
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
            var position = new System.ComponentModel.ComponentResourceManager(typeof(frmConvertGoodsDraft));
            ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            dgGroohKala = new ALSARIA.UserControls.ucGridJanusProperty();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            label1 = new System.Windows.Forms.Label();
            cmbAnbar = new ALSARIA.Controls.sComboBox();
            ucKalaCheckedListBox = new ALSARIA.UserControls.ucCheckedListBox();
            cycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            org = new ALSARIA.UserControls.ucOrganizationProperty();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // ucToolbar
            // 
            ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            ucToolbar.Location = new System.Drawing.Point(0, 479);
            ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucToolbar.Size = new System.Drawing.Size(784, 32);
            ucToolbar.TabIndex = 45;
            // 
            // dgGroohKala
            // 
            tableLayoutPanel1.SetColumnSpan(dgGroohKala, 4);
            dgGroohKala.DataSource = null;
            dgGroohKala.Dock = System.Windows.Forms.DockStyle.Fill;
            dgGroohKala.Location = new System.Drawing.Point(3, 132);
            dgGroohKala.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dgGroohKala.Name = "dgGroohKala";
            dgGroohKala.NextControlForSendingFocuse = null;
            dgGroohKala.PrintSettings = null;
            dgGroohKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dgGroohKala.ShowColumnHeader = true;
            dgGroohKala.ShowFilterBar = true;
            dgGroohKala.ShowGroupBox = true;
            dgGroohKala.ShowGroupTotal = true;
            dgGroohKala.ShowLblSelectAll = true;
            dgGroohKala.ShowRowHeader = true;
            dgGroohKala.ShowToolBar = true;
            dgGroohKala.ShowTotalRow = true;
            dgGroohKala.Size = new System.Drawing.Size(778, 343);
            dgGroohKala.TabIndex = 46;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            tableLayoutPanel1.Controls.Add(label1, 0, 2);
            tableLayoutPanel1.Controls.Add(cmbAnbar, 1, 2);
            tableLayoutPanel1.Controls.Add(ucKalaCheckedListBox, 3, 0);
            tableLayoutPanel1.Controls.Add(dgGroohKala, 0, 4);
            tableLayoutPanel1.Controls.Add(cycle, 0, 0);
            tableLayoutPanel1.Controls.Add(org, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(784, 479);
            tableLayoutPanel1.TabIndex = 47;
            // 
            // label1
            // 
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label1.Location = new System.Drawing.Point(667, 64);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(114, 32);
            label1.TabIndex = 53;
            label1.Tag = "دیتاریتیلش";
            label1.Text = " انبار:  مبداء";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbAnbar
            // 
            cmbAnbar.DisplayMember = "Title";
            cmbAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            cmbAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAnbar.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            cmbAnbar.FormattingEnabled = true;
            cmbAnbar.Location = new System.Drawing.Point(367, 67);
            cmbAnbar.Name = "cmbAnbar";
            cmbAnbar.Size = new System.Drawing.Size(294, 26);
            cmbAnbar.TabIndex = 52;
            cmbAnbar.Tag = "صندوق ها";
            cmbAnbar.ValueMember = "ID";
            // 
            // ucKalaCheckedListBox
            // 
            ucKalaCheckedListBox.CheckedItemsInt = (System.Collections.Generic.List<int>)position.GetObject("ucKalaCheckedListBox.CheckedItemsInt");
            ucKalaCheckedListBox.CheckedItemsString = "";
            ucKalaCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            ucKalaCheckedListBox.Location = new System.Drawing.Point(0, 0);
            ucKalaCheckedListBox.Margin = new System.Windows.Forms.Padding(0);
            ucKalaCheckedListBox.Name = "ucKalaCheckedListBox";
            ucKalaCheckedListBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tableLayoutPanel1.SetRowSpan(ucKalaCheckedListBox, 4);
            ucKalaCheckedListBox.SaveSetting = false;
            ucKalaCheckedListBox.Size = new System.Drawing.Size(250, 128);
            ucKalaCheckedListBox.TabIndex = 51;
            ucKalaCheckedListBox.Title = "عنوان کالا";
            // 
            // cycle
            // 
            cycle.AddBlankRow = false;
            tableLayoutPanel1.SetColumnSpan(cycle, 2);
            cycle.DisplayMember = "";
            cycle.Dock = System.Windows.Forms.DockStyle.Fill;
            cycle.LableText = "سال مالی";
            cycle.Location = new System.Drawing.Point(367, 3);
            cycle.Name = "cycle";
            cycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cycle.SaveSetting = true;
            cycle.SelectedValue = null;
            cycle.SelectedYear = null;
            cycle.Size = new System.Drawing.Size(414, 26);
            cycle.TabIndex = 48;
            // 
            // org
            // 
            org.AddBlankRow = false;
            tableLayoutPanel1.SetColumnSpan(org, 2);
            org.Dock = System.Windows.Forms.DockStyle.Fill;
            org.LableText = "وحدت مالی مبداء";
            org.Location = new System.Drawing.Point(367, 35);
            org.Name = "org";
            org.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            org.SaveSetting = true;
            org.SelectedOrganization = null;
            org.SelectedValue = null;
            org.Size = new System.Drawing.Size(414, 26);
            org.TabIndex = 49;
            // 
            // frmConvertGoodsDraft
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 511);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ucToolbar);
            Name = "frmConvertGoodsDraft";
            Text = "دریافت از پیش فاکتور اصولی";
            Load += frmKharidText_Load;
            KeyDown += frmStoreDocument_KeyDown;
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private ALSARIA.UserControls.ucGridJanusProperty dgGroohKala;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucFinance_CycleProperty cycle;
        private ALSARIA.UserControls.ucOrganizationProperty org;
        private ALSARIA.UserControls.ucCheckedListBox ucKalaCheckedListBox;
        private ALSARIA.Controls.sComboBox cmbAnbar;
        private System.Windows.Forms.Label label1;
    }
}
