// The add/edit dialog of a person of a prescription pattern that the people-pattern list (frmPrescriptionPeoplePatternView)
// opens as frmPrescriptionPeoplePatternAdd(forEdit, id) with SetDefaultPattern, and no file holds; laid out as
// frmPrescriptionAdd: the person and the pattern. Save goes through PrescriptionPeoplePatternBll.Add/Update.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Human.Prescription_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Human.Prescription.OperationFolder
{
    public class frmPrescriptionPeoplePatternAdd : frmBaseNew
    {
        private PrescriptionPeoplePattern _mObj;
        private bool _mForEdit;
        /// <summary>
        /// The pattern id from SetDefaultPattern. It is used only when no record was loaded, and 0
        /// means none.
        /// </summary>
        private int _defaultPattern;
        private readonly ucTafsiliProperty ucTafsiliProperty1 = new ucTafsiliProperty { Dock = DockStyle.Fill };
        private readonly sComboBox cmbPattern = new sComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
        private readonly ucToolbarProperty ucToolbarProperty1 = new ucToolbarProperty { Dock = DockStyle.Bottom };

        /// <summary>
        /// An id above 0 loads that record. Load runs at ShowDialog, after any SetDefaultPattern
        /// call made between construction and showing, so the default set then still takes effect.
        /// </summary>
        public frmPrescriptionPeoplePatternAdd(bool forEdit, int id)
        {
            RightToLeft = RightToLeft.Yes;
            Width = 480;
            Height = 200;
            var tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            tbl.Controls.Add(ucTafsiliProperty1);
            tbl.SetColumnSpan(ucTafsiliProperty1, 2);
            tbl.Controls.Add(new Label { Text = "الگو", AutoSize = true });
            tbl.Controls.Add(cmbPattern);
            Controls.Add(tbl);
            Controls.Add(ucToolbarProperty1);
            ucToolbarProperty1.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click },
                new ToolbarButton { Type = ButtonType.Close, Click = (s, e) => { DialogResult = DialogResult.Cancel; Close(); } }
            }, true, "");
            using (var db = GetDb())
            {
                // The list displays each pattern's Title, while frmPrescriptionAdd's type list
                // displays Name.
                cmbPattern.DisplayMember = nameof(OtherProperty.Title);
                cmbPattern.ValueMember = nameof(OtherProperty.ID);
                cmbPattern.DataSource = new PrescriptionPatternBll(CurrentUser).GetAllView(db);
                if (id > 0)
                    _mObj = new PrescriptionPeoplePatternBll(CurrentUser).GetByID(id, db);
            }
            // The list is bound once the dialog is shown: the person and pattern are shown then.
            Load += (s, e) =>
            {
                // A loaded record wins over the default pattern.
                if (_mObj != null)
                {
                    ucTafsiliProperty1.SetTafsili(_mObj.Taf_ID);
                    cmbPattern.SelectedValue = _mObj.Pro_ID_Pattern;
                }
                else if (_defaultPattern > 0)
                    cmbPattern.SelectedValue = _defaultPattern;
            };
            ForEdit = forEdit;
        }

        public override bool ForEdit
        {
            get { return _mForEdit; }
            set { _mForEdit = value; }
        }

        /// <summary>The pattern chosen in the list's tree, offered for a new person.</summary>
        public void SetDefaultPattern(int proIdPattern)
        {
            _defaultPattern = proIdPattern;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The ID is kept on edit, so the BLL's duplicate check skips this row itself.
            var item = new PrescriptionPeoplePattern
            {
                ID = ForEdit && _mObj != null ? _mObj.ID : 0,
                Taf_ID = ucTafsiliProperty1.MyTafsili?.ID ?? 0,
                Pro_ID_Pattern = Types.ToInt(cmbPattern.SelectedValue)
            };
            var bll = new PrescriptionPeoplePatternBll(CurrentUser);
            using (var db = GetDb())
            {
                // The transaction wraps the BLL's SaveChanges, so a refusal or an exception leaves
                // nothing written.
                var t = db.Database.BeginTransaction();
                try
                {
                    if (ForEdit ? bll.Update(item, db) : bll.Add(item, db))
                    {
                        t.Commit();
                        // The saved item replaces _mObj after the commit.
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
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }
    }
}
