/*
 * Adds or edits one ProductDetail record, saved with Dom_ID_Noe set to 261, for a chosen product,
 * and writes it through EmalSarbarBll inside a database transaction. The constructor wires the
 * Save and Exit toolbar buttons and fills the lookups, then either loads an existing record by id
 * or preselects a product. Assigning MyObject pushes a record into the controls, and choosing a
 * product runs InitTafsili, which uses ForFormul to decide which of the two account pickers is
 * shown. BtnSave_Click validates with CheckFormFields, copies the controls back into MyObject and
 * commits or rolls back; the delete button removes the loaded record and returns the form to add
 * mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Controls;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.IndustrialAccounting.uc;

namespace ALSARIA.IndustrialAccounting.Sarbar
{
    public partial class FrmEmalSarbarAdd : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// Set only through the ForEdit property, so the window caption stays in step with the
        /// mode.
        /// </summary>
        bool _ForEdit;
        /// <summary>
        /// The record being edited; it stays null in add mode until BtnSave_Click creates a new
        /// one.
        /// </summary>
        ProductDetail _MyObject;

        /// <summary>
        /// Passing 0 for Prod_ID and id means no product is preselected and no record is loaded.
        /// </summary>
        public FrmEmalSarbarAdd(bool forEdit)
            : this(forEdit, 0) { }

        public FrmEmalSarbarAdd(bool forEdit, int Prod_ID)
            : this(forEdit, Prod_ID, 0) { }

        //For Edit
        public FrmEmalSarbarAdd(bool forEdit, int Prod_ID, int id)
        {
            // Must run first, because every later step uses the designer-created controls.
            InitializeComponent();
            List<ToolbarButton> lstClicks = new List<ToolbarButton>();
            lstClicks.Add(new ToolbarButton()
            {
                Type = ButtonType.Save,
                Click = BtnSave_Click,
                Shortcut = "F2",
            });
            lstClicks.Add(new ToolbarButton()
            {
                Type = ButtonType.Exit,
                Click = BtnExit_Click,
                Shortcut = "Esc",
            });
            // The same shortcuts are also handled in FrmEmalSarbarAdd_KeyDown.
            ucFormKeyHandler1.Init(lstClicks, true, "");

            // The lookups are filled before MyObject may be assigned below, because its setter
            // selects values in them.
            ucAddFinance_Cycle1.Initialize();
            ucOrganizationProperty1.Initialize();

            drpKargah.Init();
            ForEdit = forEdit;
            // A positive id takes precedence over Prod_ID; the product then comes from the loaded
            // record.
            if (id > 0)
            {
                // GetByID is called through the ProductDetailBll type, and the context is disposed
                // as soon as the read ends.
                using (var db = GetDb())
                    MyObject = ((ProductDetailBll)new EmalSarbarBll(CurrentUser)).GetByID(id, db);
            }
            else
            {
                if (Prod_ID > 0)
                {
                    ucTolidPro.SetTolid(Prod_ID);
                }
            }
        }
        //Properties
        public override bool ForEdit
        {
            get
            {
                return _ForEdit;
            }
            set
            {
                _ForEdit = value;
                Text = value ? "ویرایش لیست" : "ثبت لیست";
            }
        }

        public ProductDetail MyObject
        {
            get { return _MyObject; }
            set
            {
                _MyObject = value;
                // Null clears only the entry fields; the finance cycle, organization, date and
                // formula account picker keep their values.
                if (value == null)
                {
                    ucTolidPro.MyTolid = null;
                    txtTedad.Text = string.Empty;
                    txtQPrice.Text = string.Empty;
                    txtSharh.Text = string.Empty;
                    drpKargah.SelectedValue = -1;
                    ucTolidTafsili_Cmn.SetTafsili(0L);
                }
                else
                {
                    ucTolidPro.SetTolid(value.Prod_ID);
                    ucAddFinance_Cycle1.SelectedValue = value.FC_ID;
                    ucOrganizationProperty1.SelectedValue = value.Pro_ID_VahedMali;
                    // A missing Tarikh or Saat is shown as 0 through GetValueOrDefault.
                    ucDateTime1.dtTarikh.SetIntegerDate(value.Tarikh.GetValueOrDefault());
                    ucDateTime1.txtSaat.SetShortTime(value.Saat.GetValueOrDefault());
                    // Both account pickers get Taf_ID, because which one is visible depends on
                    // ForFormul for the product set above.
                    ucTafsili_Cmn.drp.SelectedValue = value.Taf_ID;
                    ucTolidTafsili_Cmn.SetTafsili(value.Taf_ID);
                    // A null Tedad shows 1 and a null Price shows 0; "n0" rounds to a whole number
                    // with group separators, so 1234.5 shows as 1,235 in a culture using commas.
                    txtTedad.Text = (value.Tedad ?? 1).ToString("n0");
                    txtQPrice.Text = (value.Price ?? 0).ToString("n0");
                    txtSharh.Text = value.Sharh;
                    // A null Pro_ID selects 0, which CheckFormFields later rejects as no workshop.
                    drpKargah.SelectedValue = value.Pro_ID.GetValueOrDefault();
                }
            }
        }

        void BtnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            // In edit mode the loaded object is changed in place, so values copied below stay in
            // MyObject even if the update fails.
            if (!ForEdit)
                _MyObject = new ProductDetail();

            MyObject.FC_ID = Types.ToInt(ucAddFinance_Cycle1.SelectedValue);
            MyObject.Pro_ID_VahedMali = Types.ToInt(ucOrganizationProperty1.SelectedValue);
            // CheckFormFields has already ensured MyTolid is not null.
            MyObject.Prod_ID = ucTolidPro.MyTolid.ID;
            MyObject.Tarikh = ucDateTime1.dtTarikh.GetIntegerDate();
            MyObject.Saat = ucDateTime1.txtSaat.GetIntTime();

            // Uses the same ForFormul test as validation, so the account is read from the picker
            // that was checked.
            var forFormul = ForFormul();
            if (forFormul)
                MyObject.Taf_ID = Types.ToInt(ucTafsili_Cmn.drp.SelectedValue);
            else
                MyObject.Taf_ID = ucTolidTafsili_Cmn.MyTafsili.ID;

            MyObject.Tedad = txtTedad.DecimalValue;
            MyObject.Price = txtQPrice.DecimalValue;
            MyObject.Sharh = txtSharh.Text.Trim();
            // This is the same value InitTafsili uses to filter formula detail lines.
            MyObject.Dom_ID_Noe = 261;
            MyObject.Pro_ID = drpKargah.SelectedValue;

            var bll = new EmalSarbarBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // The transaction is opened on the context passed to Add or Update, so a false
                // result can be rolled back.
                var trans = db.Database.BeginTransaction();

                try
                {
                    // A false result from the BLL means it refused the record, and
                    // LastOperationResult holds its message.
                    if ((ForEdit) ? bll.Update(MyObject, db) : bll.Add(MyObject, db))
                    {
                        trans.Commit();
                        OkInfoMessage.ShowMessage();
                        // OK is set before Close so the caller can tell a saved record from a
                        // cancel.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception err)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(err.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// Checks run in order; the first failure shows a message, focuses the offending control
        /// and returns false.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucTolidPro.MyTolid == null)
            {
                OkErrorMessage.ShowMessage("محصول موردنظر را انتخاب کنید");
                ucTolidPro.Focus();
                return false;
            }
            // Only a product whose Dom_ID_Vaziat is 100 is accepted.
            if (ucTolidPro.MyTolid.Dom_ID_Vaziat != 100)
            {
                OkErrorMessage.ShowMessage("وضعیت محصول باید عاید شده باشد");
                ucTolidPro.Focus();
                return false;
            }
            if (!ucDateTime1.dtTarikh.IsValidDate())
            {
                OkErrorMessage.ShowMessage("تاریخ وارد شده معتبر نمی باشد !");
                ucDateTime1.dtTarikh.Focus();
                return false;
            }

            var forFormul = ForFormul();
            if (forFormul)
            {
                // DataSource is null when no product is chosen, since InitTafsili then clears the
                // list.
                if (ucTafsili_Cmn.drp.DataSource == null || ucTafsili_Cmn.drp.SelectedValue == null)
                {
                    OkErrorMessage.ShowMessage("حسای مورد نظر را انتخاب کنید");
                    ucTafsili_Cmn.Focus();
                    return false;
                }
            }
            else
            {
                if (ucTolidTafsili_Cmn.MyTafsili == null)
                {
                    OkErrorMessage.ShowMessage("تفصیلی مورد نظر را مشخص کنید");
                    ucTolidTafsili_Cmn.Focus();
                    return false;
                }
            }
            // A value of exactly 0 in either number box stops the save.
            if (txtTedad.DecimalValue == 0)
            {
                OkErrorMessage.ShowMessage("تعداد واحد را وارد کنید");
                txtTedad.Focus();
                return false;
            }
            if (txtQPrice.DecimalValue == 0)
            {
                OkErrorMessage.ShowMessage("مبالغ مربوط به دستمزد را وارد کنید");
                txtQPrice.Focus();
                return false;
            }
            // Both 0, the designer default, and -1, set when the record is cleared, fail this
            // check.
            if (drpKargah.SelectedValue <= 0)
            {
                OkErrorMessage.ShowMessage("کارگاه را انتخاب کنید");
                drpKargah.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs on the product control's TolidChanged event.
        /// </summary>
        private void InitTafsili()
        {
            // With no product the formula list is emptied, but the row heights and visibility are
            // left as they were.
            if (ucTolidPro.MyTolid == null)
            {
                ucTafsili_Cmn.LstTafsili = null;
                ucTafsili_Cmn.Initialize();
                return;
            }

            var forFormul = ForFormul();
            // Rows 5 and 6 swap, so exactly one account row is 32 pixels high; a product with
            // For_ID 7 hides row 5 and shows row 6.
            tableLayoutPanel1.RowStyles[5].Height = forFormul ? 0 : 32;
            tableLayoutPanel1.RowStyles[6].Height = forFormul ? 32 : 0;
            ucTafsili_Cmn.Enabled = ucTafsili_Cmn.Visible = forFormul;
            ucTolidTafsili_Cmn.Enabled = ucTolidTafsili_Cmn.Visible = !forFormul;
            if (!forFormul)
                return;
            var bll = new FormulTolidBll(CurrentUser);
            using (var db = GetDb())
            {
                // ForFormul has already ensured For_ID is above 0 here.
                var item = bll.GetByID(ucTolidPro.MyTolid.For_ID.GetValueOrDefault(), db);
                // If no formula is found, ucTafsili_Cmn keeps whatever list it had before.
                if (item != null && item.ProductFormulDetails != null)
                {
                    // Keeps the Taf_ID of each formula line with Dom_ID_Noe 261; a null Taf_ID
                    // becomes 0.
                    var lstTaf = item.ProductFormulDetails
                        .Where(a => a.Dom_ID_Noe == 261)
                        .Select(b => b.Taf_ID.GetValueOrDefault()).ToList();
                    ucTafsili_Cmn.LstTafsili = lstTaf;
                    ucTafsili_Cmn.Initialize();
                }
            }
        }

        //Event
        private void BtnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FrmEmalSarbarAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucFormKeyHandler1.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                // F5 opens the product search in the product control.
                ucTolidPro.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucFormKeyHandler1.Button(ButtonType.Exit).PerformClick();
            }
        }

        private void FrmEmalSarbarAdd_Load(object sender, EventArgs e)
        {
            // Only new entries get the current date and time; in edit mode the MyObject setter
            // already filled them from the record.
            if (!ForEdit)
            {
                ucDateTime1.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                ucDateTime1.txtSaat.Text = PersianNowDate.nowTime();
            }
            Clear();
        }

        void Clear()
        {
        }

        private void ucAutoCode2_btnDeleteClicked(object sender, EventArgs e)
        {
            // Deleting needs a loaded record, which exists only in edit mode.
            if (!ForEdit)
            {
                OkErrorMessage.ShowMessage("برای حذف نیاز به ویرایش می باشد");
                return;
            }
            if (YesNoMessage.ShowMessage("ایا می خواهید اطلاعات حذف شوندِ؟", "حذف اطلاعات") != System.Windows.Forms.DialogResult.Yes)
                return;
            using (var db = GetDb())
            {
                var bll = new EmalSarbarBll(ALSARIA.Static.UserStatic.CurrentUser);
                var dbTran = db.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(MyObject.ID, db))
                    {
                        dbTran.Commit();
                    }
                    else
                    {
                        dbTran.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception err)
                {
                    dbTran.Rollback();
                    OkErrorMessage.ShowMessage(err.Message);
                    return;
                }
            }
            // After a committed delete, setting MyObject to null clears the fields and setting
            // ForEdit to false resets the caption to add mode.
            Changed = true;
            MyObject = null;
            ForEdit = false;
            Clear();
        }

        /// <summary>
        /// True only when a product is selected and its For_ID is above 0; a null or 0 For_ID gives
        /// false.
        /// </summary>
        private bool ForFormul()
        {
            if (ucTolidPro.MyTolid == null) return false;

            var value = ucTolidPro.MyTolid.For_ID.GetValueOrDefault() > 0;
            return value;
        }
    }
}
