// Written for ALSARIA from its callers (frmEstateAdd and frmApplicantAdd: the visits tab): one visit of an estate
// (date, result, visitor, description), saved through EstateVisitBll.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.RealEstate_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Trade.RealEstate
{
    /// <summary>
    /// Edits a single visit in a modal dialog. The constructor binds the result list, builds a
    /// Save/Exit toolbar, stores the action and, for a new visit only, clears the fields through
    /// MyObject. Callers then either pass the estate's ID with SetEstate_ID or assign an existing
    /// visit to MyObject before showing the form. Save checks the date, builds a fresh entity from
    /// the fields and adds or updates it inside one transaction; on commit it sets Changed and
    /// closes with OK, which the caller uses to reload its grid.
    /// </summary>
    public class frmEstateVisitAdd : frmBaseNew
    {
        private FormActionType _ActionType;
        private EstateVisit _MyObject;
        private int _Estate_ID;

        private ucToolbarProperty toolbarMain;
        private TableLayoutPanel tableLayoutPanel1;
        private ucDate ucDate;
        private sComboBox cmbResult;
        private sTextBox txtFname;
        private sTextBox txtLname;
        private sTextBox txtMobile;
        private sTextBox txtTel;
        private sTextBox txtDescription;

        /// <summary>
        /// True maps to Edit and false to New, so the estate form's new-visit path gets cleared
        /// fields.
        /// </summary>
        public frmEstateVisitAdd(bool forEdit)
            : this(forEdit ? FormActionType.Edit : FormActionType.New)
        {
        }

        public frmEstateVisitAdd(FormActionType action)
        {
            InitializeComponent();
            using (var db = GetDb())
                cmbResult.DataSource = new ALSARIA.Common_BLL.DomainBll(CurrentUser).GetByDom_ID(1421, db);
            // F2 saves and Escape leaves the dialog through the Exit handler.
            toolbarMain.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Shortcut = Keys.F2, Click = btnSave_Click },
                new ToolbarButton { Type = ButtonType.Exit, Shortcut = Keys.Escape, Click = btnExit_Click },
            }, true, "");
            ActionType = action;
            // Edit does not clear the fields here; they stay empty until the caller assigns
            // MyObject.
            if (action == FormActionType.New)
                MyObject = null;
        }

        public override FormActionType ActionType
        {
            get { return _ActionType; }
            set { _ActionType = value; }
        }

        /// <summary>The estate a new visit belongs to.</summary>
        public void SetEstate_ID(int estate_ID)
        {
            _Estate_ID = estate_ID;
        }

        public EstateVisit MyObject
        {
            get { return _MyObject; }
            set
            {
                _MyObject = value;
                if (value == null)
                {
                    ucDate.SetIntegerDate(PersianNowDate.NowInt());
                    // The enum value is cast to int so it can match the combo's integer
                    // ValueMember.
                    cmbResult.SelectedValue = (int)EstateVisitResultType.UnDefined;
                    txtFname.Text = txtLname.Text = txtMobile.Text = txtTel.Text = txtDescription.Text = string.Empty;
                }
                else
                {
                    // Loading a visit replaces any estate ID set earlier with the visit's own, so
                    // an edit keeps its original estate.
                    _Estate_ID = value.Estate_ID;
                    ucDate.SetIntegerDate(value.Tarikh);
                    cmbResult.SelectedValue = value.Dom_ID_Result;
                    txtFname.Text = value.Fname;
                    txtLname.Text = value.Lname;
                    txtMobile.Text = value.Mobile;
                    txtTel.Text = value.Tel;
                    txtDescription.Text = value.Description;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ucDate.IsValidDate())
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("تاریخ را درست وارد نمایید");
                ucDate.Focus();
                return;
            }
            // ID is 0 for New or when nothing was loaded, which makes the branch below call Add;
            // Mat_ID carries over from a loaded visit or defaults to 0.
            var item = new EstateVisit
            {
                ID = ActionType == FormActionType.New || _MyObject == null ? 0 : _MyObject.ID,
                Mat_ID = _MyObject?.Mat_ID ?? 0,
                Estate_ID = _Estate_ID,
                Tarikh = ucDate.GetIntegerDate(),
                Dom_ID_Result = Types.ToInt(cmbResult.SelectedValue),
                Fname = txtFname.Text.Trim(),
                Lname = txtLname.Text.Trim(),
                Mobile = txtMobile.Text.Trim(),
                Tel = txtTel.Text.Trim(),
                Description = txtDescription.Text.Trim(),
            };
            var bll = new EstateVisitBll(CurrentUser);
            using (var db = GetDb())
            {
                var tran = db.Database.BeginTransaction();
                try
                {
                    if (item.ID == 0 ? bll.Add(item, db) : bll.Update(item, db))
                    {
                        tran.Commit();
                        // The backing field is set directly, so the setter does not reload the
                        // controls while the form closes.
                        _MyObject = item;
                        Changed = true;
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        tran.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Cancel leaves Changed unset, so the caller skips its grid reload.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Labels go in a fixed 110-pixel column and editors fill the second; with seven entries
        /// RowCount is 8, and the last row at 100% takes up the spare height.
        /// </summary>
        private void InitializeComponent()
        {
            toolbarMain = new ucToolbarProperty { Name = "toolbarMain", Dock = DockStyle.Top };
            tableLayoutPanel1 = new TableLayoutPanel { Name = "tableLayoutPanel1", Dock = DockStyle.Fill, ColumnCount = 2, RightToLeft = RightToLeft.Yes };
            ucDate = new ucDate { Name = "ucDate" };
            cmbResult = new sComboBox { Name = "cmbResult", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Title", ValueMember = "ID" };
            txtFname = new sTextBox { Name = "txtFname" };
            txtLname = new sTextBox { Name = "txtLname" };
            txtMobile = new sTextBox { Name = "txtMobile" };
            txtTel = new sTextBox { Name = "txtTel" };
            txtDescription = new sTextBox { Name = "txtDescription", Multiline = true, Height = 60 };
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            var rows = new (string, System.Windows.Forms.Control)[]
            {
                ("تاریخ بازدید:", ucDate), ("نتیجه:", cmbResult), ("نام:", txtFname), ("نام خانوادگی:", txtLname),
                ("موبایل:", txtMobile), ("تلفن:", txtTel), ("توضیحات:", txtDescription),
            };
            tableLayoutPanel1.RowCount = rows.Length + 1;
            for (int i = 0; i < rows.Length; i++)
            {
                tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                tableLayoutPanel1.Controls.Add(new Label { Text = rows[i].Item1, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight }, 0, i);
                rows[i].Item2.Dock = DockStyle.Fill;
                tableLayoutPanel1.Controls.Add(rows[i].Item2, 1, i);
            }
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            ClientSize = new System.Drawing.Size(420, 300);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(toolbarMain);
            Name = "frmEstateVisitAdd";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Text = "بازدید ملک";
        }
    }
}
