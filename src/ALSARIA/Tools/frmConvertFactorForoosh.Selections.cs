/*
 * Copies the form's option controls into fields, resolves text from an imported Excel sheet to
 * record IDs, and keeps the grid, status label and progress bar in step with a background loading
 * thread. ReadFormSelections reads the options in groups. Each optional group is gated by a
 * checkbox, and an inner checkbox picks either an account ID from an editor or a value from a
 * combo. The Find* methods match a cell's text against cached lists, by numeric ID or by title
 * ignoring case and spaces, and return 0 when nothing matches. LoadExcelData fills resultTable,
 * which GetRowCellText later reads by column title. The Set* helpers route updates to the UI
 * thread through Invoke, and form closing asks before interrupting loadThread.
 */
using ALSARIA.Base.Goods_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using HI.Languages;
using ALSARIA.UserControls;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Tools
{
    public partial class frmConvertFactorForoosh : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// Takes a snapshot of every option control into fields in one pass. Whenever a group
        /// checkbox is off, that group's fields are set to zero or false, so no value from an
        /// earlier call survives into the next one.
        /// </summary>
        private void ReadFormSelections()
        {
            selectedIndex = Utility.Types.ToInt(cycleEditor.SelectedValue);
            pageNumber = Utility.Types.ToInt(organizationEditor.SelectedValue);
            pageSize = Utility.Types.ToInt(unitCombo.SelectedValue);
            totalCount = Utility.Types.ToInt(fiscalCombo.SelectedValue);
            errorCount = Utility.Types.ToInt(factorTypeCombo.SelectedValue);
            factorValue = Utility.Types.ToInt(factorCombo.SelectedValue);
            // Each pair of fields takes one of two sources: the account ID from tafsiliEditor when
            // the box is checked, or the detailCombo value when it is not. The other field of the
            // pair is set to 0.
            isPrinting = tafsiliCheck.Checked;
            if (isPrinting)
            {
                currentStep = 0;
                domainId = tafsiliEditor.MyTafsili.ID;
            }
            else
            {
                currentStep = Utility.Types.ToInt(detailCombo.SelectedValue);
                domainId = 0;
            }
            // The tax group reads its two combos and then uses the same choice between editor ID
            // and combo value as above. When the group is unchecked, all five of its fields are
            // cleared.
            isLoadingData = taxGroupCheck.Checked;
            if (isLoadingData)
            {
                rowCount = Utility.Types.ToInt(taxCombo.SelectedValue);
                columnIndex = Utility.Types.ToInt(taxPeriodCombo.SelectedValue);
                isRefreshing = taxCheck.Checked;
                if (isRefreshing)
                {
                    startIndex = 0;
                    vahedId = taxEditor.MyTafsili.ID;
                }
                else
                {
                    startIndex = Utility.Types.ToInt(taxRateCombo.SelectedValue);
                    vahedId = 0;
                }
            }
            else
            {
                rowCount = 0;
                columnIndex = 0;
                startIndex = 0;
                vahedId = 0;
                isRefreshing = false;
            }
            // The VAT group follows the same layout as the tax group. vatCheck decides whether
            // personId or sortOrder carries the value.
            isSaving = vatGroupCheck.Checked;
            if (isSaving)
            {
                endIndex = Utility.Types.ToInt(vatCombo.SelectedValue);
                retryCount = Utility.Types.ToInt(vatPeriodCombo.SelectedValue);
                isCalculating = vatCheck.Checked;
                if (isCalculating)
                {
                    sortOrder = 0;
                    personId = vatEditor.MyTafsili.ID;
                }
                else
                {
                    sortOrder = Utility.Types.ToInt(vatRateCombo.SelectedValue);
                    personId = 0;
                }
            }
            else
            {
                endIndex = 0;
                retryCount = 0;
                isCalculating = false;
                sortOrder = 0;
                personId = 0;
            }
            // The detail group holds two independent editor-or-combo choices, one from secondCheck
            // and one from thirdCheck. Either, both or neither may use an account ID.
            isDirty = detailCheck.Checked;
            if (isDirty)
            {
                tabIndex = Utility.Types.ToInt(summaryCombo.SelectedValue);
                lastIndex = Utility.Types.ToInt(summaryRateCombo.SelectedValue);
                isSubmitted = secondCheck.Checked;
                if (isSubmitted)
                {
                    yearNumber = 0;
                    secondTafsiliId = secondTafsiliEditor.MyTafsili.ID;
                }
                else
                {
                    yearNumber = Utility.Types.ToInt(secondCombo.SelectedValue);
                    secondTafsiliId = 0;
                }
                isDeleting = thirdCheck.Checked;
                if (isDeleting)
                {
                    monthNumber = 0;
                    recordId = thirdTafsiliEditor.MyTafsili.ID;
                }
                else
                {
                    monthNumber = Utility.Types.ToInt(thirdCombo.SelectedValue);
                    recordId = 0;
                }
            }
            else
            {
                tabIndex = 0;
                lastIndex = 0;
                isSubmitted = false;
                yearNumber = 0;
                secondTafsiliId = 0;
                isDeleting = false;
                monthNumber = 0;
                recordId = 0;
            }
            // The commission and discount groups have only one combo before the inner choice, so
            // each clears four fields instead of five when off.
            isInitialized = commissionGroupCheck.Checked;
            if (isInitialized)
            {
                commissionValue = Utility.Types.ToInt(commissionCombo.SelectedValue);
                isSelectionChanged = commissionCheck.Checked;
                if (isSelectionChanged)
                {
                    fiscalYear = 0;
                    goodsId = commissionEditor.MyTafsili.ID;
                }
                else
                {
                    fiscalYear = Utility.Types.ToInt(commissionRateCombo.SelectedValue);
                    goodsId = 0;
                }
            }
            else
            {
                commissionValue = 0;
                isSelectionChanged = false;
                fiscalYear = 0;
                goodsId = 0;
            }
            isValid = discountGroupCheck.Checked;
            if (isValid)
            {
                periodCode = Utility.Types.ToInt(discountCombo.SelectedValue);
                isCancelled = discountCheck.Checked;
                if (isCancelled)
                {
                    noeHesabCode = 0;
                    invoiceNumber = discountEditor.MyTafsili.ID;
                }
                else
                {
                    noeHesabCode = Utility.Types.ToInt(discountRateCombo.SelectedValue);
                    invoiceNumber = 0;
                }
            }
            else
            {
                periodCode = 0;
                isCancelled = false;
                noeHesabCode = 0;
                invoiceNumber = 0;
            }
            selectedTabIndex = Utility.Types.ToInt(currencyCombo.SelectedValue);
            decimalPlaces = Utility.Types.ToInt(factorNoteCombo.SelectedValue);
            rateValue = Utility.Types.ToInt(rateCombo.SelectedValue);
            periodValue = Utility.Types.ToInt(periodCombo.SelectedValue);
            minuteValue = Utility.Types.ToInt(factorRateCombo.SelectedValue);
            // domainCombo fills exactly one of itemCount and clickCount, and the other is set to
            // 0. For example, if the box is checked and the combo value is 5, itemCount becomes 5
            // and clickCount becomes 0.
            isFiltered = aboutCheck.Checked;
            if (isFiltered)
            {
                itemCount = Utility.Types.ToInt(domainCombo.SelectedValue);
                clickCount = 0;
            }
            else
            {
                itemCount = 0;
                clickCount = Utility.Types.ToInt(domainCombo.SelectedValue);
            }
            selectedTabIndex = Utility.Types.ToInt(currencyCombo.SelectedValue);
            rowHeight = Utility.Types.ToInt(aboutUnitCombo.SelectedValue);
            minValue = Utility.Types.ToInt(aboutPeriodCombo.SelectedValue);
            pageCount = Utility.Types.ToInt(aboutCombo.SelectedValue);
            windowWidth = Utility.Types.ToInt(aboutRateCombo.SelectedValue);
            // When filtered, some itemCount values keep only part of the four values read above.
            // 666 and 1871 keep selectedTabIndex, 667 keeps rowHeight, 668 keeps minValue, and
            // 2074 keeps pageCount and windowWidth. For example, itemCount 667 with rowHeight 3
            // leaves rowHeight at 3 and sets selectedTabIndex, minValue, pageCount and windowWidth
            // to 0. Any other itemCount, or an unchecked box, keeps all four values.
            if (isFiltered)
            {
                if (itemCount == 666 || itemCount == 1871)
                {
                    rowHeight = 0;
                    minValue = 0;
                    pageCount = 0;
                    windowWidth = 0;
                }
                else if (itemCount == 667)
                {
                    selectedTabIndex = 0;
                    minValue = 0;
                    pageCount = 0;
                    windowWidth = 0;
                }
                else if (itemCount == 668)
                {
                    selectedTabIndex = 0;
                    rowHeight = 0;
                    pageCount = 0;
                    windowWidth = 0;
                }
                else if (itemCount == 2074)
                {
                    selectedTabIndex = 0;
                    rowHeight = 0;
                    minValue = 0;
                }
            }
            // The hidden and last groups repeat the tax group's layout. Each has two combos plus
            // an editor-or-combo choice, and everything is cleared when the group box is off.
            isReadOnly = hiddenGroupCheck.Checked;
            if (isReadOnly)
            {
                secondValue = Utility.Types.ToInt(hiddenCombo.SelectedValue);
                unitCount = Utility.Types.ToInt(hiddenPeriodCombo.SelectedValue);
                isExpanded = hiddenCheck.Checked;
                if (isExpanded)
                {
                    batchSize = 0;
                    tafsiliId = hiddenEditor.MyTafsili.ID;
                }
                else
                {
                    batchSize = Utility.Types.ToInt(hiddenRateCombo.SelectedValue);
                    tafsiliId = 0;
                }
            }
            else
            {
                secondValue = 0;
                unitCount = 0;
                batchSize = 0;
                tafsiliId = 0;
                isExpanded = false;
            }
            isSearching = lastGroupCheck.Checked;
            if (isSearching)
            {
                priorityLevel = Utility.Types.ToInt(lastCombo.SelectedValue);
                quantityValue = Utility.Types.ToInt(lastPeriodCombo.SelectedValue);
                isLocked = lastCheck.Checked;
                if (isLocked)
                {
                    discountPercent = 0;
                    parentId = lastEditor.MyTafsili.ID;
                }
                else
                {
                    discountPercent = Utility.Types.ToInt(lastRateCombo.SelectedValue);
                    parentId = 0;
                }
            }
            else
            {
                priorityLevel = 0;
                quantityValue = 0;
                isLocked = false;
                discountPercent = 0;
                parentId = 0;
            }
            // The extra group carries two inner choices, from extraSecondCheck and extraCheck. The
            // editor IDs go into amountValue and referenceId, and the combo values go into
            // sequenceNumber and versionNumber.
            isEditMode = extraGroupCheck.Checked;
            if (isEditMode)
            {
                taxPercent = Utility.Types.ToInt(extraCombo.SelectedValue);
                roundingDigits = Utility.Types.ToInt(extraTypeCombo.SelectedValue);
                isDefault = extraSecondCheck.Checked;
                if (isDefault)
                {
                    sequenceNumber = 0;
                    amountValue = extraSecondEditor.MyTafsili.ID;
                }
                else
                {
                    sequenceNumber = Utility.Types.ToInt(extraPeriodCombo.SelectedValue);
                    amountValue = 0;
                }
                isVisible = extraCheck.Checked;
                if (isVisible)
                {
                    versionNumber = 0;
                    referenceId = extraEditor.MyTafsili.ID;
                }
                else
                {
                    versionNumber = Utility.Types.ToInt(extraRateCombo.SelectedValue);
                    referenceId = 0;
                }
            }
            else
            {
                taxPercent = 0;
                roundingDigits = 0;
                isDefault = false;
                sequenceNumber = 0;
                amountValue = 0;
                isVisible = false;
                versionNumber = 0;
                referenceId = 0;
            }
        }

        #region Method
        /// <summary>
        /// Text that parses to a positive number is treated as an ID, so "12" only matches the
        /// property whose ID is 12, even if some title reads "12". Other text is compared to titles
        /// with case and spaces ignored, so " Red Box" matches "redbox". A result of 0 means no
        /// match.
        /// </summary>
        private int FindOtherPropertyId(string title)
        {
            var code = Utility.Types.ToInt(title);
            if (code > 0)
            {
                var find = otherProperties.FirstOrDefault(x => x.ID == code);
                if (find == null)
                    return 0;
                else
                    return find.ID;
            }
            else
            {
                var find = otherProperties.FirstOrDefault(x => x.Title.ToLower().Replace(" ", "") == title.ToLower().Replace(" ", ""));
                if (find == null)
                    return 0;
                else
                    return find.ID;
            }
        }
        /// <summary>
        /// Works like FindOtherPropertyId, but a match must also have a NoeHesab contained in
        /// noeHesabs, so an empty list always yields 0. Text is compared to the linked Hesab title
        /// rather than to a title on the item itself.
        /// </summary>
        private long FindTafsiliId(string strId, List<Enums.NoeHesab> noeHesabs)
        {
            var id = Utility.Types.ToInt(strId);
            if (id > 0)
            {
                var find = tafsiliCodeNames.FirstOrDefault(x => x.ID == id && noeHesabs.Contains(x.NoeHesab));
                if (find == null)
                    return 0;
                else
                    return find.ID;
            }
            else
            {
                var find = tafsiliCodeNames
                    .FirstOrDefault(x => x.Hesab.Title.ToLower().Replace(" ", "") == strId.ToLower().Replace(" ", "") && noeHesabs.Contains(x.NoeHesab));
                if (find == null)
                    return 0;
                else
                    return find.ID;
            }
        }
        /// <summary>
        /// Looks up goods in kalaCodeTitles. A positive number must equal an existing ID; otherwise
        /// the title is matched with case and spaces ignored. The result is 0 when nothing is
        /// found.
        /// </summary>
        private int FindGoodsId(string txtValue)
        {
            var intValue = Utility.Types.ToInt(txtValue);
            if (intValue > 0)
            {
                var find = kalaCodeTitles.FirstOrDefault(x => x.ID == Utility.Types.ToInt(txtValue));
                if (find == null)
                    return 0;
                else
                    return find.ID;
            }
            else
            {
                var find = kalaCodeTitles.FirstOrDefault(x => x.Title.ToLower().Replace(" ", "") == txtValue.ToLower().Replace(" ", ""));
                if (find == null)
                    return 0;
                else
                    return find.ID;
            }
        }
        /// <summary>
        /// For a numeric input this checks only that some domain has that ID and then returns the
        /// parsed number itself. For example, "7" returns 7 when a domain with ID 7 exists and 0
        /// when none does.
        /// </summary>
        private int FindDomainId(string txtValue)
        {
            var intValue = Utility.Types.ToInt(txtValue);
            if (intValue > 0)
            {
                if (domains.Any(x => x.ID == intValue))
                    return intValue;
                return 0;
            }
            else
            {
                var find = domains.FirstOrDefault(x => x.Title.ToLower().Replace(" ", "") == txtValue.ToLower().Replace(" ", ""));
                if (find == null)
                    return 0;
                else
                    return find.ID;
            }
        }
        /// <summary>
        /// Uses the same ID-or-title rule against codeTitles, returning 0 when no entry matches.
        /// </summary>
        private int FindIdCodeTitleId(string title)
        {
            var code = Utility.Types.ToInt(title);
            if (code > 0)
            {
                var find = codeTitles.FirstOrDefault(x => x.ID == code);
                if (find == null)
                    return 0;
                else
                    return find.ID;
            }
            else
            {
                var find = codeTitles.FirstOrDefault(x => x.Title.ToLower().Replace(" ", "") == title.ToLower().Replace(" ", ""));
                if (find == null)
                    return 0;
                else
                    return find.ID;
            }
        }
        /// <summary>
        /// Replaces the characters at positions 6 to 11 of Language.ARABIC with those at positions
        /// 1 to 4, one character at a time. Positions 7, 8 and 9 all collapse into position 2, so
        /// any of those variants compares equal after normalising.
        /// </summary>
        private string NormalizeText(string value)
        {
            value = value.Replace(Language.ARABIC[6].ToString(), Language.ARABIC[1].ToString());
            value = value.Replace(Language.ARABIC[7].ToString(), Language.ARABIC[2].ToString());
            value = value.Replace(Language.ARABIC[8].ToString(), Language.ARABIC[2].ToString());
            value = value.Replace(Language.ARABIC[9].ToString(), Language.ARABIC[2].ToString());
            value = value.Replace(Language.ARABIC[10].ToString(), Language.ARABIC[3].ToString());
            value = value.Replace(Language.ARABIC[11].ToString(), Language.ARABIC[4].ToString());
            return value;
        }
        /// <summary>
        /// The picked sheet only replaces resultTable when the dialog returns OK. The dialog is
        /// disposed whether or not the user confirms.
        /// </summary>
        private void LoadExcelData(object sender, EventArgs e)
        {
            ALSARIA.Common.Excel.frmLoadExcel f = new Common.Excel.frmLoadExcel();
            if (f.ShowDialog() == DialogResult.OK)
            {
                resultTable = f.dtData;
                // The title column is added as text and the sequence column as int only when the
                // sheet lacks them. An existing sequence column keeps its type, but its values are
                // overwritten below.
                if (!resultTable.Columns.Contains(titleText))
                {
                    resultTable.Columns.Add(titleText, typeof(string));
                }
                if (!resultTable.Columns.Contains(secondaryText))
                {
                    resultTable.Columns.Add(secondaryText, typeof(int));
                }
                // Numbers the rows from 1 in their current order, so a three-row sheet gets 1, 2
                // and 3. The grid is bound and the progress bar maximum is set only after this
                // numbering is done.
                int rId = 1;
                foreach(DataRow dr in resultTable.Rows)
                {
                    dr[secondaryText] = rId;
                    rId++;
                }
                factorGrid.DataSource = resultTable;
                SetProgressBarMax();
            }
            f.Dispose();
        }
        private void HandleNoOpClick(object sender, EventArgs e)
        {

        }
        private void HandleNoOpChanged(object sender, EventArgs e)
        {

        }
        #endregion
        /// <summary>
        /// Maps a code-title ID to its Title and uses that title as the column name in resultTable.
        /// An id of 0 or less returns an empty string without touching the table. rowIndex must be
        /// a valid row of resultTable.
        /// </summary>
        private string GetRowCellText(int id, int rowIndex)
        {
            if (id <= 0) return "";
            var key = selectedCodeTitles.FirstOrDefault(x => x.ID == id).Title;
            if (resultTable.Rows[rowIndex][key] == null) return string.Empty;
            return resultTable.Rows[rowIndex][key].ToString();
        }
        #region Thread Safe
        /// <summary>
        /// Invoke runs the delegate on the thread that owns factorGrid and blocks the caller until
        /// it finishes, so a worker thread can recolor a row. The row first receives its own new
        /// GridEXFormatStyle, and only then is its back color set.
        /// </summary>
        private void SetRowColor(int index, Color Backcolor)
        {
            factorGrid.Invoke(
                        new Action(() =>
                        {
                            factorGrid.GetRow(index).RowStyle = new GridEXFormatStyle();
                            factorGrid.GetRow(index).RowStyle.BackColor = Backcolor;
                        }));
        }
        /// <summary>
        /// Marshals the label update to the UI thread through Invoke, so the caller waits until the
        /// text has been set.
        /// </summary>
        private void SetStatusText(string text)
        {
            factorLabel.Invoke(
                        new Action(() =>
                        {
                            factorLabel.Text = text;
                        }));
        }
        /// <summary>
        /// Values above the bar's Maximum are clamped on the UI thread. For example, with a Maximum
        /// of 100, a value of 130 shows as 100.
        /// </summary>
        private void SetProgressValue(int value)
        {
            progressBar.Invoke(
                        new Action(() =>
                        {
                            if (value > progressBar.Maximum)
                                progressBar.Value = progressBar.Maximum;
                            else
                                progressBar.Value = value;
                        }));
        }

        #endregion
        /// <summary>
        /// Setting DialogResult to Cancel before calling Close lets the code that opened the form
        /// tell a cancel apart from a save.
        /// </summary>
        private void HandleCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// The shortcuts click the toolbar's own Save and Close buttons, so F2 and Escape run
        /// exactly the same handlers as the buttons do.
        /// </summary>
        private void HandleShortcutKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                toolbar.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                toolbar.Button(ButtonType.Close).PerformClick();
        }
        /// <summary>
        /// Closing is held back only while loadThread exists and is still running. In that case any
        /// answer other than Yes sets e.Cancel, and the form stays open.
        /// </summary>
        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Thread.Interrupt only takes effect when the target thread is blocked in a wait,
                // sleep or join, or next enters one. A thread that never blocks keeps running
                // after the form closes.
                if (loadThread != null)
                    if(loadThread.IsAlive)
                    {
                        if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage(Language.CancelProcessQuestionMessage) != DialogResult.Yes)
                            e.Cancel = true;
                        // The thread is interrupted only when the user confirms.
                        else
                            loadThread.Interrupt();
                    }
            }
            catch (Exception)
            {

            }
        }
        private void HandleNoOpLoad(object sender, EventArgs e)
        {

        }
    }
}
