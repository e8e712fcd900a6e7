/*
 * Shows the goods listed by `PricingStoreOfficialBll.GetFreeGoodsForKartexAnbar` for one store
 * account document, and lets the user price that whole document or delete the source document
 * behind a grid row. The constructor loads the document by id into `MyObject`, whose setter fills
 * the cycle, organization, warehouse, date, code and tracking controls. `Load` then runs
 * `RefreshDG`, which reads those controls back, so this order is required. `_ListPricing` holds
 * the last fetched rows, and the grid is always bound to a copy of it. Saving runs inside one
 * database transaction and reports progress through the business object's `PercentChanged` event.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Controls.WaitingForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Store.Account_BLL;
using ALSARIA.Store.Account_BLL.Official;
using ALSARIA.Store.Document_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace ALSARIA.Store.Account.Official
{
    public partial class frmFreeGoodsForKartexAnbarOfficial : frmBaseView
    {
        #region Variable
        private ContextMenuStrip btnAddContextMenu = null;
        /// <summary>
        /// Backing field for `MyObject`; read by `RefreshDG`, `Save` (its ID) and nothing else
        /// here.
        /// </summary>
        private StoreDocumentAccount _MyObject;

        bool _Loaded = false;
        /// <summary>
        /// Last list fetched by `RefreshDG`. Save checks it for emptiness and sizes the progress
        /// bar from it; the grid receives `ToList()` copies of it.
        /// </summary>
        private List<ALSARIA.Store.Account_BLL.Models.Official.FreeGoodsOfficialForKartexAnbarModelView> _ListPricing;
        private System.Threading.Thread Thread2;
        #endregion

        #region New - Load
        public frmFreeGoodsForKartexAnbarOfficial(int id)
        {
            // Must run first, because every following step uses designer-created controls.
            InitializeComponent();

            #region Toolbar

            var lstbtn = new List<ToolbarButton>();

            lstbtn.Add(new ToolbarButton
            {
                Type = ButtonType.Save,
                Shortcut = IShortCut.Save,
                Click = AccountFreeGoodsOfficialForKartexAnbarBtnSave_Click,
            });
            lstbtn.Add(new ToolbarButton
            {
                Type = ButtonType.Cancel,
                Shortcut = IShortCut.Cancel,
                Click = AccountFreeGoodsOfficialForKartexAnbarBtnCancel_Click,
            });


            // Only Save and Cancel buttons are registered, and F2 and Escape in `frm_KeyDown`
            // reach them through `ucToolbar.Button`.
            ucToolbar.Init(lstbtn, true, "");

            ucToolbar.SetTitle(ButtonType.Save, hámental("64788CC903FB95B3"));

            #endregion

            ucGridPricing.DG.DoubleClick += DGDetail_DoubleClick;

            ucGridPricing.btnSelectAll.Click += BtnSelectAll_Click;

            // Grid columns come from the pricing business object, so column codes read later, as
            // in `tsbDone_Click`, must match that definition.
            ucGridPricing.Initialize(new PricingStoreOfficialBll(CurrentUser).InitGrid());

            #region ContextMenu


            btnAddContextMenu = new ContextMenuStrip();



            var tsbAfterInsertFromKartex = new ToolStripMenuItem { Text = hámental("64788CC903FB95F2"), Image = ALSARIA.Resource.Images.Png(ImageType.ExitHover) };
            tsbAfterInsertFromKartex.Click += tsbDone_Click;
            btnAddContextMenu.Items.Add(tsbAfterInsertFromKartex);

            // The context menu's single item runs the same delete path as pressing Delete while
            // the grid has focus.
            ucGridPricing.ContextMenuStrip = btnAddContextMenu;
            #endregion

            ucCycle.Initialize();

            ucOrganization.Initialize();

            // The context is disposed right after the lookup, so `MyObject` is used afterwards
            // only for its field values.
            using (var Db = GetDb())
            {
                // Assigning through the property, not the field, is what pushes the document's
                // values into the header controls before `Load` fires.
                MyObject = new ALSARIA.Store.Account_BLL.StoreAccountBll(CurrentUser).GetByID(id, Db);
            }


            _Loaded = true;

        }

        public void SetOrgId(int orgId)
        {
            ucOrganization.SelectedValue = orgId;
        }

        private void BtnSelectAll_Click(object sender, EventArgs e)
        {
            // With no bound data there are no rows to flag, so the checkbox state is ignored.
            if (ucGridPricing.DataSource == null)
            {
                return;
            }
            var arr = ucGridPricing.GetDataRows<ALSARIA.Store.Account_BLL.Models.Official.FreeGoodsOfficialForKartexAnbarModelView>();

            foreach (var item in arr)
            {
                // Every row takes the checkbox's current state, so clicking toggles all rows
                // together rather than inverting each one.
                item.Selected = ucGridPricing.btnSelectAll.Checked;
            }
            // Rebinds a fresh copy of `_ListPricing`. The flags set above show there only if the
            // grid rows are those same objects.
            ucGridPricing.DataSource = _ListPricing.ToList();
        }

        public StoreDocumentAccount MyObject
        {
            get
            {
                return _MyObject;
            }
            set
            {
                _MyObject = value;

                // A null document resets every header control to zero or empty, and `RefreshDG`
                // then clears the grid.
                if (value == null)
                {
                    ucCycle.SelectedValue = 0;
                    ucOrganization.SelectedValue = 0;
                    ucAnbar.SetAnbar(0);
                    ucDate.dtTarikh.SetIntegerDate(0);
                    ucDate.txtSaat.SetShortTime(0);
                    ucAutoCode.txtCode.Text = "";
                    ucTrackingCode.Mat_ID = 0;

                }
                else
                {
                    ucCycle.SelectedValue = value.FC_ID;
                    ucOrganization.SelectedValue = value.Pro_ID_VahedMali;
                    ucAnbar.SetAnbar(value.Pro_ID_Anbar);
                    // `ToDate` is an integer-encoded date and `Saat` a short time value, each set
                    // through the matching helper on the date control.
                    ucDate.dtTarikh.SetIntegerDate(value.ToDate);
                    ucDate.txtSaat.SetShortTime(value.Saat);
                    ucAutoCode.txtCode.Text = value.Code.ToString();
                    ucTrackingCode.Mat_ID = value.Mat_ID;
                }
            }
        }

        private void DGDetail_DoubleClick(object sender, EventArgs e)
        {
            if (ucGridPricing.CurrentRow() == null)
            {
                return;
            }

            // In search mode a double-click does nothing beyond the current-row check.
            if (ForSearch) return;

            ucToolbar.Button(ButtonType.Edit).PerformClick();
        }

        private void frm_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
        }

        public override void RefreshDG()
        {
            if (MyObject == null)
            {
                ucGridPricing.DataSource = null;
                return;
            }
            // Remembered so the user keeps their place after the data is replaced.
            int curIndex = ucGridPricing.GetRowIndex();
            var bll = new ALSARIA.Store.Account_BLL.Official.PricingStoreOfficialBll(CurrentUser);


            try
            {
                using (var Db = GetDb())
                {
                    // Query inputs come from the header controls, which the `MyObject` setter
                    // filled, plus the document's combined date-time key.
                    _ListPricing = bll.GetFreeGoodsForKartexAnbar(Types.ToInt(ucCycle.SelectedValue), Types.ToInt(ucOrganization.SelectedValue), MyObject.TarikhSaatKey, ucAnbar.MyAnbar.ID, Db);
                }
            }
            catch (Exception ex)
            {
                // After an error `_ListPricing` keeps its previous rows. It becomes an empty list
                // only if nothing was loaded before.
                OkErrorMessage.ShowMessage(ex);
            }
            if (_ListPricing == null)
            {
                _ListPricing = new List<ALSARIA.Store.Account_BLL.Models.Official.FreeGoodsOfficialForKartexAnbarModelView>();
            }
            ucGridPricing.DataSource = _ListPricing.ToList();

            // An index of 0 is not restored, since moving to the first row is skipped; any later
            // row, for example 4, is selected again if it still exists.
            if (curIndex > 0)
            {
                ucGridPricing.MoveToRowIndex(curIndex);
            }
        }



        public override void CheckMahdoodiat()
        {
        }
        #endregion / ثبت قیمت گذاری

        #region  Events
        /// <summary>
        /// برای ESC
        /// برای کی بین فیلدها
        /// </summary>

        private void frm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyValue)
            {

                case (int)Keys.F2:
                    ucToolbar.Button(ButtonType.Save).PerformClick();
                    break;
                case (int)Keys.Delete:
                    // Delete acts only while the grid itself has focus, so the key stays free for
                    // editing in other fields.
                    if (ucGridPricing.DG.Focused)
                    {
                        tsbDone_Click(null, null);
                    }
                    break;
                case (int)Keys.Escape:
                    ucToolbar.Button(ButtonType.Cancel).PerformClick();
                    break;
            }
        }

        #region ToolBar
        private async void AccountFreeGoodsOfficialForKartexAnbarBtnSave_Click(object sender, EventArgs e)
        {
            // Refuses to save when nothing was loaded, before any confirmation is asked.
            if (_ListPricing == null || !_ListPricing.Any())
            {
                OkErrorMessage.ShowMessage(hámental("64788CC903FB94F8"));
                return;
            }
            if (YesNoMessage.ShowMessage(hámental("64788CC903FB94DE"), hámental("64788CC903FB895E")) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            // Reset here and set back to true by `Save` only after a commit, so a failed save
            // leaves it false.
            this.Changed = false;

            // The toolbar is hidden during the save so it cannot be started twice; `Save` restores
            // it on failure.
            ucToolbar.Enabled = ucToolbar.Visible = false;
            lblLoading.Visible = prgLoadingBarcode.Visible = true;

            // The progress bar's range is the number of distinct `Kal_ID` values. For example,
            // rows with `Kal_ID` 5, 5 and 7 give a maximum of 2.
            prgLoadingBarcode.Maximum = _ListPricing.Select(x => x.Kal_ID).Distinct().Count();

            // On failure `Save` has already restored the toolbar and shown the error, so nothing
            // else happens here.
            if (await Save())
            {
                lblLoading.Visible = prgLoadingBarcode.Visible = false;
                OkMessage.ShowMessage(hámental("6478828E80436260"));
                base.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }


        private delProgress fnProgress;
        private delString fnString;



        /// <summary>
        /// Raised by the business object during `StartPricingStore`. `Invoke` marshals each update
        /// onto the control's UI thread. When `ok` is true the bar is filled to its maximum and the
        /// label is left unchanged.
        /// </summary>
        private void IProgressStateChanged(int val, string text, bool ok)
        {
            if (ok) prgLoadingBarcode.Invoke(fnProgress, prgLoadingBarcode.Maximum);
            else
            {
                prgLoadingBarcode.Invoke(fnProgress, val);
                lblLoading.Invoke(fnString, text);

            }
        }

        private void FnProgress(int val)
        {
            // Clamps reported values to the range. With a maximum of 2, a reported 3 shows as 2
            // instead of throwing on an out-of-range value.
            if (val > prgLoadingBarcode.Maximum)
            {
                val = prgLoadingBarcode.Maximum;
            }
            prgLoadingBarcode.Value = val;
        }
        private void FnString(string val)
        {
            lblLoading.Text = val;
        }

        private async Task<bool> Save()
        {
            #region doEvents
            ALSARIA.Store.Account_BLL.Official.PricingStoreOfficialBll bll;
            // The delegates must be assigned before the event handler is attached, since
            // `IProgressStateChanged` invokes them.
            fnProgress = FnProgress;
            fnString = FnString;
            bll = new ALSARIA.Store.Account_BLL.Official.PricingStoreOfficialBll(CurrentUser);
            bll.PercentChanged += IProgressStateChanged;
            var ds = _ListPricing.Where(x => x.Selected).ToList();
            #endregion 

            #region GetValue

            using (var Db = GetDb())
            {
                var transaction = Db.Database.BeginTransaction();
                try
                {
                    // Pricing covers the whole document by its ID inside this transaction. It
                    // commits only when the business object reports success, and otherwise rolls
                    // back and shows `LastOperationResult`.
                    if (await bll.StartPricingStore(MyObject.ID, Db))
                    {

                        transaction.Commit();
                        this.Changed = true;
                    }
                    else
                    {
                        transaction.Rollback();
                        Invoke(
                        (ALSARIA.Controls.frmBase.delVoid)(() =>
                        {
                            ucToolbar.Enabled = ucToolbar.Visible = true;
                            lblLoading.Visible = prgLoadingBarcode.Visible = false;
                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        }));
                        return false;
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    // If the form is already gone, `Invoke` can throw; that failure is swallowed
                    // so `Save` still returns false.
                    try
                    {
                        Invoke(
                        (ALSARIA.Controls.frmBase.delVoid)(() =>
                        {
                            // The controls are restored only while the form is not disposing, but
                            // the error message is shown either way.
                            if (!this.Disposing)
                            {
                                ucToolbar.Enabled = ucToolbar.Visible = true;
                                lblLoading.Visible = prgLoadingBarcode.Visible = false;
                            }
                            OkErrorMessage.ShowMessage(ex);
                        }));
                    }
                    catch (Exception)
                    {

                    }
                    return false;
                }
            }
            #endregion
        }
        private void AccountFreeGoodsOfficialForKartexAnbarBtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void frmAccountFreeGoodsOfficialForKartexAnbar_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // `Thread2` is interrupted only when it has been assigned, and any exception from
                // the interrupt is ignored so closing goes on.
                if (Thread2 != null)
                {
                    Thread2.Interrupt();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        private void frmClearance_FormClosed(object sender, FormClosedEventArgs e)
        {
        }



        #endregion



        private void tsbDone_Click(object sender, EventArgs e)
        {

            if (ucGridPricing.CurrentRow() == null)
            {
                return;
            }


            if (YesNoMessage.ShowMessage(hámental("64788CC903FB94EA") + Environment.NewLine + hámental("64788CC903FB95A8")) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            // Reads the current row's document-item id from the grid column named by this resource
            // key.
            int pyc_id = Types.ToInt(ucGridPricing.GetCurrentCode(hámental("64788CC903FB913E")));

            ALSARIA.Store.Document_BLL.StoreDocumentBll _bll = new ALSARIA.Store.Document_BLL.StoreDocumentBll(CurrentUser);
            ALSARIA.Store.Document_BLL.StoreDocumentItemBll _bll_DODy = new ALSARIA.Store.Document_BLL.StoreDocumentItemBll(CurrentUser);
            ALSARIA.Store.Document_BLL.StoreDocumentItemRefrenceIdBll _bll_DODyRef = new ALSARIA.Store.Document_BLL.StoreDocumentItemRefrenceIdBll(CurrentUser);
            using (var Db = GetDb())
            {

                #region Delete Document Document
                var prcItem = _bll_DODy.GetByID(pyc_id, Db);
                var doc = _bll.GetByID(prcItem.SD_ID, Db);

                // All items of the containing document are loaded, because deleting the document
                // removes all of them, not just the selected row's item.
                var refSDII = _bll.GetItemsBySD_ID(doc.ID, Db);

                // A second confirmation appears only when the document holds more than one item,
                // since other rows will disappear as well.
                if (refSDII.Count > 1)
                {
                    if (YesNoMessage.ShowMessage(hámental("64788CC903FB95BE") + Environment.NewLine + hámental("64788CC903FB95A8")) != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }
                }
                // Sales documents get their own confirmation before any change is made.
                if (doc.Dom_ID_RowType == (int)eStoreDocument_RowType.Sales_Official)
                {
                    if (YesNoMessage.ShowMessage(hámental("64788CC903FB95F0"), hámental("64788CC903FB895E")) != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }
                }

                var transaction = Db.Database.BeginTransaction();
                try
                {
                    // For pricing documents, each item's reference-id rows are deleted first, in
                    // the same transaction as the document delete.
                    if (doc.Dom_ID_RowType == (int)eStoreDocument_RowType.Pricing_Official)
                    {
                        foreach (var item in refSDII)
                        {
                            _bll_DODyRef.DeleteBySDI_ID(item.ID, Db);
                        }
                    }
                    // A false result from `Delete` rolls back the reference deletions too and
                    // shows `LastOperationResult`.
                    if (_bll.Delete(prcItem.SD_ID, Db))
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(_bll.LastOperationResult);
                        return;
                    }
                }

                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
                #endregion
            }
            // Reached only after a commit, so the grid is reloaded only when the document was
            // actually removed.
            RefreshDG();
        }
    }
}
