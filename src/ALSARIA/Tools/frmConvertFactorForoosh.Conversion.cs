/*
 * Turns each row of resultTable into a sales invoice (Bargeh) with one line item (BargehDetail),
 * then merges rows that share a row number into single invoices and hands the result to
 * ProcessBargehAsync. Form fields hold the column indexes to read from and flags that choose,
 * section by section, whether a value is read from the row or taken from a fixed id chosen on the
 * form. The shown handler validates the form, reads those selections and starts the conversion;
 * ConfirmAsync updates progress and status text row by row and re-enables toolbar buttons when it
 * finishes.
 */
using ALSARIA.Common_BLL;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.Entity.DataBaseContext;
using ALSARIA.Entity.InputCustomModel;
using ALSARIA.Entity.ViewModel;

using ALSARIA.Sale_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using ALSARIA.ViewEntity.Common;

namespace ALSARIA.Tools
{
    public partial class frmConvertFactorForoosh : frmBaseNew
    {
        /// <summary>
        /// Runs the conversion only when CheckFormFields passes, and ReadFormSelections must run
        /// first because ConfirmAsync reads the column indexes and flags it fills in. On failure
        /// the form stays open; ConfirmAsync re-enables the toolbar itself.
        /// </summary>
        private async void frmConvertFactorForoosh_Shown(object sender, EventArgs e)
        {
            if (CheckFormFields())
            {
                ReadFormSelections();

                // OK stays disabled for the whole run and is turned back on only by the
                // EnableToolbarButton or EnableToolbarButtonFallback calls at the end of
                // ConfirmAsync.
                toolbar.Button(ButtonType.btn_ok).Enabled = false;
                // The maximum equals the row count because ConfirmAsync sets the bar to a counter
                // that runs from 1 up to Rows.Count.
                progressBar.Maximum = resultTable.Rows.Count;
                generalTab.SelectedTab = tafsiliTab;

                var res = await ConfirmAsync();
                if (res)
                {
                    ALSARIA.Controls.MessageForms.OkMessage.ShowMessage("تبدیل با موفقیت انجام شد");
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();

                }
            }
            
        }
        /// <summary>
        /// Builds one invoice per table row, skipping rows with an invalid date, then groups them
        /// by RowNumber and returns the result of ProcessBargehAsync, or false when that fails.
        /// </summary>
        private async Task<bool> ConfirmAsync()
        {
            List<ALSARIA.Entity.Bargeh> BargehList = new List<ALSARIA.Entity.Bargeh>();
            ALSARIA.Entity.Bargeh Bargeh = null;
            BargehDetail BargehDetail = null;
            FactorForooshBll _Bll = new FactorForooshBll(this.CurrentUser);
            // Radif counts from 1 for progress and messages; every cell read uses Radif - 1 as the
            // zero-based row index, so the third row has Radif 3 and is read at index 2.
            int Radif = 0;
            foreach (DataRow RowInformation in resultTable.Rows)
            {
                Radif += 1;
                SetProgressValue(Radif);
                SetStatusText($"در حال پردازش سطر {Radif} از {progressBar.Maximum} ...");
                BargehDetail = new BargehDetail();

                #region   کالا یا خدمات
                // When isFiltered is set, every row gets the same type id (itemCount) and the
                // per-row type column is ignored.
                if (isFiltered == true)
                {
                    BargehDetail.Dom_ID_Noe = itemCount;
                }
                else
                {
                    BargehDetail.Dom_ID_Noe = FindDomainId(GetRowCellText(clickCount, Radif - 1));
                }
                // The type id selects which columns fill the line: goods and warehouse for the
                // first two values, a tafsili account of a given NoeHesab for the next two, and a
                // free code and title for the last.
                if (BargehDetail.Dom_ID_Noe == 666 || BargehDetail.Dom_ID_Noe == 1871)
                {
                    BargehDetail.Kal_ID = FindGoodsId(GetRowCellText(selectedTabIndex, Radif - 1));
                    BargehDetail.Pro_ID_Anbar = FindIdCodeTitleId(GetRowCellText(maxValue, Radif - 1));
                    BargehDetail.Dom_ID_Restoration = 788; //تحویل شده
                }
                else if (BargehDetail.Dom_ID_Noe == 667)
                {
                    BargehDetail.Taf_ID_Khadamat = FindTafsiliId(GetRowCellText(rowHeight, Radif - 1), new List<NoeHesab>() { NoeHesab.QalamKhadamat });
                }
                else if (BargehDetail.Dom_ID_Noe == 668)
                {
                    BargehDetail.Taf_ID_Khadamat = FindTafsiliId(GetRowCellText(minValue, Radif - 1), new List<NoeHesab>() { NoeHesab.Mokhalefat });
                }
                else if (BargehDetail.Dom_ID_Noe == 2074)
                {
                    BargehDetail.Code = GetRowCellText(pageCount, Radif - 1);
                    BargehDetail.Title = GetRowCellText(windowWidth, Radif - 1);
                }
                else
                {
                    // An unmatched type only writes status text; the row is not skipped and its
                    // line item is still built and saved with the fields below.
                    SetStatusText($"نوع کالا یا خدمت در سطر {Radif} وجود ندارد");
                }
                #endregion

                // Unit, quantity, amount and description are read for every row regardless of
                // type, and both Meghdar values are fixed at 1.
                BargehDetail.Pro_ID_Unit = FindOtherPropertyId(GetRowCellText(decimalPlaces, Radif - 1));
                BargehDetail.Meghdar1 = 1;
                BargehDetail.Meghdar2 = 1;
                BargehDetail.Tedad = Types.ToDouble(GetRowCellText(tedadColumn, Radif - 1));
                BargehDetail.Mablagh = Types.ToDecimal(GetRowCellText(mablaghColumn, Radif - 1));
                BargehDetail.SharheRadif = GetRowCellText(minuteValue, Radif - 1);

                #region تخفیف ردیف
                // Each optional section uses the same pattern: an outer flag turns the section on,
                // and an inner flag picks a fixed id chosen on the form instead of looking up the
                // tafsili id from the row text.
                if (isReadOnly == true)
                {
                    if (isExpanded == true)
                    {
                        BargehDetail.Taf_ID_Takhfif = tafsiliId;
                    }
                    else
                    {
                        BargehDetail.Taf_ID_Takhfif = FindTafsiliId(GetRowCellText(batchSize, Radif - 1), new List<NoeHesab>() { NoeHesab.Mokhalefat });
                    }
                    BargehDetail.DarsadeTakhfif = Types.ToDouble(GetRowCellText(secondValue, Radif - 1));
                    BargehDetail.MablagheTakhfif = Types.ToDecimal(GetRowCellText(unitCount, Radif - 1));
                }
                #endregion

                #region ارزش افزوده ردیف
                if (isSearching == true)
                {
                    if (isLocked == true)
                    {
                        BargehDetail.Taf_ID_ArzeshAfzoodeh = parentId;
                    }
                    else
                    {
                        BargehDetail.Taf_ID_ArzeshAfzoodeh = FindTafsiliId(GetRowCellText(discountPercent, Radif - 1), new List<NoeHesab>() { NoeHesab.BedeyatAshkhas, NoeHesab.BestankaranTejari });
                    }
                    BargehDetail.DarsadeArzeshAfzoodeh = Types.ToDouble(GetRowCellText(priorityLevel, Radif - 1));
                    BargehDetail.MablaghArzeshAfzoodeh = Types.ToDecimal(GetRowCellText(quantityValue, Radif - 1));
                }
                #endregion

                #region ویزیتور یا کمیسیون ردیف
                // Percent and amount are read from the row whenever this section is on; only the
                // two account ids switch between fixed values and lookups.
                if (isEditMode == true)
                {
                    BargehDetail.DarsadeVisitor = Types.ToDouble(GetRowCellText(taxPercent, Radif - 1));
                    BargehDetail.MablagheVisitor = Types.ToDecimal(GetRowCellText(roundingDigits, Radif - 1));

                    if (isDefault == true)
                    {
                        BargehDetail.Taf_ID_Visitor = amountValue;
                    }
                    else
                    {
                        BargehDetail.Taf_ID_Visitor = FindTafsiliId(GetRowCellText(sequenceNumber, Radif - 1), new List<NoeHesab>() { NoeHesab.BedeyatAshkhas });
                    }

                    if (isVisible == true)
                    {
                        BargehDetail.Taf_ID_HazinehVisitor = referenceId;
                    }
                    else
                    {
                        BargehDetail.Taf_ID_HazinehVisitor = FindTafsiliId(GetRowCellText(versionNumber, Radif - 1), new List<NoeHesab>() { NoeHesab.Mokhalefat });
                    } 
                }
                #endregion



                // A fresh invoice is made for every row, even when it will later be merged into
                // another row's invoice.
                Bargeh = new ALSARIA.Entity.Bargeh()
                {
                    FC_ID = selectedIndex,
                    Pro_ID_VahedMali = pageNumber,
                    Code = Types.ToInt(GetRowCellText(totalCount, Radif - 1)),
                    Sharh = GetRowCellText(errorCount, Radif - 1),
                    Tavasot = GetRowCellText(tavasotColumn, Radif - 1),
                };
                // RowNumber is read straight from the DataRow by the secondaryText column, not
                // through GetRowCellText; the value -1 marks a row that stays a standalone
                // invoice.
                Bargeh.RowNumber = Types.ToInt(RowInformation[secondaryText]);

                // Defaults to today's date and reads the row only when the date column index is
                // positive; slashes are removed so a slash-separated value becomes a single
                // integer.
                int intDate = PersianNowDate.NowInt();
                if (pageSize > 0)
                {
                    intDate = Types.ToInt(GetRowCellText(pageSize, Radif - 1).Replace("/", ""));
                }


                // A row with an invalid date is dropped entirely: the continue skips adding it to
                // BargehList, although progress has already advanced for it.
                if (PersianNowDate.IsValidDate(intDate) == false)
                {
                    SetStatusText($"تاریخ در سطر {Radif} نادرست است.");
                    continue;
                }
                Bargeh.Tarikh = intDate;





                #region مشتری
                // The customer lookup accepts accounts of either of the two NoeHesab kinds.
                if(isPrinting == true)
                {
                    Bargeh.Taf_ID_Moshtari = domainId;
                }
                else
                {
                    Bargeh.Taf_ID_Moshtari = FindTafsiliId(GetRowCellText(currentStep, Radif - 1), new List<NoeHesab>() { NoeHesab.BedeyatAshkhas, NoeHesab.BestankaranTejari });
                } 
                #endregion

                #region تخفیف فاکتور
                if (isLoadingData == true)
                {
                    if (isRefreshing == true)
                    {
                        Bargeh.Taf_ID_Takhfif = vahedId;
                    }
                    else
                    {
                        Bargeh.Taf_ID_Takhfif = FindTafsiliId(GetRowCellText(startIndex, Radif - 1), new List<NoeHesab>() { NoeHesab.Mokhalefat });
                    }
                    Bargeh.DarsadTakhfif = Types.ToDecimal(GetRowCellText(rowCount, Radif - 1));
                    Bargeh.MablaghTakhfif = Types.ToDecimal(GetRowCellText(columnIndex, Radif - 1));

                }
                #endregion

                #region اضافه فاکتور
                if (isSaving == true)
                {
                    if (isCalculating == true)
                    {
                        Bargeh.Taf_ID_Ezafeh = personId;
                    }
                    else
                    {
                        Bargeh.Taf_ID_Ezafeh = FindTafsiliId(GetRowCellText(sortOrder, Radif - 1), new List<NoeHesab>() { NoeHesab.HazineFrowshEjra });
                    }
                    Bargeh.DarsadEzafeh = Types.ToDecimal(GetRowCellText(endIndex, Radif - 1));
                    Bargeh.MablaghEzafeh = Types.ToDecimal(GetRowCellText(retryCount, Radif - 1));

                }
                #endregion

                #region ویزیتور
                if (isDirty == true)
                {
                    Bargeh.DarsadeVisitor = Types.ToDouble(GetRowCellText(tabIndex, Radif - 1));
                    Bargeh.MablagheVisitor = Types.ToDecimal(GetRowCellText(lastIndex, Radif - 1));
                    if (isSubmitted == true)
                    {
                        Bargeh.Taf_ID_Visitor = visitorTafsiliId;
                    }
                    else
                    {
                        Bargeh.Taf_ID_Visitor = FindTafsiliId(GetRowCellText(yearNumber, Radif - 1), new List<NoeHesab>() { NoeHesab.BedeyatAshkhas });
                    }

                    if (isDeleting == true)
                    {
                        Bargeh.Taf_ID_HazineVisitor = recordId;
                    }
                    else
                    {
                        Bargeh.Taf_ID_HazineVisitor = FindTafsiliId(GetRowCellText(monthNumber, Radif - 1), new List<NoeHesab>() { NoeHesab.Mokhalefat });
                    }
                }
                #endregion

                #region صندوق
                // The cash amount is read from the row only when this section is on; otherwise the
                // invoice's cash fields stay unset.
                if (isInitialized == true)
                {
                    if (isSelectionChanged == true)
                    {
                        Bargeh.Taf_ID_Sandoogh = goodsId;
                    }
                    else
                    {
                        Bargeh.Taf_ID_Sandoogh = FindTafsiliId(GetRowCellText(fiscalYear, Radif - 1), new List<NoeHesab>() { NoeHesab.Sandoogh });
                    }
                    Bargeh.MablaghSandoogh = (Types.ToDecimal(GetRowCellText(sandooghAmountColumn, Radif - 1)));

                }
                #endregion

                #region بانک
                if (isValid == true)
                {
                    if (isCancelled == true)
                    {
                        Bargeh.Taf_ID_Bank =invoiceNumber;
                    }
                    else
                    {
                        Bargeh.Taf_ID_Bank = FindTafsiliId(GetRowCellText(noeHesabCode, Radif - 1), new List<NoeHesab>() { NoeHesab.HesabBankI });
                    }
                    Bargeh.MablaghBank = Types.ToDecimal(GetRowCellText(periodCode, Radif - 1));
                } 
                #endregion

                // Each row's invoice starts with exactly one line item; merging below is what
                // gives an invoice several lines.
                Bargeh.BargehDetails = new List<BargehDetail>();
                Bargeh.BargehDetails.Add(BargehDetail);




                BargehList.Add(Bargeh);
                // Pauses 20 ms per row on the running thread, so 100 rows add about two seconds to
                // the loop.
                Thread.Sleep(20);
            }
           
            // Invoices with RowNumber -1 are kept as they are; every other distinct RowNumber
            // becomes one invoice. For rows numbered 5, 5, -1, 7 the list ends up as the -1
            // invoice, then the invoice of 5 with two lines, then 7.
            var DicBarghRadif = BargehList.Where(a => a.RowNumber == -1).ToList();
            var DiiRadif = BargehList.Where(a => a.RowNumber != -1).Select(a => a.RowNumber).Distinct().ToList();

            foreach (var radif in DiiRadif)
            {
                // The first invoice with this number becomes the master, keeping its header
                // fields; later ones contribute only their line items, so their header values are
                // dropped.
                var MasterInfo = BargehList.FirstOrDefault(a => a.RowNumber == radif);
                foreach (var item in BargehList.Where(a => a.RowNumber == radif && a != MasterInfo))
                {
                    MasterInfo.BargehDetails.AddRange(item.BargehDetails);
                }
                DicBarghRadif.Add(MasterInfo);
            }

            // ProcessBargehAsync receives only the merged list, never the per-row invoices that
            // were folded into a master.
            var op = await ProcessBargehAsync(DicBarghRadif);
            if(op == false)
            {
                // Invoke runs the re-enabling on the toolbar's UI thread, which is needed when
                // this code continues on a different thread after the await.
                toolbar.Invoke((MethodInvoker)EnableToolbarButton);
                return false;
            }
            SetStatusText("فرایند تبدیل با موفقیت اتمام شد.");
            toolbar.Invoke((MethodInvoker)EnableToolbarButtonFallback);

            return true;
        }
    }
}
