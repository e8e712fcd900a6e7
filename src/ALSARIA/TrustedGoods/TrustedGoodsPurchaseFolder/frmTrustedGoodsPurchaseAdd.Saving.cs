/*
 * Saves a purchase invoice header (Bargeh) built from the form's controls, then maps the invoice's
 * line items into rows for the detail grid. AcceptFaktorBargashtAzForoosh first validates the
 * form. It then rebuilds _MyObject, keeping ID and Mat_ID from the previous instance. Next it
 * fills in the header, visitor, discount, extra, cash, cycle, unit, contract and project fields.
 * Finally it passes the header, LstFactorDetails and _DaryaftPardakhts to
 * TrustedGoodsPurchaseBll.Add or Update, using the caller's db context. FillgridPurchaseDetales
 * reads _lstFactorDetails through its own GetDb contexts and binds the resulting _DaryaftAzForoosh
 * list to dgvFactorDetail.
 */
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
                // Returning here leaves _MyObject and the payment list untouched, so a failed
                // validation changes no saved state.
                return false;
            }
            // When adding with auto code checked, Code is sent as 0, and the code shown to the
            // user after a successful Add is read back from _MyObject. When editing, the typed
            // code is always kept.
            _MyObject = new Bargeh()
            {
                ID = _MyObject == null ? 0 : _MyObject.ID, //اگر در حالت ویرایش هستیم نباید آیدی را به صفر تبدیل کرد چرا که اصلاح انجام نمیشود و یک فعالیت جدید به جدول اضافه می شود
                Mat_ID = _MyObject == null ? 0 : _MyObject.Mat_ID, //اگر در حالت ویرایش هستیم نباید ام آیدی را به صفر تبدیل کرد چرا که اصلاح انجام نمیشود و یک فعالیت جدید به جدول اضافه می شود
                Code = ForEdit ? ucAutoCodeProperty1.txtCode.IntegerValue : (ucAutoCodeProperty1.chkAutoCode.Checked ? 0 : ucAutoCodeProperty1.txtCode.IntegerValue),
            };
            // btnAzSatFactoor.MyTrustedGoods and ucTafsiliMoshtari.MyTafsili must be non-null
            // here, or these property reads throw before anything is saved.
            _MyObject.Bar_ID = btnAzSatFactoor.MyTrustedGoods.ID;
            // The integer date from dtTarikh is also the source of the finance cycle year further
            // down.
            _MyObject.Tarikh = dt.dtTarikh.GetIntegerDate();
            _MyObject.Saat = dt.txtSaat.GetIntTime();
            // The type is always the fixed value 1162, whatever the form shows.
            _MyObject.Dom_ID_Noe = (short)1162;
            _MyObject.Taf_ID_Moshtari = ucTafsiliMoshtari.MyTafsili.ID;
            _MyObject.Sharh = txtSharh.Text.Trim();
            _MyObject.Bar_ID = btnAzSatFactoor.MyTrustedGoods.ID;
            // The BLL is bound to the current user, and its LastOperationResult supplies the error
            // text shown when Add or Update fails.
            ALSARIA.TrustedGoods_BLL.TrustedGoodsPurchaseBll hgfBll = new TrustedGoodsPurchaseBll(UserStatic.CurrentUser);

          
                if (chkVisitor.Checked == false) //چنانچه این قسمت فعال نباشد مقادیری که توسط کاربر وارد شده اند پاک می گردند
                {
                    // Clearing the selected visitor makes the next check fall into the else
                    // branch, so unchecking the box discards any visitor picked earlier.
                    ucTafsiliVisitor.MyTafsili = null;
                }
                //دارای ویزیتور
                if (chkVisitor.Checked && ucTafsiliVisitor.MyTafsili != null)
                {
                    // The visitor expense account in ucTafsilihazineVisitor must also be selected,
                    // since its MyTafsili.ID is read unconditionally here.
                    _MyObject.DarsadeVisitor = txtDarsadeVisitor.DoubleValue;
                    _MyObject.MablagheVisitor = txtMablagheVisitor.DecimalValue;
                    _MyObject.Taf_ID_Visitor = ucTafsiliVisitor.MyTafsili.ID;
                    _MyObject.Taf_ID_HazineVisitor = ucTafsilihazineVisitor.MyTafsili.ID;
                }
                else
                {
                    // Setting these explicitly to null lets an edit that removes the visitor clear
                    // values saved earlier.
                    _MyObject.DarsadeVisitor = null;
                    _MyObject.MablagheVisitor = null;
                    _MyObject.Taf_ID_Visitor = null;
                    _MyObject.Taf_ID_HazineVisitor = null;
                }
               
                    //تخفیف
                    if (txtMablaghTakhfif.DecimalValue > 0)
                    {
                        // Only positive amounts are stored. Because _MyObject was just recreated,
                        // a zero or negative discount leaves these fields at whatever a new Bargeh
                        // holds.
                        _MyObject.Taf_ID_Takhfif = ucTafsiliTakhfif.MyTafsili.ID;
                        _MyObject.MablaghTakhfif = txtMablaghTakhfif.DecimalValue;
                    }
                    //اضافه
                    if (txtMablaghEzafeh.DecimalValue > 0)
                    {
                        // Same rule as the discount: the extra amount and its account are stored
                        // only when the amount is greater than zero.
                        _MyObject.Taf_ID_Ezafeh = ucTafsiliEzafeh.MyTafsili.ID;
                        _MyObject.MablaghEzafeh = txtMablaghEzafeh.DecimalValue;
                    }
                    //صندوق
                    if (txtMablaghSandoogh.DecimalValue > 0)
                    {
                        // Unlike the discount and extra fields, the cash fields are nulled
                        // explicitly when the amount is not positive.
                        _MyObject.Taf_ID_Sandoogh = ucTafsiliSandoogh.MyTafsili.ID;
                        _MyObject.MablaghSandoogh = txtMablaghSandoogh.DecimalValue;

                    }
                    else
                    {
                        _MyObject.Taf_ID_Sandoogh = null;
                        _MyObject.MablaghSandoogh = null;
                    }
               
                
                Finance_CycleBll cyBll = new Finance_CycleBll(UserStatic.CurrentUser);
                // The year is the first four characters of the integer date's decimal text,
                // converted to an int and resolved to a finance cycle ID inside the caller's
                // context.
                int fcID = cyBll.GetFC_IDByFC_Code(Types.ToInt(dt.dtTarikh.GetIntegerDate().ToString().Substring(0, 4)), db);
                // The unit stays -1 when the organization combo has no data source or no
                // selection.
                int vfID = -1;
                if (cmbOrganizations.drp.DataSource != null && cmbOrganizations.drp.SelectedValue != null)
                    vfID = Types.ToInt(cmbOrganizations.drp.SelectedValue.ToString());
                _MyObject.FC_ID = fcID;
                _MyObject.Pro_ID_VahedMali = vfID;
               
                    // Contract and project IDs are copied when selected and nulled otherwise, so
                    // clearing either control on edit removes the link.
                    if(ucContractProperty1.MyContract!=null)
                    {
                        _MyObject.Con_ID = ucContractProperty1.MyContract.ID;
                    }
                    else
                    {
                        _MyObject.Con_ID = null;
                    }
                    if(ucProjectProperty1.MyPlanningProgram!=null)
                    {
                        _MyObject.PP_ID = ucProjectProperty1.MyPlanningProgram.ID;
                    }
                    else
                    {
                        _MyObject.PP_ID = null;
                    }

                // Every payment row gets the same cycle and unit as the header, so header and
                // payments are saved against one cycle.
                foreach (var p in _DaryaftPardakhts)
                {
                    p.FC_ID = fcID;
                    p.Pro_ID_VahedMali = vfID;
                }



                if (ForEdit == false)
            {
                // On add, every payment gets ID 0 and Code 0 so that all of them are handled as
                // new rows, even if they were loaded earlier.
                foreach (var item in _DaryaftPardakhts)
                {
                    item.ID = 0;
                    item.Code = 0;
                }
                // On success, Changed and isSaved are set for the caller, and the possibly
                // assigned code is written back into the code box.
                if (hgfBll.Add(_MyObject, LstFactorDetails, _DaryaftPardakhts, db))
                {
                    Changed = true;
                    ucAutoCodeProperty1.txtCode.Text = _MyObject.Code.ToString();
                    isSaved = true;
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
                _MyObject = Clones.Clone(_MyObject);

                // Update receives the same header, detail and payment lists as Add. The code box
                // is not refreshed, because an edit keeps the typed code.
                if (hgfBll.Update(_MyObject, LstFactorDetails, _DaryaftPardakhts, db))
                {
                    Changed = true;
                    isSaved = true;
                    OkInfoMessage.ShowMessage();
                }
                else
                {
                    OkErrorMessage.ShowMessage(hgfBll.LastOperationResult);
                    return false;
                }

            }
            // Reached only after Add or Update reports success.
            return true;
        }

        /// <summary>
        /// Builds one grid row per item in _lstFactorDetails, numbering Radif from 1. It opens its
        /// own GetDb contexts rather than taking one from the caller.
        /// </summary>
        void FillgridPurchaseDetales()
        {
           
            HesabhayeTafsiliBll otherTafsiliBll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
            KalaBll kalaBll = new KalaBll(UserStatic.CurrentUser);
            AnbarBll anbarBll = new AnbarBll(UserStatic.CurrentUser);
            _DaryaftAzForoosh = new List<FactorBargashtAzForooshDetailView>();
            int count = 1;
            List<IDCodeTitleView> pro_Titles = new List<IDCodeTitleView>();
            List<IDCodeTitleView> Size_Titles = new List<IDCodeTitleView>();

            // Property titles are loaded once, each in a short-lived context and only when some
            // detail has a positive ID, so the per-row lookups below run in memory.
            if (LstFactorDetails.Any(s => s.Pro_ID_Color != null && s.Pro_ID_Color> 0))
            {
                using (var db = GetDb())
                {
                    Size_Titles = new OtherPropertyBll(CurrentUser, NoeRadifProperties.Size).GetCodeTitleView(db);
                }
            }
           
            if (LstFactorDetails.Any(s => s.Pro_ID_Size != null && s.Pro_ID_Size > 0))
            {
                using (var db = GetDb())
                {
                    pro_Titles = new OtherPropertyBll(CurrentUser, NoeRadifProperties.Color).GetCodeTitleView(db);
                }
            }
           
            // A single context serves all per-row name and code lookups in the loop.
            using (var db = GetDb())
            {
                //آیتم های گریدویو جزئیات فاکتور در این قسمت از رکوردهای موجود در لیست استخراج می گردند
                foreach (var d in _lstFactorDetails)
                {

                    // When Dom_ID_Noe is 666, the displayed code and name come from kalaBll by
                    // Kal_ID; otherwise they come from otherTafsiliBll by Taf_ID_Khadamat. Jam is
                    // Mablagh × Tedad × Meghdar1 × Meghdar2 plus the value-added amount, minus the
                    // discount. For example, 100 × 2 × 1 × 1 + 18 − 10 = 208. A positive property
                    // ID must exist among the loaded titles, because Title is read from the
                    // matching entry.
                    _DaryaftAzForoosh.Add(new FactorBargashtAzForooshDetailView()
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
                        NameAnbar = d.Pro_ID_Anbar == null ? string.Empty : anbarBll.GetNameByID(d.Pro_ID_Anbar.Value, db) + ResourceStrings.TrustedGoodsStrings.Get(6300) + d.Pro_ID_Anbar.Value.ToString() + ResourceStrings.TrustedGoodsStrings.Get(2302),
                        NameKala = d.Dom_ID_Noe != 666 ? otherTafsiliBll.GetNameByID(d.Taf_ID_Khadamat.GetValueOrDefault(), db) : kalaBll.GetNameByID(d.Kal_ID.GetValueOrDefault(), db) + ResourceStrings.TrustedGoodsStrings.Get(6300) + kalaBll.GetCodeByID(d.Kal_ID.GetValueOrDefault(), db) + ResourceStrings.TrustedGoodsStrings.Get(2302),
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
            if (_DaryaftAzForoosh == null)
            {
                _DaryaftAzForoosh = new List<FactorBargashtAzForooshDetailView>();
            }
            // The grid is bound to a fresh list with one row per detail, which is empty when the
            // invoice has no details.
            dgvFactorDetail.DataSource = _DaryaftAzForoosh;



        }
        #endregion
    }
}
