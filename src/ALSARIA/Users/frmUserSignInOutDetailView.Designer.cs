using System;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Users
{
    public partial class frmUserSignInOutDetailView
    {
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
            this._UcDg = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucEditToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTarikhAzElaProperty1 = new ALSARIA.UserControls.ucTarikhAzElaProperty();
            this.ucCustomer = new ALSARIA.Users.UserControls.ucKarbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _UcDg
            // 
            this._UcDg.Changed = false;
            this._UcDg.DataSource = null;
            this._UcDg.Dock = DockStyle.Fill;
            this._UcDg.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this._UcDg.Location = new System.Drawing.Point(4, 67);
            this._UcDg.Margin = new Padding(4, 3, 4, 3);
            this._UcDg.Name = "_UcDg";
            this._UcDg.NextControlForSendingFocuse = null;
            this._UcDg.PrintSettings = null;
            this._UcDg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._UcDg.ShowColumnHeader = true;
            this._UcDg.ShowFilterBar = true;
            this._UcDg.ShowGroupBox = true;
            this._UcDg.ShowGroupTotal = true;
            this._UcDg.ShowLblSelectAll = false;
            this._UcDg.ShowRowHeader = true;
            this._UcDg.ShowToolBar = true;
            this._UcDg.ShowTotalRow = true;
            this._UcDg.Size = new System.Drawing.Size(690, 359);
            this._UcDg.TabIndex = 14;
            // 
            // ucEditToolbarProperty1
            // 
            this.ucEditToolbarProperty1.Changed = false;
            this.ucEditToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucEditToolbarProperty1.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucEditToolbarProperty1.Location = new System.Drawing.Point(0, 429);
            this.ucEditToolbarProperty1.Margin = new Padding(0);
            this.ucEditToolbarProperty1.Name = "ucEditToolbarProperty1";
            this.ucEditToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucEditToolbarProperty1.Size = new System.Drawing.Size(698, 34);
            this.ucEditToolbarProperty1.TabIndex = 40;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucTarikhAzElaProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucCustomer, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._UcDg, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(698, 429);
            this.tableLayoutPanel1.TabIndex = 41;
            // 
            // ucTarikhAzElaProperty1
            // 
            this.ucTarikhAzElaProperty1.Changed = false;
            this.ucTarikhAzElaProperty1.ChkChecked = false;
            this.ucTarikhAzElaProperty1.ChkText = "محدودیت تاریخ";
            this.ucTarikhAzElaProperty1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucTarikhAzElaProperty1.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucTarikhAzElaProperty1.Location = new System.Drawing.Point(231, 35);
            this.ucTarikhAzElaProperty1.lstColumnsSize = new int[] {
        80,
        40,
        140,
        40,
        140};
            this.ucTarikhAzElaProperty1.Name = "ucTarikhAzElaProperty1";
            this.ucTarikhAzElaProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikhAzElaProperty1.Size = new System.Drawing.Size(464, 26);
            this.ucTarikhAzElaProperty1.TabIndex = 26;
            // 
            // ucCustomer
            // 
            this.ucCustomer.btnText = "جستجو";
            this.ucCustomer.Changed = false;
            this.ucCustomer.ChangedKarbar = false;
            this.ucCustomer.Dock = DockStyle.Fill;
            this.ucCustomer.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucCustomer.lblText = "کاربر";
            this.ucCustomer.Location = new System.Drawing.Point(3, 3);
            this.ucCustomer.lstColumnsSize = new int[] {
        120,
        120,
        50};
            this.ucCustomer.MyKarbar = null;
            this.ucCustomer.Name = "ucCustomer";
            this.ucCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCustomer.Size = new System.Drawing.Size(692, 26);
            this.ucCustomer.TabIndex = 25;
            this.ucCustomer.txtText = "";
            this.ucCustomer.txtWaterMarkText = "کد و یا نام مشتری را در اینجا درج نمایید";
            // 
            // frmUserSignInOutDetailView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(698, 463);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucEditToolbarProperty1);
            this.Name = "frmUserSignInOutDetailView";
            this.Text = "PartsView";
            this.Load += new System.EventHandler(this.HCommodityDeclarationView_Load);
            this.KeyDown += new KeyEventHandler(this.HCommodityDeclarationView_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
