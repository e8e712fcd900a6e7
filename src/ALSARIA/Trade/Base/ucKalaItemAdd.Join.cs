// Joins the pieces of the goods line editor that stand in the build (ucKalaItemAdd.cs: fields,
// Init; .3: GetData; .7: RefQty): the names .3/.7 use for the controls .cs declares, the controls
// only .3 names, a plain layout (the designer part is of another version), the handlers .cs wires,
// and SetData/CheckFormFields/SetSettings that the callers use (their pieces .2/.4 are of another version).
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.Trade.Scales.uc;
using ALSARIA.UserControls;

namespace ALSARIA.Trade.Base
{
    public partial class ucKalaItemAdd
    {
        // Names of .3/.7 for what .cs holds.
        private ucKalaProperty UC_KalaProperty => ucKala1;
        /// <summary>
        /// The warehouse selector. GetData stores its SelectedValue as Pro_ID_Anbar and passes it
        /// to the stock query, and CheckFormFields rejects a value of zero or less when CheckAnbar
        /// is set.
        /// </summary>
        private ucAnbar_DropDownList UC_Anbar_DropDownList => txtNoeVazn;
        private ucBoothProperty UC_BoothProperty => ucBooth1;
        private ucTafsiliProperty UC_TafsiliProperty_Visitor => ucTafsiliProperty2;
        private ucTafsiliProperty UC_TafsiliProperty_VisitorHazineh => ucTafsiliProperty3;
        private ucTafsiliProperty UC_TafsiliProperty_ArzeshAfzoodeh => ucTafsili_Items1;
        /// <summary>
        /// When conf is null, each read returns a new default object, so nothing written through
        /// _Config is kept between reads.
        /// </summary>
        private KalaItemAddConfig _Config => conf ?? new KalaItemAddConfig();
        /// <summary>
        /// Until SetSettings runs, every read gets a new default object. After it runs,
        /// kalaItemAddSettingConfig is never null.
        /// </summary>
        private KalaItemAddSettingConfig _SettingConfig => kalaItemAddSettingConfig ?? new KalaItemAddSettingConfig();
        /// <summary>
        /// This is the same list object as kalaItemAddDetails, not a copy. SetData fills it with
        /// clones, the serial buttons add and remove entries, and GetData clones each entry into
        /// the returned line.
        /// </summary>
        private List<BargehDetailProperty> _BargehDetailProperties => kalaItemAddDetails;
        private NoeBargeh NoeBarge => Noe_baraWorkFlow;
        private int BDH_ID => fanCode;
        /// <summary>
        /// The quantity text is the inner box of ucTedad, so CheckFormFields focuses ucTedad rather
        /// than this box.
        /// </summary>
        private sTextBox txtTedad => ucTedad.txt;
        /// <summary>
        /// Writes go straight to currentBargehDetail. SetData sets it to the line being edited, and
        /// each GetData call replaces it with a newly built object.
        /// </summary>
        private BargehDetail _BargehDetail { get => currentBargehDetail; set => currentBargehDetail = value; }

        // Controls only .3/.7 name.
        private ucTextBox ucTedad;
        private ucTextBoxDropDownProperty ucTextBoxDropDown1;
        private ucTafsiliComboProperty UC_TafsiliCombo_Takhfif;
        private sTextBox txtMeghdar1, txtMeghdar2, txtTedadVahedMotevaset, txtAverageUnitValue, txtTedadVahedBozorg, txtLargeUnitValue;
        private sTextBox txtDarsadTakhfif, txtMablaghTakhfif, txtDarsadArzeshAfzoodeh, txtMablaghArzeshAfzoodeh;
        private sTextBox txtDarsadVisitor, txtMablagheVisitor, txtGheimatBarghashti, txtDescRow, txtShenase, txtKarmozd;

        /// <summary>
        /// Opens a connection for this one query and disposes it afterwards, so each call costs one
        /// round trip.
        /// </summary>
        private bool IsActiveSystem(SystemsType system)
        {
            using (var cn = GetCnn())
                return new ALSARIA.Authentication_BLL.SystemActivationBll(CurrentUser).IsActiveSystem(system, false, cn);
        }

        /// <summary>
        /// Builds the layout in code. The 20 cells fill the 4-column table left to right, so they
        /// take rows 0 to 4 (20 ÷ 4 = 5). Row 5 holds the tab control, which spans all four
        /// columns. The Leave handlers on quantity, price and the three percent boxes make the
        /// amounts recompute whenever the user leaves any of them.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanelMain = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, AutoScroll = true };
            txtNoeVazn = new ucAnbar_DropDownList { Name = "txtNoeVazn" };
            ucKala1 = new ucKalaProperty { Name = "ucKala1" };
            txtSearchKala = new ucTextBoxDropDownProperty { Name = "txtSearchKala" };
            ucTedad = new ucTextBox { Name = "txtTedad" };
            ucTextBoxDropDown1 = new ucTextBoxDropDownProperty { Name = "txtMablagh" };
            txtNumber = new ucTextBox { Name = "txtNumber" };
            btnKeyboard = new sButton { Name = "btnKeyboard" };
            ucBooth1 = new ucBoothProperty { Name = "ucBooth1" };
            ucScalesProperty1 = new ucScalesProperty { Name = "ucScalesProperty1" };
            UC_TafsiliCombo_Takhfif = new ucTafsiliComboProperty { Name = "ucTakhfif" };
            ucMoin1 = new ucTafsiliComboProperty { Name = "ucMoin1" };
            ucTafsiliProperty2 = new ucTafsiliProperty { Name = "ucVisitor" };
            ucTafsiliProperty3 = new ucTafsiliProperty { Name = "ucHazinehVisitor" };
            ucTafsili_Items1 = new ucTafsiliProperty { Name = "ucArzeshAfzoodeh" };
            ucCarProperty1 = new ucCarProperty { Name = "ucCarProperty1" };
            ucTax1 = new ucTax { Name = "ucTax1", Dock = DockStyle.Fill };
            toolbar = new ucToolbarProperty { Name = "toolbar", Dock = DockStyle.Top };
            ucGridView1 = new ucGridJanusProperty { Name = "ucGridView1", Dock = DockStyle.Fill };
            tcMoreECnf = new sTabPage { Dock = DockStyle.Fill };
            tabPage1 = new TabPage { Name = "tabPage1" };
            tpSerialKala = new TabPage { Name = "tpSerialKala" };
            tabCar = new TabPage { Name = "tabCar" };
            tpTax = new TabPage { Name = "tpTax" };
            sTextBox New(string name) => new sTextBox { Name = name };
            txtMeghdar1 = New("txtMeghdar1"); txtMeghdar2 = New("txtMeghdar2");
            txtMeghdar1.Text = txtMeghdar2.Text = "1";
            txtTedadVahedMotevaset = New("txtTedadVahedMotevaset"); txtAverageUnitValue = New("txtAverageUnitValue");
            txtTedadVahedBozorg = New("txtTedadVahedBozorg"); txtLargeUnitValue = New("txtLargeUnitValue");
            txtDarsadTakhfif = New("txtDarsadTakhfif"); txtMablaghTakhfif = New("txtMablaghTakhfif");
            txtDarsadArzeshAfzoodeh = New("txtDarsadArzeshAfzoodeh"); txtMablaghArzeshAfzoodeh = New("txtMablaghArzeshAfzoodeh");
            txtDarsadVisitor = New("txtDarsadVisitor"); txtMablagheVisitor = New("txtMablagheVisitor");
            txtGheimatBarghashti = New("txtGheimatBarghashti"); txtDescRow = New("txtDescRow");
            txtShenase = New("txtShenase"); txtKarmozd = New("txtKarmozd");

            // Rows 0-1 goods and amounts, 2-4 discount, VAT, visitor, 5 the tabs (serials, car, tax).
            System.Windows.Forms.Control[] cells = { txtNoeVazn, ucKala1, txtSearchKala, ucTedad, ucTextBoxDropDown1, txtMeghdar1, txtMeghdar2, ucScalesProperty1,
                UC_TafsiliCombo_Takhfif, txtDarsadTakhfif, txtMablaghTakhfif, ucMoin1,
                ucTafsili_Items1, txtDarsadArzeshAfzoodeh, txtMablaghArzeshAfzoodeh, ucBooth1,
                ucTafsiliProperty2, ucTafsiliProperty3, txtDarsadVisitor, txtMablagheVisitor };
            foreach (System.Windows.Forms.Control c in cells) { c.Dock = DockStyle.Fill; tableLayoutPanelMain.Controls.Add(c); }
            for (int i = 0; i < 4; i++) tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            for (int i = 0; i < 5; i++) tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanelMain.RowCount = 6;
            tableLayoutPanelMain.Controls.Add(tcMoreECnf, 0, 5);
            tableLayoutPanelMain.SetColumnSpan(tcMoreECnf, 4);
            tabPage1.Controls.AddRange(new System.Windows.Forms.Control[] { txtDescRow, txtGheimatBarghashti, txtTedadVahedMotevaset, txtAverageUnitValue, txtTedadVahedBozorg, txtLargeUnitValue });
            tpSerialKala.Controls.Add(ucGridView1); tpSerialKala.Controls.Add(txtNumber); tpSerialKala.Controls.Add(toolbar);
            txtNumber.Dock = DockStyle.Top;
            tabCar.Controls.AddRange(new System.Windows.Forms.Control[] { txtShenase, txtKarmozd, ucCarProperty1 });
            tpTax.Controls.Add(ucTax1);
            foreach (TabPage p in new[] { tabPage1, tabCar })
                foreach (System.Windows.Forms.Control c in p.Controls) c.Dock = DockStyle.Top;
            tcMoreECnf.TabPages.AddRange(new[] { tabPage1, tpSerialKala, tabCar, tpTax });
            Controls.Add(tableLayoutPanelMain);
            Controls.Add(btnKeyboard);
            btnKeyboard.Visible = false;
            Name = "ucKalaItemAdd";
            Size = new System.Drawing.Size(780, 420);
            ucKala1.KalaChanged += UcKala1_KalaChanged;
            foreach (sTextBox t in new[] { txtTedad, ucTextBoxDropDown1.txt, txtDarsadTakhfif, txtDarsadArzeshAfzoodeh, txtDarsadVisitor })
                t.Leave += TxtObject_Leave;
        }

        private void UcKala1_KalaChanged()
        {
            kala k = ucKala1.MyKala;
            if (k == null) return;
            // Only these two invoice types count as purchases. Every other type offers the three
            // sale prices.
            bool purchase = NoeBarge == NoeBargeh.FactorKharid || NoeBarge == NoeBargeh.Fro_Factor_POS;
            var prices = purchase ? new[] { k.GheymatKharid1, k.GheymatKharid2, k.GheymatKharid3 } : new[] { k.GheymatForoosh1, k.GheymatForoosh2, k.GheymatForoosh3 };
            // A null price is shown as 0 in the list.
            ucTextBoxDropDown1.LstItems = prices.Select(p => p.GetValueOrDefault().ToString()).ToArray();
            // A price is filled in only when the price box is zero or empty, so a typed price
            // survives a change of goods. CustomerPriceLevel is used as an index into the three
            // prices, so it must be 0 to 2, or the lookup throws.
            if (ucTextBoxDropDown1.txt.DecimalValue == 0)
                ucTextBoxDropDown1.txt.Text = prices[CustomerPriceLevel].GetValueOrDefault().ToString();
            Changed = true;
        }

        private void cmbNoeVazn_TextChanged(object sender, System.EventArgs e) => Changed = true;

        private void txtSearchKala_TextChanged(object sender, System.EventArgs e) => Changed = true;

        /// <summary>Discount, VAT and visitor amounts follow their percents of quantity × price.</summary>
        private void TxtObject_Leave(object sender, System.EventArgs e)
        {
            // With quantity 3 and price 1000, the base is 3000. A 10 percent discount gives 300,
            // leaving a net of 2700. Then 9 percent VAT gives 243 and 5 percent visitor gives 135,
            // each rounded to a whole number. A percent of zero leaves an amount typed by hand
            // untouched.
            decimal sum = (decimal)txtTedad.DoubleValue * ucTextBoxDropDown1.txt.DecimalValue;
            if (txtDarsadTakhfif.DoubleValue > 0) txtMablaghTakhfif.Text = (sum * (decimal)txtDarsadTakhfif.DoubleValue / 100).ToString("0");
            // The net is taken from the discount amount box, so a discount amount typed without a
            // percent still lowers the VAT and visitor base.
            decimal net = sum - txtMablaghTakhfif.DecimalValue;
            if (txtDarsadArzeshAfzoodeh.DoubleValue > 0) txtMablaghArzeshAfzoodeh.Text = (net * (decimal)txtDarsadArzeshAfzoodeh.DoubleValue / 100).ToString("0");
            if (txtDarsadVisitor.DoubleValue > 0) txtMablagheVisitor.Text = (net * (decimal)txtDarsadVisitor.DoubleValue / 100).ToString("0");
        }

        /// <summary>
        /// Key presses go to the shortcut switch, where only F4, F7, F8 and F9 act.
        /// </summary>
        private void frmKalaItemAdd_KeyDown(object sender, KeyEventArgs e) => KalaItemAdd_Shortcut(sender, e);

        private void ucScalesProperty1_LblScalesClicked(double weight) => RefQty(weight);

        // The serial tab's toolbar: new/save take the number box as a serial of the line, delete drops the current row.
        private void btnCreate_EntityClick(object sender, System.EventArgs e) => txtNumber.txt.Text = string.Empty;

        private void btnSave_EntityClick(object sender, System.EventArgs e)
        {
            // Blank input is ignored. The text is trimmed before it is stored.
            if (string.IsNullOrWhiteSpace(txtNumber.txt.Text) || kalaItemAddDetails == null) return;
            kalaItemAddDetails.Add(new BargehDetailProperty { Dom_ID_Type = 1317, Value = txtNumber.txt.Text.Trim() });
            txtNumber.txt.Text = string.Empty;
            RefreshSerials();
        }

        private void btnDelete_EntityClick(object sender, System.EventArgs e)
        {
            int i = ucGridView1.CurrentRowIndex();
            // The bounds check turns a row index of -1, or one outside the list, into a no-op, but
            // the grid is still rebuilt.
            if (kalaItemAddDetails != null && i >= 0 && i < kalaItemAddDetails.Count) kalaItemAddDetails.RemoveAt(i);
            RefreshSerials();
        }

        private void btnClose_EntityClick(object sender, System.EventArgs e) => FindForm()?.Close();

        private void RefreshSerials()
        {
            // Only entries of type 1317 are shown. The grid is bound to an anonymous type whose
            // single Number property matches eColNameEnglish.Number.
            listSerials = (kalaItemAddDetails ?? new List<BargehDetailProperty>()).Where(t => t.Dom_ID_Type == 1317)
                .Select(t => new KalaSerialAddView { Kal_ID = ucKala1.MyKala?.ID ?? 0, Serial = t.Value }).ToList();
            ucGridView1.DataSource = listSerials.Select(t => new { Number = t.Serial }).ToList();
        }

        /// <summary>Checks in order and stops at the first failure with its message.</summary>
        public bool CheckFormFields()
        {
            // The checks stop at the first failure. With no goods chosen and a zero quantity, only
            // the goods message appears, and focus goes to the goods selector.
            if (_Config.CheckAnbar && txtNoeVazn.SelectedValue <= 0)
            {
                txtNoeVazn.Focus();
                OkErrorMessage.ShowMessage("لطفا انبار را مشخص کنید.");
                return false;
            }
            if (ucKala1.MyKala == null)
            {
                ucKala1.Focus();
                OkErrorMessage.ShowMessage("لطفا کالا را مشخص کنید.");
                return false;
            }
            if (txtTedad.DoubleValue <= 0 && _Config.CheckQuantity)
            {
                ucTedad.Focus();
                OkErrorMessage.ShowMessage("لطفا مقدار بیشتر از صفر وارد کنید.");
                return false;
            }
            // The price check is skipped for returned-goods rows, which matches GetData storing 0
            // as their amount.
            if (ucTextBoxDropDown1.txt.DecimalValue == 0 && _Config.CheckPrice && _Config.RowType != FactorRowType.KalaBargasht)
            {
                ucTextBoxDropDown1.Focus();
                OkErrorMessage.ShowMessage("لطفا مبلغ کالا را وارد کنید.");
                return false;
            }
            // GetData runs these checks first, so every line it returns with a visitor also
            // carries a cost account ID.
            if (ucTafsiliProperty2.MyTafsili != null && ucTafsiliProperty3.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("برای معرف ویزیتور حتما تفصیلی هزینه مشخص شود.");
                ucTafsiliProperty3.Focus();
                return false;
            }
            return true;
        }

        /// <summary>Shows a line (null: an empty new line); GetData keeps its ID, BD_ID and Guid.</summary>
        public void SetData(BargehDetail d)
        {
            _BargehDetail = d;
            // The properties are cloned, so adding or deleting serials changes nothing on the
            // caller's line until GetData builds a new one.
            kalaItemAddDetails = d?.BargehDetailProperties?.Select(t => ALSARIA.Utility.Clones.Clone(t)).ToList() ?? new List<BargehDetailProperty>();
            // Zero or null is shown as empty text, and other values keep up to four decimals. For
            // example, 12.5 shows as "12.5" and 0 shows as "".
            string S(decimal? v) => v.GetValueOrDefault() == 0 ? string.Empty : v.Value.ToString("0.####");
            string D(double? v) => v.GetValueOrDefault() == 0 ? string.Empty : v.Value.ToString("0.####");
            if (d == null)
            {
                ucKala1.MyKala = null;
                foreach (sTextBox t in new[] { txtTedad, ucTextBoxDropDown1.txt, txtDescRow, txtDarsadTakhfif, txtMablaghTakhfif, txtDarsadArzeshAfzoodeh,
                    txtMablaghArzeshAfzoodeh, txtDarsadVisitor, txtMablagheVisitor, txtGheimatBarghashti, txtTedadVahedMotevaset, txtTedadVahedBozorg })
                    t.Text = string.Empty;
                txtMeghdar1.Text = txtMeghdar2.Text = "1";
                // The default warehouse is applied only when the setting holds a positive ID.
                if (_SettingConfig.Pro_ID_Anbar > 0) txtNoeVazn.SelectedValue = _SettingConfig.Pro_ID_Anbar;
                RefreshSerials();
                return;
            }
            // A null warehouse or goods ID becomes 0 here.
            txtNoeVazn.SelectedValue = d.Pro_ID_Anbar.GetValueOrDefault();
            using (var db = GetDb())
                ucKala1.MyKala = new KalaBll(UserStatic.CurrentUser).GetByID(d.Kal_ID.GetValueOrDefault(), db);
            ucKala1.Restoration_ID = d.Dom_ID_Restoration.GetValueOrDefault();
            ucKala1.Pro_ID_Color = d.Pro_ID_Color.GetValueOrDefault();
            ucKala1.Pro_ID_Size = d.Pro_ID_Size.GetValueOrDefault();
            txtDescRow.Text = d.SharheRadif;
            ucTextBoxDropDown1.txt.Text = S(d.Mablagh);
            txtTedad.Text = D(d.Tedad);
            // A stored Meghdar of zero or less shows as "1", the same default a new line gets.
            txtMeghdar1.Text = d.Meghdar1 > 0 ? D(d.Meghdar1) : "1";
            txtMeghdar2.Text = d.Meghdar2 > 0 ? D(d.Meghdar2) : "1";
            txtTedadVahedMotevaset.Text = D(d.TedadVahedMotevaset); txtAverageUnitValue.Text = D(d.AverageUnitValue);
            txtTedadVahedBozorg.Text = D(d.TedadVahedBozorg); txtLargeUnitValue.Text = D(d.LargeUnitValue);
            txtGheimatBarghashti.Text = S(d.GheimatBarghashtiBeAnbar);
            UC_TafsiliCombo_Takhfif.SelectedValue = d.Taf_ID_Takhfif.GetValueOrDefault();
            txtDarsadTakhfif.Text = D(d.DarsadeTakhfif); txtMablaghTakhfif.Text = S(d.MablagheTakhfif);
            ucTafsili_Items1.SetTafsili(d.Taf_ID_ArzeshAfzoodeh);
            txtDarsadArzeshAfzoodeh.Text = D(d.DarsadeArzeshAfzoodeh); txtMablaghArzeshAfzoodeh.Text = S(d.MablaghArzeshAfzoodeh);
            // The visitor, its cost account and their amounts are loaded only when the line has a
            // visitor.
            if (d.Taf_ID_Visitor != null)
            {
                ucTafsiliProperty2.SetTafsili(d.Taf_ID_Visitor);
                ucTafsiliProperty3.SetTafsili(d.Taf_ID_HazinehVisitor);
                txtDarsadVisitor.Text = D(d.DarsadeVisitor); txtMablagheVisitor.Text = S(d.MablagheVisitor);
            }
            ucBooth1.SetBooth(d.Booth_ID.GetValueOrDefault());
            RefreshSerials();
        }

        /// <summary>Default accounts and warehouse of the form's settings, and which parts show.</summary>
        public void SetSettings(KalaItemAddSettingConfig setting)
        {
            // The warehouse, VAT and visitor-cost defaults fill only empty selectors. The discount
            // account is overwritten whenever the setting holds a positive ID.
            kalaItemAddSettingConfig = setting ?? new KalaItemAddSettingConfig();
            if (kalaItemAddSettingConfig.Pro_ID_Anbar > 0 && txtNoeVazn.SelectedValue <= 0) txtNoeVazn.SelectedValue = kalaItemAddSettingConfig.Pro_ID_Anbar;
            if (kalaItemAddSettingConfig.Taf_ID_Takhfif > 0) UC_TafsiliCombo_Takhfif.SelectedValue = kalaItemAddSettingConfig.Taf_ID_Takhfif;
            if (kalaItemAddSettingConfig.Taf_ID_ArzeshAfzoodeh > 0 && ucTafsili_Items1.MyTafsili == null) ucTafsili_Items1.SetTafsili(kalaItemAddSettingConfig.Taf_ID_ArzeshAfzoodeh);
            if (kalaItemAddSettingConfig.Taf_ID_HazinehVisitor > 0 && ucTafsiliProperty3.MyTafsili == null) ucTafsiliProperty3.SetTafsili(kalaItemAddSettingConfig.Taf_ID_HazinehVisitor);
            // A disabled goods selector keeps the goods loaded by SetData fixed for the line.
            ucKala1.Enabled = !kalaItemAddSettingConfig.DisableKala;
            txtNoeVazn.Enabled = !kalaItemAddSettingConfig.DisableAnbar;
            ucBooth1.Visible = kalaItemAddSettingConfig.NamayeshBooth;
        }
    }

    // Column names of the serial grid (the Farsi caption is read from the shared message resources).
    internal static class eColNameEnglish { internal const string Number = "Number"; }
    /// <summary>
    /// The caption is looked up in the shared resources under the key "Number", the same name as
    /// the English column.
    /// </summary>
    internal static class eColNameFarsi { internal static string Number => FarsiMessages.GetLocalizedString("Number"); }
}
