/*
 * Builds the form that adds or edits one reception line (a StoreDocumentItem): the user picks a
 * goods record and a source in ucKalaProperty1, enters a price and quantities, and Save turns them
 * into a new item. Picking goods looks up the goods' base, medium and large unit names and
 * conversion factors from the database and writes them into labels. Every change to price or
 * quantities runs one recalculation that fills the read-only total quantity and total amount
 * boxes. Leaving the amount box works the other way, deriving a unit price from the amount. The
 * item field is the only state shared between the MyObject property and the Save handler, and
 * callers read the result from MyObject after a DialogResult of OK.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.UserControls;
using C = ALSARIA.Controls;
using ALSARIA.Utility;
using ALSARIA.Static;
using ALSARIA.Common_BLL;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Entity;
using ResourceStrings;
namespace ALSARIA.Store.Document
{
    public partial class frmReceptionItemAdd : frmBaseNew
    {
        /// <summary>
        /// Unit lookup service, created once per form for the current user and used only when the
        /// selected goods change.
        /// </summary>
        private VahedBll unitBLL;
        /// <summary>
        /// Backing store for MyObject; Save replaces it with a new instance rather than changing
        /// the one passed in.
        /// </summary>
        private StoreDocumentItem item;
        public frmReceptionItemAdd(bool forEdit)
        {
            InitializeComponent();
            ForEdit = forEdit;
            unitBLL = new VahedBll(UserStatic.CurrentUser);
            // txtPrice.TextChanged gets a second handler here besides the designer one; both call
            // the same recalculation, which only overwrites output boxes, so running it twice per
            // keystroke gives the same result.
            txtPrice.ValidationCheck = ValidationStates.DecimalNotZero;
            txtPrice.TextChanged += new EventHandler(txtBForo_BuyPrice_TextChanged);
            ucKalaProperty1.Init();
            #region toolbar 

            var btns = new List<ToolbarButton>();
            btns.Add(new ToolbarButton { Type = ButtonType.Save, Shortcut = LocalizationStrings.GetDesignerText(354), Click = btnOk_Click });
            btns.Add(new ToolbarButton { Type = ButtonType.Cancel, Shortcut = LocalizationStrings.GetDesignerText(362), Click = btnCancel_Click });
            ucToolbarProperty1.Init(btns, true, "");
            #endregion

            // Medium and large unit rows start hidden and disabled; the goods lookup later sets
            // only their Visible flags.
            this.lblKalaVahedeKol.Visible = this.lblIDI_Vahed.Visible = this.tlpnlKol.Visible = this.tlpnlKol.Enabled = this.tlpnlLabelKol.Visible = this.tlpnlLabelKol.Enabled = false;

            // Collapses grid rows 1 and 2 to zero height, so those rows stay collapsed whatever
            // visibility the lookup sets later.
            this.tableLayoutPanel1.RowStyles[1].Height = this.tableLayoutPanel1.RowStyles[2].Height = 0;



        }



        /// <summary>
        /// Runs after InitializeComponent in the constructor, so the title chosen here replaces the
        /// designer's Text.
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
                this.Text = value ? "اصلاح آیتم پذیرش" : "افزودن آیتم پذیرش";
            }
        }

        /// <summary>
        /// The getter never returns null: with no item set, it creates an empty one and keeps it.
        /// </summary>
        public StoreDocumentItem MyObject
        {
            get
            {
                if (item == null)
                {
                    item = new StoreDocumentItem();
                }
                return item;
            }
            set
            {
                // Loading goods into the picker can fire KalaChanged, which fills the unit labels
                // before price and quantity are written below.
                item = value;
                if (value != null)
                {
                    ucKalaProperty1.SetKala(value.Kal_ID);
                    ucKalaProperty1.Restoration_ID = value.Dom_ID_Restoration ;
                    txtDescription.Text = value.Description;
                    // A zero price shows as an empty box rather than "0", so the watermark appears
                    // instead.
                    txtPrice.Text = value.Price != 0 ? Utility.Types.ToString(value.Price, true) : string.Empty;

                    // Always zero, so the base quantity box gets the item's full Quantity, shown
                    // to 4 decimals.
                    var FareghSh = 0.0;

                    txtTedadBaghiMande.Text = Utility.Types.ToString(value.Quantity - FareghSh, true,4);
                }
                else
                {
                    // Passing null resets the form for a fresh entry, clearing every input box and
                    // the hidden unit code boxes.
                    ucKalaProperty1.MyKala = null;
                    txtKalaVahedAsli.Clear();
                    txtIDI_Barkod.Clear();
                    txtPrice.Text = string.Empty;
                    txtMotevasetTedadVahed.Clear();
                    txtKalaTedadVahedAsliPayeh.Clear();
                    txtDescription.Clear();
                    txtTedadBaghiMande.Clear();
                }


            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, focusing the offending
        /// control: goods, then source, then total quantity, then price. The quantity check reads
        /// the computed txtTedadKol, not a box the user types in, so a medium or large count alone
        /// is enough to pass.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucKalaProperty1.MyKala == null)
            {
                ucKalaProperty1.Focus();
                OkErrorMessage.ShowMessage("کالا انتخاب نشده است.");
                return false;
            }
            else if (ucKalaProperty1.Restoration_ID == 0)
            {
                ucKalaProperty1.Focus();
                OkErrorMessage.ShowMessage("منبع انتخاب نشده است.");
                return false;
            }
            else if (txtTedadKol.DoubleValue == 0)
            {
                txtTedadBaghiMande.Focus();
                OkErrorMessage.ShowMessage("میزان پذیرش در حال تسویه شدن برای کالا وارد نشده است.");
                return false;
            }
            else if (txtPrice.DecimalValue==0)
            {
                txtPrice.Focus();
                OkErrorMessage.ShowMessage(LocalizationStrings.GetDesignerText(2002));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Converts everything to base units. Example: base 5, medium count 2 with factor 12 gives
        /// 24, large count 1 with factor 10 times 12 gives 120, so Quantity is 149.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())return;

            double taadadVahedLastMotevaset = 0;
            double tedadVahedLastBozorg = 0;
            double tedadVahedKol = 0;

            // The medium-unit term is added only when the goods define a medium unit.
            if (ucKalaProperty1.MyKala.Pro_ID_VahedMotevaset.HasValue )
            {
                taadadVahedLastMotevaset =  Utility.Types.ToDouble(lblTedadVahedeMotevaset.Text) * txtMotevasetTedadVahed.DoubleValue;

            }
            // A large unit is converted through the medium factor as well, so its factor counts
            // medium units per large unit.
            if (ucKalaProperty1 .MyKala.Pro_ID_VahedBozorg.HasValue)
            {
                tedadVahedLastBozorg = txtKalaTedadVahedAsliPayeh.DoubleValue * Utility.Types.ToDouble(lblKalaTedadVahedAsli.Text) * Utility.Types.ToDouble(lblTedadVahedeMotevaset.Text);
            }
            tedadVahedKol = txtTedadBaghiMande.DoubleValue;

            // Keeps the ID and Guid of the item being edited so the caller can match it; a new
            // item gets 0 and an empty Guid.
            item = new StoreDocumentItem()
            {
                ID = (item == null ? 0 : item.ID),
                Guid =(item == null ? "" : item.Guid) ,
                Kal_ID = ucKalaProperty1.MyKala.ID,
                Description = txtDescription.Text,
                Quantity = tedadVahedKol + taadadVahedLastMotevaset + tedadVahedLastBozorg,
                Price = Utility.Types.ToDecimal(txtPrice.Text),
                Dom_ID_Restoration = ucKalaProperty1.Restoration_ID,
                Pro_ID_Unit = ucKalaProperty1.MyKala.Pro_ID_Vahed
            };
            Changed = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// بستن بدون ذخیره تغییرات
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// F2 saves, F4 opens goods search, Escape cancels, each by clicking the matching button so
        /// the same handlers run.
        /// </summary>
        private void frmReceptionItemAdd_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
                    break;
                case Keys.F4:
                    ucKalaProperty1.btnSearch.PerformClick();
                    break;
                case Keys.Escape:
                    ucToolbarProperty1.Button(ButtonType.Cancel).PerformClick();
                    break;
                default:
                    break;
            }
        }

        private void frmReceptionItemAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        private void frmReceptionItemAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        /// <summary>
        /// Second price handler, sharing the recalculation with the quantity boxes.
        /// </summary>
        void txtBForo_BuyPrice_TextChanged(object sender, EventArgs e)
        {
            txtBForo_PricePichide_TextChanged();
        }

        private void frmReceptionItemAdd_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Back-calculates the unit price from the amount, but only when both the amount and the
        /// total quantity are positive. Example: amount 1200 over total quantity 24 gives price 50.
        /// </summary>
        private void txtVazn_Leave(object sender, EventArgs e)
        {
            if (this.txtIDI_Mablagh.DecimalValue > 0 && this.txtTedadKol.DecimalValue > 0)
            {
                decimal num = 0m;
                decimal num1 = this.txtTedadBaghiMande.DecimalValue;
                decimal num2 = this.txtMotevasetTedadVahed.DecimalValue;
                decimal num3 = this.txtKalaTedadVahedAsliPayeh.DecimalValue;
                decimal num5 = Utility.Types.ToDecimal(this.lblTedadVahedeMotevaset.Text);
                decimal num6 = Utility.Types.ToDecimal(this.lblKalaTedadVahedAsli.Text);
                // Same base-unit total as in the recalculation and in Save, built again from the
                // raw boxes and factor labels.
                decimal tedad = num1 + (num2 * num5 + num3 * num6 * num5);
                num = this.txtIDI_Mablagh.DecimalValue / tedad;
                string price = num.ToString(Utility.Formats.NumberStandardFormat, Utility.Formats.NumberFormatCulture);
                // Writes only when the text differs, because setting txtPrice fires the
                // recalculation, which rewrites the amount box.
                if (!this.txtPrice.Text.Equals(price))
                {
                    this.txtPrice.Text = price;
                }
            }
        }

        private void txtPriceOrTedad_TextChanged(object sender, EventArgs e)
        {
            txtBForo_PricePichide_TextChanged();
        }

        private void txtMotevasetTedadVahed_TextChanged(object sender, EventArgs e)
        {
            txtBForo_PricePichide_TextChanged();
        }

        private void txtKalaTedadVahedAsliPayeh_TextChanged(object sender, EventArgs e)
        {
            txtBForo_PricePichide_TextChanged();
        }

        /// <summary>
        /// Central recalculation run by every price and quantity change. Empty factor labels, as
        /// left when the goods lack that unit, are read through Utility.Types.ToDecimal like any
        /// other text.
        /// </summary>
        private void txtBForo_PricePichide_TextChanged()
        {
            decimal tedadBaghiMande = txtTedadBaghiMande.DecimalValue;
            decimal tedadMotevaset = txtMotevasetTedadVahed.DecimalValue;
            decimal tedadBozorg = txtKalaTedadVahedAsliPayeh.DecimalValue;
            decimal zaribMotevaset = Utility.Types.ToDecimal(lblTedadVahedeMotevaset.Text);
            decimal zaribBozorg = Utility.Types.ToDecimal(lblKalaTedadVahedAsli.Text);
            decimal price = Utility.Types.ToDecimal(txtPrice.Text);
            // Example: base 5, medium 2 with factor 12, no large, price 1000 gives total quantity
            // 29 and amount 29000.
            decimal mablagh = (tedadBaghiMande + (tedadMotevaset * zaribMotevaset + tedadBozorg * zaribBozorg * zaribMotevaset)) * price;
            txtTedadKol.Text = Utility.Types.ToString(tedadBaghiMande + (tedadMotevaset * zaribMotevaset + tedadBozorg * zaribBozorg * zaribMotevaset), true, 4);
            // Setting the amount fires txtIDI_Mablagh_TextChanged, which copies it into the
            // summary amount box.
            txtIDI_Mablagh.Text = Utility.Types.ToString(mablagh, true, 4);
        }

        private void txtIDI_Mablagh_TextChanged(object sender, EventArgs e)
        {
            ShowMablaghKol();
        }

        /// <summary>
        /// Shows the summary amount in txtMablaghKol, formatted to 4 decimals like the other
        /// totals.
        /// </summary>
        private void ShowMablaghKol()
        {
            decimal mablagh = txtIDI_Mablagh.DecimalValue;
            txtMablaghKol.Text = Utility.Types.ToString(mablagh, true, 4);
        }

        /// <summary>
        /// Wired to KalaChanged; with no goods selected it does nothing, so unit labels keep their
        /// previous text.
        /// </summary>
        void TxtPrice_TextChanged()
        {
            if (ucKalaProperty1.MyKala != null)
            {
                txtTedadBaghiMande_TextChanged();
            }
        }

        /// <summary>
        /// Opens a fresh data context on each call and disposes it at the end. The factor labels it
        /// fills are read later by the recalculation, txtVazn_Leave and Save.
        /// </summary>
        private void txtTedadBaghiMande_TextChanged()
        {
            if (ucKalaProperty1.MyKala != null)
            {
                using (HesabdariDBDataContext hesabdariDBDataContext = base.GetDb())
                {
                    OtherProperty otherPropertyVahedKol = unitBLL.GetByID(ucKalaProperty1.MyKala.Pro_ID_Vahed, hesabdariDBDataContext);
                    OtherProperty otherPropertyVahedBozorg = new OtherProperty();
                    OtherProperty otherPropertyVahedMotevaset = new OtherProperty();
                    lblVahedeKol.Text = otherPropertyVahedKol.Name;
                    if (ucKalaProperty1.MyKala.Pro_ID_VahedMotevaset != null)
                    {
                         // A null result is replaced with an empty OtherProperty below so the
                         // large-unit caption can still read a Name.
                         otherPropertyVahedMotevaset = unitBLL.GetByID(ucKalaProperty1.MyKala.Pro_ID_VahedMotevaset.Value, hesabdariDBDataContext);
                        if (otherPropertyVahedMotevaset != null)
                        {
                            txtKalaVahedAsli.Text = otherPropertyVahedMotevaset.Code.ToString();
                            lblTedadVahedeMotevaset.Text = ucKalaProperty1.MyKala.TedadVahedMotevaset.Value.ToString();
                            lblKalaVahedeKol.Text = "(ف " + otherPropertyVahedMotevaset.Name + "ی تبعی)";
                            lblKalaTedadVahedKol.Text = "تعداد " + otherPropertyVahedMotevaset.Name + " تبعی در " + ucKalaProperty1.MyKala.TedadVahedMotevaset.Value.ToString() + "" + otherPropertyVahedKol.Name;
                        }
                        else
                        {
                            // Without a found medium unit, the large-unit caption below is built
                            // with this empty unit's name.
                            otherPropertyVahedMotevaset = new OtherProperty();
                            lblKalaVahedeKol.Text = "واحد کدینگ کالا نا مشخص است";
                            lblKalaTedadVahedKol.Text = "";
                        }
                    }
                    else
                    {
                        txtKalaVahedAsli.Text = string.Empty;
                        lblTedadVahedeMotevaset.Text = string.Empty;
                    }
                    // The large-unit caption names the medium unit as its container, matching how
                    // Save converts large counts through the medium factor.
                    if (ucKalaProperty1.MyKala.Pro_ID_VahedBozorg.HasValue)
                    {
                        otherPropertyVahedBozorg = unitBLL.GetByID(ucKalaProperty1.MyKala.Pro_ID_VahedBozorg.Value, hesabdariDBDataContext);
                        if (otherPropertyVahedBozorg != null)
                        {
                            txtIDI_Barkod.Text = otherPropertyVahedBozorg.Code.ToString();
                            lblKalaTedadVahedAsli.Text = ucKalaProperty1.MyKala.TedadVahedBozorg.Value.ToString();
                            lblIDI_Vahed.Text = "(ف " + otherPropertyVahedBozorg.Name + "ی تبعی)";
                            lblIDI_Tedad.Text = "تعداد " + otherPropertyVahedBozorg.Name + " تبعی در " + ucKalaProperty1.MyKala.TedadVahedBozorg.Value.ToString() + "" + otherPropertyVahedMotevaset.Name;
                        }
                        else
                        {
                            lblIDI_Vahed.Text = "کد بارکد بسته ی بزرگ ";
                            lblIDI_Tedad.Text = "";
                        }
                    }
                    else 
                    {
                            txtIDI_Barkod.Text = string.Empty;
                            lblKalaTedadVahedAsli.Text = string.Empty;
                    }

                    // Row visibility follows whether the goods define each unit, not whether its
                    // lookup found a record.
                    lblKalaVahedeKol.Visible = tlpnlKol.Visible = ucKalaProperty1.MyKala.Pro_ID_VahedMotevaset.HasValue;
                    lblIDI_Vahed.Visible = tlpnlLabelKol.Visible = ucKalaProperty1.MyKala.Pro_ID_VahedBozorg.HasValue;
                }
            }
            else
            {
                // With no goods, clears the unit name, codes and both factor labels, so later
                // recalculations run with empty factors.
                lblVahedeKol.Text = string.Empty;
                txtKalaVahedAsli.Text = string.Empty;
                lblTedadVahedeMotevaset.Text = string.Empty;
                txtIDI_Barkod .Text = string.Empty;
                lblKalaTedadVahedAsli.Text = string.Empty;
            }
        }

    }
}
