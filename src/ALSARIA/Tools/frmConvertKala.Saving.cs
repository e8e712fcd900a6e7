/*
 * Turns each row of the loaded spreadsheet into a goods record and saves them all in one database
 * transaction. The Save click handler validates the form, then SaveAsync walks excelData row by
 * row. For each row it reads the mapped cells and builds a goods record with barcodes and an
 * optional opening-stock row, updating the progress bar and status text as it goes. SaveKalasAsync
 * then inserts the list through the goods and stock business objects on one shared context,
 * coloring grid rows green or red. The first failing row rolls back everything, stores its error
 * in that row and re-enables the Save button.
 */
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Controls.MessageForms;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace ALSARIA.Tools;

public partial class frmConvertKala : Controls.frmBaseNew
{
    /// <summary>
    /// Runs through toolbar.Invoke after a failed save, turning the Save button back on from the
    /// thread that owns the toolbar after the click handler disabled it.
    /// </summary>
    private void EnableToolbarButtonOnFailure()
    {
        ucToolbarProperty ucToolbarProperty1 = toolbar;
        ToolStripButton obj = ucToolbarProperty1.Button(UserControls.ButtonType.Save);
        obj.Enabled = true;
    }

    /// <summary>
    /// Runs through toolbar.Invoke after a successful save, before the click handler closes the
    /// form.
    /// </summary>
    private void EnableToolbarButtonOnSuccess()
    {
        ucToolbarProperty ucToolbarProperty1 = toolbar;
        ToolStripButton obj = ucToolbarProperty1.Button(UserControls.ButtonType.Save);
        obj.Enabled = true;
    }

    /// <summary>
    /// Keeps Save disabled during the import and shows the submit tab. Only a true result from
    /// SaveAsync reports success and closes the dialog with OK. A false result leaves the form open
    /// with the failing row marked.
    /// </summary>
    private async void Btn_save_Click(object sender, EventArgs e)
    {
        if (!CheckFormFields())
        {
            return;
        }
        CaptureSelections();
        ((ToolStripItem)toolbar.Button(UserControls.ButtonType.Save)).Enabled = false;
        // The progress maximum is the row count, and SaveAsync sets the value to the 1-based row
        // number it is reading.
        progressBar.Maximum = excelData.Rows.Count;
        ((TabControl)mainTabs).SelectedTab = submitTab;
        if (await SaveAsync())
        {
            OkMessage.ShowMessage("عملیات با موفقیت به پایان رسید");
            base.DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>
    /// Builds one Goods per data row in memory, then hands the whole list to SaveKalasAsync. It
    /// returns that call's result after re-enabling the Save button through Invoke on either
    /// outcome.
    /// </summary>
    private async Task<bool> SaveAsync()
    {
        List<Goods> lst = new List<Goods>();
        Goods objkala = null;
        KalaDarAnbar objKalaDarAnbar = null;
        List<string> lstBarcode = null;
        KalaBll KalaBll = new KalaBll(CurrentUser);
        int rowCnt = 0;
        foreach (DataRow item in excelData.Rows)
        {
            // rowCnt is 1-based for progress, messages and RowNumber, so every cell read passes
            // rowCnt - 1 as the zero-based row index: row 1 reads index 0.
            int num = rowCnt + 1;
            rowCnt = num;
            SetProgressValue(rowCnt);
            SetStatusText($"برگه اکسل در حال بارگزاری..سطر {rowCnt} / {progressBar.Maximum}");
            lstBarcode = new List<string>();
            Goods obj = new Goods();
            num = rowCnt;
            obj.RowNumber = num;
            obj.Pro_ID_VahedMali = organizationId;
            obj.IsActive = true;
            obj.Dom_ID_RowType = 2224;
            obj.Dom_ID_HasSerial = 508;
            obj.Dom_ID_HasSize = 508;
            obj.Dom_ID_HasColor = 508;
            obj.Dom_ID_HeavyGoods = 508;
            obj.Name = GetCellText(stockId, rowCnt - 1);
            objkala = obj;
            // Group and unit come either from one fixed value chosen on the form or from the row's
            // cell text looked up into a property id.
            if (useGroohKala)
            {
                objkala.Pro_ID_Grooh = groohKalaId;
            }
            else
            {
                objkala.Pro_ID_Grooh = GetOtherPropertyId(GetCellText(kalaTypeId, rowCnt - 1));
            }
            if (useVahedProperty)
            {
                objkala.Pro_ID_Vahed = vahedId;
            }
            else
            {
                objkala.Pro_ID_Vahed = GetUnitPropertyId(GetCellText(radifId, rowCnt - 1));
            }
            // A column id of zero or less means no column is used, so the property keeps its
            // default.
            if (unitId > 0)
            {
                objkala.Code = GetCellText(unitId, rowCnt - 1);
            }
            if (ledgerId > 0)
            {
                objkala.CodeMelli = GetCellText(ledgerId, rowCnt - 1);
            }
            if (englishNameId > 0)
            {
                objkala.EnglishName = GetCellText(englishNameId, rowCnt - 1);
            }
            if (technicalCodeId > 0)
            {
                objkala.TechnicalCode = GetCellText(technicalCodeId, rowCnt - 1);
            }
            // The medium and large unit fields are only filled when a medium-count column exists.
            // The large unit can only survive if the medium count is valid.
            if (subjectId > 0)
            {
                double? TedadVahedMotevaset;
                if (useDropDownProperty)
                {
                    objkala.Pro_ID_VahedMotevaset = dropDownPropertyId;
                }
                else
                {
                    objkala.Pro_ID_VahedMotevaset = GetUnitPropertyId(GetCellText(dropDownId, rowCnt - 1));
                }
                objkala.TedadVahedMotevaset = Types.ToDouble(GetCellText(subjectId, rowCnt - 1));
                TedadVahedMotevaset = objkala.TedadVahedMotevaset;
                double? num2 = 0.0;
                // A null medium count, or one of 0 or below such as -3, clears the medium and
                // large unit fields together.
                if (!(TedadVahedMotevaset.GetValueOrDefault() > num2.GetValueOrDefault()) || !TedadVahedMotevaset.HasValue)
                {
                    objkala.Pro_ID_VahedMotevaset = null;
                    objkala.Pro_ID_VahedBozorg = null;
                    objkala.TedadVahedMotevaset = null;
                    objkala.TedadVahedBozorg = null;
                }
                else if (itemTypeId > 0)
                {
                    if (useBirmProperty)
                    {
                        objkala.Pro_ID_VahedBozorg = birmPropertyId;
                    }
                    else
                    {
                        objkala.Pro_ID_VahedBozorg = GetUnitPropertyId(GetCellText(categoryId, rowCnt - 1));
                    }
                    objkala.TedadVahedBozorg = Types.ToDouble(GetCellText(itemTypeId, rowCnt - 1));
                    TedadVahedMotevaset = objkala.TedadVahedBozorg;
                    num2 = 0.0;
                    // Only a large count that has a value of 0 or below clears the large fields. A
                    // null count keeps the large unit id, and a count of 5 keeps both fields.
                    if (TedadVahedMotevaset.GetValueOrDefault() <= num2.GetValueOrDefault() && TedadVahedMotevaset.HasValue)
                    {
                        objkala.Pro_ID_VahedBozorg = null;
                        objkala.TedadVahedBozorg = null;
                    }
                }
                else
                {
                    // Without a large-count column, the large unit is cleared even though a medium
                    // unit is set.
                    objkala.Pro_ID_VahedBozorg = null;
                    objkala.TedadVahedBozorg = null;
                }
            }
            // Each of the five sale and five purchase prices is read only from a column with an id
            // above zero.
            if (regionId > 0)
            {
                objkala.GheymatForoosh1 = Types.ToDecimal(GetCellText(regionId, rowCnt - 1));
            }
            if (stateId > 0)
            {
                objkala.GheymatForoosh2 = Types.ToDecimal(GetCellText(stateId, rowCnt - 1));
            }
            if (salePrice3Id > 0)
            {
                objkala.GheymatForoosh3 = Types.ToDecimal(GetCellText(salePrice3Id, rowCnt - 1));
            }
            if (zoneId > 0)
            {
                objkala.GheymatForoosh4 = Types.ToDecimal(GetCellText(zoneId, rowCnt - 1));
            }
            if (branchId > 0)
            {
                objkala.GheymatForoosh5 = Types.ToDecimal(GetCellText(branchId, rowCnt - 1));
            }
            if (costCenterId > 0)
            {
                objkala.GheymatKharid1 = Types.ToDecimal(GetCellText(costCenterId, rowCnt - 1));
            }
            if (projectId > 0)
            {
                objkala.GheymatKharid2 = Types.ToDecimal(GetCellText(projectId, rowCnt - 1));
            }
            if (sectionId > 0)
            {
                objkala.GheymatKharid3 = Types.ToDecimal(GetCellText(sectionId, rowCnt - 1));
            }
            if (unitCodeId > 0)
            {
                objkala.GheymatKharid4 = Types.ToDecimal(GetCellText(unitCodeId, rowCnt - 1));
            }
            if (departmentId > 0)
            {
                objkala.GheymatKharid5 = Types.ToDecimal(GetCellText(departmentId, rowCnt - 1));
            }
            if (relatedId > 0)
            {
                objkala.Sharh = GetCellText(relatedId, rowCnt - 1);
            }
            if (secondaryRelatedId > 0)
            {
                objkala.DarsadVisitorKala = Types.ToDouble(GetCellText(secondaryRelatedId, rowCnt - 1));
            }
            if (kindId > 0)
            {
                objkala.SaghfSefareshKala = Types.ToDouble(GetCellText(kindId, rowCnt - 1));
            }
            if (typeId > 0)
            {
                objkala.GheimatForoosh = Types.ToDecimal(GetCellText(typeId, rowCnt - 1));
            }
            // Up to four barcode columns feed the list, which is rebuilt empty for every row.
            if (planId > 0)
            {
                lstBarcode.Add(GetCellText(planId, rowCnt - 1));
            }
            if (tabTypeId > 0)
            {
                lstBarcode.Add(GetCellText(tabTypeId, rowCnt - 1));
            }
            if (groupId > 0)
            {
                lstBarcode.Add(GetCellText(groupId, rowCnt - 1));
            }
            if (fiscalId > 0)
            {
                lstBarcode.Add(GetCellText(fiscalId, rowCnt - 1));
            }
            // Cells that are blank or "-" after trimming are dropped, then exact duplicates are
            // removed, so "123", " ", "-", "123" leaves only "123". Distinct compares untrimmed
            // text, so "123" and "123 " both stay.
            lstBarcode = lstBarcode.Where((string a) => a.Trim().Length > 0 && a.Trim() != "-").Distinct().ToList();
            objkala.BarCodes = new List<BarCode>();
            if (lstBarcode.Any())
            {
                foreach (string item2 in lstBarcode)
                {
                    objkala.BarCodes.Add(new BarCode
                    {
                        Code = item2
                    });
                }
            }
            // The opening-stock row is built when a quantity or price column exists. It is
            // attached only when both quantity and price are above zero; otherwise the goods keeps
            // an empty stock list.
            objkala.KalaDarAnbars = new List<KalaDarAnbar>();
            if (statusId > 0 || reasonId > 0)
            {
                objKalaDarAnbar = new KalaDarAnbar();
                objKalaDarAnbar.Fc_ID = financeCycleId;
                objKalaDarAnbar.Pro_ID_VahedMali = organizationId;
                objKalaDarAnbar.Pro_ID_Anbar = anbarId;
                // The date is the year code with "01" appended as text, so 1402 becomes 140201.
                objKalaDarAnbar.Tarikh = Types.ToInt(financeYearCode.ToString() + "01");
                objKalaDarAnbar.MojoodiAvalDoreh = Types.ToDouble(GetCellText(statusId, rowCnt - 1));
                objKalaDarAnbar.GheymatAvalDoreh = Types.ToDecimal(GetCellText(reasonId, rowCnt - 1));
                objKalaDarAnbar.Dom_ID_RestorationCode = 788;
                // The stock row uses the goods' base unit, so it must be set after Pro_ID_Vahed is
                // resolved above.
                objKalaDarAnbar.Pro_ID_Unit = objkala.Pro_ID_Vahed;
                objKalaDarAnbar.Dom_ID_NatureRemind = 2122;
                objKalaDarAnbar.Dom_ID_RowType = 784;
                objKalaDarAnbar.Dom_ID_Status = 100;
                if (objKalaDarAnbar.MojoodiAvalDoreh > 0.0)
                {
                    decimal? num3 = objKalaDarAnbar.GheymatAvalDoreh;
                    decimal num4 = default(decimal);
                    if (num3.GetValueOrDefault() > num4 && num3.HasValue)
                    {
                        objkala.KalaDarAnbars.Add(objKalaDarAnbar);
                    }
                }
            }
            lst.Add(objkala);
            Thread.Sleep(20);
        }
        // Nothing is written until every row has been built.
        bool flag = await SaveKalasAsync(lst);
        if (!flag)
        {
            toolbar.Invoke(new Action(EnableToolbarButtonOnFailure));
            return false;
        }
        SetStatusText("پایان عملیات...");
        toolbar.Invoke(new Action(EnableToolbarButtonOnSuccess));
        return true;
    }

    /// <summary>
    /// Inserts every goods record and its stock rows inside one transaction, stopping at the first
    /// exception. It returns true only after commit.
    /// </summary>
    private async Task<bool> SaveKalasAsync(List<Goods> lst)
    {
        // Awaiting the 1 ms delay hands control back to the caller before the database work
        // starts.
        await Task.Delay(1);
        KalaBll bllKala = new KalaBll(CurrentUser);
        KalaDarAnbarBll bllKalaDarAnbar = new KalaDarAnbarBll(CurrentUser);
        using HesabdariDBDataContext db = GetDb();
        // One transaction on one context covers all rows, and both business objects receive this
        // db so their inserts run on it.
        IDbContextTransaction transaction = db.Database.BeginTransaction();
        foreach (Goods item in lst)
        {
            string Message;
            try
            {
                // Works on a serialize/deserialize copy whose stock list is nulled, so the goods
                // insert carries the goods and its barcodes only. The stock rows from the source
                // item are added afterwards.
                Goods k = ALSARIA.Utility.Common.DeserializeObject<Goods>(ALSARIA.Utility.Common.Serialize(item));
                k.KalaDarAnbars = null;
                bllKala.Add(k, k.BarCodes, null, db);
                if (item.KalaDarAnbars != null && item.KalaDarAnbars.Any())
                {
                    foreach (KalaDarAnbar item2 in item.KalaDarAnbars)
                    {
                        // Each stock row takes the id read from the copy after its insert, linking
                        // it to the new goods.
                        item2.Kal_ID = k.ID;
                        bool b = bllKalaDarAnbar.Add(item2, db);
                    }
                }
                // Green marks the row as processed, but its data only becomes permanent at commit.
                SetStatusText($"اکسل سطر {item.RowNumber} ثبت با موفقیت ثبت شد");
                SetGridRowColor(item.RowNumber - 1, Color.Green);
            }
            catch (Exception ex)
            {
                // The first exception rolls back the whole transaction, which also undoes rows
                // already shown in green, and the method returns without trying later rows.
                transaction.Rollback();
                Message = $"خطا در بارگزاری سطر {item.RowNumber} {Environment.NewLine}{ex.Message}{((ex.InnerException != null) ? (Environment.NewLine + ex.InnerException.Message) : "")}";
                SetStatusText(Message);
                // The error text, including any inner exception message, is written into the row's
                // idColumnName cell, and the grid row turns red.
                excelData.Rows[item.RowNumber - 1][idColumnName] = Message;
                SetGridRowColor(item.RowNumber - 1, Color.Red);
                return false;
            }
        }
        // Commit and the Changed flag are reached only when every item succeeded.
        transaction.Commit();
        Changed = true;
        return true;
    }
}
