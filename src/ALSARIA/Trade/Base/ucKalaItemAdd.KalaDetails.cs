/*
 * Fills and refreshes the detail area of the item-entry control after an item, warehouse or
 * customer is chosen: unit names and conversion counts, the average price, and the last sale or
 * purchase lines for the item. Each lookup opens its own context from GetDb inside a using block
 * and reads through the BLL classes, using the current user from UserStatic. The item is always
 * read from tUYqbJxHO0.MyKala, and the warehouse from LjqqgNQvCj.SelectedValue. Other handlers
 * adjust the layout when the control loads, open helper dialogs, and keep the in-memory serial
 * list YlAQ0mgEm6 in step with its grid through RefreshSerialGrid.
 */
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.VoucherHandler_BLL;
using ALSARIA.Static;
using ALSARIA.Store.Report_BLL;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using ALSARIA.UserControls.Forms;
using System.Collections.Generic;
using ALSARIA.UserControls;

namespace ALSARIA.Trade.Base
{
    public partial class ucKalaItemAdd : ucBase
    {
        /// <summary>
        /// Writes the average price of the chosen item in the chosen warehouse, at the document
        /// date u5EQohDjCD.Tarikh, into qBEqu9a9FD.
        /// </summary>
        private void ShowMablaghMianginKala()
        {
            // Does nothing at all when CalcAndShowAveragePrice is off, so the label keeps whatever
            // it showed before.
            if (!u5EQohDjCD.CalcAndShowAveragePrice) return;
            // A selected value of 0 or less counts as no warehouse chosen; in that case, or with
            // no item, the label is cleared and no query is made.
            if (LjqqgNQvCj.SelectedValue <= 0 || tUYqbJxHO0.MyKala == null) { qBEqu9a9FD.Text = ""; return; }
            KartexAnbarBll kartex = new KartexAnbarBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                decimal av = kartex.GetMablaghMianginKala(tUYqbJxHO0.MyKala.ID, LjqqgNQvCj.SelectedValue, tUYqbJxHO0.Restoration_ID, u5EQohDjCD.Tarikh, db);
                // A returned average of exactly 0 is shown as "?" rather than as a zero amount.
                qBEqu9a9FD.Text = "میانگین قیمت: " + (av != 0 ? Types.ToString(av, true) : "?");
            }
        }

        /// <summary>
        /// Rebuilds every detail label for the current item inside one database context. With no
        /// item selected, it clears the unit and count fields and sets both sale-history labels to
        /// the Nothing resource.
        /// </summary>
        private void ShowKalaDetails()
        {
            if (tUYqbJxHO0.MyKala != null)
            {
                using (var db = GetDb())
                {
                    // The base unit is looked up without a null check, so the item is expected to
                    // always carry a valid Pro_ID_Vahed.
                    OtherProperty vahedAsli = aiV5mIL2tE.GetByID(tUYqbJxHO0.MyKala.Pro_ID_Vahed, db);
                    // Both the large and the medium unit start as empty objects, so later code can
                    // read their Name even when the item defines no such unit.
                    OtherProperty vahedBozorg = new OtherProperty();
                    OtherProperty vahedMotevaset = new OtherProperty();
                    HesabhayeTafsiliBll tafBll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);

                    Pcr5rKSgNU.Text = vahedAsli.Name;

                    #region پر کردن اطلاعات انتخاب شده

                    // Medium unit block: when the unit ID is set and found, the count field gets
                    // TedadVahedMotevaset, and the two labels describe the unit and how many base
                    // units it holds. A set ID that does not resolve shows the
                    // eKalaBaVahedeFactorMoshakasNashodeast message instead.
                    if (tUYqbJxHO0.MyKala.Pro_ID_VahedMotevaset != null)
                    {
                        vahedMotevaset = aiV5mIL2tE.GetByID(tUYqbJxHO0.MyKala.Pro_ID_VahedMotevaset.Value, db);

                        if (vahedMotevaset != null)
                        {
                            // Reads .Value directly, so the item is assumed to carry a count
                            // whenever it carries a medium unit ID.
                            CNG50YWvY5.Text = tUYqbJxHO0.MyKala.TedadVahedMotevaset.Value.ToString();

                            SxY5EY9DIJ.Text = ALSARIA.Resource.strings.Line + vahedMotevaset.Name + ALSARIA.Resource.strings.RahBehParam2;
                            kLG5ngSu0G.Text = ALSARIA.Resource.strings.StartBrace + vahedMotevaset.Name
                                + ALSARIA.Resource.strings.TedadVahed + tUYqbJxHO0.MyKala.TedadVahedMotevaset.Value.ToString() + ALSARIA.Resource.strings.VahedDakhelK + vahedAsli.Name;
                        }
                        else
                        {
                            SxY5EY9DIJ.Text = ALSARIA.Resource.strings.eKalaBaVahedeFactorMoshakasNashodeast;
                            kLG5ngSu0G.Text = "";
                        }
                    }
                    else
                    {
                        CNG50YWvY5.Text = string.Empty;
                    }

                    // Large unit block: the same pattern as the medium unit, but its description
                    // counts medium units per large unit rather than base units.
                    if (tUYqbJxHO0.MyKala.Pro_ID_VahedBozorg != null)
                    {
                        vahedBozorg = aiV5mIL2tE.GetByID(tUYqbJxHO0.MyKala.Pro_ID_VahedBozorg.Value, db);

                        if (vahedBozorg != null)
                        {
                            UZd5o1mwcv.Text = tUYqbJxHO0.MyKala.TedadVahedBozorg.Value.ToString();
                            F3Y5fRYXCp.Text = ALSARIA.Resource.strings.Line + vahedBozorg.Name + ALSARIA.Resource.strings.RahBehParam2;
                            EAA5LwcCbi.Text = ALSARIA.Resource.strings.StartBrace + vahedBozorg.Name + ALSARIA.Resource.strings.TedadVahed + tUYqbJxHO0.MyKala.TedadVahedBozorg.Value.ToString() + ALSARIA.Resource.strings.VahedDakhelK + vahedMotevaset.Name;
                        }
                        else
                        {
                            F3Y5fRYXCp.Text = ALSARIA.Resource.strings.eKalaBaVahedeFactorMoshakasNashodeast;
                            EAA5LwcCbi.Text = "";
                        }
                    }
                    else
                    {
                        UZd5o1mwcv.Text = string.Empty;
                    }

                    // The visibility of each packaging row is switched only when the matching
                    // NamayeshBasteBandi option is on; otherwise the rows keep their current
                    // visibility. A row is shown only if the item has that unit ID.
                    if (irt5MFxMH3.NamayeshBasteBandi1)
                    {
                        if (tUYqbJxHO0.MyKala.Pro_ID_VahedMotevaset == null)
                        {
                            SxY5EY9DIJ.Visible = j5o5NbSWlh.Visible = false;
                        }
                        else
                        {
                            SxY5EY9DIJ.Visible = j5o5NbSWlh.Visible = true;
                        }
                    }

                    if (irt5MFxMH3.NamayeshBasteBandi2)
                    {
                        if (tUYqbJxHO0.MyKala.Pro_ID_VahedBozorg == null)
                        {
                            F3Y5fRYXCp.Visible = jyU5a71i3a.Visible = false;
                        }
                        else
                        {
                            F3Y5fRYXCp.Visible = jyU5a71i3a.Visible = true;
                        }
                    }

                    // The percentage from DarsadVisitorKala is loaded only while the field is
                    // still 0, or always in FactorDaryafti mode, so a non-zero value typed by the
                    // user survives in other modes. An item without the value clears the field.
                    if (pBf5WO1GBC.DecimalValue == 0 || ActionType == FormActionType.FactorDaryafti)
                    {
                        pBf5WO1GBC.Text = tUYqbJxHO0.MyKala.DarsadVisitorKala.HasValue ? tUYqbJxHO0.MyKala.DarsadVisitorKala.Value.ToString() : string.Empty;
                    }
                    #endregion

                    KalaBll kalaBll = new KalaBll(UserStatic.CurrentUser);


                    // These two accumulators are shared by all four history lookups below and are
                    // reset between queries, so a document with no line for this item shows 0
                    // instead of the previous document's values.
                    decimal gheimatKharid = 0;
                    double tedadKharid = 0;
                    Bargeh departureObj;
                    Bargeh arrivalObj;
                    // Sale history: first the latest sale to anyone, shown in KohqmN1PeP, then the
                    // latest sale to the current customer, shown in i1nq57mxw4. The only
                    // difference between the two calls is the null versus Taf_ID_Moshtari
                    // argument.
                    if (irt5MFxMH3.AkharinForooshBeMoshtari)
                    {
                        departureObj = kalaBll.GetAvalin_AkharinGheimatKharid_ForooshKala(PersianNowDate.NowInt(), tUYqbJxHO0.MyKala.ID, NoeBargeh.ForooshKala, true, null, db);
                        if (departureObj != null && departureObj.BargehDetails != null)
                        {
                            // A document can contain several items, so its details are scanned for
                            // the first line whose Kal_ID matches the current item, and the loop
                            // stops at that line.
                            foreach (var item in departureObj.BargehDetails)
                            {
                                if (item.Kal_ID == tUYqbJxHO0.MyKala.ID)
                                {
                                    gheimatKharid = item.Mablagh;
                                    tedadKharid = item.Tedad;
                                    break;
                                }
                            }

                            // The label combines the document date formatted with DatePattern, the
                            // unit price, the quantity, the counterparty name and the document
                            // code. A missing Taf_ID_Moshtari becomes 0 through GetValueOrDefault
                            // before the name lookup.
                            KohqmN1PeP.Text = departureObj.Tarikh.ToString(DatePattern) + " " + Types.ToString(gheimatKharid, true)
                                + ALSARIA.Resource.strings.TedadM + Types.ToString(tedadKharid, true) + ALSARIA.Resource.strings.KFForoshBeKM + tafBll.GetNameByID(departureObj.Taf_ID_Moshtari.GetValueOrDefault(), db)
                                + ALSARIA.Resource.strings.Code + departureObj.Code + ALSARIA.Resource.strings.Paran;
                        }
                        else
                        {
                            KohqmN1PeP.Text = string.Empty;
                        }

                        tedadKharid = 0;
                        gheimatKharid = 0;

                        arrivalObj = kalaBll.GetAvalin_AkharinGheimatKharid_ForooshKala(PersianNowDate.NowInt(), tUYqbJxHO0.MyKala.ID, NoeBargeh.ForooshKala, true, Taf_ID_Moshtari, db);
                        if (arrivalObj != null && arrivalObj.BargehDetails != null)
                        {

                            foreach (var item in arrivalObj.BargehDetails)
                            {
                                if (item.Kal_ID == tUYqbJxHO0.MyKala.ID)
                                {
                                    gheimatKharid = item.Mablagh;
                                    tedadKharid = item.Tedad;
                                    break;
                                }
                            }

                            i1nq57mxw4.Text = arrivalObj.Tarikh.ToString(DatePattern) + " " + Types.ToString(gheimatKharid, true)
                                + ALSARIA.Resource.strings.TedadM + Types.ToString(tedadKharid, true) + ALSARIA.Resource.strings.KFForoshBeKM + tafBll.GetNameByID(arrivalObj.Taf_ID_Moshtari.GetValueOrDefault(), db)
                                + ALSARIA.Resource.strings.Code + arrivalObj.Code + ALSARIA.Resource.strings.Paran;

                            // Only the customer-specific sale stores its price in d985wIoqTO; when
                            // no such document exists, the field keeps its earlier value.
                            d985wIoqTO = gheimatKharid;
                        }
                        else
                        {
                            i1nq57mxw4.Text = string.Empty;
                        }
                    }

                    // Purchase history follows the same two-step pattern with
                    // NoeBargeh.KharidKala: first the overall latest into zQ0qEM36py, then the one
                    // for the current party into afuq3PWL8P.
                    if (irt5MFxMH3.AkharinKharidAzMoshtari)
                    {
                        departureObj = kalaBll.GetAvalin_AkharinGheimatKharid_ForooshKala(PersianNowDate.NowInt(), tUYqbJxHO0.MyKala.ID, NoeBargeh.KharidKala, true, null, db);
                        if (departureObj != null && departureObj.BargehDetails != null)
                        {
                            foreach (var item in departureObj.BargehDetails)
                            {
                                if (item.Kal_ID == tUYqbJxHO0.MyKala.ID)
                                {
                                    gheimatKharid = item.Mablagh;
                                    tedadKharid = item.Tedad;
                                    break;
                                }
                            }

                            zQ0qEM36py.Text = departureObj.Tarikh.ToString(DatePattern) + " " + Types.ToString(gheimatKharid, true)
                                + ALSARIA.Resource.strings.TedadM + Types.ToString(tedadKharid, true) + ALSARIA.Resource.strings.KFForoshBeKM + tafBll.GetNameByID(departureObj.Taf_ID_Moshtari.GetValueOrDefault(), db)
                                + ALSARIA.Resource.strings.Code + departureObj.Code + ALSARIA.Resource.strings.Paran;
                        }
                        else
                        {
                            zQ0qEM36py.Text = string.Empty;
                        }


                        tedadKharid = 0;
                        gheimatKharid = 0;

                        arrivalObj = kalaBll.GetAvalin_AkharinGheimatKharid_ForooshKala(PersianNowDate.NowInt(), tUYqbJxHO0.MyKala.ID, NoeBargeh.KharidKala, true, Taf_ID_Moshtari, db);
                        if (arrivalObj != null && arrivalObj.BargehDetails != null)
                        {
                            foreach (var item in arrivalObj.BargehDetails)
                            {
                                if (item.Kal_ID == tUYqbJxHO0.MyKala.ID)
                                {
                                    gheimatKharid = item.Mablagh;
                                    tedadKharid = item.Tedad;
                                    break;
                                }
                            }

                            afuq3PWL8P.Text = arrivalObj.Tarikh.ToString(DatePattern) + " " + Types.ToString(gheimatKharid, true)
                                + ALSARIA.Resource.strings.TedadM + Types.ToString(tedadKharid, true) + ALSARIA.Resource.strings.KFForoshBeKM + tafBll.GetNameByID(arrivalObj.Taf_ID_Moshtari.GetValueOrDefault(), db)
                                + ALSARIA.Resource.strings.Code + arrivalObj.Code + ALSARIA.Resource.strings.Paran;
                        }
                        else
                        {
                            afuq3PWL8P.Text = string.Empty;
                        }
                    }
                }
            }
            else
            {
                Pcr5rKSgNU.Text = string.Empty;
                CNG50YWvY5.Text = string.Empty;
                UZd5o1mwcv.Text = string.Empty;
                pBf5WO1GBC.Text = string.Empty;
                i1nq57mxw4.Text = KohqmN1PeP.Text = ALSARIA.Resource.strings.Nothing;
            }
        }

        /// <summary>
        /// Both the CheckedChanged and TextChanged handlers simply recompute the total through
        /// CalcSumBarg, so any wired checkbox or text box keeps the sum current.
        /// </summary>
        private void CalcSumBarg_CheckedChanged(object sender, EventArgs e)
        {
            CalcSumBarg();
        }

        private void CalcSumBarg_TextChanged(object sender, EventArgs e)
        {
            CalcSumBarg();
        }

        /// <summary>
        /// Opens the numeric keypad form, aligned to Hl45ZDKd3S with an offset of 230 and primed
        /// with the field's trimmed text. Input is restricted to positive values.
        /// </summary>
        private void ucBarg_BtnMoreClick(object sender, EventArgs e)
        {
            frmNumbers MyForm = new frmNumbers();
            MyForm.SetFrmAlign(MyForm, Hl45ZDKd3S, 230);
            MyForm.Init(ValidationStates.Positive, Hl45ZDKd3S.txt.Text.Trim());
            if (MyForm.ShowDialog() == DialogResult.OK)
            {
                Hl45ZDKd3S.txt.Text = MyForm.Value;
                // After the value is written back, a Tab key press is sent so focus moves on, just
                // as it would after typing the number.
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Copies the selected warehouse onto tUYqbJxHO0 and then calls SetRemind, so that call
        /// runs after the new warehouse ID has been assigned.
        /// </summary>
        private void SetKalaAnbar()
        {
            tUYqbJxHO0.Pro_ID_Anbar = LjqqgNQvCj.SelectedValue;
            tUYqbJxHO0.SetRemind();
        }

        /// <summary>
        /// The sum is computed before the layout changes, so it is filled even if the code inside
        /// the try block throws.
        /// </summary>
        private void OnControlLoaded(object sender, EventArgs e)
        {
            CalcSumBarg();

            try
            {
                // For any document type other than DaryaftKala, both QXcqyy5ImQ and ryJqNyBml8 are
                // hidden and disabled, and row JveQzMgJWn of the layout panel is given zero
                // height.
                if (u5EQohDjCD.Noe != NoeBargeh.DaryaftKala)
                {
                    QXcqyy5ImQ.Visible = QXcqyy5ImQ.Enabled = false;
                    ryJqNyBml8.Visible = ryJqNyBml8.Enabled = false;
                    KnM5V99ks2.RowStyles[JveQzMgJWn].Height = 0;
                }

                // By De Morgan's law this is true for DaryaftKala, ForooshKala_Moshtari,
                // ForooshKhadamat and ForooshKhadamat_Moshtari. For example, a KharidKala document
                // leaves the item picker and the Add and Delete buttons enabled.
                if (!(u5EQohDjCD.Noe != NoeBargeh.DaryaftKala && u5EQohDjCD.Noe != NoeBargeh.ForooshKala_Moshtari
                    && u5EQohDjCD.Noe != NoeBargeh.ForooshKhadamat) || u5EQohDjCD.Noe == NoeBargeh.ForooshKhadamat_Moshtari)
                {
                    tUYqbJxHO0.Enabled = false;
                    uZuqVJMgs5.Button(ButtonType.Add).Enabled = uZuqVJMgs5.Button(ButtonType.Delete).Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// While the checkbox is ticked and an item is chosen, shows the item's average price in
        /// mrPqiFGAVX. Unticking it, or having no item, shows the Nothing text.
        /// </summary>
        private void chkEmalKardanMablaghMorejee_CheckedChanged(object sender, EventArgs e)
        {
            if (IOSqjsvoH5.Checked && tUYqbJxHO0.MyKala != null)
            {
                // Without a chosen warehouse the user gets an error and the label is left
                // unchanged.
                if (!(LjqqgNQvCj.SelectedValue > 0))
                {
                    OkErrorMessage.ShowMessage(ALSARIA.Resource.strings.LTAAnbarRaMoshakhasNemaeed);
                    return;
                }

                KartexAnbarBll kartex = new KartexAnbarBll(UserStatic.CurrentUser);
                using (var db = GetDb())
                {
                    // Unlike ShowMablaghMianginKala, a document date of 0 or less falls back to
                    // today's date from PersianNowDate.NowInt().
                    decimal av = kartex.GetMablaghMianginKala(tUYqbJxHO0.MyKala.ID, LjqqgNQvCj.SelectedValue, tUYqbJxHO0.Restoration_ID, u5EQohDjCD.Tarikh > 0 ? u5EQohDjCD.Tarikh : PersianNowDate.NowInt(), db);
                    mrPqiFGAVX.Text = (av != 0 ? Types.ToString(av, true) : ALSARIA.Resource.strings.Nothing);
                }
            }
            else
            {
                mrPqiFGAVX.Text = ALSARIA.Resource.strings.Nothing;
            }
        }

        /// <summary>
        /// In FactorDaryafti mode with a party selected, loads that party's discount percent into
        /// KdG5es7yKH. The party's Dom_ID_Noe selects the source: 48 reads through HazineBll and 52
        /// reads through KhadamatBll.
        /// </summary>
        private void FillDarsadTakhfifMoshtari()
        {
            if (ActionType == FormActionType.FactorDaryafti && CTFqpIDSnO.SelectedValue > 0)
            {
                using (var db = GetDb())
                {
                    Tafsili tafsiliMoshtari = new HesabhayeTafsiliBll(UserStatic.CurrentUser).GetByID(CTFqpIDSnO.SelectedValue, db);

                    OtherProperty tmp;
                    // Any other type value leaves KdG5es7yKH as it was. If the percent is set but
                    // flag is not true, the field is cleared.
                    if (tafsiliMoshtari.Dom_ID_Noe == 48)
                    {
                        tmp = new HazineBll(CurrentUser).GetByTaf_ID(tafsiliMoshtari.ID, db);
                        if (tmp.flag == true)
                        {
                            KdG5es7yKH.Text = tmp.Percent.HasValue
                                ? Types.ToString(tmp.Percent.Value, true)
                                : string.Empty;
                        }
                        else
                        {
                            KdG5es7yKH.Text = string.Empty;
                        }
                    }
                    else if (tafsiliMoshtari.Dom_ID_Noe == 52)
                    {
                        tmp = new KhadamatBll(CurrentUser).GetByTaf_ID(tafsiliMoshtari.ID, db);
                        if (tmp.flag == true)
                        {
                            KdG5es7yKH.Text = tmp.Percent.HasValue
                                ? Types.ToString(tmp.Percent.Value, true)
                                : string.Empty;
                        }
                        else
                        {
                            KdG5es7yKH.Text = string.Empty;
                        }
                    }
                }
            }
        }

        private void ResetState()
        {

        }

        /// <summary>
        /// Adds a serial entered in frmSerialAdd to YlAQ0mgEm6 and redraws the grid. An item must
        /// be chosen first so the form receives its ID.
        /// </summary>
        private void btnAddSerial_Click(object sender, EventArgs e)
        {
            if (tUYqbJxHO0.MyKala == null)
            {
                OkErrorMessage.ShowMessage(ALSARIA.Resource.strings.LKMoraFVKRaM);
            }
            else
            {
                frmSerialAdd serialForm = new frmSerialAdd(false, tUYqbJxHO0.MyKala.ID);

                if (serialForm.ShowDialog() == DialogResult.OK)
                {

                    // Serials are keyed by TempID. If the new entry's TempID is already in the
                    // list, an error is shown and the list stays unchanged.
                    if (YlAQ0mgEm6.Any((t) => t.TempID == serialForm.MyObject.TempID))
                    {
                        OkErrorMessage.ShowMessage(ALSARIA.Resource.strings.AlberedarinNamadBadbarGhablanSaevShode);
                        return;
                    }

                    YlAQ0mgEm6.Add(serialForm.MyObject);

                    this.RefreshSerialGrid();
                }
            }
        }

        /// <summary>
        /// Edits the serial in the grid's current row. The position is located by TempID before the
        /// dialog opens, and on OK the entry at that position is replaced.
        /// </summary>
        private void btnEditSerial_Click(object sender, EventArgs e)
        {
            if (tUYqbJxHO0.MyKala == null)
            {
                OkErrorMessage.ShowMessage(ALSARIA.Resource.strings.LKMoraFVKRaM);
                return;
            }

            if (rVHq7yD5uH.CurrentRow() == null)
            {
                OkErrorMessage.ShowMessage(ALSARIA.Resource.strings.LTSataFVRaM);
                return;
            }

            var foundSerialRow = (KalaSerialAddView)rVHq7yD5uH.CurrentRow();
            frmSerialAdd serialForm = new frmSerialAdd(false, tUYqbJxHO0.MyKala.ID);

            int index = YlAQ0mgEm6.FindIndex((t) => t.TempID == foundSerialRow.TempID);
            // The form receives the existing list object for the chosen TempID, so it starts from
            // the current values.
            serialForm.MyObject = YlAQ0mgEm6.FirstOrDefault((t) => t.TempID == foundSerialRow.TempID);

            if (serialForm.ShowDialog() == DialogResult.OK)
            {

                if (YlAQ0mgEm6.Any((t) => t.TempID == serialForm.MyObject.TempID))
                {
                    OkErrorMessage.ShowMessage(ALSARIA.Resource.strings.AlberedarinNamadBadbarGhablanSaevShode);
                    return;
                }

                YlAQ0mgEm6[index] = serialForm.MyObject;

                this.RefreshSerialGrid();
            }
        }

        /// <summary>
        /// Removes the current row's serial from YlAQ0mgEm6 after a Yes confirmation, finding it by
        /// TempID, and then redraws the grid.
        /// </summary>
        private void btnDeleteSerial_Click(object sender, EventArgs e)
        {
            if (rVHq7yD5uH.CurrentRow() == null)
            {
                OkErrorMessage.ShowMessage(ALSARIA.Resource.strings.LTSataFVRaM);
                return;
            }

            if (YesNoMessage.ShowMessage(ALSARIA.Resource.strings.Agarserialraperak) != DialogResult.Yes)
            {
                return;
            }

            var foundSerialRow = (KalaSerialAddView)rVHq7yD5uH.CurrentRow();

            int index = YlAQ0mgEm6.FindIndex((t) => t.TempID == foundSerialRow.TempID);
            YlAQ0mgEm6.RemoveAt(index);

            this.RefreshSerialGrid();
        }

        /// <summary>
        /// Event adapter that lets any control trigger RefreshSerialGrid so the grid shows the
        /// current serial list.
        /// </summary>
        private void SerialGrid_Refresh(object sender, EventArgs e)
        {
            RefreshSerialGrid();
        }
    }
}
