using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.PaymentGateway
{
    partial class frmOnlineInvoiceParameterList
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
            this.toolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.gridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.SuspendLayout();
            // 
            // toolbarProperty1
            // 
            this.toolbarProperty1.Changed = false;
            this.toolbarProperty1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbarProperty1.Font = new System.Drawing.Font("Nazanin", 9F);
            this.toolbarProperty1.Location = new System.Drawing.Point(0, 0);
            this.toolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.toolbarProperty1.Name = "toolbarProperty1";
            this.toolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbarProperty1.Size = new System.Drawing.Size(595, 32);
            this.toolbarProperty1.TabIndex = 38;
            // 
            // gridJanusProperty1
            // 
            this.gridJanusProperty1.Changed = false;
            this.gridJanusProperty1.DataSource = null;
            this.gridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridJanusProperty1.Font = new System.Drawing.Font("Nazanin", 9F);
            this.gridJanusProperty1.Location = new System.Drawing.Point(0, 32);
            this.gridJanusProperty1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridJanusProperty1.Name = "gridJanusProperty1";
            this.gridJanusProperty1.NextControlForSendingFocuse = null;
            this.gridJanusProperty1.PrintSettings = null;
            this.gridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridJanusProperty1.ShowColumnHeader = true;
            this.gridJanusProperty1.ShowFilterBar = true;
            this.gridJanusProperty1.ShowGroupBox = true;
            this.gridJanusProperty1.ShowGroupTotal = true;
            this.gridJanusProperty1.ShowLblSelectAll = false;
            this.gridJanusProperty1.ShowRowHeader = true;
            this.gridJanusProperty1.ShowToolBar = true;
            this.gridJanusProperty1.ShowTotalRow = true;
            this.gridJanusProperty1.Size = new System.Drawing.Size(595, 368);
            this.gridJanusProperty1.TabIndex = 39;
            // 
            // frmOnlineInvoiceParameterList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 400);
            this.Controls.Add(this.gridJanusProperty1);
            this.Controls.Add(this.toolbarProperty1);
            this.Name = "frmOnlineInvoiceParameterList";
            this.Text = @"
";
            this.Load += new System.EventHandler(this.frmOnlineInvoiceParameterList_Load);
            this.Shown += new System.EventHandler(this.frmOnlineInvoiceParameterList_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOnlineInvoiceParameterList_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private ucToolbarProperty toolbarProperty1;
        private ucGridJanusProperty gridJanusProperty1;
    }
}
