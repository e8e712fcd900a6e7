namespace ALSARIA.Store.Draft
{
    partial class frmTrustedGoodsDraft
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

        private System.Windows.Forms.Label lblAnbar;
        private void InitializeComponent()
        {
            ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            dgList = new ALSARIA.UserControls.ucGridJanusProperty();
            tlpMain = new System.Windows.Forms.TableLayoutPanel();
            lblAnbar = new System.Windows.Forms.Label();
            cmbAnbar = new ALSARIA.Controls.sComboBox();
            ucGroohKala = new ALSARIA.UserControls.ucCheckedListBox();
            ucFinanceCycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();

            tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Location = new System.Drawing.Point(0, 479);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(784, 32);
            this.ucToolbar.TabIndex = 45;
            // 
            // dgList
            // 
            this.tlpMain.SetColumnSpan(this.dgList, 4);
            this.dgList.DataSource = null;
            this.dgList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgList.Location = new System.Drawing.Point(3, 132);
            this.dgList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgList.Name = "dgList";
            this.dgList.NextControlForSendingFocuse = null;
            this.dgList.PrintSettings = null;
            this.dgList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgList.ShowColumnHeader = true;
            this.dgList.ShowFilterBar = true;
            this.dgList.ShowGroupBox = true;
            this.dgList.ShowGroupTotal = true;
            this.dgList.ShowLblSelectAll = true;
            this.dgList.ShowRowHeader = true;
            this.dgList.ShowToolBar = true;
            this.dgList.ShowTotalRow = true;
            this.dgList.Size = new System.Drawing.Size(778, 343);
            this.dgList.TabIndex = 46;
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 4;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tlpMain.Controls.Add(this.lblAnbar, 0, 2);
            this.tlpMain.Controls.Add(this.cmbAnbar, 1, 2);
            this.tlpMain.Controls.Add(this.ucGroohKala, 3, 0);
            this.tlpMain.Controls.Add(this.dgList, 0, 4);
            this.tlpMain.Controls.Add(this.ucFinanceCycle, 0, 0);
            this.tlpMain.Controls.Add(this.ucOrganization, 0, 1);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 5;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Size = new System.Drawing.Size(784, 479);
            this.tlpMain.TabIndex = 47;
            // 
            // lblAnbar
            // 
            this.lblAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnbar.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblAnbar.Location = new System.Drawing.Point(667, 64);
            this.lblAnbar.Name = "lblAnbar";
            this.lblAnbar.Size = new System.Drawing.Size(114, 32);
            this.lblAnbar.TabIndex = 53;
            this.lblAnbar.Tag = "cmbAnbar";
            this.lblAnbar.Text = "انبار : ";
            this.lblAnbar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbAnbar
            // 
            this.cmbAnbar.DisplayMember = "Title";
            this.cmbAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnbar.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbAnbar.FormattingEnabled = true;
            this.cmbAnbar.Location = new System.Drawing.Point(367, 67);
            this.cmbAnbar.Name = "cmbAnbar";
            this.cmbAnbar.Size = new System.Drawing.Size(294, 26);
            this.cmbAnbar.TabIndex = 52;
            this.cmbAnbar.Tag = "Nwe0fSLJGJZDaWj51DF";
            this.cmbAnbar.ValueMember = "ID";
            // 
            // ucGroohKala
            // 
            this.ucGroohKala.CheckedItemsInt = new System.Collections.Generic.List<int>()
            {

            };
            this.ucGroohKala.CheckedItemsString = "";
            this.ucGroohKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGroohKala.Location = new System.Drawing.Point(0, 0);
            this.ucGroohKala.Margin = new System.Windows.Forms.Padding(0);
            this.ucGroohKala.Name = "ucGroohKala";
            this.ucGroohKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlpMain.SetRowSpan(this.ucGroohKala, 4);
            this.ucGroohKala.SaveSetting = false;
            this.ucGroohKala.Size = new System.Drawing.Size(250, 128);
            this.ucGroohKala.TabIndex = 51;
            this.ucGroohKala.Title = "نوع کالا";
            // 
            // ucFinanceCycle
            // 
            this.ucFinanceCycle.AddBlankRow = false;
            this.tlpMain.SetColumnSpan(this.ucFinanceCycle, 2);
            this.ucFinanceCycle.DisplayMember = "";
            this.ucFinanceCycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinanceCycle.LableText = "دوره مالی : ";
            this.ucFinanceCycle.Location = new System.Drawing.Point(367, 3);
            this.ucFinanceCycle.Name = "ucFinanceCycle";
            this.ucFinanceCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinanceCycle.SaveSetting = true;
            this.ucFinanceCycle.SelectedValue = null;
            this.ucFinanceCycle.SelectedYear = null;
            this.ucFinanceCycle.Size = new System.Drawing.Size(414, 26);
            this.ucFinanceCycle.TabIndex = 48;
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = false;
            this.tlpMain.SetColumnSpan(this.ucOrganization, 2);
            this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganization.LableText = "واحد مالی : ";
            this.ucOrganization.Location = new System.Drawing.Point(367, 35);
            this.ucOrganization.Name = "ucOrganization";
            this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization.SaveSetting = true;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(414, 26);
            this.ucOrganization.TabIndex = 49;
            // 
            // frmTrustedGoodsDraft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 511);
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmTrustedGoodsDraft";
            this.Text = "کالاهای در دست برسی(حواله)";
            this.Load += frmTrustedGoodsDraft_Load; this.KeyDown += frmTrustedGoodsDraft_KeyDown; tlpMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private ALSARIA.UserControls.ucGridJanusProperty dgList;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private UserControls.ucFinance_CycleProperty ucFinanceCycle;
        private UserControls.ucOrganizationProperty ucOrganization;
        private UserControls.ucCheckedListBox ucGroohKala;
        private Controls.sComboBox cmbAnbar;
    }
}
