/*
 * Lets the user pick a goods group and a percentage, then lowers prices for that group through
 * KalaBll.DecreasePriceByGroupId inside one database transaction. The Save toolbar button and the
 * F2 key both run btnOk_Click, which validates the fields first and then calls the business layer.
 * The transaction is committed only when that call returns true; otherwise it is rolled back and
 * the error is shown. The dialog closes with OK only after a successful commit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Markdown;
using ALSARIA.Resource;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore.Storage;

namespace ALSARIA.Base.Goods
{
    public class frmDecreasePriceGroup : frmBaseNew
    {
        private IContainer components = null;
        private OpenFileDialog openFileDialog1;
        private GroupBox groupBox1;
        private ucToolbarProperty ucToolbarProperty;
        private TableLayoutPanel tableLayoutPanel1;
        private sTextBox txtPercent;
        private Label lblPercent;
        public ucGroohKalaProperty ucGroohKala;
        private Label lblPercentType;
        private sComboBox cmbPercent;

        /// <summary>
        /// InitializeComponent must run first, because the toolbar, combo box and group picker it
        /// creates are used right after it.
        /// </summary>
        public frmDecreasePriceGroup(int proIdGroup)
        {
            InitializeComponent();
            var lst = new List<ToolbarButton>();
            lst.Add(new ToolbarButton { Type = ButtonType.Save, Click = btnOk_Click, Shortcut = "F2" });
            lst.Add(new ToolbarButton { Type = ButtonType.Cancel, Click = btnCancel_Click, Shortcut = "Esc" });
            this.ucToolbarProperty.Init(lst);
            // Each Key is a plain number string, so cmbPercent.SelectedValue.ToInt() later yields
            // 10 through 35 directly.
            var DataSource3 = new List<KeyValue>();
            DataSource3.Add(new KeyValue { Key = "10", Value = "10 درصد" });
            DataSource3.Add(new KeyValue { Key = "15", Value = "15 درصد" });
            DataSource3.Add(new KeyValue { Key = "20", Value = "20 درصد" });
            DataSource3.Add(new KeyValue { Key = "25", Value = "25 درصد" });
            DataSource3.Add(new KeyValue { Key = "30", Value = "30 درصد" });
            DataSource3.Add(new KeyValue { Key = "35", Value = "35 درصد" });
            DataSourceHelper.SetCombobox(DataSource3, cmbPercent, "Key", "Value");

            // A positive id preselects the group. Otherwise no group is set, and CheckFormFields
            // rejects Save until the user picks one.
            if (proIdGroup > 0)
            {
                ucGroohKala.SetGroohKala(proIdGroup);
            }
        }
        /// <summary>
        /// Returns false at the first failing check, after showing its message.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucGroohKala.MyGroohKala == null)
            {
                OkErrorMessage.ShowMessage(MyResources.String237);
                return false;
            }

            // Any text that converts to zero or less is rejected, so a percent of 0 can never
            // reach the price update.
            if (txtPercent.Text.ToInt() <= 0)
            {
                txtPercent.Focus();
                txtPercent.RaiseError();
                OkErrorMessage.ShowMessage(MyResources.CannotEmptyInputs);
                return false;
            }

            return true;
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
            {
                return;
            }

            var kalaBll = new KalaBll(CurrentUser);

            using (var db = GetDb())
            {
                // The transaction is opened on the same context that is passed to the business
                // layer, so all of its writes commit or roll back together.
                var tran = db.Database.BeginTransaction();

                try
                {
                    if (kalaBll.DecreasePriceByGroupId(ucGroohKala.MyGroohKala.ID, cmbPercent.SelectedValue.ToInt(), txtPercent.DoubleValue, db))
                    {
                        tran.Commit();
                    }
                    else
                    {
                        // A false result means the business layer refused the change. Its reason
                        // is read from LastOperationResult.
                        tran.Rollback();
                        OkErrorMessage.ShowMessage(kalaBll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // An exception also rolls back, and the return skips the success message and
                    // the OK result.
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            OkInfoMessage.ShowMessage();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// F2 and Esc click the toolbar buttons, so they go through the same handlers as the mouse.
        /// F5 starts the group picker's search.
        /// </summary>
        private void frmDecreasePriceGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbarProperty.Button(ButtonType.Cancel).PerformClick();
            else if (e.KeyCode == Keys.F5)
                ucGroohKala.btnSearch.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a four-row table: the group picker spans both columns in row 0, the combo box
        /// is in row 1, and the percent box is in row 2.
        /// </summary>
        private void InitializeComponent()
        {
            this.openFileDialog1 = new OpenFileDialog();
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblPercentType = new Label();
            this.cmbPercent = new sComboBox();
            this.ucGroohKala = new ucGroohKalaProperty();
            this.txtPercent = new sTextBox();
            this.lblPercent = new Label();
            this.ucToolbarProperty = new ucToolbarProperty();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "";
            this.openFileDialog1.Title = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(554, 163);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblPercentType, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbPercent, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucGroohKala, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPercent, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblPercent, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(548, 141);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblPercentType
            // 
            this.lblPercentType.Dock = DockStyle.Fill;
            this.lblPercentType.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblPercentType.Location = new Point(451, 32);
            this.lblPercentType.Name = "lblPercentType";
            this.lblPercentType.Size = new Size(94, 32);
            this.lblPercentType.TabIndex = 37;
            this.lblPercentType.Tag = "20";
            this.lblPercentType.Text = "";
            this.lblPercentType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbPercent
            // 
            this.cmbPercent.DisplayMember = "";
            this.cmbPercent.Dock = DockStyle.Fill;
            this.cmbPercent.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPercent.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.cmbPercent.FormattingEnabled = true;
            this.cmbPercent.Items.AddRange(new object[] { "", "", "", "" });
            this.cmbPercent.Location = new Point(3, 35);
            this.cmbPercent.Name = "cmbPercent";
            this.cmbPercent.Size = new Size(442, 26);
            this.cmbPercent.TabIndex = 38;
            this.cmbPercent.Tag = "10";
            // 
            // ucGroohKala
            // 
            this.ucGroohKala.btnText = "";
            this.ucGroohKala.Changed = false;
            this.ucGroohKala.ChangedGroohKala = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGroohKala, 2);
            this.ucGroohKala.Dock = DockStyle.Fill;
            this.ucGroohKala.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucGroohKala.LabelText = "";
            this.ucGroohKala.lblText = "";
            this.ucGroohKala.Location = new Point(4, 3);
            this.ucGroohKala.lstColumnsSize = new int[] { 100, 100, 50 };
            this.ucGroohKala.Margin = new Padding(4, 3, 4, 3);
            this.ucGroohKala.MyGroohKala = null;
            this.ucGroohKala.Name = "ucGroohKala";
            this.ucGroohKala.RightToLeft = RightToLeft.Yes;
            this.ucGroohKala.Size = new Size(540, 26);
            this.ucGroohKala.TabIndex = 0;
            this.ucGroohKala.txtText = "";
            this.ucGroohKala.txtWaterMarkText = "";
            // 
            // txtPercent
            // 
            this.txtPercent.DisabledReplacePersianChar = false;
            this.txtPercent.Dock = DockStyle.Left;
            this.txtPercent.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtPercent.HelpIndex = null;
            this.txtPercent.Location = new Point(342, 67);
            this.txtPercent.MaxLength = 4;
            this.txtPercent.Multiline = true;
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.RightToLeft = RightToLeft.Yes;
            this.txtPercent.ShowlblClear = false;
            this.txtPercent.Size = new Size(103, 26);
            this.txtPercent.TabIndex = 1;
            this.txtPercent.Tag = "10";
            this.txtPercent.TextAlign = HorizontalAlignment.Right;
            this.txtPercent.ValidationCheck = ValidationStates.Number;
            this.txtPercent.WaterMark = "";
            // 
            // lblPercent
            // 
            this.lblPercent.Dock = DockStyle.Fill;
            this.lblPercent.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblPercent.Location = new Point(451, 64);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new Size(94, 32);
            this.lblPercent.TabIndex = 1;
            this.lblPercent.Tag = "20";
            this.lblPercent.Text = "";
            this.lblPercent.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucToolbarProperty
            // 
            this.ucToolbarProperty.Changed = false;
            this.ucToolbarProperty.Dock = DockStyle.Bottom;
            this.ucToolbarProperty.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucToolbarProperty.Location = new Point(0, 163);
            this.ucToolbarProperty.Margin = new Padding(0);
            this.ucToolbarProperty.Name = "ucToolbarProperty";
            this.ucToolbarProperty.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty.Size = new Size(554, 34);
            this.ucToolbarProperty.TabIndex = 0;
            // 
            // frmDecreasePriceGroup
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(554, 197);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ucToolbarProperty);
            this.MinimumSize = new Size(570, 165);
            this.Name = "frmDecreasePriceGroup";
            this.Text = "";
            this.KeyDown += new KeyEventHandler(this.frmDecreasePriceGroup_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
