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
            if (!CheckFormFields())
                return false;

            // A new Bargeh is built on every save; on edit only ID and Mat_ID carry over from the
            // previous instance, so fields not set below start from their defaults.
            wNq8lwcP75 = new Bargeh
            {
                ID = ForEdit ? (wNq8lwcP75?.ID ?? 0) : 0,
                Mat_ID = ForEdit ? (wNq8lwcP75?.Mat_ID ?? 0) : 0,
            };

            // On edit the typed code is kept; for a new invoice with auto code checked, 0 is sent
            // so the code is assigned on save, and the assigned value is written back to the code
            // box afterwards.
            wNq8lwcP75.Code = ForEdit ? JyxvBbe2vP.txtCode.IntegerValue : JyxvBbe2vP.chkAutoCode.Checked ? 0 : JyxvBbe2vP.txtCode.IntegerValue;

            wNq8lwcP75.Tarikh = odPvUq8YQG.dtTarikh.GetIntegerDate();
            wNq8lwcP75.Saat = odPvUq8YQG.txtSaat.GetIntTime();
            wNq8lwcP75.Dom_ID_Noe = 31;
            // Commission percent and amount are filled whenever a visitor is selected, even if the
            // visitor checkbox is off; the visitor link itself is set only when both hold.
            wNq8lwcP75.DarsadeVisitor = ccrWsn8pK4.MyTafsili != null ? smCW0TU6EV.DoubleValue : 0;
            wNq8lwcP75.MablagheVisitor = ccrWsn8pK4.MyTafsili != null ? FOLWCAyAX7.DecimalValue : 0;
            wNq8lwcP75.Taf_ID_Moshtari = KMZWb4bH5o.MyTafsili.ID;
            wNq8lwcP75.Sharh = D8nWI7nSmD.Text.Trim();

            if (x8LWxxLfDv.Checked && ccrWsn8pK4.MyTafsili != null)
            {
                wNq8lwcP75.DarsadeVisitor = smCW0TU6EV.DoubleValue;
                wNq8lwcP75.MablagheVisitor = FOLWCAyAX7.DecimalValue;
                wNq8lwcP75.Taf_ID_Visitor = ccrWsn8pK4.MyTafsili.ID;
                wNq8lwcP75.Taf_ID_HazineVisitor = jG1WzXOQLh.MyTafsili.ID;
            }
            else
            {
                // Clearing the visitor link leaves Taf_ID_HazineVisitor as built, which is its
                // default on a freshly created Bargeh.
                wNq8lwcP75.Taf_ID_Visitor = null;
            }

            // Discount and surcharge accounts are read only when the amount is positive; with zero
            // the fields keep the defaults of the new Bargeh.
            if (VwHWqphpkU.DecimalValue > 0)
            {
                wNq8lwcP75.Taf_ID_Takhfif = TSCv14hVSs.MyTafsili.ID;
                wNq8lwcP75.DarsadTakhfif = Fb6Wybqo1f.DecimalValue;
                wNq8lwcP75.MablaghTakhfif = VwHWqphpkU.DecimalValue;
            }

            if (Ay2vmHwAbl.DecimalValue > 0)
            {
                wNq8lwcP75.Taf_ID_Ezafeh = LDEv2e5quT.MyTafsili.ID;
                wNq8lwcP75.DarsadEzafeh = FJuvneXAlD.DecimalValue;
                wNq8lwcP75.MablaghEzafeh = Ay2vmHwAbl.DecimalValue;
            }

            // With no cash paid, the fund account and amount are set to null explicitly rather
            // than zero.
            if (es0WSFX0Zb.DecimalValue > 0)
            {
                wNq8lwcP75.Taf_ID_Sandoogh = kcVvFTx4Ie.MyTafsili.ID;
                wNq8lwcP75.MablaghSandoogh = es0WSFX0Zb.DecimalValue;
            }
            else
            {
                wNq8lwcP75.Taf_ID_Sandoogh = null;
                wNq8lwcP75.MablaghSandoogh = null;
            }


            // The financial cycle is looked up by the first four digits of the integer date, so
            // the date is expected in a year-first form (e.g. 14020512 gives cycle code 1402).
            var fc_ID = new Finance_CycleBll(UserStatic.CurrentUser).GetFC_IDByFC_Code(Types.ToInt(odPvUq8YQG.dtTarikh.GetIntegerDate().ToString().Substring(0, 4)), dataContext);

            // -1 marks "no financial unit chosen"; it is kept when the dropdown has no data source
            // or no selection.
            var Pro_ID_VahedMali = -1;
            if (PCsv9mjwYT.drp.DataSource != null && PCsv9mjwYT.drp.SelectedValue != null)
            {
                Pro_ID_VahedMali = Types.ToInt(PCsv9mjwYT.drp.SelectedValue.ToString());
            }

            wNq8lwcP75.FC_ID = fc_ID;
            wNq8lwcP75.Pro_ID_VahedMali = Pro_ID_VahedMali;

            // Every payment row gets the same cycle and financial unit as the invoice header, so
            // the header and its payments stay in one cycle and unit.
            foreach (var item in wn48ABAsi4)
            {
                item.FC_ID = fc_ID;
                item.Pro_ID_VahedMali = Pro_ID_VahedMali;
            }

            // The success message shows the code and Mat_ID only when the goods barcode-pattern
            // setting holds the string "1"; any other value or a missing setting gives the plain
            // info message.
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
                // For a new invoice the payment rows are reset to ID 0 and Code 0, so they are
                // inserted as new rows and given new codes, even when they were copied from an
                // earlier invoice.
                foreach (var item in wn48ABAsi4)
                {
                    item.ID = 0;
                    item.Code = 0;
                }

                if (bll.Add(wNq8lwcP75, _ADPAllAccountList, wn48ABAsi4, SPp8Er3K23, dataContext))
                {
                    // The saved ID is recorded and the flags are raised so the caller knows data
                    // changed and printing is allowed; ITA8JKZu21 also switches SetDefaultForm to
                    // its reduced branch.
                    _lstInsertedId.Add(wNq8lwcP75.ID);
                    Changed = true;
                    IsPrint = true;

                    JyxvBbe2vP.txtCode.Text = wNq8lwcP75.Code.ToString();
                    ITA8JKZu21 = true;

                    if (hasCodeBarcodePattern)
                    {
                        OkMessage.ShowMessage(string.Format(Format.Purchase.FactorKharidAdd.MsgCode, wNq8lwcP75.Code, wNq8lwcP75.Mat_ID));
                    }
                    else
                    {
                        OkInfoMessage.ShowMessage();
                    }
                }
                else
                {
                    // On failure the error from the business layer is shown and false is returned,
                    // so the caller's transaction can be rolled back.
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return false;
                }
            }
            else
            {
                // On edit the invoice is cloned before Update, so the update works on a fresh
                // instance rather than the object built above.
                wNq8lwcP75 = Clones.Clone(wNq8lwcP75);

                if (bll.Update(wNq8lwcP75, _ADPAllAccountList, wn48ABAsi4, SPp8Er3K23, dataContext))
                {
                    _lstInsertedId.Add(wNq8lwcP75.ID);
                    Changed = true;
                    IsPrint = true;
                    ITA8JKZu21 = true;

                    if (hasCodeBarcodePattern)
                    {
                        OkMessage.ShowMessage(string.Format(Format.Purchase.FactorKharidAdd.MsgCode, wNq8lwcP75.Code, wNq8lwcP75.Mat_ID));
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

            return true;
        }

        /// <summary>
        /// بارگذاری مقادیر پیش فرض فرم
        /// </summary>
        private void SetDefaultForm()
        {
            SettingStatic ss = new SettingStatic();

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
                // Settings without their own form name are read under this form's name.
                item.FormName = string.IsNullOrEmpty(item.FormName) ? i3xWUr0dn9 : item.FormName;
            }
            using (SqlConnection cnn = GetCnn())
            {
                hmi8zgHkG7 = ss.GetUserSetting(settingTypeList, cnn);
            }

            // A null result is replaced with an empty list so the lookups below only find nothing
            // rather than fail.
            hmi8zgHkG7 = hmi8zgHkG7 ?? new List<Setting>();

            using (SqlConnection cnnn = GetCnn())
            {
                Setting setting;

                // The full set of defaults is applied only before the first successful save;
                // afterwards only the supplier and fund are filled, and only when they are still
                // empty.
                if (!ITA8JKZu21)
                {

                    setting = hmi8zgHkG7.FirstOrDefault(n => n.Name.Equals(ControlNames.Common.Tafsili.Visitor));
                    // The saved supplier default is not applied over a supplier that is already
                    // chosen.
                    if (setting != null && KMZWb4bH5o.MyTafsili == null)
                    {
                        KMZWb4bH5o.SetTafsili(Types.ToLong(setting.Value));
                    }

                    setting = hmi8zgHkG7.FirstOrDefault(n => n.Name.Equals(ControlNames.Goods.TabControlKala.ucTafsiliFund));

                    if (setting != null)
                    {
                        kcVvFTx4Ie.SetTafsili(Types.ToLong(setting.Value));
                    }

                    setting = hmi8zgHkG7.FirstOrDefault(n => n.Name.Equals(ControlNames.Purchase.Bargeh.ucVahedMali));

                    if (setting != null)
                    {
                        PCsv9mjwYT.drp.SelectedValue = Types.ToInt(setting.Value);
                    }

                    setting = hmi8zgHkG7.FirstOrDefault(n => n.Name.Equals(ControlNames.Common.UserControlName.Takhfif));

                    if (setting != null)
                    {
                        TSCv14hVSs.SetTafsili(Types.ToLong(setting.Value));
                    }

                    setting = hmi8zgHkG7.FirstOrDefault(n => n.Name.Equals(ControlNames.Common.Tafsili.cmbTafsili1));

                    if (setting != null)
                    {
                        LDEv2e5quT.SetTafsili(Types.ToLong(setting.Value));
                    }

                    setting = hmi8zgHkG7.FirstOrDefault(n => n.Name.Equals(ControlNames.Goods.TabControlKala.ucTafsiliCustomer));
                    if (setting != null)
                    {
                        jG1WzXOQLh.SetTafsili(Types.ToLong(setting.Value));
                    }

                    // With no stored or valid financial unit, the first entry is selected; any
                    // error from selecting it is ignored and the dropdown keeps its state.
                    if (Types.ToInt(PCsv9mjwYT.SelectedValue) <= 0 && PCsv9mjwYT.drp.DataSource != null)
                    {
                        try
                        {
                            PCsv9mjwYT.drp.SelectedIndex = 0;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    setting = hmi8zgHkG7.FirstOrDefault(n => n.Name.Equals(ControlNames.Common.Tafsili.Visitor));

                    if (setting != null && KMZWb4bH5o.MyTafsili == null)
                    {
                        KMZWb4bH5o.SetTafsili(Types.ToLong(setting.Value));
                    }

                    setting = hmi8zgHkG7.FirstOrDefault(n => n.Name.Equals(ControlNames.Purchase.Bargeh.cmbTafsili3));

                    if (setting != null && kcVvFTx4Ie.MyTafsili == null)
                    {
                        kcVvFTx4Ie.SetTafsili(Types.ToLong(setting.Value));
                    }
                }

                // The thousands-separator option is applied in both branches, whether or not a
                // save has already happened.
                setting = hmi8zgHkG7.FirstOrDefault(n => n.Name.Equals(ControlNames.Common.CheckBox.IsGoodsTotalThreeDigitsSeperated));

                if (setting != null)
                {
                    q8BWHbu0DJ.Checked = Types.ToBool(setting.Value);
                }
            }
        }
    }
}
