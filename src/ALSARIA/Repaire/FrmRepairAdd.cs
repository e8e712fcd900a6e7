/*
 * A WinForms dialog that adds or edits a Repair. Choosing a type in the combo fills a property
 * grid with one row for each detail of that control structure, paired with the value this repair
 * has stored for it. Setting MyObject fills the controls and then the grid, and the grid is filled
 * again whenever the type changes. Save gathers the fields and the grid rows into a Repair and its
 * RepairProperty list. It runs RepairBll.Add or Update inside a transaction on its own context,
 * rolls back and shows the error on any exception, and on success sets Changed and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Repaire_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Repaire
{
    /// <summary>
    /// پذیرش / ویرایش تعمیر: نوع (ساختار کنترلی)، دوره مالی، سازمان، تاریخ، مشتری، توضیحات و مقادیر
    /// ویژگی‌های ساختار؛ ضبط از راه RepairBll.Add/Update (callers: FrmRepairView, FrmRepairAddFlow).
    /// </summary>
    public partial class FrmRepairAdd : frmBaseNew
    {
        /// <summary>
        /// Fixed at construction. Save chooses Add only when this is Add and the entity has no ID
        /// yet.
        /// </summary>
        readonly FormActionType _actionType;
        /// <summary>
        /// Backs MyObject. After a successful save it holds the saved entity, so a later save
        /// reuses that object.
        /// </summary>
        Repair _myObject;

        /// <summary>
        /// True once a save has gone through, so the list reloads even when the form closes without OK.
        /// </summary>
        public bool Changed { get; set; }

        public FrmRepairAdd(FormActionType actionType)
        {
            InitializeComponent();
            _actionType = actionType;
            List<ToolbarButton> b = new List<ToolbarButton>();
            b.Add(new ToolbarButton() { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = Keys.F2 });
            b.Add(new ToolbarButton() { Type = ButtonType.Return, Click = btnReturn_Click });
            tlb.Init(b, false);
            using (HesabdariDBDataContext db = GetDb())
            {
                drpType.DataSource = new ALSARIA.Common_BLL.ControlStructureBll(UserStatic.CurrentUser).GetListView(ControlStructureType.ServicAfterSaleDashboard, true, db);
            }
            drpType.ValueMember = "ID";
            drpType.DisplayMember = "Name";
            ucFc.Initialize();
            ucOrg.Initialize();
            // A new repair starts with today's Persian date as an integer.
            udtDate.SetIntegerDate(PersianNowDate.NowInt());
        }

        /// <summary>
        /// The repair shown; setting it fills the controls and the property values.
        /// </summary>
        public Repair MyObject
        {
            get { return _myObject; }
            set
            {
                _myObject = value;
                // A null value is only stored; the controls keep what they already show.
                if (value == null)
                    return;
                // _myObject is assigned before this line, so any grid fill triggered by setting
                // the type already sees this repair's stored values.
                drpType.SelectedValue = value.CS_ID;
                ucFc.SelectedValue = value.FC_ID;
                ucOrg.SelectedValue = value.Org_ID;
                txtCode.Text = value.Code.ToString();
                // A Tarikh of 0 or less keeps the date the control already shows.
                if (value.Tarikh > 0)
                    udtDate.SetIntegerDate(value.Tarikh);
                txtSharh.Text = value.Sharh;
                txtCustomerDescription.Text = value.CustomerDescription;
                txtTechnicianDescription.Text = value.TechnicianDescription;
                using (HesabdariDBDataContext db = GetDb())
                {
                    // A Taf_ID of 0 leaves the customer picker as it was.
                    if (value.Taf_ID > 0)
                        ucTafsili.MyTafsili = db.Tafsilis.FirstOrDefault(a => a.ID == value.Taf_ID);
                    FillProperties(db);
                }
            }
        }

        private void drpType_SelectedValueChanged(object sender, EventArgs e)
        {
            using (HesabdariDBDataContext db = GetDb())
                FillProperties(db);
        }

        /// <summary>
        /// One grid row per detail of the chosen structure, with the stored value of this repair.
        /// </summary>
        void FillProperties(HesabdariDBDataContext db)
        {
            // The grid is cleared first, so a type of 0 or less leaves it empty.
            dgProperties.Rows.Clear();
            int csId = Types.ToInt(drpType.SelectedValue);
            if (csId <= 0)
                return;
            // Stored values are read only for a saved repair (ID > 0). A new repair gets an empty
            // list.
            List<RepairProperty> stored = _myObject != null && _myObject.ID > 0
                ? new RepairPropertyBll(UserStatic.CurrentUser).GetByRep_ID(_myObject.ID, db)
                : new List<RepairProperty>();
            foreach (ControlStructureDetail d in new ALSARIA.Common_BLL.ControlStructureDetailBll(UserStatic.CurrentUser).GetList(csId, db))
            {
                // Matches on CSD_ID. A detail with no stored value gets row ID 0 and a null value,
                // which Save turns into an empty string. The cells are added in the Designer's
                // column order: ID, CSD_ID, Title, Value.
                RepairProperty p = stored.FirstOrDefault(a => a.CSD_ID == d.ID);
                dgProperties.Rows.Add(p?.ID ?? 0, d.ID, d.Title, p?.Value);
            }
        }

        public override bool CheckFormFields()
        {
            // Type, cycle and organisation must all be chosen. One message covers any that is
            // missing.
            if (Types.ToInt(drpType.SelectedValue) <= 0 || Types.ToInt(ucFc.SelectedValue) <= 0 || Types.ToInt(ucOrg.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage(FarsiMessages.EnterTypeNashode);
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;
            // When editing, the fields are written into the object that came through MyObject. The
            // caller's instance therefore changes even if the save then fails.
            Repair entity = _myObject ?? new Repair();
            entity.CS_ID = Types.ToInt(drpType.SelectedValue);
            entity.FC_ID = Types.ToInt(ucFc.SelectedValue);
            entity.Org_ID = Types.ToInt(ucOrg.SelectedValue);
            entity.Code = Types.ToInt(txtCode.Text);
            entity.Tarikh = udtDate.GetIntegerDate();
            entity.Taf_ID = ucTafsili.MyTafsili?.ID ?? 0;
            entity.Sharh = txtSharh.Text;
            entity.CustomerDescription = txtCustomerDescription.Text;
            entity.TechnicianDescription = txtTechnicianDescription.Text;

            List<RepairProperty> lstProperty = new List<RepairProperty>();
            foreach (DataGridViewRow row in dgProperties.Rows)
            {
                // Every grid row is sent, including rows with empty values. Cells are read by
                // index 0, 1 and 3, which skips the read-only title.
                lstProperty.Add(new RepairProperty
                {
                    ID = Types.ToInt(row.Cells[0].Value),
                    Rep_ID = entity.ID,
                    CSD_ID = Types.ToInt(row.Cells[1].Value),
                    Value = Convert.ToString(row.Cells[3].Value) ?? string.Empty
                });
            }

            RepairBll bll = new RepairBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // The transaction is opened on this form's own context, and that same context is
                // passed to each BLL call.
                var trans = db.Database.BeginTransaction();
                try
                {
                    // An entity that already has an ID goes to Update, even on an Add form. Add is
                    // given an empty RepairDetail list.
                    if (_actionType == FormActionType.Add && entity.ID == 0)
                        bll.Add(entity, lstProperty, new List<RepairDetail>(), db);
                    else
                        bll.Update(entity, lstProperty, db);
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    // On failure the form stays open and Changed is left as it was.
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            _myObject = entity;
            Changed = true;
            OkInfoMessage.ShowMessage();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
