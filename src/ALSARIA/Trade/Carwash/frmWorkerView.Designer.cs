using ALSARIA.Controls;
namespace ALSARIA.Trade.Carwash
{
    partial class frmWorkerView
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
            this.tlbButtons = new ALSARIA.UserControls.ucToolbarProperty();
            this.dgList = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tvpercentLabel = new ALSARIA.Controls.sTextBox();
            this.tvPercent = new ALSARIA.Controls.sTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            base.SuspendLayout();
            this.tlbButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlbButtons.Location = new System.Drawing.Point(0, 0);
            this.tlbButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tlbButtons.Name = "tlbButtons";
            this.tlbButtons.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlbButtons.Size = new System.Drawing.Size(583, 32);
            this.tlbButtons.TabIndex = 39;
            this.tableLayoutPanel1.SetColumnSpan(this.dgList, 2);
            this.dgList.DataSource = null;
            this.dgList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgList.Location = new System.Drawing.Point(3, 3);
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
            this.dgList.Size = new System.Drawing.Size(577, 350);
            this.dgList.TabIndex = 19;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tvpercentLabel, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tvPercent, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dgList, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 32);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(583, 388);
            this.tableLayoutPanel1.TabIndex = 40;
            this.tvpercentLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvpercentLabel.Font = new System.Drawing.Font("B Homa", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this.tvpercentLabel.HelpIndex = null;
            this.tvpercentLabel.Location = new System.Drawing.Point(378, 359);
            this.tvpercentLabel.Multiline = true;
            this.tvpercentLabel.Name = "tvpercentLabel";
            this.tvpercentLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tvpercentLabel.Size = new System.Drawing.Size(142, 26);
            this.tvpercentLabel.TabIndex = 21;
            this.tvpercentLabel.Tag = "";
            this.tvpercentLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tvpercentLabel.ValidationCheck = ALSARIA.Controls.ValidationStates.None;
            this.tvpercentLabel.WaterMark = "درصد آدمک";
            this.tvPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvPercent.Font = new System.Drawing.Font("B Homa", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this.tvPercent.HelpIndex = null;
            this.tvPercent.Location = new System.Drawing.Point(526, 359);
            this.tvPercent.MaxLength = 5;
            this.tvPercent.Multiline = true;
            this.tvPercent.Name = "tvPercent";
            this.tvPercent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tvPercent.Size = new System.Drawing.Size(54, 26);
            this.tvPercent.TabIndex = 20;
            this.tvPercent.Tag = "";
            this.tvPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tvPercent.ValidationCheck = ALSARIA.Controls.ValidationStates.None;
            this.tvPercent.WaterMark = "قیمت/درصد";
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(583, 420);
            base.Controls.Add(this.tableLayoutPanel1);
            base.Controls.Add(this.tlbButtons);
            base.Name = "frmWorkerView";
            this.Text = "آدمک";
            base.Load += new System.EventHandler(this.frmWorkerView_Load);
            base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmWorkerView_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            base.ResumeLayout(false);
        }

        #endregion
        private ALSARIA.UserControls.ucToolbarProperty tlbButtons;
        private ALSARIA.UserControls.ucGridJanusProperty dgList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private sTextBox tvpercentLabel;
        private sTextBox tvPercent;
    }
}
