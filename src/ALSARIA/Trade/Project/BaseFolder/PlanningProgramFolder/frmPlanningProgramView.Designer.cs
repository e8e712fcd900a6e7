namespace ALSARIA.Trade.Project.BaseFolder.PlanningProgramFolder
{
    partial class frmPlanningProgramView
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

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFinance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgList = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tsmPlanningProgram = new ALSARIA.UserControls.ucToolbarProperty();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(650, 94);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.ucOrganizationProperty1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ucFinance_CycleProperty1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(644, 72);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.ucOrganizationProperty1.Changed = false;
            this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganizationProperty1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganizationProperty1.LableText = ALSARIA.Resource.ModelPropertiesDisplayName.PlanningProgram_OrganizationName;
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(298, 35);
            this.ucOrganizationProperty1.lstColumnsSize = new int[] { 100 };
            this.ucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty1.SaveSetting = true;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(342, 26);
            this.ucOrganizationProperty1.TabIndex = 3;
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.ucFinance_CycleProperty1.Changed = false;
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_CycleProperty1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinance_CycleProperty1.LableText = "";
            this.ucFinance_CycleProperty1.Location = new System.Drawing.Point(298, 3);
            this.ucFinance_CycleProperty1.lstColumnsSize = new int[] { 100 };
            this.ucFinance_CycleProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new System.Drawing.Size(342, 26);
            this.ucFinance_CycleProperty1.TabIndex = 4;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dgList, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(656, 399);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // dgList
            // 
            this.dgList.Changed = false;
            this.dgList.DataSource = null;
            this.dgList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgList.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dgList.Location = new System.Drawing.Point(4, 103);
            this.dgList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgList.Name = "dgList";
            this.dgList.NextControlForSendingFocuse = null;
            this.dgList.PrintSettings = null;
            this.dgList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgList.ShowColumnHeader = true;
            this.dgList.ShowFilterBar = true;
            this.dgList.ShowGroupBox = true;
            this.dgList.ShowGroupTotal = true;
            this.dgList.ShowLblSelectAll = false;
            this.dgList.ShowRowHeader = true;
            this.dgList.ShowToolBar = true;
            this.dgList.ShowTotalRow = true;
            this.dgList.Size = new System.Drawing.Size(648, 293);
            this.dgList.TabIndex = 1;
            // 
            // tsmPlanningProgram
            // 
            this.tsmPlanningProgram.Changed = false;
            this.tsmPlanningProgram.Dock = System.Windows.Forms.DockStyle.Top;
            this.tsmPlanningProgram.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tsmPlanningProgram.Location = new System.Drawing.Point(0, 0);
            this.tsmPlanningProgram.Margin = new System.Windows.Forms.Padding(0);
            this.tsmPlanningProgram.Name = "tsmPlanningProgram";
            this.tsmPlanningProgram.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tsmPlanningProgram.Size = new System.Drawing.Size(656, 34);
            this.tsmPlanningProgram.TabIndex = 43;
            // 
            // frmPlanningProgramView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 433);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tsmPlanningProgram);
            this.Name = "frmPlanningProgramView";
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmIndexProduct_FormClosed);
            this.Load += new System.EventHandler(this.frmIndexProduct_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmIndexProduct_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucGridJanusProperty dgList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_CycleProperty1;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationProperty1;
        private ALSARIA.UserControls.ucToolbarProperty tsmPlanningProgram;
    }
}
