using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Trade.Control;
using ALSARIA.TrustedGoods_BLL;
using ALSARIA.Controls.MessageForms;
using ALSARIA.TrustedGoods_BLL.Models;
using ALSARIA.EntityView;

namespace ALSARIA.TrustedGoods.TrustedGoodsPurchaseFolder
{
    public partial class frmTrustedGoodsPurchaseAdd:frmBaseNew
    {
        #region -----------  Parameters  -------------

        /// <summary>
        /// متدی بمنظور ذخیره فاکتور
        /// صحت داده های فرم نیز بررسی می گردد
        /// </summary>
        /// <param name="db">کانتکست موجودیت  که عملیات ما در قالب آن انجام میگیرد</param>
        bool AcceptFaktorBargashtAzForoosh(HesabdariDBDataContext db)
        {
            
            ///بررسی درستی داده های فرم
            if (!CheckFormFields())
            {
                return false;
            }
            // The invoice object is rebuilt on every save, but ID and Mat_ID are carried over from
            // the previous instance so that an edit updates the same row instead of inserting a
            // new one. In edit mode the typed code is always kept. For a new invoice with auto
            // code checked, the code is 0 and the assigned code is written back to the textbox
            // after Add.
            KkZCaxaRka = new Bargeh()
            {
                ID = KkZCaxaRka == null ? 0 : KkZCaxaRka.ID, //اگر در حالت ویرایش هستیم نباید آیدی را به صفر تبدیل کرد چرا که اصلاح انجام نمیشود و یک فعالیت جدید به جدول اضافه می شود
                Mat_ID = KkZCaxaRka == null ? 0 : KkZCaxaRka.Mat_ID, //اگر در حالت ویرایش هستیم نباید ام آیدی را به صفر تبدیل کرد چرا که اصلاح انجام نمیشود و یک فعالیت جدید به جدول اضافه می شود
                Code = ForEdit ? tvUX2WROUR.txtCode.IntegerValue : (tvUX2WROUR.chkAutoCode.Checked ? 0 : tvUX2WROUR.txtCode.IntegerValue),
            };
            KkZCaxaRka.Bar_ID = A19Xe6e8iP.MyTrustedGoods.ID;
            KkZCaxaRka.Tarikh = KI1XnY2MUJ.dtTarikh.GetIntegerDate();
            KkZCaxaRka.Saat = KI1XnY2MUJ.txtSaat.GetIntTime();
            KkZCaxaRka.Dom_ID_Noe = (short)1162;
            KkZCaxaRka.Taf_ID_Moshtari = O4gCiiFWaS.MyTafsili.ID;
            KkZCaxaRka.Sharh = yFgCUjGdvD.Text.Trim();
            KkZCaxaRka.Bar_ID = A19Xe6e8iP.MyTrustedGoods.ID;
            ALSARIA.TrustedGoods_BLL.TrustedGoodsPurchaseBll hgfBll = new TrustedGoodsPurchaseBll(UserStatic.CurrentUser);

          
                // Turning visitor off discards the chosen visitor, so the branch below stores
                // nulls for all visitor fields.
                if (uUuC0h8q4i.Checked == false) //چنانچه این قسمت فعال نباشد مقادیری که توسط کاربر وارد شده اند پاک می گردند
                {
                    WEtCbyPw46.MyTafsili = null;
                }
                //دارای ویزیتور
                if (uUuC0h8q4i.Checked && WEtCbyPw46.MyTafsili != null)
                {
                    KkZCaxaRka.DarsadeVisitor = nStCNBR1Xa.DoubleValue;
                    KkZCaxaRka.MablagheVisitor = chOCgdQPAN.DecimalValue;
                    KkZCaxaRka.Taf_ID_Visitor = WEtCbyPw46.MyTafsili.ID;
                    KkZCaxaRka.Taf_ID_HazineVisitor = S7bCTjWrOj.MyTafsili.ID;
                }
                else
                {
                    KkZCaxaRka.DarsadeVisitor = null;
                    KkZCaxaRka.MablagheVisitor = null;
                    KkZCaxaRka.Taf_ID_Visitor = null;
                    KkZCaxaRka.Taf_ID_HazineVisitor = null;
                }
               
                    //تخفیف
                    if (DtXC32hiSa.DecimalValue > 0)
                    {
                        KkZCaxaRka.Taf_ID_Takhfif = efjXEa9NjI.MyTafsili.ID;
                        KkZCaxaRka.MablaghTakhfif = DtXC32hiSa.DecimalValue;
                    }
                    //اضافه
                    if (lxlXOAOlcq.DecimalValue > 0)
                    {
                        KkZCaxaRka.Taf_ID_Ezafeh = A0lXw6XICY.MyTafsili.ID;
                        KkZCaxaRka.MablaghEzafeh = lxlXOAOlcq.DecimalValue;
                    }
                    //صندوق
                    if (dVuCfijsH6.DecimalValue > 0)
                    {
                        KkZCaxaRka.Taf_ID_Sandoogh = XBFX9TngsP.MyTafsili.ID;
                        KkZCaxaRka.MablaghSandoogh = dVuCfijsH6.DecimalValue;

                    }
                    else
                    {
                        KkZCaxaRka.Taf_ID_Sandoogh = null;
                        KkZCaxaRka.MablaghSandoogh = null;
                    }
               
                
                Finance_CycleBll cyBll = new Finance_CycleBll(UserStatic.CurrentUser);
                // The fiscal cycle is looked up by the first four digits of the integer date, e.g.
                // 14020315 gives cycle code 1402.
                int fcID = cyBll.GetFC_IDByFC_Code(Types.ToInt(KI1XnY2MUJ.dtTarikh.GetIntegerDate().ToString().Substring(0, 4)), db);
                // This stays -1 when the financial unit dropdown has no data source or nothing is
                // selected.
                int vfID = -1;
                if (aVdXDNoged.drp.DataSource != null && aVdXDNoged.drp.SelectedValue != null)
                    vfID = Types.ToInt(aVdXDNoged.drp.SelectedValue.ToString());
                KkZCaxaRka.FC_ID = fcID;
                KkZCaxaRka.Pro_ID_VahedMali = vfID;
               
                    if(Ll3X860bTw.MyContract!=null)
                    {
                        KkZCaxaRka.Con_ID = Ll3X860bTw.MyContract.ID;
                    }
                    else
                    {
                        KkZCaxaRka.Con_ID = null;
                    }
                    if(JFtXKHyvNj.MyPlanningProgram!=null)
                    {
                        KkZCaxaRka.PP_ID = JFtXKHyvNj.MyPlanningProgram.ID;
                    }
                    else
                    {
                        KkZCaxaRka.PP_ID = null;
                    }

                // Every payment is stamped with the invoice's fiscal cycle and financial unit, so
                // they always match the header.
                foreach (var p in mQ4CLleisB)
                {
                    p.FC_ID = fcID;
                    p.Pro_ID_VahedMali = vfID;
                }



                // Success sets Changed, shows the info message and returns true. Failure shows the
                // BLL's last result and returns false, so the caller can tell the save did not
                // happen.
                if (ForEdit == false)
            {
                // For a new invoice, payment IDs and codes are reset to 0 so Add inserts them as
                // new rows even if this form saved them before.
                foreach (var item in mQ4CLleisB)
                {
                    item.ID = 0;
                    item.Code = 0;
                }
                if (hgfBll.Add(KkZCaxaRka, SGTCC06cLf, mQ4CLleisB, db))
                {
                    Changed = true;
                    tvUX2WROUR.txtCode.Text = KkZCaxaRka.Code.ToString();
                    XNWCGlW72n = true;
                    OkInfoMessage.ShowMessage();
                }
                else
                {
                    OkErrorMessage.ShowMessage(hgfBll.LastOperationResult);
                    return false;
                }
            }

            else
            {
                KkZCaxaRka = Clones.Clone<Bargeh>(KkZCaxaRka);

                if (hgfBll.Update(KkZCaxaRka, SGTCC06cLf, mQ4CLleisB, db))
                {
                    Changed = true;
                    XNWCGlW72n = true;
                    OkInfoMessage.ShowMessage();
                }
                else
                {
                    OkErrorMessage.ShowMessage(hgfBll.LastOperationResult);
                    return false;
                }

            }
            return true;
        }

        void FillgridPurchaseDetales()
        {
           
            HesabhayeTafsiliBll otherTafsiliBll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
            KalaBll kalaBll = new KalaBll(UserStatic.CurrentUser);
            AnbarBll anbarBll = new AnbarBll(UserStatic.CurrentUser);
            PHCCjckuZH = new List<FactorBargashtAzForooshDetailView>();
            int count = 1;
            List<IDCodeTitleView> pro_Titles = new List<IDCodeTitleView>();
            List<IDCodeTitleView> Size_Titles = new List<IDCodeTitleView>();

            // Title lists are loaded only when some line uses a colour or size. Otherwise they
            // stay empty, and the p > 0 guards below skip the lookup.
            if (SGTCC06cLf.Any(s => s.Pro_ID_Color != null && s.Pro_ID_Color> 0))
            {
                using (var db = GetDb())
                {
                    Size_Titles = new OtherPropertyBll(CurrentUser, NoeRadifProperties.Size).GetCodeTitleView(db);
                }
            }
           
            if (SGTCC06cLf.Any(s => s.Pro_ID_Size != null && s.Pro_ID_Size > 0))
            {
                using (var db = GetDb())
                {
                    pro_Titles = new OtherPropertyBll(CurrentUser, NoeRadifProperties.Color).GetCodeTitleView(db);
                }
            }
           
            // One context is shared by all the per-line name and code lookups.
            using (var db = GetDb())
            {
                //آیتم های گریدویو جزئیات فاکتور در این قسمت از رکوردهای موجود در لیست استخراج می گردند
                foreach (var d in oLPCooopg0)
                {

                    PHCCjckuZH.Add(new FactorBargashtAzForooshDetailView()
                    {
                        CodeKhadamat = d.Taf_ID_Khadamat.GetValueOrDefault(),
                        Dom_ID_Noe =d.Dom_ID_Noe,
                        CodeKala = d.Kal_ID.GetValueOrDefault(),
                        CodeKalaNamayeshi = d.Dom_ID_Noe != 666 ? otherTafsiliBll.GetCodeByID(d.Taf_ID_Khadamat.GetValueOrDefault(), db).ToString() : kalaBll.GetCodeByID(d.Kal_ID.GetValueOrDefault(), db),
                        Radif = count++,
                        Arz = d.Meghdar2,
                        NameVisitor = otherTafsiliBll.GetNameByID(d.Taf_ID_Visitor.GetValueOrDefault(), db),
                        DarsadTakhfif = d.DarsadeTakhfif.GetValueOrDefault(),
                        DarsadVisitor = d.DarsadeVisitor.GetValueOrDefault(),
                        Mablagh = d.Mablagh,
                        MablaghTakhfif =d.MablagheTakhfif.GetValueOrDefault(),
                        MablaghVisitor = d.MablagheVisitor.GetValueOrDefault(),
                        NameAnbar = d.Pro_ID_Anbar == null ? string.Empty : anbarBll.GetNameByID(d.Pro_ID_Anbar.Value, db) + dToF0jwpKZT6ZRFgBI.t1l88AEUlZsnE3alxF.JGSHj0a7fI(6300) + d.Pro_ID_Anbar.Value.ToString() + dToF0jwpKZT6ZRFgBI.t1l88AEUlZsnE3alxF.JGSHj0a7fI(2302),
                        NameKala = d.Dom_ID_Noe != 666 ? otherTafsiliBll.GetNameByID(d.Taf_ID_Khadamat.GetValueOrDefault(), db) : kalaBll.GetNameByID(d.Kal_ID.GetValueOrDefault(), db) + dToF0jwpKZT6ZRFgBI.t1l88AEUlZsnE3alxF.JGSHj0a7fI(6300) + kalaBll.GetCodeByID(d.Kal_ID.GetValueOrDefault(), db) + dToF0jwpKZT6ZRFgBI.t1l88AEUlZsnE3alxF.JGSHj0a7fI(2302),
                        Sharh = d.SharheRadif,
                        Tedad = d.Tedad,
                        Tool = d.Meghdar1,

                        MablaghArzeshAfzoodeh = d.MablaghArzeshAfzoodeh ?? 0,

                        DarsadArzeshAfzoodeh = d.DarsadeArzeshAfzoodeh ?? 0,

                        Jam = (d.Mablagh * (decimal)d.Tedad * (decimal)d.Meghdar1 * (decimal)d.Meghdar2 + (d.MablaghArzeshAfzoodeh ?? 0)) - d.MablagheTakhfif.GetValueOrDefault(),

                        Pro_Title_Color = d.Pro_ID_Color is int p && p > 0 ? pro_Titles.FirstOrDefault(s => s.ID == p).Title : "",

                        Pro_Title_Size = d.Pro_ID_Size is int p1 && p1 > 0 ? Size_Titles.FirstOrDefault(s => s.ID == p1).Title : ""



                    });
                }
            }
            //چنان‍چه در این گرید خطایی رخ دهد جزئیات فاکتور برابر نال را به گرید می دهیم
            if (PHCCjckuZH == null)
            {
                PHCCjckuZH = new List<FactorBargashtAzForooshDetailView>();
            }
            dn7XosEpus.DataSource = PHCCjckuZH;



        }
        #endregion
    }
}
