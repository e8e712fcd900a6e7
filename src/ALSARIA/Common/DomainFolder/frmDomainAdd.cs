/*
 * Edits one Domain lookup row in a Windows Forms dialog. Assigning MyObject fills the controls, or
 * resets them to defaults on null. The parent and type ID boxes resolve their entries when they
 * lose focus. Save builds a fresh Domain from the controls and hands it to DomainBll inside a
 * transaction. Every database access opens its own short-lived context from Global.GetBaseDB when
 * sourceMode is set and from GetDb otherwise, and ForEdit decides both the window caption and
 * whether Save calls Update or Add.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Controls;
using MessageForms = ALSARIA.Controls.MessageForms;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.TafsiliPack;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Common.DomainFolder
{
    /// <summary>
    /// The form derives from frmBaseNew, which supplies ForEdit, GetDb and CheckMahdoodiat. It is
    /// built with both mode flags, and assigning MyObject then fills or resets the controls.
    /// DialogResult becomes OK only after a committed save, and Cancel after Exit.
    /// </summary>
    public class frmDomainAdd : frmBaseNew
    {

        #region Fields

        #region Behavioral

        /// <summary>
        /// When true, every lookup and the save go to the database from Global.GetBaseDB instead of
        /// GetDb. It is set once in the constructor, before any caller can assign MyObject.
        /// </summary>
        private bool sourceMode = false;

        #endregion

        #region Expansion

        /// <summary>
        /// Resolved parent and type entries. Only their IDs reach the saved row, and they are
        /// changed through DomainParent and DomainType so the ID boxes and labels stay in step.
        /// </summary>
        Entity.Domain _domainParent;
        /// <summary>
        /// The resolved type entry. While it is null, btnSave_Click leaves Dom_ID_Type at the new
        /// entity's default.
        /// </summary>
        Entity.Domain _domainType;
        /// <summary>
        /// The row being edited. btnSave_Click replaces it with a newly built entity that keeps the
        /// old ID in edit mode and uses 0 otherwise.
        /// </summary>
        private Entity.Domain myObject;

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Registers Save on F2 and Exit on Escape with the toolbar, then stores the mode flags.
        /// ForEdit is assigned after InitializeComponent so its setter can change the caption of
        /// the built form.
        /// </summary>
        public frmDomainAdd(bool forEdit, bool isSourceMode)
        {

            // This must run first, because the toolbar, text boxes and labels it creates are used
            // by the following lines and by the ForEdit setter.
            InitializeComponent();
            var lstButtons = new System.Collections.Generic.List<ToolbarButton>();
            lstButtons.Add(new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = Keys.F2.ToString() });
            lstButtons.Add(new ToolbarButton { Type = ButtonType.Exit, Click = btnExit_Click, Shortcut = Keys.Escape.ToString() });
            // These Click delegates are the same handlers that FrmBaseKeyDown reaches through
            // PerformClick, so keys and mouse share one path.
            btnToolbarProperty.Init(lstButtons, true);
            // This is set before anything can open a database context, since MyObject, both Leave
            // handlers and the save all read it to pick the database.
            sourceMode = isSourceMode;
            // The designer leaves the caption empty, so this assignment, through the overridden
            // setter, is what gives the window its text.
            ForEdit = forEdit;
        }

        /// <summary>
        /// Only the setter adds behaviour. The getter defers to the base value that btnSave_Click
        /// reads to keep or zero the ID and to choose Update or Add.
        /// </summary>
        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                // The base value is stored before the caption changes, so the getter already
                // returns the new mode.
                base.ForEdit = value;
                // Switches the window caption between the edit text and the add text.
                this.Text = value ? "ویرایش" : "تعریف";
            }
        }

        #endregion

        #region Properties

        #region Expanptions

        /// <summary>
        /// Setting null clears the ID box and the label. Otherwise the box shows the ID and the
        /// label shows Title-Name, so Title Cash with Name cash gives Cash-cash.
        /// </summary>
        public Entity.Domain DomainParent
        {
            // This returns the cached entity from the last assignment or lookup. It does not
            // reload from the database.
            get { return _domainParent; }
            set
            {
                // Setting Text here does not raise Leave, which fires only on focus loss, so
                // filling the box never starts another lookup.
                _domainParent = value;
                if (value == null)
                {
                    txtDomainParentID.Text = string.Empty;
                    lblDomainParent.Text = string.Empty;
                }
                else
                {
                    // The Leave handler later compares the box's IntegerValue with this ID and
                    // skips the query when they match.
                    txtDomainParentID.Text = value.ID.ToString();
                    lblDomainParent.Text = value.Title + "-" + value.Name;
                }
            }
        }

        /// <summary>
        /// This works like DomainParent, on the type ID box and label.
        /// </summary>
        public Entity.Domain DomainType
        {
            get { return _domainType; }
            set
            {
                _domainType = value;
                if (value == null)
                {
                    txtDomainTypeID.Text = string.Empty;
                    lblDomainType.Text = string.Empty;
                }
                else
                {
                    txtDomainTypeID.Text = value.ID.ToString();
                    lblDomainType.Text = value.Title + "-" + value.Name;
                }
            }
        }

        /// <summary>
        /// A null value resets the form for a new entry, with active and visible checked and both
        /// priorities at 0.
        /// </summary>
        public Entity.Domain MyObject
        {
            get { return myObject; }
            set
            {
                // The field is stored first, so the else branch and its lookup lambdas read the
                // new object through myObject.
                myObject = value;
                if (value == null)
                {
                    // These defaults match the designer's initial values, with both check boxes
                    // checked and both priority boxes at 0.
                    txtID.Text = String.Empty;
                    txtCode.Text = string.Empty;
                    chkNegateCode.Checked = false;
                    txtTitle.Text = string.Empty;
                    txtUserTitle.Text = string.Empty;
                    txtName.Text = string.Empty;
                    chkisActive.Checked = true;
                    chkVisible.Checked = true;
                    txtPriority.Text = "0";
                    txtUserPriority.Text = "0";
                    txtDescription.Text = string.Empty;
                    // Assigning null through the properties clears the ID boxes and labels as well
                    // as the cached entries.
                    DomainParent = null;
                    DomainType = null;
                }
                else
                {
                    // The ID box is read-only and has no tab stop. Save takes the ID from
                    // myObject, not from this box.
                    txtID.Text = (myObject.ID).ToString();
                    // The code is shown unsigned, with its sign moved to chkNegateCode. A stored
                    // Code of -12 shows 12 with the box checked, and btnSave_Click reverses this.
                    txtCode.Text = Math.Abs(myObject.Code).ToString();
                    chkNegateCode.Checked = myObject.Code < 0;
                    txtTitle.Text = myObject.Title;
                    txtUserTitle.Text = myObject.UserTitle;
                    txtName.Text = myObject.Name;
                    // IsActive is copied straight to the check box.
                    chkisActive.Checked = myObject.IsActive;
                    // A missing visibility ID counts as 455, so rows without one load as visible.
                    // Any other value unchecks the box.
                    chkVisible.Checked = (myObject.Dom_ID_Visible ?? 455) == 455;
                    // Priority is always shown. Only UserPriority below has a null case.
                    txtPriority.Text = myObject.Priority.ToString();
                    // A null UserPriority leaves the box empty rather than showing 0.
                    txtUserPriority.Text = myObject.UserPriority?.ToString();
                    txtDescription.Text = myObject.Description;
                    // Parent and type are loaded only for a positive stored ID. Each query runs in
                    // its own context from the same database the save will use.
                    if (myObject.Dom_ID != null && myObject.Dom_ID > 0)
                    {
                        using (var db = sourceMode ? Global.GetBaseDB() : GetDb())
                        {
                            // FirstOrDefault yields null when no row has that ID. The setter then
                            // clears the parent box and label, so a dangling stored ID shows as no
                            // parent.
                            DomainParent = db.Domains.FirstOrDefault(x => x.ID == myObject.Dom_ID);
                        }
                    }
                    if (myObject.Dom_ID_Type != null && myObject.Dom_ID_Type > 0)
                    {
                        using (var db = sourceMode ? Global.GetBaseDB() : GetDb())
                        {
                            // A missing type row likewise leaves the type box and label empty.
                            DomainType = db.Domains.FirstOrDefault(x => x.ID == myObject.Dom_ID_Type);
                        }
                    }
                }
            }
        }

        #endregion

        #endregion

        #region Methods
        /// <summary>
        /// Checks the title first and then the system name. The first blank field gets focus and an
        /// error mark, a message is shown, and false is returned, so Save stops there.
        /// </summary>
        public override bool CheckFormFields()
        {
            // The title is checked before the name, so when both are blank only the title gets the
            // error mark and message.
            if (Utility.Types.IsNull(txtTitle.Text))
            {
                txtTitle.Focus();
                txtTitle.RaiseError();
                MessageForms.OkErrorMessage.ShowMessage("لطفا عنوان را وارد نمایید");
                return false;
            }
            if (Utility.Types.IsNull(txtName.Text))
            {
                txtName.Focus();
                txtName.RaiseError();
                MessageForms.OkErrorMessage.ShowMessage("لطفا نام سیستمی را وارد نمایید");
                return false;
            }
            return true;
        }

        #endregion

        #region Events

        private void FrmBaseAddLoad(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        /// <summary>
        /// This runs from the toolbar Save button, from its F2 shortcut and from FrmBaseKeyDown
        /// through PerformClick.
        /// </summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            // Validation happens before any business object or context is created, so a blank
            // title or name never touches the database.
            if (!CheckFormFields())
                return;

            // The business layer is created for the current user. Its LastOperationResult supplies
            // the message when Add or Update reports failure.
            var bll = new Common_BLL.DomainBll(Static.UserStatic.CurrentUser);

            // A new entity is built from the controls rather than editing the loaded one, so any
            // property not set here keeps its default.
            myObject = new Entity.Domain
            {
                ID = ForEdit ? myObject.ID : 0,
                Code = txtCode.IntegerValue,
                Title = txtTitle.Text.Trim(),
                Name = txtName.Text.Trim(),
                IsActive = chkisActive.Checked,
                Priority = txtPriority.IntegerValue,
                Description = txtDescription.Text.Trim(),
                UserTitle = txtUserTitle.Text.Trim(),
                UserPriority = txtUserPriority.IntegerValue
            };
            // Restores the sign split off on load, so 12 with the box checked is saved as -12.
            if (chkNegateCode.Checked)
            {
                // The sign comes from the check box, not from the typed text. A code of 0 with the
                // box checked still saves as 0.
                myObject.Code = txtCode.IntegerValue * -1;
            }
            // Dom_ID and Dom_ID_Type are written only when an entry is resolved. With no entry
            // resolved they keep the new entity's default.
            if (DomainParent != null)
            {
                // Only the resolved entry's ID is stored. Text typed in the box that did not
                // resolve has no effect.
                myObject.Dom_ID = DomainParent.ID;
            }
            if (DomainType != null)
            {
                // Any existing entry may be the type, because txtDomainTypeID_Leave applies no
                // top-level check.
                myObject.Dom_ID_Type = DomainType.ID;
            }
            // Visibility is always written, 455 for checked and 456 for unchecked, matching how it
            // is read on load.
            if (chkVisible.Checked)
            {
                // The unchecked value 456 is not 455, so on reload it clears chkVisible again.
                myObject.Dom_ID_Visible = 455;
            }
            else
            {
                myObject.Dom_ID_Visible = 456;
            }

            // The context comes from the same source as the lookups, so parent and type IDs are
            // validated against the database that receives the write.
            using (var db = sourceMode ? Global.GetBaseDB() : GetDb())
            {
                // Add or Update receives this same context, so the transaction covers its writes.
                var transaction = db.Database.BeginTransaction();
                // Both a false result and an exception end in Rollback, so no partial write is
                // committed.
                try
                {
                    // On success the transaction is committed, the dialog result set to OK and the
                    // form closed. On a false result or an exception it is rolled back and the
                    // form stays open with its values for another try.
                    if (ForEdit ? bll.Update(myObject, db) : bll.Add(myObject, db))
                    {
                        // The commit comes before DialogResult is set, so OK is reported only for
                        // a stored row.
                        transaction.Commit();
                        DialogResult = DialogResult.OK;
                        // The info message is shown while the form is still open. Close follows
                        // once it is dismissed.
                        MessageForms.OkInfoMessage.ShowMessage();
                        this.Close();
                    }
                    else
                    {
                        // Rollback runs before the message, so the database is already restored
                        // while the user reads the error.
                        transaction.Rollback();
                        // LastOperationResult comes from the same bll instance that ran Add or
                        // Update, so it describes this attempt.
                        MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    // An exception from Add, Update or Commit lands here. The form keeps its
                    // values, but myObject already holds the newly built entity.
                    transaction.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(ex);

                }
                finally
                {
                    // The connection is closed only if it is still open after the commit or
                    // rollback.
                    if (db.Database.GetDbConnection().State == System.Data.ConnectionState.Open)
                    {
                        // The connection is closed here, before the using block disposes the
                        // context.
                        db.Database.CloseConnection();
                    }
                }
            }
        }

        void btnExit_Click(object sender, EventArgs e)
        {
            // Cancel tells the opener that nothing was saved. Failed saves never set any result.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Mirrors the toolbar shortcuts. F2 and Escape click the Save and Exit buttons, so keys
        /// and mouse go through the same handlers.
        /// </summary>
        private void FrmBaseKeyDown(object sender, KeyEventArgs e)
        {
            // Each branch returns right after the click, so one key press triggers a single
            // action.
            if (e.KeyCode == Keys.F2)
            {
                this.btnToolbarProperty
                    .Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.btnToolbarProperty
                    .Button(ALSARIA.UserControls.ButtonType.Exit).PerformClick();
                return;
            }
        }

        /// <summary>
        /// Leave handler of the parent ID box. An ID of 0 clears the parent, and an unchanged ID
        /// skips the query. An unknown ID also clears the parent. An entry that has its own Dom_ID
        /// is refused with a message, so only top-level entries can become parents.
        /// </summary>
        private void FrmBaseAddLeave(object sender, EventArgs e)
        {
            if (txtDomainParentID.IntegerValue == 0)
            {
                DomainParent = null;
                return;
            }
            // For example, with parent 7 loaded and the box still reading 7, leaving the box runs
            // no query and shows no message.
            if (DomainParent != null && txtDomainParentID.IntegerValue == DomainParent.ID) return;
            using (var db = sourceMode ? Global.GetBaseDB() : GetDb())
            {
                // The lookup opens its own short-lived context, separate from the one
                // btnSave_Click will use.
                var result = db.Domains.FirstOrDefault(x => x.ID == txtDomainParentID.IntegerValue);
                if (result == null)
                {
                    DomainParent = null;
                    return;
                }
                // Any non-null Dom_ID is refused here, 0 included. The box and label are then
                // cleared, so the user must enter another ID.
                if (result.Dom_ID != null)
                {
                    MessageForms.OkErrorMessage.ShowMessage("لطفا یک دامنه اصلی را انتخاب نمائید");
                    DomainParent = null;
                    return;
                }
                // Only a found entry with no Dom_ID of its own is kept as the parent.
                DomainParent = result;
            }
        }

        /// <summary>
        /// Same steps as the parent box but without the top-level check. Any existing entry can be
        /// the type, and an unknown ID clears it.
        /// </summary>
        private void txtDomainTypeID_Leave(object sender, EventArgs e)
        {
            if (txtDomainTypeID.IntegerValue == 0)
            {
                DomainType = null;
                return;
            }
            // An unchanged ID skips the query, as in the parent handler.
            if (DomainType != null && txtDomainTypeID.IntegerValue == DomainType.ID) return;
            using (var db = sourceMode ? Global.GetBaseDB() : GetDb())
            {
                // An unknown ID gives null, and the setter empties the box and label, so the typed
                // number disappears when focus leaves.
                DomainType = db.Domains.FirstOrDefault(x => x.ID == txtDomainTypeID.IntegerValue);
            }
        }
        #endregion

        #region Designer

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null unless other code
        /// sets it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sTextBox txtName;
        private System.Windows.Forms.Label lblTitleCaption;
        private System.Windows.Forms.Label lblNameCaption;
        private ALSARIA.Controls.sCheckBox chkisActive;
        private ALSARIA.Controls.sTextBox txtTitle;
        private ALSARIA.Controls.sTextBox txtPriority;
        private ALSARIA.Controls.sTextBox txtDescription;
        private System.Windows.Forms.Label lblPriorityCaption;
        private System.Windows.Forms.Label lblDescriptionCaption;
        private System.Windows.Forms.Label lblDomainParentCaption;
        private System.Windows.Forms.TableLayoutPanel tlpDomainParent;
        /// <summary>
        /// A numeric box whose Leave event runs FrmBaseAddLeave to resolve the parent.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtDomainParentID;
        private System.Windows.Forms.Label lblDomainParent;
        /// <summary>
        /// Read-only and outside the tab order. It is filled only by the MyObject setter.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtID;
        private System.Windows.Forms.Label lblIDCaption;
        /// <summary>
        /// It receives its Save and Exit buttons from Init in the constructor, and FrmBaseKeyDown
        /// clicks them through Button(type).
        /// </summary>
        private ALSARIA.UserControls.ucToolbarProperty btnToolbarProperty;
        private System.Windows.Forms.Label lblDomainTypeCaption;
        private System.Windows.Forms.TableLayoutPanel tlpDomainType;
        /// <summary>
        /// A numeric box whose Leave event runs txtDomainTypeID_Leave.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtDomainTypeID;
        private System.Windows.Forms.Label lblDomainType;
        private System.Windows.Forms.Label lblCodeCaption;
        /// <summary>
        /// It holds the unsigned code, while chkNegateCode beside it carries the sign.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtCode;
        private System.Windows.Forms.Label lblUserPriorityCaption;
        private ALSARIA.Controls.sTextBox txtUserPriority;
        private System.Windows.Forms.Label lblUserTitleCaption;
        private ALSARIA.Controls.sTextBox txtUserTitle;
        private System.Windows.Forms.TableLayoutPanel tlpCode;
        /// <summary>
        /// It is checked on load when the stored Code is negative, and it negates txtCode's value
        /// on save.
        /// </summary>
        private ALSARIA.Controls.sCheckBox chkNegateCode;
        /// <summary>
        /// Its state maps to Dom_ID_Visible, 455 when checked and 456 when not.
        /// </summary>
        private ALSARIA.Controls.sCheckBox chkVisible;

        /// <summary>
        /// Disposes the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Because components is null here, only base.Dispose does real work.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds an eleven-row table of caption and field pairs above a bottom toolbar. It also
        /// wires the Load and KeyDown handlers and the Leave handlers of the two ID boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tlpDomainType = new System.Windows.Forms.TableLayoutPanel();
            this.txtDomainTypeID = new ALSARIA.Controls.sTextBox();
            this.lblDomainType = new System.Windows.Forms.Label();
            this.txtID = new ALSARIA.Controls.sTextBox();
            this.tlpDomainParent = new System.Windows.Forms.TableLayoutPanel();
            this.txtDomainParentID = new ALSARIA.Controls.sTextBox();
            this.lblDomainParent = new System.Windows.Forms.Label();
            this.chkisActive = new ALSARIA.Controls.sCheckBox();
            this.txtName = new ALSARIA.Controls.sTextBox();
            this.lblTitleCaption = new System.Windows.Forms.Label();
            this.lblNameCaption = new System.Windows.Forms.Label();
            this.txtTitle = new ALSARIA.Controls.sTextBox();
            this.txtPriority = new ALSARIA.Controls.sTextBox();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.lblPriorityCaption = new System.Windows.Forms.Label();
            this.lblDescriptionCaption = new System.Windows.Forms.Label();
            this.lblDomainParentCaption = new System.Windows.Forms.Label();
            this.lblIDCaption = new System.Windows.Forms.Label();
            this.lblDomainTypeCaption = new System.Windows.Forms.Label();
            this.lblCodeCaption = new System.Windows.Forms.Label();
            this.lblUserPriorityCaption = new System.Windows.Forms.Label();
            this.txtUserPriority = new ALSARIA.Controls.sTextBox();
            this.lblUserTitleCaption = new System.Windows.Forms.Label();
            this.txtUserTitle = new ALSARIA.Controls.sTextBox();
            this.tlpCode = new System.Windows.Forms.TableLayoutPanel();
            this.txtCode = new ALSARIA.Controls.sTextBox();
            this.chkNegateCode = new ALSARIA.Controls.sCheckBox();
            this.btnToolbarProperty = new ALSARIA.UserControls.ucToolbarProperty();
            this.chkVisible = new ALSARIA.Controls.sCheckBox();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tlpDomainType.SuspendLayout();
            this.tlpDomainParent.SuspendLayout();
            this.tlpCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(564, 403);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tlpDomainType, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtID, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tlpDomainParent, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkisActive, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblTitleCaption, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblNameCaption, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtTitle, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtPriority, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblPriorityCaption, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblDescriptionCaption, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblDomainParentCaption, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblIDCaption, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDomainTypeCaption, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblCodeCaption, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblUserPriorityCaption, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtUserPriority, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblUserTitleCaption, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.txtUserTitle, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.tlpCode, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkVisible, 0, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(558, 381);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tlpDomainType
            // 
            this.tlpDomainType.ColumnCount = 2;
            this.tlpDomainType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.tlpDomainType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDomainType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDomainType.Controls.Add(this.txtDomainTypeID, 0, 0);
            this.tlpDomainType.Controls.Add(this.lblDomainType, 1, 0);
            this.tlpDomainType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDomainType.Location = new System.Drawing.Point(0, 224);
            this.tlpDomainType.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDomainType.Name = "tlpDomainType";
            this.tlpDomainType.RowCount = 1;
            this.tlpDomainType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDomainType.Size = new System.Drawing.Size(408, 32);
            this.tlpDomainType.TabIndex = 6;
            // 
            // txtDomainTypeID
            // 
            this.txtDomainTypeID.DisabledReplacePersianChar = false;
            this.txtDomainTypeID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDomainTypeID.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDomainTypeID.HelpIndex = null;
            this.txtDomainTypeID.Location = new System.Drawing.Point(317, 3);
            this.txtDomainTypeID.MaxLength = 100;
            this.txtDomainTypeID.Multiline = true;
            this.txtDomainTypeID.Name = "txtDomainTypeID";
            this.txtDomainTypeID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDomainTypeID.Size = new System.Drawing.Size(88, 26);
            this.txtDomainTypeID.TabIndex = 0;
            this.txtDomainTypeID.Tag = "";
            this.txtDomainTypeID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDomainTypeID.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtDomainTypeID.WaterMark = "";
            this.txtDomainTypeID.Leave += new System.EventHandler(this.txtDomainTypeID_Leave);
            // 
            // lblDomainType
            // 
            this.lblDomainType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDomainType.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDomainType.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDomainType.Location = new System.Drawing.Point(3, 0);
            this.lblDomainType.Name = "lblDomainType";
            this.lblDomainType.Size = new System.Drawing.Size(308, 32);
            this.lblDomainType.TabIndex = 0;
            this.lblDomainType.Tag = "";
            this.lblDomainType.Text = "";
            this.lblDomainType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtID
            // 
            this.txtID.DisabledReplacePersianChar = false;
            this.txtID.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtID.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtID.HelpIndex = null;
            this.txtID.Location = new System.Drawing.Point(317, 3);
            this.txtID.MaxLength = 100;
            this.txtID.Multiline = true;
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtID.Size = new System.Drawing.Size(88, 26);
            this.txtID.TabIndex = 0;
            this.txtID.TabStop = false;
            this.txtID.Tag = "";
            this.txtID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtID.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtID.WaterMark = "";
            // 
            // tlpDomainParent
            // 
            this.tlpDomainParent.ColumnCount = 2;
            this.tlpDomainParent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.tlpDomainParent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDomainParent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDomainParent.Controls.Add(this.txtDomainParentID, 0, 0);
            this.tlpDomainParent.Controls.Add(this.lblDomainParent, 1, 0);
            this.tlpDomainParent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDomainParent.Location = new System.Drawing.Point(0, 32);
            this.tlpDomainParent.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDomainParent.Name = "tlpDomainParent";
            this.tlpDomainParent.RowCount = 1;
            this.tlpDomainParent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDomainParent.Size = new System.Drawing.Size(408, 32);
            this.tlpDomainParent.TabIndex = 0;
            // 
            // txtDomainParentID
            // 
            this.txtDomainParentID.DisabledReplacePersianChar = false;
            this.txtDomainParentID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDomainParentID.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDomainParentID.HelpIndex = null;
            this.txtDomainParentID.Location = new System.Drawing.Point(317, 3);
            this.txtDomainParentID.MaxLength = 100;
            this.txtDomainParentID.Multiline = true;
            this.txtDomainParentID.Name = "txtDomainParentID";
            this.txtDomainParentID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDomainParentID.Size = new System.Drawing.Size(88, 26);
            this.txtDomainParentID.TabIndex = 0;
            this.txtDomainParentID.Tag = "";
            this.txtDomainParentID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDomainParentID.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtDomainParentID.WaterMark = "";
            this.txtDomainParentID.Leave += new System.EventHandler(this.FrmBaseAddLeave);
            // 
            // lblDomainParent
            // 
            this.lblDomainParent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDomainParent.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDomainParent.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDomainParent.Location = new System.Drawing.Point(3, 0);
            this.lblDomainParent.Name = "lblDomainParent";
            this.lblDomainParent.Size = new System.Drawing.Size(308, 32);
            this.lblDomainParent.TabIndex = 0;
            this.lblDomainParent.Tag = "";
            this.lblDomainParent.Text = "";
            this.lblDomainParent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkisActive
            // 
            this.chkisActive.Checked = true;
            this.chkisActive.CheckedVisibleControl = null;
            this.chkisActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkisActive.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkisActive.Location = new System.Drawing.Point(311, 195);
            this.chkisActive.Name = "chkisActive";
            this.chkisActive.Size = new System.Drawing.Size(94, 26);
            this.chkisActive.TabIndex = 5;
            this.chkisActive.Tag = "";
            this.chkisActive.Text = "";
            this.chkisActive.UseVisualStyleBackColor = true;
            // 
            // txtName
            // 
            this.txtName.DisabledReplacePersianChar = false;
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtName.HelpIndex = null;
            this.txtName.Location = new System.Drawing.Point(3, 131);
            this.txtName.MaxLength = 100;
            this.txtName.Multiline = true;
            this.txtName.Name = "txtName";
            this.txtName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtName.Size = new System.Drawing.Size(402, 26);
            this.txtName.TabIndex = 3;
            this.txtName.Tag = "";
            this.txtName.ValidationCheck = ALSARIA.Controls.ValidationStates.Text;
            this.txtName.WaterMark = "";
            // 
            // lblTitleCaption
            // 
            this.lblTitleCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitleCaption.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTitleCaption.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitleCaption.Location = new System.Drawing.Point(411, 96);
            this.lblTitleCaption.Name = "lblTitleCaption";
            this.lblTitleCaption.Size = new System.Drawing.Size(144, 32);
            this.lblTitleCaption.TabIndex = 0;
            this.lblTitleCaption.Tag = "";
            this.lblTitleCaption.Text = "";
            this.lblTitleCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNameCaption
            // 
            this.lblNameCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNameCaption.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblNameCaption.Location = new System.Drawing.Point(411, 128);
            this.lblNameCaption.Name = "lblNameCaption";
            this.lblNameCaption.Size = new System.Drawing.Size(144, 32);
            this.lblNameCaption.TabIndex = 1;
            this.lblNameCaption.Tag = "";
            this.lblNameCaption.Text = "";
            this.lblNameCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTitle
            // 
            this.txtTitle.DisabledReplacePersianChar = false;
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTitle.HelpIndex = null;
            this.txtTitle.Location = new System.Drawing.Point(3, 99);
            this.txtTitle.MaxLength = 100;
            this.txtTitle.Multiline = true;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTitle.Size = new System.Drawing.Size(402, 26);
            this.txtTitle.TabIndex = 2;
            this.txtTitle.Tag = "";
            this.txtTitle.ValidationCheck = ALSARIA.Controls.ValidationStates.Text;
            this.txtTitle.WaterMark = "";
            // 
            // txtPriority
            // 
            this.txtPriority.DisabledReplacePersianChar = false;
            this.txtPriority.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPriority.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPriority.HelpIndex = null;
            this.txtPriority.Location = new System.Drawing.Point(311, 163);
            this.txtPriority.MaxLength = 100;
            this.txtPriority.Multiline = true;
            this.txtPriority.Name = "txtPriority";
            this.txtPriority.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPriority.Size = new System.Drawing.Size(94, 26);
            this.txtPriority.TabIndex = 4;
            this.txtPriority.Tag = "";
            this.txtPriority.Text = "0";
            this.txtPriority.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriority.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtPriority.WaterMark = "";
            // 
            // txtDescription
            // 
            this.txtDescription.DisabledReplacePersianChar = false;
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 323);
            this.txtDescription.MaxLength = 100;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(402, 55);
            this.txtDescription.TabIndex = 5;
            this.txtDescription.Tag = "";
            this.txtDescription.ValidationCheck = ALSARIA.Controls.ValidationStates.Text;
            this.txtDescription.WaterMark = "";
            // 
            // lblPriorityCaption
            // 
            this.lblPriorityCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPriorityCaption.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPriorityCaption.Location = new System.Drawing.Point(411, 160);
            this.lblPriorityCaption.Name = "lblPriorityCaption";
            this.lblPriorityCaption.Size = new System.Drawing.Size(144, 32);
            this.lblPriorityCaption.TabIndex = 1;
            this.lblPriorityCaption.Tag = "";
            this.lblPriorityCaption.Text = "";
            this.lblPriorityCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescriptionCaption
            // 
            this.lblDescriptionCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescriptionCaption.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescriptionCaption.Location = new System.Drawing.Point(411, 320);
            this.lblDescriptionCaption.Name = "lblDescriptionCaption";
            this.lblDescriptionCaption.Size = new System.Drawing.Size(144, 61);
            this.lblDescriptionCaption.TabIndex = 1;
            this.lblDescriptionCaption.Tag = "";
            this.lblDescriptionCaption.Text = "";
            this.lblDescriptionCaption.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDomainParentCaption
            // 
            this.lblDomainParentCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDomainParentCaption.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDomainParentCaption.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDomainParentCaption.Location = new System.Drawing.Point(411, 32);
            this.lblDomainParentCaption.Name = "lblDomainParentCaption";
            this.lblDomainParentCaption.Size = new System.Drawing.Size(144, 32);
            this.lblDomainParentCaption.TabIndex = 0;
            this.lblDomainParentCaption.Tag = "";
            this.lblDomainParentCaption.Text = "";
            this.lblDomainParentCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIDCaption
            // 
            this.lblIDCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIDCaption.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblIDCaption.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblIDCaption.Location = new System.Drawing.Point(411, 0);
            this.lblIDCaption.Name = "lblIDCaption";
            this.lblIDCaption.Size = new System.Drawing.Size(144, 32);
            this.lblIDCaption.TabIndex = 0;
            this.lblIDCaption.Tag = "";
            this.lblIDCaption.Text = "";
            this.lblIDCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDomainTypeCaption
            // 
            this.lblDomainTypeCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDomainTypeCaption.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDomainTypeCaption.Location = new System.Drawing.Point(411, 224);
            this.lblDomainTypeCaption.Name = "lblDomainTypeCaption";
            this.lblDomainTypeCaption.Size = new System.Drawing.Size(144, 32);
            this.lblDomainTypeCaption.TabIndex = 1;
            this.lblDomainTypeCaption.Tag = "";
            this.lblDomainTypeCaption.Text = "";
            this.lblDomainTypeCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCodeCaption
            // 
            this.lblCodeCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCodeCaption.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCodeCaption.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCodeCaption.Location = new System.Drawing.Point(411, 64);
            this.lblCodeCaption.Name = "lblCodeCaption";
            this.lblCodeCaption.Size = new System.Drawing.Size(144, 32);
            this.lblCodeCaption.TabIndex = 0;
            this.lblCodeCaption.Tag = "";
            this.lblCodeCaption.Text = "";
            this.lblCodeCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUserPriorityCaption
            // 
            this.lblUserPriorityCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUserPriorityCaption.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblUserPriorityCaption.Location = new System.Drawing.Point(411, 256);
            this.lblUserPriorityCaption.Name = "lblUserPriorityCaption";
            this.lblUserPriorityCaption.Size = new System.Drawing.Size(144, 32);
            this.lblUserPriorityCaption.TabIndex = 1;
            this.lblUserPriorityCaption.Tag = "";
            this.lblUserPriorityCaption.Text = "";
            this.lblUserPriorityCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUserPriority
            // 
            this.txtUserPriority.DisabledReplacePersianChar = false;
            this.txtUserPriority.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtUserPriority.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtUserPriority.HelpIndex = null;
            this.txtUserPriority.Location = new System.Drawing.Point(311, 259);
            this.txtUserPriority.MaxLength = 100;
            this.txtUserPriority.Multiline = true;
            this.txtUserPriority.Name = "txtUserPriority";
            this.txtUserPriority.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtUserPriority.Size = new System.Drawing.Size(94, 26);
            this.txtUserPriority.TabIndex = 6;
            this.txtUserPriority.Tag = "";
            this.txtUserPriority.Text = "0";
            this.txtUserPriority.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUserPriority.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtUserPriority.WaterMark = "";
            // 
            // lblUserTitleCaption
            // 
            this.lblUserTitleCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUserTitleCaption.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblUserTitleCaption.Location = new System.Drawing.Point(411, 288);
            this.lblUserTitleCaption.Name = "lblUserTitleCaption";
            this.lblUserTitleCaption.Size = new System.Drawing.Size(144, 32);
            this.lblUserTitleCaption.TabIndex = 1;
            this.lblUserTitleCaption.Tag = "";
            this.lblUserTitleCaption.Text = "";
            this.lblUserTitleCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUserTitle
            // 
            this.txtUserTitle.DisabledReplacePersianChar = false;
            this.txtUserTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUserTitle.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtUserTitle.HelpIndex = null;
            this.txtUserTitle.Location = new System.Drawing.Point(3, 291);
            this.txtUserTitle.MaxLength = 100;
            this.txtUserTitle.Multiline = true;
            this.txtUserTitle.Name = "txtUserTitle";
            this.txtUserTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtUserTitle.Size = new System.Drawing.Size(402, 26);
            this.txtUserTitle.TabIndex = 7;
            this.txtUserTitle.Tag = "";
            this.txtUserTitle.ValidationCheck = ALSARIA.Controls.ValidationStates.Text;
            this.txtUserTitle.WaterMark = "";
            // 
            // tlpCode
            // 
            this.tlpCode.ColumnCount = 2;
            this.tlpCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.tlpCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCode.Controls.Add(this.txtCode, 0, 0);
            this.tlpCode.Controls.Add(this.chkNegateCode, 1, 0);
            this.tlpCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCode.Location = new System.Drawing.Point(0, 64);
            this.tlpCode.Margin = new System.Windows.Forms.Padding(0);
            this.tlpCode.Name = "tlpCode";
            this.tlpCode.RowCount = 1;
            this.tlpCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCode.Size = new System.Drawing.Size(408, 32);
            this.tlpCode.TabIndex = 1;
            // 
            // txtCode
            // 
            this.txtCode.DisabledReplacePersianChar = false;
            this.txtCode.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCode.HelpIndex = null;
            this.txtCode.Location = new System.Drawing.Point(317, 3);
            this.txtCode.MaxLength = 100;
            this.txtCode.Multiline = true;
            this.txtCode.Name = "txtCode";
            this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCode.Size = new System.Drawing.Size(88, 26);
            this.txtCode.TabIndex = 0;
            this.txtCode.TabStop = false;
            this.txtCode.Tag = "";
            this.txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtCode.WaterMark = "";
            // 
            // chkNegateCode
            // 
            this.chkNegateCode.CheckedVisibleControl = null;
            this.chkNegateCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkNegateCode.Location = new System.Drawing.Point(217, 3);
            this.chkNegateCode.Name = "chkNegateCode";
            this.chkNegateCode.Size = new System.Drawing.Size(94, 26);
            this.chkNegateCode.TabIndex = 4;
            this.chkNegateCode.TabStop = false;
            this.chkNegateCode.Tag = "";
            this.chkNegateCode.Text = "";
            this.chkNegateCode.UseVisualStyleBackColor = true;
            // 
            // btnToolbarProperty
            // 
            this.btnToolbarProperty.Changed = false;
            this.btnToolbarProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnToolbarProperty.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnToolbarProperty.Location = new System.Drawing.Point(0, 403);
            this.btnToolbarProperty.Margin = new System.Windows.Forms.Padding(0);
            this.btnToolbarProperty.Name = "btnToolbarProperty";
            this.btnToolbarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnToolbarProperty.Size = new System.Drawing.Size(564, 34);
            this.btnToolbarProperty.TabIndex = 1;
            // 
            // chkVisible
            // 
            this.chkVisible.Checked = true;
            this.chkVisible.CheckedVisibleControl = null;
            this.chkVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVisible.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkVisible.Location = new System.Drawing.Point(411, 195);
            this.chkVisible.Name = "chkVisible";
            this.chkVisible.Size = new System.Drawing.Size(144, 26);
            this.chkVisible.TabIndex = 5;
            this.chkVisible.Tag = "";
            this.chkVisible.Text = "";
            this.chkVisible.UseVisualStyleBackColor = true;
            // 
            // frmDomainAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(564, 437);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnToolbarProperty);
            this.MinimumSize = new System.Drawing.Size(580, 390);
            this.Name = "frmDomainAdd";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmBaseAddLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBaseKeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tlpDomainType.ResumeLayout(false);
            this.tlpDomainType.PerformLayout();
            this.tlpDomainParent.ResumeLayout(false);
            this.tlpDomainParent.PerformLayout();
            this.tlpCode.ResumeLayout(false);
            this.tlpCode.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
