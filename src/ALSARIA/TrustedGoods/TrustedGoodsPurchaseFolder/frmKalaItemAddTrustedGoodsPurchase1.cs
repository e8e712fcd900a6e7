/*
 * Drives a purchase-row entry form. LoadSetting reads per-user settings: when not editing it
 * prefills selectors, and on every call it sets two flags that decide which follow-up
 * recalculations run, collapses or restores layout rows, and picks the focused control. Edits to
 * the quantity fields and the price field go first through UpdateRowTotal, which writes a quantity
 * total and a row amount. The percentage handlers then turn percentages of that row amount into
 * amounts. UpdateMablaghNahaei adds or subtracts those amounts from the row amount to give a final
 * figure, and MablaghKol_Leave works backwards from an entered amount to a unit price.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Base.SettingManagement;

namespace ALSARIA.TrustedGoods.TrustedGoodsPurchaseFolder
{
    public partial class frmKalaItemAddTrustedGoodsPurchase1 : frmBaseNew
    {
        #region Methods

        /// <summary>
        /// Only the four selector prefills depend on ForEdit being false, so an edited row keeps
        /// its loaded selections. The flags, row heights and focus are applied on every call, which
        /// lets OpenSettings_Click call this method again after the settings dialog closes.
        /// </summary>
        void LoadSetting()
        {
            SettingStatic _st = new SettingStatic();
            Setting _set;


            // One data context serves every setting read and every ID lookup here, and it is
            // disposed when the method ends.
            using (HesabdariDBDataContext db = GetDb())
            {
                if (!ForEdit)
                {
                    // Each prefill is skipped when its setting is absent (null). Otherwise the
                    // stored Value string is converted with Types.ToLong or Types.ToInt and used
                    // as the ID for the lookup.
                    _set = _st.GetUserSetting("NumTafsiliAnbarDalali", EnumSetting.NumberStringValueType, EnumFormSetting.Number, db);

                    if (_set != null)
                    {
                        jtyIuvKB8B.MyTafsili = new ALSARIA.Common_BLL.HesabhayeTafsiliBll(UserStatic.CurrentUser).GetByID(Types.ToLong(_set.Value), db);
                    }

                    _set = _st.GetUserSetting("NumTafsiliKharid", EnumSetting.NumberStringValueType, EnumFormSetting.Number, db);

                    if (_set != null)
                    {
                        JxJIv4PqYx.SetTafsili(Types.ToLong(_set.Value));
                    }

                    _set = _st.GetUserSetting("NumTafsiliAnbar", EnumSetting.NumberStringValueType, EnumFormSetting.Number, db);

                    if (_set != null)
                    {
                        vnZIJZgBGP.MyAnbar = new ALSARIA.Common_BLL.AnbarBll(UserStatic.CurrentUser).GetByID(Types.ToInt(_set.Value), db);
                    }

                    _set = _st.GetUserSetting("NumTafsiliAnbarKharid", EnumSetting.NumberStringValueType, EnumFormSetting.Number, db);

                    if (_set != null)
                    {
                        k0sIOT2xxW.MyTafsili = new ALSARIA.Common_BLL.HesabhayeTafsiliBll(UserStatic.CurrentUser).GetByID(Types.ToLong(_set.Value), db);
                    }
                }

                // jRZnOF73jm and OiNnvS1u9N become true only when their setting's Value is exactly
                // "1"; a missing setting or any other text makes them false. The change handlers
                // check jRZnOF73jm before running DarsadTakhfifTafsili_Changed and OiNnvS1u9N
                // before running DarsadKorsoud_Changed.
                _set = _st.GetUserSetting("OverrideTafsiliKorsoudVisible", EnumSetting.NumberStringValueType, EnumFormSetting.Number, db);
                if (_set != null && _set.Value == "1")
                {
                    jRZnOF73jm = true;
                }
                else
                {
                    jRZnOF73jm = false;
                }

                _set = _st.GetUserSetting("OverrideTafsiliFaktorVisible", EnumSetting.NumberStringValueType, EnumFormSetting.Number, db);
                if (_set != null && _set.Value == "1")
                {
                    OiNnvS1u9N = true;
                }
                else
                {
                    OiNnvS1u9N = false;
                }

                // Each hide setting below follows one pattern. A Value of "ExceptSale" sets the
                // matching krEn6onF3U row height to 0 and disables its control; anything else,
                // including a missing setting, restores height 32 and enables it. Both branches
                // are written so that a later call can undo an earlier hide.
                _set = _st.GetUserSetting("HideTaxAndAvarez", EnumSetting.NumberStringValueType, EnumFormSetting.Bool, db);
                if (_set != null && _set.Value == "ExceptSale")
                {
                    krEn6onF3U.RowStyles[PHCnjXfv0O].Height = 0;
                    c34nRs5ZpQ.Enabled = false;
                }
                else
                {
                    krEn6onF3U.RowStyles[PHCnjXfv0O].Height = 32;
                    c34nRs5ZpQ.Enabled = true;
                }

                _set = _st.GetUserSetting("Hide_AfzayeshKasr", EnumSetting.NumberStringValueType, EnumFormSetting.Bool, db);
                if (_set != null && _set.Value == "ExceptSale")
                {
                    krEn6onF3U.RowStyles[L7hnLy511A].Height = 0;
                    do5nFdw1aN.Enabled = false;
                }
                else
                {
                    krEn6onF3U.RowStyles[L7hnLy511A].Height = 32;
                    do5nFdw1aN.Enabled = true;
                }

                // This setting hides and disables four controls together instead of collapsing a
                // layout row, and it restores all four in the else branch.
                _set = _st.GetUserSetting("ExceptSaleV2", EnumSetting.NumberStringValueType, EnumFormSetting.Bool, db);
                if (_set != null && _set.Value == "ExceptSale")
                {
                    jFsn7Ymca2.Visible = HJqnM0KtrN.Visible = FXHnyki9Xe.Visible = uQYnxxW2ZX.Visible = false;
                    jFsn7Ymca2.Enabled = HJqnM0KtrN.Enabled = FXHnyki9Xe.Enabled = uQYnxxW2ZX.Enabled = false;
                }
                else
                {
                    jFsn7Ymca2.Visible = HJqnM0KtrN.Visible = FXHnyki9Xe.Visible = uQYnxxW2ZX.Visible = true;
                    jFsn7Ymca2.Enabled = HJqnM0KtrN.Enabled = FXHnyki9Xe.Enabled = uQYnxxW2ZX.Enabled = true;
                }

                _set = _st.GetUserSetting("OverrideTafsiliTakhfifHide", EnumSetting.NumberStringValueType, EnumFormSetting.Bool, db);
                if (_set != null && _set.Value == "ExceptSale")
                {
                    krEn6onF3U.RowStyles[G9QnGFVaPd].Height = 0;
                    fZyncIJvVg.Enabled = false;
                }
                else
                {
                    krEn6onF3U.RowStyles[G9QnGFVaPd].Height = 32;
                    fZyncIJvVg.Enabled = true;
                }

                _set = _st.GetUserSetting("OverrideTafsiliAsliHide", EnumSetting.NumberStringValueType, EnumFormSetting.Bool, db);
                if (_set != null && _set.Value == "ExceptSale")
                {
                    krEn6onF3U.RowStyles[crFnapL11Q].Height = 0;
                    dhSnff4SKG.Enabled = false;
                }
                else
                {
                    krEn6onF3U.RowStyles[crFnapL11Q].Height = 32;
                    dhSnff4SKG.Enabled = true;
                }

                _set = _st.GetUserSetting("HideTakhfifKala", EnumSetting.NumberStringValueType, EnumFormSetting.Bool, db);
                if (_set != null && _set.Value == "ExceptSale")
                {
                    krEn6onF3U.RowStyles[SXnnBd74jo].Height = 0;
                    nIGnUfgSC5.Enabled = false;
                }
                else
                {
                    krEn6onF3U.RowStyles[SXnnBd74jo].Height = 32;
                    nIGnUfgSC5.Enabled = true;
                }

                _set = _st.GetUserSetting("TafsiliAnbarDalaliHide", EnumSetting.NumberStringValueType, EnumFormSetting.Number, db);
                if (_set != null && _set.Value == "ExceptSale")
                {
                    krEn6onF3U.RowStyles[p9rnY4ieBk].Height = 0;
                    PsTIG1Y6S4.Enabled = false;
                }
                else
                {
                    krEn6onF3U.RowStyles[p9rnY4ieBk].Height = 32;
                    PsTIG1Y6S4.Enabled = true;
                }

                _set = _st.GetUserSetting("HideExtraKharidTafsili", EnumSetting.NumberStringValueType, EnumFormSetting.Bool, db);
                if (_set != null && _set.Value == "ExceptSale")
                {
                    krEn6onF3U.RowStyles[gJ5nosfsno].Height = 0;
                    LUlIIiFaAb.Enabled = false;
                }
                else
                {
                    krEn6onF3U.RowStyles[gJ5nosfsno].Height = 32;
                    LUlIIiFaAb.Enabled = true;
                }

                // Chooses the control that gets initial focus. "None" leaves focus unchanged, any
                // unlisted value falls back to Pa0IHyY3JU just like "ExceptSale", and a missing
                // setting skips the switch entirely.
                _set = _st.GetUserSetting("ShowGheymatRahbordiSoodAndTakhfifInKalaForm", EnumSetting.NumberStringValueType, EnumFormSetting.Number, db);
                if (_set != null)
                {
                    switch (_set.Value)
                    {
                        case "ExceptSale":
                            Pa0IHyY3JU.Focus();
                            break;
                        case "1":
                            vnZIJZgBGP.Focus();
                            break;
                        case "Tedad":
                            vqunPwG3Yh.Focus();
                            break;
                        case "TafsiliKharid":
                            Rl1nbfYU1t.Focus();
                            break;
                        case "Takhfif":
                            nIGnUfgSC5.Focus();
                            break;
                        case "None":
                            break;
                        default:
                            Pa0IHyY3JU.Focus();
                            break;
                    }
                }
            }
        }
        void CloseForm(object sender, FormClosingEventArgs e)
        {

        }
        void Adding(HesabdariDBDataContext db)
        {



        }
        /// <summary>
        /// Runs LoadSetting again only when the dialog returns OK and the user then answers Yes.
        /// New values therefore apply without reopening the form.
        /// </summary>
        void OpenSettings_Click(object sender, EventArgs e)
        {
            var _set1 = new frmSettings("HideKalaFormKXctqO1YiQ25MrM51O");
            DialogResult _resultSetting = _set1.ShowDialog();
            if (_resultSetting == DialogResult.OK)
            {
                if (YesNoMessage.ShowMessage("نمایش پنجره با تغییرات جدید برنامه گردد؟", MessageBoxCaption.Information) == DialogResult.Yes)
                {
                    LoadSetting();
                }
            }
        }
        /// <summary>
        /// Reformats the price text when focus leaves the field, then refreshes the row amount and
        /// the dependent amounts in the same order the quantity handlers use.
        /// </summary>
        void GheymatKharid_Leave(object sender, EventArgs e)
        {

            // Both '.' and '/' count as the decimal separator. The part before the separator gets
            // thousands grouping, and the tail from the original text, separator included, is
            // appended back. For example, "1234567.5" has the separator at index 7, "1234567"
            // becomes "1,234,567", and ".5" is appended.
            string _stringFigureGheymatKharidForm = Rl1nbfYU1t.txt.Text.Replace('.', '/');
            int _indexSlash = _stringFigureGheymatKharidForm.IndexOf("/");

            if (_indexSlash >= 0)
            {
                _stringFigureGheymatKharidForm = Rl1nbfYU1t.txt.Text.Substring(0, _indexSlash);
            }
            if (!_stringFigureGheymatKharidForm.Equals(string.Empty))
            {
                if (!_stringFigureGheymatKharidForm.Equals("ExceptSale"))
                {
                    // Every minus sign is removed, so a negative entry is formatted as its
                    // absolute value.
                    _stringFigureGheymatKharidForm = _stringFigureGheymatKharidForm.Replace("-", string.Empty);
                    if (!_stringFigureGheymatKharidForm.Equals("-")) _stringFigureGheymatKharidForm = Types.ToDouble(_stringFigureGheymatKharidForm).ToString("#,#");
                    if (_indexSlash >= 0)
                    {
                        _stringFigureGheymatKharidForm += Rl1nbfYU1t.txt.Text.Substring(_indexSlash, Rl1nbfYU1t.txt.Text.Length - _indexSlash);
                    }
                }

                // The grouped text is parsed back to decimal and written through Types.ToString
                // with the same arguments the other amount fields use.
                Rl1nbfYU1t.txt.Text = Types.ToString(Types.ToDecimal(_stringFigureGheymatKharidForm), true, 4);
            }
            // UpdateRowTotal has to run first, because the percentage handlers that follow read
            // the row amount it writes into yOknmNGmfj.
            UpdateRowTotal();
            DarsadTakhfifKala_Changed(null, null);
            if (OiNnvS1u9N)
            {
                DarsadKorsoud_Changed(null, null);
            }
            if (jRZnOF73jm)
            {
                DarsadTakhfifTafsili_Changed(null, null);
            }
        }
        void TafsiliKharid_Changed(object sender, EventArgs e)
        {
            UpdateMablaghNahaei();

        }
        void TafsiliKorsoud_Changed(object sender, EventArgs e)
        {
            UpdateMablaghNahaei();
        }
        void Form_Load(object sender, EventArgs e)
        {
            LoadSetting();
        }
        /// <summary>
        /// Runs only when both yOknmNGmfj and GKhInDC4tN are positive. It divides the entered
        /// amount by the combined quantity and writes the quotient to the price field only when the
        /// text differs.
        /// </summary>
        void MablaghKol_Leave(object sender, EventArgs e)
        {
            if (yOknmNGmfj.DecimalValue > 0 && GKhInDC4tN.DecimalValue > 0)
            {
                decimal _rahbordiResult = 0;
                decimal _tedad = vqunPwG3Yh.DecimalValue;
                decimal _andaze = jFsn7Ymca2.DecimalValue;
                decimal _vazan = FXHnyki9Xe.DecimalValue;
                decimal _tedad1 = lktnWsgRUQ.DecimalValue;
                decimal _sood1 = QI8n1D9xGA.DecimalValue;
                decimal _tedadMonadelTaakhodShode1 = Types.ToDecimal(iGLnrwT8UG.Text);
                decimal _tedadMonadelTazmin1 = Types.ToDecimal(w8eI3qBPij.Text);
                // The divisor multiplies _tedad by _andaze and _vazan, while the quantity shown in
                // GKhInDC4tN uses _tedad alone. For example, amount 600 with _tedad 2, _andaze 3,
                // _vazan 1 and the other terms 0 gives 600 / 6 = 100.
                decimal _kishSood = (_tedad * _andaze * _vazan) + (_tedad1 * _tedadMonadelTaakhodShode1 + _sood1 * _tedadMonadelTazmin1 * _tedadMonadelTaakhodShode1);

                _rahbordiResult = yOknmNGmfj.DecimalValue / _kishSood;

                var _rahbordResultString = _rahbordiResult.ToString(Formats.NumberStandardFormat, Formats.NumberFormatCulture);
                if (!Rl1nbfYU1t.txt.Text.Equals(_rahbordResultString))
                {
                    Rl1nbfYU1t.txt.Text = _rahbordResultString;
                }
            }
        }
        /// <summary>
        /// Refreshes the row amount, then the dOcniaqdIc-based amount, then the two optional
        /// percentage amounts that the LoadSetting flags allow. Each of these reads the row amount
        /// that UpdateRowTotal has just written.
        /// </summary>
        void Tedad_Changed(object sender, EventArgs e)
        {
            UpdateRowTotal();
            DarsadTakhfifKala_Changed(null, null);
            if (OiNnvS1u9N)
            {
                DarsadKorsoud_Changed(null, null);
            }
            if (jRZnOF73jm)
            {
                DarsadTakhfifTafsili_Changed(null, null);
            }
        }
        /// <summary>
        /// Changes to this field and the next one refresh only the row amount; they do not rerun
        /// the percentage handlers.
        /// </summary>
        void Andaze_Changed(object sender, EventArgs e)
        {
            UpdateRowTotal();
        }
        void Vazn_Changed(object sender, EventArgs e)
        {
            UpdateRowTotal();
        }
        void Tedad1_Changed(object sender, EventArgs e)
        {
            UpdateRowTotal();
            DarsadTakhfifKala_Changed(null, null);
            if (OiNnvS1u9N)
            {
                DarsadKorsoud_Changed(null, null);
            }
            if (jRZnOF73jm)
            {
                DarsadTakhfifTafsili_Changed(null, null);
            }
        }
        /// <summary>
        /// Follows the same refresh sequence as Tedad_Changed and Tedad1_Changed.
        /// </summary>
        void Sood1_Changed(object sender, EventArgs e)
        {
            UpdateRowTotal();
            DarsadTakhfifKala_Changed(null, null);
            if (OiNnvS1u9N)
            {
                DarsadKorsoud_Changed(null, null);
            }
            if (jRZnOF73jm)
            {
                DarsadTakhfifTafsili_Changed(null, null);
            }
        }
        /// <summary>
        /// برای بروزرسانی قیمت کل سطر خرید
        /// </summary>
        void UpdateRowTotal()
        {
            // Quantity fields are read through DecimalValue; the two factor fields and the price
            // are parsed from text with Types.ToDecimal.
            decimal _tedad = vqunPwG3Yh.DecimalValue;
            decimal _andaze = jFsn7Ymca2.DecimalValue;
            decimal _vazan = FXHnyki9Xe.DecimalValue;
            decimal _tedad1 = lktnWsgRUQ.DecimalValue;
            decimal _sood1 = QI8n1D9xGA.DecimalValue;
            decimal _tedadMonadelTaakhodShode1 = Types.ToDecimal(iGLnrwT8UG.Text);
            decimal _tedadMonadelTazmin1 = Types.ToDecimal(w8eI3qBPij.Text);
            decimal _gheymat = Types.ToDecimal(Rl1nbfYU1t.txt.Text);
            decimal _mablaghSanadBuy = yOknmNGmfj.DecimalValue;

            // The combined quantity is _tedad*_andaze*_vazan + _tedad1*_tedadMonadelTaakhodShode1
            // + _sood1*_tedadMonadelTazmin1*_tedadMonadelTaakhodShode1, and it is multiplied by
            // the price. For example, _tedad 2, _andaze 3, _vazan 1, _tedad1 4,
            // _tedadMonadelTaakhodShode1 5, _sood1 1 and _tedadMonadelTazmin1 2 give 6 + 20 + 10 =
            // 36; at price 100 the amount is 3600.
            decimal _total = (_tedad * _andaze * _vazan + (_tedad1 * _tedadMonadelTaakhodShode1 + _sood1 * _tedadMonadelTazmin1 * _tedadMonadelTaakhodShode1)) * _gheymat;

            // The quantity written to GKhInDC4tN uses _tedad without _andaze and _vazan. With the
            // numbers above it shows 2 + 20 + 10 = 32, while the row amount uses 36.
            GKhInDC4tN.Text = Types.ToString(_tedad + (_tedad1 * _tedadMonadelTaakhodShode1 + _sood1 * _tedadMonadelTazmin1 * _tedadMonadelTaakhodShode1), true, 4);
            yOknmNGmfj.Text = Types.ToString(_total, true, 4);
        }
        void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        void Control_KeyDown(object sender, KeyEventArgs e)
        {
        }
        void MablaghTakhfif_Changed(object sender, EventArgs e)
        {
            UpdateMablaghNahaei();
        }
        /// <summary>
        /// Fills O8fn0cqYWs from the price times the dOcniaqdIc percentage only when the price and
        /// percentage are positive and O8fn0cqYWs is still zero, so an amount already entered is
        /// kept. For example, price 250 at 10 percent gives 25. This is based on the unit price,
        /// not the row amount.
        /// </summary>
        void DarsadTakhfif_Changed(object sender, EventArgs e)
        {
            if (Types.ToDecimal(Rl1nbfYU1t.txt.Text) > 0 && dOcniaqdIc.DecimalValue > 0 && O8fn0cqYWs.DecimalValue == 0)
            {
                O8fn0cqYWs.Text = Types.ToString(Types.ToDecimal(Rl1nbfYU1t.txt.Text) * dOcniaqdIc.DecimalValue / 100, true);
            }
            UpdateMablaghNahaei();
        }
        void TafsiliTakhfif_Changed(object sender, EventArgs e)
        {
            UpdateMablaghNahaei();
        }
        /// <summary>
        /// Each amount and percentage pair counts only when its selector (JxJIv4PqYx, k0sIOT2xxW or
        /// l8vIDX4C7L) has a MyTafsili; otherwise both values are 0.
        /// </summary>
        void UpdateMablaghNahaei()
        {

            decimal _mablaghSanad = yOknmNGmfj.DecimalValue;
            decimal _mablaghTakhfifTafsiliCodingCustomR = JxJIv4PqYx.MyTafsili != null ? sK2nkaWnYw.DecimalValue : 0;
            decimal _darsadTakhfifTafsiliCodingCustomR = JxJIv4PqYx.MyTafsili != null ? nJjnhRQGD7.DecimalValue : 0;
            decimal _mablaghTakhfifTafsiliKorsoudCodingCustomR = k0sIOT2xxW.MyTafsili != null ? soIICCfx7O.DecimalValue : 0;
            decimal _darsadTakhfifTafsiliKorsoudCodingCustomR = k0sIOT2xxW.MyTafsili != null ? a1gIjlaJHy.DecimalValue : 0;
            decimal _mablaghTakhfifCodingCustomR = l8vIDX4C7L.MyTafsili != null ? O8fn0cqYWs.DecimalValue : 0;
            decimal _darsadTakhfifCodingCustomR = l8vIDX4C7L.MyTafsili != null ? dOcniaqdIc.DecimalValue : 0;

            // A nonzero amount wins over its percentage, and the percentage is used only when the
            // amount is 0. The dOcniaqdIc percentage applies to the row amount minus the
            // JxJIv4PqYx amount, so the second line depends on the first.
            _mablaghTakhfifTafsiliCodingCustomR = _mablaghTakhfifTafsiliCodingCustomR == 0 ? _mablaghSanad * _darsadTakhfifTafsiliCodingCustomR / 100 : _mablaghTakhfifTafsiliCodingCustomR;
            _mablaghTakhfifCodingCustomR = _mablaghTakhfifCodingCustomR == 0 ? (_mablaghSanad - _mablaghTakhfifTafsiliCodingCustomR) * _darsadTakhfifCodingCustomR / 100 : _mablaghTakhfifCodingCustomR;
            _mablaghTakhfifTafsiliKorsoudCodingCustomR = _mablaghTakhfifTafsiliKorsoudCodingCustomR == 0 ? _mablaghSanad * _darsadTakhfifTafsiliKorsoudCodingCustomR / 100 : _mablaghTakhfifTafsiliKorsoudCodingCustomR;


            // The k0sIOT2xxW amount is added and the other two are subtracted. For example, 1000
            // with 10 percent via JxJIv4PqYx gives 100, 5 percent via dOcniaqdIc gives
            // (1000-100)*5/100 = 45, and 2 percent via k0sIOT2xxW gives 20, so the result is 1000
            // + 20 - 100 - 45 = 875.
            scGIZ5A5qT.Text = Types.ToString(_mablaghSanad + _mablaghTakhfifTafsiliKorsoudCodingCustomR - _mablaghTakhfifTafsiliCodingCustomR - _mablaghTakhfifCodingCustomR, true, 4);
        }

        /// <summary>
        /// Caps the percentage text at 100. Unless the text is empty, it writes sK2nkaWnYw as that
        /// percentage of yOknmNGmfj; an empty percentage leaves the amount as it was.
        /// </summary>
        void DarsadTakhfifTafsili_Changed(object sender, EventArgs e)
        {
            if (nJjnhRQGD7.DecimalValue > 100)
            {
                nJjnhRQGD7.Text = "100";
            }
            if (nJjnhRQGD7.TextLength == 0)
            {

            }
            else
                sK2nkaWnYw.Text = Types.ToString(yOknmNGmfj.DecimalValue * nJjnhRQGD7.DecimalValue / 100, true);
        }
        /// <summary>
        /// Same cap and empty-text rule, but the percentage applies to yOknmNGmfj minus sK2nkaWnYw,
        /// which matches UpdateMablaghNahaei. For example, (1000 - 100) at 5 percent gives 45.
        /// </summary>
        void DarsadTakhfifKala_Changed(object sender, EventArgs e)
        {
            if (dOcniaqdIc.DecimalValue > 100)
            {
                dOcniaqdIc.Text = "100";
            }
            if (dOcniaqdIc.TextLength == 0)
            {

            }
            else
                O8fn0cqYWs.Text = Types.ToString((yOknmNGmfj.DecimalValue - sK2nkaWnYw.DecimalValue) * dOcniaqdIc.DecimalValue / 100, true);
        }
        /// <summary>
        /// Warns only when the entered price is positive, the selected item has a positive
        /// GheymatKharid1, the price is below it, and the warning setting's Value is "1". The
        /// setting is read only in that case, and its data context is disposed before the message
        /// appears.
        /// </summary>
        void GheymatKharid_Validated(object sender, EventArgs e)
        {
            SettingStatic _st = new SettingStatic();
            Setting _set = new Setting();

            if (Types.ToDecimal(Rl1nbfYU1t.txt.Text) > 0 && Pa0IHyY3JU.MyKala != null && Pa0IHyY3JU.MyKala.GheymatKharid1 != null && Pa0IHyY3JU.MyKala.GheymatKharid1 > 0)
            {
                if (Types.ToDecimal(Rl1nbfYU1t.txt.Text) < Pa0IHyY3JU.MyKala.GheymatKharid1)
                {
                    using (HesabdariDBDataContext db = GetDb())
                    {
                        _set = _st.GetUserSetting("ShowGheymatKharidPishnahadiLessThanWarning", EnumSetting.NumberStringValueType, EnumFormSetting.Bool, db);
                    }

                    if (_set != null && _set.Value == "1")
                    {
                        OkErrorMessage.ShowMessage("قیمت وارد شده کمتر از قیمت خرید پیشنهادی کالا است");
                    }
                }
            }
        }
        /// <summary>
        /// Same cap and empty-text rule as DarsadTakhfifTafsili_Changed, writing soIICCfx7O as a
        /// percentage of yOknmNGmfj.
        /// </summary>
        void DarsadKorsoud_Changed(object sender, EventArgs e)
        {
            if (a1gIjlaJHy.DecimalValue > 100)
            {
                a1gIjlaJHy.Text = "100";
            }
            if (a1gIjlaJHy.TextLength == 0)
            {

            }
            else
                soIICCfx7O.Text = Types.ToString(yOknmNGmfj.DecimalValue * a1gIjlaJHy.DecimalValue / 100, true);
        }

        void MablaghKorsoud_Changed(object sender, EventArgs e)
        {
            UpdateMablaghNahaei();
        }

        void MablaghTakhfifTafsili_Changed(object sender, EventArgs e)
        {
            UpdateMablaghNahaei();
        }
        void Control_Enter(object sender, EventArgs e)
        {

        }
        #endregion

        #region Codings

        /// <summary>
        /// Gives Adding its own data context, which is disposed as soon as Adding returns.
        /// </summary>
        void AddingInDb()
        {
            using (HesabdariDBDataContext db = GetDb())
            {
                Adding(db);
            }
        }
        /// <summary>
        /// Loads the selected item's three stored purchase prices into the price field's list and
        /// puts the first one into the text. When ForEdit is true, the previous text is restored so
        /// an edited row keeps its price.
        /// </summary>
        void LoadGheymatKharidList()
        {
            // Captured before anything in this method changes the price text, so the ForEdit
            // branch can restore it.
            var _lastGheymatKharidFormValue = Rl1nbfYU1t.txt.Text;
            using (HesabdariDBDataContext db = GetDb())
            {
                Adding(db);
            }

            // The slots keep a fixed order, GheymatKharid1 to GheymatKharid3. A slot stays null
            // when its price is missing, so the list can contain null entries.
            string[] _list = new string[3];
            if (Pa0IHyY3JU.MyKala != null)
            {
                if (Pa0IHyY3JU.MyKala.GheymatKharid1 != null)
                {
                    _list[0] = Types.ToString((decimal)Pa0IHyY3JU.MyKala.GheymatKharid1, true, 4);
                }
                if (Pa0IHyY3JU.MyKala.GheymatKharid2 != null)
                {
                    _list[1] = Types.ToString((decimal)Pa0IHyY3JU.MyKala.GheymatKharid2, true, 4);
                }
                if (Pa0IHyY3JU.MyKala.GheymatKharid3 != null)
                {
                    _list[2] = Types.ToString((decimal)Pa0IHyY3JU.MyKala.GheymatKharid3, true, 4);
                }
                if (_list.Count() > 0)
                {
                    // _list[0] is null when GheymatKharid1 is missing.
                    Rl1nbfYU1t.txt.Text = _list[0];
                }
                Rl1nbfYU1t.LstItems = _list;
                if (ForEdit)
                {
                    Rl1nbfYU1t.txt.Text = _lastGheymatKharidFormValue;
                }
            
                    // Runs after the price text is settled, so the dOcniaqdIc-based amount and the
                    // final figure use the price actually shown. pxLnwBMS5t is called afterwards.
                    DarsadTakhfif_Changed(null, null);
                    pxLnwBMS5t();
            }
        }

        #endregion
    }
}
