namespace ALSARIA.WorkflowManagement.Tasks
{
    partial class FrmTaskDependencyAdd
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cboProcess = new ALSARIA.Controls.sComboBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.lblParameters = new System.Windows.Forms.Label();
            this.txtParameters = new ALSARIA.Controls.sTextBox();
            this.lblFormName = new System.Windows.Forms.Label();
            this.txtFormName = new ALSARIA.Controls.sTextBox();
            this.lblDllName = new System.Windows.Forms.Label();
            this.txtDllName = new ALSARIA.Controls.sTextBox();
            this.lblTaskIDFrom = new System.Windows.Forms.Label();
            this.txtTaskIDTo = new ALSARIA.Controls.sTextBox();
            this.txtTaskIDFrom = new ALSARIA.Controls.sTextBox();
            this.lblTaskIDTo = new System.Windows.Forms.Label();
            this.lblProcess = new System.Windows.Forms.Label();
            this.TollbarProperty = new ALSARIA.UserControls.ucToolbarProperty();
            this.txtTaskTitleFrom = new ALSARIA.Controls.sTextBox();
            this.txtTaskTitleTo = new ALSARIA.Controls.sTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.cboProcess, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblParameters, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtParameters, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblFormName, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtFormName, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblDllName, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtDllName, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblTaskIDFrom, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtTaskIDFrom, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTaskIDTo, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblProcess, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTaskTitleFrom, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtTaskIDTo, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtTaskTitleTo, 2, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(435, 226);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // cboProcess
            // 
            this.cboProcess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.cboProcess, 2);
            this.cboProcess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProcess.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboProcess.FormattingEnabled = true;
            this.cboProcess.Location = new System.Drawing.Point(3, 3);
            this.cboProcess.Name = "cboProcess";
            this.cboProcess.Size = new System.Drawing.Size(309, 26);
            this.cboProcess.TabIndex = 0;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescription.Location = new System.Drawing.Point(318, 192);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(114, 32);
            this.lblDescription.TabIndex = 21;
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.txtDescription, 2);
            this.txtDescription.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 195);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(309, 26);
            this.txtDescription.TabIndex = 6;
            this.txtDescription.WaterMark = "";
            // 
            // lblParameters
            // 
            this.lblParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParameters.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblParameters.Location = new System.Drawing.Point(318, 160);
            this.lblParameters.Name = "lblParameters";
            this.lblParameters.Size = new System.Drawing.Size(114, 32);
            this.lblParameters.TabIndex = 21;
            this.lblParameters.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtParameters
            // 
            this.txtParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.txtParameters, 2);
            this.txtParameters.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtParameters.HelpIndex = null;
            this.txtParameters.Location = new System.Drawing.Point(3, 163);
            this.txtParameters.Multiline = true;
            this.txtParameters.Name = "txtParameters";
            this.txtParameters.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtParameters.Size = new System.Drawing.Size(309, 26);
            this.txtParameters.TabIndex = 5;
            this.txtParameters.WaterMark = "";
            // 
            // lblFormName
            // 
            this.lblFormName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFormName.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFormName.Location = new System.Drawing.Point(318, 128);
            this.lblFormName.Name = "lblFormName";
            this.lblFormName.Size = new System.Drawing.Size(114, 32);
            this.lblFormName.TabIndex = 21;
            this.lblFormName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFormName
            // 
            this.txtFormName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.txtFormName, 2);
            this.txtFormName.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFormName.HelpIndex = null;
            this.txtFormName.Location = new System.Drawing.Point(3, 131);
            this.txtFormName.Multiline = true;
            this.txtFormName.Name = "txtFormName";
            this.txtFormName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFormName.Size = new System.Drawing.Size(309, 26);
            this.txtFormName.TabIndex = 4;
            this.txtFormName.WaterMark = "";
            // 
            // lblDllName
            // 
            this.lblDllName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDllName.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDllName.Location = new System.Drawing.Point(318, 96);
            this.lblDllName.Name = "lblDllName";
            this.lblDllName.Size = new System.Drawing.Size(114, 32);
            this.lblDllName.TabIndex = 21;
            this.lblDllName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDllName
            // 
            this.txtDllName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.txtDllName, 2);
            this.txtDllName.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDllName.HelpIndex = null;
            this.txtDllName.Location = new System.Drawing.Point(3, 99);
            this.txtDllName.Multiline = true;
            this.txtDllName.Name = "txtDllName";
            this.txtDllName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDllName.Size = new System.Drawing.Size(309, 26);
            this.txtDllName.TabIndex = 3;
            this.txtDllName.WaterMark = "";
            // 
            // lblTaskIDFrom
            // 
            this.lblTaskIDFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTaskIDFrom.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTaskIDFrom.Location = new System.Drawing.Point(318, 32);
            this.lblTaskIDFrom.Name = "lblTaskIDFrom";
            this.lblTaskIDFrom.Size = new System.Drawing.Size(114, 32);
            this.lblTaskIDFrom.TabIndex = 21;
            this.lblTaskIDFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTaskIDTo
            // 
            this.txtTaskIDTo.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTaskIDTo.HelpIndex = null;
            this.txtTaskIDTo.Location = new System.Drawing.Point(218, 67);
            this.txtTaskIDTo.Multiline = true;
            this.txtTaskIDTo.Name = "txtTaskIDTo";
            this.txtTaskIDTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTaskIDTo.Size = new System.Drawing.Size(94, 26);
            this.txtTaskIDTo.TabIndex = 2;
            this.txtTaskIDTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaskIDTo.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtTaskIDTo.WaterMark = "";
            // 
            // txtTaskIDFrom
            // 
            this.txtTaskIDFrom.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTaskIDFrom.HelpIndex = null;
            this.txtTaskIDFrom.Location = new System.Drawing.Point(218, 35);
            this.txtTaskIDFrom.Multiline = true;
            this.txtTaskIDFrom.Name = "txtTaskIDFrom";
            this.txtTaskIDFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTaskIDFrom.Size = new System.Drawing.Size(94, 26);
            this.txtTaskIDFrom.TabIndex = 1;
            this.txtTaskIDFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaskIDFrom.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtTaskIDFrom.WaterMark = "";
            // 
            // lblTaskIDTo
            // 
            this.lblTaskIDTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTaskIDTo.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTaskIDTo.Location = new System.Drawing.Point(318, 64);
            this.lblTaskIDTo.Name = "lblTaskIDTo";
            this.lblTaskIDTo.Size = new System.Drawing.Size(114, 32);
            this.lblTaskIDTo.TabIndex = 21;
            this.lblTaskIDTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProcess
            // 
            this.lblProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProcess.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblProcess.Location = new System.Drawing.Point(318, 0);
            this.lblProcess.Name = "lblProcess";
            this.lblProcess.Size = new System.Drawing.Size(114, 32);
            this.lblProcess.TabIndex = 21;
            this.lblProcess.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TollbarProperty
            // 
            this.TollbarProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TollbarProperty.Location = new System.Drawing.Point(0, 226);
            this.TollbarProperty.Margin = new System.Windows.Forms.Padding(0);
            this.TollbarProperty.Name = "TollbarProperty";
            this.TollbarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TollbarProperty.Size = new System.Drawing.Size(435, 32);
            this.TollbarProperty.TabIndex = 42;
            // 
            // txtTaskTitleFrom
            // 
            this.txtTaskTitleFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTaskTitleFrom.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTaskTitleFrom.HelpIndex = null;
            this.txtTaskTitleFrom.Location = new System.Drawing.Point(3, 35);
            this.txtTaskTitleFrom.Multiline = true;
            this.txtTaskTitleFrom.Name = "txtTaskTitleFrom";
            this.txtTaskTitleFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTaskTitleFrom.Size = new System.Drawing.Size(209, 26);
            this.txtTaskTitleFrom.TabIndex = 1;
            // 
            // txtTaskTitleTo
            // 
            this.txtTaskTitleTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTaskTitleTo.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTaskTitleTo.HelpIndex = null;
            this.txtTaskTitleTo.Location = new System.Drawing.Point(3, 67);
            this.txtTaskTitleTo.Multiline = true;
            this.txtTaskTitleTo.Name = "txtTaskTitleTo";
            this.txtTaskTitleTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTaskTitleTo.Size = new System.Drawing.Size(209, 26);
            this.txtTaskTitleTo.TabIndex = 1;
            // 
            // FrmTaskDependencyAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 258);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.TollbarProperty);
            this.Name = "FrmTaskDependencyAdd";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTaskDependencyAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblFormName;
        private System.Windows.Forms.Label lblDllName;
        private System.Windows.Forms.Label lblTaskIDFrom;
        private System.Windows.Forms.Label lblTaskIDTo;
        private System.Windows.Forms.Label lblProcess;
        private System.Windows.Forms.Label lblParameters;
        private System.Windows.Forms.Label lblDescription;
        private ALSARIA.Controls.sTextBox txtParameters;
        private ALSARIA.Controls.sTextBox txtFormName;
        private ALSARIA.Controls.sTextBox txtDllName;
        private ALSARIA.Controls.sTextBox txtTaskIDTo;
        private ALSARIA.Controls.sTextBox txtTaskIDFrom;
        private ALSARIA.Controls.sTextBox txtDescription;
        private ALSARIA.Controls.sComboBox cboProcess;
        private ALSARIA.UserControls.ucToolbarProperty TollbarProperty;
        private ALSARIA.Controls.sTextBox txtTaskTitleFrom;
        private ALSARIA.Controls.sTextBox txtTaskTitleTo;
    }
}
