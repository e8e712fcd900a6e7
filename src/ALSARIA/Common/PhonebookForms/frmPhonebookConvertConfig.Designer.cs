namespace ALSARIA.Common.PhonebookForms
{
    partial class frmPhonebookConvertConfig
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
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.cboGroop = new ALSARIA.Controls.sComboBox();
            this.chkCheckDuplicate = new ALSARIA.Controls.sCheckBox();
            this.chkInsertEmptyphone = new ALSARIA.Controls.sCheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 103);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(353, 36);
            this.ucToolbarProperty1.TabIndex = 45;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cboGroop, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkCheckDuplicate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkInsertEmptyphone, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(353, 103);
            this.tableLayoutPanel1.TabIndex = 46;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(236, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 32);
            this.label1.TabIndex = 5;
            this.label1.Tag = "";
            this.label1.Text = "";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboGroop
            // 
            this.cboGroop.DisplayMember = "";
            this.cboGroop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboGroop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGroop.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboGroop.FormattingEnabled = true;
            this.cboGroop.Location = new System.Drawing.Point(3, 3);
            this.cboGroop.Name = "cboGroop";
            this.cboGroop.Size = new System.Drawing.Size(227, 26);
            this.cboGroop.TabIndex = 29;
            this.cboGroop.Tag = "";
            this.cboGroop.ValueMember = "ID";
            // 
            // chkCheckDuplicate
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chkCheckDuplicate, 2);
            this.chkCheckDuplicate.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkCheckDuplicate.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkCheckDuplicate.Location = new System.Drawing.Point(91, 35);
            this.chkCheckDuplicate.Name = "chkCheckDuplicate";
            this.chkCheckDuplicate.Size = new System.Drawing.Size(259, 26);
            this.chkCheckDuplicate.TabIndex = 30;
            this.chkCheckDuplicate.TabStop = false;
            this.chkCheckDuplicate.Tag = "";
            this.chkCheckDuplicate.Text = "";
            this.chkCheckDuplicate.UseVisualStyleBackColor = true;
            // 
            // chkInsertEmptyphone
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chkInsertEmptyphone, 2);
            this.chkInsertEmptyphone.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkInsertEmptyphone.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkInsertEmptyphone.Location = new System.Drawing.Point(91, 67);
            this.chkInsertEmptyphone.Name = "chkInsertEmptyphone";
            this.chkInsertEmptyphone.Size = new System.Drawing.Size(259, 26);
            this.chkInsertEmptyphone.TabIndex = 30;
            this.chkInsertEmptyphone.TabStop = false;
            this.chkInsertEmptyphone.Tag = "";
            this.chkInsertEmptyphone.Text = "";
            this.chkInsertEmptyphone.UseVisualStyleBackColor = true;
            // 
            // frmPhonebookConvertConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 139);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmPhonebookConvertConfig";
            this.Text = "";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPhonebookConvertConfig_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private ALSARIA.Controls.sComboBox cboGroop;
        private ALSARIA.Controls.sCheckBox chkCheckDuplicate;
        private ALSARIA.Controls.sCheckBox chkInsertEmptyphone;
    }
}
