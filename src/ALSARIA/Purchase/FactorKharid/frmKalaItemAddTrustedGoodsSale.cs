/*
 * Collects one line of a consigned-goods sale (warehouse, item, quantities, price, discount, VAT
 * and visitor commission) and returns it to the caller as a BargehDetail through MyObject. The
 * constructor fixes the price level and edit mode. Assigning MyObject fills the controls from an
 * existing line and splits its total count back into small, middle and large units. On OK,
 * CheckFormFields runs its checks in a fixed order; if they pass, btn_Ok_Click builds a fresh
 * BargehDetail from the controls, folds the unit counts back into one total, and sets DialogResult
 * to OK so the caller can read MyObject. Function keys are mapped to the toolbar buttons and the
 * account search buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Authentication_BLL;

namespace ALSARIA.Purchase.FactorKharid
{
    public partial class frmKalaItemAddTrustedGoodsSale : frmBaseNew
    {
        #region Fields
        private int KALA_TAB = 2;
        private int ANBAR_TAB = 3;
        private int TAFSILI_TAB = 6;
        private int TAFSILI_TAKHFIF_TAB = 7;
        private int TAFSILI_ARZESHAFZOODEH_TAB = 8;
        private int TAFSILI_VISITOR_TAB = 9;
        private int KALA_FRAME_TAB = 11;

        /// <summary>
        /// Created once per form in the constructor, bound to the user who is logged in at that
        /// moment.
        /// </summary>
        private readonly VahedBll _VahedBll;

        private decimal _Mablagh;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ALSARIA.Controls.sTextBox txtSharh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private ALSARIA.Controls.sTextBox txtTedadVahedMotevaset;
        private System.Windows.Forms.Label lblMotevasetKhakestari;
        private ALSARIA.Controls.sTextBox txtTedadVahedBozorg;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private ALSARIA.Controls.sTextBox txtMeghdar2;
        private System.Windows.Forms.Label label6;
        private ALSARIA.Controls.sTextBox txtTedad;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private ALSARIA.Controls.sTextBox txtMeghdar1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private ALSARIA.Controls.sTextBox txtDarsadTakhfif;
        private System.Windows.Forms.Label label9;
        private ALSARIA.Controls.sTextBox txtMablghTakhfif;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private ALSARIA.Controls.sTextBox txt_MablagheVisitor;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private ALSARIA.Controls.sTextBox txt_DarsadVisitor;
        private ALSARIA.UserControls.ucTextBoxDropDownProperty txtMablgh;
        private System.Windows.Forms.Label label13;
        private ALSARIA.Controls.sTextBox sTextBox1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private ALSARIA.Controls.sTextBox txtVahedBozorg;
        private ALSARIA.Controls.sTextBox txtVahedMotevaset;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Label label16;
        private ALSARIA.Controls.sTextBox sTextBox2;
        private System.Windows.Forms.Label label17;
        private ALSARIA.Controls.sTextBox txtJameTedad;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private ALSARIA.Controls.sTextBox txtMablaghArzeshAfzoodeh;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private ALSARIA.Controls.sTextBox txtDarsadArzeshAfzoodeh;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private ALSARIA.UserControls.ucAnbarProperty ucAnbarProperty1;
        private ALSARIA.UserControls.ucKalaProperty ucKalaProperty1;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliProperty_Takhfif;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliProperty_ArzeshAfzoodeh;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliProperty_Visitor;
        private ALSARIA.Controls.sTabPage sTabPage1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private ALSARIA.Controls.sToolbarButton sToolbarButton1;
        private ALSARIA.Controls.sToolbarButton btnOk;
        private ALSARIA.Controls.sToolbarButton btnCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliProperty_HazinehVisitor;
        private System.Windows.Forms.Label lblBozorgKhakestari;

        #endregion

        #region Constractor

        /// <summary>
        /// InitializeComponent has to run first, because every later line uses controls it creates.
        /// The price level passes through the SatheGheymat setter, so it is clamped before it is
        /// stored. The ForEdit setter picks the window caption.
        /// </summary>
        public frmKalaItemAddTrustedGoodsSale(bool forEdit, int satheGheymat)
        {
            InitializeComponent();

            SatheGheymat = satheGheymat;

            ForEdit = forEdit;
            _VahedBll = new VahedBll(ALSARIA.Static.UserStatic.CurrentUser);
            // Restricts the price box to decimal input and attaches the TextChanged handler. Both
            // are done here because txtMablgh.txt only exists after InitializeComponent.
            txtMablgh.txt.ValidationCheck = ALSARIA.Controls.ValidationStates.NumberDecimal;
            this.txtMablgh.txt.TextChanged += txtMablgh_TextChanged;
            ucKalaProperty1.Init();
        }

        #endregion

        #region Properties

        public long CodeMoshtari { get; set; }

        public double TedeKalaForAlarm { get; set; }

        /// <summary>
        /// Write-only. It places the text in the item control's code box so the caller can open the
        /// dialog with an item search already filled in.
        /// </summary>
        public string NameKalaForSearch
        {
            set
            {
                ucKalaProperty1.txtCode.Text = value;
            }
        }

        int _SatheGheymat = 0;
        /// <summary>
        /// Always holds a value from 0 to 2. For example, 5 is stored as 2 and -1 as 0.
        /// </summary>
        int SatheGheymat
        {
            get
            { return _SatheGheymat; }
            set
            {
                _SatheGheymat = value > 2 ? 2 : value < 0 ? 0 : value;
            }
        }

        /// <summary>
        /// Passes the flag to the base form and switches the window caption between the edit title
        /// and the add title.
        /// </summary>
        public override bool ForEdit
        {
            get { return base.ForEdit; }
           set
            {
                base.ForEdit = value;
                Text = value ? "ۋิดรด ุปุ-" : "ۋิดرตุ ธ-";
            }
        }

        public System.Nullable<Int32> CodeBargehParent { get; set; }

        private BargehDetail _Object;
        /// <summary>
        /// The getter creates an empty BargehDetail when none is set, so callers never receive
        /// null. A non-null value passed to the setter is copied into the controls, and null clears
        /// them.
        /// </summary>
        public BargehDetail MyObject
        {
            get
            {
                if (_Object == null)
                {
                    _Object = new BargehDetail();
                }
                return _Object;
            }
            set
            {
                _Object = value;
                if (value != null)
                {
                    // Pro_ID_Anbar and Kal_ID are read with .Value, so a line passed in must have
                    // both; if either is null, .Value throws InvalidOperationException.
                    ucAnbarProperty1.SetAnbar(value.Pro_ID_Anbar.Value);
                    ucKalaProperty1.SetKala(value.Kal_ID.Value);
                    ucKalaProperty1.Restoration_ID = value.Dom_ID_Restoration.GetValueOrDefault();
                    txtSharh.Text = value.SharheRadif;
                    txtMablgh.txt.Text = (value.Mablagh != 0 ? value.Mablagh.ToString(true) : string.Empty);
                    // A zero percentage or a zero price is shown as an empty box rather than "0".
                    txtDarsadTakhfif.Text = (value.DarsadeTakhfif == 0 ? string.Empty : value.DarsadeTakhfif.ToString());
                    txtMablghTakhfif.Text = (value.MablagheTakhfif.HasValue ? value.MablagheTakhfif.Value.ToString(true) : string.Empty);
                    txtDarsadArzeshAfzoodeh.Text = (value.DarsadeArzeshAfzoodeh.HasValue ? value.DarsadeArzeshAfzoodeh.ToString() : string.Empty);
                    txtMablaghArzeshAfzoodeh.Text = (value.MablaghArzeshAfzoodeh.HasValue ? value.MablaghArzeshAfzoodeh.Value.ToString(true) : string.Empty);
                    txtMeghdar1.Text = value.Meghdar1.ToString(true);
                    txtMeghdar2.Text = value.Meghdar2.ToString(true);

                    // Vahed collects the part of Tedad held in middle and large units, measured in
                    // small units, using the factors shown in the two grey labels. The result
                    // depends on what those labels hold when the setter runs.
                    double Vahed = 0.0;
                    if (value.TedadVahedMotevaset.HasValue)
                    {
                        txtTedadVahedMotevaset.Text = value.TedadVahedMotevaset.Value.ToString(true);
                        Vahed = (txtTedadVahedMotevaset.DoubleValue * Types.ToDouble(lblMotevasetKhakestari.Text));
                    }
                    else
                    {
                        txtTedadVahedMotevaset.Text = string.Empty; Vahed = 0.0;
                    }

                    if (value.TedadVahedBozorg.HasValue)
                    {
                        txtTedadVahedBozorg.Text = value.TedadVahedBozorg.Value.ToString(true, 4);
                        // One large unit is worth (large factor × middle factor) small units.
                        // Example: factors 5 and 12, middle count 2 and large count 1 give 2×12 +
                        // 1×5×12 = 84.
                        Vahed = Vahed + (txtTedadVahedBozorg.DoubleValue * Types.ToDouble(lblBozorgKhakestari.Text) * Types.ToDouble(lblMotevasetKhakestari.Text));
                    }
                    else
                        txtTedadVahedBozorg.Text = string.Empty;

                    // The small-unit box receives whatever is left. Continuing the example, a
                    // Tedad of 130 shows 130 − 84 = 46.
                    txtTedad.Text = (value.Tedad - Vahed).ToString(true, 4);
                    HesabhayeTafsiliBll _HesabhayeTafsiliBll = new HesabhayeTafsiliBll(ALSARIA.Static.UserStatic.CurrentUser);
                    // The visitor fields are filled only when the line has a visitor account. If
                    // it has none, those controls keep their previous contents. A visitor
                    // percentage of 0 is shown as empty, and the visitor amount is formatted with
                    // group separators and no decimals.
                    if (value.Taf_ID_Visitor.HasValue)
                    {
                        ucTafsiliProperty_Visitor.SetTafsili(value.Taf_ID_Visitor);
                        ucTafsiliProperty_HazinehVisitor.SetTafsili(value.Taf_ID_HazinehVisitor.GetValueOrDefault());
                        txt_MablagheVisitor.Text = value.MablagheVisitor == null ? string.Empty : value.MablagheVisitor.Value.ToString("0,0");
                        txt_DarsadVisitor.Text = value.DarsadeVisitor == null || value.DarsadeVisitor == 0 ? string.Empty : value.DarsadeVisitor.ToString();
                    }
                    ucTafsiliProperty_Takhfif.SetTafsili(value.Taf_ID_Takhfif.GetValueOrDefault());
                    ucTafsiliProperty_ArzeshAfzoodeh.SetTafsili(value.Taf_ID_ArzeshAfzoodeh.GetValueOrDefault());
                }
                else
                {
                    // Clears the selections and inputs so that assigning null resets the form for
                    // a new line.
                    ucAnbarProperty1.MyAnbar = null;
                    ucKalaProperty1.MyKala = null;
                    txtVahedMotevaset.Clear();
                    txtVahedBozorg.Clear();
                    ucTafsiliProperty_Takhfif.MyTafsili = null;
                    ucTafsiliProperty_Visitor.MyTafsili = null;
                    ucTafsiliProperty_HazinehVisitor.MyTafsili = null;
                    ucTafsiliProperty_ArzeshAfzoodeh.MyTafsili = null;
                    txtDarsadArzeshAfzoodeh.Clear();
                    txtMablaghArzeshAfzoodeh.Clear();
                    txtDarsadTakhfif.Clear();
                    txt_DarsadVisitor.Clear();
                    txtMablgh.txt.Text = string.Empty;
                    txtMablghTakhfif.Clear();
                    txt_MablagheVisitor.Clear();
                    txtMeghdar1.Clear();
                    txtMeghdar2.Clear();
                    txtTedadVahedMotevaset.Clear();
                    txtTedadVahedBozorg.Clear();
                    txtSharh.Clear();
                    txtTedad.Clear();
                }
            }
        }
        #endregion

        #region Methodes

        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> RetNoesModareBlocked;
            MahdoodiatBll _MahdoodiatBll = new MahdoodiatBll(ALSARIA.Static.UserStatic.CurrentUser);
        }
        /// <summary>
        /// Checks run in this order, and the first failure focuses its control, shows a message and
        /// returns false, so the user sees only one problem at a time. Warehouse, item, a nonzero
        /// Restoration_ID, a nonzero total count, Meghdar1 and Meghdar2 are required. A visitor
        /// expense account is required only when a visitor account is chosen.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucAnbarProperty1.MyAnbar == null)
            {
                ucAnbarProperty1.Focus();
                OkErrorMessage.ShowMessage("ุฏ ุฏูููู ุข๋ ุฏ “ุฏิุฏ ุดุฏู ุงุช.");
                return false;
            }

            if (ucKalaProperty1.MyKala == null)
            {
                ucKalaProperty1.Focus();
                OkErrorMessage.ShowMessage("“ถุ ุฑุง ุฏููู ฺฉูู.");
                return false;
            }

            if (ucKalaProperty1.Restoration_ID == 0)
            {
                ucKalaProperty1.Focus();
                OkErrorMessage.ShowMessage("ุดแูด ุฏ้ำ ฮฑ๋๊ฬ ดึ๑ด ุฑ๊ิูุช ุนุดุช ุฎ๎๊.");
                return false;
            }

            // The test reads the total box txtJameTedad, but focus goes to txtTedad, where the
            // user enters the small-unit count.
            if (txtJameTedad.DoubleValue == 0)
            {
                txtTedad.Focus();
                OkErrorMessage.ShowMessage("ถุฏุงุฏี ุฑุง ฺฉููู ฺฉูู");
                return false;
            }

            if (txtMeghdar1.DecimalValue == 0)
            {
                txtMeghdar1.Focus();
                OkErrorMessage.ShowMessage("ดึ×ุฏุงุฏ ุฑุง ลธ “๑ุดุช ุฏ๎๊.");
                return false;
            }

            if (txtMeghdar2.DecimalValue == 0)
            {
                txtMeghdar2.Focus();
                OkErrorMessage.ShowMessage("ดึ×ุฏุงุฏ ุฑุง ลธ ิุญุฏ∫๘ดิๆ ุฏ๎๊.");
                return false;
            }

            if (ucTafsiliProperty_Visitor.MyTafsili != null)
            {
                if (ucTafsiliProperty_HazinehVisitor.MyTafsili == null)
                {
                    ucTafsiliProperty_HazinehVisitor.Focus();
                    OkErrorMessage.ShowMessage("ิูุช ุญุธ ุชุฎ∂๘ ุฎ๎๊.");
                    return false;
                }
            }

            // Applies only when a discount account is chosen and the discount amount is positive.
            // If that account's Dom_ID_Noe is not NoeHesab._A86, the user is asked a yes/no
            // question. Yes returns to the discount account, and No lets validation pass.
            if (ucTafsiliProperty_Takhfif.MyTafsili != null && txtMablghTakhfif.DecimalValue > 0)
            {
                if (ucTafsiliProperty_Takhfif.MyTafsili.Dom_ID_Noe != (short)NoeHesab._A86)
                {
                    if (YesNoMessage.ShowMessage("ุงฺฏ๑ ฑ²ตถ·๑ ุงุฒ ุชุฎ∂๘ ุงุตๆุง ลฮ้ำ ุญุฐฺ ุฎ๎ฺ๊", "ถุกมุฑ εดๆุธ ๏๑ุชุฑุธ ", "") == DialogResult.Yes)
                    {
                        ucTafsiliProperty_Takhfif.Focus();
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion
        #region Events

        /// <summary>
        /// If validation fails, the handler returns and the dialog stays open. Otherwise it
        /// rebuilds the line from the controls, and the caller reads the result from MyObject.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if(!CheckFormFields())
                return;

            double Vahed = 0, VahedBozorg = 0, TedadVahed = 0;


            // The middle and large counts are added only when the item defines those units; if
            // not, their boxes are ignored. The conversion matches the MyObject setter, so 46
            // small units, 2 middle units and 1 large unit (factors 12 and 5) save a Tedad of 46 +
            // 24 + 60 = 130.
            if (ucKalaProperty1.MyKala.Pro_ID_VahedMotevaset != null)
            {
                Vahed = Types.ToDouble(lblMotevasetKhakestari.Text) * txtTedadVahedMotevaset.DoubleValue;
            }
            if (ucKalaProperty1.MyKala.Pro_ID_VahedBozorg != null)
            {
                VahedBozorg = txtTedadVahedBozorg.DoubleValue * Types.ToDouble(lblBozorgKhakestari.Text) * Types.ToDouble(lblMotevasetKhakestari.Text);
            }
            TedadVahed = txtTedad.DoubleValue;

            // A new object replaces the old one. Only ID and BD_ID carry over, so editing keeps
            // the line's identity, and a new line gets ID 0 and a null BD_ID. Writing _Object
            // directly skips the MyObject setter, so the controls are not reloaded. Every line
            // gets the same Dom_ID_Noe, and the unit comes from the item's Pro_ID_Vahed.
            _Object = new BargehDetail
            {
                ID = _Object == null ? 0 : _Object.ID,
                BD_ID = _Object == null ? (int?)null : _Object.BD_ID,
                Pro_ID_Anbar = ucAnbarProperty1.MyAnbar.ID,
                Kal_ID = ucKalaProperty1.MyKala.ID,
                Dom_ID_Noe = 666,
                SharheRadif = txtSharh.Text,
                Tedad = TedadVahed + Vahed + VahedBozorg,
                Mablagh = Types.ToDecimal(txtMablgh.txt.Text),
                Meghdar1 = txtMeghdar1.DoubleValue,
                Meghdar2 = txtMeghdar2.DoubleValue,
                Dom_ID_Restoration = ucKalaProperty1.Restoration_ID,
                Pro_ID_Unit = ucKalaProperty1.MyKala.Pro_ID_Vahed
            };

            // These per-unit counts are stored only when the item defines TedadVahedMotevaset or
            // TedadVahedBozorg. Otherwise they stay as the new object sets them.
            if (ucKalaProperty1.MyKala.TedadVahedMotevaset != null)
            {
                MyObject.TedadVahedMotevaset = txtTedadVahedMotevaset.DoubleValue;
            }

            if (ucKalaProperty1.MyKala.TedadVahedBozorg != null)
            {
                MyObject.TedadVahedBozorg = txtTedadVahedBozorg.DoubleValue;
            }


            // The visitor account, amount, percentage and expense account are stored together or
            // cleared together. The expense account is not null here because CheckFormFields
            // requires it whenever a visitor is chosen.
            if (ucTafsiliProperty_Visitor.MyTafsili != null)
            {
                MyObject.Taf_ID_Visitor = ucTafsiliProperty_Visitor.MyTafsili.ID;
                MyObject.MablagheVisitor = txt_MablagheVisitor.DecimalValue;
                MyObject.DarsadeVisitor = txt_DarsadVisitor.DoubleValue;
                MyObject.Taf_ID_HazinehVisitor = ucTafsiliProperty_HazinehVisitor.MyTafsili.ID;
            }
            else
            {
                MyObject.Taf_ID_Visitor = null;
                MyObject.MablagheVisitor = null;
                MyObject.DarsadeVisitor = null;
                MyObject.Taf_ID_HazinehVisitor = null;
            }

            // Without a discount account, the account is set to null and the discount amount to 0,
            // not null. DarsadeTakhfif keeps the value the new object starts with.
            if (ucTafsiliProperty_Takhfif.MyTafsili != null)
            {
                MyObject.Taf_ID_Takhfif = ucTafsiliProperty_Takhfif.MyTafsili.ID;
                MyObject.MablagheTakhfif = txtMablghTakhfif.DecimalValue;
                MyObject.DarsadeTakhfif = txtDarsadTakhfif.DoubleValue;
            }
            else
            {
                MyObject.Taf_ID_Takhfif = null;
                MyObject.MablagheTakhfif = 0;
            }

            // The VAT account, percentage and amount are stored together, or all three are set to
            // null when no VAT account is chosen.
            if (ucTafsiliProperty_ArzeshAfzoodeh.MyTafsili != null)
            {
                MyObject.Taf_ID_ArzeshAfzoodeh = ucTafsiliProperty_ArzeshAfzoodeh.MyTafsili.ID;
                MyObject.DarsadeArzeshAfzoodeh = txtDarsadArzeshAfzoodeh.DoubleValue;
                MyObject.MablaghArzeshAfzoodeh = txtMablaghArzeshAfzoodeh.DecimalValue;
            }
            else
            {
                MyObject.Taf_ID_ArzeshAfzoodeh = null;
                MyObject.DarsadeArzeshAfzoodeh = null;
                MyObject.MablaghArzeshAfzoodeh = null;
            }

            // Setting DialogResult to OK ends a modal ShowDialog, and Changed tells the base form
            // that the line was edited.
            Changed = true;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Sets the result to Cancel before closing, so the caller can tell that nothing was
        /// accepted; MyObject is left as it was.
        /// </summary>
        private void cancel(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }


        /// <summary>
        /// F2 confirms and Escape cancels. F4 opens the item search and F5 the warehouse search. F6
        /// opens the discount account search, both F7 and F11 open the VAT account search, and F8
        /// and F9 open the visitor and visitor-expense account searches. F3, F10 and F12 do
        /// nothing.
        /// </summary>
        private void frmKalaItemAddPurchase_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    btnOk.PerformClick();
                    break;
                case Keys.F4:
                    ucKalaProperty1.btnSearch.PerformClick();
                    break;
                case Keys.F5:
                    ucAnbarProperty1.btnSearch.PerformClick();
                    break;
                case Keys.F6:
                    ucTafsiliProperty_Takhfif.btnSearch.PerformClick();
                    break;
                case Keys.F7:
                    ucTafsiliProperty_ArzeshAfzoodeh.btnSearch.PerformClick();
                    break;
                case Keys.F8:
                    ucTafsiliProperty_Visitor.btnSearch.PerformClick();
                    break;
                case Keys.F9:
                    ucTafsiliProperty_HazinehVisitor.btnSearch.PerformClick();
                    break;
                case Keys.F11:
                    ucTafsiliProperty_ArzeshAfzoodeh.btnSearch.PerformClick();
                    break;
                case Keys.F12:
                    break;
                case Keys.Escape:
                    btnCancel.PerformClick();
                    break;
                case Keys.F3:
                    break;
                case Keys.F10:
                    break;
            }
        }

        /// <summary>
        /// Runs the CheckMahdoodiat override once, when the form first loads and before the user
        /// enters anything.
        /// </summary>
        private void frmKalaItemAddPurchase_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        #endregion
    }
}
