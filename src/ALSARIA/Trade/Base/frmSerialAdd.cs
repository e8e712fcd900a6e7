/*
 * A modal dialog lets the user pick one serial for an item and hands the choice back through
 * MyObject. The constructor builds a Save/Exit toolbar, sets add or edit mode, and loads the
 * serial picker for the given item id. Callers may then set MyObject to preselect a serial. Save
 * checks that a serial is chosen, builds the result object, and closes with DialogResult.OK. Exit
 * closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Base.Common;
using ALSARIA.ViewEntity;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.UserControls;

namespace ALSARIA.Trade.Base
{
    public class frmSerialAdd : frmBaseNew
    {
        private IContainer components = null;
        private ucToolbarProperty ucToolbar;
        private TableLayoutPanel tableLayoutPanel1;
        private ucKalaSerialProperty ucKalaSerial;
        private BargehDetailProperty mObject;
        public frmSerialAdd(bool forEdit, int kalId)
        {
            InitializeComponent();
            
            var buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = Shortcuts.F2 });
            buttons.Add(new ToolbarButton { Type = ButtonType.Exit, Click = btnExit_Click, Shortcut = Shortcuts.Esc });
            ucToolbar.Init(buttons, true, "");
                        
            ForEdit = forEdit;

            ucKalaSerial.Init(kalId);
        }

        /// <summary>
        /// Setting ForEdit also switches the window title between the edit and add captions.
        /// </summary>
        public override bool ForEdit { get => base.ForEdit; set { base.ForEdit = value; 
            this.Text = value ? Strings.EditMoslak : Strings.AddMoslak; } }
        public BargehDetailProperty MyObject {
            get => mObject;
            set {
                mObject = value;
                // A null object, or one whose KS_ID is null, clears the picker by passing 0.
                if (value == null)
                    ucKalaSerial.SetKalaSerial(0);
                else
                    ucKalaSerial.SetKalaSerial(value.KS_ID.GetValueOrDefault());
            }
        }

        public override void CheckMahdoodiat()
        {
        }

        public override bool CheckFormFields()
        {
            // Fails when no serial has been picked; the picker takes focus before the message box
            // so the user lands on it.
            if (ucKalaSerial.MyKalaSerial == null)
            {
                ucKalaSerial.Focus();
                OkErrorMessage.ShowMessage(Strings.EnterMoslak);
                return false;
            }
            return true;
        }
      
        private void frmKalaEdit_Load(object sender, System.EventArgs e)
        {
            CheckMahdoodiat();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            // A fresh object replaces the one that was passed in, so only the ID, KS_ID and
            // Dom_ID_Type are carried over. A new entry gets ID 0.
            mObject = new BargehDetailProperty { ID = mObject?.ID ?? 0 };
            mObject.KS_ID = ucKalaSerial.MyKalaSerial.ID;
            mObject.Dom_ID_Type = 1317;
            DialogResult = DialogResult.OK;
            Close();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmSerialEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 and Esc go through the toolbar buttons, so the same Save and Exit handlers and
            // validation run as for a mouse click.
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.Exit).PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ucToolbar = new ucToolbarProperty();
            tableLayoutPanel1 = new TableLayoutPanel();
            ucKalaSerial = new ucKalaSerialProperty();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // ucToolbar
            // 
            ucToolbar.Changed = false;
            ucToolbar.Dock = DockStyle.Bottom;
            ucToolbar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucToolbar.Location = new Point(0, 67);
            ucToolbar.Margin = new Padding(0);
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = RightToLeft.Yes;
            ucToolbar.Size = new Size(414, 34);
            ucToolbar.TabIndex = 42;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(ucKalaSerial, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 64F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(414, 67);
            tableLayoutPanel1.TabIndex = 43;
            // 
            // ucKalaSerial
            // 
            ucKalaSerial.btnText = "Serial";
            ucKalaSerial.Changed = false;
            ucKalaSerial.ChangedKalaSerial = false;
            ucKalaSerial.Dock = DockStyle.Fill;
            ucKalaSerial.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucKalaSerial.Location = new Point(3, 3);
            ucKalaSerial.MyKalaSerial = null;
            ucKalaSerial.Name = "ucKalaSerial";
            ucKalaSerial.RightToLeft = RightToLeft.Yes;
            ucKalaSerial.Size = new Size(408, 58);
            ucKalaSerial.TabIndex = 47;
            ucKalaSerial.txtText = "";
            ucKalaSerial.txtWaterMarkText = "Serial number";
            // 
            // frmSerialAdd
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(414, 101);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ucToolbar);
            MinimumSize = new Size(430, 140);
            Name = "frmSerialAdd";
            Text = "frmSerialAdd";
            Load += new EventHandler(frmKalaEdit_Load);
            KeyDown += new KeyEventHandler(frmSerialEdit_KeyDown);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
