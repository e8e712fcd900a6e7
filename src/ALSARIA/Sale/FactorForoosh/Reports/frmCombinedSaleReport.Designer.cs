using ucPropertyNS = ALSARIA.UserControls.ucTarikhAzElaProperty;
using ucPropertyNS2 = ALSARIA.UserControls.ucFinance_Cycle_CheckedListBox;
using ucPropertyNS3 = ALSARIA.UserControls.ucOrganization_CheckedListBox;
namespace ALSARIA.Sale.FactorForoosh.Reports
{
    partial class frmCombinedSaleReport
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCombinedSaleReport));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucFinance_Cycle_CheckedListBox1 = new ucPropertyNS2();
            this.ucOrganization_CheckedListBox1 = new ucPropertyNS3();
            this.ucTarikhAzEla1 = new ucPropertyNS();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_Cycle_CheckedListBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganization_CheckedListBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucTarikhAzEla1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 150F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(589, 283);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // ucFinance_Cycle_CheckedListBox1
            // 
            this.ucFinance_Cycle_CheckedListBox1.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucFinance_Cycle_CheckedListBox1.CheckedItemsInt")));
            this.ucFinance_Cycle_CheckedListBox1.CheckedItemsString = "";
            this.ucFinance_Cycle_CheckedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_Cycle_CheckedListBox1.Location = new System.Drawing.Point(389, 0);
            this.ucFinance_Cycle_CheckedListBox1.Margin = new System.Windows.Forms.Padding(0);
            this.ucFinance_Cycle_CheckedListBox1.Name = "ucFinance_Cycle_CheckedListBox1";
            this.ucFinance_Cycle_CheckedListBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_Cycle_CheckedListBox1.Size = new System.Drawing.Size(200, 150);
            this.ucFinance_Cycle_CheckedListBox1.TabIndex = 39;
            this.ucFinance_Cycle_CheckedListBox1.Title = "دوره های مالی";
            // 
            // ucOrganization_CheckedListBox1
            // 
            this.ucOrganization_CheckedListBox1.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucOrganization_CheckedListBox1.CheckedItemsInt")));
            this.ucOrganization_CheckedListBox1.CheckedItemsString = "";
            this.ucOrganization_CheckedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganization_CheckedListBox1.Location = new System.Drawing.Point(189, 0);
            this.ucOrganization_CheckedListBox1.Margin = new System.Windows.Forms.Padding(0);
            this.ucOrganization_CheckedListBox1.Name = "ucOrganization_CheckedListBox1";
            this.ucOrganization_CheckedListBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization_CheckedListBox1.Size = new System.Drawing.Size(200, 150);
            this.ucOrganization_CheckedListBox1.TabIndex = 40;
            this.ucOrganization_CheckedListBox1.Title = "سازمان";
            // 
            // ucTarikhAzEla1
            // 
            this.ucTarikhAzEla1.Changed = false;
            this.ucTarikhAzEla1.ChkChecked = false;
            this.ucTarikhAzEla1.ChkText = "انتخاب بازه زمانی";
            this.tableLayoutPanel1.SetColumnSpan(this.ucTarikhAzEla1, 2);
            this.ucTarikhAzEla1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTarikhAzEla1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTarikhAzEla1.Location = new System.Drawing.Point(192, 153);
            this.ucTarikhAzEla1.lstColumnsSize = new int[]
    {
        60,
        30,
        130,
        40,
        130
    };
            this.ucTarikhAzEla1.Name = "ucTarikhAzEla1";
            this.ucTarikhAzEla1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikhAzEla1.Size = new System.Drawing.Size(394, 26);
            this.ucTarikhAzEla1.TabIndex = 43;
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 283);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(589, 31);
            this.ucToolbarProperty1.TabIndex = 38;
            // 
            // frmCombinedSaleReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(589, 314);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmCombinedSaleReport";
            this.Text = "گزارش ترکیبی فروش";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBasePhysicalStatus_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBasePhysicalStatus_FormClosed);
            this.Load += new System.EventHandler(this.CombinedSaleReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.onKeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private ucPropertyNS2 ucFinance_Cycle_CheckedListBox1;
        private ucPropertyNS3 ucOrganization_CheckedListBox1;
        private ucPropertyNS ucTarikhAzEla1;
    }
}
