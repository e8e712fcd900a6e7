/*
 * Supports a product-line entry form by filling its labels and text boxes from the selected
 * product, warehouse, customer and stored user settings. The checkbox handler shows the product's
 * average cost in the chosen warehouse. FillGheymatKharid loads the three stored purchase prices
 * into a pick list and then calls ShowVahedInfo. ShowVahedInfo shows unit names and conversion
 * factors, applies two per-user visibility settings, and shows the product's most recent sale
 * overall and to the current customer. The two percent methods copy a percentage from the selected
 * account controls. Each method opens its own data context through Global.GetDB.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.Common_BLL;
using ALSARIA.SMS_BLL;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Common;
using ALSARIA.CommercialReport_BLL;
using ALSARIA.Controls;
using HI.CommonUserControl;
using ALSARIA.Store.Report_BLL;
using ALSARIA.ViewEntity;

namespace ALSARIA.Sale
{
    public partial class frmKalaItemAddBargashAzForoosh_Old : frmBaseNew
    {
        /// <summary>
        /// The average cost is shown only while the box is checked and a product is selected; in
        /// every other case the text falls back to the fixed resource text.
        /// </summary>
        private void CheckBoxButton_CheckedChanged(object sender, EventArgs e)
        {
            if (vbtDyuWRHU.Checked && WTEDLNiVej.MyKala != null)
            {
                // With no warehouse chosen, an error is shown and the cost text is left as it was.
                if (FVkDNHjjGA.MyAnbar == null)
                {
                    OkErrorMessage.ShowMessage(HesabdariStaticResource.AnbarIncorrect);
                    return;
                }
                HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB();
                KartexAnbarBll bll = new KartexAnbarBll(UserStatic.CurrentUser);
                // The average is taken as of today's date in PersianNowDate.NowInt form, using the
                // product's Restoration_ID.
                decimal MablaghKol = bll.GetMablaghMianginKala(WTEDLNiVej.MyKala.ID, FVkDNHjjGA.MyAnbar.ID, WTEDLNiVej.Restoration_ID ,PersianNowDate.NowInt(), db);
                // A zero average shows the same resource text as the unchecked case, so zero is
                // never displayed as a number.
                k6GDKoXoJV.Text = MablaghKol != 0 ? Types.ToString(MablaghKol,true): VahedStaticResource.Safeyinegative;
                return;
            }
            k6GDKoXoJV.Text = VahedStaticResource.Safeyinegative;


        }

        private void FillGheymatKharid()
        {
            HesabdariDBDataContext db = Global.GetDB();
            // The typed text is kept before the list and text box are refilled, so that edit mode
            // can restore it.
            string texteAraz = xETDsArjbQ.txt.Text;
            FillCmbMablagh(db);
            // There is one slot for each of the three purchase prices, and a slot stays null when
            // its price has no value.
            string[] strs = new string[3];
            if (WTEDLNiVej.MyKala != null)
            {

                if (WTEDLNiVej.MyKala.GheymatKharid1.HasValue)
                    strs[0] = Types.ToString(WTEDLNiVej.MyKala.GheymatKharid1.Value, true, 4);
                if (WTEDLNiVej.MyKala.GheymatKharid2.HasValue)
                    strs[1] = Types.ToString(WTEDLNiVej.MyKala.GheymatKharid2.Value, true, 4);
                if (WTEDLNiVej.MyKala.GheymatKharid3.HasValue)
                    strs[2] = Types.ToString(WTEDLNiVej.MyKala.GheymatKharid3.Value, true, 4);
                // The array always has three slots, so the text box always takes the first price,
                // which is null when GheymatKharid1 has no value.
                if (strs.Count() > 0)
                {
                    xETDsArjbQ.txt.Text = strs[0];
                }
                xETDsArjbQ.LstItems = strs;
                // In edit mode, the text kept at the start replaces the first price that was just
                // written.
                if (ForEdit)
                {
                    this.xETDsArjbQ.txt.Text = texteAraz;
                }
                // The product-changed handler is called with null arguments, so it must not read
                // them; the unit details are refreshed afterwards.
                KalaProperty1_SelectedKalaChanged(null ,null);
               ShowVahedInfo();
            }
        }

        void ShowVahedInfo()
        {
             HesabdariDBDataContext db = Global.GetDB();
            if(WTEDLNiVej.MyKala!=null)
            {
                // The base unit name is looked up by Pro_ID_Vahed and is reused in both factor
                // captions.
                OtherProperty otherProperty = this.rnuWoaGUYK.GetByID(WTEDLNiVej.MyKala.Pro_ID_Vahed,db);
                OtherProperty optMotavaset = new OtherProperty();
                OtherProperty optMotavaset2 = new OtherProperty();
             
                this.rTaD2g9qSp.Text = otherProperty.Name;

              
              
                // For a medium unit with factor 12, the caption reads the medium unit's name, then
                // 12, then the base unit name. If the lookup finds nothing, generic labels are
                // used instead.
                if (WTEDLNiVej.MyKala.Pro_ID_VahedMotevaset!=null)
                {
                   optMotavaset = rnuWoaGUYK.GetByID(WTEDLNiVej.MyKala.Pro_ID_VahedMotevaset.Value,db);
                    if (optMotavaset != null)
                    {
                       
                        this.xD2D4KEGN2.Text = WTEDLNiVej.MyKala.TedadVahedMotevaset.Value.ToString();
                        this.NgoDDgJUK9.Text = "به واحد  "+optMotavaset.Name + " :";
                        this.W6LD3WZAOU.Text = "ضریب واحد " + optMotavaset.Name + " واحد " + WTEDLNiVej.MyKala.TedadVahedMotevaset.Value.ToString() + " " + otherProperty.Name;
                       
                    }
                    else
                    {
                        this.NgoDDgJUK9.Text = "واحد فرعی";
                        this.W6LD3WZAOU.Text = "";
                    }
                   
                }
                else {
                    this.xD2D4KEGN2.Text = string.Empty;
                }
              
                if (WTEDLNiVej.MyKala.Pro_ID_VahedBozorg!=null)
                {
                   optMotavaset2 = rnuWoaGUYK.GetByID(WTEDLNiVej.MyKala.Pro_ID_VahedBozorg.Value,db);
                    if (optMotavaset2 != null)
                    {

                        this.VZGDZZhXvl.Text = WTEDLNiVej.MyKala.TedadVahedBozorg.Value.ToString();
                        this.gpwD6IGhpy.Text = "به واحد  " + optMotavaset2.Name + " :";
                        // The large unit's factor is expressed in the medium unit when one exists,
                        // and otherwise in the base unit.
                        this.MXLDAnDTh7.Text = "ضریب واحد " + optMotavaset2.Name + " واحد " + WTEDLNiVej.MyKala.TedadVahedBozorg.Value.ToString()+ " "+ (optMotavaset != null && WTEDLNiVej.MyKala.Pro_ID_VahedMotevaset != null ? optMotavaset.Name : otherProperty.Name);
                    }
                    else
                    {
                        this.gpwD6IGhpy.Text = "واحد بزرگ";
                        this.MXLDAnDTh7.Text = "";
                    }
                  
                }
                else
                {
                    this.VZGDZZhXvl.Text = string.Empty;
                }

                Setting setting = new Setting();
                SettingStatic settingstatic = new SettingStatic();
                // Each setting changes visibility only when its stored value is the exact string
                // "True". A missing setting or any other value leaves the controls as they were.
                setting = settingstatic.GetUserSetting("Kala_View_Gheymat_MotavasetInBargerShow",
                    UserStatic.UserCode, PublicStaticResource.SETTING_Sale, db);
                if (setting != null)
                {
                    if (setting.Value == "True")
                    {
                        if (WTEDLNiVej.MyKala.Pro_ID_VahedMotevaset==null)
                            this.UouDtnLsS6.Visible = NgoDDgJUK9.Visible=false;
                        else
                            this.UouDtnLsS6.Visible=NgoDDgJUK9.Visible=true;
                   
                    }
                }
                setting = settingstatic.GetUserSetting("Kala_View_Darsad_BazdehMoshtariHamkar",
                                   UserStatic.UserCode, PublicStaticResource.SETTING_Sale, db);
                if (setting != null)
                {
                    if (setting.Value == "True")
                    {
                        if (WTEDLNiVej.MyKala.Pro_ID_VahedBozorg==null)
                            this.pE5WGNFkvn.Visible = gpwD6IGhpy.Visible = false;
                        else
                            this.pE5WGNFkvn.Visible = gpwD6IGhpy.Visible = true;
                      
                       
                    }
                }
                // The visitor percent is taken from the product for new lines, and also in edit
                // mode when the current value is zero.
                if(JcRDxHddTi.DecimalValue==0 || !ForEdit)
                    this.JcRDxHddTi.Text = WTEDLNiVej.MyKala.DarsadVisitorKala != null ?
                      WTEDLNiVej.MyKala.DarsadVisitorKala.ToString() : string.Empty;

                KalaBll _kalaBll = new KalaBll(UserStatic.CurrentUser);
                Decimal Mablagh = 0;
                Double Tedad = 0;
                HesabhayeTafsiliBll tafsiliBll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);

                // A null customer asks for the product's latest sale across all customers. The
                // first detail row for this product supplies the amount and count.
                Bargeh MyBargahForooshichi = _kalaBll.GetAvalin_AkharinGheimatKharid_ForooshKala(PersianNowDate.NowInt(), WTEDLNiVej.MyKala.ID,
                    NoeBargeh.BargehForooshKala, true, null, db);
                if (MyBargahForooshichi != null)
                {
                    foreach (BargehDetail item in MyBargahForooshichi.BargehDetails)
                    {
                        if (item.Kal_ID == WTEDLNiVej.MyKala.ID)
                        {
                            Mablagh = item.Mablagh;
                            Tedad = item.Tedad;
                            break;
                        }

                    }
                    // The text is date, amount, count, customer name and document code, separated
                    // by " | ". The integer date is formatted "0000/00/00", so 12345678 becomes
                    // "1234/56/78".
                    Bs5DoMrL92.Text = MyBargahForooshichi.Tarikh.ToString("0000/00/00")+" | " + Types.ToString(Mablagh,true) + " | " + Types.ToString(Tedad,true)
                                       + " | " + tafsiliBll.GetNameByID(MyBargahForooshichi.Taf_ID_Moshtari.GetValueOrDefault(), db) + " | " + MyBargahForooshichi.Code;
                }
                else
                {
                    this.Bs5DoMrL92.Text = string.Empty;
                }
                
                //برای مشتری اخرین

                //جهت ذخیره سازی قیمت اخرین خرید مشتری در 
                //  فصلی از بارگیری که قرار است تنظیم شود
                Tedad = 0;
                Mablagh = 0;
                // This is the same lookup restricted to CodeMoshtari.
                Bargeh MyBargahForooshichi2 = _kalaBll.GetAvalin_AkharinGheimatKharid_ForooshKala(PersianNowDate.NowInt(), WTEDLNiVej.MyKala.ID,
                    NoeBargeh.BargehForooshKala, true, CodeMoshtari ,db);
                if (MyBargahForooshichi2 != null)
                {
                    foreach (BargehDetail item in MyBargahForooshichi2.BargehDetails)
                    {
                        if (item.Kal_ID == WTEDLNiVej.MyKala.ID)
                        {
                            Mablagh = item.Mablagh;
                            Tedad = item.Tedad;
                            break;
                        }

                    }
                    MrbDwG0RHB.Text = MyBargahForooshichi2.Tarikh.ToString("0000/00/00")+" | " + Types.ToString(Mablagh,true) + " | " + Types.ToString(Tedad, true)
                    + " | " + tafsiliBll.GetNameByID(MyBargahForooshichi2.Taf_ID_Moshtari.GetValueOrDefault(), db) + " | " + MyBargahForooshichi2.Code;
                    // vq8W9BTlsj receives the customer's last sale amount only when a sale is
                    // found; otherwise it keeps its earlier value.
                    vq8W9BTlsj = Mablagh;

                }
                else
                {
                    this.MrbDwG0RHB.Text = string.Empty;
                }
              
                    
                
            }
            else
            {
                // With no product selected, the fields are cleared and both last-sale labels show
                // "-".
                this.rTaD2g9qSp.Text = string.Empty;
                this.xD2D4KEGN2.Text = string.Empty;
                this.VZGDZZhXvl.Text = string.Empty;
                this.JcRDxHddTi.Text = string.Empty;
                this.MrbDwG0RHB.Text = Bs5DoMrL92.Text = "-";
            }
        }

        /// <summary>
        /// This only refreshes the amount list, using a new data context.
        /// </summary>
        private void FillCmbGheimat()
        {
            HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB();
            FillCmbMablagh(db);
        }

        /// <summary>
        /// Nothing changes when editing or when no account is selected. The percent is copied only
        /// when MyCost.flag is true, and a null percent gives an empty text.
        /// </summary>
        private void SetDarsadVisitorMoshtari()
        {
            if (ForEdit == true || adeD96sfnD.MyTafsili == null)
                return;
            if (adeD96sfnD.MyCost.flag == true)
                yfsDf0bdlO.Text = adeD96sfnD.MyCost.Percent!=null?Types.ToString(adeD96sfnD.MyCost.Percent.Value,true):string.Empty;
            else
                yfsDf0bdlO.Text = string.Empty;
        }

        private void SetDarsadMorefForooshJari()
        {
            if (gtGDcWSEpN.MyTafsili != null)
            {
                // Dom_ID_Noe 52 reads MyService and 48 reads MyCost. For any other value the text
                // keeps its previous contents.
                if (gtGDcWSEpN.MyTafsili.Dom_ID_Noe == 52)
                {
                    if (gtGDcWSEpN.MyService.flag == true)
                        this.LKtDXkCAMp.Text = gtGDcWSEpN.MyService.Percent != null ? Types.ToString(gtGDcWSEpN.MyService.Percent.Value, true) : string.Empty;
                    else
                        this.LKtDXkCAMp.Text = string.Empty;
                }
                else if (gtGDcWSEpN.MyTafsili.Dom_ID_Noe == 48)
                {
                    if (gtGDcWSEpN.MyCost.flag == true)
                        this.LKtDXkCAMp.Text = gtGDcWSEpN.MyCost.Percent!=null?Types.ToString (gtGDcWSEpN.MyCost.Percent.Value,true):string.Empty;
                    else
                        this.LKtDXkCAMp.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// HbhWmh6Ew8 is disposed only on an explicit dispose, before the base form releases the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && HbhWmh6Ew8 != null)
            {
                HbhWmh6Ew8.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
