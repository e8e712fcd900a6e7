/*
 * Saves a purchase invoice and loads the form's default values. SaveData validates the form,
 * builds a fresh Bargeh from the controls, and resolves the finance cycle from the invoice year
 * and the financial unit from the dropdown, copying both onto every payment row. It then calls
 * FactorKharidBll.Add or Update depending on ForEdit. On success it sets the Changed, IsPrint and
 * isSaved flags and records the ID. SetDefaultForm reads the user's saved settings and fills empty
 * or default controls, and isSaved selects which defaults apply.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Purchase_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System.Data.SqlClient;
using System.Linq;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Resource.Purchase.Form;

namespace ALSARIA.Purchase.FactorKharid
{
    /// <summary>
    /// فرم ثبت فاکتور خرید
    /// </summary>
    public partial class frmFactorKharidAdd : frmBaseNew
    {
        /// <summary>
        /// ثبت فاکتور خرید
        /// </summary>
        /// <param name="dataContext">کانتکست بانک اطلاعاتی</param>
        private bool SaveData(HesabdariDBDataContext dataContext)
        {
            // Validation runs first, so a failed check returns false before _BargehObj is replaced
            // or anything is written.
            if (!CheckFormFields())
                return false;

            // A new object is built on every save, so no earlier property survives except ID and
            // Mat_ID, and those only in edit mode. In add mode both start at 0.
            _BargehObj = new Bargeh
            {
                ID = ForEdit ? (_BargehObj?.ID ?? 0) : 0,
                Mat_ID = ForEdit ? (_BargehObj?.Mat_ID ?? 0) : 0,
            };

            // In add mode with auto-code checked the Code is sent as 0. After a successful Add,
            // the Code read back from the object is written into the text box.
            _BargehObj.Code = ForEdit ? ucAutoCodeProperty1.txtCode.IntegerValue : ucAutoCodeProperty1.chkAutoCode.Checked ? 0 : ucAutoCodeProperty1.txtCode.IntegerValue;

            _BargehObj.Tarikh = ucDateTime1.dtTarikh.GetIntegerDate();
            _BargehObj.Saat = ucDateTime1.txtSaat.GetIntTime();
            // Every invoice saved through this method gets this same fixed type value.
            _BargehObj.Dom_ID_Noe = 31;
            // The visitor percent and amount are kept whenever a visitor is selected, even if
            // chkVisitor is off. In that case Taf_ID_Visitor is still cleared by the else branch
            // below.
            _BargehObj.DarsadeVisitor = ucTafsiliProperty3.MyTafsili != null ? txtDarsadVisitor.DoubleValue : 0;
            _BargehObj.MablagheVisitor = ucTafsiliProperty3.MyTafsili != null ? txtMablaghVisitor.DecimalValue : 0;
            _BargehObj.Taf_ID_Moshtari = ucTafsiliProperty1.MyTafsili.ID;
            _BargehObj.Sharh = txtSharh.Text.Trim();

            // Visitor and visitor-expense accounts are linked only when the checkbox is ticked and
            // a visitor is chosen. The expense account comes from ucTafsiliProperty4.
            if (chkVisitor.Checked && ucTafsiliProperty3.MyTafsili != null)
            {
                _BargehObj.DarsadeVisitor = txtDarsadVisitor.DoubleValue;
                _BargehObj.MablagheVisitor = txtMablaghVisitor.DecimalValue;
                _BargehObj.Taf_ID_Visitor = ucTafsiliProperty3.MyTafsili.ID;
                _BargehObj.Taf_ID_HazineVisitor = ucTafsiliProperty4.MyTafsili.ID;
            }
            else
            {
                _BargehObj.Taf_ID_Visitor = null;
            }

            // Discount fields are set only for a positive amount. With 0 they keep the new
            // object's defaults, and the same holds for the surcharge block below.
            if (txtMablaghTakhfif.DecimalValue > 0)
            {
                _BargehObj.Taf_ID_Takhfif = ucTafsiliTakhfif.MyTafsili.ID;
                _BargehObj.DarsadTakhfif = txtDarsadTakhfif.DecimalValue;
                _BargehObj.MablaghTakhfif = txtMablaghTakhfif.DecimalValue;
            }

            if (txtMablaghEzafeh.DecimalValue > 0)
            {
                _BargehObj.Taf_ID_Ezafeh = ucTafsiliEzafeh.MyTafsili.ID;
                _BargehObj.DarsadEzafeh = txtDarsadEzafeh.DecimalValue;
                _BargehObj.MablaghEzafeh = txtMablaghEzafeh.DecimalValue;
            }

            // A zero or negative cash amount explicitly nulls both the cash-box account and the
            // amount, so no cash payment is recorded.
            if (txtMablaghSandoogh.DecimalValue > 0)
            {
                _BargehObj.Taf_ID_Sandoogh = ucTafsiliSandoogh.MyTafsili.ID;
                _BargehObj.MablaghSandoogh = txtMablaghSandoogh.DecimalValue;
            }
            else
            {
                _BargehObj.Taf_ID_Sandoogh = null;
                _BargehObj.MablaghSandoogh = null;
            }


            // The finance cycle is looked up by the first four digits of the integer date. For
            // example, 14020115 becomes "1402" and then 1402.
            var fc_ID = new Finance_CycleBll(UserStatic.CurrentUser).GetFC_IDByFC_Code(Types.ToInt(ucDateTime1.dtTarikh.GetIntegerDate().ToString().Substring(0, 4)), dataContext);

            // The value stays -1 when the dropdown has no data source or no selection.
            var Pro_ID_VahedMali = -1;
            if (ucOrganizationProperty1.drp.DataSource != null && ucOrganizationProperty1.drp.SelectedValue != null)
            {
                Pro_ID_VahedMali = Types.ToInt(ucOrganizationProperty1.drp.SelectedValue.ToString());
            }

            _BargehObj.FC_ID = fc_ID;
            _BargehObj.Pro_ID_VahedMali = Pro_ID_VahedMali;

            // Every payment row takes the invoice's cycle and unit, so payments always match the
            // invoice header.
            foreach (var item in lstPardakht)
            {
                item.FC_ID = fc_ID;
                item.Pro_ID_VahedMali = Pro_ID_VahedMali;
            }

            // The barcode-pattern user setting decides only which success message is shown. Only
            // the exact value "1" turns it on, and a missing setting counts as off.
            bool hasCodeBarcodePattern = false;
            SettingStatic ss = new SettingStatic();
            Setting settingCodeBarcodePattern = ss.GetUserSetting(MenuIds.Goods, "TabControlKala", ControlNames.Goods.TabControlKala.txtCodeBarcodePattern_Parse, dataContext);
            if (settingCodeBarcodePattern != null)
            {
                hasCodeBarcodePattern = settingCodeBarcodePattern.Value == "1";
            }

            FactorKharidBll bll = new FactorKharidBll(UserStatic.CurrentUser);

            if (!ForEdit)
            {
                // In add mode every payment row is reset to ID 0 and Code 0, so each row is sent
                // as a new record even if it was copied from elsewhere.
                foreach (var item in lstPardakht)
                {
                    item.ID = 0;
                    item.Code = 0;
                }

                if (bll.Add(_BargehObj, _LstDetailDeleted, lstPardakht, _LstPropertyDeleted, dataContext))
                {
                    // The saved ID is recorded and the flags are raised so the caller knows data
                    // changed and printing is allowed; isSaved also switches SetDefaultForm to
                    // its reduced branch.
                    _lstInsertedId.Add(_BargehObj.ID);
                    Changed = true;
                    IsPrint = true;

                    ucAutoCodeProperty1.txtCode.Text = _BargehObj.Code.ToString();
                    isSaved = true;

                    if (hasCodeBarcodePattern)
                    {
                        // With the pattern setting on, the message formats the invoice Code and
                        // Mat_ID as set on the object after Add.
                        OkMessage.ShowMessage(string.Format(Format.Purchase.FactorKharidAdd.MsgCode, _BargehObj.Code, _BargehObj.Mat_ID));
                    }
                    else
                    {
                        OkInfoMessage.ShowMessage();
                    }
                }
                else
                {
                    // On failure the BLL's LastOperationResult is shown and false is returned.
                    // Changed, IsPrint and isSaved keep their previous values.
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return false;
                }
            }
            else
            {
                // Update receives a clone of the built object, and _BargehObj then refers to that
                // clone.
                _BargehObj = Clones.Clone(_BargehObj);

                if (bll.Update(_BargehObj, _LstDetailDeleted, lstPardakht, _LstPropertyDeleted, dataContext))
                {
                    // Edits are recorded in _lstInsertedId as well, so the list holds every
                    // invoice saved in this form session.
                    _lstInsertedId.Add(_BargehObj.ID);
                    Changed = true;
                    IsPrint = true;
                    isSaved = true;

                    if (hasCodeBarcodePattern)
                    {
                        OkMessage.ShowMessage(string.Format(Format.Purchase.FactorKharidAdd.MsgCode, _BargehObj.Code, _BargehObj.Mat_ID));
                    }
                    else
                    {
                        OkInfoMessage.ShowMessage();
                    }
                }
                else
                {
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return false;
                }
            }

            // True is returned only after Add or Update succeeded.
            return true;
        }

        /// <summary>
        /// بارگذاری مقادیر پیش فرض فرم
        /// </summary>
        private void SetDefaultForm()
        {
            SettingStatic ss = new SettingStatic();

            // These name and group pairs select which user settings are fetched. Entries without a
            // FormName are completed in the loop below.
            var settingTypeList = new List<SettingParam3Prop>()
            {
                new SettingParam3Prop() {Name = ControlNames.Common.Form.cbVisitor, GroupName = ControlNames.Common.Form.cbVisitor,},
                new SettingParam3Prop() {Name = ControlNames.Common.Tafsili.Visitor, GroupName = ControlNames.Common.Tafsili.Visitor,},
                new SettingParam3Prop() {Name = ControlNames.Goods.TabControlKala.ucTafsiliCustomer,GroupName = ControlNames.Purchase.Bargeh.FormName,},
                new SettingParam3Prop() {Name = ControlNames.Goods.TabControlKala.ucTafsiliFund,GroupName = ControlNames.Purchase.Bargeh.FormName,},
                new SettingParam3Prop() {Name = ControlNames.Purchase.Bargeh.ucVahedMali,GroupName = ControlNames.Purchase.Bargeh.FormName,},
                new SettingParam3Prop() {Name = ControlNames.Common.UserControlName.Takhfif,GroupName = ControlNames.Purchase.Bargeh.GroupBoxTakhfifUjrat,},
                new SettingParam3Prop() {Name = ControlNames.Common.Tafsili.cmbTafsili1,GroupName = ControlNames.Purchase.Bargeh.GroupBoxTakhfifUjrat,},
                new SettingParam3Prop() {Name = ControlNames.Common.CheckBox.chkUserMablaghPardakhtPrePayment, GroupName = ControlNames.Purchase.Bargeh.FormName,},
                new SettingParam3Prop() {Name = ControlNames.Common.Tafsili.Visitor, GroupName = ControlNames.Common.Tafsili.Visitor,},
                new SettingParam3Prop() {Name = ControlNames.Common.CheckBox.IsGoodsTotalThreeDigitsSeperated,GroupName = ControlNames.Purchase.Bargeh.GroupBoxTakhfifUjrat,},
            };

            foreach (SettingParam3Prop item in settingTypeList)
            {
                // A blank FormName falls back to settingsFormName.
                item.FormName = string.IsNullOrEmpty(item.FormName) ? settingsFormName : item.FormName;
            }
            using (SqlConnection cnn = GetCnn())
            {
                // All listed settings are read in one call over a connection that is disposed
                // right after.
                _LstSetting = ss.GetUserSetting(settingTypeList, cnn);
            }

            // A null result becomes an empty list, so every FirstOrDefault below yields null
            // instead of throwing.
            _LstSetting = _LstSetting ?? new List<Setting>();

            using (SqlConnection cnnn = GetCnn())
            {
                Setting setting;

                // Before the first save, each stored default is applied. After a save only the
                // party and the cash box are refilled, and only when they are empty, so other
                // choices carry over to the next invoice.
                if (!isSaved)
                {

                    // The Visitor setting fills ucTafsiliProperty1, the party saved as
                    // Taf_ID_Moshtari. It never overwrites a party already chosen.
                    setting = _LstSetting.FirstOrDefault(n => n.Name.Equals(ControlNames.Common.Tafsili.Visitor));
                    if (setting != null && ucTafsiliProperty1.MyTafsili == null)
                    {
                        ucTafsiliProperty1.SetTafsili(Types.ToLong(setting.Value));
                    }

                    setting = _LstSetting.FirstOrDefault(n => n.Name.Equals(ControlNames.Goods.TabControlKala.ucTafsiliFund));

                    if (setting != null)
                    {
                        ucTafsiliSandoogh.SetTafsili(Types.ToLong(setting.Value));
                    }

                    setting = _LstSetting.FirstOrDefault(n => n.Name.Equals(ControlNames.Purchase.Bargeh.ucVahedMali));

                    if (setting != null)
                    {
                        // The stored value is parsed to int before assignment because
                        // SelectedValue compares against the dropdown's bound values.
                        ucOrganizationProperty1.drp.SelectedValue = Types.ToInt(setting.Value);
                    }

                    setting = _LstSetting.FirstOrDefault(n => n.Name.Equals(ControlNames.Common.UserControlName.Takhfif));

                    if (setting != null)
                    {
                        ucTafsiliTakhfif.SetTafsili(Types.ToLong(setting.Value));
                    }

                    setting = _LstSetting.FirstOrDefault(n => n.Name.Equals(ControlNames.Common.Tafsili.cmbTafsili1));

                    if (setting != null)
                    {
                        ucTafsiliEzafeh.SetTafsili(Types.ToLong(setting.Value));
                    }

                    // The customer setting fills ucTafsiliProperty4, which SaveData uses as the
                    // visitor-expense account.
                    setting = _LstSetting.FirstOrDefault(n => n.Name.Equals(ControlNames.Goods.TabControlKala.ucTafsiliCustomer));
                    if (setting != null)
                    {
                        ucTafsiliProperty4.SetTafsili(Types.ToLong(setting.Value));
                    }

                    // When no valid unit is selected and the dropdown is bound, the first item is
                    // selected. Any exception, such as from an empty list, is ignored and leaves
                    // the selection unchanged.
                    if (Types.ToInt(ucOrganizationProperty1.SelectedValue) <= 0 && ucOrganizationProperty1.drp.DataSource != null)
                    {
                        try
                        {
                            ucOrganizationProperty1.drp.SelectedIndex = 0;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    setting = _LstSetting.FirstOrDefault(n => n.Name.Equals(ControlNames.Common.Tafsili.Visitor));

                    if (setting != null && ucTafsiliProperty1.MyTafsili == null)
                    {
                        ucTafsiliProperty1.SetTafsili(Types.ToLong(setting.Value));
                    }

                    // After a save, the cash box is refilled from the cmbTafsili3 setting only if
                    // it is currently empty.
                    setting = _LstSetting.FirstOrDefault(n => n.Name.Equals(ControlNames.Purchase.Bargeh.cmbTafsili3));

                    if (setting != null && ucTafsiliSandoogh.MyTafsili == null)
                    {
                        ucTafsiliSandoogh.SetTafsili(Types.ToLong(setting.Value));
                    }
                }

                // The thousands-separator option is applied in both branches, whether or not an
                // invoice has been saved.
                setting = _LstSetting.FirstOrDefault(n => n.Name.Equals(ControlNames.Common.CheckBox.IsGoodsTotalThreeDigitsSeperated));

                if (setting != null)
                {
                    chkGoodsTotalThreeDigits.Checked = Types.ToBool(setting.Value);
                }
            }
        }
    }
}
