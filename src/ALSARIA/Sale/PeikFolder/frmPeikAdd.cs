/*
 * Lets the user pick a detail ledger account for a courier and save it as a new or edited
 * OtherProperty record. The constructor builds the Save and Exit toolbar buttons and sets ForEdit,
 * which picks the window title and whether saving inserts or updates. To edit, callers assign
 * MyObject, which loads its account into the picker. On save, CheckFormFields must pass before the
 * record is filled and written through PeykBll inside one transaction.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Sale_BLL;
using ALSARIA.Static;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Sale.PeikFolder
{
    public class frmPeikAdd : frmBaseNew
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private ucTafsiliProperty ucTafsiliProperty1;
        private ucToolbarProperty ucToolbar1;

        /// <summary>
        /// Backing store for MyObject. btnOk_Click writes to it directly, so replacing the record
        /// there does not refresh the picker.
        /// </summary>
        private OtherProperty mMyObject
        {
            get;
            set;
        }

        public frmPeikAdd(Boolean forEdit)
        {
            InitializeComponent();
            var lstToolbarButtons = new System.Collections.Generic.List<ToolbarButton>();

            lstToolbarButtons.Add(
                new ToolbarButton
                {
                    Type = ButtonType.Save,
                    Shortcut = "F2",
                    Click = btnOk_Click,
                }
            );
            lstToolbarButtons.Add(
                new ToolbarButton
                {
                    Type = ButtonType.Exit,
                    Shortcut = "F4",
                    Click = btnCancel_Click,
                }
            );

            this.ucToolbar1.Init(lstToolbarButtons, true, "");

            // Going through the property rather than a field also sets the window title.
            this.ForEdit = forEdit;
        }

        /// <summary>
        /// Overridden so that every change of mode also updates the title, with one text for edit
        /// mode and another for add mode.
        /// </summary>
        public override Boolean ForEdit
        {
            get => base.ForEdit;
            set
            {
                base.ForEdit = value;
                this.Text = value ? "تغییر پیک جدید" : "تعریف پیک جدید";
            }
        }

        /// <summary>
        /// Pushes the record's Taf_ID into the picker, or clears the picker on null, so the dialog
        /// shows the stored account before editing.
        /// </summary>
        public OtherProperty MyObject
        {
            get => mMyObject;
            set
            {
                mMyObject = value;

                if (value == null)
                {
                    ucTafsiliProperty1.MyTafsili = null;
                }
                else ucTafsiliProperty1.SetTafsili(value.Taf_ID);
            }
        }

        /// <summary>
        /// btnOk_Click relies on this check so that MyTafsili is not null when its ID is read.
        /// </summary>
        public override Boolean CheckFormFields()
        {
            if (ucTafsiliProperty1.MyTafsili == null)
            {
                ucTafsiliProperty1.Focus();
                OkErrorMessage.ShowMessage("لطفا تفصیل مربوط به پیک را انتخاب کنید");
                return false;
            }

            return true;
        }

        private void btnOk_Click(Object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            // In add mode a new record with ID 0 replaces whatever MyObject held. In edit mode the
            // assigned record is changed in place, so MyObject must be set before saving.
            if (!ForEdit)
            {
                this.mMyObject = new OtherProperty()
                {
                    ID = 0,
                };
            }

            mMyObject.Taf_ID = ucTafsiliProperty1.MyTafsili.ID;

            // Add and Update both receive the same context, so each runs inside the transaction
            // begun below.
            var pkb = new PeykBll(UserStatic.CurrentUser);

            using (var db = GetDb())
            {
                var dbTransaction = db.Database.BeginTransaction();
                try
                {
                    if (!ForEdit)
                    {
                        pkb.Add(MyObject, db);
                    }
                    else
                    {
                        pkb.Update(MyObject, db);
                    }

                    // Commit comes before Changed and DialogResult are set, so the caller sees OK
                    // only after the write has succeeded.
                    dbTransaction.Commit();

                    Changed = true;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception x)
                {
                    // An exception from Add, Update or Commit undoes the transaction. The dialog
                    // stays open with its values so the user can retry.
                    dbTransaction.Rollback();
                    OkErrorMessage.ShowMessage(x);
                    return;
                }
            }
        }

        private void btnCancel_Click(Object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// F2 and Escape click the toolbar's Save and Exit buttons, so they follow the same check
        /// and transaction path. F6 opens the account search, and the other listed keys do nothing.
        /// </summary>
        private void frmBank_KeyDown(Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2: //F2

                    ucToolbar1.Button(ButtonType.Save).PerformClick();
                    break;

                case Keys.Escape:

                    ucToolbar1.Button(ButtonType.Exit).PerformClick();
                    break;

                case Keys.F5:

                    break;

                case Keys.F6:
                    ucTafsiliProperty1.btnSearch.PerformClick();
                    break;

                case Keys.F8:
                    break;

                case Keys.F9:
                    break;

                case Keys.F3:
                    break;

                case Keys.F7:
                    break;

                case Keys.F12:
                    break;

                case Keys.F10:
                    break;

                case Keys.F11:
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
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ucTafsiliProperty1 = new ucTafsiliProperty();
            this.ucToolbar1 = new ucToolbarProperty();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(473, 91);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliProperty1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(467, 69);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucTafsiliProperty1
            // 
            this.ucTafsiliProperty1.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsiliProperty1, 2);
            this.ucTafsiliProperty1.Dock = DockStyle.Fill;
            this.ucTafsiliProperty1.lblText = "";
            this.ucTafsiliProperty1.Location = new System.Drawing.Point(3, 3);
            this.ucTafsiliProperty1.lstColumnsSize = new int[] { 90, 100, 50 };
            this.ucTafsiliProperty1.MyBankAccount = null;
            this.ucTafsiliProperty1.MyCompany = null;
            this.ucTafsiliProperty1.MyCost = null;
            this.ucTafsiliProperty1.MyPeople = null;
            this.ucTafsiliProperty1.MySandoogh = null;
            this.ucTafsiliProperty1.MyService = null;
            this.ucTafsiliProperty1.MyTafsili = null;
            this.ucTafsiliProperty1.Name = "ucTafsiliProperty1";
            this.ucTafsiliProperty1.NoeHesabPeriod = NoeHesab.All;
            this.ucTafsiliProperty1.NoeHesabTafsili = NoeHesab.All;
            this.ucTafsiliProperty1.RightToLeft = RightToLeft.Yes;
            this.ucTafsiliProperty1.Size = new System.Drawing.Size(461, 26);
            this.ucTafsiliProperty1.TabIndex = 0;
            this.ucTafsiliProperty1.txtText = "";
            // 
            // ucToolbar1
            // 
            this.ucToolbar1.Dock = DockStyle.Bottom;
            this.ucToolbar1.Location = new System.Drawing.Point(0, 91);
            this.ucToolbar1.Margin = new Padding(0);
            this.ucToolbar1.Name = "ucToolbar1";
            this.ucToolbar1.RightToLeft = RightToLeft.Yes;
            this.ucToolbar1.Size = new System.Drawing.Size(473, 32);
            this.ucToolbar1.TabIndex = 40;
            // 
            // frmPeikAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 123);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ucToolbar1);
            this.Name = "frmPeikAdd";
            this.KeyDown += new KeyEventHandler(this.frmBank_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
