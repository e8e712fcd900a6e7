using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Base.Goods_BLL;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Enums;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using System.Xml.Serialization;
using ALSARIA.Static;

namespace ALSARIA.Store.Document
{
    /// <summary>
    /// Load Store document
    /// </summary>
    public partial class frmSelectStoreDocument : frmBaseView
    {
        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.gridEX1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 343);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(693, 32);
            this.ucToolbarProperty1.TabIndex = 48;
            // 
            // gridEX1
            // 
            this.gridEX1.Changed = false;
            this.gridEX1.DataSource = null;
            this.gridEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEX1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridEX1.Location = new System.Drawing.Point(0, 0);
            this.gridEX1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gridEX1.Name = "gridEX1";
            this.gridEX1.NextControlForSendingFocuse = null;
            this.gridEX1.PrintSettings = null;
            this.gridEX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridEX1.ShowColumnHeader = true;
            this.gridEX1.ShowFilterBar = true;
            this.gridEX1.ShowGroupBox = false;
            this.gridEX1.ShowGroupTotal = true;
            this.gridEX1.ShowLblSelectAll = false;
            this.gridEX1.ShowRowHeader = true;
            this.gridEX1.ShowToolBar = false;
            this.gridEX1.ShowTotalRow = false;
            this.gridEX1.Size = new System.Drawing.Size(693, 343);
            this.gridEX1.TabIndex = 60;
            // 
            // frmSelectStoreDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 375);
            this.Controls.Add(this.gridEX1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmSelectStoreDocument";
            this.Text = "بارگذاری فاکتور های انبار";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSelectStoreDocument_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
