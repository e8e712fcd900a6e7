/*
 * Event handlers for a goods-line entry form. They load per-user settings that prefill account and
 * warehouse pickers and that hide or disable optional rows, and they keep a chain of derived
 * amount boxes in step as the user types. The unit price in mainTxt and the base inputs give the
 * totals in azadKhordTxt and rialiTxt, and rialiTxt and the percentage or fixed deductions give
 * the net amount in abadTxt. Each setting lookup takes a data context from GetDb and disposes of
 * it afterwards. Several handlers call setNaqd_EtbarForCash, SaghfAzadDarsadTxt_TextChanged and
 * calcAbadKala in turn, so a change to any input refreshes the values that depend on it.
 */
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Base.SettingManagement;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Utility;
using System;
using System.Windows.Forms;

namespace ALSARIA.Purchase.FactorKharid
{
    public partial class frmKalaItemAddTrustedGoodsSale : frmBaseNew
    {
        /// <summary>
        /// Reads each setting by a key triple through one shared context, and each lookup
        /// overwrites _setting. Load runs it, and so does the settings dialog after the user
        /// confirms, so every branch sets both states (shown and hidden) and a second call can undo
        /// a first one.
        /// </summary>
        private void applyUserSettings()
        {
            SettingStatic _settingStatic = new SettingStatic();
            Entity.Setting _setting;
            // The context is created before the try, so the finally disposes it even if a lookup
            // or conversion throws.
            HesabdariDBDataContext _db = GetDb();
            try
            {
                //baraye prgueng daryafte paramet ha

                if (!ForEdit)
                {

                    // A null setting means nothing is stored and the picker is left as it is. The
                    // stored string is turned into an ID with Types.ToLong and then fetched.
                    _setting = _settingStatic.GetUserSetting(_s52, _s33, _s54,_db);
                    if (_setting != null)
                        tafsiliTxt.MyTafsili = new HesabhayeTafsiliBll(UserStatic.CurrentUser).GetByID(Types.ToLong(_setting.Value), _db);

                    _setting = _settingStatic.GetUserSetting( _s1, _s33, _s54, _db);
                    if (_setting != null)
                        frmTafsili_Hesab1.MyTafsili = new HesabhayeTafsiliBll(UserStatic.CurrentUser).GetByID(Types.ToLong(_setting.Value), _db);

                    _setting = _settingStatic.GetUserSetting( _s2, _s33, _s54, _db);
                    // Warehouse IDs are converted with ToInt, unlike the account IDs, which use
                    // ToLong.
                    if (_setting != null)
                        anbarTxt.MyAnbar = new AnbarBll(UserStatic.CurrentUser).GetByID(Types.ToInt(_setting.Value), _db);





                    _setting = _settingStatic.GetUserSetting( _s43, _s33, _s54, _db);
                    if (_setting != null)
                        frmTafsili_Hesab2.MyTafsili = new HesabhayeTafsiliBll(UserStatic.CurrentUser).GetByID(Types.ToLong(_setting.Value), _db);



                }
                // Only a stored value equal to _s20 hides and disables these four controls. A
                // missing setting or any other value shows and enables them.
                _setting = _settingStatic.GetUserSetting( _s22, _s33, _s3, _db);
                if (_setting != null && _setting.Value == _s20)
                {
                    lblTejarat.Visible = lblTedad.Visible = tejaratTxt.Visible = tedadTxt.Visible = false;
                    lblTejarat.Enabled = lblTedad.Enabled = tejaratTxt.Enabled = tedadTxt.Enabled = false;
                }
                else
                {
                    lblTejarat.Visible = lblTedad.Visible = tejaratTxt.Visible = tedadTxt.Visible = true;
                    lblTejarat.Enabled = lblTedad.Enabled = tejaratTxt.Enabled = tedadTxt.Enabled = true;
                }
                _setting = _settingStatic.GetUserSetting( _s13, _s33, _s3, _db);
                if (_setting != null && _setting.Value == _s20)
                {
                    // Setting the row height to 0 collapses the row inside shorafi3Layout, and
                    // disabling the box keeps it out of input. A height of 32 restores the row.
                    // The next three blocks follow the same pattern with their own row index.
                    shorafi3Layout.RowStyles[rowGheymatChap].Height = 0;
                    gheymatChapTxt.Enabled = false;
                }
                else
                {
                    shorafi3Layout.RowStyles[rowGheymatChap].Height = 32;
                    gheymatChapTxt.Enabled = true;
                }
                _setting = _settingStatic.GetUserSetting( _s15, _s33, _s3, _db);
                if (_setting != null && _setting.Value == _s20)
                {
                    shorafi3Layout.RowStyles[rowTedadBastehbandi].Height = 0;
                    tedadBastehbandiTxt.Enabled = false;
                }
                else
                {
                    shorafi3Layout.RowStyles[rowTedadBastehbandi].Height = 32;
                    tedadBastehbandiTxt.Enabled = true;
                }
                _setting = _settingStatic.GetUserSetting( _s17, _s33, _s3, _db);
                if (_setting != null && _setting.Value == _s20)
                {
                    shorafi3Layout.RowStyles[rowWorkShops].Height = 0;
                    cmbWorkShops.Enabled = false;
                }
                else
                {
                    shorafi3Layout.RowStyles[rowWorkShops].Height = 32;
                    cmbWorkShops.Enabled = true;
                }
                _setting = _settingStatic.GetUserSetting( _s23, _s33, _s3, _db);
                if (_setting != null && _setting.Value == _s20)
                {
                    shorafi3Layout.RowStyles[rowVaznMakhsoos].Height = 0;
                    vaznMakhsoosTxt.Enabled = false;
                }
                else
                {
                    shorafi3Layout.RowStyles[rowVaznMakhsoos].Height = 32;
                    vaznMakhsoosTxt.Enabled = true;
                }
                _setting = _settingStatic.GetUserSetting( _s27, _s33, _s54, _db);
                if (_setting != null && _setting.Value == _s20)
                {
                    shorafi3Layout.RowStyles[rowVin].Height = 0;
                    vinTxt.Enabled = false;
                }
                else
                {
                    shorafi3Layout.RowStyles[rowVin].Height = 32;
                    vinTxt.Enabled = true;
                }
                // Picks the control that gets the first focus. _s75 leaves the focus where it is,
                // and an unrecognised value falls back to qotyKalaTxt, the same as _s20.
                _setting = _settingStatic.GetUserSetting( _s29, _s33, _s54, _db);
                if (_setting != null)
                {
                    switch (_setting.Value)
                    {
                        case _s20: qotyKalaTxt.Focus(); break;
                        case _s56: anbarTxt.Focus(); break;
                        case _s57: vorodTotalTxt.Focus(); break;
                        case _s41: mainTxt.Focus(); break;
                        case _s58: cmbWorkShops.Focus(); break;
                        case _s75: break;
                        default: qotyKalaTxt.Focus(); break;
                    }
                }


            }
            finally
            {
                // Runs on every path, including when a lookup throws, so the context opened before
                // the try is released.
                if (_db != null) _db.Dispose();
            }
        }

        private void frmKalaItemAddTrustedGoodsSale_Load(object sender, EventArgs e)
        {
            applyUserSettings();
        }

        private void frmKalaItemAddTrustedGoodsSale_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        /// <summary>
        /// Does nothing unless goods are selected. Stock is read for the selected warehouse, or for
        /// warehouse ID 0 when none is chosen, and kept in TedeKalaForAlarm. The caller owns _db
        /// and disposes of it.
        /// </summary>
        private void calcTedeKala(HesabdariDBDataContext _db)
        {
            if (qotyKalaTxt.MyKala != null)
            {
                KalaBll _kalaBll = new KalaBll(UserStatic.CurrentUser);
                TedeKalaForAlarm = _kalaBll.GetMojoodiKala(qotyKalaTxt.MyKala.ID, anbarTxt.MyAnbar == null ? 0 : anbarTxt.MyAnbar.ID, _db);


                Entity.Setting _setting = new SettingStatic().GetUserSetting( _s59, _s33, _s3, _db);
                // Alarms show only when the _s59 setting equals _s56. Zero stock shows _s60,
                // negative stock shows _s61, and positive stock shows nothing.
                if (_setting != null && _setting.Value == _s56)
                {
                    if (TedeKalaForAlarm == 0)
                    {
                        OkErrorMessage.ShowMessage(_s60);


                    }
                    else if (TedeKalaForAlarm < 0)
                    {
                        OkErrorMessage.ShowMessage(_s61);
                    }
                }
            }
        }

        private void lblHesabTitle_Click(object sender, EventArgs e)
        {


            frmSettings _frmSettings = new frmSettings(_s62);
            // Settings are re-read only when the dialog returns OK and the user also answers Yes.
            if (_frmSettings.ShowDialog() == DialogResult.OK)
            {


                if (YesNoMessage.ShowMessage(_s63, _s25) == DialogResult.Yes)
                {
                    applyUserSettings();
                }

            }

        }

        private void mainTxt_TextChanged(object sender, EventArgs e)
        {
            // Swapping '.' for '/' keeps the length the same, so an index found in strValue is
            // also valid in the original mainTxt text used below.
            string strValue = mainTxt.txt.Text.Replace('.', '/');
            int index = strValue.IndexOf(_s64);
            if (index >= 0)
            {
                // The part before _s64 is taken from the original text, not from the swapped copy.
                strValue = mainTxt.txt.Text.Substring(0, index);
            }
            if (!strValue.Equals(string.Empty))
            {
                // Values equal to _s20 skip reformatting. Otherwise _s65 is stripped and, unless
                // what remains equals _s66, the value is reformatted through a double with format
                // _s67.
                if (!strValue.Equals(_s20))
                {
                    strValue = strValue.Replace(_s65, string.Empty);
                    if (!strValue.Equals(_s66))
                        strValue = Types.ToDouble(strValue).ToString(_s67);
                    if (index >= 0)
                    {//agar tarikh barabar 11/1/ bod avale moteghayer be 11/01 tabdil mishod
                        // Puts back the tail from _s64 onward, so only the leading part gets
                        // reformatted.
                        strValue += mainTxt.txt.Text.Substring(index, mainTxt.txt.Text.Length - index);
                    }
                }
                // The final text is always written back through a decimal with 4 decimal places,
                // and then totals and cash are recalculated.
                mainTxt.txt.Text = Types.ToString(Types.ToDecimal(strValue), true, 4);
            }

            setNaqd_EtbarForCash();
            SaghfAzadDarsadTxt_TextChanged(null, null);


        }

        private void qotyKalaTxt_TextChanged(object sender, EventArgs e)
        {
            calcAbadKala();
        }

        private void SaghfGhabl_Azadtxt_TextChanged(object sender, EventArgs e)
        {
            calcAbadKala();
        }

        private void rialiTxt_TextChanged(object sender, EventArgs e)
        {
            // Back-computes the unit price from the line total, which is the inverse of
            // setNaqd_EtbarForCash. It runs only when both rialiTxt and azadKhordTxt are positive.
            if (rialiTxt.DecimalValue > 0 && azadKhordTxt.DecimalValue > 0)
            {
                decimal vorodGheymat = vorodTotalTxt.DecimalValue;
                decimal tejaratKala = tejaratTxt.DecimalValue;
                decimal countKala = tedadTxt.DecimalValue;
                decimal feeKala = FeeTxt.DecimalValue;
                decimal azadKala = azadTxt.DecimalValue;
                decimal azadAbadMonaseb = Types.ToDecimal(azad_AbadMonasebTxt.Text);
                decimal tejaratMonaseb = Types.ToDecimal(tejaratMosabeTxt.Text);

                // This is the same multiplier that setNaqd_EtbarForCash multiplies by the price.
                // With vorod 10, tejarat 2, count 3 and zero fee and azad, majmoo is 60, so riali
                // 1200 gives a price of 20.
                decimal majmoo = (vorodGheymat * tejaratKala * countKala) + ((feeKala * azadAbadMonaseb) + (azadKala * tejaratMonaseb * azadAbadMonaseb));
                // A zero multiplier is skipped, which avoids dividing by zero.
                if (majmoo != 0)
                {
                    string gheymat = (rialiTxt.DecimalValue / majmoo).ToString(Formats.NumberStandardFormat, Formats.NumberFormatCulture);
                    // Writing only when the formatted price differs avoids rewriting mainTxt with
                    // the same value.
                    if (!mainTxt.txt.Text.Equals(gheymat))
                        mainTxt.txt.Text = gheymat;
                }
            }
        }

        private void FeeTxt_TextChanged(object sender, EventArgs e)
        {
            setNaqd_EtbarForCash();
        }

        private void vorodTotalTxt_TextChanged(object sender, EventArgs e)
        {

            setNaqd_EtbarForCash();
            SaghfAzadDarsadTxt_TextChanged(null, null);
        }

        private void tejaratTxt_TextChanged(object sender, EventArgs e)
        {
            setNaqd_EtbarForCash();
        }

        private void azadTxt_TextChanged(object sender, EventArgs e)
        {
            setNaqd_EtbarForCash();
            SaghfAzadDarsadTxt_TextChanged(null, null);
        }

        private void checkGheymat_TextChanged(object sender, EventArgs e)
        {
            setNaqd_EtbarForCash();
            SaghfAzadDarsadTxt_TextChanged(null, null);
        }

        /// <summary>
        /// Derives both totals from the current box values. azadKhordTxt gets vorod plus the fee
        /// and azad add-ons. rialiTxt gets (vorod × tejarat × count plus the same add-ons) × unit
        /// price. With vorod 10, tejarat 2, count 3, fee 5, azadAbad 2, azad 0 and price 4,
        /// azadKhord = 10 + 10 = 20 and riali = (60 + 10) × 4 = 280.
        /// </summary>
        private void setNaqd_EtbarForCash()
        {
            decimal vorodGheymat = vorodTotalTxt.DecimalValue;
            decimal tejaratKala = tejaratTxt.DecimalValue;
            decimal countKala = tedadTxt.DecimalValue;
            decimal feeKala = FeeTxt.DecimalValue;
            decimal azadKala = azadTxt.DecimalValue;
            decimal azadAbadMonaseb = Types.ToDecimal(azad_AbadMonasebTxt.Text);
            decimal tejaratMonaseb = Types.ToDecimal(tejaratMosabeTxt.Text);
            decimal condition = Types.ToDecimal(mainTxt.txt.Text);
            decimal naqd = Types.ToDecimal(rialiTxt.DecimalValue);

            // vorod alone appears in azadKhordTxt, but here it is multiplied by tejarat and count
            // before the price is applied.
            decimal _rave1 = Types.ToDecimal((vorodGheymat * tejaratKala * countKala) + ((feeKala * azadAbadMonaseb) + (azadKala * tejaratMonaseb * azadAbadMonaseb))) * condition;

            azadKhordTxt.Text = Types.ToString(vorodGheymat + (feeKala * azadAbadMonaseb) + (azadKala * tejaratMonaseb * azadAbadMonaseb), true, 4);
            rialiTxt.Text = Types.ToString(_rave1, true, 4);

        }

        private void abad_EghdamiTxt_TextChanged(object sender, EventArgs e)
        {
            calcAbadKala();
        }

        private void checkGheymat_TextChanged_1(object sender, EventArgs e)
        {
            // Fills cashTxt only when the price and the cash percentage are positive and no cash
            // amount has been entered yet, so a manual amount is kept. With riali 1000, saghf 200
            // and 10%, cash becomes 80.
            if (Types.ToDecimal(mainTxt.txt.Text) > 0 && cash_DarsadTxt.DecimalValue > 0 && cashTxt.DecimalValue == 0)
            {
                cashTxt.Text = Types.ToString((rialiTxt.DecimalValue - saghf_hesab1Txt.DecimalValue) * cash_DarsadTxt.DecimalValue / 100, true);
            }
           
            calcAbadKala();
        }

        /// <summary>
        /// Works out the net amount in abadTxt. A deduction counts only while its account picker
        /// has a value; otherwise both its amount and its percentage are treated as zero.
        /// </summary>
        private void calcAbadKala()
        {
            decimal vorod = rialiTxt.DecimalValue;
            decimal tafsiliSaghf = frmTafsili_Hesab1.MyTafsili != null ? saghf_hesab1Txt.DecimalValue : decimal.Zero;
            decimal tafsiliSaghfDarsad = frmTafsili_Hesab1.MyTafsili != null ? saghf_hesab1DarsadTxt.DecimalValue : decimal.Zero;

            decimal tafsiliEghdami = frmTafsili_Hesab2.MyTafsili != null ? eghdamiTxt.DecimalValue : decimal.Zero;
            decimal tafsiliEghdamiDarsad = frmTafsili_Hesab2.MyTafsili != null ? eghdami_DarsadTxt.DecimalValue : decimal.Zero;

            decimal tafsiliCash = tafsiliCheckTxt.MyTafsili != null ? cashTxt.DecimalValue : decimal.Zero;
            decimal tafsiliCashDarsad = tafsiliCheckTxt.MyTafsili != null ? cash_DarsadTxt.DecimalValue : decimal.Zero;


            // A nonzero fixed amount takes priority, and zero falls back to the percentage of
            // vorod.
            tafsiliSaghf = tafsiliSaghf == 0 ? vorod * tafsiliSaghfDarsad / 100 : tafsiliSaghf;
            // The cash percentage applies to vorod minus saghf, so saghf has to be resolved first.
            // With vorod 1000 and saghf 20%, saghf is 200, and cash at 10% is 80.
            tafsiliCash = tafsiliCash == 0 ? (vorod - tafsiliSaghf) * tafsiliCashDarsad / 100 : tafsiliCash;
            tafsiliEghdami = tafsiliEghdami == 0 ? vorod * tafsiliEghdamiDarsad / 100 : tafsiliEghdami;

            // Continuing the example with an eghdami of 50 gives abad = 1000 + 50 − 200 − 80 =
            // 770.
            abadTxt.Text = Types.ToString(vorod + tafsiliEghdami - tafsiliSaghf - tafsiliCash, true, 4);
        }

        private void saghf_hesab1DarsadTxt_TextChanged(object sender, EventArgs e)
        {
            // Percentages above 100 are clamped by rewriting the text to "100" before any amount
            // is computed.
            if (saghf_hesab1DarsadTxt.DecimalValue > new decimal(100))
            {
                saghf_hesab1DarsadTxt.Text = "100";
            }

            // An empty percentage leaves the amount untouched. Otherwise saghf = riali × percent /
            // 100, so riali 500 at 30% gives 150.
            if (saghf_hesab1DarsadTxt.TextLength == 0)
            {
            }// if is empty do nothing.
            else
                saghf_hesab1Txt.Text = Types.ToString(rialiTxt.DecimalValue * saghf_hesab1DarsadTxt.DecimalValue / 100, true);
        }

        private void SaghfAzadDarsadTxt_TextChanged(object sender, EventArgs e)
        {
            if (cash_DarsadTxt.DecimalValue > new decimal(100))
            {
                cash_DarsadTxt.Text = "100";
            }

            // Like the saghf percentage, but the base is riali minus saghf, and an amount that has
            // already been entered is never overwritten.
            if (cash_DarsadTxt.TextLength == 0)
            {
            }// if is empty do nothing.
            else if (cashTxt.DecimalValue == 0)
                cashTxt.Text = Types.ToString((rialiTxt.DecimalValue - saghf_hesab1Txt.DecimalValue) * cash_DarsadTxt.DecimalValue / 100, true);
        }

        private void checkGheymat_Leave(object sender, EventArgs e)
        {

            SettingStatic _settingStatic = new SettingStatic();
            // _setting starts as a new instance and is replaced only by a lookup, and it is read
            // only right after its lookup.
            Entity.Setting _setting = new Entity.Setting();

            if (Types.ToDecimal(mainTxt.txt.Text) > 0 && qotyKalaTxt.MyKala != null)
            {
                // The below-purchase-price warning needs a positive GheymatKharid1. A null price
                // counts as 0, which skips the check.
                if ((qotyKalaTxt.MyKala.GheymatKharid1 ?? 0) > 0)
                {
                    if (Types.ToDecimal(mainTxt.txt.Text) < (qotyKalaTxt.MyKala.GheymatKharid1 ?? 0))
                    {
                        using (HesabdariDBDataContext _db = GetDb())
                        {
                            // The context is disposed right after the lookup, before any message
                            // is shown.
                            _setting = _settingStatic.GetUserSetting( _s68, _s33, _s3, _db);
                        }
                        if (_setting != null && _setting.Value == _s56)
                        {
                            OkErrorMessage.ShowMessage(_s69);
                        }
                    }
                }

            }

            #region Update Gheymate kala
            if (Types.ToDecimal(mainTxt.txt.Text) > 0 && qotyKalaTxt.MyKala != null)
            {
                // The price is saved only when it matches none of the three sale prices, with null
                // treated as 0.
                if (Types.ToDecimal(mainTxt.txt.Text) != (qotyKalaTxt.MyKala.GheymatForoosh1 ?? 0) && Types.ToDecimal(mainTxt.txt.Text) != (qotyKalaTxt.MyKala.GheymatForoosh2 ?? 0) && Types.ToDecimal(mainTxt.txt.Text) != (qotyKalaTxt.MyKala.GheymatForoosh3 ?? 0))
                {
                    using (HesabdariDBDataContext _db = GetDb())
                    {

                        // This lookup uses _s71 as its second key, where the other lookups use
                        // _s33.
                        _setting = _settingStatic.GetUserSetting( _s70, _s71, _s54, _db);

                        if (_setting != null && _setting.Value == _s56)
                        {
                            // The in-memory goods object is updated before the save call. A failed
                            // save shows LastOperationResult.
                            qotyKalaTxt.MyKala.GheymatForoosh1 = Types.ToDecimal(mainTxt.txt.Text);
                            KalaBll saveKala = new KalaBll(UserStatic.CurrentUser);
                            if (!saveKala.UpdateGheimatKala(qotyKalaTxt.MyKala.ID, Types.ToDecimal(mainTxt.txt.Text),true, _db))
                            {
                                OkErrorMessage.ShowMessage(saveKala.LastOperationResult);
                            }
                        }
                    }
                }
            }
            #endregion
        }

        private void tafsili_Hesab2DarsadTxt_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the saghf percentage handler for eghdami: it clamps to 100, ignores empty
            // input and computes from rialiTxt.
            if (eghdami_DarsadTxt.DecimalValue > new decimal(100))
            {
                eghdami_DarsadTxt.Text = "100";
            }

            if (eghdami_DarsadTxt.TextLength == 0)
            {
            }// if is empty do nothing.
            else
                eghdamiTxt.Text = Types.ToString(rialiTxt.DecimalValue * eghdami_DarsadTxt.DecimalValue / 100, true);


        }

        private void tafsiliTxt_Leave(object sender, EventArgs e)
        {
            // Leaving any account picker recalculates, because choosing or clearing an account
            // turns its deduction on or off in calcAbadKala.
            calcAbadKala();

        }

        private void frmTafsili_Hesab2_Leave(object sender, EventArgs e)
        {
            calcAbadKala();
        }

        private void frmTafsili_Hesab1_Leave(object sender, EventArgs e)
        {
            calcAbadKala();
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            SettingStatic _settingStatic = new SettingStatic();
            using (HesabdariDBDataContext _db = GetDb())
            {
                // The order-threshold check runs only when the _s72 setting equals _s56.
                Entity.Setting _setting = _settingStatic.GetUserSetting(_s72, _s33, _s3, _db);
                if (_setting != null && _setting.Value == _s56)
                {
                    // Returns without a message when azadKhord is zero, no goods are selected, or
                    // the goods have no nonzero SaghfSefareshKala.
                    if (azadKhordTxt.DoubleValue == 0 || qotyKalaTxt.MyKala == null || !qotyKalaTxt.MyKala.SaghfSefareshKala.HasValue || qotyKalaTxt.MyKala.SaghfSefareshKala.Value == 0)
                    {
                        return;
                    }

                    // Warns when azadKhord is at or below the threshold. This handler only shows
                    // the warning.
                    if (azadKhordTxt.DoubleValue <= qotyKalaTxt.MyKala.SaghfSefareshKala.Value)
                    {
                        OkErrorMessage.ShowMessage(_s73 + Environment.NewLine + _s74);
                    }
                }
            }
        }

        private void showMojoodiAlarm()
        {
            #region show alarm
            // Gives calcTedeKala its own context, which is disposed as soon as the stock check
            // returns.
            using (HesabdariDBDataContext _db = GetDb())
            {
                calcTedeKala(_db);
            }
            #endregion
        }
    }
}
