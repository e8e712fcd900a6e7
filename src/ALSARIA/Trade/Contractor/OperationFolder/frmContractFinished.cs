/*
 * Records or edits the finished-work entry of a contract as a ContractHistory, with extra values
 * from the dynamic controls tab. The constructors set edit mode, wire Save and Close toolbar
 * buttons, and then take one of two paths. One loads an existing record by id through
 * ContractFinishedBll. The other prepares a new entry with today's Persian date, an optional
 * preselected contract and freshly loaded dynamic controls. Saving validates the fields, copies
 * the controls into MyObject, and adds or updates it inside a database transaction that is rolled
 * back on an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using ALSARIA.Entity;
using ALSARIA.Trade.Contractor_BLL;
using ALSARIA.Utility;
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Static;

namespace ALSARIA.Trade.Contractor.OperationFolder
{
    public partial class frmContractFinished : frmBaseNew
    {
        /// <summary>
        /// Backing field of MyObject; btnSave_Click assigns a new ContractHistory here directly for
        /// new entries, which skips the setter's control refresh.
        /// </summary>
        ContractHistory tempMyObject;
        List<ContractProperty> listContractProperty;
        /// <summary>
        /// Chained constructors default id and conId to 0, meaning no record to load and no
        /// preselected contract.
        /// </summary>
        public frmContractFinished(bool forEdit)
            : this(forEdit, 0) { }

        public frmContractFinished(bool forEdit, int id)
            : this(forEdit, id, 0) { }

        /// <summary>
        /// id &gt; 0 loads the stored record; otherwise conId &gt; 0 preselects a contract.
        /// </summary>
        public frmContractFinished(bool forEdit, int id, int conId)
        {
            InitializeComponent();

            ForEdit = forEdit;

            List<ToolbarButton> btns = new List<ToolbarButton>();
            btns.Add(new ToolbarButton
            {
                Type = ButtonType.Save,
                Click = btnSave_Click
            });
            btns.Add(new ToolbarButton
            {
                Type = ButtonType.Close,
                Click = btnClose_Click
            });

            ucToolbar.Init(btns);
            // The contract picker is initialised before either branch below calls SetContract on
            // it.
            ucContractProperty.Init();
            if (id > 0)
            {
                using (var db = GetDb())
                    MyObject = new ContractFinishedBll(UserStatic.CurrentUser).GetByID(id, db);
            }
            else
            {
                if (conId > 0)
                    ucContractProperty.SetContract(conId);
                // New entries default to today's date as an integer Persian date.
                dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                using (var db = GetDb())
                    ucRepairData1.LoadDynamicControl(false, db);
            }
        }

        #region Functions

        public override bool ForEdit
        {
            get { return base.ForEdit; }
            set
            {
                base.ForEdit = value;
                this.Text = value ? "ویرایش پایان کار" : "ثبت پایان کار";
            }
        }

        /// <summary>
        /// Setting this pushes the record into the contract picker, date and description; null
        /// resets them to contract 0, date 0 and empty text.
        /// </summary>
        public ContractHistory MyObject
        {
            get { return tempMyObject; }
            set
            {
                tempMyObject = value;
                if (value != null)
                {
                    ucContractProperty.SetContract(value.Con_ID.GetValueOrDefault());
                    dtTarikh.SetIntegerDate(value.Tarikh.GetValueOrDefault());
                    txtDescription.Text = value.Description;
                }
                else
                {
                    ucContractProperty.SetContract(0);
                    dtTarikh.SetIntegerDate(0);
                    txtDescription.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Maps each ContractProperty to a ControlDataView with the same ID and Value; a missing
        /// CSD_ID becomes 0, and a null or empty list gives an empty list.
        /// </summary>
        List<ControlDataView> GetControlData(List<ContractProperty> lst)
        {
            List<ControlDataView> data = new List<ControlDataView>();
            if (lst == null || !lst.Any()) return data;
            foreach (var item in lst)
            {
                data.Add(new ControlDataView
                {
                    ID = item.ID,
                    CSD_ID = item.CSD_ID.GetValueOrDefault(),
                    Value = item.Value,
                });
            }
            return data;
        }

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: contract chosen, valid date, then the
        /// dynamic controls' own check.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucContractProperty.MyContract == null)
            {
                ucContractProperty.Focus();
                OkErrorMessage.ShowMessage(ConstMessage.NotSelected_Contract);
                return false;
            }

            if (!dtTarikh.IsValidDate())
            {
                OkErrorMessage.ShowMessage(ConstMessage.NotValid_AcceptanceDate);
                dtTarikh.Focus();
                return false;
            }

            if (!ucRepairData1.CheckFormField()) return false;

            return true;
        }

        #endregion

        #region Events

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;

            // In edit mode the loaded record is changed in place, so its ID is kept for Update.
            if (!ForEdit)
            {
                tempMyObject = new ContractHistory();
            }

            MyObject.Con_ID = ucContractProperty.MyContract.ID;
            MyObject.Tarikh = dtTarikh.GetIntegerDate();
            // Trimmed before storing, so "  text " is saved as "text".
            MyObject.Description = txtDescription.Text.Trim();

            #region control data

            List<ControlDataView> lstControlData = ucRepairData1.GetValues();

            listContractProperty = new List<ContractProperty>();
            foreach (var item in lstControlData)
            {
                ContractProperty cp = new ContractProperty();
                cp.ID = item.ID;
                cp.CSD_ID = item.CSD_ID;
                cp.Value = item.Value;
                listContractProperty.Add(cp);
            }

            #endregion

            ContractFinishedBll bll = new ContractFinishedBll(UserStatic.CurrentUser);
            // Add or Update and the commit share one connection and transaction; on an exception
            // the transaction is rolled back, the error is shown and the form stays open.
            using (var db = GetDb())
            using (var tran = db.Database.BeginTransaction())
                try
                {
                    if (!ForEdit)
                    {
                        bll.Add(MyObject, db);
                    }
                    else
                    {
                        bll.Update(MyObject, db);
                    }
                    tran.Commit();
                    // OK is reported to the caller only after the commit succeeds.
                    DialogResult = DialogResult.OK;
                    OkInfoMessage.ShowMessage();
                    Close();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
        }

        private void frmContractFinished_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmContractFinished_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts go through the toolbar buttons, so F2 runs the same validation and save as
            // clicking Save.
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.Close).PerformClick();
        }

        private void ucContractProperty_ContractChanged()
        {
            // Ignored in edit mode; otherwise reads the selected contract's ID, leaving 0 when
            // none is chosen.
            if (ForEdit) return;

            int csId = 0;
            if (ucContractProperty.MyContract != null)
                csId = ucContractProperty.MyContract.ID;
        }
        #endregion
    }
}
