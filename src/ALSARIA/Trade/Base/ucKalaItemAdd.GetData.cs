/*
 * Maps a few function keys to the search buttons of child selectors, and builds a BargehDetail row
 * from the current state of the form's controls. GetData first validates the fields. For some POS
 * document types it may check stock and ask the user with a yes/no prompt. It then replaces the
 * _BargehDetail field with a new object, keeping only the identity values of the previous one, and
 * fills the rest from the selectors and text boxes. Along the way it may write a changed sale or
 * purchase price back to the goods record in the database, and it returns null whenever validation
 * fails or the user declines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Controls;

namespace ALSARIA.Trade.Base
{
    public partial class ucKalaItemAdd : ucBase
    {

        #region Methods

        #region ChangeShortcuts

        /// <summary>
        /// Only F4, F7, F8 and F9 do anything: each clicks the search button of its selector
        /// through PerformClick, the same as a mouse click. The other listed keys fall into empty
        /// cases, and keys not listed are ignored.
        /// </summary>
        private void KalaItemAdd_Shortcut(object sender, KeyEventArgs o)
        {
            switch (o.KeyCode)
            {
                case System.Windows.Forms.Keys.F2:
                    break;
                case System.Windows.Forms.Keys.F3:
                    break;
                case System.Windows.Forms.Keys.F4:
                    UC_KalaProperty.btnSearch.PerformClick();
                    break;
                case System.Windows.Forms.Keys.F5:
                    break;
                case System.Windows.Forms.Keys.F6:
                    break;
                case System.Windows.Forms.Keys.F7:
                    UC_TafsiliProperty_ArzeshAfzoodeh.btnSearch.PerformClick();
                    break;
                case System.Windows.Forms.Keys.F8:
                    UC_TafsiliProperty_Visitor.btnSearch.PerformClick();
                    break;
                case System.Windows.Forms.Keys.F9:
                    UC_TafsiliProperty_VisitorHazineh.btnSearch.PerformClick();
                    break;
                case System.Windows.Forms.Keys.F11:
                    break;
                case System.Windows.Forms.Keys.F12:
                    break;
                case System.Windows.Forms.Keys.Escape:
                    break;
                case System.Windows.Forms.Keys.F10:
                    break;
            }
        }

        #endregion

        #region GetData

        /// <summary>
        /// Returns null on a failed check or a declined prompt. Otherwise it returns the object now
        /// stored in _BargehDetail, so the field and the caller share the same instance.
        /// </summary>
        public BargehDetail GetData()
        {
            // Returning here comes before any assignment, so a failed check leaves _BargehDetail
            // as it was.
            if (!CheckFormFields()) return null;
        
            var UnitValue = 0.0;
            var LargeUnitValue = 0.0;
            var Fee = 0.0;

            if (UC_KalaProperty.MyKala.Pro_ID_VahedMotevaset != null)
                UnitValue = (Utility.Types.ToDouble(txtAverageUnitValue.Text) * txtTedadVahedMotevaset.DoubleValue);

            if (UC_KalaProperty.MyKala.Pro_ID_VahedBozorg != null)
                LargeUnitValue = (txtTedadVahedBozorg.DoubleValue * Utility.Types.ToDouble(txtLargeUnitValue.Text) * Utility.Types.ToDouble(txtAverageUnitValue.Text));

            // Fee carries the quantity from txtTedad and is used both in the stock comparison
            // below and as the row's Tedad.
            Fee = txtTedad.DoubleValue;

            // The stock warning runs only when the setting is on and NoeBarge is one of the three
            // POS types listed; every other document type skips straight to building the row.
            if (_SettingConfig.NamayeshAlarmMojoodiKala && ((NoeBarge == NoeBargeh.Sell_Factor_POS) || (NoeBarge == NoeBargeh.FroBack_Factor_POS) || (NoeBarge == NoeBargeh.SellTemp_Factor_POS)))
            {
                var kBll = new KalaBll(UserStatic.CurrentUser);
                // The database context is opened just for the stock query and disposed before any
                // prompt is shown.
                using (var db = GetDb())
                {
                    TedeKalaForAlarm = kBll.GetMojoodiKala(BDH_ID, UC_KalaProperty.MyKala.ID, UC_Anbar_DropDownList.SelectedValue, _Config.Tarikh, db);
                }

                #region Mojoodi Grtfn

                // Three separate cases: zero stock, negative stock, or positive stock that this
                // quantity would push below zero. With stock 5 and Fee 8, the third prompt shows
                // -3. With stock 10 and Fee 4, no prompt appears. Any answer other than Yes ends
                // the method with null.
                if (TedeKalaForAlarm == 0)
                {
                    if (YesNoMessage.ShowMessage("پخش موجودی صفر است" + Environment.NewLine + "آیا می خواهید فاکتور را ثبت نمائید؟") != DialogResult.Yes)
                    {
                        return null;
                    }
                }
                else if (TedeKalaForAlarm < 0)
                {
                    if (YesNoMessage.ShowMessage("پخش موجودی منفی است" + Environment.NewLine + "آیا می خواهید فاکتور را ثبت نمائید؟")
                        != DialogResult.Yes)
                    {
                        return null;
                    }
                }
                else if ((TedeKalaForAlarm - Fee) < 0)
                {
                    if (YesNoMessage.ShowMessage(string.Format("پخش موجودی مثبت می باشد ولی در صورت ثبت این فاکتور میزان موجودی \"{0}\" می شود...", ((TedeKalaForAlarm - Fee).ToString())) + Environment.NewLine + "آیا می خواهید فاکتور را ثبت نمائید؟")
                        != DialogResult.Yes)
                    {
                        return null;
                    }
                }

                # endregion

            }
            // A fresh object is created on each call. ID is carried over or set to 0, and BD_ID is
            // carried over only when it is greater than zero, otherwise it is null. Guid is
            // carried over or set to an empty string. No other field survives, so every remaining
            // field must be assigned below.
            _BargehDetail = new BargehDetail { ID = _BargehDetail == null ? 0 : _BargehDetail.ID, BD_ID = _BargehDetail != null && _BargehDetail.BD_ID > 0 ? _BargehDetail.BD_ID : null as int?, Guid = _BargehDetail == null ? "" : _BargehDetail.Guid };
            _BargehDetail.Pro_ID_Anbar = UC_Anbar_DropDownList.SelectedValue;
            _BargehDetail.Kal_ID = UC_KalaProperty.MyKala.ID;
            // A KalaBargasht row gets its own Dom_ID_Noe, and its Mablagh is forced to 0 further
            // down whatever price was typed.
            if (_Config.RowType == ALSARIA.Enums.FactorRowType.KalaBargasht)
                _BargehDetail.Dom_ID_Noe = (int)ALSARIA.Enums.BargehdDetailNoe.KalaBargasht;
            else
                _BargehDetail.Dom_ID_Noe = ((int)ALSARIA.Enums.BargehdDetailNoe.Kala);
            _BargehDetail.SharheRadif = txtDescRow.Text;
            _BargehDetail.Tedad = Fee;
            if (_Config.RowType == ALSARIA.Enums.FactorRowType.KalaBargasht)
                _BargehDetail.Mablagh = 0;
            else
                _BargehDetail.Mablagh = Utility.Types.ToDecimal(ucTextBoxDropDown1.txt.Text);
            // GheimatBarghashtiBeAnbar is filled only for SellBack_Factor_POS; other types store
            // null.
            if (_Config.Noe == ALSARIA.Enums.NoeBargeh.SellBack_Factor_POS)
                _BargehDetail.GheimatBarghashtiBeAnbar = Utility.Types.ToDecimal(txtGheimatBarghashti.Text);
            else _BargehDetail.GheimatBarghashtiBeAnbar = null;
            _BargehDetail.Meghdar1 = txtMeghdar1.DoubleValue;
            _BargehDetail.Meghdar2 = txtMeghdar2.DoubleValue;
            _BargehDetail.Dom_ID_Restoration = UC_KalaProperty.Restoration_ID;
            _BargehDetail.Pro_ID_Unit = UC_KalaProperty.MyKala.Pro_ID_Vahed;
            // The intermediate-unit fields are set only when the goods record defines
            // TedadVahedMotevaset. GetValueOrDefault stores 0 if the goods has no
            // Pro_ID_VahedMotevaset.
            if (UC_KalaProperty.MyKala.TedadVahedMotevaset != null)
            {
                _BargehDetail.TedadVahedMotevaset = txtTedadVahedMotevaset.DoubleValue;
                _BargehDetail.AverageUnitValue = txtAverageUnitValue.DoubleValue;
                _BargehDetail.Pro_ID_UnitAverage = UC_KalaProperty.MyKala.Pro_ID_VahedMotevaset.GetValueOrDefault();
            }
            else
            {
                _BargehDetail.TedadVahedMotevaset = null;
                _BargehDetail.AverageUnitValue = null;
                _BargehDetail.Pro_ID_UnitAverage = null;
            }

            // Same pattern for the large unit, keyed on TedadVahedBozorg of the goods.
            if (UC_KalaProperty.MyKala.TedadVahedBozorg != null)
            {
                _BargehDetail.TedadVahedBozorg = txtTedadVahedBozorg.DoubleValue;
                _BargehDetail.LargeUnitValue = txtLargeUnitValue.DoubleValue;
                _BargehDetail.Pro_ID_UnitLarge = UC_KalaProperty.MyKala.Pro_ID_VahedBozorg.GetValueOrDefault();
            }
            else
            {
                _BargehDetail.TedadVahedBozorg = null;
                _BargehDetail.LargeUnitValue = null;
                _BargehDetail.Pro_ID_UnitLarge = null;
            }

            // When a visitor is chosen, the visitor-cost selector is read too. An empty selection
            // stores no cost account.
            if (UC_TafsiliProperty_Visitor.MyTafsili != null)
            {
                _BargehDetail.Taf_ID_Visitor = UC_TafsiliProperty_Visitor.MyTafsili.ID;
                _BargehDetail.MablagheVisitor = txtMablagheVisitor.DecimalValue;
                _BargehDetail.DarsadeVisitor = txtDarsadVisitor.DoubleValue;
                _BargehDetail.Taf_ID_HazinehVisitor = UC_TafsiliProperty_VisitorHazineh.MyTafsili?.ID;
            }
            else
            {
                _BargehDetail.Taf_ID_Visitor = null;
                _BargehDetail.MablagheVisitor = null;
                _BargehDetail.DarsadeVisitor = null;
                _BargehDetail.Taf_ID_HazinehVisitor = null;
            }

            // A discount is recorded only for a selected value above zero. Zero or a negative
            // value means none, and all three discount fields are then null.
            if (UC_TafsiliCombo_Takhfif.SelectedValue > 0)
            {
                _BargehDetail.Taf_ID_Takhfif = UC_TafsiliCombo_Takhfif.SelectedValue;
                _BargehDetail.MablagheTakhfif = txtMablaghTakhfif.DecimalValue;
                _BargehDetail.DarsadeTakhfif = txtDarsadTakhfif.DoubleValue;
            }
            else
            {
                _BargehDetail.Taf_ID_Takhfif = null;
                _BargehDetail.MablagheTakhfif = null;
                _BargehDetail.DarsadeTakhfif = null;
            }

            // The value-added fields are filled only when that selector holds a record.
            if (UC_TafsiliProperty_ArzeshAfzoodeh.MyTafsili != null)
            {
                _BargehDetail.Taf_ID_ArzeshAfzoodeh = UC_TafsiliProperty_ArzeshAfzoodeh.MyTafsili.ID;
                _BargehDetail.DarsadeArzeshAfzoodeh = txtDarsadArzeshAfzoodeh.DoubleValue;
                _BargehDetail.MablaghArzeshAfzoodeh = txtMablaghArzeshAfzoodeh.DecimalValue;
            }
            else
            {
                _BargehDetail.Taf_ID_ArzeshAfzoodeh = null;
                _BargehDetail.DarsadeArzeshAfzoodeh = null;
                _BargehDetail.MablaghArzeshAfzoodeh = null;
            }


            // The price check compares the typed price with the three stored prices of the goods.
            // For example, with stored prices 100, 120 and 150, typing 130 triggers an update,
            // while typing 120 does not.
            KalaBll gBLL = new KalaBll(UserStatic.CurrentUser);
            if (_Config.Noe == NoeBargeh.Sell_Factor_POS)
            {
                // When the sale setting is on, the first sale price is overwritten both in memory
                // and through UpdateGheimatKala with true. A failed update only shows
                // LastOperationResult; GetData still goes on and returns the row.
                if (Utility.Types.ToDecimal(ucTextBoxDropDown1.txt.Text) != UC_KalaProperty.MyKala.GheymatForoosh1 &&
                    Utility.Types.ToDecimal(ucTextBoxDropDown1.txt.Text) != UC_KalaProperty.MyKala.GheymatForoosh2 &&
                    Utility.Types.ToDecimal(ucTextBoxDropDown1.txt.Text) != UC_KalaProperty.MyKala.GheymatForoosh3)
                {
                    if (_SettingConfig.UpdateSalePriceOfGoods)
                    {
                        UC_KalaProperty.MyKala.GheymatForoosh1 = Utility.Types.ToDecimal(ucTextBoxDropDown1.txt.Text);

                        // This using declaration disposes the context at the end of the enclosing
                        // if block.
                        using var db = GetDb();
                        if (!gBLL.UpdateGheimatKala(UC_KalaProperty.MyKala.ID, Utility.Types.ToDecimal(ucTextBoxDropDown1.txt.Text), true, db))
                        {
                            ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(gBLL.LastOperationResult);
                        }
                    }
                }
            }
            else if (_Config.Noe == NoeBargeh.Fro_Factor_POS)
            {
                // Purchase counterpart of the sale branch: it checks the three purchase prices and
                // calls UpdateGheimatKala with false.
                if (Utility.Types.ToDecimal(ucTextBoxDropDown1.txt.Text) != UC_KalaProperty.MyKala.GheymatKharid1 &&
                    Utility.Types.ToDecimal(ucTextBoxDropDown1.txt.Text) != UC_KalaProperty.MyKala.GheymatKharid2 &&
                    Utility.Types.ToDecimal(ucTextBoxDropDown1.txt.Text) != UC_KalaProperty.MyKala.GheymatKharid3)
                {
                    if (_SettingConfig.UpdatePurchasePriceOfGoods)
                    {
                        UC_KalaProperty.MyKala.GheymatKharid1 = Utility.Types.ToDecimal(ucTextBoxDropDown1.txt.Text);

                        using var db = GetDb();
                        if (!gBLL.UpdateGheimatKala(UC_KalaProperty.MyKala.ID, Utility.Types.ToDecimal(ucTextBoxDropDown1.txt.Text), false, db))
                        {
                            ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(gBLL.LastOperationResult);
                        }
                    }
                }
            }
            // Size and color are stored only while the selector shows them, so a hidden choice is
            // not saved.
            if (UC_KalaProperty.ShowSize)
                _BargehDetail.Pro_ID_Size = UC_KalaProperty.Pro_ID_Size;
            else
                _BargehDetail.Pro_ID_Size = null;

            if (UC_KalaProperty.ShowColor)
                _BargehDetail.Pro_ID_Color = UC_KalaProperty.Pro_ID_Color;
            else
                _BargehDetail.Pro_ID_Color = null;


            if(UC_BoothProperty.MyBooth != null)
                _BargehDetail.Booth_ID = UC_BoothProperty.MyBooth.ID;
            else
                _BargehDetail.Booth_ID = null;

            // The property list is rebuilt on each call. Each stored property goes through
            // Clones.Clone instead of being added as the same reference.
            _BargehDetail.BargehDetailProperties = new List<BargehDetailProperty>();

            if (_BargehDetailProperties != null && _BargehDetailProperties.Any())
            {
                foreach (BargehDetailProperty item in _BargehDetailProperties)
                {
                    _BargehDetail.BargehDetailProperties.Add(ALSARIA.Utility.Clones.Clone(item));
                }
            }

            if (_Config.Noe == NoeBargeh.Sell_Factor_POS)
            {
                // Tax properties from ucTax1 are added only for Sell_Factor_POS when that system
                // is active, and items whose Value is null or empty are skipped.
                if (IsActiveSystem(SystemsType.فروش_موقت))
                {
                    var temp = ucTax1.GetData();
                    if (temp != null && temp.Any())
                    {
                        foreach (BargehDetailProperty item in temp)
                        {
                            if (!string.IsNullOrEmpty(item.Value) && item.Value.Length > 0)
                            {
                                _BargehDetail.BargehDetailProperties.Add(ALSARIA.Utility.Clones.Clone(item));
                            }
                        }
                    }
                }
            }

            // Extra properties for goods with this row-type code are added after the cloned and
            // tax properties. The car entry needs a chosen car, and each amount entry is added
            // only when its text box holds a value above zero.
            if (UC_KalaProperty.MyKala.Dom_ID_RowType == 2390)
            {
                if (ucCarProperty1.MyCar != null)
                {
                    _BargehDetail.BargehDetailProperties.Add(new BargehDetailProperty
                    {
                        Dom_ID_Type = 2399,
                        Car_ID = ucCarProperty1.MyCar.ID
                    });
                }
                if (txtShenase.DecimalValue > 0)
                {
                    _BargehDetail.BargehDetailProperties.Add(new BargehDetailProperty
                    {
                        Dom_ID_Type = 2401,
                        Mablagh = txtShenase.DecimalValue
                    });
                }
                if (txtKarmozd.DecimalValue > 0)
                {
                    _BargehDetail.BargehDetailProperties.Add(new BargehDetailProperty
                    {
                        Dom_ID_Type = 2400,
                        Mablagh = txtKarmozd.DecimalValue
                    });
                }
            }

            // The returned reference is the field itself, so changes the caller makes to it are
            // also seen through _BargehDetail.
            return _BargehDetail;
        }

        #endregion

        #endregion

    }
}
