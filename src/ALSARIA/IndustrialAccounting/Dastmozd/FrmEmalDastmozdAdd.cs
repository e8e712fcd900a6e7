/*
 * Edits one production wage record (a ProductDetail) that ties a produced item to a finance cycle,
 * organization, date and time, two detail accounts, a count, a price, a description and a
 * workshop. A constructor prepares the toolbar and pickers, then either loads an existing record
 * by id or preselects a product. The MyObject setter pushes a record into the controls; saving
 * runs CheckFormFields, copies the controls back into MyObject and writes it through
 * EmalDastmozdBll inside a database transaction. Deleting removes the stored record and returns
 * the form to add mode, so the next save inserts a new record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Resource;
using ALSARIA.UserControls;
using ALSARIA.IndustrialAccounting.AddForms;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.Utility;
using ALSARIA.Static;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Common_BLL;
using ALSARIA.Authentication_BLL;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using ALSARIA.Entity;
using ALSARIA.Entity.Where;
using ALSARIA.IndustrialAccounting.uc;
using ALSARIA.Enums;

namespace ALSARIA.IndustrialAccounting.Dastmozd
{
    public partial class FrmEmalDastmozdAdd : frmBaseNew
    {
        /// <summary>
        /// Backing field for ForEdit; set it through the property so the window title stays in
        /// step.
        /// </summary>
        bool _forEdit;
        #region [- Constructors -]
        /// <summary>
        /// Passing 0 for Prod_ID and id means no product is preselected and no record is loaded.
        /// </summary>
        public FrmEmalDastmozdAdd(bool forEdit)
            : this(forEdit, 0)
        {
        }

        public FrmEmalDastmozdAdd(bool forEdit, int Prod_ID)
            : this(forEdit, Prod_ID, 0)
        {
        }

        #region [- Constructor -]
        /// <summary>
        /// Controls are initialized before MyObject is assigned, because the MyObject setter writes
        /// into them. An id above 0 wins over Prod_ID; Prod_ID alone only preselects the product.
        /// </summary>
        public FrmEmalDastmozdAdd(bool forEdit, int Prod_ID, int id)
        {
            InitializeComponent();

            List<ToolbarButton> _tlbButtons = new List<ToolbarButton>();
            _tlbButtons.Add(new ToolbarButton() { Type = ButtonType.Save, Click = btnSave, Shortcut = Resources.F2 });
            _tlbButtons.Add(new ToolbarButton() { Type = ButtonType.Close, Click = btnClose_Click, Shortcut = Resources.Esc });
            // Save is bound to F2 and Close to Esc; the KeyDown handler clicks these same toolbar
            // buttons.
            ucToolbar.Init(_tlbButtons);

            ucFinanceCycle.Initialize();
            ucOrganization.Initialize();
            ucTafsiliCombo.Init(new List<NoeHesab>() { NoeHesab.AshkhasHoghoghi });
            ucKargah.Init();

            // The caller decides edit mode separately from id, so passing forEdit true with id 0
            // leaves MyObject null until the user saves.
            ForEdit = forEdit;
            ucTolidInfo1.InitializeGrid();
            if (id > 0)
            {
                // The context is disposed right after loading; the loaded entity stays in MyObject
                // and is later handed to Update with a new context.
                using (HesabdariDBDataContext db = GetDb())
                {
                    MyObject = new EmalDastmozdBll(CurrentUser).GetByID(id, db);
                }
            }
            else if (Prod_ID > 0)
            {
                ucTolid.SetTolid(Prod_ID);
            }
        }
        #endregion
        #endregion
        #region [- Properties -]
        public override bool ForEdit
        {
            get { return _forEdit; }
            set
            {
                _forEdit = value;
                this.Text = value ? Resources.EmalDastmozdVirayesh : Resources.EmalDastmozdAfzodan;
            }
        }

        ProductDetail _mvarMyFactorItem;
        /// <summary>
        /// Assigning null clears the product, count, price, description and workshop (workshop to
        /// -1) but leaves date, finance cycle, organization and account pickers untouched. A
        /// non-null record fills every control, using fallbacks for empty columns: Tedad null shows
        /// 1, Price null shows 0, Taf_ID2 null selects 0.
        /// </summary>
        public ProductDetail MyObject
        {
            get { return _mvarMyFactorItem; }
            set
            {
                _mvarMyFactorItem = value;
                if (value == null)
                {
                    ucTolid.MyTolid = null;
                    txtTedad.Text = string.Empty;
                    txtPrice.Text = string.Empty;
                    txtSharh.Text = string.Empty;
                    ucKargah.SelectedValue = -1;
                }
                else
                {
                    ucTolid.SetTolid(value.Prod_ID);
                    ucFinanceCycle.SelectedValue = value.FC_ID;
                    ucOrganization.SelectedValue = value.Pro_ID_VahedMali;
                    ucDate.dtTarikh.SetIntegerDate(value.Tarikh ?? 0);
                    ucDate.txtSaat.SetShortTime(value.Saat ?? 0);
                    ucTafsiliCombo.SelectedValue = value.Taf_ID2 ?? 0;
                    ucTafsili.SetTafsili(value.Taf_ID);
                    // Count and price are formatted with the N0 resource format, so fractional
                    // parts are not shown.
                    txtTedad.Text = (value.Tedad ?? 1).ToString(Resources.N0);
                    txtPrice.Text = (value.Price ?? 0).ToString(Resources.N0);
                    txtSharh.Text = value.Sharh;

                    ucKargah.SelectedValue = value.Pro_ID ?? 0;
                }
            }
        }
        #endregion
        #region [- Events -]

        #region btnSave_Click
        /// <summary>
        /// Does nothing unless every CheckFormFields check passes.
        /// </summary>
        void btnSave(object sender, EventArgs e)
        {
            #region [- check value -]
            if (!CheckFormFields()) return;
            #endregion
            #region [- add new -]
            if (!ForEdit)
            {
                // Writes the backing field directly rather than the MyObject setter, so the
                // controls are not cleared before their values are copied below.
                _mvarMyFactorItem = new ProductDetail();
            }
            MyObject.FC_ID = ucFinanceCycle.SelectedValue.ToInt();
            MyObject.Pro_ID_VahedMali = ucOrganization.SelectedValue.ToInt();
            // CheckFormFields has already ensured MyTolid and MyTafsili are non-null, so these
            // dereferences rely on that order.
            MyObject.Prod_ID = ucTolid.MyTolid.ID;
            MyObject.Tarikh = ucDate.dtTarikh.GetIntegerDate();
            MyObject.Saat = ucDate.txtSaat.GetIntTime();
            MyObject.Taf_ID = ucTafsili.MyTafsili.ID;
            MyObject.Taf_ID2 = ucTafsiliCombo.SelectedValue;
            MyObject.Tedad = txtTedad.DecimalValue;
            MyObject.Price = txtPrice.DecimalValue;
            MyObject.Sharh = txtSharh.Text.Trim();

            // Every record saved here is stamped with the EmalDastmozd document type, whatever it
            // held before.
            MyObject.Dom_ID_Noe = (int)DocTypes.EmalDastmozd;
            MyObject.Pro_ID = ucKargah.SelectedValue;
            #endregion
            #region [- save -]
            EmalDastmozdBll _bll = new EmalDastmozdBll(UserStatic.CurrentUser);

            using (HesabdariDBDataContext db = GetDb())
            {
                // Commit happens only when Add or Update returns true; a false result rolls back
                // and shows LastOperationResult, and an exception rolls back and shows its
                // message. The form closes with OK only after a commit.
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    if (ForEdit ? _bll.Update(MyObject, db) : _bll.Add(MyObject, db))
                    {
                        transaction.Commit();
                        OkInfoMessage.ShowMessage();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(_bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }
            #endregion
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, showing its message and
        /// focusing the offending control. Example: no product selected means only the product
        /// message appears, even if the price is also zero.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucTolid.MyTolid == null)
            {
                OkErrorMessage.ShowMessage(Resources.TolidMahsulIsNotSelected);
                ucTolid.Focus();
                return false;
            }

            // A selected product is accepted only when its condition equals SodorShodeh.
            if (ucTolid.MyTolid.Dom_ID_Vaziat != (int)DocCondition.SodorShodeh)
            {
                OkErrorMessage.ShowMessage(Resources.TolidIsNotValid);
                ucTolid.Focus();
                return false;
            }

            if (!ucDate.dtTarikh.IsValidDate())
            {
                OkErrorMessage.ShowMessage(Resources.FactorDateIsInvalid);
                ucDate.dtTarikh.Focus();
                return false;
            }

            if (ucTafsili.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage(Resources.PishshomaryWasNotSelected);
                ucTafsili.Focus();
                return false;
            }

            // The account combo defaults to 0, so it must be changed to a positive id before
            // saving.
            if (ucTafsiliCombo.SelectedValue <= 0)
            {
                OkErrorMessage.ShowMessage(Resources.KarmozdIsEmpty);
                ucTafsiliCombo.Focus();
                return false;
            }

            if (txtTedad.DecimalValue==0)
            {
                OkErrorMessage.ShowMessage(Resources.CountIsZeroOrNull);
                txtTedad.Focus();
                return false;
            }

            if (txtPrice.DecimalValue == 0)
            {
                OkErrorMessage.ShowMessage(Resources.MablagIsZeroOrNull);
                txtPrice.Focus();
                return false;
            }

            if (ucKargah.SelectedValue <= 0)
            {
                OkErrorMessage.ShowMessage(Resources.KargahIsNotValid);
                ucKargah.Focus();
                return false;
            }

            return true;
        }
        #endregion
        #region MyTolidChanged
        /// <summary>
        /// Wired to the product picker's change event; keeps the second tab's details showing the
        /// currently selected product.
        /// </summary>
        private void MyTolidChanged()
        {
            ucTolidInfo1.MyObject = ucTolid.MyTolid;
        }
        #endregion
        #region btnClose_Click

        void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
        #region frmEmalDastMozdAdd_KeyDown

        /// <summary>
        /// F5 and F10 open the product and account searches directly; F2 and Esc reuse the toolbar
        /// buttons so saving and closing follow one path.
        /// </summary>
        void frmEmalDastMozdAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.Save).PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F5)
            {
                ucTolid.btnSearch.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F10)
            {
                ucTafsili.btnSearch.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Close).PerformClick();
            }
        }
        #endregion

        #region frmEmalDastMozdAdd_Load
        void frmEmalDastMozdAdd_Load(object sender, EventArgs e)
        {
            #region add mode
            if (!ForEdit)
            {
                // Only in add mode does the date and time default to the current Persian date and
                // time; in edit mode the loaded record's values remain.
                ucDate.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                ucDate.txtSaat.Text = PersianNowDate.nowTime();
            }
            #endregion
            #region change display controls enable/disable because(add/edit) mode
            ChangeDisplayBecauseAddEditMode();
            #endregion
        }
        #endregion

        #region ChangeDisplayBecauseAddEditMode
        void ChangeDisplayBecauseAddEditMode()
        {
        }
        #endregion

        #region btnDelete_Click

        /// <summary>
        /// Deleting requires edit mode and a Yes answer to the confirmation.
        /// </summary>
        void btnDelete_Click(object sender, EventArgs e)
        {
            if (!ForEdit)
            {
                OkErrorMessage.ShowMessage(Resources.EmalDastmozdIsNotSelected);
                return;
            }
            if (YesNoMessage.ShowMessage(Resources.AreYouSureToDeleteEmalDastmozd, Resources.Warning) != DialogResult.Yes)
            {
                return;
            }
            using (HesabdariDBDataContext db = GetDb())
            {
                EmalDastmozdBll _bll = new EmalDastmozdBll(UserStatic.CurrentUser);
                IDbContextTransaction tran = db.Database.BeginTransaction();
                try
                {
                    if (_bll.Delete(MyObject.ID, db))
                    {
                        tran.Commit();
                    }
                    else
                    {
                        tran.Rollback();
                        OkErrorMessage.ShowMessage(_bll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
                // Reached only after a successful commit: Changed is raised, the fields are
                // cleared via the null setter, and the form switches to add mode with its title
                // updated.
                Changed = true;
                MyObject = null;
                ForEdit = false;
                ChangeDisplayBecauseAddEditMode();
            }
        }
        #endregion
        #endregion
    }
}
