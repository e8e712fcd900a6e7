/*
 * A modal picker for one property value. The constructor wires toolbar Save (F2) and Close
 * (Escape) buttons and loads the dropdown for the given property kind. Save runs CheckFormFields,
 * which requires a positive selected value, before closing with OK. Close closes with Cancel.
 * Callers read SelectedID after an OK result.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;

using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Windows.Forms;

namespace ALSARIA.Properties
{
    public class FrmPropertySelect : frmBaseNew
    {
        private System.ComponentModel.IContainer components = null;
        private ucToolbarProperty formToolbar;
        private TableLayoutPanel tableLayoutPanel;
        private ucOtherPropertyDropdown ucOtherPropertyDropdown;

        /// <summary>
        /// Casts the integer to the enum and delegates to the enum constructor.
        /// </summary>
        public FrmPropertySelect(int domId)
            : this((NoeRadifProperties)domId)
        {

        }

        public FrmPropertySelect(NoeRadifProperties domId)
        {
            InitializeComponent();

            var buttons = new System.Collections.Generic.List<ToolbarButton>();
            buttons.Add(new ToolbarButton { Type = ButtonType.btnSave, Click = btnSave_Click, Shortcut = Keys.F2 });
            buttons.Add(new ToolbarButton { Type = ButtonType.btnClose, Click = btnClose_Click, Shortcut = Keys.Escape });
            this.formToolbar.Init(buttons, true);

            // For a kind of zero or below, Init is skipped, and SelectedValue keeps its designer
            // value of 0.
            if ((int)domId > 0)
                this.ucOtherPropertyDropdown.Init(domId);
        }

        public int SelectedID
        {
            // Converted with Types.ToInt. It is only guaranteed positive after an OK result,
            // because Save passes validation only then.
            get { return Types.ToInt(ucOtherPropertyDropdown.SelectedValue); }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A failed check has already shown the message, so the form simply stays open.
            if (!this.CheckFormFields()) return;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        public override bool CheckFormFields()
        {
            // For example, a SelectedValue of 0 or -1 shows the error and returns false.
            if (Types.ToInt(this.ucOtherPropertyDropdown.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("فیلد کاربری را انتخاب نمایید");
                return false;
            }

            return true;
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmLocationSelect_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Routes F2 and Escape through PerformClick, so the keys run the same handlers as the
        /// toolbar buttons.
        /// </summary>
        private void frmBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                formToolbar.Button(ButtonType.btnSave).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                formToolbar.Button(ButtonType.btnClose).PerformClick();
            }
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
            this.formToolbar = new ucToolbarProperty();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.ucOtherPropertyDropdown = new ucOtherPropertyDropdown();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // formToolbar
            // 
            this.formToolbar.Changed = false;
            this.formToolbar.Dock = DockStyle.Bottom;
            this.formToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.formToolbar.Location = new System.Drawing.Point(0, 37);
            this.formToolbar.Margin = new Padding(0);
            this.formToolbar.Name = "formToolbar";
            this.formToolbar.RightToLeft = RightToLeft.Yes;
            this.formToolbar.Size = new System.Drawing.Size(434, 34);
            this.formToolbar.TabIndex = 44;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.ucOtherPropertyDropdown, 0, 0);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(434, 37);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // ucOtherPropertyDropdown
            // 
            this.ucOtherPropertyDropdown.Changed = false;
            this.tableLayoutPanel.SetColumnSpan(this.ucOtherPropertyDropdown, 2);
            this.ucOtherPropertyDropdown.Dock = DockStyle.Fill;
            this.ucOtherPropertyDropdown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOtherPropertyDropdown.Location = new System.Drawing.Point(4, 3);
            this.ucOtherPropertyDropdown.lstColumnsSize = new int[] { 100 };
            this.ucOtherPropertyDropdown.Margin = new Padding(4, 3, 4, 3);
            this.ucOtherPropertyDropdown.Name = "ucOtherPropertyDropdown";
            this.ucOtherPropertyDropdown.RightToLeft = RightToLeft.Yes;
            this.ucOtherPropertyDropdown.SelectedValue = 0;
            this.ucOtherPropertyDropdown.ShowAddButton = true;
            this.ucOtherPropertyDropdown.ShowDeleteButton = true;
            this.ucOtherPropertyDropdown.ShowEditButton = true;
            this.ucOtherPropertyDropdown.Size = new System.Drawing.Size(426, 26);
            this.ucOtherPropertyDropdown.TabIndex = 30;
            // 
            // FrmPropertySelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 71);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.formToolbar);
            this.MinimumSize = new System.Drawing.Size(450, 110);
            this.Name = "FrmPropertySelect";
            this.Text = "FrmPropertySelect";
            this.Load += new EventHandler(this.frmLocationSelect_Load);
            this.KeyDown += new KeyEventHandler(this.frmBase_KeyDown);
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
