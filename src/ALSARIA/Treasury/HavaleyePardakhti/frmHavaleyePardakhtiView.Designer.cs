using System.Windows.Forms;
using System.ComponentModel;
using ALSARIA.Controls;

namespace ALSARIA.Treasury.HavaleyePardakhti
{
    public partial class frmHavaleyePardakhtiView
    {
        private global::System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private ALSARIA.Controls.sToolbarButton toobarbtnNew;
        private ALSARIA.Controls.sToolbarButton toobarbtnSave;
        private ALSARIA.Controls.sToolbarButton toobarbtnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private ALSARIA.Controls.sToolbarButton toobarbtnReCalculate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private ALSARIA.Controls.sToolbarButton toobarbtnExit;
        private ALSARIA.Controls.sToolbarButton toobarbtnFirst;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private ALSARIA.Controls.sToolbarButton toobarbtnHelp;
        private System.Windows.Forms.Panel PInfo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.StatusStrip Main_StatusBar;
        private System.Windows.Forms.ToolStripStatusLabel InformationLabel;
        private System.Windows.Forms.Panel panel1;
        private ALSARIA.Controls.sDataGrid dataGrid1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            toobarbtnNew = new ALSARIA.Controls.sToolbarButton();
            toobarbtnSave = new ALSARIA.Controls.sToolbarButton();
            toobarbtnDelete = new ALSARIA.Controls.sToolbarButton();
            toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            toobarbtnReCalculate = new ALSARIA.Controls.sToolbarButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toobarbtnExit = new ALSARIA.Controls.sToolbarButton();
            toobarbtnFirst = new ALSARIA.Controls.sToolbarButton();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            toobarbtnHelp = new ALSARIA.Controls.sToolbarButton();
            PInfo = new System.Windows.Forms.Panel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            Main_StatusBar = new System.Windows.Forms.StatusStrip();
            InformationLabel = new System.Windows.Forms.ToolStripStatusLabel();
            panel1 = new System.Windows.Forms.Panel();
            dataGrid1 = new ALSARIA.Controls.sDataGrid();
            toolStrip1.SuspendLayout();
            PInfo.SuspendLayout();
            Main_StatusBar.SuspendLayout();
            ((ISupportInitialize)dataGrid1).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = System.Drawing.Color.White;
            toolStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)178));
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toobarbtnNew, toobarbtnSave, toobarbtnDelete, toolStripSeparator, toobarbtnReCalculate, toolStripSeparator2, toobarbtnExit, toobarbtnFirst, toolStripSeparator3, toobarbtnHelp });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            toolStrip1.Size = new System.Drawing.Size(782, 31);
            toolStrip1.TabIndex = 10;
            // 
            // toobarbtnNew
            // 
            toobarbtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            toobarbtnNew.Name = "toobarbtnNew";
            toobarbtnNew.Size = new System.Drawing.Size(64, 28);
            toobarbtnNew.Text = "جديد";
            toobarbtnNew.ThemeIconID = "108";
            toobarbtnNew.ToolTipText = "ايجاد يک حواله جديد";
            // 
            // toobarbtnSave
            // 
            toobarbtnSave.Margin = new System.Windows.Forms.Padding(0, 1, 4, 2);
            toobarbtnSave.Name = "toobarbtnSave";
            toobarbtnSave.Size = new System.Drawing.Size(81, 28);
            toobarbtnSave.Text = "ذخيره";
            toobarbtnSave.ThemeIconID = "70";
            toobarbtnSave.ToolTipText = "ذخيره اطلاعات جاري";
            // 
            // toobarbtnDelete
            // 
            toobarbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            toobarbtnDelete.Margin = new System.Windows.Forms.Padding(0, 1, 4, 2);
            toobarbtnDelete.Name = "toobarbtnDelete";
            toobarbtnDelete.Size = new System.Drawing.Size(66, 28);
            toobarbtnDelete.Text = "حذف";
            toobarbtnDelete.ThemeIconID = "7";
            toobarbtnDelete.ToolTipText = "حذف حواله جاري";
            // 
            // toolStripSeparator
            // 
            toolStripSeparator.Name = "toolStripSeparator";
            toolStripSeparator.Size = new System.Drawing.Size(6, 31);
            // 
            // toobarbtnReCalculate
            // 
            toobarbtnReCalculate.ImageTransparentColor = System.Drawing.Color.Magenta;
            toobarbtnReCalculate.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            toobarbtnReCalculate.Name = "toobarbtnReCalculate";
            toobarbtnReCalculate.Size = new System.Drawing.Size(119, 28);
            toobarbtnReCalculate.Text = "حساب مجدد مبالغ";
            toobarbtnReCalculate.ThemeIconID = "251";
            toobarbtnReCalculate.ToolTipText = "به روز رساني مبالغ حوالهء جاري";
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // toobarbtnExit
            // 
            toobarbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            toobarbtnExit.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            toobarbtnExit.Name = "toobarbtnExit";
            toobarbtnExit.Size = new System.Drawing.Size(62, 28);
            toobarbtnExit.Text = "خروج";
            toobarbtnExit.ThemeIconID = "11";
            toobarbtnExit.ToolTipText = "خروج از صفحه حوالهء پرداختي";
            // 
            // toobarbtnFirst
            // 
            toobarbtnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toobarbtnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            toobarbtnFirst.Margin = new System.Windows.Forms.Padding(0, 1, 4, 2);
            toobarbtnFirst.Name = "toobarbtnFirst";
            toobarbtnFirst.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            toobarbtnFirst.Size = new System.Drawing.Size(32, 28);
            toobarbtnFirst.Text = "ابتدا";
            toobarbtnFirst.ThemeIconID = "74";
            toobarbtnFirst.ToolTipText = "برگشت به حوالهء پرداختي اول";
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // toobarbtnHelp
            // 
            toobarbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            toobarbtnHelp.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            toobarbtnHelp.Name = "toobarbtnHelp";
            toobarbtnHelp.Size = new System.Drawing.Size(75, 28);
            toobarbtnHelp.Text = "راهنمایی";
            toobarbtnHelp.ThemeIconID = "13";
            toobarbtnHelp.ToolTipText = "راهنمائي";
            // 
            // PInfo
            // 
            PInfo.Controls.Add(groupBox1);
            PInfo.Dock = System.Windows.Forms.DockStyle.Top;
            PInfo.Location = new System.Drawing.Point(0, 31);
            PInfo.Name = "PInfo";
            PInfo.Size = new System.Drawing.Size(782, 50);
            PInfo.TabIndex = 16;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            groupBox1.Location = new System.Drawing.Point(12, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(758, 44);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "اطلاعات کلي حواله پرداختي";
            // 
            // Main_StatusBar
            // 
            Main_StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { InformationLabel });
            Main_StatusBar.Location = new System.Drawing.Point(0, 524);
            Main_StatusBar.Name = "Main_StatusBar";
            Main_StatusBar.Size = new System.Drawing.Size(782, 22);
            Main_StatusBar.SizingGrip = false;
            Main_StatusBar.TabIndex = 17;
            // 
            // InformationLabel
            // 
            InformationLabel.Name = "InformationLabel";
            InformationLabel.Size = new System.Drawing.Size(66, 17);
            InformationLabel.Text = "Information";
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 474);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(782, 50);
            panel1.TabIndex = 18;
            // 
            // dataGrid1
            // 
            dataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(245, 250, 255);
            dataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGrid1.Location = new System.Drawing.Point(12, 87);
            dataGrid1.Name = "dataGrid1";
            dataGrid1.Size = new System.Drawing.Size(758, 381);
            dataGrid1.TabIndex = 19;
            // 
            // frmHavaleyePardakhtiView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(782, 546);
            Controls.Add(dataGrid1);
            Controls.Add(panel1);
            Controls.Add(Main_StatusBar);
            Controls.Add(PInfo);
            Controls.Add(toolStrip1);
            Name = "frmHavaleyePardakhtiView";
            Text = "Vouchers Related to Payment";
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            PInfo.ResumeLayout(false);
            Main_StatusBar.ResumeLayout(false);
            Main_StatusBar.PerformLayout();
            ((ISupportInitialize)dataGrid1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
