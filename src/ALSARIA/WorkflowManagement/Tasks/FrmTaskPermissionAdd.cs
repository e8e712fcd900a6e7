/*
 * Lays out a task picker in a table and a toolbar docked at the bottom; the constructor only
 * builds these controls and attaches no handlers or data.
 */
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using ALSARIA.Entity;
using ALSARIA.Static;
using Utility = ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.EntityView;

namespace ALSARIA.WorkflowManagement.Tasks
{
    public class FrmTaskPermissionAdd : frmBaseNew
    {
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucTaskProperty ucTask;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucToolbarProperty ucTP;

        public FrmTaskPermissionAdd()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The table declares four rows, but only ucTask is placed, in the first row and spanning
        /// both columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucTask = new ALSARIA.UserControls.ucTaskProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTP = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucTask
            // 
            this.ucTask.btnText = "";
            this.ucTask.ChangedTask = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTask, 2);
            this.ucTask.lblText = "";
            this.ucTask.Location = new System.Drawing.Point(3, 4);
            this.ucTask.lstColumnsSize = new int[] {
        85,
        120,
        54};
            this.ucTask.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucTask.MyTask = null;
            this.ucTask.Name = "ucTask";
            this.ucTask.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTask.Size = new System.Drawing.Size(328, 24);
            this.ucTask.TabIndex = 34;
            this.ucTask.txtText = "";
            this.ucTask.txtWaterMarkText = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucTask, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(71, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(334, 100);
            this.tableLayoutPanel1.TabIndex = 35;
            // 
            // ucTP
            // 
            this.ucTP.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucTP.Location = new System.Drawing.Point(0, 205);
            this.ucTP.Margin = new System.Windows.Forms.Padding(0);
            this.ucTP.Name = "ucTP";
            this.ucTP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTP.Size = new System.Drawing.Size(435, 32);
            this.ucTP.TabIndex = 43;
            // 
            // FrmTaskPermissionAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 237);
            this.Controls.Add(this.ucTP);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FrmTaskPermissionAdd";
            this.Text = "";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
