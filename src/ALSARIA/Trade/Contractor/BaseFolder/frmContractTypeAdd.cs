// The add/edit form of contract types (نوع قرارداد) that frmContractTypeView opens; its file is not in the tree.
// Written from its caller (ctor (forEdit, id), Changed) in the style of frmGradeAdd, over ContractTypeBll.
using System;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Trade.Contractor_BLL;

namespace ALSARIA.Trade.Contractor.BaseFolder
{
    /// <summary>
    /// Form for entering a new contract type or editing one: a code and a title, saved through
    /// ContractTypeBll inside a database transaction.
    /// </summary>
    public class frmContractTypeAdd : frmBaseNew
    {
        /// <summary>
        /// The record being edited. It is set through MyObject so the controls stay in step, and it
        /// is replaced by the saved entity after a successful save.
        /// </summary>
        private ALSARIA.Entity.OtherProperty mMyObject;
        private ALSARIA.Controls.sTextBox txtTitle;
        private System.Windows.Forms.Label lblTitle;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCode;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;

        /// <summary>
        /// The mode is set before anything loads, so the caption matches it. An id above zero reads
        /// that record and fills the controls through MyObject; zero or a negative id leaves the
        /// form blank.
        /// </summary>
        public frmContractTypeAdd(bool forEdit, int id)
        {
            InitializeComponent();
            this.ForEdit = forEdit;
            if (id > 0)
            {
                using (var db = GetDb())
                    this.MyObject = new ContractTypeBll(ALSARIA.Static.UserStatic.CurrentUser).GetByID(id, db);
            }
            // The toolbar gets a Save button and a Cancel button, bound to the handlers below and
            // labelled with F2 and Escape as shortcuts.
            var imageList = new System.Collections.Generic.List<ALSARIA.UserControls.ToolbarButton>();
            imageList.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Save, Shortcut = Keys.F2.ToString(), Click = this.btnSaveOnClick });
            imageList.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Cancel, Shortcut = Keys.Escape.ToString(), Click = this.btnCancelOnClick });
            this.ucToolbar.Init(imageList, true, "");
        }

        public override bool ForEdit
        {
            get { return base.ForEdit; }
            // Setting the mode also switches the window caption between the shared edit title and
            // the shared new title.
            set
            {
                base.ForEdit = value;
                this.Text = value ? ALSARIA.Resource.SharedStrings.TitleForEdit : ALSARIA.Resource.SharedStrings.TitleForNew;
            }
        }

        public ALSARIA.Entity.OtherProperty MyObject
        {
            get { return mMyObject; }
            // The setter copies the object's code and title into the controls; null clears both
            // boxes.
            set
            {
                mMyObject = value;
                this.ucAutoCode.txtCode.Text = value != null ? value.Code.ToString() : string.Empty;
                this.txtTitle.Text = value != null ? value.Title : string.Empty;
            }
        }

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Only the title is required. A blank title puts focus in its box, shows the not-entered
        /// message and returns false, which stops the save.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ALSARIA.Utility.Types.IsNull(this.txtTitle.Text))
            {
                this.txtTitle.Focus();
                OkErrorMessage.ShowMessage(ALSARIA.Entity.FarsiMessages.AlrifenVaredNashode);
                return false;
            }
            return true;
        }

        private void btnSaveOnClick(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;
            // The ID is kept only when editing a loaded object; otherwise it is 0 and Add creates
            // a new record. The title is saved trimmed.
            var entity = new ALSARIA.Entity.OtherProperty
            {
                ID = this.ForEdit && mMyObject != null ? mMyObject.ID : 0,
                Code = this.ucAutoCode.txtCode.IntegerValue,
                Title = this.txtTitle.Text.Trim(),
            };
            var bll = new ContractTypeBll(ALSARIA.Static.UserStatic.CurrentUser);
            using (var db = GetDb())
            using (var tran = db.Database.BeginTransaction())
                try
                {
                    // Update or Add reports success. True commits the transaction; false rolls it
                    // back and shows the BLL's LastOperationResult, and the form stays open.
                    if (ForEdit ? bll.Update(entity, db) : bll.Add(entity, db))
                    {
                        tran.Commit();
                        // The field is assigned directly, so the MyObject setter does not refill
                        // the controls. Changed tells the opening list to refresh.
                        mMyObject = entity;
                        Changed = true;
                        OkInfoMessage.ShowMessage();
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        tran.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception undoes the transaction and shows the error, and the form stays
                    // open for a retry.
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
        }

        private void btnCancelOnClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// F2 and Escape press the toolbar buttons, so the keyboard path runs the same handlers as
        /// the mouse.
        /// </summary>
        private void frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Cancel).PerformClick();
        }

        /// <summary>
        /// The code control spans both columns of row 0, the title label and box share row 1, the
        /// last row takes the leftover height, and the toolbar docks at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            var table = new System.Windows.Forms.TableLayoutPanel();
            this.txtTitle = new ALSARIA.Controls.sTextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.ucAutoCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            table.SuspendLayout();
            this.SuspendLayout();
            table.ColumnCount = 2;
            table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            table.RowCount = 3;
            table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            table.Controls.Add(this.ucAutoCode, 0, 0);
            table.SetColumnSpan(this.ucAutoCode, 2);
            table.Controls.Add(this.lblTitle, 0, 1);
            table.Controls.Add(this.txtTitle, 1, 1);
            table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCode.LabelText = "Code";
            this.ucAutoCode.Name = "ucAutoCode";
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Text = "Title";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle.MaxLength = 100;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ValidationCheck = ALSARIA.Controls.ValidationStates.Required;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.Size = new System.Drawing.Size(502, 32);
            this.ClientSize = new System.Drawing.Size(502, 126);
            this.Controls.Add(table);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmContractTypeAdd";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_KeyDown);
            table.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
