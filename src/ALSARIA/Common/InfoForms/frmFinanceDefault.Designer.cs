namespace ALSARIA.Common.InfoForms
{
    partial class frmFinanceDefault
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
            tlbUser = new UserControls.ucToolbarProperty();
            tlbWorld = new System.Windows.Forms.TableLayoutPanel();
            ucFinance_CycleProperty = new UserControls.ucFinance_CycleProperty();
            lblWorld = new System.Windows.Forms.Label();
            tlbWorld.SuspendLayout();
            SuspendLayout();
            // 
            // tlbUser
            // 
            tlbUser.Changed = false;
            tlbUser.Dock = System.Windows.Forms.DockStyle.Bottom;
            tlbUser.Font = new System.Drawing.Font("Tahoma", 9F);
            tlbUser.Location = new System.Drawing.Point(0, 67);
            tlbUser.Margin = new System.Windows.Forms.Padding(0);
            tlbUser.Name = "tlbUser";
            tlbUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tlbUser.Size = new System.Drawing.Size(399, 34);
            tlbUser.TabIndex = 68;
            // 
            // tlbWorld
            // 
            tlbWorld.ColumnCount = 2;
            tlbWorld.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            tlbWorld.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlbWorld.Controls.Add(ucFinance_CycleProperty, 0, 1);
            tlbWorld.Controls.Add(lblWorld, 0, 0);
            tlbWorld.Dock = System.Windows.Forms.DockStyle.Fill;
            tlbWorld.Location = new System.Drawing.Point(0, 0);
            tlbWorld.Name = "tlbWorld";
            tlbWorld.RowCount = 3;
            tlbWorld.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlbWorld.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlbWorld.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlbWorld.Size = new System.Drawing.Size(399, 67);
            tlbWorld.TabIndex = 1;
            // 
            // ucFinance_CycleProperty
            // 
            ucFinance_CycleProperty.AddBlankRow = false;
            ucFinance_CycleProperty.Changed = false;
            tlbWorld.SetColumnSpan(ucFinance_CycleProperty, 2);
            ucFinance_CycleProperty.DisplayMember = "";
            ucFinance_CycleProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            ucFinance_CycleProperty.Font = new System.Drawing.Font("Tahoma", 9F);
            ucFinance_CycleProperty.LableText = "سال <span class=alert>*</span>";
            ucFinance_CycleProperty.Location = new System.Drawing.Point(4, 35);
            ucFinance_CycleProperty.lstColumnsSize = new int[] { 150 };
            ucFinance_CycleProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucFinance_CycleProperty.Name = "ucFinance_CycleProperty";
            ucFinance_CycleProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucFinance_CycleProperty.SelectedValue = null;
            ucFinance_CycleProperty.SelectedYear = null;
            ucFinance_CycleProperty.Size = new System.Drawing.Size(391, 26);
            ucFinance_CycleProperty.TabIndex = 65;
            // 
            // lblWorld
            // 
            tlbWorld.SetColumnSpan(lblWorld, 2);
            lblWorld.Dock = System.Windows.Forms.DockStyle.Fill;
            lblWorld.Font = new System.Drawing.Font("Tahoma", 11.25F);
            lblWorld.Location = new System.Drawing.Point(3, 0);
            lblWorld.Name = "lblWorld";
            lblWorld.Size = new System.Drawing.Size(393, 32);
            lblWorld.TabIndex = 64;
            lblWorld.Tag = "3";
            lblWorld.Text = " سال مالی : ";
            lblWorld.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmFinanceDefault
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(399, 101);
            Controls.Add(tlbWorld);
            Controls.Add(tlbUser);
            MinimumSize = new System.Drawing.Size(415, 140);
            Name = "frmFinanceDefault";
            Text = "پيش فرض ها";
            FormClosing += frmDefaultValues_FormClosing;
            tlbWorld.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private UserControls.ucToolbarProperty tlbUser; 
        private System.Windows.Forms.TableLayoutPanel tlbWorld;
        private System.Windows.Forms.Label lblWorld;
        private UserControls.ucFinance_CycleProperty ucFinance_CycleProperty;
    }
}
