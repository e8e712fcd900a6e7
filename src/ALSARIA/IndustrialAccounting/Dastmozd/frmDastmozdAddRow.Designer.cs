using ALSARIA.UserControls;

namespace ALSARIA.IndustrialAccounting.Dastmozd
{
    partial class frmDastmozdAddRow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDastmozdAddRow));
            lblTedad = new System.Windows.Forms.Label();
            txtWage = new Controls.sTextBox();
            tlpInfo = new System.Windows.Forms.TableLayoutPanel();
            txtTafsiliBestankar = new ucTafsiliProperty();
            txtTedad = new Controls.sTextBox();
            lblKarMozd = new System.Windows.Forms.Label();
            ucTafsiliComboProperty1 = new ucTafsiliComboProperty();
            ucToolbarProperty1 = new ucToolbarProperty();
            tlpInfo.SuspendLayout();
            SuspendLayout();
            // 
            // lblTedad
            // 
            lblTedad.Dock = System.Windows.Forms.DockStyle.Fill;
            lblTedad.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblTedad.Location = new System.Drawing.Point(387, 96);
            lblTedad.Name = "lblTedad";
            lblTedad.Size = new System.Drawing.Size(114, 32);
            lblTedad.TabIndex = 18;
            lblTedad.Tag = "150";
            lblTedad.Text = "دستمزد";
            lblTedad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWage
            // 
            txtWage.Dock = System.Windows.Forms.DockStyle.Left;
            txtWage.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtWage.HelpIndex = null;
            txtWage.Location = new System.Drawing.Point(206, 99);
            txtWage.MaxLength = 15;
            txtWage.Multiline = true;
            txtWage.Name = "txtWage";
            txtWage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtWage.Size = new System.Drawing.Size(175, 26);
            txtWage.TabIndex = 2;
            txtWage.Tag = "320";
            txtWage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtWage.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            txtWage.WaterMark = "وارد نمایید";
            // 
            // tlpInfo
            // 
            tlpInfo.ColumnCount = 2;
            tlpInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            tlpInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpInfo.Controls.Add(txtTafsiliBestankar, 0, 1);
            tlpInfo.Controls.Add(txtWage, 1, 3);
            tlpInfo.Controls.Add(lblTedad, 0, 3);
            tlpInfo.Controls.Add(txtTedad, 1, 2);
            tlpInfo.Controls.Add(lblKarMozd, 0, 2);
            tlpInfo.Controls.Add(ucTafsiliComboProperty1, 0, 0);
            tlpInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpInfo.Location = new System.Drawing.Point(0, 0);
            tlpInfo.Name = "tlpInfo";
            tlpInfo.RowCount = 5;
            tlpInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpInfo.Size = new System.Drawing.Size(504, 158);
            tlpInfo.TabIndex = 0;
            // 
            // txtTafsiliBestankar
            // 
            txtTafsiliBestankar.btnText = global::ALSARIA.IndustrialAccounting.Dastmozd._ViewString.اختصاصی;
            txtTafsiliBestankar.ChangedTafsili = false;
            tlpInfo.SetColumnSpan(txtTafsiliBestankar, 2);
            txtTafsiliBestankar.Dock = System.Windows.Forms.DockStyle.Fill;
            txtTafsiliBestankar.LabelText = "";
            txtTafsiliBestankar.lblText = "";
            txtTafsiliBestankar.Location = new System.Drawing.Point(4, 35);
            txtTafsiliBestankar.lstColumnsSize = new int[] { 120, 120, 50 };
            txtTafsiliBestankar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            txtTafsiliBestankar.MyBankAccount = null;
            txtTafsiliBestankar.MyCompany = null;
            txtTafsiliBestankar.MyCost = null;
            txtTafsiliBestankar.MyPeople = null;
            txtTafsiliBestankar.MySandoogh = null;
            txtTafsiliBestankar.MyService = null;
            txtTafsiliBestankar.MyTafsili = null;
            txtTafsiliBestankar.Name = "txtTafsiliBestankar";
            txtTafsiliBestankar.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.حساب_معین_هزینه;
            txtTafsiliBestankar.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.حساب_معین_هزینه;
            txtTafsiliBestankar.NoeHesabTafsiliList = (System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)resources.GetObject("txtTafsiliBestankar.NoeHesabTafsiliList");
            txtTafsiliBestankar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtTafsiliBestankar.Size = new System.Drawing.Size(496, 26);
            txtTafsiliBestankar.TabIndex = 0;
            txtTafsiliBestankar.txtText = "";
            txtTafsiliBestankar.txtWaterMarkText = "انتخاب کنید";
            // 
            // txtTedad
            // 
            txtTedad.Dock = System.Windows.Forms.DockStyle.Left;
            txtTedad.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtTedad.HelpIndex = null;
            txtTedad.Location = new System.Drawing.Point(258, 67);
            txtTedad.MaxLength = 15;
            txtTedad.Multiline = true;
            txtTedad.Name = "txtTedad";
            txtTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtTedad.Size = new System.Drawing.Size(123, 26);
            txtTedad.TabIndex = 1;
            txtTedad.Tag = "320";
            txtTedad.Text = "1";
            txtTedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTedad.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            txtTedad.WaterMark = "تعداد";
            // 
            // lblKarMozd
            // 
            lblKarMozd.Dock = System.Windows.Forms.DockStyle.Fill;
            lblKarMozd.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblKarMozd.Location = new System.Drawing.Point(387, 64);
            lblKarMozd.Name = "lblKarMozd";
            lblKarMozd.Size = new System.Drawing.Size(114, 32);
            lblKarMozd.TabIndex = 18;
            lblKarMozd.Tag = "150";
            lblKarMozd.Text = "تعداد";
            lblKarMozd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucTafsiliComboProperty1
            // 
            ucTafsiliComboProperty1.AddBlankRow = false;
            tlpInfo.SetColumnSpan(ucTafsiliComboProperty1, 2);
            ucTafsiliComboProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucTafsiliComboProperty1.LabelText = ALSARIA.IndustrialAccounting.Dastmozd._ViewString.کارمند;
            ucTafsiliComboProperty1.Location = new System.Drawing.Point(4, 3);
            ucTafsiliComboProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucTafsiliComboProperty1.Name = "ucTafsiliComboProperty1";
            ucTafsiliComboProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucTafsiliComboProperty1.SelectedValue = 0L;
            ucTafsiliComboProperty1.Size = new System.Drawing.Size(496, 26);
            ucTafsiliComboProperty1.TabIndex = 19;
            // 
            // ucToolbarProperty1
            // 
            ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            ucToolbarProperty1.Location = new System.Drawing.Point(0, 158);
            ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            ucToolbarProperty1.Name = "ucToolbarProperty1";
            ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucToolbarProperty1.Size = new System.Drawing.Size(504, 34);
            ucToolbarProperty1.TabIndex = 1;
            // 
            // frmDastmozdAddRow
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(504, 192);
            Controls.Add(tlpInfo);
            Controls.Add(ucToolbarProperty1);
            Name = "frmDastmozdAddRow";
            Text = "درج دستمزد";
            Load += new System.EventHandler(frmQuestion3_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmStoreRow_KeyDown);
            tlpInfo.ResumeLayout(false);
            tlpInfo.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblTedad;
        private Controls.sTextBox txtWage;
        private System.Windows.Forms.TableLayoutPanel tlpInfo;
        private ucTafsiliProperty txtTafsiliBestankar;
        private ucToolbarProperty ucToolbarProperty1;
        private Controls.sTextBox txtTedad;
        private System.Windows.Forms.Label lblKarMozd;
        private ucTafsiliComboProperty ucTafsiliComboProperty1;
    }
}
