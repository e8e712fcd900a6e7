/*
 * Lets the user pick one invoice in ucKharidProperty1 and then confirm or cancel it from a
 * toolbar. The constructor builds the controls, wires the Select and Exit toolbar buttons to the
 * click handlers, and then sets ForEdit so that the window title is applied. On Select,
 * CheckFormFields must pass before the chosen record's ID is copied into SelectedId and the form
 * closes with OK. Exit closes with Cancel and leaves SelectedId at 0. The KeyDown handler sends F2
 * and Esc through the same toolbar buttons and F6 to the picker's search button.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Purchase.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.Sale.FactorForoosh
{
    public class frmSelectPurchase : frmBaseNew
    {
        /// <summary>
        /// Stays 0 unless btnSelect_Click passed validation, so it is meaningful only when
        /// DialogResult is OK.
        /// </summary>
        private int _selectedId;
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private ucToolbarProperty ucToolbarProperty1;
        private ucKharidProperty ucKharidProperty1;

        public frmSelectPurchase()
        {
            FormParameter.ChieldFormParameter(this, FormParameterType.Normal);
            
            // Must run before the toolbar and picker Init calls, because it is what creates those
            // controls.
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
            
            ucKharidProperty1.Init();
            // Runs after InitializeComponent, which blanks Text; the ForEdit setter then writes
            // the title, so moving this line earlier would leave the window untitled.
            ForEdit = false;
        }

        public override bool ForEdit
        {
            get => base.ForEdit;
            // Any assignment, true or false, resets the title to the same fixed text.
            set
            {
                base.ForEdit = value;
                Text = @"ایجاد سند انبار";
            }
        }

        public int SelectedId => _selectedId;

        public override bool CheckFormFields()
        {
            if (ucKharidProperty1.MyKharid == null)
            {
                ucKharidProperty1.Focus();
                OkErrorMessage.ShowMessage("فاکتور مورد نظر جهت خروجی از انبار را انتخاب نمایید");
                return false;
            }

            return true;
        }


        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;

            // CheckFormFields has just confirmed that MyKharid is non-null, so reading its ID here
            // cannot hit a null.
            _selectedId = ucKharidProperty1.MyKharid.ID;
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
                    // PerformClick reuses the toolbar handlers, so F2 goes through the same
                    // validation as a mouse click on Select.
                    ucToolbarProperty1.Button(ButtonType.Select).PerformClick();
                    break;
                case Keys.F6:
                    ucKharidProperty1.btnSearch.PerformClick();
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
            ucKharidProperty1 = new ucKharidProperty();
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
            tableLayoutPanel1.Controls.Add(ucKharidProperty1, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 64F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(467, 69);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // ucKharidProperty1
            // 
            ucKharidProperty1.btnText = "";
            ucKharidProperty1.ChangedKharid = false;
            tableLayoutPanel1.SetColumnSpan(ucKharidProperty1, 2);
            ucKharidProperty1.Dock = DockStyle.Fill;
            ucKharidProperty1.LabelText = "";
            ucKharidProperty1.lblText = "";
            ucKharidProperty1.Location = new System.Drawing.Point(3, 3);
            ucKharidProperty1.lstColumnsSize = new int[] { 85, 120, 54 };
            ucKharidProperty1.MyKharid = null;
            ucKharidProperty1.Name = "ucKharidProperty1";
            ucKharidProperty1.RightToLeft = RightToLeft.Yes;
            ucKharidProperty1.Size = new System.Drawing.Size(461, 58);
            ucKharidProperty1.TabIndex = 2;
            ucKharidProperty1.txtText = "";
            ucKharidProperty1.txtWaterMarkText = "";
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
            // frmSelectPurchase
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(473, 123);
            Controls.Add(groupBox1);
            Controls.Add(ucToolbarProperty1);
            Name = "frmSelectPurchase";
            Text = "";
            KeyDown += FrmSelectSaleAndStore_KeyDown;
            groupBox1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
