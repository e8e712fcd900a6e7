/*
 * A borderless dialog that collects one voucher row: an account from the masmarofi picker, a
 * description, a debit or a credit amount, and a row number. The caller builds it with column
 * widths, passes the existing rows through SetLstItems and, when editing, the row through
 * MyObject, then shows it. btnNext (also F2, or Enter in the credit box) validates the input in
 * TakyMakeObject, builds a new VoucherItemView in TakyMakeItem and closes with OK. Escape closes
 * with Cancel, and F8 copies the description of an earlier row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Finance.Coding;
using ALSARIA.Finance.Coding_BLL.Models;
using ALSARIA.Finance.GeneralAccounting_BLL.Models;
using ALSARIA.Static;
using ALSARIA.Utility;

namespace ALSARIA.Finance.GeneralAccounting
{
    public partial class frmVoucherAddRow : Form
    {
        private bool _forEdit;
        private VoucherItemView _editedObject;

        /// <summary>
        /// Besides retitling the window, this flag decides whether TakyMakeItem keeps the edited
        /// row's ID or uses 0, and which row F8 looks back from.
        /// </summary>
        public bool ForEdit { get { return _forEdit; } set { _forEdit = value; Text = value ? "ویرایش ردیف سند" : "افزودن ردیف سند"; } }

        public VoucherItemView MyObject
        {
            get { return _editedObject; }
            // Null clears every input; otherwise the inputs are filled from the row, with Debit
            // and Credit formatted through Types.ToString.
            set
            {
                _editedObject = value;
                if (value == null)
                {
                    masmarofi.MyAccount = null;
                    txtNames.Text = string.Empty;
                    txtBed.Text = string.Empty;
                    txtBes.Text = string.Empty;
                    lblResult.Text = string.Empty;
                    masmarofi1.Text = "";

                }
                else
                {
                    masmarofi.MyAccount = value.Account;
                    txtNames.Text = value.Title;
                    lblResult.Text = value.Acc_Title;
                    txtBed.Text = Types.ToString(value.Debit, true);
                    txtBes.Text = Types.ToString(value.Credit, true);
                    masmarofi1.Text = value.SerialNo.ToString();
                }
            }
        }

        /// <summary>
        /// Rows already in the voucher, used only by the F8 shortcut; SetLstItems must run before
        /// F8 is pressed, since the handler reads Count on it.
        /// </summary>
        private List<VoucherItemView> _LstItems;

        /// <summary>
        /// lstsizes sets the widths of tblValues' columns in order, and the window is their sum
        /// plus 30 wide, so {50, 250, 271, 50, 50, 29} gives a width of 730.
        /// </summary>
        public frmVoucherAddRow(bool forEdit, int[] lstsizes)
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            InitializeComponent();

            // The picker is linked to the description box here, after InitializeComponent has
            // created both.
            masmarofi.Init(txtNames);
            BackColor = Color.Transparent;

            for (int i = 0; i < lstsizes.Count(); i++) tblValues.ColumnStyles[i].Width = lstsizes[i];

            Width = lstsizes.Sum() + 30;

            // Each account change in the picker writes that account's title into lblResult.
            masmarofi.AccountItemChanged += () =>
            {
                lblResult.Text = masmarofi.MyAccount.Title;
            };

            ForEdit = forEdit;
        }

        public void SetSerianNo(int val)
        {
            masmarofi1.Text = val.ToString();
        }

        public void SetLstItems(List<VoucherItemView> l)
        {
            if (l == null) { l = new List<VoucherItemView>(); }
            _LstItems = l;
        }

        private void frmVoucherAddRow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.F2)
            {
                btnNext.PerformClick();
            }

            // In edit mode this takes the last listed row whose RowNumber is below the edited
            // row's, so MyObject must be set; in add mode it takes the last row in the list.
            if (e.KeyCode == Keys.F8)
            {
                if (_LstItems.Count > 0)
                {
                    if (ForEdit)
                    {
                        VoucherItemView d = _LstItems.LastOrDefault(a => a.RowNumber < MyObject.RowNumber);
                        if (d != null)
                        {
                            txtNames.Text = d.Title;
                        }
                    }
                    else
                    {
                        VoucherItemView d = _LstItems.LastOrDefault();
                        if (d != null)
                        {
                            txtNames.Text = d.Title;
                        }
                    }
                }
            }
        }

        private bool TakyMakeItem()
        {
            if (TakyMakeObject())
            {
                // A new object replaces the one passed in through MyObject; only its ID is carried
                // over, and only when editing, otherwise the ID is 0.
                _editedObject = new VoucherItemView()
                {
                    ID = ForEdit ? _editedObject.ID : 0
                };

                MyObject.Acc_Code = masmarofi.MyAccount.Code;
                MyObject.Acc_Title = masmarofi.MyAccount.Title;
                MyObject.AI_ID_Kol = masmarofi.MyAccount.Ko1.AI_ID;
                // Moin and each Taf level that the account lacks are stored as 0; Ko1 is read
                // without such a check.
                MyObject.AI_ID_Moin = masmarofi.MyAccount.Moin != null ? masmarofi.MyAccount.Moin.AI_ID : 0;
                MyObject.AI_ID_Taf1 = masmarofi.MyAccount.Taf1 != null ? masmarofi.MyAccount.Taf1.AI_ID : 0;
                MyObject.AI_ID_Taf2 = masmarofi.MyAccount.Taf2 != null ? masmarofi.MyAccount.Taf2.AI_ID : 0;
                MyObject.AI_ID_Taf3 = masmarofi.MyAccount.Taf3 != null ? masmarofi.MyAccount.Taf3.AI_ID : 0;
                MyObject.AI_ID_Taf4 = masmarofi.MyAccount.Taf4 != null ? masmarofi.MyAccount.Taf4.AI_ID : 0;
                MyObject.Debit = txtBed.DecimalValue;
                MyObject.Title = txtNames.Text.Trim();
                MyObject.Credit = txtBes.DecimalValue;
                MyObject.SerialNo = Types.ToInt(masmarofi1.Text.Trim());
                MyObject.Dom_ID_Marja = 139;
                MyObject.Account = masmarofi.MyAccount;
                return true;
            }
            return false;
        }

        private bool TakyMakeObject()
        {
            if (!masmarofi.IsValidAccount())
            {
                OkErrorMessage.ShowMessage("حسابهای معین لازم را برای سند حسابداری انتخاب نمایید");
                masmarofi.Focus();
                return false;
            }

            // Any text in both boxes is rejected, even "0" in one of them; then the row needs a
            // nonzero value in at least one box, so debit "500" with credit empty passes.
            if (txtBes.Text.Length > 0 && txtBed.Text.Length > 0)
            {
                OkErrorMessage.ShowMessage("بستانكار و بدهكار با هم مقدار دارند، مقدار یكی از آنها باید حذف شود");
                txtBed.Focus();
                return false;
            }

            if (txtBes.DecimalValue == 0 && this.txtBed.DecimalValue == 0)
            {
                OkErrorMessage.ShowMessage("مقدار بستانكار یا بدهكار جهت قلم سند حسابداری باید مشخص شود");
                txtBed.Focus();
                return false;
            }

            return true;
        }

        private void btnShowOghfl_Click(object sender, EventArgs e)
        {
            // The form is loaded by name from the Finance.Coding assembly; on OK, its CurrentCode
            // is looked up through SharhBll and the found Name becomes the description.
            object[] LstPatams = { };
            using (ALSARIA.Controls.frmBaseView frm = (ALSARIA.Controls.frmBaseView)new HIAssembly().LoadHIFormWithAssembly("Finance.Coding", "Finance.Coding.frmView", LstPatams))
            {
                if (frm != null && frm.ShowDialog() == DialogResult.OK)
                {
                    using (HesabdariDBDataContext db = Global.GetDB())
                    {
                        txtNames.Text = new ALSARIA.Common_BLL.SharhBll(UserStatic.CurrentUser).GetByID(Types.ToInt(frm.CurrentCode), db).Name;
                    }
                }
            }
        }

        private void frmVoucherAddRow_Shown(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Background painting is skipped entirely, which goes with the transparent back colour set
        /// in the constructor.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {

        }

        private void txtBes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnNext.PerformClick();
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // The dialog closes only when TakyMakeItem succeeds; on failure it stays open, showing
            // the message and focus chosen by TakyMakeObject.
            if (TakyMakeItem() == true)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
