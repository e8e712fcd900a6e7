namespace ALSARIA.IndustrialAccounting.Tolid
{
    partial class frmSelectStore
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucAnbar_DropDownList ucAnbarDropDownList_MezaneKala;
        private System.Windows.Forms.Label label1;
        private ALSARIA.UserControls.ucAnbar_DropDownList ucAnbarDropDownList_MahsooleTolid;
        private ALSARIA.IndustrialAccounting.uc.ucKargahProperty2 ucKargahProperty2_Kargah;
        private ALSARIA.UserControls.ucAnbar_DropDownList ucAnbarDropDownList_Zayeat;
        private UserControls.ucTafsiliComboProperty ucTafsiliComboProperty_HazinehTolid;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.ucAnbarDropDownList_MezaneKala = new ALSARIA.UserControls.ucAnbar_DropDownList();
            this.label1 = new System.Windows.Forms.Label();
            this.ucKargahProperty2_Kargah = new ALSARIA.IndustrialAccounting.uc.ucKargahProperty2();
            this.ucAnbarDropDownList_Zayeat = new ALSARIA.UserControls.ucAnbar_DropDownList();
            this.ucAnbarDropDownList_MahsooleTolid = new ALSARIA.UserControls.ucAnbar_DropDownList();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucTafsiliComboProperty_HazinehTolid = new ALSARIA.UserControls.ucTafsiliComboProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliComboProperty_HazinehTolid, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucAnbarDropDownList_MezaneKala, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucKargahProperty2_Kargah, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucAnbarDropDownList_Zayeat, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucAnbarDropDownList_MahsooleTolid, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(572, 230);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucAnbarDropDownList_MezaneKala
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucAnbarDropDownList_MezaneKala, 2);
            this.ucAnbarDropDownList_MezaneKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnbarDropDownList_MezaneKala.LabelText = "";
            this.ucAnbarDropDownList_MezaneKala.Location = new System.Drawing.Point(4, 3);
            this.ucAnbarDropDownList_MezaneKala.lstColumnsSize = new int[] { 150 };
            this.ucAnbarDropDownList_MezaneKala.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucAnbarDropDownList_MezaneKala.Name = "ucAnbarDropDownList_MezaneKala";
            this.ucAnbarDropDownList_MezaneKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAnbarDropDownList_MezaneKala.SelectedValue = 0;
            this.ucAnbarDropDownList_MezaneKala.Size = new System.Drawing.Size(564, 26);
            this.ucAnbarDropDownList_MezaneKala.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(425, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 32);
            this.label1.TabIndex = 19;
            this.label1.Tag = "";
            this.label1.Text = "";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucKargahProperty2_Kargah
            // 
            this.ucKargahProperty2_Kargah.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKargahProperty2_Kargah.Location = new System.Drawing.Point(4, 131);
            this.ucKargahProperty2_Kargah.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucKargahProperty2_Kargah.Name = "ucKargahProperty2_Kargah";
            this.ucKargahProperty2_Kargah.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKargahProperty2_Kargah.SelectedValue = 0;
            this.ucKargahProperty2_Kargah.Size = new System.Drawing.Size(414, 26);
            this.ucKargahProperty2_Kargah.TabIndex = 9;
            // 
            // ucAnbarDropDownList_Zayeat
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucAnbarDropDownList_Zayeat, 2);
            this.ucAnbarDropDownList_Zayeat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnbarDropDownList_Zayeat.LabelText = "";
            this.ucAnbarDropDownList_Zayeat.Location = new System.Drawing.Point(4, 67);
            this.ucAnbarDropDownList_Zayeat.lstColumnsSize = new int[] { 150 };
            this.ucAnbarDropDownList_Zayeat.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucAnbarDropDownList_Zayeat.Name = "ucAnbarDropDownList_Zayeat";
            this.ucAnbarDropDownList_Zayeat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAnbarDropDownList_Zayeat.SelectedValue = 0;
            this.ucAnbarDropDownList_Zayeat.Size = new System.Drawing.Size(564, 26);
            this.ucAnbarDropDownList_Zayeat.TabIndex = 20;
            // 
            // ucAnbarDropDownList_MahsooleTolid
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucAnbarDropDownList_MahsooleTolid, 2);
            this.ucAnbarDropDownList_MahsooleTolid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnbarDropDownList_MahsooleTolid.LabelText = "";
            this.ucAnbarDropDownList_MahsooleTolid.Location = new System.Drawing.Point(4, 35);
            this.ucAnbarDropDownList_MahsooleTolid.lstColumnsSize = new int[] { 150 };
            this.ucAnbarDropDownList_MahsooleTolid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucAnbarDropDownList_MahsooleTolid.Name = "ucAnbarDropDownList_MahsooleTolid";
            this.ucAnbarDropDownList_MahsooleTolid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAnbarDropDownList_MahsooleTolid.SelectedValue = 0;
            this.ucAnbarDropDownList_MahsooleTolid.Size = new System.Drawing.Size(564, 26);
            this.ucAnbarDropDownList_MahsooleTolid.TabIndex = 20;
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 196);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(572, 34);
            this.ucToolbarProperty1.TabIndex = 39;
            // 
            // ucTafsiliComboProperty_HazinehTolid
            // 
            this.ucTafsiliComboProperty_HazinehTolid.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsiliComboProperty_HazinehTolid, 2);
            this.ucTafsiliComboProperty_HazinehTolid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliComboProperty_HazinehTolid.LabelText = "";
            this.ucTafsiliComboProperty_HazinehTolid.Location = new System.Drawing.Point(3, 99);
            this.ucTafsiliComboProperty_HazinehTolid.lstColumnsSize = new int[] { 150 };
            this.ucTafsiliComboProperty_HazinehTolid.Name = "ucTafsiliComboProperty_HazinehTolid";
            this.ucTafsiliComboProperty_HazinehTolid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliComboProperty_HazinehTolid.SelectedValue = 0L;
            this.ucTafsiliComboProperty_HazinehTolid.Size = new System.Drawing.Size(566, 26);
            this.ucTafsiliComboProperty_HazinehTolid.TabIndex = 21;
            // 
            // frmSelectStore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 230);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "frmSelectStore";
            this.Text = "";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSelectStore_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
