/*
 * Implements a Windows Forms dialog that adds or edits a matter note: a matter id, a date and
 * time, and the note text. The constructor builds a Save/Exit toolbar and may prefill the matter
 * id, and callers set MyObject to load an existing note into the controls. Save validates the
 * inputs, builds a new MatterNote from the controls and passes it to MatterNoteBll inside a
 * database transaction. It commits and closes with OK on success, or rolls back and shows the
 * error. F2 and Escape press Save and Exit, and for a new note Shown fills in the current date and
 * time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Resource;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;

namespace ALSARIA.WorkflowManagement.MatterNoteFolder
{
    public class FrmMatterNoteAdd : frmBaseNew
    {
       
        private bool _forEdit;
        /// <summary>
        /// Holds the note being edited. Each save that passes validation replaces it with a new
        /// instance built from the controls.
        /// </summary>
        private MatterNote _myObject;
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label4;
        private Label label3;
        private Label label2;
        private sTextBox txtMat_Id;
        private sTextBox txtMatterNote;
        private ucToolbarProperty ucToolbarProperty1;
        private ucDateTime pdtTarikhSaat;
       

        public override bool ForEdit
        {
            get { return _forEdit; }
            set
            {
                _forEdit = value;
                // The window title follows the mode, so setting ForEdit after construction also
                // updates the caption.
                Text = value ? "Edit matter note" : "New matter note";
            }
        }

        public MatterNote MyObject
        {
            get
            {
                return _myObject;
            }

            set
            {
                _myObject = value;
                // A null value clears only the text and matter id boxes. The date and time control
                // keeps whatever it showed before.
                if (value == null)
                {
                    txtMatterNote.Text = string.Empty;
                    txtMat_Id.Text = string.Empty;
                }
                else
                {
                   txtMatterNote.Text=value.Value;
                   txtMat_Id.Text = value.Mat_ID.ToString();
                   // The date is stored as an integer and the time as a short-time value, matching
                   // the conversions used in btnSave_Click.
                   pdtTarikhSaat.dtTarikh.SetIntegerDate(value.Tarikh); 
                   pdtTarikhSaat.txtSaat.SetShortTime(value.Saat); 
                }
                  
            }
        }

        public FrmMatterNoteAdd(bool forEdit)
            : this(forEdit, 0)
        {
           
        }

        /// <summary>
        /// A matId of zero or less leaves the matter box empty. CheckValid then rejects the save
        /// unless SetMat_ID is called first.
        /// </summary>
        public FrmMatterNoteAdd(bool forEdit,long matId)
        {
            components = null;
            InitializeComponent();
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Exit, Click = btnExit_Click });
            // The toolbar buttons registered here are looked up later by frm_KeyDown, so they must
            // exist before any key is handled.
            ucToolbarProperty1.Init(buttons, true, "");
            ForEdit = forEdit;
            if (matId > 0)
            {
                SetMat_ID(matId);
            }

        }

        public void SetMat_ID(long matId)
        {
            txtMat_Id.Text = matId.ToString();

        }

        /// <summary>
        /// The checks run in a fixed order: matter, date, time, text. Only the first failure is
        /// reported before returning false.
        /// </summary>
        private bool CheckValid()
        {
            
            if (txtMat_Id.Text.Trim().Length==0)
            {
                OkErrorMessage.ShowMessage("The matter is not specified.");
                return false;
            }
            if (!pdtTarikhSaat.dtTarikh.IsValidDate())
            {
                OkErrorMessage.ShowMessage("The date is not valid.");
                return false;
            }
            if (!pdtTarikhSaat.txtSaat.IsValidTime())
            {
                OkErrorMessage.ShowMessage("The time is not valid.");
                return false;
            }
            // An empty or whitespace-only note is rejected here, since the text is saved after Trim.
            if (string.IsNullOrWhiteSpace(txtMatterNote.Text))
            {
                OkErrorMessage.ShowMessage("The note text is empty.");
                return false;
            }
           

            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckValid())
            {
                return;
            }
            // Only the ID carries over from the previous object in edit mode; every other field is
            // rebuilt from the controls. An add sends ID 0.
            _myObject = new MatterNote { ID = ForEdit ? MyObject.ID : 0 };
            MyObject.Mat_ID =txtMat_Id.LongValue;
            MyObject.Tarikh=pdtTarikhSaat.dtTarikh.GetIntegerDate();
            // GetShortTime's result is narrowed to int to fit the Saat field.
            MyObject.Saat=(int)pdtTarikhSaat.txtSaat.GetShortTime();
            MyObject.Value = txtMatterNote.Text.Trim();
            MatterNoteBll bll = new MatterNoteBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // The business call runs inside this transaction, and the commit happens only when
                // Add or Update returns true.
                var tran = db.Database.BeginTransaction();
                try
                {
                    if ((ForEdit ? bll.Update(MyObject,db) : bll.Add(MyObject,db)))
                    {
                        tran.Commit();
                        OkInfoMessage.ShowMessage("The record was saved successfully.");
                        DialogResult = DialogResult.OK;
                        Close();

                    }
                    else
                    {
                        tran.Rollback();
                        // A false result from the business layer has its reason in
                        // LastOperationResult. The form stays open so the user can correct the
                        // input and retry.
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception exception)
                {
                    // An exception also rolls back and leaves the dialog open, with DialogResult
                    // unchanged.
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(exception);

                }
            }

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // PerformClick routes the key through the same handler as the toolbar button, so
                // validation still applies.
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
            }
        }

        private void frmServiceOperationAdd_Shown(object sender, EventArgs e)
        {
            // Edit mode skips this so the date and time loaded from MyObject are not overwritten.
            if (!ForEdit)
            {
                pdtTarikhSaat.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                pdtTarikhSaat.txtSaat.SetShortTime(PersianNowDate.NowTimeInt());
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is set to null in the constructor, so this guard skips its disposal
            // unless a container was assigned.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

       

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            pdtTarikhSaat = new ucDateTime();
            txtMatterNote = new sTextBox();
            label4 = new Label();
            txtMat_Id = new sTextBox();
            label3 = new Label();
            label2 = new Label();
            ucToolbarProperty1 = new ucToolbarProperty();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(pdtTarikhSaat, 1, 1);
            tableLayoutPanel1.Controls.Add(txtMatterNote, 1, 2);
            tableLayoutPanel1.Controls.Add(label4, 0, 2);
            tableLayoutPanel1.Controls.Add(txtMat_Id, 1, 0);
            tableLayoutPanel1.Controls.Add(label3, 0, 1);
            tableLayoutPanel1.Controls.Add(label2, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(464, 157);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // pdtTarikhSaat
            // 
            pdtTarikhSaat.Changed = false;
            pdtTarikhSaat.Cursor = Cursors.IBeam;
            pdtTarikhSaat.Dock = DockStyle.Left;
            pdtTarikhSaat.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            pdtTarikhSaat.lstColumnsSize = new int[] { 142, 80 };
            pdtTarikhSaat.Location = new System.Drawing.Point(114, 35);
            pdtTarikhSaat.Name = "pdtTarikhSaat";
            pdtTarikhSaat.RightToLeft = RightToLeft.Yes;
            pdtTarikhSaat.Size = new System.Drawing.Size(227, 26);
            pdtTarikhSaat.TabIndex = 1;
            pdtTarikhSaat.Tag = "‫/";
            // 
            // txtMatterNote
            // 
            txtMatterNote.DisabledReplacePersianChar = false;
            txtMatterNote.Dock = DockStyle.Fill;
            txtMatterNote.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtMatterNote.HelpIndex = null;
            txtMatterNote.Location = new System.Drawing.Point(3, 67);
            txtMatterNote.Multiline = true;
            txtMatterNote.Name = "txtMatterNote";
            txtMatterNote.RightToLeft = RightToLeft.Yes;
            txtMatterNote.SendTabWhenDownKeyPressed = false;
            txtMatterNote.ShowlblClear = false;
            txtMatterNote.Size = new System.Drawing.Size(338, 87);
            txtMatterNote.TabIndex = 2;
            txtMatterNote.Tag = "‫/";
            txtMatterNote.WaterMark = "";
            // 
            // label4
            // 
            label4.Dock = DockStyle.Fill;
            label4.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label4.Location = new System.Drawing.Point(347, 64);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(114, 93);
            label4.TabIndex = 21;
            label4.Tag = "‫0";
            label4.Text = "‎";
            label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMat_Id
            // 
            txtMat_Id.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtMat_Id.DisabledReplacePersianChar = false;
            txtMat_Id.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtMat_Id.HelpIndex = null;
            txtMat_Id.Location = new System.Drawing.Point(3, 3);
            txtMat_Id.Multiline = true;
            txtMat_Id.Name = "txtMat_Id";
            txtMat_Id.ReadOnly = true;
            txtMat_Id.RightToLeft = RightToLeft.Yes;
            txtMat_Id.Size = new System.Drawing.Size(338, 26);
            txtMat_Id.TabIndex = 0;
            txtMat_Id.Tag = "‫/";
            txtMat_Id.TextAlign = HorizontalAlignment.Center;
            txtMat_Id.WaterMark = "";
            // 
            // label3
            // 
            label3.Dock = DockStyle.Fill;
            label3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label3.Location = new System.Drawing.Point(347, 32);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(114, 32);
            label3.TabIndex = 21;
            label3.Tag = "‫0";
            label3.Text = "‏";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.Dock = DockStyle.Fill;
            label2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label2.Location = new System.Drawing.Point(347, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(114, 32);
            label2.TabIndex = 21;
            label2.Tag = "‫0";
            label2.Text = "‎";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucToolbarProperty1
            // 
            ucToolbarProperty1.Changed = false;
            ucToolbarProperty1.Dock = DockStyle.Bottom;
            ucToolbarProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucToolbarProperty1.Location = new System.Drawing.Point(0, 157);
            ucToolbarProperty1.Margin = new Padding(0);
            ucToolbarProperty1.Name = "ucToolbarProperty1";
            ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            ucToolbarProperty1.Size = new System.Drawing.Size(464, 32);
            ucToolbarProperty1.TabIndex = 1;
            // 
            // frmMatterNoteAdd
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(464, 189);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ucToolbarProperty1);
            Name = "‎";
            Shown += frmServiceOperationAdd_Shown;
            KeyDown += frm_KeyDown;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

       
    }
}
