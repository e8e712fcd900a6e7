using ALSARIA.UserControls;

namespace ALSARIA.Finance.ManagementAccounting
{
    partial class FrmOpenFinance_CycleDaem
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.ucSourceCycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucTargetCycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.grpSource = new System.Windows.Forms.GroupBox();
            this.grpTarget = new System.Windows.Forms.GroupBox();
            this.tlpSource = new System.Windows.Forms.TableLayoutPanel();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.grpMain.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.grpSource.SuspendLayout();
            this.grpTarget.SuspendLayout();
            this.tlpSource.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.tlpMain);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "xPKo9d8xG";
            this.grpMain.Size = new System.Drawing.Size(484, 182);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            this.grpMain.Text = "wZBCKQrpilzvgU2gdh";
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 1;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.grpSource, 0, 0);
            this.tlpMain.Controls.Add(this.grpTarget, 0, 1);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(3, 19);
            this.tlpMain.Name = "hT4AvlQz1";
            this.tlpMain.RowCount = 3;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Size = new System.Drawing.Size(478, 160);
            this.tlpMain.TabIndex = 0;
            // 
            // ucSourceCycle
            // 
            this.ucSourceCycle.AddBlankRow = false;
            this.ucSourceCycle.Changed = false;
            this.ucSourceCycle.DisplayMember = "";
            this.ucSourceCycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSourceCycle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucSourceCycle.LableText = "P5OnIg5Ep7JGT";
            this.ucSourceCycle.Location = new System.Drawing.Point(0, 0);
            this.ucSourceCycle.lstColumnsSize = new int[] {
        120};
            this.ucSourceCycle.Margin = new System.Windows.Forms.Padding(0);
            this.ucSourceCycle.Name = "EZlJ6TMXh";
            this.ucSourceCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSourceCycle.SelectedValue = null;
            this.ucSourceCycle.SelectedYear = null;
            this.ucSourceCycle.Size = new System.Drawing.Size(466, 32);
            this.ucSourceCycle.TabIndex = 0;
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = false;
            this.ucOrganization.Changed = false;
            this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganization.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganization.LableText = "VIDmmvLkAMvcQekfzBN3";
            this.ucOrganization.Location = new System.Drawing.Point(0, 32);
            this.ucOrganization.lstColumnsSize = new int[] {
        120};
            this.ucOrganization.Margin = new System.Windows.Forms.Padding(0);
            this.ucOrganization.Name = "FiMdqsvg28Eyhk7hg";
            this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(466, 32);
            this.ucOrganization.TabIndex = 1;
            // 
            // ucTargetCycle
            // 
            this.ucTargetCycle.AddBlankRow = false;
            this.ucTargetCycle.Changed = false;
            this.ucTargetCycle.DisplayMember = "";
            this.ucTargetCycle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucTargetCycle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTargetCycle.LableText = "fCBkl4tiIaq3WsbSv";
            this.ucTargetCycle.Location = new System.Drawing.Point(3, 19);
            this.ucTargetCycle.lstColumnsSize = new int[] {
        120};
            this.ucTargetCycle.Margin = new System.Windows.Forms.Padding(0);
            this.ucTargetCycle.Name = "USXxzkyyfbIf57Fy9";
            this.ucTargetCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTargetCycle.SelectedValue = null;
            this.ucTargetCycle.SelectedYear = null;
            this.ucTargetCycle.Size = new System.Drawing.Size(466, 30);
            this.ucTargetCycle.TabIndex = 4;
            // 
            // grpSource
            // 
            this.grpSource.Controls.Add(this.tlpSource);
            this.grpSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSource.Location = new System.Drawing.Point(3, 3);
            this.grpSource.Name = "H1RbWia4P";
            this.grpSource.Size = new System.Drawing.Size(472, 84);
            this.grpSource.TabIndex = 5;
            this.grpSource.TabStop = false;
            this.grpSource.Text = "MDWLa1SMYR288feauk";
            // 
            // grpTarget
            // 
            this.grpTarget.Controls.Add(this.ucTargetCycle);
            this.grpTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTarget.Location = new System.Drawing.Point(3, 93);
            this.grpTarget.Name = "YH4CD1a0U69";
            this.grpTarget.Size = new System.Drawing.Size(472, 54);
            this.grpTarget.TabIndex = 6;
            this.grpTarget.TabStop = false;
            this.grpTarget.Text = "fCBkl4tiIaq3WsbSv";
            // 
            // tlpSource
            // 
            this.tlpSource.ColumnCount = 1;
            this.tlpSource.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSource.Controls.Add(this.ucOrganization, 0, 1);
            this.tlpSource.Controls.Add(this.ucSourceCycle, 0, 0);
            this.tlpSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSource.Location = new System.Drawing.Point(3, 19);
            this.tlpSource.Name = "RgUISSv0Gj";
            this.tlpSource.RowCount = 3;
            this.tlpSource.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSource.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSource.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSource.Size = new System.Drawing.Size(466, 62);
            this.tlpSource.TabIndex = 0;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 182);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "mfYN7NN95J";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(484, 34);
            this.ucToolbar.TabIndex = 2;
            // 
            // FrmOpenFinance_CycleDaem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 216);
            this.Controls.Add(this.grpMain);
            this.Controls.Add(this.ucToolbar);
            this.MinimumSize = new System.Drawing.Size(500, 250);
            this.Name = "HmAxDXd1p";
            this.Text = "luNTUJCfhZrGc0YsRj";
            this.Load += new System.EventHandler(this.frmAzadsazy_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOperation_KeyDown);
            this.grpMain.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.grpSource.ResumeLayout(false);
            this.grpTarget.ResumeLayout(false);
            this.tlpSource.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private ucFinance_CycleProperty ucSourceCycle;
        private ucOrganizationProperty ucOrganization;
        private ucFinance_CycleProperty ucTargetCycle;
        private System.Windows.Forms.GroupBox grpSource;
        private System.Windows.Forms.TableLayoutPanel tlpSource;
        private System.Windows.Forms.GroupBox grpTarget;
        private ucToolbarProperty ucToolbar;
    }
}
