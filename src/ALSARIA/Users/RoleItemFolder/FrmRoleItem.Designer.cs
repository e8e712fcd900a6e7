namespace ALSARIA.Users.RoleItemFolder
{
    partial class FrmRoleItem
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
            this.tvRoleItems = new System.Windows.Forms.TreeView();
            this.tlCalenderTblDetails = new System.Windows.Forms.TableLayoutPanel();
            this.cbEntekhabHameBaz = new ALSARIA.Controls.sCheckBox();
            this.lblRolTitle = new System.Windows.Forms.Label();
            this.labelx8 = new System.Windows.Forms.Label();
            this.labelx4 = new System.Windows.Forms.Label();
            this.lblDings = new System.Windows.Forms.Label();
            this.ucBtn = new ALSARIA.UserControls.ucToolbarProperty();
            this.tlCalenderTblDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvRoleItems
            // 
            this.tvRoleItems.CheckBoxes = true;
            this.tlCalenderTblDetails.SetColumnSpan(this.tvRoleItems, 5);
            this.tvRoleItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvRoleItems.Location = new System.Drawing.Point(3, 35);
            this.tvRoleItems.Name = "tvRoleItems";
            this.tvRoleItems.RightToLeftLayout = true;
            this.tvRoleItems.Size = new System.Drawing.Size(544, 356);
            this.tvRoleItems.TabIndex = 11;
            this.tvRoleItems.Tag = "2Amaliat";
            // 
            // tlCalenderTblDetails
            // 
            this.tlCalenderTblDetails.ColumnCount = 5;
            this.tlCalenderTblDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlCalenderTblDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlCalenderTblDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlCalenderTblDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlCalenderTblDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlCalenderTblDetails.Controls.Add(this.cbEntekhabHameBaz, 0, 0);
            this.tlCalenderTblDetails.Controls.Add(this.lblRolTitle, 2, 0);
            this.tlCalenderTblDetails.Controls.Add(this.labelx8, 1, 0);
            this.tlCalenderTblDetails.Controls.Add(this.tvRoleItems, 0, 1);
            this.tlCalenderTblDetails.Controls.Add(this.labelx4, 3, 0);
            this.tlCalenderTblDetails.Controls.Add(this.lblDings, 4, 0);
            this.tlCalenderTblDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlCalenderTblDetails.Location = new System.Drawing.Point(0, 0);
            this.tlCalenderTblDetails.Name = "tlCalenderTblDetails";
            this.tlCalenderTblDetails.RowCount = 2;
            this.tlCalenderTblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlCalenderTblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlCalenderTblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCalenderTblDetails.Size = new System.Drawing.Size(550, 394);
            this.tlCalenderTblDetails.TabIndex = 13;
            // 
            // cbEntekhabHameBaz
            // 
            this.cbEntekhabHameBaz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbEntekhabHameBaz.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbEntekhabHameBaz.Location = new System.Drawing.Point(523, 3);
            this.cbEntekhabHameBaz.Name = "cbEntekhabHameBaz";
            this.cbEntekhabHameBaz.Size = new System.Drawing.Size(24, 26);
            this.cbEntekhabHameBaz.TabIndex = 14;
            this.cbEntekhabHameBaz.Tag = "0Paziresh";
            this.cbEntekhabHameBaz.UseVisualStyleBackColor = true;
            this.cbEntekhabHameBaz.CheckedChanged += new System.EventHandler(this.cbEntekhabHameBaz_CheckedChanged);
            // 
            // lblRolTitle
            // 
            this.lblRolTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRolTitle.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRolTitle.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblRolTitle.Location = new System.Drawing.Point(223, 0);
            this.lblRolTitle.Name = "lblRolTitle";
            this.lblRolTitle.Size = new System.Drawing.Size(174, 32);
            this.lblRolTitle.TabIndex = 13;
            this.lblRolTitle.Tag = "4Name";
            this.lblRolTitle.Text = "<<نام نقش>>";
            this.lblRolTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelx8
            // 
            this.labelx8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelx8.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelx8.Location = new System.Drawing.Point(403, 0);
            this.labelx8.Name = "labelx8";
            this.labelx8.Size = new System.Drawing.Size(114, 32);
            this.labelx8.TabIndex = 12;
            this.labelx8.Tag = "0";
            this.labelx8.Text = "عنوان نقش:";
            this.labelx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelx4
            // 
            this.labelx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelx4.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelx4.Location = new System.Drawing.Point(103, 0);
            this.labelx4.Name = "labelx4";
            this.labelx4.Size = new System.Drawing.Size(114, 32);
            this.labelx4.TabIndex = 12;
            this.labelx4.Tag = "0";
            this.labelx4.Text = "عنوان دسترسی";
            this.labelx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDings
            // 
            this.lblDings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDings.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDings.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblDings.Location = new System.Drawing.Point(3, 0);
            this.lblDings.Name = "lblDings";
            this.lblDings.Size = new System.Drawing.Size(94, 32);
            this.lblDings.TabIndex = 13;
            this.lblDings.Tag = "4";
            this.lblDings.Text = "همه";
            this.lblDings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucBtn
            // 
            this.ucBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBtn.Location = new System.Drawing.Point(0, 394);
            this.ucBtn.Margin = new System.Windows.Forms.Padding(0);
            this.ucBtn.Name = "ucBtn";
            this.ucBtn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucBtn.Size = new System.Drawing.Size(550, 34);
            this.ucBtn.TabIndex = 40;
            // 
            // FrmRoleItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 428);
            this.Controls.Add(this.tlCalenderTblDetails);
            this.Controls.Add(this.ucBtn);
            this.Name = "FrmRoleItem";
            this.Text = "فرم تعیین دسترسی های نقش";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRoleItem_FormClosed_1);
            this.Load += new System.EventHandler(this.FrmRoleItem_Load_1);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmKalaGroup_KeyDown);
            this.tlCalenderTblDetails.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.TreeView tvRoleItems;
        private System.Windows.Forms.TableLayoutPanel tlCalenderTblDetails;
        private System.Windows.Forms.Label lblRolTitle;
        private System.Windows.Forms.Label labelx8;
        private System.Windows.Forms.Label labelx4;
        private System.Windows.Forms.Label lblDings;
        private ALSARIA.Controls.sCheckBox cbEntekhabHameBaz;
        private ALSARIA.UserControls.ucToolbarProperty ucBtn;
    }
}
