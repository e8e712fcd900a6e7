/*
 * Edits one goods line (BargehDetail) against a selected item's packing structure: a loose count
 * in the base unit, plus counts of the item's medium and large units, all folded into one total in
 * base units. Choosing an item runs LoadDropdownListFromKala, which offers the item's purchase
 * prices and, through LoadKalaDetailKala, writes the unit ratios into hidden labels and shows or
 * hides the medium and large rows. Every quantity or price edit runs UpdateTedad, which parses
 * those labels and rewrites the read-only total quantity and amount; the amount box then feeds the
 * requested-amount box. Assigning MyObject splits a stored total back into the boxes, and saving
 * validates, rebuilds a fresh BargehDetail from the controls and closes with OK.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using ALSARIA.Static;
using ALSARIA.Controls;
using ALSARIA.Utility;
using ALSARIA.Controls.MessageForms;
using System.Linq;
using ALSARIA.ViewEntity;
using System.Drawing;

namespace ALSARIA.TrustedGoods
{
    /// <summary>
    /// Overrides the base form's ForEdit, CheckMahdoodiat and CheckFormFields, and uses its Changed
    /// flag and GetDb.
    /// </summary>
    public class frmKalaItemAdd : frmBaseNew
    {
        #region Variable
        /// <summary>
        /// Looks up unit names and codes for the selected item in LoadKalaDetailKala; created with
        /// the current user in the constructor.
        /// </summary>
        private VahedBll vahedBll;
        private long _CodeMoshtari;
        private int _TedeKalaForAlarm;
        /// <summary>
        /// Backing field for NoeGhatNumber, whose setter keeps it within 0..2.
        /// </summary>
        private int _NoeGhatNumber;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.TableLayoutPanel tlpVahedBozorg;
        /// <summary>
        /// Free text that save copies into SharheRadif and that the MyObject setter restores from
        /// it.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtSharh;
        private System.Windows.Forms.Label lblTedad;
        private System.Windows.Forms.Label lblMablagh;
        private System.Windows.Forms.Label lblVahedMotevaset;
        private System.Windows.Forms.Label lblVahedBozorg;
        private System.Windows.Forms.Label lblSharh;
        private System.Windows.Forms.TableLayoutPanel tlpVahedMotevaset;
        private ALSARIA.Controls.sTextBox txtTedadVahedMotevaset;
        /// <summary>
        /// Hidden label whose Text stores the item's base-units-per-medium-unit ratio; UpdateTedad,
        /// Tedad_Leave, the MyObject setter and save all parse it back as a number.
        /// </summary>
        private System.Windows.Forms.Label lblTedadDarVahedMotevaset;
        private ALSARIA.Controls.sTextBox txtTedadVahedBozorg;
        private System.Windows.Forms.TableLayoutPanel tlpTedad;
        /// <summary>
        /// Hidden, defaults to "1"; it multiplies only the loose count in the amount formulas, and
        /// save refuses zero.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtMeghdar2;
        private System.Windows.Forms.Label lblMeghdar2;
        /// <summary>
        /// This holds the loose count in the base unit. The MyObject setter writes it last, after
        /// taking the medium and large contributions off the stored total.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtTedad;
        private System.Windows.Forms.Label lblVahed;
        private System.Windows.Forms.Label lblMeghdar1;
        /// <summary>
        /// Hidden, defaults to "1"; together with txtMeghdar2 it multiplies the loose count in the
        /// amount formulas of UpdateTedad and Tedad_Leave, and save refuses zero.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtMeghdar1;
        private System.Windows.Forms.TableLayoutPanel tlpMablagh;
        /// <summary>
        /// Unit price box. Its drop-down lists the item's three purchase-price slots, and its text
        /// reaches UpdateTedad through MablaghKhalesTextBox_TextChanged.
        /// </summary>
        private ALSARIA.UserControls.ucTextBoxDropDownProperty ucMablagh;
        private System.Windows.Forms.Label lblMablaghKhales;
        /// <summary>
        /// Read-only line amount written by UpdateTedad; its TextChanged copies it to
        /// txtMablaghDarkhasti, and its Leave recomputes the unit price.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtMablaghKhales;
        private System.Windows.Forms.Label lblSharhVahedMotevaset;
        private System.Windows.Forms.Label lblSharhVahedBozorg;
        /// <summary>
        /// Hidden and read-only; LoadKalaDetailKala writes the large unit's code here, or empties
        /// it when the item has no large unit.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtVahedBozorg;
        /// <summary>
        /// Hidden and read-only; LoadKalaDetailKala writes the medium unit's code here, or empties
        /// it when the item has no medium unit.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtVahedMotevaset;
        private System.Windows.Forms.TableLayoutPanel tlpJam;
        private System.Windows.Forms.Label lblMablaghDarkhasti;
        /// <summary>
        /// Read-only copy of the line amount, kept up to date by CalcRequestValue.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtMablaghDarkhasti;
        private System.Windows.Forms.Label lblTedadKol;
        /// <summary>
        /// Read-only total in base units written by UpdateTedad; CheckFormFields rejects a zero
        /// value here.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtTedadKol;
        /// <summary>
        /// Warehouse picker: F5 runs its search, a line without a warehouse fails validation, and
        /// the picked ID becomes Pro_ID_Anbar on save.
        /// </summary>
        private ALSARIA.UserControls.ucAnbarProperty ucAnbar;
        /// <summary>
        /// Item picker: its KalaChanged event drives price and unit loading, and MyKala supplies
        /// the unit IDs and ratios that every quantity calculation and the save rely on.
        /// </summary>
        private ALSARIA.UserControls.ucKalaProperty ucKala;
        private ALSARIA.Controls.sTabPage tabControlMain;
        private System.Windows.Forms.TabPage tabPageMain;
        /// <summary>
        /// Hidden label storing medium-units-per-large-unit, so one large unit counts as this value
        /// times the medium ratio in base units.
        /// </summary>
        private System.Windows.Forms.Label lblTedadDarVahedBozorg;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        #endregion

        /// <summary>
        /// ForEdit is set after InitializeComponent so its setter overwrites the designer's default
        /// add title.
        /// </summary>
        public frmKalaItemAdd(bool forEdit)
        {
            InitializeComponent();
            ForEdit = forEdit;
            // vahedBll must exist before any item is chosen, because LoadKalaDetailKala uses it on
            // every item change.
            this.vahedBll = new VahedBll(UserStatic.CurrentUser);
            // Float validation applies to the inner text box. That box's TextChanged is also
            // hooked to MablaghKhalesTextBox_TextChanged, alongside the designer's hook on
            // ucMablagh.TextChanged.
            this.ucMablagh.txt.ValidationCheck = ValidationStates.Float;
            ((Control)(this.ucMablagh.txt)).TextChanged += this.MablaghKhalesTextBox_TextChanged;
            this.ucKala.Init();
            List<ToolbarButton> lstToolbarButton = new List<ToolbarButton>();
            // F2 and Esc here match the keys that frmKalaItemAdd_KeyDown routes to these same
            // buttons.
            lstToolbarButton.Add(new ToolbarButton() { Type = ButtonType.SaveCurrent, Shortcut = "F2", Click = this.tsbSave_Click });
            lstToolbarButton.Add(new ToolbarButton() { Type = ButtonType.Exit, Shortcut = "Esc", Click = this.tsbCancel_Click });
            this.ucToolbar.Init(lstToolbarButton, true, "");
        }

        public long CodeMoshtari
        {
            get { return _CodeMoshtari; }
            set { _CodeMoshtari = value; }
        }
        public int TedeKalaForAlarm
        {
            get { return _TedeKalaForAlarm; }
            set { _TedeKalaForAlarm = value; }
        }
        int NoeGhatNumber
        {
            get { return _NoeGhatNumber; }
            // Clamps to the range 0..2, for example 5 becomes 2 and -1 becomes 0.
            set { _NoeGhatNumber = value > 2 ? 2 : value < 0 ? 0 : value; }
        }

        /// <summary>
        /// Besides storing the flag in the base form, the setter switches the window title between
        /// the edit and add captions. LoadDropdownListFromKala also reads ForEdit, to keep a loaded
        /// line's own price.
        /// </summary>
        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;
                this.Text = value == true ? "اصلاح " + "کالا" : "افزودن " + "کالا";
            }
        }

        /// <summary>
        /// Replaced by a new instance on every save; only its ID carries over.
        /// </summary>
        private BargehDetail _MyBargehDetail;
        /// <summary>
        /// Callers assign a line to load it into the boxes, or null to empty them. Once the dialog
        /// closes with OK, this holds the line that save rebuilt.
        /// </summary>
        public BargehDetail MyObject
        {
            get
            {
                // Created lazily, so the getter never returns null.
                if (_MyBargehDetail == null)
                {
                    _MyBargehDetail = new BargehDetail();
                }
                
                return _MyBargehDetail;
            }
            set
            {
                _MyBargehDetail = value;
                // Splitting the stored total reads whatever the ratio labels hold at this moment,
                // so the split is right only while they describe this line's item.
                if (value != null)
                {
                    // Pro_ID_Anbar and Kal_ID are read with .Value, so a line passed in must carry
                    // both.
                    this.ucAnbar.SetAnbar((int)value.Pro_ID_Anbar.Value);
                    this.ucKala.SetKala((int)value.Kal_ID.Value);
                    // A line without Dom_ID_Restoration gets 0 here, and CheckFormFields rejects 0
                    // until a packing type is chosen.
                    this.ucKala.Restoration_ID = value.Dom_ID_Restoration.GetValueOrDefault();
                    this.txtSharh.Text = value.SharheRadif;
                    // A zero price leaves the box empty instead of showing zero.
                    this.ucMablagh.txt.Text = value.Mablagh != decimal.Zero ? Types.ToString(value.Mablagh, true) : string.Empty;
                    // From the price onward, each text write that changes a box fires that box's
                    // TextChanged and so UpdateTedad; the totals settle only once txtTedad is
                    // written last.
                    this.txtMeghdar1.Text = Types.ToString(value.Meghdar1, true);
                    this.txtMeghdar2.Text = Types.ToString(value.Meghdar2, true);
                    // Tedad is stored as a single total in base units, so the medium and large
                    // contributions are recomputed from the ratio labels and later subtracted to
                    // recover the loose count.
                    double satrmoghayeserOnKoochak = 0;
                    if (value.TedadVahedMotevaset.HasValue)
                    {
                        this.txtTedadVahedMotevaset.Text = Types.ToString(value.TedadVahedMotevaset.Value, true);
                        // The contribution is read back from the box's formatted text, so it uses
                        // the value as shown rather than value.TedadVahedMotevaset directly.
                        satrmoghayeserOnKoochak = this.txtTedadVahedMotevaset.DoubleValue * Types.ToDouble(this.lblTedadDarVahedMotevaset.Text);
                    }
                    else
                    {
                        this.txtTedadVahedMotevaset.Text = string.Empty;
                        satrmoghayeserOnKoochak = 0;
                    }
                    // The large contribution adds on top of the medium one, so both are subtracted
                    // together from Tedad below.
                    if (value.TedadVahedBozorg.HasValue)
                    {
                        this.txtTedadVahedBozorg.Text = Types.ToString(value.TedadVahedBozorg.Value, true, 4);
                        // A large unit is scaled by both ratios: with 5 medium per large and 10
                        // base per medium, one large unit adds 50.
                        satrmoghayeserOnKoochak += this.txtTedadVahedBozorg.DoubleValue * Types.ToDouble(this.lblTedadDarVahedBozorg.Text) * Types.ToDouble(this.lblTedadDarVahedMotevaset.Text);
                    }
                    else
                    {
                        this.txtTedadVahedBozorg.Text = string.Empty;
                    }
                    // Example: Tedad 130 with 2 medium (ratio 10) and 1 large (5×10) leaves 130 -
                    // 20 - 50 = 60 loose units.
                    this.txtTedad.Text = Types.ToString(value.Tedad - satrmoghayeserOnKoochak, true, 4);
                    HesabhayeTafsiliBll hesabTafsilibll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
                }
                else
                {
                    // Null resets every entry box so the dialog starts empty.
                    this.ucAnbar.MyAnbar = null;
                    this.ucKala.MyKala = null;
                    this.txtVahedMotevaset.Clear();
                    this.txtVahedBozorg.Clear();
                    this.ucMablagh.txt.Text = string.Empty;
                    this.txtMeghdar1.Clear();
                    this.txtMeghdar2.Clear();
                    this.txtTedadVahedMotevaset.Clear();
                    this.txtTedadVahedBozorg.Clear();
                    this.txtSharh.Clear();
                    this.txtTedad.Clear();
                }
            }
        }

        #region CheckMahdoodiat
        /// <summary>
        /// No limits are checked in this form, yet frmKalaItemAdd_Load still calls this on every
        /// load.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }
        #endregion

        #region CheckFormFields
        public override bool CheckFormFields()
        {
            // Checks run in order and stop at the first failure, focusing the offending control
            // and showing its message.
            if (this.ucAnbar.MyAnbar == null)
            {
                this.ucAnbar.Focus();
                OkErrorMessage.ShowMessage("لطفا نام انبار را وارد نمایید.");
                return false;
            }
            else if (this.ucKala.MyKala == null)
            {
                this.ucKala.Focus();
                OkErrorMessage.ShowMessage("لطفا نام کالا را وارد نمایید.");
                return false;
            }
            else if (this.ucKala.Restoration_ID == 0)
            {
                // 0 is also the value the MyObject setter writes for a line that has no
                // Dom_ID_Restoration.
                this.ucKala.Focus();
                OkErrorMessage.ShowMessage("لطفا نوع بسته بندی کالا را وارد نمایید.");
                return false;
            }
            else if (this.txtTedadKol.DoubleValue == 0)
            {
                // The total is tested, not the loose box: 0 loose with 2 medium at ratio 10 gives
                // a total of 20 and passes.
                this.txtTedad.Focus();
                OkErrorMessage.ShowMessage("لطفا مقدار تعداد را بیشتر از صفر وارد نمایید.");
                return false;
            }
            else if (this.txtMeghdar1.DecimalValue == decimal.Zero)
            {
                // Both Meghdar boxes are hidden. With their designer value of 1 these two checks
                // pass, unless MyObject loaded a line whose Meghdar was 0.
                this.txtMeghdar1.Focus();
                OkErrorMessage.ShowMessage("لطفا میزات شماره 1 را وارد نمایید.");
                return false;
            }
            else if (this.txtMeghdar2.DecimalValue == decimal.Zero)
            {
                this.txtMeghdar2.Focus();
                OkErrorMessage.ShowMessage("لطفا میزان شماره 2 را وارد نمایید.");
                return false;
            }
            else
                return true;

        }
        #endregion

        #region Event Save_Click

        /// <summary>
        /// Runs from the save button and from F2. After validation it converts every count to base
        /// units, builds a new line from the controls and closes the dialog with OK.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Nothing is built or returned when validation fails; the dialog stays open.
            if (!CheckFormFields()) return;
            // The arithmetic here is done in double, while UpdateTedad and Tedad_Leave work in
            // decimal.
            double Tedad_VM = 0;
            double Tedad_VB = 0;
            double Tedad_KoliVahedKoochak = 0;
            // Medium and large contributions count only when the item defines those units, so
            // leftover values in hidden rows are ignored.
            if (this.ucKala.MyKala.Pro_ID_VahedMotevaset.HasValue)
            {
                // Medium count converted to base units: 2 medium at a ratio of 10 adds 20.
                Tedad_VM = Types.ToDouble(this.lblTedadDarVahedMotevaset.Text) * this.txtTedadVahedMotevaset.DoubleValue;
            }
            if (this.ucKala.MyKala.Pro_ID_VahedBozorg.HasValue)
            {
                // Large count scaled by both ratios: 1 large, with 5 medium per large and 10 base
                // per medium, adds 50.
                Tedad_VB = this.txtTedadVahedBozorg.DoubleValue * Types.ToDouble(this.lblTedadDarVahedBozorg.Text) * Types.ToDouble(this.lblTedadDarVahedMotevaset.Text);
            }
            // The stored Tedad is this loose count plus both conversions, 60 + 20 + 50 = 130 in
            // the example above, which matches txtTedadKol. The Meghdar factors are not applied to
            // it; they are stored separately as Meghdar1 and Meghdar2.
            Tedad_KoliVahedKoochak = this.txtTedad.DoubleValue;
            // The line is rebuilt rather than mutated, keeping the previous ID so an edited line
            // keeps its identity and a new one gets 0.
            this._MyBargehDetail = new BargehDetail()
            {
                ID = this._MyBargehDetail != null ? this._MyBargehDetail.ID : (int)0,
                Pro_ID_Anbar = this.ucAnbar.MyAnbar.ID,
                Kal_ID = this.ucKala.MyKala.ID,
                Dom_ID_Noe = 666,
                SharheRadif = this.txtSharh.Text,
                Tedad = Tedad_KoliVahedKoochak + Tedad_VM + Tedad_VB,
                Mablagh = Types.ToDecimal(this.ucMablagh.txt.Text),
                Meghdar1 = this.txtMeghdar1.DoubleValue,
                Meghdar2 = this.txtMeghdar2.DoubleValue,
                Dom_ID_Restoration = this.ucKala.Restoration_ID,
                Pro_ID_Unit = this.ucKala.MyKala.Pro_ID_Vahed,
            };
            // These counts are stored only when the item has a ratio; otherwise they stay null,
            // and the MyObject setter then shows empty boxes.
            if (this.ucKala.MyKala.TedadVahedMotevaset.HasValue)
            {
                // The raw counts in their own units are kept beside the total, so that the
                // MyObject setter can split Tedad back into the boxes.
                _MyBargehDetail.TedadVahedMotevaset = this.txtTedadVahedMotevaset.DoubleValue;
            }
            if (this.ucKala.MyKala.TedadVahedBozorg.HasValue)
            {
                _MyBargehDetail.TedadVahedBozorg = this.txtTedadVahedBozorg.DoubleValue;
            }
            // Set only after a line has been built; cancelling leaves the flag as it was.
            this.Changed = true;
            // On a modal dialog, setting DialogResult closes the form; the caller then reads
            // MyObject.
            DialogResult = DialogResult.OK;
           
        }
        #endregion

        #region Event Cancel_Click
        private void tsbCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal dialog, and Close also covers a form shown
            // without ShowDialog. MyObject is not reset here, so only an OK result means save
            // rebuilt it.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        #region Event KeyDown

        /// <summary>
        /// Function keys go through the toolbar buttons or search buttons so the same click
        /// handlers run; keys not wired here do nothing.
        /// </summary>
        private void frmKalaItemAdd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F4 and F5 match the btnText captions the designer gives ucKala and ucAnbar.
                case System.Windows.Forms.Keys.F2: ucToolbar.Button(ButtonType.SaveCurrent).PerformClick(); break;
                case System.Windows.Forms.Keys.F4: this.ucKala.btnSearch.PerformClick(); break;
                case System.Windows.Forms.Keys.F5: this.ucAnbar.btnSearch.PerformClick(); break;
                case System.Windows.Forms.Keys.F6: break;
                case System.Windows.Forms.Keys.F7: break;
                case System.Windows.Forms.Keys.F8: break;
                case System.Windows.Forms.Keys.F9: break;
                case System.Windows.Forms.Keys.F11: break;
                case System.Windows.Forms.Keys.F12: break;
                case System.Windows.Forms.Keys.Escape: ucToolbar.Button(ButtonType.Exit).PerformClick(); break;
                case System.Windows.Forms.Keys.F3: break;
                case System.Windows.Forms.Keys.F10: break;
            }
        }

        #endregion

        #region Event Load
        private void frmKalaItemAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
           
        }

        private void frmKalaItemAdd_Shown(object sender, EventArgs e)
        {
        }
        #endregion

        #region Event frmKalaItemAdd_FormClosing
        private void frmKalaItemAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion

        #region DropDownList

        private void DropDownList(HesabdariDBDataContext c)
        {
        }

        #endregion

        #region TextChanged
        /// <summary>
        /// Reformats the unit price as it is typed and then recomputes the totals. It is hooked
        /// both to ucMablagh.TextChanged and, in the constructor, to the inner text box's
        /// TextChanged.
        /// </summary>
        private void MablaghKhalesTextBox_TextChanged(object sender, EventArgs e)
        {
            // Replacing one character with another keeps positions, so Index found here is valid
            // on the original text as well.
            string MablaghVahed = this.ucMablagh.txt.Text.Replace('.', '/');
            // Both '.' and '/' count as the separator, and Index marks the first one; for "1234/5"
            // Index is 4 and the integer part becomes "1234".
            int Index = MablaghVahed.IndexOf("/");
            if (Index >= 0)
            {
                // Only the part before the separator is kept for formatting.
                MablaghVahed = this.ucMablagh.txt.Text.Substring(0, Index);
            }
            if (!MablaghVahed.Equals(string.Empty))
            {
                // Only the integer part is reformatted, unless it equals the integer value of
                // DecimalType.MablaghVahed.
                if (!MablaghVahed.Equals(((int)(DecimalType.MablaghVahed)).ToString()))
                {
                    // Formats.Comma separators are stripped so the integer part parses before
                    // being regrouped with Formats.NumberStandardFormat.
                    MablaghVahed = MablaghVahed.Replace(Formats.Comma, string.Empty);
                    // A lone "." is left as it is. Any other integer part is parsed and regrouped,
                    // so "1,234" is first stripped to 1234 and then formatted with
                    // NumberStandardFormat.
                    if (!MablaghVahed.Equals("."))
                        MablaghVahed = Types.ToDouble(MablaghVahed).ToString(Formats.NumberStandardFormat);

                    if (!(Index < 0))
                    {
                        // The original fractional part, from the separator onward, is appended
                        // back unchanged.
                        MablaghVahed += this.ucMablagh.txt.Text.Substring(Index, this.ucMablagh.txt.Text.Length - Index);
                    }
                }
                // Text holding a decimal separator is left as typed so a fraction can be entered;
                // otherwise writing the text back raises TextChanged again on the same box.
                if (Index < 0)
                    this.ucMablagh.txt.Text = Types.ToString(Types.ToDecimal(MablaghVahed), true, 4);
            }
            // Runs even when the price box is empty, so totals follow a cleared price.
            UpdateTedad();
        }
        /// <summary>
        /// Both handlers only refresh the requested amount from txtMablaghKhales and leave the
        /// quantity totals alone.
        /// </summary>
        private void ucKalaVahedTedadNFI1_TextChanged(object sender, EventArgs e)
        {
            CalcRequestValue();
        }

        private void ucMablagh_TextChanged(object sender, EventArgs e)
        {
            CalcRequestValue();
        }

        /// <summary>
        /// Wired to txtMablaghKhales.Leave; it derives the unit price back from the line amount and
        /// quantity.
        /// </summary>
        private void Tedad_Leave(object sender, EventArgs e)
        {
            // Both values must be positive; otherwise the price is left alone.
            if (this.txtMablaghKhales.DecimalValue > 0 && this.txtTedadKol.DecimalValue > 0)
            {
                decimal MedaharValue = 0;

                // Here the loose count's two factors come from txtMeghdar1 and txtMeghdar2, and
                // the conversions come from the hidden ratio labels.
                decimal TedadVahedKoochak = this.txtTedad.DecimalValue;
                decimal Tedad_VahedMotevasetDarVahedKoochak = this.txtMeghdar1.DecimalValue;
                decimal Meghdar1_VahedKoochak = this.txtMeghdar2.DecimalValue;

                decimal Tedad_VM = this.txtTedadVahedMotevaset.DecimalValue;
                decimal Tedad_VB = this.txtTedadVahedBozorg.DecimalValue;
                // These are the same ratio labels UpdateTedad reads, so both the forward and the
                // reverse calculation use the ratios of the last loaded item.
                decimal TedadVM_DarVahedKoochak = Types.ToDecimal(this.lblTedadDarVahedMotevaset.Text);
                decimal TedadVB_DarVahedKoochak = Types.ToDecimal(this.lblTedadDarVahedBozorg.Text);

                // Same quantity expression that UpdateTedad uses for the amount, including the
                // Meghdar factors on the loose count.
                decimal Tedad_Kol = TedadVahedKoochak * Tedad_VahedMotevasetDarVahedKoochak * Meghdar1_VahedKoochak + (Tedad_VM * TedadVM_DarVahedKoochak + Tedad_VB * TedadVB_DarVahedKoochak * TedadVM_DarVahedKoochak);
                // Example: amount 1300 over quantity 130 gives a unit price of 10.
                MedaharValue = this.txtMablaghKhales.DecimalValue / Tedad_Kol;
                // Writing the new price fires MablaghKhalesTextBox_TextChanged, which runs
                // UpdateTedad and rewrites txtMablaghKhales from that price.
                string MablaghString = MedaharValue.ToString(Formats.NumberStandardFormat, Formats.NumberFormatCulture);
                // Writing only on a real change avoids re-running the price handler and
                // UpdateTedad for nothing.
                if (!this.ucMablagh.txt.Text.Equals(MablaghString))
                {
                    this.ucMablagh.txt.Text = MablaghString;
                }
            }
        }

        /// <summary>
        /// This handler and the four below each rerun UpdateTedad, so every keystroke in a quantity
        /// or Meghdar box refreshes both totals.
        /// </summary>
        private void txtTedad_TextChanged(object sender, EventArgs e)
        {
            UpdateTedad();
        }

        private void txtMeghdar1_TextChanged(object sender, EventArgs e)
        {
            UpdateTedad();
        }

        private void txtMeghdar2_TextChanged(object sender, EventArgs e)
        {
            UpdateTedad();
        }

        private void txtTedadVahedMotevaset_TextChanged(object sender, EventArgs e)
        {
            UpdateTedad();
        }

        private void txtTedadVahedBozorg_TextChanged(object sender, EventArgs e)
        {
            UpdateTedad();
        }

        #endregion

        #region UpdateTedad

        /// <summary>
        /// Central recalculation called by every quantity and price box; it reads all boxes and
        /// ratio labels and rewrites both totals.
        /// </summary>
        private void UpdateTedad()
        {
            decimal satrmoghayeserOnKoochak = this.txtTedad.DecimalValue;
            // With txtMeghdar1 at 2 and the other values of the example below, the amount's
            // quantity is 60×2×1 + 20 + 50 = 190, while txtTedadKol shows 130.
            decimal Tedad_VahedMotevasetDarVahedKoochak = this.txtMeghdar1.DecimalValue;
            decimal Meghdar_VahedMotevaset1 = this.txtMeghdar2.DecimalValue;

            // Counts in medium and large units as typed; they reach base units only through the
            // ratio labels.
            decimal Tedad_VM = this.txtTedadVahedMotevaset.DecimalValue;
            decimal Tedad_VB = this.txtTedadVahedBozorg.DecimalValue;

            // Before an item is loaded, the ratio labels hold the designer's "0", so medium and
            // large counts add nothing to either total.
            decimal TedadVM_DarVahedKoochak = Types.ToDecimal(this.lblTedadDarVahedMotevaset.Text);
            decimal TedadVB_DarVahedKoochak = Types.ToDecimal(this.lblTedadDarVahedBozorg.Text);

            decimal Mablagh = Types.ToDecimal(this.ucMablagh.txt.Text);
            decimal TedadKol = this.txtMablaghKhales.DecimalValue;
            // Example: 60 loose with both Meghdar at 1, 2 medium at ratio 10 and 1 large at 5×10
            // make 130, and at price 10 the amount is 1300.
            decimal MablaghKhales = (satrmoghayeserOnKoochak * Tedad_VahedMotevasetDarVahedKoochak * Meghdar_VahedMotevaset1 + (Tedad_VM * TedadVM_DarVahedKoochak + Tedad_VB * TedadVB_DarVahedKoochak * TedadVM_DarVahedKoochak)) * Mablagh;
            // The total quantity leaves out the Meghdar factors, so it equals the amount's
            // quantity only while both are 1.
            this.txtTedadKol.Text = Types.ToString(satrmoghayeserOnKoochak + (Tedad_VM * TedadVM_DarVahedKoochak + Tedad_VB * TedadVB_DarVahedKoochak * TedadVM_DarVahedKoochak), true, 4);
            // This write fires Bime_Changed, which copies the amount into txtMablaghDarkhasti.
            this.txtMablaghKhales.Text = Types.ToString(MablaghKhales, true, 4);
        }
        #endregion

        #region MablaghFaktor_CHanged
        private void MablaghFaktor_CHanged(object sender, EventArgs e)
        {
            CalcRequestValue();
        }

        private void Eaar_Tax_CHanged(object sender, EventArgs e)
        {
            CalcRequestValue();
        }

        private void Bime_Changed(object sender, EventArgs e)
        {
            CalcRequestValue();
        }
        /// <summary>
        /// Mirrors the line amount into the requested-amount box without change.
        /// </summary>
        private void CalcRequestValue()
        {
            decimal Mablagh = this.txtMablaghKhales.DecimalValue;
            this.txtMablaghDarkhasti.Text = Types.ToString(Mablagh, true, 4);
        }
        #endregion

        #region LoadDropDownListFormMoshakhasat

        private void LoadDropDownListFormMoshakhasat()
        {
            // Wired to ucAnbar.AnbarChanged; the context is disposed as soon as DropDownList
            // returns.
            using (HesabdariDBDataContext db = this.GetDb())
            {
                DropDownList(db);
            }
        }
        #endregion

        #region LoadDropdownListFromKala

        /// <summary>
        /// Runs on ucKala.KalaChanged. It fills the price box and its drop-down from the item's
        /// purchase prices, keeps a loaded line's own price in edit mode, and then loads the units
        /// and ratios.
        /// </summary>
        private void LoadDropdownListFromKala()
        {
            // Saved first so edit mode can restore the stored price after the item's default price
            // is written.
            string mablagh = this.ucMablagh.txt.Text;

            using (HesabdariDBDataContext db = GetDb())
            {
                DropDownList(db);
            }

            // Three slots for the item's purchase prices 1 to 3; a price the item lacks stays
            // null.
            string[] lstKala = new string[3];

            // With no item selected nothing below runs, so the price box, its drop-down and the
            // unit rows keep their previous contents.
            if (this.ucKala.MyKala != null)
            {
                if (this.ucKala.MyKala.GheymatKharid1.HasValue)
                {
                    lstKala[0] = Types.ToString(this.ucKala.MyKala.GheymatKharid1.Value, true, 4);
                }
                if (this.ucKala.MyKala.GheymatKharid2.HasValue)
                {
                    lstKala[1] = Types.ToString(this.ucKala.MyKala.GheymatKharid2.Value, true, 4);
                }
                if (this.ucKala.MyKala.GheymatKharid3.HasValue)
                {
                    lstKala[2] = Types.ToString(this.ucKala.MyKala.GheymatKharid3.Value, true, 4);
                }

                // Count() on the three-slot array is always 3, so the first purchase price, or
                // null, is always written into the box.
                if (lstKala.Count() > 0)
                {
                    // This write fires MablaghKhalesTextBox_TextChanged and UpdateTedad while the
                    // ratio labels still hold the previous item's values. LoadKalaDetailKala
                    // rewrites the labels afterwards, and label writes run no handler in this
                    // form, so the totals reflect the new ratios at the next quantity or price
                    // edit.
                    this.ucMablagh.txt.Text = lstKala[0];
                }
                // All three slots go to the drop-down, including the null ones for missing prices.
                this.ucMablagh.LstItems = lstKala;
                // When editing, the line's own price replaces the item's default.
                if (this.ForEdit == true)
                {
                    // Restores the text read at the start; the price box's handler runs again only
                    // if that text differs from the default just written.
                    this.ucMablagh.txt.Text = mablagh;
                }
                // Runs only for a selected item, so a cleared item leaves the previous unit labels
                // in place here.
                LoadKalaDetailKala();
            }
        }
        #endregion

        #region LoadKalaDetailKala
        /// <summary>
        /// Reads the selected item's base, medium and large units, writes their codes, ratios and
        /// captions, and shows only the unit rows the item defines; one data context serves all the
        /// unit lookups.
        /// </summary>
        private void LoadKalaDetailKala()
        {
            using (HesabdariDBDataContext db = GetDb())
            {
                if (this.ucKala.MyKala != null)
                {
                    // The base unit's name labels the loose-count row.
                    OtherProperty Vahed = this.vahedBll.GetByID(this.ucKala.MyKala.Pro_ID_Vahed, db);
                    OtherProperty VahedBozorg = new OtherProperty();
                    OtherProperty VahedKoochak = new OtherProperty();


                    this.lblVahed.Text = Vahed.Name;
                    if (this.ucKala.MyKala.Pro_ID_VahedMotevaset.HasValue)
                    {
                        // The medium lookup's result stays in VahedKoochak, which the large-unit
                        // caption below also reads.
                        VahedKoochak = vahedBll.GetByID(this.ucKala.MyKala.Pro_ID_VahedMotevaset.Value, db);
                        if (VahedKoochak != null)
                        {
                            // The medium unit's code goes into a hidden box, while its ratio goes
                            // into the hidden label that every calculation parses.
                            this.txtVahedMotevaset.Text = VahedKoochak.Code.ToString();
                            // TedadVahedMotevaset is read with .Value, so an item with a medium
                            // unit must also have its ratio.
                            this.lblTedadDarVahedMotevaset.Text = this.ucKala.MyKala.TedadVahedMotevaset.Value.ToString();
                            // The visible captions embed the unit names and the ratio, so a medium
                            // unit that holds 10 base units shows 10 in lblSharhVahedMotevaset.
                            this.lblVahedMotevaset.Text = "در هر" + " " + VahedKoochak.Name + " " + "تعداد";
                            this.lblSharhVahedMotevaset.Text = "در هر" + " " + VahedKoochak.Name + " " + "موجود است" + " " + this.ucKala.MyKala.TedadVahedMotevaset.Value.ToString() + " " + "تعداد" + " " + Vahed.Name;
                        }
                        else
                        {
                            // When the unit lookup finds nothing, only the captions are cleared;
                            // the ratio label and code box keep their earlier text.
                            this.lblVahedMotevaset.Text = "";
                            this.lblSharhVahedMotevaset.Text = "";
                        }
                    }
                    else
                    {
                        this.txtVahedMotevaset.Text = string.Empty;
                        this.lblTedadDarVahedMotevaset.Text = string.Empty;
                    }

                    if (this.ucKala.MyKala.Pro_ID_VahedBozorg.HasValue)
                    {
                        VahedBozorg = vahedBll.GetByID(this.ucKala.MyKala.Pro_ID_VahedBozorg.Value, db);
                        if (VahedBozorg != null)
                        {
                            this.txtVahedBozorg.Text = VahedBozorg.Code.ToString();
                            // TedadVahedBozorg is read with .Value, so an item with a large unit
                            // must also carry that ratio.
                            this.lblTedadDarVahedBozorg.Text = this.ucKala.MyKala.TedadVahedBozorg.Value.ToString();
                            this.lblVahedBozorg.Text = "در هر" + " " + VahedBozorg.Name + " " + "تعداد";
                            // VahedKoochak holds the medium unit fetched above, or a fresh
                            // OtherProperty when the item has no medium unit.
                            this.lblSharhVahedBozorg.Text = "در هر" + " " + VahedBozorg.Name + " " + "موجود است" + " " + this.ucKala.MyKala.TedadVahedBozorg.Value.ToString() + " " + "تعداد" + " " + VahedKoochak.Name;
                        }
                        else
                        {
                            // This fallback caption is the same text the designer gives this label
                            // at start.
                            this.lblVahedBozorg.Text = "واحد بسته بندی ثبت نشده";
                            this.lblSharhVahedBozorg.Text = "";
                        }
                    }
                    else
                    {
                        this.txtVahedBozorg.Text = string.Empty;
                        this.lblTedadDarVahedBozorg.Text = string.Empty;
                    }

                    // Row visibility follows whether the unit ID exists, independent of whether
                    // its lookup succeeded.
                    if (this.ucKala.MyKala.Pro_ID_VahedMotevaset.HasValue)
                    {
                        this.lblVahedMotevaset.Visible = this.tlpVahedMotevaset.Visible = true;
                    }
                    else
                    {
                        this.lblVahedMotevaset.Visible = this.tlpVahedMotevaset.Visible = false;
                    }
                    if (this.ucKala.MyKala.Pro_ID_VahedBozorg.HasValue)
                    {
                        this.lblVahedBozorg.Visible = this.tlpVahedBozorg.Visible = true;
                    }
                    else
                    {
                        this.lblVahedBozorg.Visible = this.tlpVahedBozorg.Visible = false;
                    }

                    ALSARIA.Base.Goods_BLL.KalaBll kalabll = new ALSARIA.Base.Goods_BLL.KalaBll(UserStatic.CurrentUser);
                }
                else
                {
                    // No item: unit names, codes and ratio labels are blanked.
                    this.lblVahed.Text = string.Empty;
                    this.txtVahedMotevaset.Text = string.Empty;
                    this.lblTedadDarVahedMotevaset.Text = string.Empty;
                    this.txtVahedBozorg.Text = string.Empty;
                    this.lblTedadDarVahedBozorg.Text = string.Empty;
                }
            }
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Besides layout, this wires KalaChanged to LoadDropdownListFromKala, AnbarChanged to
        /// LoadDropDownListFormMoshakhasat, each quantity box's TextChanged to UpdateTedad, and
        /// txtMablaghKhales to Bime_Changed and Tedad_Leave; the ratio labels start as "0" and the
        /// Meghdar boxes as "1".
        /// </summary>
        private void InitializeComponent()
        {
            this.ucKala = new ALSARIA.UserControls.ucKalaProperty();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.ucAnbar = new ALSARIA.UserControls.ucAnbarProperty();
            this.lblTedadKol = new System.Windows.Forms.Label();
            this.tlpJam = new System.Windows.Forms.TableLayoutPanel();
            this.txtTedadKol = new ALSARIA.Controls.sTextBox();
            this.lblMablaghDarkhasti = new System.Windows.Forms.Label();
            this.txtMablaghDarkhasti = new ALSARIA.Controls.sTextBox();
            this.lblVahedMotevaset = new System.Windows.Forms.Label();
            this.tlpVahedBozorg = new System.Windows.Forms.TableLayoutPanel();
            this.lblSharhVahedBozorg = new System.Windows.Forms.Label();
            this.lblTedadDarVahedBozorg = new System.Windows.Forms.Label();
            this.txtTedadVahedBozorg = new ALSARIA.Controls.sTextBox();
            this.txtVahedBozorg = new ALSARIA.Controls.sTextBox();
            this.tlpVahedMotevaset = new System.Windows.Forms.TableLayoutPanel();
            this.lblTedadDarVahedMotevaset = new System.Windows.Forms.Label();
            this.lblSharhVahedMotevaset = new System.Windows.Forms.Label();
            this.txtTedadVahedMotevaset = new ALSARIA.Controls.sTextBox();
            this.txtVahedMotevaset = new ALSARIA.Controls.sTextBox();
            this.tlpMablagh = new System.Windows.Forms.TableLayoutPanel();
            this.lblMablaghKhales = new System.Windows.Forms.Label();
            this.ucMablagh = new ALSARIA.UserControls.ucTextBoxDropDownProperty();
            this.txtMablaghKhales = new ALSARIA.Controls.sTextBox();
            this.lblMablagh = new System.Windows.Forms.Label();
            this.lblSharh = new System.Windows.Forms.Label();
            this.txtSharh = new ALSARIA.Controls.sTextBox();
            this.tlpTedad = new System.Windows.Forms.TableLayoutPanel();
            this.txtMeghdar2 = new ALSARIA.Controls.sTextBox();
            this.lblMeghdar2 = new System.Windows.Forms.Label();
            this.txtTedad = new ALSARIA.Controls.sTextBox();
            this.lblVahed = new System.Windows.Forms.Label();
            this.lblMeghdar1 = new System.Windows.Forms.Label();
            this.txtMeghdar1 = new ALSARIA.Controls.sTextBox();
            this.lblTedad = new System.Windows.Forms.Label();
            this.lblVahedBozorg = new System.Windows.Forms.Label();
            this.tabControlMain = new ALSARIA.Controls.sTabPage();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tlpJam.SuspendLayout();
            this.tlpVahedBozorg.SuspendLayout();
            this.tlpVahedMotevaset.SuspendLayout();
            this.tlpMablagh.SuspendLayout();
            this.tlpTedad.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucKala
            // 
            this.ucKala.btnText = "F4";
            this.ucKala.ChangedKala = false;
            this.tableLayoutPanelMain.SetColumnSpan(this.ucKala, 2);
            this.ucKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKala.LabelText = "کالا";
            this.ucKala.lblText = "";
            this.ucKala.Location = new System.Drawing.Point(3, 3);
            this.ucKala.lstColumnsSize = new int[] { 170, 100, 50 };
            this.ucKala.MyKala = null;
            this.ucKala.Name = "ucKala";
            this.ucKala.Restoration_ID = 0;
            this.ucKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKala.ShowRestoration = true;
            this.ucKala.Size = new System.Drawing.Size(764, 26);
            this.ucKala.TabIndex = 0;
            this.ucKala.txtText = "";
            this.ucKala.txtWaterMarkText = "جستجو";
            this.ucKala.KalaChanged += new ALSARIA.UserControls.ucKalaProperty.delKalaChanged(this.LoadDropdownListFromKala);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 2;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.tlpJam, 1, 7);
            this.tableLayoutPanelMain.Controls.Add(this.ucAnbar, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.lblTedadKol, 0, 7);
            this.tableLayoutPanelMain.Controls.Add(this.lblVahedMotevaset, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.tlpVahedBozorg, 1, 2);
            this.tableLayoutPanelMain.Controls.Add(this.tlpVahedMotevaset, 1, 3);
            this.tableLayoutPanelMain.Controls.Add(this.tlpMablagh, 1, 5);
            this.tableLayoutPanelMain.Controls.Add(this.lblMablagh, 0, 5);
            this.tableLayoutPanelMain.Controls.Add(this.lblSharh, 0, 6);
            this.tableLayoutPanelMain.Controls.Add(this.txtSharh, 1, 6);
            this.tableLayoutPanelMain.Controls.Add(this.tlpTedad, 1, 4);
            this.tableLayoutPanelMain.Controls.Add(this.lblTedad, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.lblVahedBozorg, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.ucKala, 0, 0);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 9;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(770, 297);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // ucAnbar
            // 
            this.ucAnbar.btnText = "F5";
            this.ucAnbar.ChangedAnbar = false;
            this.tableLayoutPanelMain.SetColumnSpan(this.ucAnbar, 2);
            this.ucAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnbar.LabelText = "انبار";
            this.ucAnbar.lblText = "";
            this.ucAnbar.Location = new System.Drawing.Point(3, 35);
            this.ucAnbar.lstColumnsSize = new int[] { 170, 100, 50 };
            this.ucAnbar.MyAnbar = null;
            this.ucAnbar.Name = "ucAnbar";
            this.ucAnbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAnbar.Size = new System.Drawing.Size(764, 26);
            this.ucAnbar.TabIndex = 1;
            this.ucAnbar.txtText = "";
            this.ucAnbar.txtWaterMarkText = "جستجو";
            this.ucAnbar.AnbarChanged += new ALSARIA.UserControls.ucAnbarProperty.delAnbarChanged(this.LoadDropDownListFormMoshakhasat);
            // 
            // lblTedadKol
            // 
            this.lblTedadKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTedadKol.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTedadKol.Location = new System.Drawing.Point(603, 224);
            this.lblTedadKol.Name = "lblTedadKol";
            this.lblTedadKol.Size = new System.Drawing.Size(164, 32);
            this.lblTedadKol.TabIndex = 52;
            this.lblTedadKol.Tag = "L";
            this.lblTedadKol.Text = "تعداد کل";
            this.lblTedadKol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpJam
            // 
            this.tlpJam.ColumnCount = 3;
            this.tlpJam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpJam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpJam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpJam.Controls.Add(this.txtTedadKol, 0, 0);
            this.tlpJam.Controls.Add(this.lblMablaghDarkhasti, 1, 0);
            this.tlpJam.Controls.Add(this.txtMablaghDarkhasti, 2, 0);
            this.tlpJam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpJam.Location = new System.Drawing.Point(0, 224);
            this.tlpJam.Margin = new System.Windows.Forms.Padding(0);
            this.tlpJam.Name = "tlpJam";
            this.tlpJam.RowCount = 1;
            this.tlpJam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpJam.Size = new System.Drawing.Size(600, 32);
            this.tlpJam.TabIndex = 11;
            // 
            // txtTedadKol
            // 
            this.txtTedadKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTedadKol.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTedadKol.HelpIndex = null;
            this.txtTedadKol.Location = new System.Drawing.Point(378, 3);
            this.txtTedadKol.MaxLength = 24;
            this.txtTedadKol.Multiline = true;
            this.txtTedadKol.Name = "txtTedadKol";
            this.txtTedadKol.ReadOnly = true;
            this.txtTedadKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTedadKol.Size = new System.Drawing.Size(219, 26);
            this.txtTedadKol.TabIndex = 0;
            this.txtTedadKol.TabStop = false;
            this.txtTedadKol.Tag = "N";
            this.txtTedadKol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTedadKol.ValidationCheck = ALSARIA.Controls.ValidationStates.Float;
            this.txtTedadKol.WaterMark = "";
            // 
            // lblMablaghDarkhasti
            // 
            this.lblMablaghDarkhasti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablaghDarkhasti.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMablaghDarkhasti.Location = new System.Drawing.Point(228, 0);
            this.lblMablaghDarkhasti.Name = "lblMablaghDarkhasti";
            this.lblMablaghDarkhasti.Size = new System.Drawing.Size(144, 32);
            this.lblMablaghDarkhasti.TabIndex = 51;
            this.lblMablaghDarkhasti.Tag = "L";
            this.lblMablaghDarkhasti.Text = "مبلغ کل";
            this.lblMablaghDarkhasti.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMablaghDarkhasti
            // 
            this.txtMablaghDarkhasti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMablaghDarkhasti.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMablaghDarkhasti.HelpIndex = null;
            this.txtMablaghDarkhasti.Location = new System.Drawing.Point(3, 3);
            this.txtMablaghDarkhasti.MaxLength = 24;
            this.txtMablaghDarkhasti.Multiline = true;
            this.txtMablaghDarkhasti.Name = "txtMablaghDarkhasti";
            this.txtMablaghDarkhasti.ReadOnly = true;
            this.txtMablaghDarkhasti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablaghDarkhasti.Size = new System.Drawing.Size(219, 26);
            this.txtMablaghDarkhasti.TabIndex = 1;
            this.txtMablaghDarkhasti.TabStop = false;
            this.txtMablaghDarkhasti.Tag = "N";
            this.txtMablaghDarkhasti.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablaghDarkhasti.ValidationCheck = ALSARIA.Controls.ValidationStates.Float;
            this.txtMablaghDarkhasti.WaterMark = "";
            // 
            // lblVahedMotevaset
            // 
            this.lblVahedMotevaset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVahedMotevaset.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVahedMotevaset.Location = new System.Drawing.Point(603, 96);
            this.lblVahedMotevaset.Name = "lblVahedMotevaset";
            this.lblVahedMotevaset.Size = new System.Drawing.Size(164, 32);
            this.lblVahedMotevaset.TabIndex = 10;
            this.lblVahedMotevaset.Tag = "L";
            this.lblVahedMotevaset.Text = "";
            this.lblVahedMotevaset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpVahedBozorg
            // 
            this.tlpVahedBozorg.ColumnCount = 5;
            this.tlpVahedBozorg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpVahedBozorg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpVahedBozorg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpVahedBozorg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVahedBozorg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tlpVahedBozorg.Controls.Add(this.lblSharhVahedBozorg, 1, 0);
            this.tlpVahedBozorg.Controls.Add(this.lblTedadDarVahedBozorg, 2, 0);
            this.tlpVahedBozorg.Controls.Add(this.txtTedadVahedBozorg, 0, 0);
            this.tlpVahedBozorg.Controls.Add(this.txtVahedBozorg, 4, 0);
            this.tlpVahedBozorg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpVahedBozorg.Location = new System.Drawing.Point(0, 64);
            this.tlpVahedBozorg.Margin = new System.Windows.Forms.Padding(0);
            this.tlpVahedBozorg.Name = "tlpVahedBozorg";
            this.tlpVahedBozorg.RowCount = 1;
            this.tlpVahedBozorg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVahedBozorg.Size = new System.Drawing.Size(600, 32);
            this.tlpVahedBozorg.TabIndex = 2;
            // 
            // lblSharhVahedBozorg
            // 
            this.lblSharhVahedBozorg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSharhVahedBozorg.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSharhVahedBozorg.Location = new System.Drawing.Point(303, 0);
            this.lblSharhVahedBozorg.Name = "lblSharhVahedBozorg";
            this.lblSharhVahedBozorg.Size = new System.Drawing.Size(194, 32);
            this.lblSharhVahedBozorg.TabIndex = 14;
            this.lblSharhVahedBozorg.Tag = "S";
            this.lblSharhVahedBozorg.Text = "";
            this.lblSharhVahedBozorg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTedadDarVahedBozorg
            // 
            this.lblTedadDarVahedBozorg.AutoEllipsis = true;
            this.lblTedadDarVahedBozorg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTedadDarVahedBozorg.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTedadDarVahedBozorg.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblTedadDarVahedBozorg.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTedadDarVahedBozorg.Location = new System.Drawing.Point(253, 0);
            this.lblTedadDarVahedBozorg.Name = "lblTedadDarVahedBozorg";
            this.lblTedadDarVahedBozorg.Size = new System.Drawing.Size(44, 32);
            this.lblTedadDarVahedBozorg.TabIndex = 2;
            this.lblTedadDarVahedBozorg.Tag = "V";
            this.lblTedadDarVahedBozorg.Text = "0";
            this.lblTedadDarVahedBozorg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTedadDarVahedBozorg.Visible = false;
            // 
            // txtTedadVahedBozorg
            // 
            this.txtTedadVahedBozorg.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTedadVahedBozorg.HelpIndex = null;
            this.txtTedadVahedBozorg.Location = new System.Drawing.Point(503, 3);
            this.txtTedadVahedBozorg.MaxLength = 19;
            this.txtTedadVahedBozorg.Multiline = true;
            this.txtTedadVahedBozorg.Name = "txtTedadVahedBozorg";
            this.txtTedadVahedBozorg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTedadVahedBozorg.Size = new System.Drawing.Size(94, 26);
            this.txtTedadVahedBozorg.TabIndex = 0;
            this.txtTedadVahedBozorg.Tag = "N";
            this.txtTedadVahedBozorg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTedadVahedBozorg.ValidationCheck = ALSARIA.Controls.ValidationStates.Float;
            this.txtTedadVahedBozorg.WaterMark = "";
            this.txtTedadVahedBozorg.TextChanged += new System.EventHandler(this.txtTedadVahedBozorg_TextChanged);
            // 
            // txtVahedBozorg
            // 
            this.txtVahedBozorg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVahedBozorg.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtVahedBozorg.HelpIndex = null;
            this.txtVahedBozorg.Location = new System.Drawing.Point(3, 3);
            this.txtVahedBozorg.MaxLength = 19;
            this.txtVahedBozorg.Multiline = true;
            this.txtVahedBozorg.Name = "txtVahedBozorg";
            this.txtVahedBozorg.ReadOnly = true;
            this.txtVahedBozorg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVahedBozorg.Size = new System.Drawing.Size(214, 26);
            this.txtVahedBozorg.TabIndex = 16;
            this.txtVahedBozorg.TabStop = false;
            this.txtVahedBozorg.Tag = "N";
            this.txtVahedBozorg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVahedBozorg.ValidationCheck = ALSARIA.Controls.ValidationStates.Float;
            this.txtVahedBozorg.Visible = false;
            this.txtVahedBozorg.WaterMark = "";
            // 
            // tlpVahedMotevaset
            // 
            this.tlpVahedMotevaset.ColumnCount = 5;
            this.tlpVahedMotevaset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpVahedMotevaset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpVahedMotevaset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpVahedMotevaset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVahedMotevaset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tlpVahedMotevaset.Controls.Add(this.lblTedadDarVahedMotevaset, 2, 0);
            this.tlpVahedMotevaset.Controls.Add(this.lblSharhVahedMotevaset, 1, 0);
            this.tlpVahedMotevaset.Controls.Add(this.txtTedadVahedMotevaset, 0, 0);
            this.tlpVahedMotevaset.Controls.Add(this.txtVahedMotevaset, 4, 0);
            this.tlpVahedMotevaset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpVahedMotevaset.Location = new System.Drawing.Point(0, 96);
            this.tlpVahedMotevaset.Margin = new System.Windows.Forms.Padding(0);
            this.tlpVahedMotevaset.Name = "tlpVahedMotevaset";
            this.tlpVahedMotevaset.RowCount = 1;
            this.tlpVahedMotevaset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVahedMotevaset.Size = new System.Drawing.Size(600, 32);
            this.tlpVahedMotevaset.TabIndex = 3;
            // 
            // lblTedadDarVahedMotevaset
            // 
            this.lblTedadDarVahedMotevaset.AutoEllipsis = true;
            this.lblTedadDarVahedMotevaset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTedadDarVahedMotevaset.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTedadDarVahedMotevaset.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblTedadDarVahedMotevaset.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTedadDarVahedMotevaset.Location = new System.Drawing.Point(253, 0);
            this.lblTedadDarVahedMotevaset.Name = "lblTedadDarVahedMotevaset";
            this.lblTedadDarVahedMotevaset.Size = new System.Drawing.Size(44, 32);
            this.lblTedadDarVahedMotevaset.TabIndex = 2;
            this.lblTedadDarVahedMotevaset.Tag = "V";
            this.lblTedadDarVahedMotevaset.Text = "0";
            this.lblTedadDarVahedMotevaset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTedadDarVahedMotevaset.Visible = false;
            // 
            // lblSharhVahedMotevaset
            // 
            this.lblSharhVahedMotevaset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSharhVahedMotevaset.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSharhVahedMotevaset.Location = new System.Drawing.Point(303, 0);
            this.lblSharhVahedMotevaset.Name = "lblSharhVahedMotevaset";
            this.lblSharhVahedMotevaset.Size = new System.Drawing.Size(194, 32);
            this.lblSharhVahedMotevaset.TabIndex = 13;
            this.lblSharhVahedMotevaset.Tag = "S";
            this.lblSharhVahedMotevaset.Text = "";
            this.lblSharhVahedMotevaset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTedadVahedMotevaset
            // 
            this.txtTedadVahedMotevaset.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTedadVahedMotevaset.HelpIndex = null;
            this.txtTedadVahedMotevaset.Location = new System.Drawing.Point(503, 3);
            this.txtTedadVahedMotevaset.MaxLength = 19;
            this.txtTedadVahedMotevaset.Multiline = true;
            this.txtTedadVahedMotevaset.Name = "txtTedadVahedMotevaset";
            this.txtTedadVahedMotevaset.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTedadVahedMotevaset.Size = new System.Drawing.Size(94, 26);
            this.txtTedadVahedMotevaset.TabIndex = 0;
            this.txtTedadVahedMotevaset.Tag = "N";
            this.txtTedadVahedMotevaset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTedadVahedMotevaset.ValidationCheck = ALSARIA.Controls.ValidationStates.Float;
            this.txtTedadVahedMotevaset.WaterMark = "";
            this.txtTedadVahedMotevaset.TextChanged += new System.EventHandler(this.txtTedadVahedMotevaset_TextChanged);
            // 
            // txtVahedMotevaset
            // 
            this.txtVahedMotevaset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVahedMotevaset.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtVahedMotevaset.HelpIndex = null;
            this.txtVahedMotevaset.Location = new System.Drawing.Point(3, 3);
            this.txtVahedMotevaset.MaxLength = 19;
            this.txtVahedMotevaset.Multiline = true;
            this.txtVahedMotevaset.Name = "txtVahedMotevaset";
            this.txtVahedMotevaset.ReadOnly = true;
            this.txtVahedMotevaset.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVahedMotevaset.Size = new System.Drawing.Size(214, 26);
            this.txtVahedMotevaset.TabIndex = 15;
            this.txtVahedMotevaset.TabStop = false;
            this.txtVahedMotevaset.Tag = "N";
            this.txtVahedMotevaset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVahedMotevaset.ValidationCheck = ALSARIA.Controls.ValidationStates.Float;
            this.txtVahedMotevaset.Visible = false;
            this.txtVahedMotevaset.WaterMark = "";
            // 
            // tlpMablagh
            // 
            this.tlpMablagh.ColumnCount = 4;
            this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tlpMablagh.Controls.Add(this.lblMablaghKhales, 2, 0);
            this.tlpMablagh.Controls.Add(this.ucMablagh, 0, 0);
            this.tlpMablagh.Controls.Add(this.txtMablaghKhales, 3, 0);
            this.tlpMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMablagh.Location = new System.Drawing.Point(0, 160);
            this.tlpMablagh.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMablagh.Name = "tlpMablagh";
            this.tlpMablagh.RowCount = 1;
            this.tlpMablagh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMablagh.Size = new System.Drawing.Size(600, 32);
            this.tlpMablagh.TabIndex = 5;
            // 
            // lblMablaghKhales
            // 
            this.lblMablaghKhales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablaghKhales.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMablaghKhales.Location = new System.Drawing.Point(223, 0);
            this.lblMablaghKhales.Name = "lblMablaghKhales";
            this.lblMablaghKhales.Size = new System.Drawing.Size(44, 32);
            this.lblMablaghKhales.TabIndex = 51;
            this.lblMablaghKhales.Tag = "L";
            this.lblMablaghKhales.Text = "جمع";
            this.lblMablaghKhales.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucMablagh
            // 
            this.ucMablagh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucMablagh.Changed = false;
            this.tlpMablagh.SetColumnSpan(this.ucMablagh, 2);
            this.ucMablagh.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucMablagh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucMablagh.Location = new System.Drawing.Point(432, 4);
            this.ucMablagh.LstItems = null;
            this.ucMablagh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucMablagh.Name = "ucMablagh";
            this.ucMablagh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucMablagh.Size = new System.Drawing.Size(165, 24);
            this.ucMablagh.TabIndex = 0;
            this.ucMablagh.Tag = "N";
            this.ucMablagh.TextChanged += new System.EventHandler(this.MablaghKhalesTextBox_TextChanged);
            // 
            // txtMablaghKhales
            // 
            this.txtMablaghKhales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMablaghKhales.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMablaghKhales.HelpIndex = null;
            this.txtMablaghKhales.Location = new System.Drawing.Point(3, 3);
            this.txtMablaghKhales.MaxLength = 24;
            this.txtMablaghKhales.Multiline = true;
            this.txtMablaghKhales.Name = "txtMablaghKhales";
            this.txtMablaghKhales.ReadOnly = true;
            this.txtMablaghKhales.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablaghKhales.Size = new System.Drawing.Size(214, 26);
            this.txtMablaghKhales.TabIndex = 1;
            this.txtMablaghKhales.TabStop = false;
            this.txtMablaghKhales.Tag = "N";
            this.txtMablaghKhales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablaghKhales.ValidationCheck = ALSARIA.Controls.ValidationStates.Float;
            this.txtMablaghKhales.WaterMark = "";
            this.txtMablaghKhales.TextChanged += new System.EventHandler(this.Bime_Changed);
            this.txtMablaghKhales.Leave += new System.EventHandler(this.Tedad_Leave);
            // 
            // lblMablagh
            // 
            this.lblMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablagh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMablagh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMablagh.Location = new System.Drawing.Point(603, 160);
            this.lblMablagh.Name = "lblMablagh";
            this.lblMablagh.Size = new System.Drawing.Size(164, 32);
            this.lblMablagh.TabIndex = 9;
            this.lblMablagh.Tag = "L";
            this.lblMablagh.Text = "مبلغ واحد";
            this.lblMablagh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSharh
            // 
            this.lblSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSharh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSharh.Location = new System.Drawing.Point(603, 192);
            this.lblSharh.Name = "lblSharh";
            this.lblSharh.Size = new System.Drawing.Size(164, 32);
            this.lblSharh.TabIndex = 25;
            this.lblSharh.Tag = "L";
            this.lblSharh.Text = "شرح";
            this.lblSharh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSharh
            // 
            this.txtSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSharh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSharh.HelpIndex = null;
            this.txtSharh.Location = new System.Drawing.Point(3, 195);
            this.txtSharh.MaxLength = 200;
            this.txtSharh.Multiline = true;
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSharh.Size = new System.Drawing.Size(594, 26);
            this.txtSharh.TabIndex = 13;
            this.txtSharh.Tag = "1";
            this.txtSharh.WaterMark = "";
            // 
            // tlpTedad
            // 
            this.tlpTedad.ColumnCount = 6;
            this.tlpTedad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpTedad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTedad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpTedad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpTedad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpTedad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpTedad.Controls.Add(this.txtMeghdar2, 5, 0);
            this.tlpTedad.Controls.Add(this.lblMeghdar2, 4, 0);
            this.tlpTedad.Controls.Add(this.txtTedad, 0, 0);
            this.tlpTedad.Controls.Add(this.lblVahed, 1, 0);
            this.tlpTedad.Controls.Add(this.lblMeghdar1, 2, 0);
            this.tlpTedad.Controls.Add(this.txtMeghdar1, 3, 0);
            this.tlpTedad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTedad.Location = new System.Drawing.Point(0, 128);
            this.tlpTedad.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTedad.Name = "tlpTedad";
            this.tlpTedad.RowCount = 1;
            this.tlpTedad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTedad.Size = new System.Drawing.Size(600, 32);
            this.tlpTedad.TabIndex = 4;
            // 
            // txtMeghdar2
            // 
            this.txtMeghdar2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMeghdar2.HelpIndex = null;
            this.txtMeghdar2.Location = new System.Drawing.Point(3, 3);
            this.txtMeghdar2.MaxLength = 19;
            this.txtMeghdar2.Multiline = true;
            this.txtMeghdar2.Name = "txtMeghdar2";
            this.txtMeghdar2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMeghdar2.Size = new System.Drawing.Size(74, 26);
            this.txtMeghdar2.TabIndex = 2;
            this.txtMeghdar2.Tag = "N";
            this.txtMeghdar2.Text = "1";
            this.txtMeghdar2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMeghdar2.ValidationCheck = ALSARIA.Controls.ValidationStates.Float;
            this.txtMeghdar2.Visible = false;
            this.txtMeghdar2.WaterMark = "";
            this.txtMeghdar2.TextChanged += new System.EventHandler(this.txtMeghdar2_TextChanged);
            // 
            // lblMeghdar2
            // 
            this.lblMeghdar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMeghdar2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMeghdar2.Location = new System.Drawing.Point(83, 0);
            this.lblMeghdar2.Name = "lblMeghdar2";
            this.lblMeghdar2.Size = new System.Drawing.Size(54, 32);
            this.lblMeghdar2.TabIndex = 14;
            this.lblMeghdar2.Tag = "L";
            this.lblMeghdar2.Text = "میزان 2";
            this.lblMeghdar2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMeghdar2.Visible = false;
            // 
            // txtTedad
            // 
            this.txtTedad.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTedad.HelpIndex = null;
            this.txtTedad.Location = new System.Drawing.Point(503, 3);
            this.txtTedad.MaxLength = 19;
            this.txtTedad.Multiline = true;
            this.txtTedad.Name = "txtTedad";
            this.txtTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTedad.Size = new System.Drawing.Size(94, 26);
            this.txtTedad.TabIndex = 0;
            this.txtTedad.Tag = "N";
            this.txtTedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTedad.ValidationCheck = ALSARIA.Controls.ValidationStates.Float;
            this.txtTedad.WaterMark = "جستجو";
            this.txtTedad.TextChanged += new System.EventHandler(this.txtTedad_TextChanged);
            // 
            // lblVahed
            // 
            this.lblVahed.AutoEllipsis = true;
            this.lblVahed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVahed.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVahed.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblVahed.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVahed.Location = new System.Drawing.Point(273, 0);
            this.lblVahed.Name = "lblVahed";
            this.lblVahed.Size = new System.Drawing.Size(224, 32);
            this.lblVahed.TabIndex = 2;
            this.lblVahed.Tag = "V";
            this.lblVahed.Text = "";
            this.lblVahed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMeghdar1
            // 
            this.lblMeghdar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMeghdar1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMeghdar1.Location = new System.Drawing.Point(223, 0);
            this.lblMeghdar1.Name = "lblMeghdar1";
            this.lblMeghdar1.Size = new System.Drawing.Size(44, 32);
            this.lblMeghdar1.TabIndex = 12;
            this.lblMeghdar1.Tag = "L";
            this.lblMeghdar1.Text = "میزان 1";
            this.lblMeghdar1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMeghdar1.Visible = false;
            // 
            // txtMeghdar1
            // 
            this.txtMeghdar1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMeghdar1.HelpIndex = null;
            this.txtMeghdar1.Location = new System.Drawing.Point(143, 3);
            this.txtMeghdar1.MaxLength = 19;
            this.txtMeghdar1.Multiline = true;
            this.txtMeghdar1.Name = "txtMeghdar1";
            this.txtMeghdar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMeghdar1.Size = new System.Drawing.Size(74, 26);
            this.txtMeghdar1.TabIndex = 1;
            this.txtMeghdar1.Tag = "N";
            this.txtMeghdar1.Text = "1";
            this.txtMeghdar1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMeghdar1.ValidationCheck = ALSARIA.Controls.ValidationStates.Float;
            this.txtMeghdar1.Visible = false;
            this.txtMeghdar1.WaterMark = "";
            this.txtMeghdar1.TextChanged += new System.EventHandler(this.txtMeghdar1_TextChanged);
            // 
            // lblTedad
            // 
            this.lblTedad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTedad.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTedad.Location = new System.Drawing.Point(603, 128);
            this.lblTedad.Name = "lblTedad";
            this.lblTedad.Size = new System.Drawing.Size(164, 32);
            this.lblTedad.TabIndex = 7;
            this.lblTedad.Tag = "L";
            this.lblTedad.Text = "تعداد";
            this.lblTedad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVahedBozorg
            // 
            this.lblVahedBozorg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVahedBozorg.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVahedBozorg.Location = new System.Drawing.Point(603, 64);
            this.lblVahedBozorg.Name = "lblVahedBozorg";
            this.lblVahedBozorg.Size = new System.Drawing.Size(164, 32);
            this.lblVahedBozorg.TabIndex = 11;
            this.lblVahedBozorg.Tag = "L";
            this.lblVahedBozorg.Text = "واحد بسته بندی ثبت نشده";
            this.lblVahedBozorg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageMain);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.RightToLeftLayout = true;
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(784, 332);
            this.tabControlMain.TabIndex = 18;
            // 
            // tabPageMain
            // 
            this.tabPageMain.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageMain.Controls.Add(this.ucToolbar);
            this.tabPageMain.Controls.Add(this.tableLayoutPanelMain);
            this.tabPageMain.Location = new System.Drawing.Point(4, 25);
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMain.Size = new System.Drawing.Size(776, 303);
            this.tabPageMain.TabIndex = 0;
            this.tabPageMain.Text = "مشخصات کالا";
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Location = new System.Drawing.Point(3, 262);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(770, 38);
            this.ucToolbar.TabIndex = 49;
            // 
            // frmKalaItemAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 332);
            this.Controls.Add(this.tabControlMain);
            this.Name = "frmKalaItemAdd";
            this.Text = "افزودن کالا";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKalaItemAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmKalaItemAdd_Load);
            this.Shown += new System.EventHandler(this.frmKalaItemAdd_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKalaItemAdd_KeyDown);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tlpJam.ResumeLayout(false);
            this.tlpJam.PerformLayout();
            this.tlpVahedBozorg.ResumeLayout(false);
            this.tlpVahedBozorg.PerformLayout();
            this.tlpVahedMotevaset.ResumeLayout(false);
            this.tlpVahedMotevaset.PerformLayout();
            this.tlpMablagh.ResumeLayout(false);
            this.tlpMablagh.PerformLayout();
            this.tlpTedad.ResumeLayout(false);
            this.tlpTedad.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
