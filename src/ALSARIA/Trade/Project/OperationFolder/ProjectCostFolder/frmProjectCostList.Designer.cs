namespace ALSARIA.Trade.Project.OperationFolder.ProjectCostFolder
{
    partial class frmProjectCostList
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProjectCostList));
            this.TLP = new System.Windows.Forms.TableLayoutPanel();
            this.ucProject1 = new ALSARIA.Trade.Control.ucProjectProperty();
            this.ucFinance_Cycle_CheckedListBox1 = new ALSARIA.UserControls.ucFinance_Cycle_CheckedListBox();
            this.dgZarib = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucKarbaranProperty1 = new ALSARIA.UserControls.ucKarbaranProperty();
            this.TLPTime1 = new System.Windows.Forms.TableLayoutPanel();
            this.txt2 = new ALSARIA.Controls.sTextBox();
            this.lblAzTarikh = new System.Windows.Forms.Label();
            this.sCheckBox1 = new ALSARIA.Controls.sCheckBox();
            this.txt1 = new ALSARIA.Controls.sTextBox();
            this.TLPTime = new System.Windows.Forms.TableLayoutPanel();
            this.lbl1 = new System.Windows.Forms.Label();
            this.ucCheck1 = new ALSARIA.Controls.sCheckBox();
            this.ucDate1 = new ALSARIA.UserControls.ucDate();
            this.ucDate2 = new ALSARIA.UserControls.ucDate();
            this.ToolbarCommon = new ALSARIA.UserControls.ucToolbarProperty();
            this.TLP.SuspendLayout();
            this.TLPTime1.SuspendLayout();
            this.TLPTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // TLP
            // 
            this.TLP.ColumnCount = 4;
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP.Controls.Add(this.ucProject1, 1, 2);
            this.TLP.Controls.Add(this.ucFinance_Cycle_CheckedListBox1, 0, 0);
            this.TLP.Controls.Add(this.dgZarib, 0, 3);
            this.TLP.Controls.Add(this.ucKarbaranProperty1, 2, 0);
            this.TLP.Controls.Add(this.TLPTime1, 1, 1);
            this.TLP.Controls.Add(this.TLPTime, 1, 0);
            this.TLP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP.Location = new System.Drawing.Point(0, 34);
            this.TLP.Name = "TLP";
            this.TLP.RowCount = 4;
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP.Size = new System.Drawing.Size(844, 520);
            this.TLP.TabIndex = 9;
            // 
            // ucProject1
            // 
            this.ucProject1.btnText = "جستجو";
            this.ucProject1.ChangedPlanningProgram = false;
            this.TLP.SetColumnSpan(this.ucProject1, 2);
            this.ucProject1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucProject1.LabelText = "سرفصل اصلی(پروژه) : ";
            this.ucProject1.lblText = "";
            this.ucProject1.Location = new System.Drawing.Point(77, 67);
            this.ucProject1.lstColumnsSize = new int[] {
        80,
        130,
        60};
            this.ucProject1.MyPlanningProgram = null;
            this.ucProject1.Name = "ucProject1";
            this.ucProject1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucProject1.Size = new System.Drawing.Size(584, 26);
            this.ucProject1.TabIndex = 36;
            this.ucProject1.txtText = "";
            this.ucProject1.txtWaterMarkText = "";
            // 
            // ucFinance_Cycle_CheckedListBox1
            // 
            this.ucFinance_Cycle_CheckedListBox1.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucFinance_Cycle_CheckedListBox1.CheckedItemsInt")));
            this.ucFinance_Cycle_CheckedListBox1.CheckedItemsString = "";
            this.ucFinance_Cycle_CheckedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_Cycle_CheckedListBox1.Location = new System.Drawing.Point(664, 0);
            this.ucFinance_Cycle_CheckedListBox1.Margin = new System.Windows.Forms.Padding(0);
            this.ucFinance_Cycle_CheckedListBox1.Name = "ucFinance_Cycle_CheckedListBox1";
            this.ucFinance_Cycle_CheckedListBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TLP.SetRowSpan(this.ucFinance_Cycle_CheckedListBox1, 3);
            this.ucFinance_Cycle_CheckedListBox1.Size = new System.Drawing.Size(180, 96);
            this.ucFinance_Cycle_CheckedListBox1.TabIndex = 20;
            this.ucFinance_Cycle_CheckedListBox1.Title = "حسابداران";
            // 
            // dgZarib
            // 
            this.TLP.SetColumnSpan(this.dgZarib, 4);
            this.dgZarib.DataSource = null;
            this.dgZarib.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgZarib.Location = new System.Drawing.Point(3, 99);
            this.dgZarib.Name = "dgZarib";
            this.dgZarib.NextControlForSendingFocuse = null;
            this.dgZarib.PrintSettings = null;
            this.dgZarib.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgZarib.ShowColumnHeader = true;
            this.dgZarib.ShowFilterBar = true;
            this.dgZarib.ShowGroupBox = true;
            this.dgZarib.ShowGroupTotal = true;
            this.dgZarib.ShowLblSelectAll = false;
            this.dgZarib.ShowRowHeader = true;
            this.dgZarib.ShowToolBar = true;
            this.dgZarib.ShowTotalRow = true;
            this.dgZarib.Size = new System.Drawing.Size(838, 418);
            this.dgZarib.TabIndex = 19;
            // 
            // ucKarbaranProperty1
            // 
            this.ucKarbaranProperty1.AddBlankRow = true;
            this.ucKarbaranProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKarbaranProperty1.Location = new System.Drawing.Point(77, 3);
            this.ucKarbaranProperty1.Name = "ucKarbaranProperty1";
            this.ucKarbaranProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKarbaranProperty1.SelectedIndex = -1;
            this.ucKarbaranProperty1.SelectedItem = null;
            this.ucKarbaranProperty1.SelectedText = "";
            this.ucKarbaranProperty1.SelectedValue = 0;
            this.ucKarbaranProperty1.Size = new System.Drawing.Size(184, 26);
            this.ucKarbaranProperty1.TabIndex = 11;
            // 
            // TLPTime1
            // 
            this.TLPTime1.ColumnCount = 4;
            this.TLPTime1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TLPTime1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.TLPTime1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLPTime1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.TLPTime1.Controls.Add(this.txt2, 1, 0);
            this.TLPTime1.Controls.Add(this.lblAzTarikh, 2, 0);
            this.TLPTime1.Controls.Add(this.sCheckBox1, 0, 0);
            this.TLPTime1.Controls.Add(this.txt1, 3, 0);
            this.TLPTime1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLPTime1.Location = new System.Drawing.Point(264, 32);
            this.TLPTime1.Margin = new System.Windows.Forms.Padding(0);
            this.TLPTime1.Name = "TLPTime1";
            this.TLPTime1.RowCount = 1;
            this.TLPTime1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLPTime1.Size = new System.Drawing.Size(400, 32);
            this.TLPTime1.TabIndex = 6;
            // 
            // txt2
            // 
            this.txt2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2.Enabled = false;
            this.txt2.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt2.HelpIndex = null;
            this.txt2.Location = new System.Drawing.Point(193, 3);
            this.txt2.Multiline = true;
            this.txt2.Name = "txt2";
            this.txt2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt2.Size = new System.Drawing.Size(124, 26);
            this.txt2.TabIndex = 3;
            this.txt2.Tag = "Lat";
            this.txt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt2.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txt2.WaterMark = "";
            // 
            // lblAzTarikh
            // 
            this.lblAzTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAzTarikh.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblAzTarikh.Location = new System.Drawing.Point(133, 0);
            this.lblAzTarikh.Name = "lblAzTarikh";
            this.lblAzTarikh.Size = new System.Drawing.Size(54, 32);
            this.lblAzTarikh.TabIndex = 2;
            this.lblAzTarikh.Tag = "Kol";
            this.lblAzTarikh.Text = "سقف شماره";
            this.lblAzTarikh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sCheckBox1
            // 
            this.sCheckBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sCheckBox1.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sCheckBox1.Location = new System.Drawing.Point(323, 3);
            this.sCheckBox1.Name = "sCheckBox1";
            this.sCheckBox1.Size = new System.Drawing.Size(74, 26);
            this.sCheckBox1.TabIndex = 0;
            this.sCheckBox1.Tag = "Kol";
            this.sCheckBox1.Text = " از شماره";
            this.sCheckBox1.UseVisualStyleBackColor = true;
            this.sCheckBox1.CheckedChanged += new System.EventHandler(this.ucCheck2_CheckedChanged);
            // 
            // txt1
            // 
            this.txt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1.Enabled = false;
            this.txt1.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt1.HelpIndex = null;
            this.txt1.Location = new System.Drawing.Point(3, 3);
            this.txt1.Multiline = true;
            this.txt1.Name = "txt1";
            this.txt1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt1.Size = new System.Drawing.Size(124, 26);
            this.txt1.TabIndex = 4;
            this.txt1.Tag = "Lat";
            this.txt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txt1.WaterMark = "";
            // 
            // TLPTime
            // 
            this.TLPTime.ColumnCount = 4;
            this.TLPTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TLPTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.TLPTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLPTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.TLPTime.Controls.Add(this.lbl1, 2, 0);
            this.TLPTime.Controls.Add(this.ucCheck1, 0, 0);
            this.TLPTime.Controls.Add(this.ucDate1, 1, 0);
            this.TLPTime.Controls.Add(this.ucDate2, 3, 0);
            this.TLPTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLPTime.Location = new System.Drawing.Point(264, 0);
            this.TLPTime.Margin = new System.Windows.Forms.Padding(0);
            this.TLPTime.Name = "TLPTime";
            this.TLPTime.RowCount = 1;
            this.TLPTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLPTime.Size = new System.Drawing.Size(400, 32);
            this.TLPTime.TabIndex = 3;
            // 
            // lbl1
            // 
            this.lbl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl1.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl1.Location = new System.Drawing.Point(133, 0);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(54, 32);
            this.lbl1.TabIndex = 2;
            this.lbl1.Tag = "Kol";
            this.lbl1.Text = "تا تاریخ";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucCheck1
            // 
            this.ucCheck1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCheck1.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucCheck1.Location = new System.Drawing.Point(323, 3);
            this.ucCheck1.Name = "ucCheck1";
            this.ucCheck1.Size = new System.Drawing.Size(74, 26);
            this.ucCheck1.TabIndex = 0;
            this.ucCheck1.Tag = "Kol";
            this.ucCheck1.Text = "از تاریخ";
            this.ucCheck1.UseVisualStyleBackColor = true;
            this.ucCheck1.CheckedChanged += new System.EventHandler(this.ucCheck1_CheckedChanged);
            // 
            // ucDate1
            // 
            this.ucDate1.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDate1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDate1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDate1.Enabled = false;
            this.ucDate1.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucDate1.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucDate1.Location = new System.Drawing.Point(193, 3);
            this.ucDate1.Name = "ucDate1";
            this.ucDate1.Padding = new System.Windows.Forms.Padding(1);
            this.ucDate1.Size = new System.Drawing.Size(124, 26);
            this.ucDate1.TabIndex = 1;
            this.ucDate1.Tag = "Lat";
            // 
            // ucDate2
            // 
            this.ucDate2.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDate2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDate2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDate2.Enabled = false;
            this.ucDate2.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucDate2.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucDate2.Location = new System.Drawing.Point(3, 3);
            this.ucDate2.Name = "ucDate2";
            this.ucDate2.Padding = new System.Windows.Forms.Padding(1);
            this.ucDate2.Size = new System.Drawing.Size(124, 26);
            this.ucDate2.TabIndex = 3;
            this.ucDate2.Tag = "Lat";
            // 
            // ToolbarCommon
            // 
            this.ToolbarCommon.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolbarCommon.Location = new System.Drawing.Point(0, 0);
            this.ToolbarCommon.Margin = new System.Windows.Forms.Padding(0);
            this.ToolbarCommon.Name = "ucToolbarProperty1";
            this.ToolbarCommon.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToolbarCommon.Size = new System.Drawing.Size(844, 34);
            this.ToolbarCommon.TabIndex = 43;
            // 
            // frmProjectCostList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 554);
            this.Controls.Add(this.TLP);
            this.Controls.Add(this.ToolbarCommon);
            this.Name = "frmProjectCostList";
            this.Text = "مخارج ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSanad_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSanad_FormClosed);
            this.Load += new System.EventHandler(this.frmDaryaftPardakhtList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSanad_KeyDown);
            this.TLP.ResumeLayout(false);
            this.TLPTime1.ResumeLayout(false);
            this.TLPTime1.PerformLayout();
            this.TLPTime.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel TLP;
        private UserControls.ucFinance_Cycle_CheckedListBox ucFinance_Cycle_CheckedListBox1;
        private UserControls.ucGridJanusProperty dgZarib;
        private UserControls.ucKarbaranProperty ucKarbaranProperty1;
        private System.Windows.Forms.TableLayoutPanel TLPTime1;
        private ALSARIA.Controls.sTextBox txt2;
        private System.Windows.Forms.Label lblAzTarikh;
        private ALSARIA.Controls.sCheckBox sCheckBox1;
        private ALSARIA.Controls.sTextBox txt1;
        private System.Windows.Forms.TableLayoutPanel TLPTime;
        private System.Windows.Forms.Label lbl1;
        private ALSARIA.Controls.sCheckBox ucCheck1;
        private ALSARIA.UserControls.ucDate ucDate1;
        private ALSARIA.UserControls.ucDate ucDate2;
        private UserControls.ucToolbarProperty ToolbarCommon;
        private Control.ucProjectProperty ucProject1;
    }
}
