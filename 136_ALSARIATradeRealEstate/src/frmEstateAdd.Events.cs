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
        private void FillGridVisits()
        {
            fhla9X1oZw.DataSource = null;

            // A new listing has no visits yet. The grid stays empty and no database call is made.
            if (ActionType == FormActionType.Add)
                return;

            try
            {
                using (HesabdariDBDataContext db = Global.GetDB(true))
                {
                    // Visits are shown oldest first, and Code breaks ties between visits on the
                    // same date.
                    this.fhla9X1oZw.DataSource = new EstateVisitBll(CurrentUser)
                        .GetListView(MyObject.ID, 0, 0, 0, db)
                        .OrderBy(c => c.Tarikh)
                        .ThenBy(c => c.Mat_ID)
                        .ToList();
                }
            }
            catch (Exception ex)
            {
                // On a load error the grid is cleared rather than left with stale rows.
                fhla9X1oZw.DataSource = null;
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
            }
        }
        #region Event

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckForm())
                return;
            // A fresh Estate replaces the loaded one on every save. Only ID and Mat_ID carry over
            // when editing, and in Add mode both are 0. Every other field must be set below, or it
            // goes to the database with its default value.
            kNRFObmrUU = new Estate()
            {
                ID = this.ActionType == FormActionType.Add ? 0 : this.kNRFObmrUU.ID,
                Mat_ID = this.ActionType == FormActionType.Add ? 0 : this.kNRFObmrUU.Mat_ID
            };
            kNRFObmrUU.Code = this.ucAutoCode.txtCode.IntegerValue;

            kNRFObmrUU.Description = this.FumalOgiRU.Text.Trim();
            kNRFObmrUU.Tarikh = this.uk4FCgl9at.GetIntegerDate();

            kNRFObmrUU.Dom_ID_Type = this.Bnua42Vbsd.SelectedValue.ToInt();
            kNRFObmrUU.Dom_ID_Status = this.Hi1aWDG4Ea.SelectedValue.ToInt();

            // The owner comes either from a picked Tafsili record or from typed name and phone
            // fields, never both. The unused side is cleared, so a stored row holds only one kind
            // of owner data.
            if (this.wFGFWwDbPl.Checked)
            {
                kNRFObmrUU.Taf_ID = this.OmLF2YDoMA.MyTafsili.ID;
                kNRFObmrUU.Fname = string.Empty;
                kNRFObmrUU.Lname = string.Empty;
                kNRFObmrUU.Tel = string.Empty;
                kNRFObmrUU.Mobile = string.Empty;
            }
            else
            {
                // With a typed owner, Taf_ID is null. CheckForm has already required a last name
                // and a mobile number for this case.
                kNRFObmrUU.Taf_ID = null;
                kNRFObmrUU.Fname = this.LduFK267X5.Text.Trim();
                kNRFObmrUU.Lname = this.CRDad7UKdb.Text.Trim();
                kNRFObmrUU.Tel = this.KdAF9mB60h.Text.Trim();
                kNRFObmrUU.Mobile = this.z1vF1LY2p7.Text.Trim();
            }

            kNRFObmrUU.PriceSale = this.KF3a0sjP25.DecimalValue;

            kNRFObmrUU.PriceRent = this.GESayjR0yY.DecimalValue;

            kNRFObmrUU.PriceMortgage = this.qIBaeGKMyv.DecimalValue;

            kNRFObmrUU.Space = this.Jr0aUYVyZl.IntegerValue;
            kNRFObmrUU.Foundation = this.HhpahXMXyh.IntegerValue;
            kNRFObmrUU.Width = this.zt6aviYWF4.IntegerValue;
            kNRFObmrUU.CommericalMetrage = this.XlyarccSA5.IntegerValue;

            kNRFObmrUU.FloorTotalCount = this.Ikhat1MZvm.IntegerValue;
            kNRFObmrUU.UnitInFloorCount = this.KF6aYL6Cfw.IntegerValue;
            kNRFObmrUU.FloorCount = this.uXWaTjodIQ.IntegerValue;
            kNRFObmrUU.SleepCount = this.WTQaLxLHT4.IntegerValue;
            kNRFObmrUU.BuildingAge = this.ta9aAZ1SGl.IntegerValue;
            kNRFObmrUU.StoreMeterage = this.jrCaxD0aqJ.IntegerValue;
            kNRFObmrUU.ParkingCount = this.uOkajEEFZK.IntegerValue;
            kNRFObmrUU.TerraceMeterage = this.XVCamA3BIZ.IntegerValue;

            kNRFObmrUU.Address = this.cpAaVKJsrq.Text.Trim();
            kNRFObmrUU.Description = this.FumalOgiRU.Text.Trim();

            kNRFObmrUU.Pro_ID_View = this.qykaNaF2EJ.SelectedValue;
            kNRFObmrUU.Pro_ID_Bottom = this.gK3a33sRnl.SelectedValue;
            kNRFObmrUU.Pro_ID_Cabinets = this.y3Ma6IHVv7.SelectedValue;
            kNRFObmrUU.Pro_ID_Ventilation = this.JOgafkhsg0.SelectedValue;
            kNRFObmrUU.Pro_ID_DocumentType = this.xTuaGrNVwS.SelectedValue;
            kNRFObmrUU.Pro_ID_EstateStatus = this.XtwasgDhL3.SelectedValue;
            kNRFObmrUU.Pro_ID_Direction = this.l61aPRnUW0.SelectedValue;
            kNRFObmrUU.Pro_ID_FloorCovering = this.dY1aCg7mKg.SelectedValue;
            kNRFObmrUU.Pro_ID_KitchenService = this.r0raSfEwyC.SelectedValue;
            kNRFObmrUU.Pro_ID_BuildingStatus = this.MMtaODlh9v.SelectedValue;

            kNRFObmrUU.Pro_ID_Water = this.WdWautyos5.SelectedValue;
            kNRFObmrUU.Pro_ID_Electricity = this.Dg1abjG61q.SelectedValue;
            kNRFObmrUU.Pro_ID_Gas = this.w9OaoJFLuA.SelectedValue;
            kNRFObmrUU.Pro_ID_Tel = this.pb1a8pyf61.SelectedValue;

            // City and area are optional. When no item is picked, the keys are stored as null
            // rather than 0.
            if (p93FzOKDZ8.MyOtherProperties != null)
                kNRFObmrUU.Pro_ID_City = p93FzOKDZ8.MyOtherProperties.ID;
            else
                kNRFObmrUU.Pro_ID_City = null;

            if (P8rFMlG3BE.MyArea != null)
                kNRFObmrUU.Pro_ID_Area = P8rFMlG3BE.MyArea.ID;
            else
                kNRFObmrUU.Pro_ID_Area = null;

            // Each yes/no checkbox is stored as a domain ID: 507 when checked, 508 when unchecked.
            // Any new flag must use the same pair.
            kNRFObmrUU.Dom_ID_Store = this.A0maQArJGw.Checked ? 507 : 508;  //507  بله 508 خیر
            kNRFObmrUU.Dom_ID_Terrace = this.iHia5Ao7hj.Checked ? 507 : 508;
            kNRFObmrUU.Dom_ID_Parking = this.ENHaXCG6NA.Checked ? 507 : 508;

            kNRFObmrUU.Dom_ID_Sale = this.fgqFQrtDdg.Checked ? 507 : 508;   //بله یا خیر
            kNRFObmrUU.Dom_ID_Mortgage = this.SM2FibmVEZ.Checked ? 507 : 508;   //بله یا خیر
            kNRFObmrUU.Dom_ID_Rent = this.puZFJ7mS5s.Checked ? 507 : 508;   //بله یا خیر


            // Custom-field values are rebuilt from the dynamic control on every save. They are
            // passed with the estate, so Add and Update write both in the same transaction.
            List<ControlDataView> controlDatas = ucRepairData1.GetValues();
            J0nFAl8iRj = new List<EstateProperty>();
            foreach (ControlDataView controlDataView in controlDatas)
            {
                var tmpEstateProperty = new EstateProperty();
                tmpEstateProperty.ID = controlDataView.ID;
                tmpEstateProperty.CSD_ID = controlDataView.CSD_ID;
                tmpEstateProperty.Value = controlDataView.Value;
                J0nFAl8iRj.Add(tmpEstateProperty);
            }

            EstateBll bll = new EstateBll(UserStatic.CurrentUser);

            using (var db = GetDb())
            {
                var tran = db.Database.BeginTransaction();
                try
                {
                    // Add or Update runs inside the open transaction. A false result is a
                    // business-rule refusal, not an exception, so it is handled by the else
                    // branch, which rolls back and shows bll.LastOperationResult.
                    if ((this.ActionType == FormActionType.Add) ? bll.Add(kNRFObmrUU, J0nFAl8iRj, db) : bll.Update(kNRFObmrUU, J0nFAl8iRj, db))
                    {
                        // Commit before closing, so the caller that sees DialogResult.OK finds the
                        // row already stored.
                        tran.Commit();

                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        // On failure the form stays open with the user's input, so they can
                        // correct it and save again.
                        tran.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        private bool CheckForm()
        {
            // The checks run in screen order and stop at the first failure. That tab is selected
            // and the offending control gets focus. A status or type value of 0 or less counts as
            // nothing chosen.
            if (Hi1aWDG4Ea.SelectedValue.ToInt() <= 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا وضعیت ستاد را مشخص نمایید.");
                aeracHCKGq.SelectedTab = imbaBNAm66;
                this.Hi1aWDG4Ea.Focus();
                return false;
            }
            if (Bnua42Vbsd.SelectedValue.ToInt() <= 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا نوع ستاد را مشخص نمایید.");
                aeracHCKGq.SelectedTab = imbaBNAm66;
                this.Bnua42Vbsd.Focus();
                return false;
            }

            if (!this.uk4FCgl9at.IsValidDate())
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("تاریخ را درست وارد نمایید");
                aeracHCKGq.SelectedTab = imbaBNAm66;
                this.uk4FCgl9at.Focus();
                return false;
            }

            // Owner checks follow the same radio choice that btnSave uses. With a Tafsili owner
            // only the pick is required; otherwise the last name and mobile number must be
            // non-empty after trimming.
            if (this.wFGFWwDbPl.Checked)
            {
                if (this.OmLF2YDoMA.MyTafsili == null)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا شخص را مشخص نمائید.");
                    aeracHCKGq.SelectedTab = imbaBNAm66;
                    this.OmLF2YDoMA.Focus();
                    return false;
                }
            }
            else
            {
                if (this.CRDad7UKdb.Text.Trim().Length == 0)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا شخص را مشخص نمائید.");
                    aeracHCKGq.SelectedTab = imbaBNAm66;
                    this.CRDad7UKdb.Focus();
                    return false;
                }
                if (this.z1vF1LY2p7.Text.Trim().Length == 0)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا شماره تلفن همراه فرد مورد نظررا وارد نمایید.");
                    aeracHCKGq.SelectedTab = imbaBNAm66;
                    this.z1vF1LY2p7.Focus();
                    return false;
                }
            }

            // Custom-field validation comes last. On failure only its tab is selected.
            if (this.ucRepairData1.CheckFormField() == false)
            {

                this.aeracHCKGq.SelectedTab = this.LP6aqYqhjX;
                return false;
            }


            return true;
        }


        private void btnNew_Click(object sender, EventArgs e)
        {
            // In Add mode this only tells the user the form is already empty. In other modes it
            // does nothing.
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
                using (FrmSelectReport frmSelectReport = new FrmSelectReport(ReportType.Sutad))
                {
                    if (frmSelectReport.ShowDialog() != DialogResult.OK)
                        return;

                    reportId = frmSelectReport.SelectedId;
                }

                Dictionary<string, object> reportParameters = new Dictionary<string, object>();

                // The chosen report receives the listing ID as its @Est_ID parameter.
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
            // Cancel tells the caller that nothing was saved by this close.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void radTafsili_CheckedChanged(object sender, EventArgs e)
        {
            changeRadCheckedState();
        }

        private void radPersonal_CheckedChanged(object sender, EventArgs e)
        {
            changeRadCheckedState();
        }

        private void changeRadCheckedState()
        {
            // Only the owner input that matches the selected radio is shown and enabled. Both
            // radio handlers call this, because either one can change the state.
            this.OmLF2YDoMA.Visible = this.OmLF2YDoMA.Enabled = this.wFGFWwDbPl.Checked;
            this.qDuFjC4DcC.Visible = this.qDuFjC4DcC.Enabled = !this.wFGFWwDbPl.Checked;
        }

        private void ckbSale_CheckedChanged(object sender, EventArgs e)
        {
            // A price box is shown and enabled only while its checkbox is ticked. Focus moves to
            // it, so the amount can be typed at once.
            this.KF3a0sjP25.Visible = this.KF3a0sjP25.Enabled = this.fgqFQrtDdg.Checked;
            if (this.fgqFQrtDdg.Checked)
                this.KF3a0sjP25.Focus();
        }

        private void ckbMortgage_CheckedChanged(object sender, EventArgs e)
        {
            this.qIBaeGKMyv.Visible = this.qIBaeGKMyv.Enabled = this.SM2FibmVEZ.Checked;
            if (this.SM2FibmVEZ.Checked)
                this.qIBaeGKMyv.Focus();
        }

        private void ckbRent_CheckedChanged(object sender, EventArgs e)
        {
            this.GESayjR0yY.Visible = this.GESayjR0yY.Enabled = this.puZFJ7mS5s.Checked;
            if (this.puZFJ7mS5s.Checked)
                this.GESayjR0yY.Focus();
        }

        private void ckbStore_CheckedChanged(object sender, EventArgs e)
        {
            this.jrCaxD0aqJ.Enabled = this.jrCaxD0aqJ.Visible = this.A0maQArJGw.Checked;
            if (this.A0maQArJGw.Checked)
                this.jrCaxD0aqJ.Focus();
        }

        private void ckbParking_CheckedChanged(object sender, EventArgs e)
        {
            this.uOkajEEFZK.Visible = this.uOkajEEFZK.Enabled = this.ENHaXCG6NA.Checked;
            if (this.ENHaXCG6NA.Checked)
                this.uOkajEEFZK.Focus();
        }

        private void ckbTerrace_CheckedChanged(object sender, EventArgs e)
        {
            this.XVCamA3BIZ.Visible = this.XVCamA3BIZ.Enabled = this.iHia5Ao7hj.Checked;
            if (this.iHia5Ao7hj.Checked)
                this.XVCamA3BIZ.Focus();
        }

        private void frmControlStructureValueAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();

            if (ActionType == FormActionType.Add)
            {
                // In Add mode the visits tab is removed, since there is no saved listing to hold
                // visits. The date defaults to today's Persian date.
                aeracHCKGq.TabPages.Remove(Qtca10obdV);
                this.uk4FCgl9at.SetIntegerDate(PersianNowDate.NowInt());

                // The search button is hidden and disabled for a new listing.
                if (this.A80Frs2R1J.Button(ButtonType.SearchPreInvoice) != null)
                    this.A80Frs2R1J.Button(ButtonType.SearchPreInvoice).Visible = this.A80Frs2R1J.Button(ButtonType.SearchPreInvoice).Enabled = false;
            }

            // Runs after the Add-mode setup above, so it sees the form in its final mode.
            NLyFhkp7ss();
        }

        private void keyaction(object sender, KeyEventArgs e)
        {
            // Keyboard shortcuts press the toolbar buttons, so they follow the same code paths as
            // mouse clicks. F2 saves, F5 opens the owner search, Esc exits, and F3 is ignored.
            if (e.KeyCode == Keys.F2)
            {
                A80Frs2R1J.Button(ButtonType.OK).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
                return;
            else if (e.KeyCode == Keys.F5)
            {
                OmLF2YDoMA.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                btnExit_Click(sender, e);
            }
        }
        private void btnVehicleDelete_Click(object sender, EventArgs e)
        {
            if (this.ActionType == FormActionType.Add)
                OkErrorMessage.ShowMessage("امکان حذف در حالت جدید وجود ندارد");
            else
            {
                EstateBll estatecarsbll = new EstateBll(UserStatic.CurrentUser);
                if (YesNoMessage.ShowMessage("در صورت حذف جنس اجناس وابسته نیز حذف خواهند شد", "هشدار") == DialogResult.Yes)
                {
                    // The selected structure value is read before the delete, so it can be
                    // restored once the form is reset for a new entry.
                    int StatusID = this.pTsaKO7kDT.SelectedValue.ToInt();

                    using (var db = GetDb())
                    {
                        var tran = db.Database.BeginTransaction();
                        try
                        {
                            if (estatecarsbll.Delete(this.MyObject.ID, db))
                            {
                                tran.Commit();
                                // Changed tells the caller that data was modified, even though the
                                // form stays open.
                                this.Changed = true;
                                #region MyRegion
                                // After a successful delete, the form is reset in place to an
                                // empty Add state. Custom fields are cleared and reloaded,
                                // MyObject is cleared, the code is blanked, the status is
                                // restored and the date is set to today.
                                this.J0nFAl8iRj = new List<EstateProperty>();
                                this.ActionType = FormActionType.Add;
                                this.MyObject = null;
                                cmbValueSelectionChanged(null, null);

                                this.ucAutoCode.txtCode.Text = "";
                                this.pTsaKO7kDT.SelectedValue = StatusID;
                                uk4FCgl9at.SetIntegerDate(PersianNowDate.NowInt());
                                #endregion
                            }
                            else
                            {
                                // The delete either commits as a whole or rolls back. On refusal
                                // or exception nothing is reset, and the listing remains loaded.
                                tran.Rollback();
                                OkErrorMessage.ShowMessage(estatecarsbll.LastOperationResult);
                            }
                        }
                        catch (Exception ex)
                        {
                            tran.Rollback();
                            OkErrorMessage.ShowMessage(ex.Message);
                        }
                    }
                }
            }
        }

        private void btnInvoiceSearch_Click(object sender, EventArgs e)
        {

        }

        private void cmbValueSelectionChanged(object sender, EventArgs e)
        {
            // Nothing is loaded until a structure value is selected, for example while the combo
            // is still being filled.
            if (this.pTsaKO7kDT.SelectedValue == null)
                return;

            ControlStructureDetailBll _ControlStructureDetailBll = new ControlStructureDetailBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {

                // Only structure details whose state is In are shown as custom fields.
                ucRepairData1.lstStruct = _ControlStructureDetailBll.GetList(this.pTsaKO7kDT.SelectedValue.ToInt(), db)
                                                        .Where(c => c.Dom_ID_Status == (int)StatusType.Active).ToList();
                // The flag is true outside Add mode, so the dynamic control can load existing
                // values for the current listing.
                ucRepairData1.LoadDynamicControl(this.ActionType != FormActionType.Add, db);
            }
        }

        #endregion

        #region clean memory

        protected override void Dispose(bool disposing)
        {
            // EcEF7L5LbI is disposed only on an explicit Dispose, not from the finalizer path. The
            // base class then releases the form's own resources.
            if (disposing && (EcEF7L5LbI != null))
            {
                EcEF7L5LbI.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
