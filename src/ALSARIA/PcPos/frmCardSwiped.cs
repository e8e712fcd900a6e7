/*
 * Lets the user pick one of the active POS devices and charge a fixed price on it, returning the
 * transaction result. When the form is shown, it builds one row per device, with a button-style
 * radio button beside a disabled ucPos control. Checking a radio button enables its ucPos and
 * starts it with the device ID and price, and unchecking releases it. When a ucPos raises
 * CardSwipped, the result is stored in Result and the dialog closes with OK. Cancel or Escape
 * closes it with Cancel and leaves Result null.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.PcPos_BLL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.PcPos
{
    public class frmCardSwiped : frmBaseNew
    {
        /// <summary>
        /// Device ID to restrict the list to; 0 or less keeps every active device.
        /// </summary>
        private int proIdPos = 0;
        private decimal _price;
        /// <summary>
        /// Stays null unless a CardSwipped event fired before the form closed.
        /// </summary>
        public ALSARIA.PcPos_BLL.Models.PosTransactionResultView Result { get { return res1; } }
        private PcPos_BLL.Models.PosTransactionResultView res1;
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;

        public frmCardSwiped(int proIdPos,decimal price)
        {
            InitializeComponent();
            var a = new List<ALSARIA.UserControls.ToolbarButton>();
            a.Add(new UserControls.ToolbarButton() { Type = UserControls.ButtonType.Cancel, Click = btnCancel_Click });
            ucToolbarProperty1.Init(a);
            this.proIdPos = proIdPos;
            _price = price;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void frmCardSwiped_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape clicks the toolbar's Cancel button, so both paths close the same way.
            if (e.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(UserControls.ButtonType.Cancel).PerformClick();
        }

        private void frmCardSwiped_Load(object sender, EventArgs e)
        {

        }

        private void frmCardSwiped_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        private void frmCardSwiped_Shown(object sender, EventArgs e)
        {
            // A zero or negative price shows an error and builds no rows, so the form offers only
            // Cancel.
            if (_price <= 0)
            {
                OkErrorMessage.ShowMessage("مبلغ پرداختی نمی تواند صفر باشد");
                return;
            }
            // Removes the designer's placeholder 20-pixel row style before adding one style per
            // device.
            tableLayoutPanel1.RowStyles.Clear();
            var bll = new PosBll(CurrentUser);
            List<PcPos_BLL.Models.PosInfoView> posl = null;
            using (var db = GetDb())
                posl = bll.GetPosList(db).Where(a => a.IsActive).ToList();
            // With proIdPos 5 and active devices 3, 5 and 7, only device 5 is kept. If no active
            // device has that ID, the list is empty.
            if (proIdPos > 0)
            {
                posl = posl.Where(a => a.ID == proIdPos).ToList();
            }
            // One row per device plus a last filler row: two devices give three rows, two of 120
            // pixels and one taking the rest.
            tableLayoutPanel1.RowCount = posl.Count + 1;
            int Index = 0;
            foreach (var item in posl)
            {
                tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 120));
                var rb = new ALSARIA.Controls.sRadioButton()
                {
                    Dock = DockStyle.Fill,
                    Appearance = System.Windows.Forms.Appearance.Button,
                    TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                    Text = item.Taf_Title + Environment.NewLine + item.TerminalID,
                    Tag = item.ID
                };
                tableLayoutPanel1.Controls.Add(rb, 0, Index);

                var pos = new ucPos() { BorderStyle = BorderStyle.FixedSingle, Dock = DockStyle.Fill, Enabled = false };
                tableLayoutPanel1.Controls.Add(pos, 1, Index);
                pos.CardSwipped += (res) =>
                {
                    // The swiped control is disposed before the result is stored and the dialog
                    // closes.
                    pos.Dispose();
                    res1 = res;
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                };
                // Uses this row's device ID, captured by the foreach variable.
                rb.CheckedChanged += (s, e) =>
                {
                    pos.Enabled = rb.Checked;
                    if (rb.Checked)
                        pos.Init(item.ID, _price);
                    else
                        pos.DisposePos();
                };
                // A lone device is checked automatically. Because the handler above is already
                // attached, this starts its ucPos at once.
                if (posl.Count == 1)
                    rb.Checked = true;
                Index++;
            }
            // The percent-sized last row takes the leftover height, so device rows stay at 120
            // pixels at the top.
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
        }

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
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 319);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(474, 32);
            this.ucToolbarProperty1.TabIndex = 38;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(468, 297);
            this.tableLayoutPanel1.TabIndex = 39;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(474, 319);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // frmCardSwiped
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 351);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MinimumSize = new System.Drawing.Size(490, 390);
            this.Name = "frmCardSwiped";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCardSwiped_FormClosing);
            this.Load += new System.EventHandler(this.frmCardSwiped_Load);
            this.Shown += new System.EventHandler(this.frmCardSwiped_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCardSwiped_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

}
