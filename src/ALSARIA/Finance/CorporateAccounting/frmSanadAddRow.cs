/*
 * Row editor of frmSanadAdd (ردیف سند): Kol, Moin and one Tafsili account, a description and a
 * debit or credit amount, returned as a SanadDetail in MyObject. Written from its caller
 * (frmSanadAdd: ctor(widthCol, forEdit), MyObject, SetSerianNo) after frmVoucherAddRow's rules.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Finance.CorporateAccounting
{
    /// <summary>
    /// Edits one voucher row. The constructor widens the form to fit the caller's column widths and
    /// makes each Kol choice filter the Moin picker. MyObject either loads a SanadDetail into the
    /// controls or clears them. TakyMakeItem checks the input and replaces the held object with a
    /// new SanadDetail. The button, F2 or Enter in txtBes runs that check and closes the form with
    /// OK, so the caller reads MyObject only after OK.
    /// </summary>
    public class frmSanadAddRow : Form
    {
        private bool _forEdit;
        private SanadDetail _editedObject;
        private int _serialNo = 1;

        private TableLayoutPanel tblValues;
        public ucKolProperty ucKol;
        public ucMoinProperty ucMoin;
        public ucTafsiliProperty ucTafsili;
        public TextBox txtSharh;
        public TextBox txtBed;
        public TextBox txtBes;
        public Button btnNext;

        public frmSanadAddRow(int[] widthCol, bool forEdit)
        {
            InitializeComponent();
            // Width only grows. For example, widths 200, 300 and 150 sum to 650, plus 35 gives
            // 685, so a form already 760 wide stays 760.
            if (widthCol != null && widthCol.Sum() > 0)
                Width = Math.Max(Width, widthCol.Sum() + 35);
            // A cleared Kol leaves the Moin picker's Kol filter as it was.
            ucKol.KolChanged += () => { if (ucKol.MyKol != null) ucMoin.SetKol_ID(ucKol.MyKol.ID); };
            ForEdit = forEdit;
        }

        public bool ForEdit
        {
            get { return _forEdit; }
            set { _forEdit = value; Text = value ? "ویرایش ردیف سند" : "افزودن ردیف سند"; }
        }

        public SanadDetail MyObject
        {
            get { return _editedObject; }
            set
            {
                _editedObject = value;
                if (value == null)
                {
                    ucKol.MyKol = null; ucMoin.MyMoin = null; ucTafsili.MyTafsili = null;
                    txtSharh.Text = txtBed.Text = txtBes.Text = string.Empty;
                    return;
                }
                // Loading takes the object's SerialNo and overrides any earlier SetSerianNo call.
                // Kol and Moin are set only for positive IDs, while Taf_ID is always passed.
                _serialNo = value.SerialNo;
                if (value.AI_ID_Kol > 0) ucKol.SetKol(value.AI_ID_Kol);
                if (value.AI_ID_Moin > 0) ucMoin.SetMoin(value.AI_ID_Moin);
                ucTafsili.SetTafsili(value.Taf_ID);
                txtSharh.Text = value.Title;
                // A zero amount shows as an empty box, so a loaded row with one side at zero
                // passes the both-filled check in TakyMakeItem.
                txtBed.Text = value.Debit == 0 ? "" : value.Debit.ToString();
                txtBes.Text = value.Credit == 0 ? "" : value.Credit.ToString();
            }
        }

        public void SetSerianNo(int val)
        {
            _serialNo = val;
        }

        /// <summary>Checks the row as frmVoucherAddRow does and builds the SanadDetail.</summary>
        public bool TakyMakeItem()
        {
            if (ucKol.MyKol == null || ucMoin.MyMoin == null)
            {
                OkErrorMessage.ShowMessage("حسابهای معین لازم را برای سند حسابداری انتخاب نمایید");
                return false;
            }
            // This test looks at text, not value, so "0" in both boxes is rejected here as both
            // filled before the zero check below runs.
            if (txtBes.Text.Trim().Length > 0 && txtBed.Text.Trim().Length > 0)
            {
                OkErrorMessage.ShowMessage("بستانكار و بدهكار با هم مقدار دارند، مقدار یكی از آنها باید حذف شود");
                return false;
            }
            decimal bed = Types.ToDecimal(txtBed.Text.Trim()), bes = Types.ToDecimal(txtBes.Text.Trim());
            if (bed == 0 && bes == 0)
            {
                OkErrorMessage.ShowMessage("مقدار بستانكار یا بدهكار جهت قلم سند حسابداری باید مشخص شود");
                return false;
            }
            // A new object is built rather than the old one changed. ID is kept only in edit mode,
            // so add mode yields ID 0 even after a load. Taf2_ID and Taf3_ID have no controls here
            // and are carried over from the old object.
            SanadDetail old = _editedObject;
            _editedObject = new SanadDetail
            {
                ID = ForEdit && old != null ? old.ID : 0,
                San_ID = old != null ? old.San_ID : 0,
                Guid = old != null ? old.Guid : "",
                SerialNo = _serialNo,
                AI_ID_Kol = ucKol.MyKol.ID,
                AI_ID_Moin = ucMoin.MyMoin.ID,
                Taf_ID = ucTafsili.MyTafsili?.ID,
                Taf2_ID = old?.Taf2_ID,
                Taf3_ID = old?.Taf3_ID,
                Title = txtSharh.Text.Trim(),
                Debit = bed,
                Credit = bes,
                Refrence_ID = old != null ? old.Refrence_ID : 0,
                Dom_ID_Marja = old != null && old.Dom_ID_Marja != 0 ? old.Dom_ID_Marja : 139,
            };
            return true;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (TakyMakeItem())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void frmSanadAddRow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Cancel leaves _editedObject as it was, so the caller must check DialogResult
                // before using MyObject.
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.F2)
                btnNext.PerformClick();
        }

        /// <summary>
        /// KeyPreview set below lets the form's KeyDown see Escape and F2 even while a child
        /// control has focus.
        /// </summary>
        private void InitializeComponent()
        {
            tblValues = new TableLayoutPanel();
            ucKol = new ucKolProperty();
            ucMoin = new ucMoinProperty();
            ucTafsili = new ucTafsiliProperty();
            txtSharh = new TextBox();
            txtBed = new TextBox();
            txtBes = new TextBox();
            btnNext = new Button();
            tblValues.SuspendLayout();
            SuspendLayout();
            tblValues.ColumnCount = 3;
            tblValues.RowCount = 3;
            for (int i = 0; i < 3; i++) tblValues.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3f));
            for (int i = 0; i < 3; i++) tblValues.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            tblValues.Dock = DockStyle.Fill;
            tblValues.Controls.Add(ucKol, 0, 0);
            tblValues.Controls.Add(ucMoin, 1, 0);
            tblValues.Controls.Add(ucTafsili, 2, 0);
            tblValues.Controls.Add(txtSharh, 0, 1);
            tblValues.SetColumnSpan(txtSharh, 3);
            tblValues.Controls.Add(txtBed, 0, 2);
            tblValues.Controls.Add(txtBes, 1, 2);
            tblValues.Controls.Add(btnNext, 2, 2);
            foreach (Control c in new Control[] { ucKol, ucMoin, ucTafsili, txtSharh, txtBed, txtBes, btnNext }) c.Dock = DockStyle.Fill;
            ucKol.LabelText = "کل";
            ucMoin.LabelText = "معین";
            ucTafsili.LabelText = "تفصیلی";
            btnNext.Text = "تایید";
            btnNext.Click += btnNext_Click;
            txtBes.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) btnNext.PerformClick(); };
            ClientSize = new Size(760, 96);
            Controls.Add(tblValues);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            RightToLeft = RightToLeft.Yes;
            KeyDown += frmSanadAddRow_KeyDown;
            tblValues.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
