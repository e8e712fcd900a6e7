// The add/edit dialog of a one-off deduction sheet (کسورات موردی) that the monthly time card form opens
// (FrmKosooratMorediAdd(forEdit), SetTafsili, MyObject) and no file holds; laid out as FrmMosaedehAdd (code, fiscal year,
// organisation, date, person, amount, description). Save goes through KosooratMorediBll.Add/Update in one transaction.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Human.Salary.OperationFolder.BargehKosooratMoredi
{
    public class FrmKosooratMorediAdd : frmBaseNew
    {
        private SalarySheet _mObj;
        private bool _mForEdit;
        private readonly ucAutoCodeProperty ucAutoCodeProperty1 = new ucAutoCodeProperty();
        private readonly ucFinance_CycleProperty ucFinance_CycleProperty1 = new ucFinance_CycleProperty();
        private readonly ucOrganizationProperty ucOrganizationProperty1 = new ucOrganizationProperty();
        private readonly ucAutoDateProperty ucAutoDateProperty1 = new ucAutoDateProperty();
        private readonly ucTafsiliProperty ucTafsiliProperty1 = new ucTafsiliProperty();
        private readonly sTextBox txtMablagh = new sTextBox(), txtTozihat = new sTextBox();
        private readonly ucToolbarProperty ucToolbarProperty1 = new ucToolbarProperty { Dock = DockStyle.Bottom };

        /// <summary>
        /// The layout is a two-column table. The five property pickers each span both columns and
        /// take a full row, and the amount and description text boxes sit beside their labels. The
        /// toolbar is added after the table, so it is docked first and keeps the bottom strip
        /// before the Fill table takes the rest. The cycle and organisation lists are filled here,
        /// before any caller can assign MyObject.
        /// </summary>
        public FrmKosooratMorediAdd(bool forEdit)
        {
            RightToLeft = RightToLeft.Yes;
            Width = 480;
            Height = 330;
            var tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            foreach (Control c in new Control[] { ucAutoCodeProperty1, ucFinance_CycleProperty1, ucOrganizationProperty1, ucAutoDateProperty1, ucTafsiliProperty1 })
            {
                c.Dock = DockStyle.Fill;
                tbl.Controls.Add(c);
                tbl.SetColumnSpan(c, 2);
            }
            tbl.Controls.Add(new Label { Text = "مبلغ", AutoSize = true });
            tbl.Controls.Add(txtMablagh);
            tbl.Controls.Add(new Label { Text = "توضیحات", AutoSize = true });
            tbl.Controls.Add(txtTozihat);
            txtMablagh.Dock = txtTozihat.Dock = DockStyle.Fill;
            Controls.Add(tbl);
            Controls.Add(ucToolbarProperty1);
            ucToolbarProperty1.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click },
                new ToolbarButton { Type = ButtonType.Close, Click = (s, e) => { DialogResult = DialogResult.Cancel; Close(); } }
            }, true, "");
            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();
            ForEdit = forEdit;
        }

        /// <summary>
        /// Assigning a sheet fills every field from it. A null value is only stored and leaves the
        /// controls as they were. After a successful save this returns the new object built from
        /// the controls, not the one that was passed in.
        /// </summary>
        public SalarySheet MyObject
        {
            get { return _mObj; }
            set
            {
                _mObj = value;
                if (value == null)
                    return;
                ucAutoCodeProperty1.txtCode.Text = value.Code.ToString();
                ucFinance_CycleProperty1.SelectedValue = value.FC_ID;
                ucOrganizationProperty1.SelectedValue = value.Pro_ID_VahedMali;
                ucAutoDateProperty1.dtTarikh.SetIntegerDate(value.Tarikh);
                ucTafsiliProperty1.SetTafsili(value.Taf_ID);
                // A sheet with no price is shown as 0.
                txtMablagh.Text = Types.ToString(value.Price.GetValueOrDefault(), true);
                txtTozihat.Text = value.Description;
            }
        }

        /// <summary>
        /// This only stores the flag. Save reads it to choose Update over Add and to decide whether
        /// the loaded ID is kept.
        /// </summary>
        public override bool ForEdit
        {
            get { return _mForEdit; }
            set { _mForEdit = value; }
        }

        /// <summary>The person of the time card; the picker is locked once it holds them.</summary>
        public void SetTafsili(long tafId)
        {
            ucTafsiliProperty1.SetTafsili(tafId);
            // The picker is locked only when the lookup found a person. If tafId matches nothing,
            // it stays enabled so the user can still choose one.
            if (ucTafsiliProperty1.MyTafsili != null)
                ucTafsiliProperty1.Enabled = false;
        }

        /// <summary>
        /// The sheet is always rebuilt from the controls. In edit mode it keeps the loaded ID;
        /// otherwise the ID is 0. The code is sent as 0 while auto-code is checked, and as the
        /// typed number when it is not. No person picked gives Taf_ID 0.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var item = new SalarySheet
            {
                ID = ForEdit && _mObj != null ? _mObj.ID : 0,
                Code = ucAutoCodeProperty1.chkAutoCode.Checked ? 0 : ucAutoCodeProperty1.txtCode.IntegerValue,
                FC_ID = Types.ToInt(ucFinance_CycleProperty1.SelectedValue),
                Pro_ID_VahedMali = Types.ToInt(ucOrganizationProperty1.SelectedValue),
                Tarikh = ucAutoDateProperty1.dtTarikh.GetIntegerDate(),
                Taf_ID = ucTafsiliProperty1.MyTafsili?.ID ?? 0,
                Price = txtMablagh.DecimalValue,
                Description = txtTozihat.Text.Trim()
            };
            var bll = new KosooratMorediBll(CurrentUser);
            using (var db = GetDb())
            {
                // The Add or Update call, the commit and the rollback all run on this one context
                // and transaction.
                var t = db.Database.BeginTransaction();
                try
                {
                    if (ForEdit ? bll.Update(item, db) : bll.Add(item, db))
                    {
                        t.Commit();
                        // _mObj is replaced only after the commit, so a caller reading MyObject
                        // after OK sees what was saved.
                        _mObj = item;
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // A false result from the business layer is not an exception. It is rolled
                        // back, its message is shown, and the dialog stays open with the input
                        // kept.
                        t.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    // An exception also rolls back and keeps the form open.
                    t.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }
    }
}
