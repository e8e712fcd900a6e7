/*
 * Creates or edits a CommercialStore record in a Windows Forms dialog. The constructor loads an
 * existing record by id through CommercialStoreBll and assigns it to MyObject, which copies its
 * fields into the cycle, anbar, code, date and description controls. The Okay toolbar button (F2)
 * runs CheckFormFields, then builds a new entity from the controls. It saves that entity with Add
 * or Update inside one database transaction, committing and closing with DialogResult.OK on
 * success and rolling back otherwise. Close (Escape) ends the dialog with DialogResult.Cancel.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Properties;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Store.Account.Referential
{
    public class frmCommercialStoreAdd : frmBaseNew
    {
        #region Fields

        /// <summary>
        /// Backing field for MyObject; the save handler replaces it with a new instance, keeping
        /// the old ID only in edit mode.
        /// </summary>
        private CommercialStore _myObj;
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private ALSARIA.Controls.sTextBox txtDesc;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCodeProperty1;
        private System.Windows.Forms.Label label2;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_CycleProperty1;
        private System.Windows.Forms.Label lblCreatorName;
        private ALSARIA.UserControls.ucDate ucDate1;
        private ALSARIA.UserControls.ucAnbarProperty ucAnbarProperty1;

        #endregion Fields

        #region Constructor

        public frmCommercialStoreAdd(bool forEdit, int id)
        {
            components = null;

            // Must run before any later line, because the following steps and the MyObject setter
            // write to the child controls it creates.
            InitializeComponent();

            // Runs before MyObject is assigned, because that assignment writes the loaded record's
            // FC_ID into this control.
            ucFinance_CycleProperty1.Initialize();
            // Going through the overridden setter also sets the window title.
            ForEdit = forEdit;

            var objBll = new ALSARIA.Store.Account_BLL.Referential.CommercialStoreBll(CurrentUser);

            // An id of zero or less loads nothing, so the fields keep their designer defaults.
            if (id > 0)
            {
                // This context is disposed right after the load; saving opens its own.
                using (var db = GetDb())
                    MyObject = objBll.GetByID(id, db);
            }

            // These shortcuts match the keys handled in the KeyDown handler.
            var lst = new List<ToolbarButton>();
            lst.Add(new ToolbarButton()
            {
                Type = ButtonType.Okay,
                Shortcut = Keys.F2,
                Click = picPreview_Click
            });
            lst.Add(new ToolbarButton()
            {
                Type = ButtonType.Close,
                Shortcut = Keys.Escape,
                Click = picCancelForm_Click,
            });
            ucToolbarProperty1.Init(lst, true, "");
        }

        #endregion Constructor

        #region Methods

        public override bool ForEdit
        {
            get { return base.ForEdit; }
            set
            {
                base.ForEdit = value;
                // Replaces the designer's title with one chosen by the edit flag.
                this.Text = value ? "ویرایش مرکز پردازش تجاری" : "جدید مرکز پردازش تجاری";
            }
        }

        public CommercialStore MyObject
        {
            get { return _myObj; }
            set
            {
                _myObj = value;
                // On null only the code and description are cleared; the cycle, anbar and date
                // keep their current values.
                if (value != null)
                {
                    ucFinance_CycleProperty1.SelectedValue = value.FC_ID;
                    ucAnbarProperty1.SetAnbar(_myObj.Pro_ID_Anbar);
                    // The integer code is shown as text, for example 15 becomes "15".
                    this.ucAutoCodeProperty1.txtCode.Text = _myObj.Code.ToString();
                    this.ucDate1.SetIntegerDate(_myObj.ToDate);
                    this.txtDesc.Text = _myObj.Description;
                    
                }
                else
                {
                    this.ucAutoCodeProperty1.txtCode.Text = string.Empty;
                    this.txtDesc.Text = string.Empty;
                }
            }
        }

        public override void CheckMahdoodiat()
        {

        }

        /// <summary>
        /// بررسی صحت ورودی های فرم
        /// </summary>
        /// <returns>
        /// نتیجه تائید صحت ورودی ها
        /// </returns>
        public override bool CheckFormFields()
        {
            // Checks run in the order cycle, anbar, date; the first failure focuses its control,
            // shows a message and returns false. The code and description are not checked.
            if (ucFinance_CycleProperty1.SelectedValue.ToInt() <= 0)
            {
                ucFinance_CycleProperty1.Focus();
                MessageForms.OkErrorMessage.ShowMessage("دوره خود را انتخاب نمایید");
                return false;
            }
            if (ucAnbarProperty1.MyAnbar == null)
            {
                ucAnbarProperty1.Focus();
                MessageForms.OkErrorMessage.ShowMessage("انبار خود را انتخاب نمایید");
                return false;
            }

            // A date value of zero or less counts as invalid.
            if (this.ucDate1.GetIntegerDate() <= 0)
            {
                this.ucDate1.Focus();
                MessageForms.OkErrorMessage.ShowMessage("تاریخ را نامعتبر می باشد");
                return false;
            }

            return true;
        }

        private void picPreview_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            // Reading MyAnbar.ID is only reached after CheckFormFields has rejected a null anbar.
            // In add mode ID is 0, and the description is trimmed.
            _myObj = new CommercialStore()
            {
                ID = ForEdit ? _myObj.ID : 0,
                Code = this.ucAutoCodeProperty1.txtCode.IntegerValue,
                Description = this.txtDesc.Text.Trim(),
                ToDate = this.ucDate1.GetIntegerDate(),
                Pro_ID_Anbar = this.ucAnbarProperty1.MyAnbar.ID,
                FC_ID = ucFinance_CycleProperty1.SelectedValue.ToInt(),
            };

            var objBll = new ALSARIA.Store.Account_BLL.Referential.CommercialStoreBll (CurrentUser);
            using (var db = GetDb())
            {
                // The same context is passed to the BLL, so its writes fall inside this
                // transaction.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    bool isSuccess;

                    if (ForEdit)
                        isSuccess = objBll.Update(_myObj, db);
                    else
                        isSuccess = objBll.Add(_myObj, db);

                    // A false result rolls back without an exception and leaves the form open.
                    if (isSuccess)
                    {
                        transaction.Commit();
                        // Changed is set before Close so the caller can read it after the dialog
                        // returns.
                        this.Changed = true;
                        MessageForms.OkInfoMessage.ShowMessage();
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        transaction.Rollback();
                        MessageForms.OkErrorMessage.ShowMessage("عملیات ثبت داده ها با شکست مواجه شد");
                    }
                }
                catch (Exception ex)
                {
                    // Any exception rolls back and shows the error, and the dialog stays open for
                    // another try.
                    transaction.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        private void picCancelForm_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void frmItemTypeAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // Routes the key through the toolbar button, so it runs the same handler as a
                // click.
                ucToolbarProperty1.Button(ButtonType.Okay).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbarProperty1.Button(ButtonType.Close).PerformClick();
            }
        }

        private void frmItemTypeAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            if (this.ForEdit)
            {
                // In edit mode the date and cycle are locked, while the anbar, code and
                // description stay editable.
                this.ucDate1.Enabled = ucFinance_CycleProperty1.Enabled = false;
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

        /// <summary>
        /// Lays out a two-column table with a fixed 120-pixel label column and a filling input
        /// column; the first four rows are 32 pixels high.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ucDate1 = new ALSARIA.UserControls.ucDate();
            this.ucFinance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.txtDesc = new ALSARIA.Controls.sTextBox();
            this.ucAutoCodeProperty1 = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCreatorName = new System.Windows.Forms.Label();
            this.ucAnbarProperty1 = new ALSARIA.UserControls.ucAnbarProperty();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 181);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(493, 32);
            this.ucToolbarProperty1.TabIndex = 43;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(493, 181);
            this.groupBox2.TabIndex = 44;
            this.groupBox2.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.ucAnbarProperty1, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.ucDate1, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.ucFinance_CycleProperty1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtDesc, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.ucAutoCodeProperty1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label2, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblCreatorName, 0, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(487, 159);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // ucDate1
            // 
            this.ucDate1.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDate1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDate1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucDate1.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucDate1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucDate1.Location = new System.Drawing.Point(196, 99);
            this.ucDate1.Name = "ucDate1";
            this.ucDate1.Padding = new System.Windows.Forms.Padding(1);
            this.ucDate1.Size = new System.Drawing.Size(168, 26);
            this.ucDate1.TabIndex = 50;
            this.ucDate1.Tag = "تاریخ عملیات";
          
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.tableLayoutPanel3.SetColumnSpan(this.ucFinance_CycleProperty1, 2);
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_CycleProperty1.LableText = "سال مالی";
            this.ucFinance_CycleProperty1.Location = new System.Drawing.Point(3, 3);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SaveSetting = true;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new System.Drawing.Size(481, 26);
            this.ucFinance_CycleProperty1.TabIndex = 49;
           
            // 
            // txtDesc
            // 
            this.txtDesc.AcceptsReturn = true;
            this.txtDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDesc.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDesc.HelpIndex = null;
            this.txtDesc.Location = new System.Drawing.Point(3, 131);
            this.txtDesc.MaxLength = 100;
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDesc.Size = new System.Drawing.Size(361, 25);
            this.txtDesc.TabIndex = 1;
            this.txtDesc.Tag = "شرح";
            this.txtDesc.ValidationCheck = ALSARIA.Controls.ValidationStates.Normal;
            this.txtDesc.WaterMark = "...";
            // 
            // ucAutoCodeProperty1
            // 
            this.ucAutoCodeProperty1.Changed = false;
            this.tableLayoutPanel3.SetColumnSpan(this.ucAutoCodeProperty1, 2);
            this.ucAutoCodeProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCodeProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucAutoCodeProperty1.LabelText = "شماره تجاری سرا";
            this.ucAutoCodeProperty1.Location = new System.Drawing.Point(3, 35);
            this.ucAutoCodeProperty1.lstColumnsSize = new int[] {
        120,
        100,
        70};
            this.ucAutoCodeProperty1.Name = "ucAutoCodeProperty1";
            this.ucAutoCodeProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCodeProperty1.ShowDeleteButton = false;
            this.ucAutoCodeProperty1.ShowEditButton = false;
            this.ucAutoCodeProperty1.Size = new System.Drawing.Size(481, 26);
            this.ucAutoCodeProperty1.TabIndex = 0;
            this.ucAutoCodeProperty1.txtText = "";
            this.ucAutoCodeProperty1.txtWaterMarkText = "...";
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(370, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 31);
            this.label2.TabIndex = 1;
            this.label2.Tag = "Last";
            this.label2.Text = "شرح:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCreatorName
            // 
            this.lblCreatorName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCreatorName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreatorName.Location = new System.Drawing.Point(370, 96);
            this.lblCreatorName.Name = "lblCreatorName";
            this.lblCreatorName.Size = new System.Drawing.Size(114, 32);
            this.lblCreatorName.TabIndex = 1;
            this.lblCreatorName.Tag = "Last";
            this.lblCreatorName.Text = "تاریخ:";
            this.lblCreatorName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucAnbarProperty1
            // 
            this.ucAnbarProperty1.btnText = "...";
            this.ucAnbarProperty1.ChangedAnbar = false;
            this.tableLayoutPanel3.SetColumnSpan(this.ucAnbarProperty1, 2);
            this.ucAnbarProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnbarProperty1.LabelText = "انبار";
            this.ucAnbarProperty1.lblText = "";
            this.ucAnbarProperty1.Location = new System.Drawing.Point(3, 67);
            this.ucAnbarProperty1.lstColumnsSize = new int[] {
        120,
        100,
        50};
            this.ucAnbarProperty1.MyAnbar = null;
            this.ucAnbarProperty1.Name = "ucAnbarProperty1";
            this.ucAnbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAnbarProperty1.Size = new System.Drawing.Size(481, 26);
            this.ucAnbarProperty1.TabIndex = 52;
            this.ucAnbarProperty1.txtText = "";
            this.ucAnbarProperty1.txtWaterMarkText = "...";
            // 
            // frmCommercialStoreAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 213);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmCommercialStoreAdd";
            this.Text = "جدید تجاری سرا";
            this.Load += new System.EventHandler(this.frmItemTypeAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmItemTypeAdd_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Methods
    }
}
