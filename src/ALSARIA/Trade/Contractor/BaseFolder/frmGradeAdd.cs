/*
 * Dialog that creates or edits a single grade record, stored as an OtherProperty with a code and a
 * title. The constructor sets edit mode, loads the record by ID when ID is greater than 0, and
 * builds the Save and Cancel toolbar. The MyObject setter copies the record into the code and
 * title fields. Save validates the title, builds a new entity from the fields, and adds or updates
 * it through GradeBll inside one transaction, then closes with OK.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Controls;
using ALSARIA.Trade.Contractor_BLL;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Resource;
using MessageBox = System.Windows.Forms.MessageBox;
using ShortCutKeys = System.Windows.Forms.Keys;

namespace ALSARIA.Trade.Contractor.BaseFolder
{
    public class frmGradeAdd : frmBaseNew
    {
        #region Constructor
        private ALSARIA.Entity.OtherProperty mMyObject;
        /// <summary>
        /// ForEdit is set before the record loads, so the window title is chosen even when no ID is
        /// given. If ID is 0 or negative, nothing is read and the fields stay as the designer left
        /// them.
        /// </summary>
        public frmGradeAdd(bool forEdit, int ID)
        {
            InitializeComponent();
            this.ForEdit = forEdit;
            GradeBll bll = new GradeBll(ALSARIA.Static.UserStatic.CurrentUser);
            if (ID > 0)
            {
                using (var db = GetDb())
                    this.MyObject = bll.GetByID(ID, db);
            }

            var imageList = new System.Collections.Generic.List<ALSARIA.UserControls.ToolbarButton>();
            imageList.Add(
                new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Save, Shortcut = ShortCutKeys.F2.ToString(), Click = this.btnSaveOnClick });
            imageList.Add(
                new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Cancel, Shortcut = ShortCutKeys.Escape.ToString(), Click = this.btnCancelOnClick });
            this.ucToolbar.Init(imageList, true, "");
        }
        #endregion

        #region Properties

        /// <summary>
        /// Setting ForEdit also switches the window title between the shared edit and new titles.
        /// </summary>
        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }

            set
            {
                base.ForEdit = value;
                this.Text = value ? ALSARIA.Resource.SharedStrings.TitleForEdit : ALSARIA.Resource.SharedStrings.TitleForNew;
            }
        }

        /// <summary>
        /// A null value clears both fields. Any other value shows Code as text, for example 12
        /// shows as "12", along with its Title.
        /// </summary>
        public ALSARIA.Entity.OtherProperty MyObject
        {
            get
            {
                return mMyObject;
            }

            set
            {
                mMyObject = value;
                if (value != null)
                {
                    this.ucAutoCode.txtCode.Text = value.Code.ToString();
                    this.txtTitle.Text = value.Title;
                }
                else
                {
                    this.ucAutoCode.txtCode.Text = string.Empty;
                    this.txtTitle.Text = string.Empty;
                }
            }
        }
        #endregion
        #region Check Form Method

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Only the title is required. When it fails, focus moves to the title box before the error
        /// shows, so the user lands on the bad field.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ALSARIA.Utility.Types.IsNull(this.txtTitle.Text))
            {
                this.txtTitle.Focus();
                OkErrorMessage.ShowMessage(ALSARIA.Trade.Contractor.BaseFolder.Strings.Grade_Message_Validation_Title);
                return false;
            }
            return true;
        }
        #endregion

        #region Event

        private void btnSaveOnClick(object sender, System.EventArgs e)
        {

            if (!CheckFormFields())
                return;
            if (this.ForEdit && this.mMyObject == null)
            {
                OkErrorMessage.ShowMessage(ALSARIA.Trade.Contractor.BaseFolder.Strings.Grade_Message_Save_Error);
                return;
            }
            // A new entity replaces mMyObject before the save. Editing ID 7 with the title "
            // Senior " gives ID 7 and Title "Senior". A new record gets ID 0, and the code comes
            // from IntegerValue.
            mMyObject = new ALSARIA.Entity.OtherProperty
            {
                ID = this.ForEdit ? this.mMyObject.ID : 0,
                Code = this.ucAutoCode.txtCode.IntegerValue,
                Title = this.txtTitle.Text.Trim(),

            };

            GradeBll mBll = new GradeBll(ALSARIA.Static.UserStatic.CurrentUser);
            using (var db = GetDb())
            using (var tran = db.Database.BeginTransaction())
                try
                {

                    // The same transaction covers Add and Update. The choice depends only on
                    // ForEdit, not on the ID value.
                    bool result = ForEdit ? mBll.Update(mMyObject, db) : mBll.Add(mMyObject, db);
                    if (result)
                    {
                        tran.Commit();
                        // Changed and DialogResult OK both tell the opener that a save happened.
                        // They are set only after Commit succeeds.
                        Changed = true;
                        OkInfoMessage.ShowMessage();
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        // A false result rolls back and leaves the dialog open, so the user can
                        // fix the input and try again.
                        tran.Rollback();
                        OkErrorMessage.ShowMessage(ALSARIA.Trade.Contractor.BaseFolder.Strings.Grade_Message_Save_Error);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
        }
        private void btnCancelOnClick(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// F2 and Escape click the toolbar buttons, so the keys and the buttons run the same
        /// handlers.
        /// </summary>
        private void frmFoodList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Cancel).PerformClick();
            }

        }

        /// <summary>
        /// Only the restriction check runs on Load; the fields were already filled in the
        /// constructor.
        /// </summary>
        private void frmVandAdd_Load(object sender, System.EventArgs e)
        {
            this.CheckMahdoodiat();
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sTextBox txtTitle;
        private System.Windows.Forms.Label lblTitle;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCode;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the code row over the title row, with the title label in the fixed 120-pixel
        /// column and the toolbar docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtTitle = new ALSARIA.Controls.sTextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.ucAutoCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.grpMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "";
            this.openFileDialog1.Title = "";
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.tableLayoutPanel1);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(502, 94);
            this.grpMain.TabIndex = 2;
            this.grpMain.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtTitle, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTitle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCode, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(496, 72);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtTitle
            // 
            this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.txtTitle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTitle.HelpIndex = null;
            this.txtTitle.Location = new System.Drawing.Point(3, 35);
            this.txtTitle.MaxLength = 100;
            this.txtTitle.Multiline = true;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTitle.Size = new System.Drawing.Size(370, 26);
            this.txtTitle.TabIndex = 1;
            this.txtTitle.Tag = "";
            this.txtTitle.ValidationCheck = ALSARIA.Controls.ValidationStates.Required;
            this.txtTitle.WaterMark = "";
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(379, 32);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(114, 32);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Tag = "";
            this.lblTitle.Text = "Title";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucAutoCode
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucAutoCode, 2);
            this.ucAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCode.LabelText = "Code";
            this.ucAutoCode.Location = new System.Drawing.Point(3, 3);
            this.ucAutoCode.lstColumnsSize = new int[] { 120, 100, 70 };
            this.ucAutoCode.Name = "ucAutoCode";
            this.ucAutoCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCode.Size = new System.Drawing.Size(490, 26);
            this.ucAutoCode.TabIndex = 0;
            this.ucAutoCode.txtText = "";
            this.ucAutoCode.txtWaterMarkText = "";
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Location = new System.Drawing.Point(0, 94);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(502, 32);
            this.ucToolbar.TabIndex = 41;
            // 
            // frmGradeAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 126);
            this.Controls.Add(this.grpMain);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmGradeAdd";
            this.Text = "frmGradeAdd";
            this.Load += new System.EventHandler(this.frmVandAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFoodList_KeyDown);
            this.grpMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
