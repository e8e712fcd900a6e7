/*
 * Moves one BargehDetail row between the entity and this control's inputs, and checks whether the
 * current inputs are acceptable. SetData assigns the Data property. The setter either clears every
 * control for a null row, or fills the controls from the entity. While filling, it loads the item
 * and the value-added tafsili through separate GetDb contexts, and splits the row's total quantity
 * across the large, average and remaining-unit boxes. It also fills YlAQ0mgEm6 with the
 * serial-bearing properties, which CheckFormFields later counts and checks for repeats.
 * CheckFormFields runs its checks in a fixed order and stops at the first failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Utility;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Controls;
using ALSARIA.Common_BLL;
using ALSARIA.ViewEntity;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.Base.Goods_BLL;

namespace ALSARIA.Trade.Base
{
    public partial class ucKalaItemAdd : ALSARIA.Controls.ucBase
    {
        /// <summary>
        /// The row currently bound to the form. Reading never yields null: a missing backing value
        /// is replaced by a new empty BargehDetail. So after SetData(null) clears the controls, the
        /// next read returns a fresh entity rather than null.
        /// </summary>
        private ALSARIA.Entity.BargehDetail Data
        {
            get
            {
                // The lazy creation happens only on read; the setter below stores null as given.
                if (yAh5uqMDLq == null)
                    yAh5uqMDLq = new ALSARIA.Entity.BargehDetail();
                return yAh5uqMDLq;
            }
            set
            {
                // The entity is stored before any control is touched, so the stored row is the new
                // one even if filling throws.
                yAh5uqMDLq = value;
                // Any exception while filling the controls is shown to the user; a failure partway
                // leaves some controls showing this line and others showing older values, while
                // the stored entity is already the new one.
                try
                {
                    // A null row resets every input, including the car and wagon controls.
                    // Restoration_ID is set to the same 788 default that a new row receives
                    // further down.
                    if (value == null)
                    {
                        LjqqgNQvCj.SelectedValue = 0; // Anbar
                        tUYqbJxHO0.MyKala = null; // Kala
                        // Restoration_ID is reset to a non-zero value, so a cleared form does not
                        // trip the Restoration_ID == 0 check in CheckFormFields.
                        tUYqbJxHO0.Restoration_ID = 788; //TEDADE TAKHFIF KHORDEH
                        CTFqpIDSnO.SelectedValue = 0; // TafsiliFormoosh
                        ljpqI9nBrH.MyTafsili = null; // TafsiliVisitor
                        FXoq8tJZwI.MyBooth = null; // Booth

                        KdG5es7yKH.Clear(); // DarsadTakhfif
                        pBf5WO1GBC.Clear(); // DarsadVisitor
                        Hl45ZDKd3S.txt.Text = string.Empty; // Mablaghe Radif
                        mrPqiFGAVX.Clear(); // GheimatBarghashtiBeAnbar
                        iPb5c4xLJL.Clear(); //MablagheTakhfif
                        ikF5GrC0Oc.Clear(); //MablagheVisitor
                        cZq5BmyInL.Clear();
                        BsT5gfAkjD.Clear();
                        MNn5jcTQoO.Clear(); //TedadVahedMotevaset
                        pr05iMCRMc.Clear(); //TedadVahedBozorg
                        mur5JE3NTG.Clear(); //Sharh
                        ucTedad.txt.Clear();
                        UZd5o1mwcv.Clear(); //Vahed Bozorg
                        CNG50YWvY5.Clear();  //Vahed Motevaset
                        i1nq57mxw4.Text = string.Empty; //Vahed Kochak
                        KohqmN1PeP.Text = string.Empty; //Vahed Asli
                        afuq3PWL8P.Text = string.Empty;
                        zQ0qEM36py.Text = string.Empty;
                        V2NqchpG1t.Text = string.Empty;//MablaghArzeshAfzoodehDakheli
                        OZTq99kYqI.Text = string.Empty;//MablaghArzeshAfzoodehKhareji
                        pxnqTIuXBX.SetCar(0);  //MyCar
                        v5MqraHxTI.Init(null);//Wagon
                    }
                    else
                    {
                        // A missing warehouse id becomes 0, the same value the null branch uses.
                        // CheckFormFields rejects any value of 0 or below.
                        LjqqgNQvCj.SelectedValue = value.Pro_ID_Anbar.GetValueOrDefault();
                        // The using block disposes the context as soon as the item has been
                        // fetched; the value-added tafsili lookup further down opens its own.
                        using (var db = GetDb())
                            tUYqbJxHO0.MyKala = new KalaBll(UserStatic.CurrentUser).GetByID(value.Kal_ID.GetValueOrDefault(), db);
                        // A stored Dom_ID_Restoration wins. Otherwise a saved row (ID > 0) gets 0,
                        // which CheckFormFields refuses until the user picks one, and an unsaved
                        // row gets the 788 default.
                        tUYqbJxHO0.Restoration_ID = value.Dom_ID_Restoration ?? (value.ID > 0 ? 0 : 788);
                        mur5JE3NTG.Text = value.SharheRadif;
                        // A zero amount is shown as an empty box rather than "0", and the same
                        // goes for a zero return price or a zero discount percent. A discount
                        // amount of 0 is still shown, because only null is blanked.
                        Hl45ZDKd3S.txt.Text = value.Mablagh != 0 ? value.Mablagh.ToString(true) : string.Empty;
                        mrPqiFGAVX.Text = (value.GheimatBarghashtiBeAnbar == 0 || value.GheimatBarghashtiBeAnbar == null) ? string.Empty : value.GheimatBarghashtiBeAnbar.GetValueOrDefault().ToString(true);
                        KdG5es7yKH.Text = (value.DarsadeTakhfif == 0 || value.DarsadeTakhfif == null) ? string.Empty : value.DarsadeTakhfif.ToString();
                        iPb5c4xLJL.Text = value.MablagheTakhfif == null ? string.Empty : value.MablagheTakhfif.Value.ToString(true);
                        lQRqH3d56H.Text = value.DarsadeArzeshAfzoodeh == null ? string.Empty : value.DarsadeArzeshAfzoodeh.ToString();
                        JrCqsbhZ25.Text = value.MablaghArzeshAfzoodeh == null ? string.Empty : value.MablaghArzeshAfzoodeh.Value.ToString(true);
                        // Non-positive divisors are rewritten to 1 on the entity itself, not only
                        // in the display. This keeps the quantity division below from dividing by
                        // zero or flipping sign.
                        if (value.Meghdar1 <= 0)
                            value.Meghdar1 = 1;
                        if (value.Meghdar2 <= 0)
                            value.Meghdar2 = 1;
                        cZq5BmyInL.Text = value.Meghdar1.ToString(true, 4);
                        BsT5gfAkjD.Text = value.Meghdar2.ToString(true, 4);
                        // Holds the part of the total quantity that is covered by the average and
                        // large units; whatever remains is shown in ucTedad.
                        double TedadEnteha = 0;

                        if (value.TedadVahedMotevaset != null)
                        {
                            CNG50YWvY5.Text = value.AverageUnitValue > 0 ? value.AverageUnitValue.Value.ToString(true) : string.Empty;
                            MNn5jcTQoO.Text = value.TedadVahedMotevaset.Value.ToString(true);
                            // When AverageUnitValue is not positive the size box is emptied,
                            // so this product is 0.
                            TedadEnteha = MNn5jcTQoO.DoubleValue * (CNG50YWvY5.Text).ToDouble();
                        }
                        else
                        {
                            CNG50YWvY5.Text = string.Empty;
                            MNn5jcTQoO.Text = string.Empty;
                            TedadEnteha = 0;
                        }
                        // Large-unit count × large size × average size is added to TedadEnteha.
                        // For example, 1 large unit of size 4 with an average size of 6 adds 24.
                        if (value.TedadVahedBozorg != null)
                        {
                            if (value.LargeUnitValue > 0) UZd5o1mwcv.Text = value.LargeUnitValue.Value.ToString(true);
                            pr05iMCRMc.Text = value.TedadVahedBozorg.Value.ToString(true, 4);
                            TedadEnteha += pr05iMCRMc.DoubleValue * (UZd5o1mwcv.Text).ToDouble() * (CNG50YWvY5.Text).ToDouble();
                        }
                        else
                        {
                            UZd5o1mwcv.Text = string.Empty;
                            pr05iMCRMc.Text = string.Empty;
                        }

                        // The stored Tedad is reduced by both divisors before the unit split is
                        // subtracted. Example: Tedad 120, divisors 1 and 1, 2 average units of
                        // size 6 (12) and 1 large unit of size 4×6 (24). TedadEnteha is 36, so
                        // ucTedad shows 84.
                        double TedadKol = value.Tedad / value.Meghdar1 / value.Meghdar2;
                        ucTedad.txt.Text = (TedadKol - TedadEnteha).ToString(true, 4);
                        var tafsiliBLL = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
                        // Visitor controls are filled only when a visitor is set; otherwise they
                        // are cleared here.
                        if (value.Taf_ID_Visitor != null)
                        {
                            // The visitor and visitor-expense tafsilis are set only together.
                            // CheckFormFields requires the expense tafsili whenever a visitor is
                            // chosen.
                            ljpqI9nBrH.SetTafsili(value.Taf_ID_Visitor);
                            uHpqAN9qdw.SetTafsili(value.Taf_ID_HazinehVisitor);
                            // The visitor amount uses the standard "n" format with group
                            // separators, unlike the ToString(true) used for the other amounts.
                            ikF5GrC0Oc.Text = value.MablagheVisitor == null ? string.Empty : value.MablagheVisitor.Value.ToString("n");
                            pBf5WO1GBC.Text = (value.DarsadeVisitor == 0 || value.DarsadeVisitor == null) ? string.Empty : value.DarsadeVisitor.ToString();
                        }
                        else
                        {
                            ljpqI9nBrH.MyTafsili = null;
                            uHpqAN9qdw.MyTafsili = null;
                            ikF5GrC0Oc.Clear();
                            pBf5WO1GBC.Clear();
                        }

                        // The value-added tafsili id defaults to 0 when missing and is looked up
                        // in a context of its own.
                        CTFqpIDSnO.SelectedValue = value.Taf_ID_Takhfif.GetValueOrDefault();
                        using (var da = GetDb())
                            xTrq6Te509.MyTafsili = tafsiliBLL.GetByID(value.Taf_ID_ArzeshAfzoodeh.GetValueOrDefault(), da);
                        tUYqbJxHO0.Pro_ID_Color = value.Pro_ID_Color.GetValueOrDefault();
                        tUYqbJxHO0.Pro_ID_Size = value.Pro_ID_Size.GetValueOrDefault();
                        // A missing or non-positive booth id is passed as 0.
                        if (value.Booth_ID.GetValueOrDefault() > 0)
                            FXoq8tJZwI.SetBooth(value.Booth_ID.GetValueOrDefault());
                        else
                            FXoq8tJZwI.SetBooth(0);

                        // Only properties that carry a Serial are kept in YlAQ0mgEm6.
                        // CheckFormFields compares that list's size with the quantity and checks
                        // it for repeated serials.
                        if (value.BargehDetailProperties != null && value.BargehDetailProperties.Any())
                        {
                            YlAQ0mgEm6 = value.BargehDetailProperties.Where(t => t.Serial != null).ToList();
                            htOQDMRJPS();
                        }
                        else
                        {
                            // An empty list rather than null. With it, CheckFormFields reports "no
                            // serials" for a serial-tracked item instead of failing on a null
                            // list.
                            YlAQ0mgEm6 = new List<BargehDetailProperty>();
                        }

                        // The wagon control receives the whole property list, including null,
                        // before the null check below.
                        v5MqraHxTI.Init(value.BargehDetailProperties); //Wagon
                        if (value.BargehDetailProperties != null)
                        {
                            // Any guarantees that the following FirstOrDefault finds an entry. The
                            // car comes from the first property with a Car_ID; later ones are
                            // ignored.
                            if (value.BargehDetailProperties.Any(t => t.Car_ID != null))
                                pxnqTIuXBX.SetCar(value.BargehDetailProperties.FirstOrDefault(t => t.Car_ID != null).Car_ID.GetValueOrDefault());//MyCar
                            else
                                pxnqTIuXBX.SetCar(0);

                            // The foreign and domestic amounts each come from the first property
                            // that has the matching CXin_ field set. If Mablagh is null there, the
                            // box gets null text.
                            if (value.BargehDetailProperties.Any(t => t.CXin_BargiriBarAsayeshFarsoodegiKharej != null))
                                OZTq99kYqI.Text = value.BargehDetailProperties.FirstOrDefault(t => t.CXin_BargiriBarAsayeshFarsoodegiKharej != null).Mablagh?.ToString(true);//MablaghArzeshAfzoodehKhareji
                            else
                                OZTq99kYqI.Text = string.Empty;//MablaghArzeshAfzoodehKhareji
                            if (value.BargehDetailProperties.Any(t => t.CXin_BargiriBarAsayeshFarsoodegiDakheli != null))
                                V2NqchpG1t.Text = value.BargehDetailProperties.FirstOrDefault(t => t.CXin_BargiriBarAsayeshFarsoodegiDakheli != null).Mablagh?.ToString(true);//MablaghArzeshAfzoodehDakheli
                            else
                                V2NqchpG1t.Text = string.Empty;//MablaghArzeshAfzoodehDakheli
                        }
                        else
                        {
                            pxnqTIuXBX.SetCar(0);  //MyCar
                            V2NqchpG1t.Text = string.Empty;//MablaghArzeshAfzoodehDakheli
                            OZTq99kYqI.Text = string.Empty;//MablaghArzeshAfzoodehKhareji
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are reported through a message box and not rethrown, so SetData
                    // returns normally even when filling failed.
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// Returns true only when every check passes. Checks run top to bottom, and the first
        /// failure focuses a control or selects a tab, shows its message and returns false. The
        /// item null check must stay ahead of the later checks that read tPYqbJxHO0.MyKala
        /// properties, or those would throw on a missing item.
        /// </summary>
        public bool CheckFormFields()
        {
            if (LjqqgNQvCj.SelectedValue.GetValueOrDefault() <= 0)
            {
                LjqqgNQvCj.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا انبار را مشخص کنید.");
                return false;
            }
            if (tUYqbJxHO0.MyKala == null)
            {
                tUYqbJxHO0.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا کالا را مشخص کنید.");
                return false;
            }
            // Catches the 0 that the Data setter assigns to saved rows lacking a stored
            // Dom_ID_Restoration.
            if (tUYqbJxHO0.Restoration_ID == 0)
            {
                tUYqbJxHO0.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا نحوه تعداد خوردگی کالا را مشخص کنید.");
                return false;
            }
            // Color and size are required only when the item control shows those pickers.
            if (tUYqbJxHO0.ShowColor && tUYqbJxHO0.Pro_ID_Color <= 0)
            {
                tUYqbJxHO0.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا رنگ کالا را مشخص کنید.");
                return false;
            }
            if (tUYqbJxHO0.ShowSize && tUYqbJxHO0.Pro_ID_Size <= 0)
            {
                tUYqbJxHO0.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا سایز کالا را مشخص کنید.");
                return false;
            }
            // The two divisor boxes must be non-zero. The Data setter forces them to at least 1,
            // so a 0 here comes from user input.
            if (cZq5BmyInL.DecimalValue == 0)
            {
                cZq5BmyInL.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا تعداد واحد بزرگ را مشخص کنید.");
                return false;
            }
            if (BsT5gfAkjD.DecimalValue == 0)
            {
                BsT5gfAkjD.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا تعداد کلی را مشخص کنید.");
                return false;
            }
            // The zero-quantity check applies only when the owner's CheckQuantity flag is set.
            if (bvI5PojYge.DoubleValue == 0 && u5EQohDjCD.CheckQuantity)
            {
                ucTedad.Focus();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا مقدار بیشتر از صفر وارد کنید.");
                return false;
            }
            // A zero row amount is rejected only when CheckPrice is set and the row type is not
            // Counter.
            if (Hl45ZDKd3S.txt.DecimalValue == 0 && u5EQohDjCD.CheckPrice)
                if (u5EQohDjCD.RowType != ALSARIA.Enums.RowType.Counter)
                {
                    Hl45ZDKd3S.Focus();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا مبلغ کالا را وارد کنید.");
                    return false;
                }
            // For the ForooshSherkyFaktorPish type, the return-to-warehouse price must be
            // positive.
            if (u5EQohDjCD.Noe == NoeBargeh.ForooshSherkyFaktorPish)
                if (mrPqiFGAVX.DecimalValue <= decimal.Zero)
                {
                    mrPqiFGAVX.Focus();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا مقدار قیمت برگشتی کالا به انبار را مشخص کنید.");
                    return false;
                }
            // A chosen visitor requires the visitor-expense tafsili. The message is shown after
            // switching to the tab that holds it.
            if (ljpqI9nBrH.MyTafsili != null)
            {
                if (uHpqAN9qdw.MyTafsili == null)
                {
                    vOXqUQ1JEl.SelectedTab = sSTqwRCxJo;
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("برای معرف ویزیتور حتما تفصیلی هزینه مشخص شود.");
                    uHpqAN9qdw.Focus();
                    return false;
                }
            }
            // For items whose Dom_ID_HasSerial is 507, three things must hold: the serial list is
            // non-empty, its count equals the integer quantity in bvI5PojYge, and no Serial
            // repeats. For example, serials A, B, A with a quantity of 3 pass the count check but
            // fail the repeat check.
            if (tUYqbJxHO0.MyKala.Dom_ID_HasSerial == 507)
            {
                if (YlAQ0mgEm6 == null || !YlAQ0mgEm6.Any())
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("تعیین سریال برای اقلام دارای سریال لازم است.");
                    vOXqUQ1JEl.SelectedTab = TlbqMJH2uu;
                    return false;
                }
                if (bvI5PojYge.IntegerValue != YlAQ0mgEm6.Count)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("تعداد سرئال های مشخص شده با تعداد کالا همخوانی ندارد.");
                    vOXqUQ1JEl.SelectedTab = WvPq2L8JGE;
                    ucTedad.Focus();
                    return false;
                }
                // Grouping by Serial and keeping groups larger than one detects any duplicate
                // value.
                if (YlAQ0mgEm6.GroupBy(t => t.Serial).Select(t => new { Serie = t.Key, Count = t.Count() }).Where(t => t.Count > 1).Any())
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("در سریال های وارد شده سریال تکراری وجود دارد. شماره سریال باید یکتا باشد.");
                    vOXqUQ1JEl.SelectedTab = TlbqMJH2uu;
                    return false;
                }
            }

            #region 93/11/02
            // For the two direct-sale types, an item whose Dom_ID_RowType is Truck needs a car
            // selected before the row can pass.
            if (u5EQohDjCD.Noe == NoeBargeh.ForooshMostaghimTactesisatBarghi || u5EQohDjCD.Noe == NoeBargeh.ForooshMostaghimTanyAzsaderat)
            {
                if (tUYqbJxHO0.MyKala.Dom_ID_RowType == (int)ALSARIA.Enums.RowType.Truck)
                    if (this.pxnqTIuXBX.MyCar == null)
                    {
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("طبق نوع تجارت قرار دادی بایستی اطلاعات راننده و خودرو پر شود.");
                        vOXqUQ1JEl.SelectedTab = RDJqBHy3LJ;//butt_BargirihayeKharejAzGomrok
                        return false;
                    }
            }
            #endregion
            return true;
        }

        public void SetData(ALSARIA.Entity.BargehDetail d)
        {
            // Runs the Data setter, so passing null clears the form and a row fills it. Errors
            // surface only as a message box.
            Data = d;
        }
    }
}
