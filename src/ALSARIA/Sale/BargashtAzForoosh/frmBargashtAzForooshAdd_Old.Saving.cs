/*
 * Saves a return-from-sale voucher and builds the grid of its rows. InserBargashtAzForoosh
 * validates the form and rebuilds the Bargeh held in et10824OQ2 from the header controls. It
 * stamps the finance cycle and financial unit onto every row in UZt0gH7Nlb, then passes the
 * voucher, Ny00Z9L8Ct and those rows to FactorBargashtAzForooshBll Add or Update inside the
 * caller's data context. Attachments are saved only after that call succeeds. LoadDetailsList
 * turns the rows in fwt0aUeRaS into display views with names, codes, warehouse, colour, size and a
 * row total, and binds them to Si1noDUBC4.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Sale_BLL;
using ALSARIA.Entity;
using System.Linq;
using ALSARIA.Controls.MessageForms;
using System.Collections.Generic;
using ALSARIA.Utility;
using ALSARIA.Controls;
using ALSARIA.Static;
using ALSARIA.Common_BLL;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Trade.Control;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.EntityView;
using Janus.Windows.GridEX;
using ALSARIA.Sale.Controls;

namespace ALSARIA.Sale.BargashtAzForoosh
{
    /// <summary>
    /// فرم اضافه شدن فاکتور مرجوعی از فروش (قدیمی)
    /// </summary>
    public partial class frmBargashtAzForooshAdd_Old : frmBaseNew
    {
        /// <summary>
        /// Returns false when validation fails or when any save step fails, after showing the BLL's
        /// LastOperationResult. Returns true only after the success message. The voucher, its rows
        /// and its attachments all use the same in_db context.
        /// </summary>
        private bool InserBargashtAzForoosh(HesabdariDBDataContext in_db)
        {
            if (!CheckFormFields()) return false;

            // A fresh Bargeh keeps the previous ID and Mat_ID, so an edit still targets the same
            // record. For a new voucher with chkAutoCode checked, Code is 0 and the BLL assigns
            // it; the assigned code is written back to txtCode after Add.
            et10824OQ2 = new Bargeh
            {
                ID = et10824OQ2 != null ? et10824OQ2.ID : 0,
                Mat_ID = et10824OQ2 != null ? et10824OQ2.Mat_ID : 0,
                Code = ForEdit ? uIHnbCoHCc.txtCode.IntegerValue : (uIHnbCoHCc.chkAutoCode.Checked ? 0 : uIHnbCoHCc.txtCode.IntegerValue),
            };

            et10824OQ2.Bar_ID = this.gC7CDmBFtC.MyForoosh.ID;

            #region اطلاعات کالایی - خدماتی

            // The date is stored as an integer and the time as an integer from txtSaat.
            et10824OQ2.Tarikh = l0HnXhh9f2.dtTarikh.GetIntegerDate();
            et10824OQ2.Saat = l0HnXhh9f2.txtSaat.GetIntTime();


            et10824OQ2.Taf_ID_Moshtari = LXDnACxtbT.MyTafsili.ID;
            et10824OQ2.Sharh = gm8nDcG562.Text.Trim();
            et10824OQ2.Dom_ID_Noe = 29; //در دامنه مشخص شده

            //کد فاکتور فروش ارجاعی
            et10824OQ2.Bar_ID = this.gC7CDmBFtC.MyForoosh.ID;

            FactorBargashtAzForooshBll bll = new FactorBargashtAzForooshBll(UserStatic.CurrentUser);

            // Clearing the visitor when the checkbox is off lets the next test rely on MyTafsili
            // alone.
            if (!EofnuBFyew.Checked)
                Hy3nZkujTA.MyTafsili = null;

            // All four visitor fields are set only when the box is checked and a visitor is
            // chosen. Otherwise they are nulled, so an edit removes commission saved earlier.
            if (EofnuBFyew.Checked && Hy3nZkujTA.MyTafsili != null)
            {
                et10824OQ2.DarsadeVisitor = V5ynke5gZO.DoubleValue;
                et10824OQ2.MablagheVisitor = iXnn3c70vN.DecimalValue;
                et10824OQ2.Taf_ID_Visitor = Hy3nZkujTA.MyTafsili.ID;
                et10824OQ2.Taf_ID_HazineVisitor = LiYn4IohYS.MyTafsili.ID;
            }
            else
            {
                et10824OQ2.DarsadeVisitor = null;
                et10824OQ2.MablagheVisitor = null;
                et10824OQ2.Taf_ID_Visitor = null;
                et10824OQ2.Taf_ID_HazineVisitor = null;
            }
            // The discount account and amount are written only for a positive amount.
            if (MDmnrSUCmR.DecimalValue > 0)
            {
                et10824OQ2.Taf_ID_Takhfif = S58n8ju36M.MyTafsili.ID;
                et10824OQ2.MablaghTakhfif = MDmnrSUCmR.DecimalValue;
            }
            // Extra charges follow the same rule: account and amount are set only when the amount
            // is above zero.
            if (t4Anv5RJY4.DecimalValue > 0)
            {
                et10824OQ2.Taf_ID_Ezafeh = Hc4nH6ALoT.MyTafsili.ID;
                et10824OQ2.MablaghEzafeh = t4Anv5RJY4.DecimalValue;
            }
            // The cash refund is written when positive and nulled otherwise.
            if (z1tnxYwvK0.DecimalValue > 0)
            {
                et10824OQ2.Taf_ID_Sandoogh = xeunahNSOS.MyTafsili.ID;
                et10824OQ2.MablaghSandoogh = z1tnxYwvK0.DecimalValue;
            }
            else
            {
                et10824OQ2.Taf_ID_Sandoogh = null;
                et10824OQ2.MablaghSandoogh = null;
            }
            // The finance cycle is looked up by the first four characters of the integer date,
            // inside the caller's context.
            int FC_ID = new Finance_CycleBll(UserStatic.CurrentUser).GetFC_IDByFC_Code(
                Types.ToInt(l0HnXhh9f2.dtTarikh.GetIntegerDate().ToString().Substring(0, 4)), in_db);
            // Stays -1 when the financial unit dropdown has no data source or no selection.
            int Pro_ID_VahedMali = -1;
            if (P5qnzRK845.drp.DataSource != null && P5qnzRK845.drp.SelectedValue != null)
                Pro_ID_VahedMali = Types.ToInt(P5qnzRK845.drp.SelectedValue.ToString());

            et10824OQ2.FC_ID = FC_ID;
            et10824OQ2.Pro_ID_VahedMali = Pro_ID_VahedMali;

            if (dZSCPvyHkK.MyContract != null)
                et10824OQ2.Con_ID = dZSCPvyHkK.MyContract.ID;
            else
                et10824OQ2.Con_ID = null;


            if (qCgCWsRrnc.MyPlanningProgram != null)
            {
                et10824OQ2.PP_ID = qCgCWsRrnc.MyPlanningProgram.ID;

                if (qCgCWsRrnc.MyPlanningProgramDetail != null)
                    et10824OQ2.PPI_ID = qCgCWsRrnc.MyPlanningProgramDetail.ID;
                else
                    et10824OQ2.PPI_ID = null;
            }
            else
            {
                et10824OQ2.PP_ID = null;
                et10824OQ2.PPI_ID = null;
            }

            // Every row gets the same finance cycle and financial unit as the header.
            foreach (var item in UZt0gH7Nlb)
            {
                item.FC_ID = FC_ID;
                item.Pro_ID_VahedMali = Pro_ID_VahedMali;
            }
            #endregion


            if (!ForEdit)
            {
                // For a new voucher, IDs and codes are reset to 0 so Add inserts every row as a
                // new record.
                foreach (var item in UZt0gH7Nlb)
                {
                    item.ID = 0;
                    item.Code = 0;
                }
                if (bll.Add(et10824OQ2, Ny00Z9L8Ct, UZt0gH7Nlb, in_db))
                {
                    //روال های مربوط به اطلاعات ضمیمه
                    YI2nmtLFUY.Reference_ID = et10824OQ2.ID;
                    // Attachments are linked through Reference_ID to the ID that Add has just
                    // produced, so they can only be saved after Add.
                    if (YI2nmtLFUY.Save(in_db))
                    {
                        // Records the saved ID, marks the form changed and sets N2i0i5Uupx before
                        // showing success.
                        _lstInsertedId.Add(et10824OQ2.ID);
                        this.Changed = true;
                        uIHnbCoHCc.txtCode.Text = et10824OQ2.Code.ToString();
                        N2i0i5Uupx = true;

                        MessageForms.OkInfoMessage.ShowMessage();

                    }
                    else
                    {
                        MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return false;
                    }
                }
                else
                {
                    MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return false;
                }
            }
            else //Edit
            {
                // Update receives the result of Clones.Clone rather than the instance built above.
                et10824OQ2 = Clones.Clone(et10824OQ2);
                // The attachment control is not given a new Reference_ID here, because the voucher
                // ID does not change on edit.
                if (bll.Update(et10824OQ2, Ny00Z9L8Ct, UZt0gH7Nlb, in_db))
                {
                    //روال های مربوط به اطلاعات ضمیمه
                    if (YI2nmtLFUY.Save(in_db))
                    {
                        _lstInsertedId.Add(et10824OQ2.ID);
                        this.Changed = true;
                        N2i0i5Uupx = true;
                        MessageForms.OkInfoMessage.ShowMessage();
                    }
                    else
                    {
                        MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return false;
                    }
                }
                else
                {
                    MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Opens its own context through Global.GetDB and performs name and code lookups row by
        /// row. The result goes into n030EfRtkI, which becomes the grid's data source.
        /// </summary>
        private void LoadDetailsList()
        {
            HesabdariDBDataContext db = Global.GetDB();

            KalaBll KalaBll = new KalaBll(CurrentUser);

            var HesabBLL = new HesabhayeTafsiliBll(CurrentUser);
            var anbarBll = new AnbarBll(CurrentUser);

            n030EfRtkI = new List<FactorBargashtAzForooshDetailView>();

            //برای ردیف های کالایی مشخصات مضاف ردیف فاکتور را جمعآوری می کند
            List<IDCodeTitleView> colorPropertiesList = new List<IDCodeTitleView>();
            List<IDCodeTitleView> sizePropertiesList = new List<IDCodeTitleView>();

            // Colour and size titles are loaded only when some row in Ny00Z9L8Ct has a Kal_ID
            // above 0; otherwise both lists stay empty.
            if (Ny00Z9L8Ct.Where(item => item.Kal_ID > 0).Any())
            {
                sizePropertiesList = new OtherPropertyBll(CurrentUser, NoeRadifProperties.Goods_FactorBarghi_ItemSize).GetCodeTitleView(db);
            }

            if (Ny00Z9L8Ct.Where(item => item.Kal_ID > 0).Any())
            {
                colorPropertiesList = new OtherPropertyBll(CurrentUser, NoeRadifProperties.Goods_FactorBarghi_ItemColor).GetCodeTitleView(db);
            }

            // Radif numbers the rows from 1 in the order of fwt0aUeRaS.
            int i = 1;
            foreach (var item in fwt0aUeRaS)
            {
                // Rows whose Dom_ID_Noe is 666 take their name and code from KalaBll using Kal_ID;
                // all other rows use HesabBLL with Taf_ID_Khadamat. Names are shown as "name
                // (code)". Jam is Mablagh × Tedad × Meghdar1 × Meghdar2, plus VAT, minus discount.
                // For example, 100 × 2 × 1 × 1 + 18 − 10 = 208.
                n030EfRtkI.Add(new FactorBargashtAzForooshDetailView
                {
                    CodeKhadamat = item.Taf_ID_Khadamat ?? 0,
                    Dom_ID_Noe = item.Dom_ID_Noe,
                    CodeKala = item.Kal_ID ?? 0,
                    CodeKalaNamayeshi = item.Dom_ID_Noe != 666 ? HesabBLL.GetCodeByID(item.Taf_ID_Khadamat ?? 0, db).ToString() : KalaBll.GetCodeByID(item.Kal_ID ?? 0, db),
                    Radif = i++,
                    Arz = item.Meghdar2,
                    NameVisitor = HesabBLL.GetNameByID(item.Taf_ID_Visitor ?? 0, db),
                    DarsadTakhfif = item.DarsadeTakhfif ?? 0,
                    DarsadVisitor = item.DarsadeVisitor ?? 0,
                    Mablagh = item.Mablagh,
                    MablaghTakhfif = item.MablagheTakhfif ?? 0,
                    MablaghVisitor = item.MablagheVisitor ?? 0,
                    MeghdarPack1 = item.AverageUnitValue ?? 0,
                    MeghdarPack2 = item.LargeUnitValue ?? 0,
                    NameAnbar = item.Pro_ID_Anbar == null ? string.Empty : anbarBll.GetNameByID(item.Pro_ID_Anbar.Value, db) + " (" + item.Pro_ID_Anbar + ")",
                    NameKala = item.Dom_ID_Noe != 666 ? HesabBLL.GetNameByID(item.Taf_ID_Khadamat ?? 0, db) + " (" + HesabBLL.GetCodeByID(item.Taf_ID_Khadamat ?? 0, db) + ")" : KalaBll.GetNameByID(item.Kal_ID ?? 0, db) + " (" + KalaBll.GetCodeByID(item.Kal_ID ?? 0, db) + ")",
                    Sharh = item.SharheRadif,
                    Tedad = item.Tedad,
                    Tool = item.Meghdar1,
                    MablaghArzeshAfzoodeh = item.MablaghArzeshAfzoodeh ?? 0,
                    DarsadArzeshAfzoodeh = item.DarsadeArzeshAfzoodeh ?? 0,
                    Jam = item.Mablagh * (decimal)item.Tedad * (decimal)item.Meghdar1 * (decimal)item.Meghdar2 + (item.MablaghArzeshAfzoodeh ?? 0) - (item.MablagheTakhfif ?? 0),
                    Serial = item.BargehDetailProperties != null && item.BargehDetailProperties.Any(n => n.Pro_ID > 0),
                    Pro_Title_Color = (item.Pro_ID_Color ?? 0) > 0 ? (colorPropertiesList.Where(n => n.ID == item.Pro_ID_Color).Select(n => n.Title).FirstOrDefault() ?? "") : "",
                    Pro_Title_Size = (item.Pro_ID_Size ?? 0) > 0 ? (sizePropertiesList.Where(n => n.ID == item.Pro_ID_Size).Select(n => n.Title).FirstOrDefault() ?? "") : "",
                });
            }

            // The list is always created at the start of the method, so the grid is bound to a
            // list even when there are no rows.
            if (n030EfRtkI == null)
                n030EfRtkI = new List<FactorBargashtAzForooshDetailView>();

            // Binding replaces whatever the grid showed before with the freshly built list.
            Si1noDUBC4.DataSource = n030EfRtkI;
        }
    }
}
