/*
 * Turns the rows of a loaded Excel table into a list of BargehDetail records for the chosen sheet
 * type. btnOK_Click first checks the form and loads dtExcel. For some types it then checks every
 * key cell against a lookup list before any record is built. It then awaits
 * SaveBarghehFromFileExcel, which walks dtExcel row by row, fills one BargehDetail per row from
 * cells located by the Index* fields, and appends it to ListBargehDetails. UpdateProgress and
 * ChangeProgressLable route progress-bar and label updates through Invoke, and both rely on
 * progressBarExcel.Maximum being set to the row count beforehand.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Base.Goods_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Base;

public partial class frmBargehDetailFromExcel : frmBaseNew
{
    /// <summary>
    /// Exceptions from the pre-checks and from the save are both caught here and shown as messages,
    /// so none escape this async void handler. On success it shows a message, sets DialogResult to
    /// OK and closes the form.
    /// </summary>
    private async void btnOK_Click(object sender, EventArgs e)
    {
        if (!CheckFormFields())
            return;
        // Must run before the checks below, because they and the save both read dtExcel.
        Read_Excel_File();
        var noeBargehName = "";
        try
        {
            // The pre-check covers only the Kala/KalaEmani, HazineTahvil and Tanzimpardakht types;
            // DarAmad and other types go straight to saving. The column header is the Title of the
            // NoeBargeh_Lst entry whose ID equals IndexName. The first cell with no matching Code
            // throws, which aborts the whole import.
            if (CmbNoeBargeh_ID == (int)EnumKala.Kala || CmbNoeBargeh_ID == (int)EnumKala.KalaEmani)//برگه موجودی
            {
                noeBargehName = NoeBargeh_Lst.FirstOrDefault(a => a.ID == IndexName).Title;
                // An empty (DBNull) cell becomes an empty string through ToString, so it only
                // passes if some lookup entry has an empty Code.
                var nameKalaLst = dtExcel.AsEnumerable().Select(r => r[noeBargehName]?.ToString()).ToList();
                foreach (var item in nameKalaLst)
                {
                    if (Lst_Kala.FirstOrDefault(a => a.Code == item) == null)
                        throw new Exception($"انبار {item} یافت نشد");
                }
            }
            else if (CmbNoeBargeh_ID == (int)EnumKala.HazineTahvil)
            {
                noeBargehName = NoeBargeh_Lst.FirstOrDefault(a => a.ID == IndexName).Title;
                var lstNameTaf = dtExcel.AsEnumerable().Select(r => r[noeBargehName]?.ToString()).ToList();
                foreach (var item in lstNameTaf)
                {
                    // Code is converted to text so that it can be compared with the cell text; for
                    // example, code 105 matches the cell "105".
                    if (Lst_OtherProperty.FirstOrDefault(a => a.Code.ToString() == item) == null)
                        throw new Exception($"لیست خدمت‌ رسان‌ها روش پروژه تفصیلی با نام {item} یافت نشد");
                }
            }
            else if (CmbNoeBargeh_ID == (int)EnumKala.Tanzimpardakht)
            {
                noeBargehName = NoeBargeh_Lst.FirstOrDefault(a => a.ID == IndexName).Title;
                var nameTanzimKonandeha = dtExcel.AsEnumerable().Select(r => r[noeBargehName]?.ToString()).ToList();
                foreach (var item in nameTanzimKonandeha)
                {
                    if (Lst_TanzimKonandeh.FirstOrDefault(a => a.Code.ToString() == item) == null)
                        throw new Exception($"در لیست تنظیم کننده‌های روش پروژه اطلاعات تفصیلی با کد {item} یافت نشد");
                }
            }
        }
        catch (Exception exception)
        {
            MessageForms.OkErrorMessage.ShowMessage(exception);
            return;
        }

        // Disabled before the await so a second click cannot start another import while rows are
        // processed. It is re-enabled on failure below, or at the end of the save method.
        toolbarButtons.Button(ButtonType.OK).Enabled = false;

        // With Maximum equal to the row count, UpdateProgress(n) after row n fills the bar exactly
        // on the last row.
        progressBarExcel.Maximum = dtExcel.Rows.Count;

        bool result;
        try
        {
            result = await SaveBarghehFromFileExcel();
        }
        catch (Exception exception)
        {
            MessageForms.OkErrorMessage.ShowMessage(exception);
            toolbarButtons.Button(ButtonType.OK).Enabled = true;
            return;
        }
        if (result)
        {
            MessageForms.OkMessage.ShowMessage(Translation.SuccessAddBarghe + "\n" + Translation.ConfirmBarghe);
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    private async Task<bool> SaveBarghehFromFileExcel()
    {
        // Recreated on each call so that a repeated import does not append to the rows of an
        // earlier run.
        ListBargehDetails = new List<BargehDetail>();
        BargehDetail readyBargeKala = null;
        var bargeBll = new BargehBll(CurrentUser, NoeBargeh.BargehMojodEtebariDarKhat);
        // A 1-based row counter. Subtracting one gives the zero-based row index passed to
        // GetCellValue. For example, the third row has counter 3, reads row index 2, and shows the
        // label "3/N".
        int progresBrId = 0;

        foreach (DataRow row in dtExcel.Rows)
        {
            progresBrId++;
            UpdateProgress(progresBrId);
            ChangeProgressLable($"در حال خواندن ردیف {progresBrId}/{progressBarExcel.Maximum}");
            readyBargeKala = new BargehDetail();
            readyBargeKala.Dom_ID_Noe = CmbNoeBargeh_ID;
            // The branch is chosen by the type copied from the combo; each branch fills only the
            // identifying fields for that type.
            if (readyBargeKala.Dom_ID_Noe == (int)EnumKala.Kala || readyBargeKala.Dom_ID_Noe == (int)EnumKala.KalaEmani )
            {
                #region فیلدهای پر شده برای نوع برگه موجودی
                string nameKala = GetCellValue(IndexName, progresBrId - 1);
                string nameAnbar = GetCellValue(IndexNameAnbar,progresBrId - 1);
                readyBargeKala.Kal_ID = GetKalaId(nameKala);
                readyBargeKala.Pro_ID_Anbar = GetAnbarId(nameAnbar);
                readyBargeKala.Dom_ID_Restoration = (int)EnumRestoration.KhartKhoorde;//جزئیات برگه‌های موجودی از نوع خرید
                // The unit is taken from the Lst_Kala entry whose ID equals the Kal_ID just
                // resolved from the cell.
                readyBargeKala.Pro_ID_Unit = Lst_Kala.FirstOrDefault(a => a.ID == readyBargeKala.Kal_ID).Pro_ID_Vahed;
                nameKala = null;
                nameAnbar = null;
                #endregion
            }
            else if(readyBargeKala.Dom_ID_Noe == (int)EnumKala.HazineTahvil)
            {
                #region فیلدهای پر شده برای نوع برگه هزینه تحویل
                string nameTaf = GetCellValue(IndexName, progresBrId - 1);
                readyBargeKala.Taf_ID_Khadamat = GetTafsiliId(nameTaf, new List<NoeHesab>() { NoeHesab.TafsiliKolKhadamat });
                var unitHeyat = Lst_OtherProperty.FirstOrDefault(a => a.ID == readyBargeKala.Taf_ID_Khadamat).Pro_ID_Unit;
                // A null unit on the matched entry is stored as -1.
                readyBargeKala.Pro_ID_Unit = unitHeyat != null ? (int)unitHeyat : -1;
                nameTaf = null;
                unitHeyat = null;
                #endregion
            }
            else if (readyBargeKala.Dom_ID_Noe == (int)EnumKala.Tanzimpardakht)
            {
                #region فیلدهای پر شده برای نوع برگه چک
                // The cell value is resolved to an ID only among accounts of kind
                // TafsiliKolTanzimCheque.
                readyBargeKala.Taf_ID_Khadamat = GetTafsiliId(GetCellValue(IndexName, progresBrId - 1),
                                                            new List<NoeHesab>() { NoeHesab.TafsiliKolTanzimCheque });
                readyBargeKala.Pro_ID_Unit = -1; // در پولی هزینه کالایی نیست اما چون در این قسمت در جدول جزئیات برگه پر کردن این فیلد الزامی هست برای همین چیزی ارسال میشوند که قابل تشخیص هستند
                #endregion
            }
            else if (readyBargeKala.Dom_ID_Noe == (int)EnumKala.DarAmad)
            {
                #region فیلدهای پر شده برای نوع برگه درآمد
                // DarAmad rows store the cell text as Code and Title instead of resolving an ID.
                readyBargeKala.Code = GetCellValue(IndexCode, progresBrId - 1);
                readyBargeKala.Title = GetCellValue(IndexTitle, progresBrId - 1);
                #endregion
            }
            else
            {
                // An unrecognised type only updates the label; the row still receives the common
                // fields below and is still added.
                ChangeProgressLable(string.Format(MessageRes.UnknownRowState_Formatnumber, progresBrId));
            }
            // These fields are set for every row whatever its type: both quantities are fixed at
            // 1, and count and amount are parsed from their cells.
            readyBargeKala.Meghdar1 = 1;
            readyBargeKala.Meghdar2 = 1;
            readyBargeKala.Tedad = GetCellValue(IndexTedad, progresBrId - 1).ToDouble();
            readyBargeKala.Mablagh = GetCellValue(IndexMablagh, progresBrId - 1).ToDecimal();
            readyBargeKala.SharheRadif = GetCellValue(IndexSharh, progresBrId - 1);

            // Each optional section (discount, value added, visitor) reads its cells only when its
            // flag is on; otherwise its fields keep their defaults. When the account is "hedayat",
            // one preset ID from the form applies to every row. Otherwise the ID is resolved per
            // row from a cell and limited to the listed NoeHesab kinds.
            if (IsTakhfifActive)//درصد تخفیف فعال باشد
            {
                if (IsTakhfifTafsiliHedayat)//تفصیلی تخفیف هدایت شده باشد
                {
                    readyBargeKala.Taf_ID_Takhfif = TafIdTakhfif;
                }
                else//تفصیلی تخفیف هدایت نشده باشد
                {
                    readyBargeKala.Taf_ID_Takhfif = GetTafsiliId(GetCellValue(IndexTafTakhfif, progresBrId - 1), new List<NoeHesab> { NoeHesab.TafsiliKolTanzimCheque });
                }

                readyBargeKala.DarsadeTakhfif = GetCellValue(IndexDarsadTakhfif, progresBrId - 1).ToDouble();
                readyBargeKala.MablagheTakhfif = GetCellValue(IndexMablaghTakhfif, progresBrId - 1).ToDecimal();
            }
            if (IsArzeshAfzoodehActive)//درصد ارزش افزوده فعال باشد
            {
                if (IsArzeshAfzoodehTafsiliHedayat)//تفصیلی ارزش افزوده هدایت شده باشد
                {
                    readyBargeKala.Taf_ID_ArzeshAfzoodeh = TafIdArzeshAfzoodeh;
                }
                else//تفصیلی ارزش افزوده هدایت نشده باشد
                {
                    // Two account kinds are accepted here, unlike the single kind used in the
                    // other lookups.
                    readyBargeKala.Taf_ID_ArzeshAfzoodeh = GetTafsiliId(GetCellValue(IndexTafArzeshAfzoodeh, progresBrId - 1), new List<NoeHesab> { NoeHesab.TafsiliKolKharid, NoeHesab.TafsiliKolKharidMeli });
                }
                readyBargeKala.DarsadeArzeshAfzoodeh = GetCellValue(IndexDarsadArzeshAfzoodeh, progresBrId - 1).ToDouble();
                readyBargeKala.MablaghArzeshAfzoodeh = GetCellValue(IndexMablaghArzeshAfzoodeh, progresBrId - 1).ToDecimal();
            }

            if (IsVisitorActive)
            {
                readyBargeKala.DarsadeVisitor = GetCellValue(IndexDarsadVisitor, progresBrId - 1).ToDouble();
                readyBargeKala.MablagheVisitor = GetCellValue(IndexMablaghVisitor, progresBrId - 1).ToDecimal();
                if (IsVisitorTafsiliHedayat)//تفصیلی مبلغ ویزیتور هدایت شده باشد
                {
                    readyBargeKala.Taf_ID_Visitor = TafIdVisitor;
                }
                else//تفصیلی مبلغ ویزیتور هدایت نشده باشد
                {
                    readyBargeKala.Taf_ID_Visitor = GetTafsiliId(GetCellValue(IndexTafVisitor, progresBrId - 1), new List<NoeHesab> { NoeHesab.TafsiliKolKharid });
                }

                if (IsHazinehVisitorTafsiliHedayat)//تفصیلی خدمت‌رسان ویزیتور هدایت شده باشد
                {
                    readyBargeKala.Taf_ID_HazinehVisitor = TafIdHazinehVisitor;
                }
                else//تفصیلی خدمت‌رسان ویزیتور هدایت نشده باشد
                {
                    readyBargeKala.Taf_ID_HazinehVisitor = GetTafsiliId(GetCellValue(IndexTafHazinehVisitor, progresBrId - 1), new List<NoeHesab> { NoeHesab.TafsiliKolTanzimCheque });
                }
            }

            ListBargehDetails.Add(readyBargeKala);
            // Each await releases the UI thread so the bar and label can repaint. It also adds
            // about 20 ms per row; for example, 500 rows take at least 10 seconds.
            await Task.Delay(20);
        }

        ChangeProgressLable(Translation.InProgressSavingBar);
        // Re-enables OK once every row has been built.
        toolbarButtons.Invoke(new Action(() =>
        {
            toolbarButtons.Button(ButtonType.OK).Enabled = true;
        }));
        return true;
    }

    /// <summary>
    /// Clamps the value to Maximum before assigning it, because ProgressBar.Value throws when the
    /// value exceeds Maximum. For example, with Maximum 10, a value of 12 is shown as 10.
    /// </summary>
    void UpdateProgress(int value)
    {
        Invoke(new Action(() =>
        {
            if (value >= progressBarExcel.Maximum)
            {
                value = progressBarExcel.Maximum;
            }
            progressBarExcel.Value = value;
        }));


    }
    /// <summary>
    /// Sets the status text through the form's Invoke, as UpdateProgress does for the bar.
    /// </summary>
    void ChangeProgressLable(string v)
    {
        Invoke(new Action(() =>
        {
            lblNoteImportFromExcel.Text = v;
        }));

    }
}
