// ثبت سند حسابداری (the voucher screen): header (fiscal year, organisation, number, date, subject,
// description) and lines of a Voucher, saved through VoucherBll.Add/Update; written from its callers
// (frmVoucherView: new, edit, copy; 022 FrmCloseFinance_CycleDaem: closing/opening voucher in review;
// frmBase.ViewVoucher/DeleteVoucher by reflection with (true, id)). Lines come with the voucher given
// to MyObject; more are added through the row editor (frmVoucherAddRow).
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.Finance.GeneralAccounting_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Finance.GeneralAccounting
{
    /// <summary>
    /// The screen holds the voucher in _voucher and its grid rows in items. ReadHeader copies the
    /// header controls into the voucher, CheckFormFields checks it against items, and btnSave_Click
    /// writes it in one transaction.
    /// </summary>
    public class frmVoucherAdd : frmBaseNew
    {
        /// <summary>
        /// The voucher being shown or built. It stays null until MyObject is set, or until
        /// ReadHeader creates a new one on save or when the first row is added.
        /// </summary>
        private Voucher _voucher;
        /// <summary>
        /// The kind given to the second constructor. When it is set, ReadHeader writes it over
        /// Dom_ID_Noe. When it is null, the stored kind is kept, and a zero kind becomes TeyDoreh.
        /// </summary>
        private readonly NoeSanad? noeSanad;
        /// <summary>
        /// The rows the grid shows. The MyObject setter rebuilds them from VoucherItems and
        /// btnAddRow_Click appends to them. The balance check in CheckFormFields sums these rows,
        /// not VoucherItems.
        /// </summary>
        private List<VoucherItemView> items = new List<VoucherItemView>();

        public ucToolbarProperty ucToolbar;
        private TableLayoutPanel tlpHeader;
        public ucFinance_CycleProperty ucFinance_Cycle;
        public ucOrganizationProperty ucOrganization;
        public ucAutoCodeProperty ucAutoCode;
        public ucDateTime ucDateTime1;
        public ucVoucherSubjectProperty ucVoucherSubject;
        public sTextBox txtDescription;
        public ucGridJanusProperty ucGrid;

        /// <summary>True when the screen edits a stored voucher (frmVoucherView sets it with MyObject).</summary>
        public bool ForEdit { get; set; }

        /// <summary>
        /// The other constructors chain here, so the controls, toolbar, grid columns and the
        /// default date and time exist before any voucher is loaded.
        /// </summary>
        public frmVoucherAdd(bool forEdit)
        {
            ForEdit = forEdit;
            InitializeComponent();
            // Close sets DialogResult.Cancel, so the caller can tell that nothing was saved.
            var buttons = new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = GetSaveShortCut() },
                new ToolbarButton { Type = ButtonType.AddRow, Click = btnAddRow_Click },
                new ToolbarButton { Type = ButtonType.Delete, Click = btnDelete_Click },
                new ToolbarButton { Type = ButtonType.Close, Click = (s, e) => { DialogResult = DialogResult.Cancel; Close(); }, Shortcut = GetCloseShortCut() }
            };
            ucToolbar.Init(buttons);
            // Debit and Credit are sum columns, so the grid shows the two totals that
            // CheckFormFields requires to be equal.
            ucGrid.Initialize(new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "SerialNo", NameFarsiCol = "#", Width = 40 },
                new IntializeGrid { NameEnglishCol = "Acc_Code", NameFarsiCol = "Acc_Code", Width = 120, IsLtr = true },
                new IntializeGrid { NameEnglishCol = "Acc_Title", NameFarsiCol = "Acc_Title", Width = 200 },
                new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "Title", Width = 200 },
                new IntializeGrid { NameEnglishCol = "Debit", NameFarsiCol = "Debit", Width = 100, SumCol = true, ColumnFormat = "N0" },
                new IntializeGrid { NameEnglishCol = "Credit", NameFarsiCol = "Credit", Width = 100, SumCol = true, ColumnFormat = "N0" }
            });
            ucFinance_Cycle.Initialize();
            ucOrganization.Initialize();
            // These defaults of the current date and time hold for a new voucher; the MyObject
            // setter overwrites them for a given one.
            ucDateTime1.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
            ucDateTime1.txtSaat.SetShortTime(PersianNowDate.NowTimeInt());
        }

        public frmVoucherAdd(bool forEdit, NoeSanad noe) : this(forEdit)
        {
            // A screen opened with a kind stamps that kind on every voucher it saves (see
            // ReadHeader).
            noeSanad = noe;
        }

        /// <summary>Opens the stored voucher with this id (frmBase.ViewVoucher / DeleteVoucher).</summary>
        public frmVoucherAdd(bool forEdit, int id) : this(forEdit)
        {
            // The loaded voucher goes through the MyObject setter, which opens its own context to
            // read the subject and any missing lines.
            using (HesabdariDBDataContext db = GetDb())
                MyObject = new VoucherBll(CurrentUser).GetByID(id, db);
        }

        public Voucher MyObject
        {
            get { return _voucher; }
            set
            {
                // Setting a voucher drops all rows in items, including ones added earlier through
                // the row editor.
                _voucher = value;
                items = new List<VoucherItemView>();
                if (value == null)
                {
                    // A null voucher clears only the code and description; the year, organisation,
                    // date and subject controls keep their values.
                    ucAutoCode.txtCode.Clear();
                    txtDescription.Text = "";
                }
                else
                {
                    if (value.Code > 0) ucAutoCode.txtCode.Text = value.Code.ToString();
                    // A code of zero or less ticks auto-code and leaves the code box as it was, so
                    // ReadHeader saves 0 for a new voucher and VoucherBll.Add picks the next free
                    // code.
                    ucAutoCode.chkAutoCode.Checked = value.Code <= 0;
                    ucDateTime1.dtTarikh.SetIntegerDate(value.Tarikh);
                    ucDateTime1.txtSaat.SetShortTime(value.Saat);
                    txtDescription.Text = value.Description;
                    // A zero year or organisation leaves the drop-down on its current selection,
                    // and ReadHeader then copies that selection into the voucher.
                    if (value.FC_ID > 0) ucFinance_Cycle.drp.SelectedValue = value.FC_ID;
                    if (value.Pro_ID_VahedMali > 0) ucOrganization.drp.SelectedValue = value.Pro_ID_VahedMali;
                    using (HesabdariDBDataContext db = GetDb())
                    {
                        if (value.Pro_ID_Subject > 0)
                            ucVoucherSubject.SetVoucherSubject(value.Pro_ID_Subject, db);
                        // a stored voucher read without its lines gets them here
                        if (value.ID > 0 && (value.VoucherItems == null || value.VoucherItems.Count == 0))
                            value.VoucherItems = db.VoucherItems.Where(i => i.Vou_ID == value.ID).OrderBy(i => i.SerialNo).ToList();
                    }
                    // A null VoucherItems gives an empty grid. Nullable Moin and Taf ids become 0
                    // here; btnAddRow_Click maps 0 back to null for new lines.
                    foreach (var item in value.VoucherItems ?? new List<VoucherItem>())
                        items.Add(new VoucherItemView
                        {
                            ID = item.ID, SerialNo = item.SerialNo, AI_ID_Kol = item.AI_ID_Kol,
                            AI_ID_Moin = item.AI_ID_Moin.GetValueOrDefault(), AI_ID_Taf1 = item.AI_ID_Taf1.GetValueOrDefault(),
                            AI_ID_Taf2 = item.AI_ID_Taf2.GetValueOrDefault(), AI_ID_Taf3 = item.AI_ID_Taf3.GetValueOrDefault(),
                            AI_ID_Taf4 = item.AI_ID_Taf4.GetValueOrDefault(), Acc_Code = item.Acc_Code, Acc_Title = item.Acc_Title,
                            Title = item.Title, Debit = item.Debit, Credit = item.Credit, Dom_ID_Marja = item.Dom_ID_Marja, Refrence_ID = item.Refrence_ID
                        });
                }
                // The grid is bound to the items list itself, while btnAddRow_Click binds a fresh
                // copy.
                ucGrid.DataSource = items;
            }
        }

        /// <summary>
        /// Runs after ReadHeader. It checks the year, organisation, date and lines in that order;
        /// the first failure shows a message, focuses its control and returns false. A null voucher
        /// fails the first check.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (_voucher == null || _voucher.FC_ID <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(FarsiMessages.ErrorSelectCorrectYearOwnValue);
                ucFinance_Cycle.Focus();
                return false;
            }
            if (_voucher.Pro_ID_VahedMali <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(FarsiMessages.SelectVahedMali);
                ucOrganization.Focus();
                return false;
            }
            if (_voucher.Tarikh <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(FarsiMessages.EnterValidDate);
                ucDateTime1.Focus();
                return false;
            }
            // A voucher needs lines, and its debits must equal its credits.
            if (!items.Any() || items.Sum(i => i.Debit) != items.Sum(i => i.Credit))
            {
                // No rows gives NoRecordFound, and rows whose totals differ give
                // VoucherNotBalanced. For example, debits of 1,000 and 400 against one credit of
                // 1,400 pass.
                MessageForms.OkErrorMessage.ShowMessage(items.Any() ? FarsiMessages.GetLocalizedString("VoucherNotBalanced") : FarsiMessages.NoRecordFound);
                return false;
            }
            return true;
        }

        /// <summary>Copies the header fields into the voucher; a control that holds no value keeps the voucher's own.</summary>
        private void ReadHeader()
        {
            if (_voucher == null)
                _voucher = new Voucher { Dom_ID_Vaziat = (int)VoucherState.Unverified, Dom_ID_Marja = (int)MarjaSanad.HesabdariOmoomi, VoucherItems = new List<VoucherItem>() };
            // A control with no selection keeps the voucher's own year or organisation. For a new
            // voucher that value stays 0, which CheckFormFields rejects.
            if (ucFinance_Cycle.SelectedYear != null) _voucher.FC_ID = ucFinance_Cycle.SelectedYear.ID;
            if (ucOrganization.SelectedOrganization != null) _voucher.Pro_ID_VahedMali = ucOrganization.SelectedOrganization.ID;
            // On a new voucher with auto-code ticked the code is 0, so VoucherBll.Add assigns the
            // next code for the year and unit. When editing, the box's number is used even if the
            // box is ticked.
            _voucher.Code = ucAutoCode.chkAutoCode.Checked && !ForEdit ? 0 : ucAutoCode.txtCode.IntegerValue;
            int tarikh = ucDateTime1.dtTarikh.GetIntegerDate();
            // A zero date leaves the voucher's date, so a new voucher with no date fails the
            // Tarikh check in CheckFormFields.
            if (tarikh > 0) _voucher.Tarikh = tarikh;
            int saat = ucDateTime1.txtSaat.GetIntTime();
            if (saat > 0) _voucher.Saat = saat;
            if (ucVoucherSubject.MyVoucherSubject != null) _voucher.Pro_ID_Subject = ucVoucherSubject.MyVoucherSubject.ID;
            _voucher.Description = txtDescription.Text.Trim();
            if (noeSanad.HasValue) _voucher.Dom_ID_Noe = (int)noeSanad.Value;
            else if (_voucher.Dom_ID_Noe == 0) _voucher.Dom_ID_Noe = (int)NoeSanad.TeyDoreh; // a voucher of the period, the kind the reports' kind list offers
            // This covers a voucher read with no state, so that every saved voucher has one.
            if (_voucher.Dom_ID_Vaziat == 0) _voucher.Dom_ID_Vaziat = (int)VoucherState.Unverified;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The header is read before validation because CheckFormFields checks _voucher, not
            // the controls.
            ReadHeader();
            if (!CheckFormFields()) return;
            // a copy (frmVoucherView's Copy hands over the stored voucher with its ID) is saved as a new voucher with new lines
            if (!ForEdit && _voucher.ID > 0)
            {
                _voucher.ID = 0;
                // The lines lose their ids as well, so VoucherBll.Add stores them as new rows of
                // the new voucher, which gets the next free ID because its own ID is now 0.
                _voucher.VoucherItems?.ForEach(i => { i.ID = 0; i.Vou_ID = 0; });
            }
            var bll = new VoucherBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // Add or Update and their line changes share this transaction, so a failure leaves
                // neither the header nor the lines half written.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    // Update runs only when editing a stored voucher; ForEdit with ID 0 falls
                    // through to Add. Update deletes and re-stores all lines, and returns false
                    // for a voucher in status 163.
                    bool ok = ForEdit && _voucher.ID > 0 ? bll.Update(_voucher, db) : bll.Add(_voucher, db);
                    if (!ok)
                    {
                        // On a false result the work is rolled back and the BLL's last result is
                        // shown; the screen stays open.
                        transaction.Rollback();
                        MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return;
                    }
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // On an exception the work is rolled back and the screen stays open with its
                    // data, so the user can retry.
                    transaction.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // Changed and DialogResult.OK tell the calling screen that a voucher was written.
            Changed = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>Adds a line through the row editor, numbered after the last one.</summary>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            using (var frm = new frmVoucherAddRow(false, new[] { 50, 250, 300, 100, 100, 29 }))
            {
                // The next serial is the highest serial plus one, not the count plus one. For
                // example, rows numbered 1, 2 and 5 give 6.
                frm.SetSerianNo(items.Count == 0 ? 1 : items.Max(i => i.SerialNo) + 1);
                frm.SetLstItems(items);
                if (frm.ShowDialog() != DialogResult.OK) return;
                VoucherItemView row = frm.MyObject;
                // A first row on an empty screen needs a voucher to hold it, so the header is read
                // now; btnSave_Click reads it again before saving.
                if (_voucher == null) ReadHeader();
                if (_voucher.VoucherItems == null) _voucher.VoucherItems = new List<VoucherItem>();
                // Each new line goes both into VoucherItems, which is what is saved, and into
                // items, which is what the grid shows and validation sums. Taf ids of 0 are stored
                // as null.
                _voucher.VoucherItems.Add(new VoucherItem
                {
                    SerialNo = row.SerialNo, AI_ID_Kol = row.AI_ID_Kol, AI_ID_Moin = row.AI_ID_Moin,
                    AI_ID_Taf1 = row.AI_ID_Taf1 > 0 ? row.AI_ID_Taf1 : (int?)null, AI_ID_Taf2 = row.AI_ID_Taf2 > 0 ? row.AI_ID_Taf2 : (int?)null,
                    AI_ID_Taf3 = row.AI_ID_Taf3 > 0 ? row.AI_ID_Taf3 : (int?)null, AI_ID_Taf4 = row.AI_ID_Taf4 > 0 ? row.AI_ID_Taf4 : (int?)null,
                    Acc_Code = row.Acc_Code, Acc_Title = row.Acc_Title, Title = row.Title, Debit = row.Debit, Credit = row.Credit, Dom_ID_Marja = row.Dom_ID_Marja
                });
                items.Add(row);
                // The grid is given a copy of items each time a row is added.
                ucGrid.DataSource = items.ToList();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // A voucher that is not stored yet has nothing to delete, so the button does nothing.
            if (_voucher == null || _voucher.ID <= 0) return;
            try
            {
                using (HesabdariDBDataContext db = GetDb())
                    new VoucherBll(CurrentUser).Delete(_voucher.ID, db);
            }
            catch (Exception ex)
            {
                MessageForms.OkErrorMessage.ShowMessage(ex);
                return;
            }
            // As after a save, the caller is told a change happened and the screen closes.
            Changed = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The grid is added first and the toolbar last, so WinForms docks the toolbar to the
        /// bottom and the header to the top before the grid fills what is left. The header is 3x3:
        /// year, organisation and code, then date and subject, then the description across all
        /// three columns.
        /// </summary>
        private void InitializeComponent()
        {
            ucToolbar = new ucToolbarProperty { Name = "ucToolbar", Dock = DockStyle.Bottom, Height = 32 };
            tlpHeader = new TableLayoutPanel { Name = "tlpHeader", Dock = DockStyle.Top, Height = 100, ColumnCount = 3, RowCount = 3 };
            ucFinance_Cycle = new ucFinance_CycleProperty { Name = "ucFinance_Cycle", Dock = DockStyle.Fill };
            ucOrganization = new ucOrganizationProperty { Name = "ucOrganization", Dock = DockStyle.Fill };
            ucAutoCode = new ucAutoCodeProperty { Name = "ucAutoCode", Dock = DockStyle.Fill };
            ucDateTime1 = new ucDateTime { Name = "ucDateTime1", Dock = DockStyle.Fill };
            ucVoucherSubject = new ucVoucherSubjectProperty { Name = "ucVoucherSubject", Dock = DockStyle.Fill };
            txtDescription = new sTextBox { Name = "txtDescription", Dock = DockStyle.Fill };
            ucGrid = new ucGridJanusProperty { Name = "ucGrid", Dock = DockStyle.Fill };
            for (int i = 0; i < 3; i++)
            {
                tlpHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
                tlpHeader.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            }
            tlpHeader.Controls.Add(ucFinance_Cycle, 0, 0);
            tlpHeader.Controls.Add(ucOrganization, 1, 0);
            tlpHeader.Controls.Add(ucAutoCode, 2, 0);
            tlpHeader.Controls.Add(ucDateTime1, 0, 1);
            tlpHeader.Controls.Add(ucVoucherSubject, 1, 1);
            tlpHeader.Controls.Add(txtDescription, 0, 2);
            tlpHeader.SetColumnSpan(txtDescription, 3);
            SuspendLayout();
            ClientSize = new System.Drawing.Size(900, 560);
            Controls.Add(ucGrid);
            Controls.Add(tlpHeader);
            Controls.Add(ucToolbar);
            KeyPreview = true;
            Name = "frmVoucherAdd";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ResumeLayout(false);
        }
    }
}
