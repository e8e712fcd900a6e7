namespace ALSARIA.PcPos
{
    partial class frmCardSwiped2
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

        private void InitializeComponent()
        {
            this.ucToolbarProperty = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.grpAmount = new System.Windows.Forms.GroupBox();
            this.txtAmount = new ALSARIA.Controls.sTextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.tableLayoutPanel.SuspendLayout();
            this.grpAmount.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty
            // 
            this.ucToolbarProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty.Location = new System.Drawing.Point(0, 319);
            this.ucToolbarProperty.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty.Name = "ucToolbarProperty";
            this.ucToolbarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty.Size = new System.Drawing.Size(474, 32);
            this.ucToolbarProperty.TabIndex = 38;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel.Controls.Add(this.grpAmount, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.lblMessage, 0, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(474, 319);
            this.tableLayoutPanel.TabIndex = 39;
            // 
            // grpAmount
            // 
            this.grpAmount.Controls.Add(this.txtAmount);
            this.grpAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAmount.Location = new System.Drawing.Point(3, 3);
            this.grpAmount.Name = "grpAmount";
            this.grpAmount.Size = new System.Drawing.Size(468, 64);
            this.grpAmount.TabIndex = 29;
            this.grpAmount.TabStop = false;
            this.grpAmount.Text = "";
            // 
            // txtAmount
            // 
            this.txtAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAmount.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtAmount.ForeColor = System.Drawing.Color.Green;
            this.txtAmount.HelpIndex = null;
            this.txtAmount.Location = new System.Drawing.Point(3, 19);
            this.txtAmount.MaxLength = 15;
            this.txtAmount.Multiline = true;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAmount.Size = new System.Drawing.Size(462, 42);
            this.txtAmount.TabIndex = 25;
            this.txtAmount.Tag = "";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.ValidationCheck = ALSARIA.Controls.ValidationStates.Money;
            this.txtAmount.WaterMark = "";
            // 
            // lblMessage
            // 
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblMessage.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMessage.Location = new System.Drawing.Point(3, 70);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(468, 32);
            this.lblMessage.TabIndex = 30;
            this.lblMessage.Text = "";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmCardSwiped2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 351);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.ucToolbarProperty);
            this.MinimumSize = new System.Drawing.Size(490, 390);
            this.Name = "frmCardSwiped2";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCardVariz_FormClosing);
            this.Load += new System.EventHandler(this.frmCardVariz_Load);
            this.Shown += new System.EventHandler(this.frmBase_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBase_KeyDown);
            this.tableLayoutPanel.ResumeLayout(false);
            this.grpAmount.ResumeLayout(false);
            this.grpAmount.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.GroupBox grpAmount;
        private ALSARIA.Controls.sTextBox txtAmount;
        private System.Windows.Forms.Label lblMessage;
    }
}
