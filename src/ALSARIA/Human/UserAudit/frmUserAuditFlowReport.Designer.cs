using ALSARIA.Static;

namespace ALSARIA.Human.UserAudit
{
    partial class frmUserAuditFlowReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sTabPage sTabPage1;
        private System.Windows.Forms.TabPage tpUserletter;
        private ALSARIA.UserControls.ucGridJanusProperty gridJanusProperty1;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private ALSARIA.UserControls.ucTarikhAzElaProperty tarikhAzElaProperty;
        private ALSARIA.UserControls.ucKarbaranProperty ucKarbaran2;
        private System.Windows.Forms.Label label12;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            label12 = new System.Windows.Forms.Label();
            ucKarbaran2 = new UserControls.ucKarbaranProperty();
            tarikhAzElaProperty = new UserControls.ucTarikhAzElaProperty();
            gridJanusProperty1 = new UserControls.ucGridJanusProperty();
            sTabPage1 = new Controls.sTabPage();
            tpUserletter = new System.Windows.Forms.TabPage();
            ucToolbarProperty1 = new UserControls.ucToolbarProperty();
            tableLayoutPanel1.SuspendLayout();
            sTabPage1.SuspendLayout();
            tpUserletter.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Controls.Add(label12, 0, 0);
            tableLayoutPanel1.Controls.Add(ucKarbaran2, 1, 0);
            tableLayoutPanel1.Controls.Add(tarikhAzElaProperty, 0, 1);
            tableLayoutPanel1.Controls.Add(gridJanusProperty1, 0, 2);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(780, 584);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // label12
            // 
            label12.Dock = System.Windows.Forms.DockStyle.Fill;
            label12.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label12.Location = new System.Drawing.Point(683, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(94, 32);
            label12.TabIndex = 82;
            label12.Tag = "Label107";
            label12.Text = "نام کاربر";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucKarbaran2
            // 
            ucKarbaran2.AddBlankRow = true;
            ucKarbaran2.Changed = false;
            ucKarbaran2.Dock = System.Windows.Forms.DockStyle.Left;
            ucKarbaran2.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucKarbaran2.Location = new System.Drawing.Point(359, 3);
            ucKarbaran2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucKarbaran2.Name = "ucKarbaran2";
            ucKarbaran2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucKarbaran2.SelectedIndex = -1;
            ucKarbaran2.SelectedItem = null;
            ucKarbaran2.SelectedText = "";
            ucKarbaran2.SelectedValue = 0;
            ucKarbaran2.Size = new System.Drawing.Size(317, 26);
            ucKarbaran2.TabIndex = 81;
            // 
            // tarikhAzElaProperty
            // 
            tarikhAzElaProperty.Changed = false;
            tarikhAzElaProperty.ChkChecked = false;
            tarikhAzElaProperty.ChkText = "دوره زمانی";
            tableLayoutPanel1.SetColumnSpan(tarikhAzElaProperty, 2);
            tarikhAzElaProperty.Dock = System.Windows.Forms.DockStyle.Left;
            tarikhAzElaProperty.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            tarikhAzElaProperty.Location = new System.Drawing.Point(313, 35);
            tarikhAzElaProperty.lstColumnsSize = new int[] { 60, 40, 140, 40, 140 };
            tarikhAzElaProperty.Name = "tarikhAzElaProperty";
            tarikhAzElaProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tarikhAzElaProperty.Size = new System.Drawing.Size(464, 26);
            tarikhAzElaProperty.TabIndex = 80;
            // 
            // gridJanusProperty1
            // 
            gridJanusProperty1.Changed = false;
            tableLayoutPanel1.SetColumnSpan(gridJanusProperty1, 2);
            gridJanusProperty1.DataSource = null;
            gridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridJanusProperty1.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            gridJanusProperty1.Location = new System.Drawing.Point(4, 67);
            gridJanusProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            gridJanusProperty1.Name = "gridJanusProperty1";
            gridJanusProperty1.NextControlForSendingFocuse = null;
            gridJanusProperty1.PrintSettings = null;
            gridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            gridJanusProperty1.ShowColumnHeader = true;
            gridJanusProperty1.ShowFilterBar = true;
            gridJanusProperty1.ShowGroupBox = true;
            gridJanusProperty1.ShowGroupTotal = false;
            gridJanusProperty1.ShowLblSelectAll = false;
            gridJanusProperty1.ShowRowHeader = true;
            gridJanusProperty1.ShowToolBar = true;
            gridJanusProperty1.ShowTotalRow = true;
            gridJanusProperty1.Size = new System.Drawing.Size(772, 514);
            gridJanusProperty1.TabIndex = 31;
            // 
            // sTabPage1
            // 
            sTabPage1.Controls.Add(tpUserletter);
            sTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            sTabPage1.Location = new System.Drawing.Point(0, 0);
            sTabPage1.Name = "sTabPage1";
            sTabPage1.RightToLeftLayout = true;
            sTabPage1.SelectedIndex = 0;
            sTabPage1.Size = new System.Drawing.Size(794, 619);
            sTabPage1.TabIndex = 40;
            // 
            // tpUserletter
            // 
            tpUserletter.BackColor = System.Drawing.SystemColors.Control;
            tpUserletter.Controls.Add(tableLayoutPanel1);
            tpUserletter.Location = new System.Drawing.Point(4, 25);
            tpUserletter.Name = "tpUserletter";
            tpUserletter.Padding = new System.Windows.Forms.Padding(3);
            tpUserletter.Size = new System.Drawing.Size(786, 590);
            tpUserletter.TabIndex = 1;
            tpUserletter.Text = "گزارش";
            // 
            // ucToolbarProperty1
            // 
            ucToolbarProperty1.Changed = false;
            ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            ucToolbarProperty1.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucToolbarProperty1.Location = new System.Drawing.Point(0, 619);
            ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            ucToolbarProperty1.Name = "ucToolbarProperty1";
            ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucToolbarProperty1.Size = new System.Drawing.Size(794, 34);
            ucToolbarProperty1.TabIndex = 41;
            // 
            // frmUserAuditFlowReport
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(794, 653);
            Controls.Add(sTabPage1);
            Controls.Add(ucToolbarProperty1);
            Name = "frmUserAuditFlowReport";
            Text = "دسترسی های کاربرمحاسب";
            Load += fLoad;
            Shown += frmUserAudit_Shown;
            KeyDown += frmUserLetter_KeyDown;
            tableLayoutPanel1.ResumeLayout(false);
            sTabPage1.ResumeLayout(false);
            tpUserletter.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion
    }
}
