/*
 * Written for ALSARIA from the pieces of the sale-return form (frmBargashtAzForooshAdd.Layout.cs lays out the controls,
 * .Handlers.cs holds the handlers): what no piece holds. The constructor, the working lists the handlers read (return
 * lines, their grid rows, payments, the saved slip), the balance boxes the totals write (row 4 of tlpTotals),
 * FillGrid (the grid of the lines), SaveReturn (the save through FactorBargashtAzForooshBll), Print (ReturnSlipPrint), loading a
 * saved return by its code, and the handlers the layout wires that no piece holds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Sale_BLL;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Static;
using ALSARIA.Utility;

namespace ALSARIA.Sale.BargashtAzForoosh
{
    public partial class frmBargashtAzForooshAdd : frmBaseNew
    {
        /// <summary>The return lines (copies of the invoice lines picked, BD_ID pointing at each).</summary>
        private List<BargehDetail> _returnLines = new List<BargehDetail>();
        /// <summary>The grid rows of _returnLines, in the same order.</summary>
        private List<FactorBargashtAzForooshDetailView> _returnRows = new List<FactorBargashtAzForooshDetailView>();
        /// <summary>The payments of the return.</summary>
        private List<DaryaftPardakht> _payments = new List<DaryaftPardakht>();
        private decimal _paidTotal;
        private decimal _scratchAmount;
        /// <summary>Set once the return is saved (later saves update it).</summary>
        private bool _isSaved;
        /// <summary>The saved return slip.</summary>
        private Bargeh _savedReturn;

        private sTextBox txtPaid;
        private sTextBox WNIxuBIb6n;
        private sTextBox M7vFl06IL5;
        private Label YYeFLkALjo;
        private sTextBox VkUFjbBKWF;
        private sTextBox txtBalance;
        private Label lblBalanceStatus;

        public frmBargashtAzForooshAdd()
        {
            InitializeComponent();
            InitializeBalance();

            var columns = new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "Radif", NameFarsiCol = "ردیف" },
                new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "شرح" },
                new IntializeGrid { NameEnglishCol = "Tedad", NameFarsiCol = "تعداد" },
                new IntializeGrid { NameEnglishCol = "Fee", NameFarsiCol = "فی" },
                new IntializeGrid { NameEnglishCol = "Mablagh", NameFarsiCol = "مبلغ", SumCol = true },
                new IntializeGrid { NameEnglishCol = "Takhfif", NameFarsiCol = "تخفیف", SumCol = true },
                new IntializeGrid { NameEnglishCol = "PPasKhaliZarb", NameFarsiCol = "ارزش افزوده", SumCol = true },
                new IntializeGrid { NameEnglishCol = "Jam", NameFarsiCol = "جمع", SumCol = true },
            };
            foreach (var column in columns)
                column.Width = 100;
            gridItems.Initialize(columns);
            gridItems.DG.DoubleClick += new EventHandler(grdItems_DoubleClick);

            ucOrganization.Initialize();
            ucContract.Init();
            ucPayment.Init();
            ucPayment.UpdateData(_payments);
            ucPayment.OnDaryaftPardakhtChanged += l => { _payments = l; CalculateTotals(); };
            mnuPrintOption1.Click += new EventHandler(btnPrintPreview_Click);
            mnuPrintOption2.Click += new EventHandler(btnPrint_Click);
            KeyPreview = true;
            ForEdit = false;
        }

        /// <summary>The paid and balance boxes of the totals, in the last row of tlpTotals.</summary>
        private void InitializeBalance()
        {
            txtPaid = new sTextBox { Name = "PupxV07eVa", ReadOnly = true, TabStop = false, Dock = DockStyle.Fill };
            WNIxuBIb6n = new sTextBox { Name = "WNIxuBIb6n", Dock = DockStyle.Fill };
            M7vFl06IL5 = new sTextBox { Name = "M7vFl06IL5", ReadOnly = true, TabStop = false, Dock = DockStyle.Fill };
            YYeFLkALjo = new Label { Name = "YYeFLkALjo", AutoSize = true, Dock = DockStyle.Fill };
            VkUFjbBKWF = new sTextBox { Name = "VkUFjbBKWF", ReadOnly = true, TabStop = false, Dock = DockStyle.Fill };
            txtBalance = new sTextBox { Name = "loDFtZ4fwM", ReadOnly = true, TabStop = false, Dock = DockStyle.Fill };
            lblBalanceStatus = new Label { Name = "H73xGe4fv3", AutoSize = true, Dock = DockStyle.Fill };
            WNIxuBIb6n.Leave += new EventHandler(OnValueChanged1);
            tlpTotals.SuspendLayout();
            tlpTotals.Controls.Add(txtPaid, 0, 4);
            tlpTotals.Controls.Add(WNIxuBIb6n, 1, 4);
            tlpTotals.Controls.Add(M7vFl06IL5, 2, 4);
            tlpTotals.Controls.Add(YYeFLkALjo, 3, 4);
            tlpTotals.Controls.Add(VkUFjbBKWF, 4, 4);
            tlpTotals.Controls.Add(txtBalance, 5, 4);
            tlpTotals.Controls.Add(lblBalanceStatus, 6, 4);
            tlpTotals.ResumeLayout(false);
        }

        public override bool ForEdit
        {
            get { return base.ForEdit; }
            set
            {
                base.ForEdit = value;
                Text = value ? "ویرایش برگشت از فروش" : "برگشت از فروش";
            }
        }

        /// <summary>The saved return being shown: assigning one loads its header, lines and payments for edit.</summary>
        public Bargeh MyObject
        {
            get { return _savedReturn; }
            set
            {
                _savedReturn = value;
                if (value == null)
                    return;
                ucDocumentCode.txtCode.Text = value.Code.ToString();
                ucDate.dtTarikh.SetIntegerDate(value.Tarikh);
                txtDescription.Text = value.Sharh;
                if (value.Taf_ID_Moshtari != null)
                    ucCustomer.SetTafsili(value.Taf_ID_Moshtari.Value);
                txtDiscount.Text = Types.ToString(value.MablaghTakhfif.GetValueOrDefault(), true);
                txtAddition.Text = Types.ToString(value.MablaghEzafeh.GetValueOrDefault(), true);
                _returnLines = (value.BargehDetails ?? new List<BargehDetail>()).Select(c => Clones.Clone(c)).ToList();
                _payments = (value.DaryaftPardakhts ?? new List<DaryaftPardakht>()).Select(c => Clones.Clone(c)).ToList();
                ucPayment.UpdateData(_payments);
                _isSaved = true;
                ForEdit = true;
                ucCustomer.Enabled = false;
                FillGrid();
                CalculateTotals();
            }
        }

        /// <summary>Shows _returnLines in the grid, one row per line in the list's order.</summary>
        void FillGrid()
        {
            int radif = 1;
            _returnRows = _returnLines.Select(c => new FactorBargashtAzForooshDetailView(c, radif++)).ToList();
            gridItems.DataSource = _returnRows;
        }

        /// <summary>
        /// Saves the return: the header from the form, the lines in _returnLines and the payments in _payments through
        /// FactorBargashtAzForooshBll (Add the first time, Update after), in the caller's context and transaction.
        /// </summary>
        bool SaveReturn(HesabdariDBDataContext db)
        {
            if (ucCustomer.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("لطفا ابتدا مشتری را انتخاب نمائید");
                return false;
            }
            if (!_returnLines.Any())
            {
                OkErrorMessage.ShowMessage("وارد کردن حداقل یک ردیف الزامی می باشد.");
                return false;
            }

            var entity = _savedReturn != null ? Clones.Clone(_savedReturn) : new Bargeh();
            entity.BargehDetails = null;
            entity.DaryaftPardakhts = null;
            entity.Code = ucDocumentCode.chkAutoCode.Checked && !_isSaved ? 0 : ucDocumentCode.txtCode.IntegerValue;
            entity.Tarikh = ucDate.dtTarikh.GetIntegerDate();
            entity.Saat = ucDate.txtSaat.GetIntTime();
            entity.Taf_ID_Moshtari = ucCustomer.MyTafsili.ID;
            entity.Sharh = txtDescription.Text.Trim();
            entity.Dom_ID_Noe = (short)NoeBargeh.BargashtAzForoosh;
            entity.FC_ID = CurrentUser.Current.FC_ID;
            entity.Pro_ID_VahedMali = ucOrganization.drp.SelectedValue != null ? Types.ToInt(ucOrganization.drp.SelectedValue) : CurrentUser.Current.Pro_ID_VahedMali;
            entity.Con_ID = ucContract.MyContract != null ? ucContract.MyContract.ID : (int?)null;
            entity.PP_ID = ucProject.MyPlanningProgram != null ? ucProject.MyPlanningProgram.ID : (int?)null;
            entity.PPI_ID = ucProject.MyPlanningProgramDetail != null ? ucProject.MyPlanningProgramDetail.ID : (int?)null;
            entity.MablaghTakhfif = txtDiscount.DecimalValue;
            entity.MablaghEzafeh = txtAddition.DecimalValue;

            var bll = new FactorBargashtAzForooshBll(CurrentUser);
            var payments = _payments ?? new List<DaryaftPardakht>();
            bool saved = _isSaved && entity.ID > 0
                ? bll.Update(entity, _returnLines, payments, db)
                : bll.Add(entity, _returnLines, payments, db);
            if (!saved)
                return false;

            _savedReturn = entity;
            ucDocumentCode.txtCode.Text = entity.Code.ToString();
            _isSaved = true;
            Changed = true;
            return true;
        }

        /// <summary>Prints (or previews) the saved return on the default return-invoice template.</summary>
        void Print(bool preview)
        {
            ALSARIA.Trade.Base.ReturnSlipPrint.Print(CurrentUser, ReportType.FactorForooshReturn, _savedReturn, ucCustomer.MyTafsili?.Title, _returnRows, "برگشت از فروش", preview);
        }

        /// <summary>A goods line typed in by hand (frmKalaItemAddBargashAzForoosh).</summary>
        void btnRowAdd_Click(object sender, EventArgs e)
        {
            var frm = new frmKalaItemAddBargashAzForoosh(false, 1)
            {
                Taf_ID_Moshtari = ucCustomer.MyTafsili != null ? ucCustomer.MyTafsili.ID : 0
            };
            if (frm.ShowDialog() == DialogResult.OK && frm.MyObject != null)
            {
                _returnLines.Add(frm.MyObject);
                FillGrid();
                CalculateTotals();
            }
        }

        /// <summary>
        /// Takes every line of the customer's sale invoice whose code is in txtInvoiceNumber (in the current fiscal
        /// cycle) as return lines, as picking all of them in frmSelectItemsForBack would.
        /// </summary>
        void btnLoadInvoice_Click(object sender, EventArgs e)
        {
            var customer = ucInvoiceCustomer.MyTafsili ?? ucCustomer.MyTafsili;
            if (customer == null)
            {
                OkErrorMessage.ShowMessage("لطفا ابتدا مشتری را انتخاب نمائید");
                return;
            }
            using (var db = GetDb())
            {
                var sale = new FactorForooshBll(CurrentUser).GetByCode(CurrentUser.Current.FC_ID, 0, txtInvoiceNumber.IntegerValue, db);
                if (sale == null || sale.Taf_ID_Moshtari != customer.ID)
                {
                    OkErrorMessage.ShowMessage(FarsiMessages.NoRecordFound);
                    return;
                }
                var picked = _returnLines.Select(c => c.BD_ID).ToList();
                var lines = new FactorBargashtAzForooshBll(CurrentUser).GetDetails(sale.BargehDetails.Select(c => c.ID).ToList(), db);
                foreach (var item in lines.Where(c => !picked.Contains(c.ID)))
                {
                    item.BD_ID = item.ID;
                    item.ID = 0;
                    item.BargehDetailProperties = item.BargehDetailProperties?.Select(p => Clones.Clone(p)).ToList() ?? new List<BargehDetailProperty>();
                    _returnLines.Add(Clones.Clone(item));
                }
            }
            if (ucCustomer.MyTafsili == null)
                ucCustomer.SetTafsili(customer.ID);
            FillGrid();
            CalculateTotals();
        }

        /// <summary>Saves, then clears the form for the next return.</summary>
        void btnSaveNew_Click(object sender, EventArgs e)
        {
            using (var db = GetDb())
            {
                var transaction = db.Database.BeginTransaction();
                try
                {
                    if (!SaveReturn(db))
                    {
                        transaction.Rollback();
                        return;
                    }
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            OkInfoMessage.ShowMessage();
            DataManager.RaiseDataEvent(DataManagerType.Bargeh, ForEdit ? DataManagerDetailType.Edit : DataManagerDetailType.New, _savedReturn.ID);

            _savedReturn = null;
            _isSaved = false;
            ForEdit = false;
            _returnLines = new List<BargehDetail>();
            _payments = new List<DaryaftPardakht>();
            ucPayment.UpdateData(_payments);
            ucCustomer.Enabled = true;
            txtDescription.Text = string.Empty;
            ucDocumentCode.txtCode.Text = string.Empty;
            FillGrid();
            CalculateTotals();
        }

        /// <summary>Loads the saved return whose code is in the code box, for edit.</summary>
        void ucDocumentCode_btnEditClicked(object sender, EventArgs e)
        {
            using (var db = GetDb())
            {
                var bll = new FactorBargashtAzForooshBll(CurrentUser);
                var found = bll.GetByCode(CurrentUser.Current.FC_ID, 0, ucDocumentCode.txtCode.IntegerValue, db);
                if (found == null)
                {
                    OkErrorMessage.ShowMessage(FarsiMessages.NoRecordFound);
                    return;
                }
                MyObject = found;
            }
        }

        /// <summary>Deletes the return shown (after a Yes) and closes.</summary>
        void ucDocumentCode_btnDeleteClicked(object sender, EventArgs e)
        {
            if (_savedReturn == null || _savedReturn.ID <= 0)
                return;
            if (YesNoMessage.ShowMessage("آیا از حذف برگشت از فروش اطمینان دارید؟", "حذف") != DialogResult.Yes)
                return;
            using (var db = GetDb())
            {
                var transaction = db.Database.BeginTransaction();
                try
                {
                    new FactorBargashtAzForooshBll(CurrentUser).Delete(_savedReturn.ID, db);
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            DataManager.RaiseDataEvent(DataManagerType.Bargeh, DataManagerDetailType.Delete, _savedReturn.ID);
            _returnLines = new List<BargehDetail>();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>The totals follow the customer chosen.</summary>
        void ucCustomer_TafsiliChanged()
        {
            CalculateTotals();
        }

        void btnHelp_Click(object sender, EventArgs e)
        {
            // The tree holds no help text for this form.
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
