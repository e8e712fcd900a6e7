using ALSARIA.Controls;

namespace ALSARIA.Trade.Contractor.OperationFolder
{
    partial class frmContractCoefficientView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucGridJanusProperty gG;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Trade.Control.ucContractProperty ucSanadHeaderProperty1;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;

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
            this.gG = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucSanadHeaderProperty1 = new ALSARIA.Trade.Control.ucContractProperty();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gG
            // 
            this.gG.Changed = false;
            this.gG.DataSource = null;
            this.gG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gG.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gG.Location = new System.Drawing.Point(4, 128);
            this.gG.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gG.Name = "gG";
            this.gG.NextControlForSendingFocuse = null;
            this.gG.PrintSettings = null;
            this.gG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gG.ShowColumnHeader = true;
            this.gG.ShowFilterBar = true;
            this.gG.ShowGroupBox = true;
            this.gG.ShowGroupTotal = false;
            this.gG.ShowLblSelectAll = false;
            this.gG.ShowRowHeader = true;
            this.gG.ShowToolBar = true;
            this.gG.ShowTotalRow = false;
            this.gG.Size = new System.Drawing.Size(776, 377);
            this.gG.TabIndex = 19;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.Controls.Add(this.ucSanadHeaderProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gG, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(784, 508);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // ucSanadHeaderProperty1
            // 
            this.ucSanadHeaderProperty1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucSanadHeaderProperty1.btnText = "...";
            this.ucSanadHeaderProperty1.ChangedContract = false;
            this.ucSanadHeaderProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSanadHeaderProperty1.LabelText = " :پروژه ";
            this.ucSanadHeaderProperty1.lblText = "";
            this.ucSanadHeaderProperty1.Location = new System.Drawing.Point(3, 3);
            this.ucSanadHeaderProperty1.MyContract = null;
            this.ucSanadHeaderProperty1.Name = "ucSanadHeaderProperty1";
            this.ucSanadHeaderProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSanadHeaderProperty1.ShowDateTime = true;
            this.ucSanadHeaderProperty1.Size = new System.Drawing.Size(778, 119);
            this.ucSanadHeaderProperty1.TabIndex = 20;
            this.ucSanadHeaderProperty1.txtText = "";
            this.ucSanadHeaderProperty1.txtWaterMarkText = "کد پروژه را وارد بنمایید.";
            this.ucSanadHeaderProperty1.ContractChanged += new  ALSARIA.Trade.Control.ucContractProperty.delContractChanged(this.ucSanadHeaderProperty1_ContractChanged);
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 0);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(784, 34);
            this.ucToolbarProperty1.TabIndex = 43;
            // 
            // frmContractCoefficientView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 542);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmContractCoefficientView";
            this.Text = "مشاهده ضرایب و بازیت‌ها";
            this.Load += new System.EventHandler(this.btnRegister_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmContractCoefficientView_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    #endregion

    }
}
