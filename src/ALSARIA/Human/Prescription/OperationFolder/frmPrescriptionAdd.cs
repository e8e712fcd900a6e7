// The add/edit dialog of a prescription (حکم) that the prescriptions list (frmPrescriptionView) opens as
// frmPrescriptionAdd(forEdit) with MyObject, and no file holds; laid out as the salary sheet dialogs (FrmKosooratMorediAdd):
// code, person, prescription type, issue/start/end dates (yyyyMMdd) and description. The detail rows of the object
// given (a copy or an edit) are kept. Save goes through PrescriptionBll.Add/Update in one transaction.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Human.Prescription_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Human.Prescription.OperationFolder
{
    public class frmPrescriptionAdd : frmBaseNew
    {
        /// <summary>
        /// The prescription given by the caller, either an edit or a source to copy. After a
        /// successful save it is the saved prescription.
        /// </summary>
        private ALSARIA.Entity.Prescription _mObj;
        private bool _mForEdit;
        private readonly ucAutoCodeProperty ucAutoCodeProperty1 = new ucAutoCodeProperty();
        private readonly ucTafsiliProperty ucTafsiliProperty1 = new ucTafsiliProperty();
        private readonly sComboBox cmbType = new sComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly sTextBox txtIssueDate = new sTextBox(), txtStartDate = new sTextBox(), txtEndDate = new sTextBox(), txtDescription = new sTextBox();
        private readonly ucToolbarProperty ucToolbarProperty1 = new ucToolbarProperty { Dock = DockStyle.Bottom };

        public frmPrescriptionAdd(bool forEdit)
        {
            RightToLeft = RightToLeft.Yes;
            Width = 480;
            Height = 360;
            var tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            // The code and person controls each span both columns, so they take their own rows
            // above the label-and-field rows.
            foreach (Control c in new Control[] { ucAutoCodeProperty1, ucTafsiliProperty1 })
            {
                c.Dock = DockStyle.Fill;
                tbl.Controls.Add(c);
                tbl.SetColumnSpan(c, 2);
            }
            // Casting the first control to Control makes every tuple's second item a Control, so
            // text boxes and the combo fit the same array.
            var rows = new[] { ("نوع حکم", (Control)cmbType), ("تاریخ صدور", txtIssueDate), ("تاریخ شروع", txtStartDate), ("تاریخ پایان", txtEndDate), ("توضیحات", txtDescription) };
            foreach (var (title, c) in rows)
            {
                tbl.Controls.Add(new Label { Text = title, AutoSize = true });
                tbl.Controls.Add(c);
                c.Dock = DockStyle.Fill;
            }
            Controls.Add(tbl);
            Controls.Add(ucToolbarProperty1);
            ucToolbarProperty1.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click },
                new ToolbarButton { Type = ButtonType.Close, Click = (s, e) => { DialogResult = DialogResult.Cancel; Close(); } }
            }, true, "");
            // The type list is loaded once, through a short-lived context. Name is displayed and
            // ID is the selected value matched against Pro_ID_Type.
            using (var db = GetDb())
            {
                cmbType.DisplayMember = nameof(OtherProperty.Name);
                cmbType.ValueMember = nameof(OtherProperty.ID);
                cmbType.DataSource = new PrescriptionTypeBll(CurrentUser).GetAllView(db);
            }
            // The list is bound once the dialog is shown: the prescription given is shown then.
            Load += (s, e) => { if (_mObj != null) MyObject = _mObj; };
            ForEdit = forEdit;
        }

        public ALSARIA.Entity.Prescription MyObject
        {
            get { return _mObj; }
            set
            {
                _mObj = value;
                // A null value is only stored; the fields keep whatever they show.
                if (value == null)
                    return;
                ucAutoCodeProperty1.txtCode.Text = value.Code.ToString();
                ucTafsiliProperty1.SetTafsili(value.Taf_ID);
                cmbType.SelectedValue = value.Pro_ID_Type;
                txtIssueDate.Text = value.IssueDate.ToString();
                txtStartDate.Text = value.StartDate.ToString();
                txtEndDate.Text = value.EndDate.ToString();
                txtDescription.Text = value.Description;
            }
        }

        /// <summary>
        /// Reads and writes only this class's own field, which btnSave_Click uses to choose between
        /// Update and Add.
        /// </summary>
        public override bool ForEdit
        {
            get { return _mForEdit; }
            set { _mForEdit = value; }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A new object is built on every save instead of changing _mObj. ID is kept only when
            // editing, so an add or a copy gets ID 0. Code is 0 when auto-code is checked,
            // otherwise the typed integer. Taf_ID is 0 when no person is chosen. Mat_ID is kept on
            // edit and 0 otherwise. Pre_ID is taken from the given object in both cases, and is
            // null when none was given.
            var item = new ALSARIA.Entity.Prescription
            {
                ID = ForEdit && _mObj != null ? _mObj.ID : 0,
                Code = ucAutoCodeProperty1.chkAutoCode.Checked ? 0 : ucAutoCodeProperty1.txtCode.IntegerValue,
                Taf_ID = ucTafsiliProperty1.MyTafsili?.ID ?? 0,
                Pro_ID_Type = Types.ToInt(cmbType.SelectedValue),
                IssueDate = txtIssueDate.IntegerValue,
                StartDate = txtStartDate.IntegerValue,
                EndDate = txtEndDate.IntegerValue,
                Description = txtDescription.Text.Trim(),
                Mat_ID = ForEdit && _mObj != null ? _mObj.Mat_ID : 0,
                Pre_ID = _mObj?.Pre_ID
            };
            var bll = new PrescriptionBll(CurrentUser);
            using (var db = GetDb())
            {
                // An edit keeps the stored rows (read in this context); a new or copied prescription takes copies of the rows given.
                item.PrescriptionDetails = ForEdit && _mObj != null
                    ? bll.GetByID(_mObj.ID, db).PrescriptionDetails
                    : (_mObj?.PrescriptionDetails ?? new List<PrescriptionDetail>())
                        .Select(d => new PrescriptionDetail { PF_ID = d.PF_ID, Value = d.Value, Priority = d.Priority }).ToList();
                // The detail rows and the header are saved inside this one transaction on the same
                // context.
                var t = db.Database.BeginTransaction();
                try
                {
                    if (ForEdit ? bll.Update(item, db) : bll.Add(item, db))
                    {
                        t.Commit();
                        // The saved prescription replaces the given one, so the caller reads it
                        // back through MyObject.
                        _mObj = item;
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        t.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    t.Rollback();
                    // Only the exception's message text is shown.
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }
    }
}
