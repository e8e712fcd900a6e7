using ALSARIA.Controls;

namespace ALSARIA.Base.SettingManagement.uc
{
    partial class ucRasGiriChek
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// مورد استفاده قرار گرفته‌  است Dispose روش مورد استفاده قرار گرفته‌ هر منبع
        /// </summary>
        /// <param name="disposing">true اگر مدیریت شده منابع باید از بین برود؛ وگرنه نادرست است</param>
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
        /// .ویرایشگر طراحی -  مورد نیاز متغییر
        /// .کنید استفاده ویرایشگر کد با تغییر این را روش محتویات  
        /// </summary>
        private void InitializeComponent()
        {
            tLP_Content = new System.Windows.Forms.TableLayoutPanel();
            tLPcheckVariz = new System.Windows.Forms.TableLayoutPanel();
            lbAlefbaCheckVariz = new System.Windows.Forms.Label();
            lb_CheckVariz = new sTextBox();
            lbCheck = new System.Windows.Forms.Label();
            ucBaseTitle = new System.Windows.Forms.Panel();
            here = new System.Windows.Forms.Label();
            spnlBackColor = new sPanelTop();
            tLP_Content.SuspendLayout();
            tLPcheckVariz.SuspendLayout();
            ucBaseTitle.SuspendLayout();
            SuspendLayout();
            // 
            // tLP_Content
            // 
            tLP_Content.ColumnCount = 3;
            tLP_Content.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            tLP_Content.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            tLP_Content.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tLP_Content.Controls.Add(tLPcheckVariz, 0, 0);
            tLP_Content.Dock = System.Windows.Forms.DockStyle.Fill;
            tLP_Content.Location = new System.Drawing.Point(0, 40);
            tLP_Content.Name = "tLP_Content";
            tLP_Content.RowCount = 13;
            tLP_Content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tLP_Content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tLP_Content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tLP_Content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tLP_Content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tLP_Content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tLP_Content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tLP_Content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tLP_Content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tLP_Content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tLP_Content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tLP_Content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tLP_Content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tLP_Content.Size = new System.Drawing.Size(640, 440);
            tLP_Content.TabIndex = 6;
            // 
            // tLPcheckVariz
            // 
            tLPcheckVariz.ColumnCount = 4;
            tLP_Content.SetColumnSpan(tLPcheckVariz, 3);
            tLPcheckVariz.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            tLPcheckVariz.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            tLPcheckVariz.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tLPcheckVariz.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tLPcheckVariz.Controls.Add(lbAlefbaCheckVariz, 0, 0);
            tLPcheckVariz.Controls.Add(lb_CheckVariz, 1, 0);
            tLPcheckVariz.Controls.Add(lbCheck, 2, 0);
            tLPcheckVariz.Dock = System.Windows.Forms.DockStyle.Fill;
            tLPcheckVariz.Location = new System.Drawing.Point(-197, 1);
            tLPcheckVariz.Margin = new System.Windows.Forms.Padding(1);
            tLPcheckVariz.Name = "tableLayotRoot";
            tLPcheckVariz.RowCount = 1;
            tLPcheckVariz.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tLPcheckVariz.Size = new System.Drawing.Size(836, 33);
            tLPcheckVariz.TabIndex = 38;
            // 
            // lbAlefbaCheckVariz
            // 
            lbAlefbaCheckVariz.Dock = System.Windows.Forms.DockStyle.Fill;
            lbAlefbaCheckVariz.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            lbAlefbaCheckVariz.Location = new System.Drawing.Point(539, 0);
            lbAlefbaCheckVariz.Name = "lbAlefbaCheckVariz";
            lbAlefbaCheckVariz.Size = new System.Drawing.Size(294, 33);
            lbAlefbaCheckVariz.TabIndex = 0;
            lbAlefbaCheckVariz.Tag = "lbAlefba";
            lbAlefbaCheckVariz.Text = "قیمت تایید جدول چک";
            lbAlefbaCheckVariz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_CheckVariz
            // 
            lb_CheckVariz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            lb_CheckVariz.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            lb_CheckVariz.HelpIndex = null;
            lb_CheckVariz.Location = new System.Drawing.Point(387, 1);
            lb_CheckVariz.Margin = new System.Windows.Forms.Padding(1);
            lb_CheckVariz.Multiline = true;
            lb_CheckVariz.Name = "lb_CheckVariz";
            lb_CheckVariz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lb_CheckVariz.Size = new System.Drawing.Size(148, 26);
            lb_CheckVariz.TabIndex = 4;
            lb_CheckVariz.Tag = "rasGiriChek";
            lb_CheckVariz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            lb_CheckVariz.ValidationCheck = ValidationStates.Decimal;
            lb_CheckVariz.WaterMark = "";
            lb_CheckVariz.TextChanged += new System.EventHandler(this.numRasGiriChek_TextChanged);
            // 
            // lbCheck
            // 
            lbCheck.AutoEllipsis = true;
            tLPcheckVariz.SetColumnSpan(lbCheck, 2);
            lbCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            lbCheck.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            lbCheck.ForeColor = System.Drawing.Color.MediumBlue;
            lbCheck.Location = new System.Drawing.Point(-237, 0);
            lbCheck.Name = "lbCheck";
            lbCheck.Size = new System.Drawing.Size(620, 33);
            lbCheck.TabIndex = 3;
            lbCheck.Tag = "lbCheck";
            lbCheck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucBaseTitle
            // 
            ucBaseTitle.Controls.Add(here);
            ucBaseTitle.Controls.Add(spnlBackColor);
            ucBaseTitle.Dock = System.Windows.Forms.DockStyle.Top;
            ucBaseTitle.Location = new System.Drawing.Point(0, 0);
            ucBaseTitle.Name = "titleBar";
            ucBaseTitle.Size = new System.Drawing.Size(640, 40);
            ucBaseTitle.TabIndex = 5;
            // 
            // here
            // 
            here.BackColor = System.Drawing.Color.Transparent;
            here.Dock = System.Windows.Forms.DockStyle.Fill;
            here.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            here.Location = new System.Drawing.Point(0, 0);
            here.Name = "title";
            here.Size = new System.Drawing.Size(640, 40);
            here.TabIndex = 0;
            here.Text = "راس گیری چک";
            here.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // spnlBackColor
            // 
            spnlBackColor.Location = new System.Drawing.Point(87, 40);
            spnlBackColor.Name = "spnlBackColor";
            spnlBackColor.Size = new System.Drawing.Size(200, 29);
            spnlBackColor.TabIndex = 35;
            // 
            // ucRasGiriChek
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tLP_Content);
            Controls.Add(ucBaseTitle);
            Name = "ucRasGiriChek";
            Load += new System.EventHandler(UcRasGiriChek_Load);
            tLP_Content.ResumeLayout(false);
            tLPcheckVariz.ResumeLayout(false);
            tLPcheckVariz.PerformLayout();
            ucBaseTitle.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel ucBaseTitle;
        private System.Windows.Forms.Label here;
        private sPanelTop spnlBackColor;
        private System.Windows.Forms.TableLayoutPanel tLP_Content;
        private System.Windows.Forms.TableLayoutPanel tLPcheckVariz;
        private System.Windows.Forms.Label lbAlefbaCheckVariz;
        private System.Windows.Forms.Label lbCheck;
        private sTextBox lb_CheckVariz;

    }
}
