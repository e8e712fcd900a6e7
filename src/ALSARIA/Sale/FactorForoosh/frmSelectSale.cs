/*
 * Same selection flow as the purchase picker, but over ucForooshProperty1: the user chooses an
 * invoice, confirms with Select or cancels with Exit. The constructor creates the controls,
 * registers the two toolbar buttons and then sets ForEdit, which writes the title. Select
 * validates that MyForoosh is set, stores the picker's ID in SelectedId and closes with OK. Cancel
 * returns with SelectedId still 0. F2, F6 and Esc map to Select, the picker's search and Exit.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Sale.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.Sale.FactorForoosh
{
    public class frmSelectSale : frmBaseNew
    {
        /// <summary>
        /// Left at 0 on cancel or failed validation; it is only set inside btnSelect_Click after
        /// CheckFormFields succeeds.
        /// </summary>
        private int _selectedId;
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private ucToolbarProperty ucToolbarProperty1;
        private ucForooshProperty ucForooshProperty1;

        public frmSelectSale()
        {
            FormParameter.ChieldFormParameter(this, FormParameterType.Normal);
            
            // The Init calls below depend on the controls this creates, so this must stay ahead of
            // them.
            InitializeComponent();

            var buttons = new System.Collections.Generic.List<ToolbarButton>
            {
                new ToolbarButton
                {
                    Type = ButtonType.Select,
                    Shortcut = "(F2)",
                    Click = btnSelect_Click
                },
                new ToolbarButton
                {
                    Type = ButtonType.Exit,
                    Shortcut = "(Esc)",
                    Click = btnExit_Click
                }
            };

            ucToolbarProperty1.Init(buttons);
            
            ucForooshProperty1.Init();
            // Sets the title, since InitializeComponent leaves Text empty and the ForEdit setter
            // overwrites it whatever value is passed.
            ForEdit = false;
        }

        public override bool ForEdit
        {
            get => base.ForEdit;
            set
            {
                base.ForEdit = value;
                Text = @"ایجاد سند انبار";
            }
        }

        public int SelectedId => _selectedId;

        public override bool CheckFormFields()
        {
            // Focus moves to the picker before the message, so the user lands on the missing field
            // after dismissing it.
            if (ucForooshProperty1.MyForoosh == null)
            {
                ucForooshProperty1.Focus();
                OkErrorMessage.ShowMessage("فاکتور مورد نظر جهت خروجی از انبار را انتخاب نمایید");
                return false;
            }

            return true;
        }


        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;

            // Reads the picker control's own ID property, not MyForoosh.ID; the designer
            // initializes it to 0.
            _selectedId = ucForooshProperty1.ID;
            DialogResult = DialogResult.OK;

            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FrmSelectSaleAndStore_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    // Keyboard shortcuts click the toolbar buttons instead of calling handlers
                    // directly, keeping one path for validation and closing.
                    ucToolbarProperty1.Button(ButtonType.Select).PerformClick();
                    break;
                case Keys.F6:
                    ucForooshProperty1.btnSearch.PerformClick();
                    break;
                case Keys.Escape:
                    ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
                    break;
                case Keys.Delete:
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            ucForooshProperty1 = new ucForooshProperty();
            ucToolbarProperty1 = new ucToolbarProperty();
            groupBox1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tableLayoutPanel1);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(473, 91);
            groupBox1.TabIndex = 5;
            groupBox1.TabStop = false;
            groupBox1.Text = "";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(ucForooshProperty1, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 64F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(467, 69);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // ucForooshProperty1
            // 
            ucForooshProperty1.btnText = "";
            ucForooshProperty1.ChangedForoosh = false;
            tableLayoutPanel1.SetColumnSpan(ucForooshProperty1, 2);
            ucForooshProperty1.Dock = DockStyle.Fill;
            ucForooshProperty1.ID = 0;
            ucForooshProperty1.LabelText = "";
            ucForooshProperty1.lblText = "";
            ucForooshProperty1.Location = new System.Drawing.Point(3, 3);
            ucForooshProperty1.lstColumnsSize = new int[] { 118, 100, 50 };
            ucForooshProperty1.MyForoosh = null;
            ucForooshProperty1.Name = "ucForooshProperty1";
            ucForooshProperty1.RightToLeft = RightToLeft.Yes;
            ucForooshProperty1.Size = new System.Drawing.Size(461, 58);
            ucForooshProperty1.TabIndex = 1;
            ucForooshProperty1.txtText = "";
            ucForooshProperty1.txtWaterMarkText = "";
            // 
            // ucToolbarProperty1
            // 
            ucToolbarProperty1.Dock = DockStyle.Bottom;
            ucToolbarProperty1.Location = new System.Drawing.Point(0, 91);
            ucToolbarProperty1.Margin = new Padding(0);
            ucToolbarProperty1.Name = "ucToolbarProperty1";
            ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            ucToolbarProperty1.Size = new System.Drawing.Size(473, 32);
            ucToolbarProperty1.TabIndex = 40;
            // 
            // frmSelectSale
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(473, 123);
            Controls.Add(groupBox1);
            Controls.Add(ucToolbarProperty1);
            Name = "frmSelectSale";
            Text = "";
            KeyDown += FrmSelectSaleAndStore_KeyDown;
            groupBox1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
