namespace ALSARIA.IndustrialAccounting.TabdilKala
{
    partial class FrmTabdilConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolTip toolTip;
        private UserControls.ucToolbarProperty ucToolbarProperty1;
        public Controls.sCheckBox chkHowToPriceMasrafiIsAuto;
        public Controls.sCheckBox chkHowToPriceTolidiIsAuto;
        public Controls.sCheckBox chkCheckCountGoods;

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
            components = new System.ComponentModel.Container();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            chkHowToPriceTolidiIsAuto = new Controls.sCheckBox();
            chkHowToPriceMasrafiIsAuto = new Controls.sCheckBox();
            chkCheckCountGoods = new Controls.sCheckBox();
            toolTip = new System.Windows.Forms.ToolTip(components);
            ucToolbarProperty1 = new UserControls.ucToolbarProperty();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(chkHowToPriceTolidiIsAuto, 0, 1);
            tableLayoutPanel1.Controls.Add(chkHowToPriceMasrafiIsAuto, 0, 0);
            tableLayoutPanel1.Controls.Add(chkCheckCountGoods, 0, 2);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(429, 173);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // chkHowToPriceTolidiIsAuto
            // 
            chkHowToPriceTolidiIsAuto.Checked = true;
            chkHowToPriceTolidiIsAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            tableLayoutPanel1.SetColumnSpan(chkHowToPriceTolidiIsAuto, 2);
            chkHowToPriceTolidiIsAuto.Dock = System.Windows.Forms.DockStyle.Fill;
            chkHowToPriceTolidiIsAuto.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            chkHowToPriceTolidiIsAuto.Location = new System.Drawing.Point(3, 35);
            chkHowToPriceTolidiIsAuto.Name = "chkHowToPriceTolidiIsAuto";
            chkHowToPriceTolidiIsAuto.Size = new System.Drawing.Size(423, 26);
            chkHowToPriceTolidiIsAuto.TabIndex = 3;
            chkHowToPriceTolidiIsAuto.TabStop = false;
            chkHowToPriceTolidiIsAuto.Tag = "";
            chkHowToPriceTolidiIsAuto.Text = "محاسبه خودکار قیمت تولیدی محصولاتی که ساخته می شوند";
            chkHowToPriceTolidiIsAuto.UseVisualStyleBackColor = true;
            // 
            // chkHowToPriceMasrafiIsAuto
            // 
            chkHowToPriceMasrafiIsAuto.Checked = true;
            chkHowToPriceMasrafiIsAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            tableLayoutPanel1.SetColumnSpan(chkHowToPriceMasrafiIsAuto, 2);
            chkHowToPriceMasrafiIsAuto.Dock = System.Windows.Forms.DockStyle.Fill;
            chkHowToPriceMasrafiIsAuto.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            chkHowToPriceMasrafiIsAuto.Location = new System.Drawing.Point(3, 3);
            chkHowToPriceMasrafiIsAuto.Name = "chkHowToPriceMasrafiIsAuto";
            chkHowToPriceMasrafiIsAuto.Size = new System.Drawing.Size(423, 26);
            chkHowToPriceMasrafiIsAuto.TabIndex = 2;
            chkHowToPriceMasrafiIsAuto.TabStop = false;
            chkHowToPriceMasrafiIsAuto.Tag = "";
            chkHowToPriceMasrafiIsAuto.Text = "محاسبه خودکار قیمت مصرفی محصولاتی که ساخته می شوند";
            chkHowToPriceMasrafiIsAuto.UseVisualStyleBackColor = true;
            // 
            // chkCheckCountGoods
            // 
            chkCheckCountGoods.Checked = true;
            chkCheckCountGoods.CheckState = System.Windows.Forms.CheckState.Checked;
            tableLayoutPanel1.SetColumnSpan(chkCheckCountGoods, 2);
            chkCheckCountGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            chkCheckCountGoods.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            chkCheckCountGoods.Location = new System.Drawing.Point(3, 67);
            chkCheckCountGoods.Name = "chkCheckCountGoods";
            chkCheckCountGoods.Size = new System.Drawing.Size(423, 26);
            chkCheckCountGoods.TabIndex = 3;
            chkCheckCountGoods.TabStop = false;
            chkCheckCountGoods.Tag = "";
            chkCheckCountGoods.Text = "کنترل تعداد کالا در فاکتور های تبدیل";
            chkCheckCountGoods.UseVisualStyleBackColor = true;
            // 
            // ucToolbarProperty1
            // 
            ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            ucToolbarProperty1.Location = new System.Drawing.Point(0, 173);
            ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            ucToolbarProperty1.Name = "ucToolbarProperty1";
            ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucToolbarProperty1.Size = new System.Drawing.Size(429, 34);
            ucToolbarProperty1.TabIndex = 1;
            // 
            // FrmTabdilConfig
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(429, 207);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ucToolbarProperty1);
            Name = "FrmTabdilConfig";
            Text = "تنظیمات فاکتور تبدیل";
            Load += FrmTabdilConfig_Load;
            KeyDown += FrmTabdilConfig_KeyDown;
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
