/*
 * Edits one titled line item of a document as a BargehDetail: code, title, quantity and unit, unit
 * price, an optional discount, a value-added amount, a visitor share and a description. Init must
 * run first: it stores the config, sets which accounts the discount and value-added pickers offer,
 * and wires the price box. SetSettings comes next, because Init resets the settings and
 * SetSettings reads myParam. SetData loads a line through the MyBargehDetail setter, and GetData
 * validates and builds a new line. Text and focus-leave handlers keep the read-only total
 * (quantity × price) and the final amount (total + value-added − discount) current.
 */
using System.Windows.Forms;

using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Enums;

using ALSARIA.Trade.Base_BLL.Models;

using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.UserControls.Forms;
using ALSARIA.Controls.MessageForms;
using System;
using ALSARIA.UserControls;
using System.Collections.Generic;

namespace ALSARIA.Trade.Base
{
    public partial class ucTitleItemAdd : ucBase
    {
        /// <summary>
        /// Set by Init; SetSettings reads CalcAndShowAveragePrice from it, so it throws if Init was
        /// skipped or returned early on a null config.
        /// </summary>
        private KalaItemAddConfig myParam = null;
        /// <summary>
        /// Row indices in tlpMain for the discount, value-added, visitor and description rows,
        /// which SetSettings collapses to height 0. They must match the rows the designer places
        /// those panels in.
        /// </summary>
        private int rowTakhfif = 4;
        private int rowArzeshAfzoodeh = 5;
        private int rowVisitor = 6;
        private int rowSharhRadif = 7;

        /// <summary>
        /// Financial cycle id that Init looks up from the year of the config date.
        /// </summary>
        private int fcId;
        public long Taf_ID_Moshtari
        {
            set; get;
        }
        private Enums.NoeBargeh Noe { set; get; }
        private FormActionType actionType = FormActionType.ADD;
        /// <summary>
        /// Setting ADD or EDIT also changes the control's Text caption; other values leave the
        /// caption as it was. SetSettings applies default accounts only while this is ADD.
        /// </summary>
        public FormActionType ActionType
        {
            get
            {
                return actionType;
            }
            set
            {
                actionType = value;
                switch (value)
                {
                    case FormActionType.ADD:
                        Text = "اضافه کردن کالا";
                        break;
                    case FormActionType.EDIT:
                        Text = "ویرایش کالا";
                        break;
                    case FormActionType.DELETE:
                        break;
                    case FormActionType.DETAILS:
                        break;
                    case FormActionType.PASSWORD:
                        break;
                }
            }
        }

        private BargehDetail myBargehDetail = null;
        private KalaItemAddSettingConfig mySettingConfig;

        /// <summary>
        /// Reading never yields null because a blank line is created on first access. Assigning
        /// pushes the line into the controls, and each text assignment fires the recalculation
        /// handlers wired to that box.
        /// </summary>
        private BargehDetail MyBargehDetail
        {
            get
            {
                if (myBargehDetail == null)
                {
                    myBargehDetail = new BargehDetail();
                }
                return myBargehDetail;
            }
            set
            {
                myBargehDetail = value;
                // Any failure while loading is reported to the user, leaving the fields filled up
                // to the step that failed.
                try
                {
                    HesabdariDBDataContext db = Global.GetDB();
                    // A null line clears the price, quantity, description, discount and visitor
                    // fields only; code, title and the value-added fields keep whatever they held.
                    if (value == null)
                    {
                        ucTafsiliTakhfif.SelectedValue = 0;
                        ucVisitor.MyTafsili = null;
                        txtDarsadeTakhfif.Clear();
                        txtDarsadeVisitor.Clear();
                        txtMablagh.Text = string.Empty;
                        txtMablagheTakhfif.Clear();
                        txtMablagheVisitor.Clear();
                        txtSharh.Clear();
                        ucTedad.txt.Clear();
                    }
                    else
                    {
                        txtCode.Text = value.Code;
                        txtTitle.Text = value.Title;
                        txtSharh.Text = value.SharheRadif;
                        // Zero price and zero discount percent are shown as empty boxes rather
                        // than "0", so they read as not entered.
                        txtMablagh.Text = value.Mablagh != 0 ? Types.ToString(value.Mablagh, true) : string.Empty;
                        txtDarsadeTakhfif.Text = value.DarsadeTakhfif == 0 ? string.Empty : value.DarsadeTakhfif.ToString();
                        txtMablagheTakhfif.Text = value.MablagheTakhfif.HasValue ? Types.ToString(value.MablagheTakhfif.Value, true) : string.Empty;
                        txtDarsadeArzeshAfzoodeh.Text = value.DarsadeArzeshAfzoodeh == null ? string.Empty : value.DarsadeArzeshAfzoodeh.ToString();
                        txtMablaghArzeshAfzoodeh.Text = value.MablaghArzeshAfzoodeh.HasValue ? Types.ToString(value.MablaghArzeshAfzoodeh.Value, true) : string.Empty;
                        // Quantities below 1 are raised to 1 on the passed object itself, so the
                        // caller's line is changed by loading it.
                        if (value.Meghdar1 <= 0)
                        {
                            value.Meghdar1 = 1;
                        }

                        if (value.Meghdar2 <= 0)
                        {
                            value.Meghdar2 = 1;
                        }
                        // Quantity is set after the price so that its TextChanged handler
                        // recomputes the total from both loaded values.
                        ucTedad.txt.Text = Types.ToString(value.Tedad, true, 4);
                        ucUnit.SelectedValue = value.Pro_ID_Unit;
                        HesabhayeTafsiliBll TafsiliBLL = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
                        // Visitor fields are loaded only when the line has a visitor. Otherwise
                        // the visitor, its amount and its percent are cleared.
                        if (value.Taf_ID_Visitor != null)
                        {
                            ucVisitor.SetTafsili(value.Taf_ID_Visitor);
                            ucTafsiliHazinehVisitor.SetTafsili(value.Taf_ID_HazinehVisitor);
                            // The stored visitor amount is written before the percent. Setting the
                            // percent fires txtDarsadeVisitor_TextChanged, which recomputes the
                            // amount from the percent when price and percent are both positive, so
                            // the stored amount is replaced in that case.
                            txtMablagheVisitor.Text = value.MablagheVisitor != null ? value.MablagheVisitor.Value.ToString("###,###,###,###,###") : string.Empty;
                            txtDarsadeVisitor.Text = value.DarsadeVisitor == 0 ? string.Empty : value.DarsadeVisitor.ToString();
                        }
                        else
                        {
                            ucVisitor.MyTafsili = null;
                            txtMablagheVisitor.Clear();
                            txtDarsadeVisitor.Clear();
                        }

                        ucTafsiliTakhfif.SelectedValue = value.Taf_ID_Takhfif.GetValueOrDefault();

                        // The value-added account is fetched by id, with 0 used when the line has
                        // none.
                        ucTafsiliArzeshAfzoodeh.MyTafsili = TafsiliBLL.GetByID(value.Taf_ID_ArzeshAfzoodeh.GetValueOrDefault(), db);
                    }
                }
                catch (Exception)
                {
                    OkErrorMessage.ShowMessage("خطا در بارگیری اطلاعات");
                }
            }
        }

        public ucTitleItemAdd()
        {
            InitializeComponent();
            btnKeyboard.Image = Resource.Images.Png(Resource.ImageType.NumPad20);
            ucTedad.txt.WaterMark = "تعداد خرید";
            ucTedad.txt.ValidationCheck = ValidationStates.Decimal;
            // Handlers go on the inner text box of ucTedad, because that is the box whose text
            // changes.
            ucTedad.txt.TextChanged += new System.EventHandler(txtTedad_TextChanged);
            ucTedad.txt.Leave += new System.EventHandler(txtTedad_Leave);
            ucUnit.Init();
        }

        /// <summary>
        /// Must be called once before SetSettings and SetData. Each call adds another price handler
        /// and another form KeyDown handler.
        /// </summary>
        public void Init(KalaItemAddConfig param)
        {
            if (param == null)
            {
                OkErrorMessage.ShowMessage("خطا در بارگیری تابع");
                return;
            }

            txtMablagh.ValidationCheck = ValidationStates.Decimal;
            // Until this runs, price edits update only the final amount, not the total.
            txtMablagh.TextChanged += new System.EventHandler(txtMablagh_ValueChanged);

            // A missing date is replaced on the caller's config object with today's date as an
            // int, and its year picks the financial cycle.
            if (param.Tarikh <= 0)
            {
                param.Tarikh = PersianNowDate.NowInt();
            }
            Noe = param.Noe;

            ActionType = param.ActionType;

            Finance_CycleBll fcBLL = new Finance_CycleBll(CurrentUser);

            using (HesabdariDBDataContext db = GetDb())
            {
                fcId = fcBLL.GetFC_IDByFC_Code(PersianNowDate.getYear(param.Tarikh), db);
            }

            // The first group of Noe values limits the discount picker to NoeHesab.تخفیف accounts
            // and the second to NoeHesab.درآمد. Several values in each group are compared as raw
            // ints. Any other Noe leaves the picker without Init.
            if (param.Noe == NoeBargeh.فروش_طرفحسابخورده___تبديل_نوع_بعضا_عادي_به_خورده_ || 
                param.Noe == NoeBargeh.مرجوع_از_فروش___نوع_خورده___مشابه_فاکتور_از_قبل_ || 
                param.Noe == NoeBargeh.مرجوع_از_فروش___نوع_خورده___تبادلي_ || 
                (int)param.Noe == 1275 || (int)param.Noe == 1159 || (int)param.Noe == 1163 || (int)param.Noe == 792)
            {
                ucTafsiliTakhfif.Init(new List<NoeHesab> { NoeHesab.تخفیف });
            }
            else if (param.Noe == NoeBargeh.خالص_خريد___با_تخفيف_در_عمده___خورده_ || 
                param.Noe == NoeBargeh.مرجوع_از_خريد___با_تخفيف_در_عمده___خورده_ || 
                param.Noe == NoeBargeh.مرجوع_از_خريد___با_تخفيف_در_عمده___شخصي_ || 
                (int)param.Noe == 791 || (int)param.Noe == 1276 || (int)param.Noe == 1158 || (int)param.Noe == 1162)
            {
                ucTafsiliTakhfif.Init(new List<NoeHesab> { NoeHesab.درآمد });
            }

            // A new list replaces whatever the designer loaded, so the value-added picker offers
            // هزینه and تفصیلی accounts.
            ucTafsiliArzeshAfzoodeh.NoeHesabTafsiliList = new List<NoeHesab>();
            ucTafsiliArzeshAfzoodeh.NoeHesabTafsiliList.Add(NoeHesab.هزینه);
            ucTafsiliArzeshAfzoodeh.NoeHesabTafsiliList.Add(NoeHesab.تفصیلی);

            myParam = param;

            // The F7–F9 shortcuts are wired only if the control already sits on a form when Init
            // runs.
            System.Windows.Forms.Form p = FindForm();
            if (p != null)
            {
                p.KeyDown += new System.Windows.Forms.KeyEventHandler(Form_KeyDown);
            }

            // Defaults are restored here, so calling Init after SetSettings discards the
            // configured settings.
            mySettingConfig = new KalaItemAddSettingConfig();
        }

        /// <summary>
        /// بررسی فیلدهای فرم
        /// </summary>
        /// <returns>درصورت صحیح بودن مقدار خروجی صحیح و در غیر این صورت مقدار فالس</returns>
        public bool CheckFormFields()
        {
            if (string.IsNullOrEmpty(txtCode.Text.Trim()))
            {
                txtCode.Focus();
                OkErrorMessage.ShowMessage("کد را وارد نمایید");
                return false;
            }

            if (string.IsNullOrEmpty(txtTitle.Text.Trim()))
            {
                txtTitle.Focus();
                OkErrorMessage.ShowMessage("عنوان را وارد نمایید");
                return false;
            }

            // Checks run in order and stop at the first failure, which gets focus and a message.
            // Quantity and price are rejected only when exactly zero.
            if (ucTedad.txt.DoubleValue == 0)
            {
                ucTedad.txt.Focus();
                OkErrorMessage.ShowMessage("تعداد را وارد نمایید");
                return false;
            }

            if (ucUnit.SelectedValue <= 0)
            {
                ucUnit.Focus();
                OkErrorMessage.ShowMessage("واحد را انتخاب نمایید");
                return false;
            }

            if (txtMablagh.DecimalValue == 0)
            {
                txtMablagh.Focus();
                OkErrorMessage.ShowMessage("مبلغ را وارد نمایید");
                return false;
            }

            // A visitor without a visitor cost account is refused, and the second tab is shown so
            // the picker can be reached. GetData relies on this check before reading that picker's
            // ID.
            if (ucVisitor.MyTafsili != null && ucTafsiliHazinehVisitor.MyTafsili == null)
            {
                tabMain.SelectedTab = tpOther;
                OkErrorMessage.ShowMessage("تفصیلی هزینه ویزیتور را انتخاب نمایید");
                ucTafsiliHazinehVisitor.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only loads the fields; the line is replaced by a new object on the next GetData.
        /// </summary>
        public void SetData(BargehDetail d)
        {
            MyBargehDetail = d;
        }

        /// <summary>
        /// Returns null when validation fails. Otherwise it returns a new object that keeps only
        /// the identity of the previously loaded line.
        /// </summary>
        public BargehDetail GetData()
        {
            if (!CheckFormFields())
            {
                return null;
            }

            double tedad = ucTedad.txt.DoubleValue;

            // ID, BD_ID and Guid carry over from the previous line. BD_ID becomes null unless
            // positive, and a fresh line gets ID 0 and an empty Guid.
            myBargehDetail = new BargehDetail
            {
                ID = myBargehDetail != null ? myBargehDetail.ID : 0,
                BD_ID = myBargehDetail != null && myBargehDetail.BD_ID > 0 ? myBargehDetail.BD_ID : null,
                Guid = myBargehDetail != null ? myBargehDetail.Guid : ""
            };
            myBargehDetail.Code = txtCode.Text.Trim();
            myBargehDetail.Title = txtTitle.Text.Trim();
            myBargehDetail.Dom_ID_Noe = 2074;
            myBargehDetail.SharheRadif = txtSharh.Text;
            myBargehDetail.Tedad = tedad;
            myBargehDetail.Mablagh = Types.ToDecimal(txtMablagh.Text);
            myBargehDetail.Pro_ID_Unit = ucUnit.SelectedValue;
            // Both factors are always stored as 1, whatever the loaded line held.
            myBargehDetail.Meghdar1 = 1;
            myBargehDetail.Meghdar2 = 1;

            // Visitor amount, percent and cost account are saved only with a chosen visitor;
            // otherwise all four fields are nulled.
            if (ucVisitor.MyTafsili != null)
            {
                myBargehDetail.Taf_ID_Visitor = ucVisitor.MyTafsili.ID;
                myBargehDetail.MablagheVisitor = txtMablagheVisitor.DecimalValue;
                myBargehDetail.DarsadeVisitor = txtDarsadeVisitor.DoubleValue;
                myBargehDetail.Taf_ID_HazinehVisitor = ucTafsiliHazinehVisitor.MyTafsili.ID;
            }
            else
            {
                myBargehDetail.Taf_ID_Visitor = null;
                myBargehDetail.MablagheVisitor = null;
                myBargehDetail.DarsadeVisitor = null;
                myBargehDetail.Taf_ID_HazinehVisitor = null;
            }

            // Discount amount and percent are kept only when a discount account is selected,
            // matching how CalcMablagheNahaei counts the discount.
            if (ucTafsiliTakhfif.SelectedValue > 0)
            {
                myBargehDetail.Taf_ID_Takhfif = ucTafsiliTakhfif.SelectedValue;
                myBargehDetail.MablagheTakhfif = txtMablagheTakhfif.DecimalValue;
                myBargehDetail.DarsadeTakhfif = txtDarsadeTakhfif.DoubleValue;
            }
            else
            {
                myBargehDetail.Taf_ID_Takhfif = null;
                myBargehDetail.MablagheTakhfif = null;
                myBargehDetail.DarsadeTakhfif = null;
            }

            if (ucTafsiliArzeshAfzoodeh.MyTafsili != null)
            {
                myBargehDetail.Taf_ID_ArzeshAfzoodeh = ucTafsiliArzeshAfzoodeh.MyTafsili.ID;
                myBargehDetail.DarsadeArzeshAfzoodeh = txtDarsadeArzeshAfzoodeh.DoubleValue;
                myBargehDetail.MablaghArzeshAfzoodeh = txtMablaghArzeshAfzoodeh.DecimalValue;
            }
            else
            {
                myBargehDetail.Taf_ID_ArzeshAfzoodeh = null;
                myBargehDetail.DarsadeArzeshAfzoodeh = null;
                myBargehDetail.MablaghArzeshAfzoodeh = null;
            }

            // The backing field was just assigned, so the getter returns the new object.
            return MyBargehDetail;
        }

        /// <summary>
        /// F7, F8 and F9 open the search of the value-added, visitor and visitor-cost pickers.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.F7:
                    ucTafsiliArzeshAfzoodeh.btnSearch.PerformClick();
                    break;
                case System.Windows.Forms.Keys.F8:
                    ucVisitor.btnSearch.PerformClick();
                    break;
                case System.Windows.Forms.Keys.F9:
                    ucTafsiliHazinehVisitor.btnSearch.PerformClick();
                    break;
            }
        }

        public void SetSettings(KalaItemAddSettingConfig config)
        {
            if (config == null)
            {
                config = new KalaItemAddSettingConfig();
            }
            // A null config becomes default settings.
            mySettingConfig = config;

            //در صورتی که فرم در حالت اضافه شدن کالا باشه و تفصیلی به صورت پیشفرض تنظیم باشه تفصیلی رو سِت می کنیم
            if (ActionType == FormActionType.ADD)
            {
                if (config.Taf_ID_HazinehVisitor > 0)
                {
                    ucTafsiliHazinehVisitor.SetTafsili(config.Taf_ID_HazinehVisitor);
                }

                if (config.Taf_ID_Takhfif > 0)
                {
                    ucTafsiliTakhfif.SelectedValue = config.Taf_ID_Takhfif;
                }

                if (config.Taf_ID_ArzeshAfzoodeh > 0)
                {
                    ucTafsiliArzeshAfzoodeh.SetTafsili(config.Taf_ID_ArzeshAfzoodeh);
                }
            }

            // Needs myParam from Init.
            lblAveragePrice.Visible = myParam.CalcAndShowAveragePrice;

            // Each optional row is hidden by setting its row height to 0 and disabling it, and
            // shown again at 32 with the controls re-enabled.
            if (!config.NamayeshTakhfif)
            {
                tlpMain.RowStyles[rowTakhfif].Height = 0;
                tlpTakhfif.Enabled = false;
            }
            else
            {
                tlpMain.RowStyles[rowTakhfif].Height = 32;
                tlpTakhfif.Enabled = true;
            }

            if (!config.NamayeshVisitor)
            {
                tlpMain.RowStyles[rowVisitor].Height = 0;
                tlpVisitor.Enabled = false;
            }
            else
            {
                tlpMain.RowStyles[rowVisitor].Height = 32;
                tlpVisitor.Enabled = true;
            }

            //افزودن شرح ردیف

            if (!config.NamayeshSharhRadif)
            {
                tlpMain.RowStyles[rowSharhRadif].Height = 0;
                txtSharh.Enabled = false;
            }
            else
            {
                tlpMain.RowStyles[rowSharhRadif].Height = 32;
                txtSharh.Enabled = true;
            }

            //افزودن ارزش افزوده
            if (!config.NamayeshArzeshAfzoodeh)
            {
                tlpMain.RowStyles[rowArzeshAfzoodeh].Height = 0;
                tlpArzeshAfzoodeh.Enabled = false;
            }
            else
            {
                tlpMain.RowStyles[rowArzeshAfzoodeh].Height = 32;
                tlpArzeshAfzoodeh.Enabled = true;
            }

            // config.Focus is matched by its string form. Listed values focus the code, quantity,
            // price or description box, two listed values leave focus where it is, and any other
            // value focuses the code box.
            switch (config.Focus.ToString())
            {
                case "1207":
                    txtCode.Focus();
                    break;
                case "960":
                    break;
                case "1062":
                    ucTedad.Focus();
                    break;
                case "982":
                    txtMablagh.Focus();
                    break;
                case "1109.64":
                    txtSharh.Focus();
                    break;
                case "1343":
                    break;
                default:
                    txtCode.Focus();
                    break;
            }

            // An empty or blank label falls back to the designer's default visitor caption.
            if ((config.VisitorLabel ?? "").Trim().Length > 0)
            {
                ucVisitor.LabelText = config.VisitorLabel.Trim();
            }
            else
            {
                ucVisitor.LabelText = "طرف حساب";
            }

            // Code and title are only ever disabled here; a later call with DisableKala false does
            // not re-enable them.
            if (config.DisableKala)
            {
                txtCode.Enabled = false;
                txtTitle.Enabled = false;
            }
        }

        /// <summary>
        /// Wired by Init. A new price recomputes the total, then reapplies the visitor percent to
        /// it.
        /// </summary>
        private void txtMablagh_ValueChanged(object sender, EventArgs e)
        {
            CalcMablagheKol();
            txtDarsadeVisitor_Leave(null, null);
        }

        /// <summary>
        /// Shared by the price, discount amount and value-added amount boxes.
        /// </summary>
        private void Mablagh_TextChanged(object sender, EventArgs e)
        {
            CalcMablagheNahaei();
        }

        private void Darsad_TextChanged(object sender, EventArgs e)
        {
            CalcMablagheNahaei();
        }

        /// <summary>
        /// محاسبه قیمت واحد از روی مبلغ کل و تعداد
        /// </summary>
        private void txtMablagheKol_Leave(object sender, EventArgs e)
        {
            // Reverses the total: with total 1000 and quantity 4, the unit price becomes 250.
            // Nothing happens unless both are positive.
            if ((txtMablagheKol.DecimalValue > 0) && (ucTedad.txt.DecimalValue > 0))
            {
                decimal Result = 0;

                decimal Tedad = ucTedad.txt.DecimalValue;

                Result = txtMablagheKol.DecimalValue / Tedad;

                String Result2 = Result.ToString(Formats.NumberStandardFormat, Formats.NumberFormatCulture);
                // Writing only a differing value avoids re-entering the price → total → price
                // handler chain.
                if (!txtMablagh.Text.Equals(Result2))
                {
                    txtMablagh.Text = Result2;
                }
            }
        }

        /// <summary>
        /// Quantity changes recompute the total and the visitor share, just as price changes do.
        /// </summary>
        private void txtTedad_TextChanged(object sender, EventArgs e)
        {
            CalcMablagheKol();
            txtDarsadeVisitor_Leave(null, null);
        }

        /// <summary>
        /// درج مقدار جمع مبلغ کل
        /// </summary>
        private void CalcMablagheKol()
        {
            // Example: quantity 2.5 and price 400 give a total of 1000, formatted with up to 4
            // decimals.
            decimal Tedad = ucTedad.txt.DecimalValue;
            decimal Mablagh = Types.ToDecimal(txtMablagh.Text);

            decimal Result = Tedad * Mablagh;

            txtMablagheKol.Text = Types.ToString(Result, true, 4);
        }

        private void txtMablagheVisitor_TextChanged(object sender, EventArgs e)
        {
            CalcMablagheNahaei();
        }

        private void txtDarsadeVisitor_TextChanged(object sender, EventArgs e)
        {
            // The visitor share is taken on the total after discount. Total 1000, discount 100 and
            // 5% give 45.
            if (Types.ToDecimal(txtMablagh.Text) > 0 && txtDarsadeVisitor.DecimalValue > 0)
            {
                txtMablagheVisitor.Text = Types.ToString(((txtMablagheKol.DecimalValue - txtMablagheTakhfif.DecimalValue) * txtDarsadeVisitor.DecimalValue) / 100, true);
            }
            CalcMablagheNahaei();
        }

        private void txtMablagheKol_TextChanged(object sender, EventArgs e)
        {
            CalcMablagheNahaei();
        }

        /// <summary>
        /// محاسبه مبلغ نهایی با احتساب تخفیف و ارزش افزوده
        /// </summary>
        private void CalcMablagheNahaei()
        {
            // Discount counts only with a discount account selected, and value-added only with a
            // value-added account chosen. The visitor amount is never included. Example: 1000 + 81
            // − 100 = 981.
            decimal mablagheKol = txtMablagheKol.DecimalValue;
            decimal takhfif = ucTafsiliTakhfif.SelectedValue > 0 ? txtMablagheTakhfif.DecimalValue : 0;
            decimal arzeshAfzoodeh = ucTafsiliArzeshAfzoodeh.MyTafsili != null ? txtMablaghArzeshAfzoodeh.DecimalValue : 0;

            txtMablagheNahaei.Text = Types.ToString(mablagheKol + arzeshAfzoodeh - takhfif, true, 4);
        }

        private void txtDarsadeTakhfif_Leave(object sender, EventArgs e)
        {
            // Percents above 100 are capped at "100". An empty box leaves the discount amount as
            // it was.
            if (txtDarsadeTakhfif.DecimalValue > new decimal(100))
            {
                txtDarsadeTakhfif.Text = "100";
            }

            if (txtDarsadeTakhfif.TextLength == 0)
            {
                return;
            }

            // The discount is a share of the full total: 10% of 1000 gives 100.
            txtMablagheTakhfif.Text = Types.ToString((txtMablagheKol.DecimalValue * txtDarsadeTakhfif.DecimalValue) / 100, true);
            CalcMablagheNahaei();
        }

        /// <summary>
        /// Also called with null arguments after price or quantity changes to refresh the visitor
        /// share.
        /// </summary>
        private void txtDarsadeVisitor_Leave(object sender, EventArgs e)
        {
            if (txtDarsadeVisitor.DecimalValue > 100)
            {
                txtDarsadeVisitor.Text = "100";
            }

            if (txtDarsadeVisitor.TextLength == 0)
            {
                return;
            }

            txtMablagheVisitor.Text = Types.ToString(((txtMablagheKol.DecimalValue - txtMablagheTakhfif.DecimalValue) * txtDarsadeVisitor.DecimalValue) / 100, true);
            CalcMablagheNahaei();
        }

        private void txtDarsadeArzeshAfzoodeh_Leave(object sender, EventArgs e)
        {
            if (txtDarsadeArzeshAfzoodeh.DecimalValue > 100)
            {
                txtDarsadeArzeshAfzoodeh.Text = "100";
            }

            if (txtDarsadeArzeshAfzoodeh.TextLength == 0)
            {
                return;
            }

            // Value-added is a share of the total after discount: (1000 − 100) × 9 / 100 = 81.
            txtMablaghArzeshAfzoodeh.Text = Types.ToString(((txtMablagheKol.DecimalValue - txtMablagheTakhfif.DecimalValue) * txtDarsadeArzeshAfzoodeh.DecimalValue) / 100, true);
            CalcMablagheNahaei();
        }

        private void txtMablagheVisitor_Leave(object sender, EventArgs e)
        {
            CalcMablagheNahaei();
        }

        /// <summary>
        /// Wired in the constructor but does nothing; the quantity's TextChanged handler already
        /// recomputes.
        /// </summary>
        private void txtTedad_Leave(object sender, EventArgs e)
        {
        }

        private void txtMablagh_Leave(object sender, EventArgs e)
        {
            CalcMablagheNahaei();
        }

        private void txtMablaghArzeshAfzoodeh_Leave(object sender, EventArgs e)
        {
            CalcMablagheNahaei();
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            // The number pad opens beside the price box, seeded with its current text. On OK the
            // value is written back and an Enter key press is sent to the focused control.
            frmNumbers f = new frmNumbers();
            f.SetFrmAlign(f, txtMablagh, 230);
            f.Init(ValidationStates.Decimal, txtMablagh.Text.Trim());
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtMablagh.Text = f.Value;
                System.Windows.Forms.SendKeys.Send("{Enter}");
            }
        }

        /// <summary>
        /// Computes the final amount once when the control first loads.
        /// </summary>
        private void ucTitleItemAdd_Load(object sender, EventArgs e)
        {
            CalcMablagheNahaei();
        }

        /// <summary>
        /// Wired by the designer but empty, so choosing a value-added account leaves the final
        /// amount unchanged until another amount field changes.
        /// </summary>
        private void ucTafsiliArzeshAfzoodeh_TafsiliChanged()
        {
        }
    }
}
