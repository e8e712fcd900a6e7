/*
 * A dialog that adds or edits one service scoring record, held as an OtherProperty with an
 * account, date, price and percent. The constructor builds the toolbar and account combo and,
 * given a positive id, loads the record through ServiceScoringBll; assigning MyObject copies its
 * fields into the controls. The New button, or F2, checks that an account is chosen, copies the
 * controls back into the object and adds or updates it inside one database transaction. On success
 * the dialog closes with DialogResult.OK; Cancel, or Escape, closes it with DialogResult.Cancel.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Common_BLL;
using ALSARIA.Properties_BLL;
using OtherPropertyBll = ALSARIA.Properties_BLL.OtherPropertyBll;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Trade.CustomerClub.BaseFolder.ScoringFolder
{
    public class frmServiceScoringAdd : frmBaseNew
    {
        /// <summary>
        /// Passes id 0, so no record is loaded and the fields keep their designer defaults.
        /// </summary>
        public frmServiceScoringAdd(bool forEdit)
            : this(forEdit, 0)
        {
        }

        public frmServiceScoringAdd(bool forEdit, int id)
        {
            InitializeComponent();
            // Set after InitializeComponent so the ForEdit setter's title replaces the designer's
            // default Text.
            ForEdit = forEdit;
            DomainBll dBll = new DomainBll(UserStatic.CurrentUser);

            ToolbarButtons = new List<ToolbarButton>();
            ToolbarButtons.Add(new ToolbarButton() { Type = ButtonType.New, Click = cmdNew_Click });
            ToolbarButtons.Add(new ToolbarButton() { Type = ButtonType.Cancel, Click = cmdExit_Click });

            // The handlers are attached to the button list before Init, which builds the toolbar
            // from that list.
            ucToolbar.Init(ToolbarButtons, true, "");
            ucTafsiliCombo.Init(new List<ALSARIA.Enums.NoeHesab>() { ALSARIA.Enums.NoeHesab.ArayandeKamFrosh });
            // Only a positive id loads a record; the MyObject setter then fills the controls from
            // it.
            if (id > 0)
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    // The data context is disposed right after GetByID, so the loaded object is
                    // later saved through a different context.
                    MyObject = ((OtherPropertyBll)new ALSARIA.Trade.CustomerClub_BLL.ServiceScoringBll(CurrentUser)).GetByID(id, db);
                }
            }
        }

        #region Overrides

        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;
                this.Text = value ? FarsiLibrary.Resources.FA.frmMahsool_OrBluePrint_Add_Edit : FarsiLibrary.Resources.FA.frmMahsool_OrBluePrint_Add;
            }
        }

        private OtherProperty myObject;

        public OtherProperty MyObject
        {
            get
            {
                return this.myObject;
            }
            set
            {
                this.myObject = value;
                myObject = value;
                // A null object resets the controls, with the combo set to -1.
                if (value != null)
                {
                    ucTafsiliCombo.SelectedValue = value.Taf_ID.GetValueOrDefault();
                    sDate.Text = value.Tarikh.GetValueOrDefault().ToString();
                    txtPrice.Text = ALSARIA.Utility.Types.ToString(value.Price.GetValueOrDefault(), true);
                    txtPercent.Text = value.Percent.GetValueOrDefault().ToString();
                }
                else
                {
                    // -1 fails the `<= 0` test in CheckFormFields, so a cleared form cannot be
                    // saved until an account is picked.
                    ucTafsiliCombo.SelectedValue = -1;
                    sDate.Text = string.Empty;
                    txtPrice.Text = string.Empty;
                    txtPercent.Text = string.Empty;
                }
            }
        }

        public override void CheckMahdoodiat()
        {
        }


        public override bool CheckFormFields()
        {
            // Zero or less means no account is selected; the designer default of 0 also fails
            // here.
            if (ucTafsiliCombo.SelectedValue <= 0)
            {
                ucTafsiliCombo.Focus();
                MessageForms.OkErrorMessage.ShowMessage(FarsiLibrary.Resources.FA.lblHesabHasNotSelect);
                return false;
            }
            return true;
        }

        #endregion

        private void cmdNew_Click(object sender, System.EventArgs e)
        {
            if (!this.CheckFormFields())
            {
                return;
            }

            // In add mode a new object replaces any loaded one; in edit mode the loaded object is
            // changed in place, so Update receives the same record it was read as.
            if (!this.ForEdit)
            {
                this.myObject = new OtherProperty();
            }

            myObject.Taf_ID = ucTafsiliCombo.SelectedValue;
            myObject.Tarikh = sDate.IntegerValue;
            myObject.Price = txtPrice.DecimalValue;
            myObject.Percent = txtPercent.IntegerValue;

            ALSARIA.Trade.CustomerClub_BLL.ServiceScoringBll bMazayaKharid = new ALSARIA.Trade.CustomerClub_BLL.ServiceScoringBll(UserStatic.CurrentUser);

            using (HesabdariDBDataContext db = base.GetDb())
            {
                // Add or Update and the commit run in one transaction, so a failure in either
                // leaves nothing half saved.
                var transaction = db.Database.BeginTransaction();

                try
                {
                    if (!this.ForEdit)
                    {
                        bMazayaKharid.Add(this.myObject, db);
                    }
                    else
                    {
                        bMazayaKharid.Update(this.myObject, db);
                    }

                    // The commit comes before DialogResult and Close, so the caller sees OK only
                    // after the record is stored.
                    transaction.Commit();
                    this.DialogResult = DialogResult.OK;
                    MessageForms.OkInfoMessage.ShowMessage();
                    this.Close();
                }
                catch (System.Exception ex)
                {
                    // After a rollback the form stays open with its entered values, and myObject
                    // keeps the values copied into it.
                    transaction.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }
        }

        private void txtCheckCode_Leave(object sender, System.EventArgs e)
        {
            this.CheckMahdoodiat();
            if (!this.ForEdit)
            {

            }
        }

        private void cmdExit_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmMaterialProtocol_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Both keys go through PerformClick on the toolbar buttons, so the keyboard follows
            // the same path as a mouse click.
            if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.New).PerformClick();
            }

            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Cancel).PerformClick();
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

        private IContainer components = null;

        public ucToolbarProperty ucToolbar;

        private System.Windows.Forms.GroupBox gbTime;
        private System.Windows.Forms.TableLayoutPanel tlb2;
        private System.Windows.Forms.TableLayoutPanel tlb3;
        private System.Windows.Forms.Label lblDate;
        private ALSARIA.Controls.sTextBox sDate;
        private System.Windows.Forms.Label label9;
        private ALSARIA.Controls.sTextBox txtPrice;
        private System.Windows.Forms.Label label5;
        private ALSARIA.Controls.sTextBox txtPercent;
        internal ALSARIA.UserControls.ucTafsiliComboProperty ucTafsiliCombo;

        #region Component Designer generated code

        private System.Collections.Generic.List<ALSARIA.UserControls.ToolbarButton> ToolbarButtons;
        /// <summary>
        /// tlb3 puts the account combo in row 0 and the scoring group in row 1, both spanning three
        /// columns. tlb2 alternates 70-pixel label columns with three equal percentage columns for
        /// date, price and percent.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.gbTime = new System.Windows.Forms.GroupBox();
            this.tlb2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDate = new System.Windows.Forms.Label();
            this.sDate = new ALSARIA.Controls.sTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPrice = new ALSARIA.Controls.sTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPercent = new ALSARIA.Controls.sTextBox();
            this.tlb3 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTafsiliCombo = new ALSARIA.UserControls.ucTafsiliComboProperty();
            this.gbTime.SuspendLayout();
            this.tlb2.SuspendLayout();
            this.tlb3.SuspendLayout();
            this.SuspendLayout();
            
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.ucToolbar.Location = new System.Drawing.Point(0, 160);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(483, 32);
            this.ucToolbar.TabIndex = 3;
            
            this.tlb3.SetColumnSpan(this.gbTime, 3);
            this.gbTime.Controls.Add(this.tlb2);
            this.gbTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTime.Location = new System.Drawing.Point(3, 35);
            this.gbTime.Name = "gbTime";
            this.gbTime.Size = new System.Drawing.Size(477, 54);
            this.gbTime.TabIndex = 43;
            this.gbTime.TabStop = false;
            this.gbTime.Text = "امتیاز";
            
            this.tlb2.ColumnCount = 6;
            this.tlb2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlb2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlb2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlb2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlb2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlb2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlb2.Controls.Add(this.lblDate, 0, 0);
            this.tlb2.Controls.Add(this.sDate, 1, 0);
            this.tlb2.Controls.Add(this.label9, 2, 0);
            this.tlb2.Controls.Add(this.txtPrice, 3, 0);
            this.tlb2.Controls.Add(this.label5, 4, 0);
            this.tlb2.Controls.Add(this.txtPercent, 5, 0);
            this.tlb2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlb2.Location = new System.Drawing.Point(3, 19);
            this.tlb2.Name = "tlb2";
            this.tlb2.RowCount = 1;
            this.tlb2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlb2.Size = new System.Drawing.Size(471, 32);
            this.tlb2.TabIndex = 0;
            
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblDate.Location = new System.Drawing.Point(404, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(64, 32);
            this.lblDate.TabIndex = 2;
            this.lblDate.Tag = "R";
            this.lblDate.Text = "تاریخ :";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            this.sDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sDate.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.sDate.HelpIndex = null;
            this.sDate.Location = new System.Drawing.Point(317, 3);
            this.sDate.MaxLength = 100;
            this.sDate.Multiline = true;
            this.sDate.Name = "sDate";
            this.sDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sDate.Size = new System.Drawing.Size(81, 26);
            this.sDate.TabIndex = 5;
            this.sDate.Tag = "A";
            this.sDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sDate.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.sDate.WaterMark = "0";
            
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label9.Location = new System.Drawing.Point(247, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 32);
            this.label9.TabIndex = 2;
            this.label9.Tag = "R";
            this.label9.Text = "مبلغ :";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            this.txtPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrice.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtPrice.HelpIndex = null;
            this.txtPrice.Location = new System.Drawing.Point(160, 3);
            this.txtPrice.MaxLength = 100;
            this.txtPrice.Multiline = true;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPrice.Size = new System.Drawing.Size(81, 26);
            this.txtPrice.TabIndex = 5;
            this.txtPrice.Tag = "A";
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtPrice.WaterMark = "0";
            
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label5.Location = new System.Drawing.Point(90, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 32);
            this.label5.TabIndex = 2;
            this.label5.Tag = "R";
            this.label5.Text = "امتیاز :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            this.txtPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPercent.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtPercent.HelpIndex = null;
            this.txtPercent.Location = new System.Drawing.Point(3, 3);
            this.txtPercent.MaxLength = 100;
            this.txtPercent.Multiline = true;
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPercent.Size = new System.Drawing.Size(81, 26);
            this.txtPercent.TabIndex = 5;
            this.txtPercent.Tag = "A";
            this.txtPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercent.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtPercent.WaterMark = "0";
            
            this.tlb3.ColumnCount = 3;
            this.tlb3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlb3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tlb3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlb3.Controls.Add(this.ucTafsiliCombo, 0, 0);
            this.tlb3.Controls.Add(this.gbTime, 0, 1);
            this.tlb3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlb3.Location = new System.Drawing.Point(0, 0);
            this.tlb3.Name = "tlb3";
            this.tlb3.RowCount = 3;
            this.tlb3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlb3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlb3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlb3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlb3.Size = new System.Drawing.Size(483, 160);
            this.tlb3.TabIndex = 4;
            
            this.ucTafsiliCombo.AddBlankRow = false;
            this.tlb3.SetColumnSpan(this.ucTafsiliCombo, 3);
            this.ucTafsiliCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliCombo.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.ucTafsiliCombo.LabelText = "حساب :";
            this.ucTafsiliCombo.Location = new System.Drawing.Point(4, 3);
            this.ucTafsiliCombo.lstColumnsSize = new int[] { 170};
            this.ucTafsiliCombo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliCombo.Name = "ucTafsiliCombo";
            this.ucTafsiliCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliCombo.SelectedValue = 0L;
            this.ucTafsiliCombo.Size = new System.Drawing.Size(475, 26);
            this.ucTafsiliCombo.TabIndex = 44;
            
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 192);
            this.Controls.Add(this.tlb3);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmServiceScoringAdd";
            this.Text = "افزودن ";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMaterialProtocol_Add_KeyDown);
            this.gbTime.ResumeLayout(false);
            this.tlb2.ResumeLayout(false);
            this.tlb2.PerformLayout();
            this.tlb3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
