using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Human.Prescription_BLL;
using ALSARIA.Human.Prescription_BLL.Models;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder
{
    public partial class frmSalaryReceiptAdd : frmBaseNew
    {
        public override FormActionType ActionType
        {
            get { return Cgx9cvq2fT; }
            set
            {
                Cgx9cvq2fT = value;
                this.Text = value == FormActionType.Add ? "اضافه نمودن فیش حقوقی جدید" : "ویرایش فیش حقوقی";
                switch (value)
                {
                    case FormActionType.Add:
                        // The grid toolbars are hidden and disabled for a new slip. They are shown
                        // for edit, copy and view.
                        RhWCUOcXDe.Visible = RhWCUOcXDe.Enabled = cZVC5n5rGq.Visible = cZVC5n5rGq.Enabled = false;
                        break;
                    case FormActionType.Edit:
                    case FormActionType.Copy:
                    case FormActionType.View:
                        RhWCUOcXDe.Visible = RhWCUOcXDe.Enabled = cZVC5n5rGq.Visible = cZVC5n5rGq.Enabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// تنظیم اعمال کلید های میانبر
        /// </summary>
        private void frmSalaryReceiptAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) // F2 Key
                Nxc9WnDHb2.Button(ButtonType.Ok).PerformClick(); // خروج و ثبت اطلاعات
            else if (e.KeyCode == Keys.Escape)
                Nxc9WnDHb2.Button(ButtonType.Close).PerformClick(); // بستن فرم
            else if (e.KeyCode == Keys.F5) // F5 Key
                Y5g935lYD2.btnSearch.PerformClick(); // جستجوی حساب تفصیلی
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete and Enter act on a grid only when that grid has focus. Otherwise the keys
                // keep their normal behaviour in the other controls.
                if (dZYCuNe4ok.SelectedTab == VfcCMfrdNm)
                {
                    if (TqYCVjITbX.DG.Focused)
                    {
                        RhWCUOcXDe.Button(ButtonType.Delete).PerformClick(); // حذف یک ردیف از جدول
                    }
                }
                else if (dZYCuNe4ok.SelectedTab == OJHCBL2TNl)
                {
                    if (KsgCx39KS7.DG.Focused)
                    {
                        cZVC5n5rGq.Button(ButtonType.Delete).PerformClick(); // حذف یک ردیف از جدول
                    }
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (dZYCuNe4ok.SelectedTab == VfcCMfrdNm)
                {
                    if (TqYCVjITbX.DG.Focused)
                    {
                        RhWCUOcXDe.Button(ButtonType.AddRow).PerformClick(); // ثبت رکوردجدید در لیست
                    }
                }
                else if (dZYCuNe4ok.SelectedTab == OJHCBL2TNl)
                {
                    if (KsgCx39KS7.DG.Focused)
                    {
                        cZVC5n5rGq.Button(ButtonType.AddRow).PerformClick(); // ثبت رکوردجدید در لیست
                    }
                }
            }
        }

        /// <summary>
        /// کلیک روی دکمه خروج از فرم
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        public override bool CheckFormFields()
        {
            // The checks run in order, and only the first failure is reported and focused. The
            // bank account is always required.
            if (GgBCNhrdcB.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("حساب تفصیلی بانک را جستجو نمایید.");
                GgBCNhrdcB.txtCode.Focus();
                return false;
            }
            else if (y1eCwv7pXr.MyTafsili == null && twqCarc8L7.DecimalValue > 0)
            {
                OkErrorMessage.ShowMessage("در صورت وجود بکسانی حق بیمه کارمند بانک نمی تواند خالی باشد.");
                y1eCwv7pXr.txtCode.Focus();
                return false;
            }
            else if (gE0CkfNT0V.MyTafsili == null &&
                    (yF2C4anO1Q.DecimalValue > 0 || RfOClr9C0O.DecimalValue > 0 || UH4Cnqschh.DecimalValue > 0 || YnfC7qpu1f.DecimalValue > 0))
            {
                OkErrorMessage.ShowMessage("در صورت وجود بکسانی کسر بیمه بانک نمی تواند خالی باشد.");
                gE0CkfNT0V.txtCode.Focus();
                return false;
            }
            else if (Y5g935lYD2.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("لطفا طرف حساب مورد نظر خود را انتخاب کنید");
                Y5g935lYD2.Focus();
                return false;
            }
            else if (tjl9QNK4SK.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage("لطفا سال مالی مورد نظر خود را انتخاب کنید");
                tjl9QNK4SK.Focus();
                return false;
            }
            else if (QH79jyFl3b.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage("لطفا نوع خدمت مورد نظر خود را تعیین کنید");
                QH79jyFl3b.Focus();
                return false;
            }

            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            if (!CheckFormFields())
                return;
            // For Add the ID is 0, so the business layer inserts a new row. Any other action keeps
            // the loaded ID so Update targets the same receipt. Every other field is rebuilt from
            // the controls, not copied from the old object.
            RBw9ZxfnyN = new SalaryReceipt { ID = ActionType == FormActionType.Add ? 0 : this.RBw9ZxfnyN.ID };
            RBw9ZxfnyN.FC_ID = tjl9QNK4SK.SelectedValue.ToInt();
            RBw9ZxfnyN.Pro_ID_VahedMali = QpvC8rPclk.SelectedValue.ToInt();
            RBw9ZxfnyN.Dom_ID_Month = QH79jyFl3b.SelectedValue.ToInt();
            RBw9ZxfnyN.Mat_ID = nBaCdpvtii.Mat_ID;
            RBw9ZxfnyN.Taf_ID = Y5g935lYD2.MyTafsili.ID;
            RBw9ZxfnyN.Taf_ID_SalaryCost = GgBCNhrdcB.MyTafsili.ID;
            // These are nullable because validation lets the accounts stay empty when their
            // amounts are zero.
            RBw9ZxfnyN.Taf_ID_Tax = y1eCwv7pXr.MyTafsili == null ? (long?)null : y1eCwv7pXr.MyTafsili.ID;
            RBw9ZxfnyN.Taf_ID_Insurance = gE0CkfNT0V.MyTafsili == null ? (long?)null : gE0CkfNT0V.MyTafsili.ID;
            // Contract and planning references are optional. When nothing is picked they are
            // cleared to null, so an edit can remove them.
            if (GlJCy452ut.MyContract != null)
                RBw9ZxfnyN.Con_ID = GlJCy452ut.MyContract.ID;
            else
                RBw9ZxfnyN.Con_ID = null;
            if (OnbCOtip9l.MyPlanningProgram != null)
                RBw9ZxfnyN.PP_ID = OnbCOtip9l.MyPlanningProgram.ID;
            else
                RBw9ZxfnyN.PP_ID = null;
            if (OnbCOtip9l.MyPlanningProgramDetail != null)
                RBw9ZxfnyN.PPI_ID = OnbCOtip9l.MyPlanningProgramDetail.ID;
            else
                RBw9ZxfnyN.PPI_ID = null;

            // The item list is rebuilt from scratch on every save. Formula rows come first, then
            // one line per amount field. Each field is tied to a fixed Dom_ID_RowType code, and
            // LoadSalaryReceiptItems reads the lines back by those same codes. A code changed here
            // must be changed there too, or the amount will not reappear on edit.
            RBw9ZxfnyN.SalaryReceiptItems = new List<SalaryReceiptItem>();
            foreach (PrescriptionDetailView detailView in FdL9H0eEP4)
            {
                RBw9ZxfnyN.SalaryReceiptItems.Add(new SalaryReceiptItem
                {
                    Description = detailView.PF_Title,
                    Dom_ID_RowType = 1610,
                    Dom_ID_DocType = 1600,
                    PF_ID = detailView.PF_ID,
                    Price = detailView.Price
                });
            }
            // Only amounts above zero become lines. A zero or negative entry is left out entirely,
            // so on reload its field keeps its default text.
            if (iX6CLLjkav.DecimalValue > 0)
            {
                RBw9ZxfnyN.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 319, Price = iX6CLLjkav.DecimalValue });
            }
            if (Yp4CEGvco9.DecimalValue > 0)
            {
                RBw9ZxfnyN.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 1603, Price = Yp4CEGvco9.DecimalValue });
            }
            if (lcVCfBEX1K.DecimalValue > 0)
            {
                RBw9ZxfnyN.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 324, Price = lcVCfBEX1K.DecimalValue });
            }
            if (ygyCCjH62d.DecimalValue > 0)
            {
                RBw9ZxfnyN.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 321, Price = ygyCCjH62d.DecimalValue });
            }
            if (fZ5CGX5T0N.DecimalValue > 0)
            {
                RBw9ZxfnyN.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 322, Price = fZ5CGX5T0N.DecimalValue });
            }
            if (UH4Cnqschh.DecimalValue > 0)
            {
                RBw9ZxfnyN.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 330, Price = UH4Cnqschh.DecimalValue });
            }
            if (RfOClr9C0O.DecimalValue > 0)
            {
                RBw9ZxfnyN.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 329, Price = RfOClr9C0O.DecimalValue });
            }
            if (YnfC7qpu1f.DecimalValue > 0)
            {
                RBw9ZxfnyN.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 1605, Price = YnfC7qpu1f.DecimalValue });
            }
            if (yF2C4anO1Q.DecimalValue > 0)
            {
                RBw9ZxfnyN.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 1604, Price = yF2C4anO1Q.DecimalValue });
            }
            if (twqCarc8L7.DecimalValue > 0)
            {
                RBw9ZxfnyN.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 318, Price = twqCarc8L7.DecimalValue });
            }
            if (X0HCZGZYQo.DecimalValue > 0)
            {
                RBw9ZxfnyN.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 326, Price = X0HCZGZYQo.DecimalValue });
            }

            if (P81Cc7D9Ii.DecimalValue > 0)
            {
                RBw9ZxfnyN.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 325, Price = P81Cc7D9Ii.DecimalValue });
            }

            if (QSbCQhCSjb.DecimalValue > 0)
            {
                RBw9ZxfnyN.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 332, Price = QSbCQhCSjb.DecimalValue });
            }

            if (UnNCjXx3t6.DecimalValue > 0)
            {
                RBw9ZxfnyN.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 331, Price = UnNCjXx3t6.DecimalValue });
            }
            // The register type is always set here, whatever aXsCoGbcob shows.
            RBw9ZxfnyN.Dom_ID_RegisterType = 2191;
            var salaryReceiptBll = new SalaryReceiptBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // Add or Update, the commit and the rollback all use this one context. The slip
                // and its lines are therefore written together or not at all.
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    // The business layer reports failure by returning false, not by throwing. On
                    // false its LastOperationResult is shown and the form stays open so the user
                    // can correct the input.
                    if (ActionType == FormActionType.Add ? salaryReceiptBll.Add(RBw9ZxfnyN, db) : salaryReceiptBll.Update(RBw9ZxfnyN, db))
                    {
                        transaction.Commit();
                        OkInfoMessage.ShowMessage();
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(salaryReceiptBll.LastOperationResult);
                    }

                }
                catch (Exception ex)
                {
                    // Any exception also rolls back. The form stays open, so the user can retry
                    // without losing what was entered.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        /// <summary>
        /// لود فرم
        /// </summary>
        private void frmSalaryReceiptAdd_Load(object sender, EventArgs e)
        {
            // A new slip starts with the same register type that save always writes.
            if (!ForEdit) {
                aXsCoGbcob.SelectedValue = 2191;
            }
            // Both grid tabs are removed at load. While they are absent, SelectedTab never matches
            // them, so the Delete and Enter branches in KeyDown do nothing.
            dZYCuNe4ok.TabPages.Remove(VfcCMfrdNm);
            dZYCuNe4ok.TabPages.Remove(OJHCBL2TNl);
        }

        private void Control_EventRaised(object sender, EventArgs e)
        {
        }

        //ویرایش سند
        private void LoadSalaryReceiptItems(List<SalaryReceiptItem> SalaryReceiptItems)
        {
            // A null list is treated as empty, so every field keeps its current text and the
            // formula list ends up empty.
            if (SalaryReceiptItems == null)
            {
                SalaryReceiptItems = new List<SalaryReceiptItem>();
            }
            // If several lines share a row type, only the first one's price is shown.
            SalaryReceiptItem receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 319);
            if (receiptItem != null)
            {
                iX6CLLjkav.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 1603);
            if (receiptItem != null)
            {
                Yp4CEGvco9.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 324);
            if (receiptItem != null)
            {
                lcVCfBEX1K.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 321);
            if (receiptItem != null)
            {
                ygyCCjH62d.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 322);
            if (receiptItem != null)
            {
                fZ5CGX5T0N.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 330);
            if (receiptItem != null)
            {
                UH4Cnqschh.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 329);
            if (receiptItem != null)
            {
                RfOClr9C0O.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 1605);
            if (receiptItem != null)
            {
                YnfC7qpu1f.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 1604);
            if (receiptItem != null)
            {
                yF2C4anO1Q.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 318);
            if (receiptItem != null)
            {
                twqCarc8L7.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 326);
            if (receiptItem != null)
            {
                X0HCZGZYQo.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 325);
            if (receiptItem != null)
            {
                P81Cc7D9Ii.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 332);
            if (receiptItem != null)
            {
                QSbCQhCSjb.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 331);
            if (receiptItem != null)
            {
                UnNCjXx3t6.Text = receiptItem.Price.ToString(true);
            }

            PrescriptionDetailBll PrescriptionDetailBll = new PrescriptionDetailBll(CurrentUser);
            PrescriptionFormulaBll PrescriptionFormulaBll = new PrescriptionFormulaBll(CurrentUser);
            FdL9H0eEP4 = new List<PrescriptionDetailView>();
            using (HesabdariDBDataContext db = GetDb())
            {
                // Only lines carrying exactly one of PF_ID or PD_ID are treated as formula rows.
                // The second clause is already implied by the XOR. Lines with neither id come from
                // the amount fields and were handled above.
                foreach (SalaryReceiptItem item in SalaryReceiptItems.Where(d => (d.PF_ID != null ^ d.PD_ID != null) && !(d.PF_ID == null && d.PD_ID == null)))
                {
                    PrescriptionDetail PrescriptionDetail = null;
                    PrescriptionFormula PrescriptionFormula = null;
                    // When PD_ID is null the comparison is false, so the else branch handles
                    // formula-only lines. On that branch PF_ID is non-null because of the filter,
                    // so GetValueOrDefault does not fall back to 0 there.
                    if (item.PD_ID > 0)
                    {
                        PrescriptionDetail = PrescriptionDetailBll.GetByID(item.PD_ID.Value, db);
                        // The formula is taken from the detail record, not from the line. Priority
                        // is kept only when a detail exists; otherwise it is 0.
                        PrescriptionFormula = PrescriptionFormulaBll.GetByID(PrescriptionDetail.PF_ID, db);
                    }
                    else
                    {
                        PrescriptionFormula = PrescriptionFormulaBll.GetByID(item.PF_ID.GetValueOrDefault(), db);
                    }
                    FdL9H0eEP4.Add(new PrescriptionDetailView
                    {
                        PF_ID = PrescriptionFormula.ID,
                        Priority = PrescriptionDetail != null ? PrescriptionDetail.Priority : 0,
                        PF_Title = PrescriptionFormula.Title,
                        Price = item.Price
                    });
                }
            }

            loadGridFtrSumPD();
        }

        // بروز رسانی جمع گروهی فرمول ها
        private void RefreshNetPayment()
        {
            // The net pay is the formula total plus four amount fields, minus seven others.
            // RfOClr9C0O, YnfC7qpu1f and yF2C4anO1Q are not part of it. For example, formulas
            // 1000, iX6CLLjkav 200 and ygyCCjH62d 50 give 1150.
            var formulasSum = FdL9H0eEP4.Sum(d => d.Price);
            EnGCSMuX0V.Text = (formulasSum + iX6CLLjkav.DecimalValue
                + lcVCfBEX1K.DecimalValue
                + Yp4CEGvco9.DecimalValue
                + X0HCZGZYQo.DecimalValue
                - ygyCCjH62d.DecimalValue
                - fZ5CGX5T0N.DecimalValue
                - UH4Cnqschh.DecimalValue
                - twqCarc8L7.DecimalValue
                - QSbCQhCSjb.DecimalValue
                - UnNCjXx3t6.DecimalValue
                - P81Cc7D9Ii.DecimalValue
                ).ToString(true);
        }

        /// <summary>
        /// The net pay is recalculated on every keystroke in the bound amount fields.
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            RefreshNetPayment();
        }

        /// <summary>
        /// In this field the net pay is recalculated only when Enter is pressed.
        /// </summary>
        private void txt_Farahamat_MablaghAssignment_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                RefreshNetPayment();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // r7a9mjn2yx is released before the base form disposes its own components.
            if (disposing && r7a9mjn2yx != null)
            {
                r7a9mjn2yx.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
