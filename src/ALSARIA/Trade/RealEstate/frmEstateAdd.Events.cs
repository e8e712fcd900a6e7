/*
 * Handles the events of a form that adds or edits a real estate listing. On save, the form's
 * inputs are validated by CheckForm and copied into a new Estate. The custom-field values from
 * ucRepairData1 become a list of EstateProperty rows, and both are passed to EstateBll inside one
 * database transaction. ActionType decides most branches: Add versus Update on save, whether
 * delete is allowed, whether the visits tab and grid are used, and how the dynamic controls are
 * loaded. After a delete the form resets itself to Add mode. Print, the checkbox toggles and the
 * shortcut keys work on the same shared state (MyObject, LstProperty, ActionType).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Trade.RealEstate_BLL;
using ALSARIA.Static;
using ALSARIA.Trade.RealEstate_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.ReportGenerator;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.UserControls;
using ALSARIA.Controls.MessageForms;

namespace ALSARIA.Trade.RealEstate
{
    public partial class frmEstateAdd : frmBaseNew
    {
        /// <summary>
        /// Binds the visits recorded for the current listing to gridVisits, sorted by date and then
        /// by Mat_ID. In Add mode no listing is saved yet, so the grid stays empty.
        /// </summary>
        private void FillGridVisits()
        {
            // The grid is cleared before the Add-mode early return, so a form switched back to Add
            // never shows the previous listing's visits.
            gridVisits.DataSource = null;

            if (ActionType == FormActionType.Add)
                return;

            try
            {
                using (HesabdariDBDataContext db = Global.GetDB(true))
                {
                    // ToList runs the query while the data context is still open; a deferred query
                    // bound to the grid would otherwise run after the using block has disposed the
                    // context.
                    this.gridVisits.DataSource = new EstateVisitBll(CurrentUser)
                        .GetListView(MyObject.ID, 0, 0, 0, db)
                        .OrderBy(c => c.Tarikh)
                        .ThenBy(c => c.Mat_ID)
                        .ToList();
                }
            }
            catch (Exception ex)
            {
                // On failure the grid is emptied again, so the user never sees partly bound data
                // next to the error message.
                gridVisits.DataSource = null;
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
            }
        }
        #region Event

        /// <summary>
        /// Saves the listing. Nothing is built or written until CheckForm passes, and the form
        /// closes only when the Add or Update succeeds and the transaction commits.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckForm())
                return;
            // A fresh Estate replaces the old one, so any property not assigned below keeps its
            // default. In Edit mode ID and Mat_ID are carried over so Update targets the existing
            // row; in Add mode both start at 0.
            _MyObject = new Estate()
            {
                ID = this.ActionType == FormActionType.Add ? 0 : this._MyObject.ID,
                Mat_ID = this.ActionType == FormActionType.Add ? 0 : this._MyObject.Mat_ID
            };
            _MyObject.Code = this.ucAutoCode.txtCode.IntegerValue;

            _MyObject.Description = this.txtDescription.Text.Trim();
            _MyObject.Tarikh = this.ucDate.GetIntegerDate();

            _MyObject.Dom_ID_Type = this.cmbType.SelectedValue.ToInt();
            _MyObject.Dom_ID_Status = this.cmbStatus.SelectedValue.ToInt();

            // The owner is either a Tafsili account or a typed-in contact. The other mode's fields
            // are blanked or nulled so stale values left in hidden controls are never stored.
            if (this.rdbTafsili.Checked)
            {
                _MyObject.Taf_ID = this.ucTafsili.MyTafsili.ID;
                _MyObject.Fname = string.Empty;
                _MyObject.Lname = string.Empty;
                _MyObject.Tel = string.Empty;
                _MyObject.Mobile = string.Empty;
            }
            else
            {
                _MyObject.Taf_ID = null;
                _MyObject.Fname = this.txtFname.Text.Trim();
                _MyObject.Lname = this.txtLname.Text.Trim();
                _MyObject.Tel = this.txtTel.Text.Trim();
                _MyObject.Mobile = this.txtMobile.Text.Trim();
            }

            // Prices are read whatever the sale, rent and mortgage boxes hold; those choices are
            // stored separately as the Dom_ID flags below.
            _MyObject.PriceSale = this.txtPriceSale.DecimalValue;

            _MyObject.PriceRent = this.txtPriceRent.DecimalValue;

            _MyObject.PriceMortgage = this.txtPriceMortgage.DecimalValue;

            _MyObject.Space = this.txtSpace.IntegerValue;
            _MyObject.Foundation = this.txtFoundation.IntegerValue;
            _MyObject.Width = this.txtWidth.IntegerValue;
            _MyObject.CommericalMetrage = this.txtCommericalMetrage.IntegerValue;

            _MyObject.FloorTotalCount = this.txtFloorTotalCount.IntegerValue;
            _MyObject.UnitInFloorCount = this.txtUnitInFloorCount.IntegerValue;
            _MyObject.FloorCount = this.txtFloorCount.IntegerValue;
            _MyObject.SleepCount = this.txtSleepCount.IntegerValue;
            _MyObject.BuildingAge = this.txtBuildingAge.IntegerValue;
            _MyObject.StoreMeterage = this.txtStoreMeterage.IntegerValue;
            _MyObject.ParkingCount = this.txtParkingCount.IntegerValue;
            _MyObject.TerraceMeterage = this.txtTerraceMeterage.IntegerValue;

            _MyObject.Address = this.txtAddress.Text.Trim();
            _MyObject.Description = this.txtDescription.Text.Trim();

            _MyObject.Pro_ID_View = this.ddlView.SelectedValue;
            _MyObject.Pro_ID_Bottom = this.ddlBottom.SelectedValue;
            _MyObject.Pro_ID_Cabinets = this.ddlCabinets.SelectedValue;
            _MyObject.Pro_ID_Ventilation = this.ddlVentilation.SelectedValue;
            _MyObject.Pro_ID_DocumentType = this.ddlDocumentType.SelectedValue;
            _MyObject.Pro_ID_EstateStatus = this.ddlEstateStatus.SelectedValue;
            _MyObject.Pro_ID_Direction = this.ddlDirection.SelectedValue;
            _MyObject.Pro_ID_FloorCovering = this.ddlFloorCovering.SelectedValue;
            _MyObject.Pro_ID_KitchenService = this.ddlKitchenService.SelectedValue;
            _MyObject.Pro_ID_BuildingStatus = this.ddlBuildingStatus.SelectedValue;

            _MyObject.Pro_ID_Water = this.ddlWater.SelectedValue;
            _MyObject.Pro_ID_Electricity = this.ddlElectricity.SelectedValue;
            _MyObject.Pro_ID_Gas = this.ddlGas.SelectedValue;
            _MyObject.Pro_ID_Tel = this.ddlTel.SelectedValue;

            // City and area are optional; with nothing selected in the picker the foreign key is
            // stored as null.
            if (ucCity.MyOtherProperties != null)
                _MyObject.Pro_ID_City = ucCity.MyOtherProperties.ID;
            else
                _MyObject.Pro_ID_City = null;

            if (ucArea.MyArea != null)
                _MyObject.Pro_ID_Area = ucArea.MyArea.ID;
            else
                _MyObject.Pro_ID_Area = null;

            // Every yes/no checkbox below uses the same pair of codes, so a new flag must also map
            // checked to 507 and unchecked to 508.
            _MyObject.Dom_ID_Store = this.chkStore.Checked ? 507 : 508;  //507  بله 508 خیر
            _MyObject.Dom_ID_Terrace = this.chkTerrace.Checked ? 507 : 508;
            _MyObject.Dom_ID_Parking = this.chkParking.Checked ? 507 : 508;

            _MyObject.Dom_ID_Sale = this.chkSale.Checked ? 507 : 508;   //بله یا خیر
            _MyObject.Dom_ID_Mortgage = this.chkMortgage.Checked ? 507 : 508;   //بله یا خیر
            _MyObject.Dom_ID_Rent = this.chkRent.Checked ? 507 : 508;   //بله یا خیر


            // Custom-field values are rebuilt into a new LstProperty on every save, so a failed
            // earlier attempt leaves nothing behind. ID, CSD_ID and Value are copied as they stand
            // from each ControlDataView.
            List<ControlDataView> controlDatas = ucRepairData1.GetValues();
            LstProperty = new List<EstateProperty>();
            foreach (ControlDataView controlDataView in controlDatas)
            {
                var tmpEstateProperty = new EstateProperty();
                tmpEstateProperty.ID = controlDataView.ID;
                tmpEstateProperty.CSD_ID = controlDataView.CSD_ID;
                tmpEstateProperty.Value = controlDataView.Value;
                LstProperty.Add(tmpEstateProperty);
            }

            EstateBll bll = new EstateBll(UserStatic.CurrentUser);

            using (var db = GetDb())
            {
                // The listing and its property rows are written under one transaction. A false
                // result or an exception rolls everything back, so neither is left half saved.
                var tran = db.Database.BeginTransaction();
                try
                {
                    // Add and Update both return a bool; on false the reason is read from
                    // bll.LastOperationResult.
                    if ((this.ActionType == FormActionType.Add) ? bll.Add(_MyObject, LstProperty, db) : bll.Update(_MyObject, LstProperty, db))
                    {
                        tran.Commit();

                        // The result is set to OK before closing, so the form reports success only
                        // after the commit.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        tran.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    // An exception rolls back the same way as a false result, and the user stays
                    // on the form with their input intact.
                    tran.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        /// <summary>
        /// Checks the inputs in a fixed order: status, type, date, owner, then custom fields. It
        /// stops at the first failure, selects the tab holding that field and focuses it, and
        /// returns true only when every check passes. A combo value of zero or below counts as no
        /// selection.
        /// </summary>
        private bool CheckForm()
        {
            if (cmbStatus.SelectedValue.ToInt() <= 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا وضعیت ستاد را مشخص نمایید.");
                tabControl.SelectedTab = tabPage1;
                this.cmbStatus.Focus();
                return false;
            }
            if (cmbType.SelectedValue.ToInt() <= 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا نوع ستاد را مشخص نمایید.");
                tabControl.SelectedTab = tabPage1;
                this.cmbType.Focus();
                return false;
            }

            if (!this.ucDate.IsValidDate())
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("تاریخ را درست وارد نمایید");
                tabControl.SelectedTab = tabPage1;
                this.ucDate.Focus();
                return false;
            }

            // With a Tafsili owner only the account must be picked. With a typed-in contact the
            // last name and mobile are required, while the first name and phone are optional.
            if (this.rdbTafsili.Checked)
            {
                if (this.ucTafsili.MyTafsili == null)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا شخص را مشخص نمائید.");
                    tabControl.SelectedTab = tabPage1;
                    this.ucTafsili.Focus();
                    return false;
                }
            }
            else
            {
                if (this.txtLname.Text.Trim().Length == 0)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا شخص را مشخص نمائید.");
                    tabControl.SelectedTab = tabPage1;
                    this.txtLname.Focus();
                    return false;
                }
                if (this.txtMobile.Text.Trim().Length == 0)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا شماره تلفن همراه فرد مورد نظررا وارد نمایید.");
                    tabControl.SelectedTab = tabPage1;
                    this.txtMobile.Focus();
                    return false;
                }
            }

            // The custom fields are checked last and live on tabPage2, so this branch only
            // switches to that tab.
            if (this.ucRepairData1.CheckFormField() == false)
            {

                this.tabControl.SelectedTab = this.tabPage2;
                return false;
            }


            return true;
        }


        /// <summary>
        /// In Add mode this only shows a notice; in Edit mode the handler does nothing.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (this.ActionType == FormActionType.Add)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("در حالت جدیدی هستید .");
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing is refused only while in Add mode with no loaded ID. After a delete the
            // form switches to Add mode with no listing, so this guard also blocks printing the
            // deleted listing.
            if ((MyObject == null || MyObject.ID <= 0) && this.ActionType == FormActionType.Add)
            {
                OkErrorMessage.ShowMessage("لطفا ستاد مورد نظر را بارگذاری کنید");
                return;
            }
            else
            {
                int reportId;
                // The user picks a report of type Sutad. Cancelling the picker aborts printing,
                // and the chosen id is read before the picker is disposed.
                using (FrmSelectReport frmSelectReport = new FrmSelectReport(ReportType.Sutad))
                {
                    if (frmSelectReport.ShowDialog() != DialogResult.OK)
                        return;

                    reportId = frmSelectReport.SelectedId;
                }

                Dictionary<string, object> reportParameters = new Dictionary<string, object>();

                // The listing ID is passed to the report as its @Est_ID parameter.
                reportParameters.Add("@Est_ID", MyObject.ID);
                using (FrmReportPreview _frm = new FrmReportPreview(reportId, null, "", reportParameters))
                {
                    _frm.ShowDialog();
                }
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing through Exit or Escape always reports Cancel to the caller, even when
            // nothing was changed.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Both radio buttons share changeRadCheckedState, so whichever one fires, both owner
        /// panels are updated together.
        /// </summary>
        private void radTafsili_CheckedChanged(object sender, EventArgs e)
        {
            changeRadCheckedState();
        }

        private void radPersonal_CheckedChanged(object sender, EventArgs e)
        {
            changeRadCheckedState();
        }

        /// <summary>
        /// Shows exactly one of the two owner-entry areas. Enabled follows Visible, so the hidden
        /// area's controls cannot take input.
        /// </summary>
        private void changeRadCheckedState()
        {
            this.ucTafsili.Visible = this.ucTafsili.Enabled = this.rdbTafsili.Checked;
            this.tableLayoutPanel3.Visible = this.tableLayoutPanel3.Enabled = !this.rdbTafsili.Checked;
        }

        /// <summary>
        /// Each of the following checkbox handlers shows and enables its matching input only while
        /// the box is ticked, and moves focus into it when ticked. Unticking hides the input but
        /// leaves its value in place.
        /// </summary>
        private void ckbSale_CheckedChanged(object sender, EventArgs e)
        {
            this.txtPriceSale.Visible = this.txtPriceSale.Enabled = this.chkSale.Checked;
            if (this.chkSale.Checked)
                this.txtPriceSale.Focus();
        }

        private void ckbMortgage_CheckedChanged(object sender, EventArgs e)
        {
            this.txtPriceMortgage.Visible = this.txtPriceMortgage.Enabled = this.chkMortgage.Checked;
            if (this.chkMortgage.Checked)
                this.txtPriceMortgage.Focus();
        }

        private void ckbRent_CheckedChanged(object sender, EventArgs e)
        {
            this.txtPriceRent.Visible = this.txtPriceRent.Enabled = this.chkRent.Checked;
            if (this.chkRent.Checked)
                this.txtPriceRent.Focus();
        }

        private void ckbStore_CheckedChanged(object sender, EventArgs e)
        {
            this.txtStoreMeterage.Enabled = this.txtStoreMeterage.Visible = this.chkStore.Checked;
            if (this.chkStore.Checked)
                this.txtStoreMeterage.Focus();
        }

        private void ckbParking_CheckedChanged(object sender, EventArgs e)
        {
            this.txtParkingCount.Visible = this.txtParkingCount.Enabled = this.chkParking.Checked;
            if (this.chkParking.Checked)
                this.txtParkingCount.Focus();
        }

        private void ckbTerrace_CheckedChanged(object sender, EventArgs e)
        {
            this.txtTerraceMeterage.Visible = this.txtTerraceMeterage.Enabled = this.chkTerrace.Checked;
            if (this.chkTerrace.Checked)
                this.txtTerraceMeterage.Focus();
        }

        /// <summary>
        /// On load the form runs CheckMahdoodiat first and PrepareForm last. In Add mode it removes
        /// the visits tab, since no listing exists yet, and sets the date to today.
        /// </summary>
        private void frmControlStructureValueAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();

            if (ActionType == FormActionType.Add)
            {
                tabControl.TabPages.Remove(tabVisits);
                this.ucDate.SetIntegerDate(PersianNowDate.NowInt());

                // Button returns null when the toolbar has no such button, so the lookup is
                // checked before the button is hidden and disabled.
                if (this.toolbarMain.Button(ButtonType.SearchPreInvoice) != null)
                    this.toolbarMain.Button(ButtonType.SearchPreInvoice).Visible = this.toolbarMain.Button(ButtonType.SearchPreInvoice).Enabled = false;
            }

            PrepareForm();
        }

        /// <summary>
        /// Keyboard shortcuts: F2 clicks the toolbar's OK button, F3 is ignored, F5 opens the
        /// Tafsili search, and Escape closes the form as Cancel.
        /// </summary>
        private void keyaction(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                toolbarMain.Button(ButtonType.OK).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
                return;
            else if (e.KeyCode == Keys.F5)
            {
                ucTafsili.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                btnExit_Click(sender, e);
            }
        }
        /// <summary>
        /// Deletes the loaded listing after a yes/no confirmation, inside a transaction. On success
        /// the form stays open and resets to an empty Add state; in Add mode deletion is refused.
        /// </summary>
        private void btnVehicleDelete_Click(object sender, EventArgs e)
        {
            if (this.ActionType == FormActionType.Add)
                OkErrorMessage.ShowMessage("امکان حذف در حالت جدید وجود ندارد");
            else
            {
                EstateBll estatecarsbll = new EstateBll(UserStatic.CurrentUser);
                if (YesNoMessage.ShowMessage("در صورت حذف جنس اجناس وابسته نیز حذف خواهند شد", "هشدار") == DialogResult.Yes)
                {
                    // The selected control structure is read before the reset so it can be put
                    // back afterwards.
                    int StatusID = this.cmbControlStructure.SelectedValue.ToInt();

                    using (var db = GetDb())
                    {
                        var tran = db.Database.BeginTransaction();
                        try
                        {
                            if (estatecarsbll.Delete(this.MyObject.ID, db))
                            {
                                tran.Commit();
                                // Changed is set right after the commit, so the deletion is
                                // recorded even though the form stays open.
                                this.Changed = true;
                                #region MyRegion
                                // After a successful delete, the form is reset in place to an
                                // empty Add state. Custom fields are cleared and reloaded,
                                // MyObject is cleared, the code is blanked, the status is
                                // restored and the date is set to today.
                                this.LstProperty = new List<EstateProperty>();
                                this.ActionType = FormActionType.Add;
                                this.MyObject = null;
                                // This must run after ActionType becomes Add. LoadDynamicControl
                                // then receives false, and the custom-field controls are rebuilt
                                // for a new listing rather than the deleted one.
                                cmbValueSelectionChanged(null, null);

                                this.ucAutoCode.txtCode.Text = "";
                                this.cmbControlStructure.SelectedValue = StatusID;
                                ucDate.SetIntegerDate(PersianNowDate.NowInt());
                                #endregion
                            }
                            else
                            {
                                tran.Rollback();
                                OkErrorMessage.ShowMessage(estatecarsbll.LastOperationResult);
                            }
                        }
                        catch (Exception ex)
                        {
                            tran.Rollback();
                            // Unlike save, only the exception's Message text is shown here.
                            OkErrorMessage.ShowMessage(ex.Message);
                        }
                    }
                }
            }
        }

        private void btnInvoiceSearch_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads the custom-field controls for the selected control structure. Only details whose
        /// Dom_ID_Status equals StatusType.Active get a control. A null selection is skipped so
        /// nothing is loaded while the combo has no value.
        /// </summary>
        private void cmbValueSelectionChanged(object sender, EventArgs e)
        {
            if (this.cmbControlStructure.SelectedValue == null)
                return;

            ControlStructureDetailBll _ControlStructureDetailBll = new ControlStructureDetailBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {

                ucRepairData1.lstStruct = _ControlStructureDetailBll.GetList(this.cmbControlStructure.SelectedValue.ToInt(), db)
                                                        .Where(c => c.Dom_ID_Status == (int)StatusType.Active).ToList();
                // The bool passed tells LoadDynamicControl whether the form is editing an existing
                // listing; in Add mode it is false.
                ucRepairData1.LoadDynamicControl(this.ActionType != FormActionType.Add, db);
            }
        }

        #endregion

        #region clean memory

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from the finalizer path. The
            // base class then releases the form's own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
