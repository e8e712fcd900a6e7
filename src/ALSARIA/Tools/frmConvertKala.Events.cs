/*
 * Handles events and helpers for a form that loads spreadsheet rows and maps their columns to
 * fields. Loading a workbook adds an ID column and a 1-based row-number column to the table, binds
 * it to the grid and rebuilds the column pickers. Each picker lists a blank entry (ID -1), then
 * the table's columns numbered from 1, and GetCellText turns a picked ID back into a column title.
 * The lookup helpers accept either a numeric ID or a trimmed name. The setters that use Invoke let
 * a worker thread update the grid, status text and progress bar, and closing asks the user to
 * confirm while loadThread is alive.
 */
using System.Linq;
using ALSARIA.Common_BLL;
using System;
using System.Drawing;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using ALSARIA.Controls;
using System.Windows.Forms;

namespace ALSARIA.Tools
{
    public partial class frmConvertKala : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// When ToInt gives a positive number, the text is treated only as an ID and is never
        /// compared by name, so "12" with no item 12 in groohKalaList returns 0. Other text is
        /// matched against PropertyName with both sides trimmed, and 0 means no match.
        /// </summary>
        private int GetOtherPropertyId(string Vahed)
        {
            int vahedID = Utility.Types.ToInt(Vahed);
            if (vahedID > 0) {
                if (groohKalaList.Any(k => k.ID == vahedID))
                    return vahedID;
                return 0;
            }
            else {
                ALSARIA.Entity.OtherProperty vahed = groohKalaList.FirstOrDefault(k => k.PropertyName.Trim() == Vahed.Trim());
                if (vahed == null)
                    return 0;
                else
                    return vahed.ID;
            }
        }
        /// <summary>
        /// Resolves against codeTitleItems by positive ID, or else by title with both sides
        /// trimmed, so " Tools " matches "Tools". It returns 0 when nothing matches, so 0 must not
        /// be a valid ID.
        /// </summary>
        private int GetColumnId(string GroohKala)
        {
            ALSARIA.EntityView.IDCodeTitleView _groohKala = null;
            int groohID = Utility.Types.ToInt(GroohKala);
            if (groohID > 0) {
                _groohKala = codeTitleItems.FirstOrDefault(k => k.ID == groohID);
                if (_groohKala == null)
                    return 0;
                else
                    return _groohKala.ID;
            }
            else {
                _groohKala = codeTitleItems.FirstOrDefault(k => k.Title.Trim() == GroohKala.Trim());
                if (_groohKala == null)
                    return 0;
                else
                    return _groohKala.ID;
            }
        }

        /// <summary>
        /// Applies the same Persian character and digit replacement that GetCellText applies to
        /// cell values, so that text compared with cell values is normalized the same way.
        /// </summary>
        private string NormalizeText(string targetValue)
        {
            return Utility.Types.ReplacePersianCharAndNumber(targetValue);
        }
        #region Control_Event

        /// <summary>
        /// Each property checkbox shows and enables its paired control only while it is checked,
        /// and moves focus to that control when it is turned on.
        /// </summary>
        private void ThirdPropertyCheckChanged(object sender, EventArgs e)
        {
            dropDownPicker.Enabled = dropDownPicker.Visible = thirdPropertyCheckBox.Checked;
            if (thirdPropertyCheckBox.Checked)
                dropDownPicker.Focus();
        }

        private void SecondPropertyCheckChanged(object sender, EventArgs e)
        {
            birmPicker.Enabled = birmPicker.Visible = secondPropertyCheckBox.Checked;
            if (secondPropertyCheckBox.Checked)
                birmPicker.Focus();
        }

        private void FirstPropertyCheckChanged(object sender, EventArgs e)
        {
            firstPropertyList.Enabled = firstPropertyList.Visible = firstPropertyCheckBox.Checked;
            if (firstPropertyCheckBox.Checked)
                firstPropertyList.Focus();
        }

        private void GroohKalaCheckChanged(object sender, EventArgs e)
        {
            ucGroohKala.Enabled = ucGroohKala.Visible = groohKalaCheckBox.Checked;
            if (groohKalaCheckBox.Checked)
                ucGroohKala.Focus();
        }

        private void LoadExcelClick(object sender, EventArgs e)
        {
            ALSARIA.Common.Excel.frmLoadExcel _frmLoadExcel = new ALSARIA.Common.Excel.frmLoadExcel();

            if (_frmLoadExcel.ShowDialog() == DialogResult.OK)
            {
                excelData = _frmLoadExcel.dtData;
                // Columns are added only when absent, so loading a sheet that already has these
                // headers does not throw a duplicate-column exception.
                if (!excelData.Columns.Contains(idColumnName))
                    excelData.Columns.Add(idColumnName, typeof(string));
                if (!excelData.Columns.Contains(rowNumberColumnName))
                    excelData.Columns.Add(rowNumberColumnName, typeof(int));
                // Numbers follow the table's row order starting at 1, so three rows get 1, 2 and
                // 3.
                int k = 1;
                foreach (System.Data.DataRow row in excelData.Rows)
                {
                    row[rowNumberColumnName] = k;
                    k++;
                }
                dataGrid.DataSource = excelData;
                // Must run after excelData is assigned because the picker lists are built from its
                // columns, including the two columns just added.
                RefreshColumnComboBoxes();
                mainTabs.SelectedTab = dataTab;
            }
            // A form shown with ShowDialog is only hidden when closed, so it is disposed here on
            // both the OK and the cancel path.
            _frmLoadExcel.Dispose();
        }

        private void HandleEmptyEventOne(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// columnId is the ID from a picker. 0 or the blank entry's -1 yields an empty string.
        /// Otherwise ID n is the nth column of excelData, so RefreshColumnComboBoxes must have run
        /// for this data. For example, ID 2 reads the second column of row rowIndex.
        /// </summary>
        private string GetCellText(int columnId, int rowIndex)
        {
            if (!(columnId > 0))
                return "";
            string columnName = columnItems.FirstOrDefault(k => k.ID == columnId).Title;
            object value = excelData.Rows[rowIndex][columnName];
            if (value == null)
                return string.Empty;
            return Utility.Types.ReplacePersianCharAndNumber(value.ToString());
        }

        /// <summary>
        /// Invoke runs the change on the grid's owning thread and blocks the caller until it
        /// finishes, so the loading thread can call this directly.
        /// </summary>
        private void SetGridRowColor(int rowIndex, Color rowColor)
        {
            dataGrid.Invoke(new Action(() => dataGrid.Rows[rowIndex].DefaultCellStyle.BackColor = rowColor));
        }

        private void SetStatusText(string text)
        {
            // Same marshalling as the other setters, applied to x1GSTUS4wS.Text.
            x1GSTUS4wS.Invoke(new Action(() => x1GSTUS4wS.Text = text));
        }

        private void SetProgressValue(int value)
        {
            // The value must lie within the progress bar's Minimum and Maximum, or the setter
            // throws on the UI thread.
            progressBar.Invoke(new Action(() => progressBar.Value = value));
        }

        private void CancelClick(object sender, EventArgs e)
        {
            // Setting DialogResult records the cancel result for a caller that shows this form as
            // a dialog.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            // F2 and Escape click the toolbar's Save and Close buttons, so the keyboard goes
            // through the same handlers as the buttons.
            if (e.KeyCode == Keys.F2)
                toolbar.Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                toolbar.Button(ALSARIA.UserControls.ButtonType.Close).PerformClick();
        }

        /// <summary>
        /// Runs when the form is closing. If the conversion thread is still running, the user is
        /// asked to confirm. Declining keeps the form open and leaves the thread running; confirming
        /// interrupts it.
        /// </summary>
        private void ConfirmClosingWhileLoading(object sender, FormClosingEventArgs e)
        {
            try
            {
                // loadThread stays null until a load has started, so it is checked before IsAlive.
                if (loadThread != null)
                {
                    if (loadThread.IsAlive)
                    {
                        // Any answer other than Yes cancels the close. Interrupt only takes effect
                        // when the thread blocks in Sleep, Wait or Join.
                        if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("در حال انجام عملیات می باشیم. خروج از عملیات؟") != DialogResult.Yes)
                        {
                            e.Cancel = true;
                        }
                        else
                            loadThread.Interrupt();
                    }
                }
            }
            catch (Exception) { }
        }

        private void HandleEmptyEventTwo(object sender, EventArgs e)
        {

        }

        #region Function

        private void RefreshColumnComboBoxes()
        {
            // Numbering starts at 1 so that ID n matches the nth column, which GetCellText relies
            // on. The blank entry with ID -1 stands for an unmapped field.
            int i = 1;
            columnItems = new List<EntityView.IDCodeTitleView>();

            columnItems.Add(new EntityView.IDCodeTitleView() { ID = -1, Title = "" });
            foreach (System.Data.DataColumn column in excelData.Columns)
            {
                columnItems.Add(new EntityView.IDCodeTitleView() { ID = i, Title = column.ColumnName });
                i++;
            }

            // Each combo gets its own deserialized copy of the list. Combos bound to one shared
            // list object share its binding position, so picking in one would change them all.
            var json = Utility.Common.Serialize(columnItems);

            ColumnComboBox11.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox10.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox12.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox04.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox01.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox05.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox13.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox06.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox14.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox15.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox16.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox07.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox17.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox18.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox19.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox21.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox20.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox22.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox23.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox24.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox25.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox08.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox02.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox09.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox03.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox26.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox31.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox27.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox29.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox30.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
            ColumnComboBox28.DataSource = Utility.Common.Deserialize<EntityView.IDCodeTitleView>(json);
        }

        #endregion

        /// <summary>
        /// Disposes the designer's components container before handing off to the base form's
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
