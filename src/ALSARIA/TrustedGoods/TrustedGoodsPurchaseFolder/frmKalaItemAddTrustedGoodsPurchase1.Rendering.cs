/*
 * Fills the goods-line entry form from the goods selected in Pa0IHyY3JU and from two party
 * pickers. RenderPage opens one database context and looks up the records for the base,
 * intermediate and large units, writing their codes, counts and captions. It then applies per-user
 * visibility settings and runs two purchase-invoice lookups, first with no customer filter and
 * then for CodeMoshtari, formatting each result into a summary label. The customer-specific price
 * is also kept in the field xnVn8nU5om. CalculateDarsadTaminKonande and CalculateDarsadMeliNazer
 * copy a percentage from a picker's cost or service record into a text box.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using ALSARIA.Enums;
using ALSARIA.Common_BLL;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.TrustedGoods_BLL;
using ALSARIA.TrustedGoods;
namespace ALSARIA.TrustedGoods.TrustedGoodsPurchaseFolder
{
    public partial class frmKalaItemAddTrustedGoodsPurchase1 : ALSARIA.Controls.frmBaseNew
    {
        void RenderPage()
        {
            // One context serves every unit, setting, invoice and account lookup below and is
            // disposed when the method ends.
            using (var db = base.GetDb())
            {
                // With no goods selected, the else branch clears all unit boxes and the visitor
                // percentage and puts "---" in both price labels.
                if (Pa0IHyY3JU.MyKala != null)
                {
                    // vBozorg first holds the base unit record, whose name goes into bCxndQcHpj
                    // and into the intermediate-unit caption below.
                    OtherProperty vBozorg = BCZnJOJqgX.GetByID(Pa0IHyY3JU.MyKala.Pro_ID_Vahed, db);
                    OtherProperty vMotevaset = new OtherProperty();
                    this.bCxndQcHpj.Text = vBozorg.Name;

                    // The intermediate-unit code, count and captions are filled only when the
                    // goods has an intermediate unit.
                    if (Pa0IHyY3JU.MyKala.Pro_ID_VahedMotevaset != null)
                    {
                        vMotevaset = BCZnJOJqgX.GetByID(Pa0IHyY3JU.MyKala.Pro_ID_VahedMotevaset.Value, db);
                        if (vMotevaset != null)
                        {
                            this.vN6I9yYxXI.Text = vMotevaset.Code.ToString();
                            iGLnrwT8UG.Text = this.Pa0IHyY3JU.MyKala.TedadVahedMotevaset.Value.ToString();
                            jgNnV65r3e.Text = "تعداد " + vMotevaset.Name + "به ازای هر ";
                            // For example, with TedadVahedMotevaset of 12 the caption joins the
                            // intermediate unit name, 12 and the base unit name.
                            mI2nzAQHjr.Text = "ضریب تبدیل " + vMotevaset.Name + "به ازای هر " + this.Pa0IHyY3JU.MyKala.TedadVahedMotevaset.Value + " " + vBozorg.Name;
                        }
                        else
                        {
                            // When the unit ID finds no record, the count label shows a fixed
                            // message and the conversion caption is blanked.
                            jgNnV65r3e.Text = "آیتمی با کد داده در سیستم وجود ندارد!";
                            mI2nzAQHjr.Text = "";
                        }
                    }
                    else
                    {
                        // Only the code and count boxes are cleared here, so the captions keep
                        // their earlier text unless the visibility step below hides them.
                        this.vN6I9yYxXI.Text = string.Empty;
                        this.iGLnrwT8UG.Text = string.Empty;
                    }

                    if (Pa0IHyY3JU.MyKala.Pro_ID_VahedBozorg != null)
                    {
                        // vBozorg is now replaced by the large-unit record, so the caption below
                        // names the large unit against the intermediate unit held in vMotevaset.
                        vBozorg = BCZnJOJqgX.GetByID(Pa0IHyY3JU.MyKala.Pro_ID_VahedBozorg.Value, db);
                        if (vBozorg != null)
                        {
                            this.iiYIl50x9U.Text = vBozorg.Code.ToString();
                            w8eI3qBPij.Text = this.Pa0IHyY3JU.MyKala.TedadVahedBozorg.Value.ToString();

                            Q3jIpx2Xa9.Text = "ضریب تبدیل " + vBozorg.Name + "به ازای هر " + this.Pa0IHyY3JU.MyKala.TedadVahedBozorg.Value + " " + (vMotevaset != null ? vMotevaset.Name : string.Empty);
                            tvhn4IJngW.Text = "تعداد " + vBozorg.Name  + "به ازای هر ";
                        }
                        else
                        {
                            this.tvhn4IJngW.Text = "آیتمی با کد داده در سیستم وجود ندارد!";
                            this.Q3jIpx2Xa9.Text = "";
                        }
                    }
                    else
                    {
                        this.iiYIl50x9U.Text = string.Empty;
                        this.w8eI3qBPij.Text = string.Empty;
                    }

                    Setting setVisibleMotevset = new Setting();
                    SettingStatic stcSetting = new SettingStatic();
                    // Visibility changes only when this user setting exists and its value is the
                    // exact string "True"; otherwise the controls keep their current visibility.
                    setVisibleMotevset = stcSetting.GetUserSetting("lblKalaTavanFaree", FormName.FrmKalaItemAdding, "Visible", db);
                    if (setVisibleMotevset != null && setVisibleMotevset.Value == "True")
                    {
                        // With the setting on, the intermediate-unit controls are shown only when
                        // the goods has an intermediate unit.
                        if (Pa0IHyY3JU.MyKala.Pro_ID_VahedMotevaset == null)
                        {
                            c34nRs5ZpQ.Visible = jgNnV65r3e.Visible = false;
                        }
                        else
                        {
                            c34nRs5ZpQ.Visible = jgNnV65r3e.Visible = true;
                        }
                    }

                    setVisibleMotevset = stcSetting.GetUserSetting("lblSelectedKala", FormName.FrmKalaItemAdding, "Visible", db);
                    if (setVisibleMotevset != null && setVisibleMotevset.Value == "True")
                    {
                        // The same rule applies to the large-unit controls, driven by
                        // Pro_ID_VahedBozorg.
                        if (Pa0IHyY3JU.MyKala.Pro_ID_VahedBozorg == null)
                        {
                            do5nFdw1aN.Visible = tvhn4IJngW.Visible = false;
                        }
                        else
                        {
                            do5nFdw1aN.Visible = tvhn4IJngW.Visible = true;
                        }
                    }

                    // The visitor percentage is refilled from the goods for every new line, but in
                    // edit mode only when the box holds zero, so an edited value is not
                    // overwritten.
                    if (dOcniaqdIc.DecimalValue == 0 || !this.ForEdit)
                    {
                        this.dOcniaqdIc.Text = Pa0IHyY3JU.MyKala.DarsadVisitorKala.HasValue ? Pa0IHyY3JU.MyKala.DarsadVisitorKala.Value.ToString() : string.Empty;
                    }

                    KalaBll blKala = new KalaBll(UserStatic.CurrentUser);
                    decimal price = default(decimal);
                    double tedad = 0;

                    HesabhayeTafsiliBll tafsiliBll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
                    // With a null customer argument, this lookup is not filtered by customer.
                    Bargeh bargeh = blKala.GetAvalin_AkharinGheimatKharid_ForooshKala(((ALSARIA.Utility.PersianNowDate.NowInt())),
                                                                                                              Pa0IHyY3JU.MyKala.ID,
                                                                                                              NoeBargeh.Faktor_KharidKala_Tafsili,
                                                                                                              true, null, db);
                    if (bargeh != null)
                    {
                        // The first detail line for this goods supplies price and quantity; if
                        // none matches, both stay zero.
                        foreach (BargehDetail be in bargeh.BargehDetails)
                        {
                            if (be.Kal_ID == Pa0IHyY3JU.MyKala.ID)
                            {
                                price = be.Mablagh;
                                tedad = be.Tedad;
                                break;
                            }
                        }
                        // The label reads date | unit price | quantity | customer name | invoice
                        // code; a missing customer ID is passed as 0.
                        LvBIYDEAQa.Text = bargeh.Tarikh + " | "
                                                + Types.ToString(price, true)
                                                + " | "
                                                + Types.ToString(tedad, true) + " | "
                                                + tafsiliBll.GetNameByID(bargeh.Taf_ID_Moshtari.GetValueOrDefault(), db)
                                                + " | " + bargeh.Code;
                    }
                    else
                        LvBIYDEAQa.Text = string.Empty;

                    // Both values are reset so the second lookup cannot show the first invoice's
                    // figures when its own invoice has no matching line.
                    tedad = 0;
                    price = 0;
                    // This lookup repeats the first one with CodeMoshtari as the customer filter.
                    Bargeh bargehEshantiyon = blKala.GetAvalin_AkharinGheimatKharid_ForooshKala(ALSARIA.Utility.PersianNowDate.NowInt(),
                                                                                                              Pa0IHyY3JU.MyKala.ID,
                                                                                                              NoeBargeh.Faktor_KharidKala_Tafsili,
                                                                                                              true, this.CodeMoshtari, db);
                    if (bargehEshantiyon != null)
                    {
                        foreach (BargehDetail be in bargehEshantiyon.BargehDetails)
                        {
                            if (be.Kal_ID == Pa0IHyY3JU.MyKala.ID)
                            {
                                price = be.Mablagh;
                                tedad = be.Tedad;
                                break;
                            }
                        }
                        ohNIaA8Y8R.Text = bargehEshantiyon.Tarikh + " | "
                                                + Types.ToString(price, true) + " | "
                                                + Types.ToString(tedad, true) + " | "
                                                + tafsiliBll.GetNameByID(bargehEshantiyon.Taf_ID_Moshtari.GetValueOrDefault(), db)
                                                + " | " + bargehEshantiyon.Code;
                        // xnVn8nU5om is updated only when a customer invoice is found, so it keeps
                        // its previous value otherwise.
                        xnVn8nU5om = price;
                    }
                    else
                        ohNIaA8Y8R.Text = string.Empty;
                }
                else
                {
                    this.bCxndQcHpj.Text = string.Empty;
                    this.vN6I9yYxXI.Text = string.Empty;
                    this.iiYIl50x9U.Text = string.Empty;
                    this.iGLnrwT8UG.Text = string.Empty;
                    this.w8eI3qBPij.Text = string.Empty;
                    this.dOcniaqdIc.Text = string.Empty;
                    this.ohNIaA8Y8R.Text = this.LvBIYDEAQa.Text = "---";
                }
            }
        }
        void CalculateDarsadTaminKonande()
        {
            // Only new lines get the supplier percentage; in edit mode the box is left as saved.
            if (this.ForEdit == false)
            {
                // The picker's selected account must exist, but the percentage is read from its
                // MyCost record.
                if (JxJIv4PqYx.MyTafsili != null)
                {
                    if (JxJIv4PqYx.MyCost.flag == true)
                    {
                        // The percent is shown only when MyCost.flag is true and Percent has a
                        // value; otherwise the box is emptied.
                        this.nJjnhRQGD7.Text = JxJIv4PqYx.MyCost.Percent.HasValue ? Types.ToString(JxJIv4PqYx.MyCost.Percent.Value, true) : string.Empty;
                    }
                    else
                    {
                        this.nJjnhRQGD7.Text = string.Empty;
                    }
                }
            }
        }
        /// <summary>
        /// Unlike the supplier percentage, this runs in edit mode too.
        /// </summary>
        void CalculateDarsadMeliNazer()
        {
            if (this.k0sIOT2xxW.MyTafsili != null)
            {
                // The inspector's account type picks the source: MyService for the NazerMeli type,
                // MyCost for the NazerSefareshat type.
                if (this.k0sIOT2xxW.MyTafsili.Dom_ID_Noe == (int)DomainNoeHesabTafsili.NazerMeli)
                {
                    if (this.k0sIOT2xxW.MyService.flag == true)
                    {
                        this.a1gIjlaJHy.Text = this.k0sIOT2xxW.MyService.Percent.HasValue ? Types.ToString(this.k0sIOT2xxW.MyService.Percent.Value, true) : string.Empty;
                    }
                    else
                    {
                        this.a1gIjlaJHy.Text = string.Empty;
                    }
                }
                else if (this.k0sIOT2xxW.MyTafsili.Dom_ID_Noe == (int)DomainNoeHesabTafsili.NazerSefareshat)
                {
                    if (this.k0sIOT2xxW.MyCost.flag == true)
                    {
                        this.a1gIjlaJHy.Text = this.k0sIOT2xxW.MyCost.Percent.HasValue ? Types.ToString(this.k0sIOT2xxW.MyCost.Percent.Value, true) : string.Empty;
                    }
                    else
                    {
                        this.a1gIjlaJHy.Text = string.Empty;
                    }
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // JDYnA4FEMZ is released only on an explicit dispose, not when called from a finalizer
            // with disposing set to false.
            if (disposing && (JDYnA4FEMZ != null))
            {
                JDYnA4FEMZ.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
