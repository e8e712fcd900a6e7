// Written for ALSARIA from its caller (frmContractView: new, and edit of the contract it sets as MyObject): the
// contract's header (code, title, covenant number, dates, party, type, status, amount, description) saved
// through ContractBll.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Trade.Contractor_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Contractor.OperationFolder
{
    public partial class frmContractAdd : frmBaseNew
    {
        /// <summary>
        /// The contract the form shows. It comes from MyObject, or a new one is created on OK.
        /// </summary>
        private Contract _entity;

        /// <summary>
        /// Both lists are bound with Title shown and ID as the value: types from
        /// ContractTypeBll.GetAllView, and statuses from the domain rows of the contract-status
        /// fixed domain. They must be filled before MyObject is assigned, because its setter
        /// selects items by SelectedValue.
        /// </summary>
        public frmContractAdd(bool forEdit)
        {
            InitializeComponent();
            ForEdit = forEdit;
            using (var db = GetDb())
            {
                cmbType.DisplayMember = "Title";
                cmbType.ValueMember = "ID";
                cmbType.DataSource = new ContractTypeBll(CurrentUser).GetAllView(db);
                cmbStatus.DisplayMember = "Title";
                cmbStatus.ValueMember = "ID";
                cmbStatus.DataSource = new Common_BLL.DomainBll(CurrentUser).GetByDom_ID(Enums.FixedDomains.Dom_ID_ContractStatus, db);
            }
            ucToolbar.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Ok, Shortcut = Keys.F2, Click = BtnOkClick },
                new ToolbarButton { Type = ButtonType.Cancel, Shortcut = Keys.Escape, Click = BtnCancelClick }
            });
        }

        public override bool ForEdit
        {
            get { return base.ForEdit; }
            // Setting the mode also sets the caption to the edit or new contract title.
            set
            {
                base.ForEdit = value;
                Text = value ? "ویرایش قرارداد" : "تعریف قرارداد";
            }
        }

        public Contract MyObject
        {
            get { return _entity; }
            // Null is stored but leaves the controls as they are, so they are not cleared. Dates
            // go into the date controls as integers, and the party is looked up by its tafsili ID.
            // An empty price shows as blank; otherwise it is formatted with Types.ToString(value,
            // true).
            set
            {
                _entity = value;
                if (value == null)
                    return;
                txtCode.Text = value.Code.ToString();
                txtTitle.Text = value.Title;
                txtCovenantNumber.Text = value.CovenantNumber;
                ucTarikh.SetIntegerDate(value.Tarikh);
                ucStartDate.SetIntegerDate(value.StartDate);
                ucEndDate.SetIntegerDate(value.EndDate);
                ucTaf.SetTafsili(value.Taf_ID);
                cmbType.SelectedValue = value.Pro_ID_Type;
                cmbStatus.SelectedValue = value.Dom_ID_Status;
                txtPrice.Text = value.Price.HasValue ? Types.ToString(value.Price.Value, true) : string.Empty;
                txtDesc.Text = value.Description;
            }
        }

        /// <summary>
        /// Only a trimmed, non-empty title and a chosen party are required. The first missing one
        /// shows its message, takes focus and blocks the save.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (txtTitle.Text.Trim().Length == 0)
            {
                OkErrorMessage.ShowMessage("لطفا عنوان قرارداد را وارد نمایید");
                txtTitle.Focus();
                return false;
            }
            if (ucTaf.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("لطفا طرف قرارداد را وارد نمایید");
                ucTaf.Focus();
                return false;
            }
            return true;
        }

        private void BtnOkClick(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;
            // A fresh Contract is made when adding or when nothing was loaded. When editing, the
            // loaded object is changed in place, so properties the form does not show keep their
            // values.
            if (!ForEdit || _entity == null)
                _entity = new Contract();
            // Text fields and combo values are converted through the Types helpers, and each date
            // control returns its date as an integer.
            _entity.Code = Types.ToInt(txtCode.Text);
            _entity.Title = txtTitle.Text.Trim();
            _entity.CovenantNumber = txtCovenantNumber.Text.Trim();
            _entity.Tarikh = ucTarikh.GetIntegerDate();
            _entity.StartDate = ucStartDate.GetIntegerDate();
            _entity.EndDate = ucEndDate.GetIntegerDate();
            _entity.Taf_ID = ucTaf.MyTafsili.ID;
            _entity.Pro_ID_Type = Types.ToInt(cmbType.SelectedValue);
            _entity.Dom_ID_Status = Types.ToInt(cmbStatus.SelectedValue);
            _entity.Price = Types.ToDecimal(txtPrice.Text);
            _entity.Description = txtDesc.Text.Trim();

            var bll = new ContractBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                var tran = db.Database.BeginTransaction();
                try
                {
                    // The mode chooses Update or Add, then the transaction commits. An exception
                    // rolls it back, shows the error and returns, so the form stays open with its
                    // entries.
                    if (ForEdit)
                        bll.Update(_entity, db);
                    else
                        bll.Add(_entity, db);
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // This is reached only after a commit. It flags the change for the caller and closes
            // with OK.
            Changed = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            // Cancel closes without saving and without setting Changed.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
