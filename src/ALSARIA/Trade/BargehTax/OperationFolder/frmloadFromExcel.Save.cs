/*
 * Checks that an Excel sheet is loaded and the required selections are made, copies every combo
 * selection into fields of the form, then runs the row import and closes the form if it succeeds.
 * Save stops at the first failed check and shows an error message; no field changes until every
 * check has passed. The fields are all set before ImportRowsAsync is awaited. The Save button is
 * turned off and the progress bar's range is set before the import starts, and the form closes
 * with DialogResult.OK only when the import returns true.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Trade.BargehTax.OperationFolder
{
    public partial class frmloadFromExcel : frmBaseNew
    {
        /// <summary>
        /// Declared async void, so callers cannot await it or catch its exceptions; each failed
        /// check returns early after showing its message.
        /// </summary>
        private async void Save()
        {
            // A null table and a table with zero rows both count as nothing loaded; the null test
            // comes first so Rows is never read on a null table.
            if (excelTable == null || excelTable.Rows.Count == 0)
            {
                OkErrorMessage.ShowMessage("فایل مورد نظر را بارگزاری کنید");
                return;
            }
            // Each combo value goes through Types.ToInt, and any result of zero or less is treated
            // as no selection.
            if (Types.ToInt(cmbTaxOffice.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("مرجع مالیاتی مورد نظر را انتخاب کنید");
                return;
            }
            if (Types.ToInt(cmbWorkflow.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("گردش مورد نظر را انتخاب کنید");
                return;
            }
            // Ownership type and numbering method are required only when the category value equals
            // 1564; for any other category they may stay unselected.
            if (Types.ToInt(cmbCategory.SelectedValue) == 1564)
            {
                if (Types.ToInt(cmbOwnershipType.SelectedValue) <= 0)
                {
                    OkErrorMessage.ShowMessage("نوع مالکیت کارگاه را انتخاب کنید");
                    return;
                }
                if (Types.ToInt(cmbNumberingMethod.SelectedValue) <= 0)
                {
                    OkErrorMessage.ShowMessage("روش شماره گذاری را انتخاب کنید");
                    return;
                }
            }
            // From here on, a failed check also switches tabMain to tabColumns and focuses the
            // failing combo, so the user is taken straight to the field that needs a value.
            if (Types.ToInt(cmbOwner.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("نام مالک مورد نظر را انتخاب کنید");
                tabMain.SelectedTab = tabColumns;
                cmbOwner.Focus();
                return;
            }
            if (Types.ToInt(cmbDriver.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("نام راننده مورد نظر را انتخاب کنید");
                tabMain.SelectedTab = tabColumns;
                cmbDriver.Focus();
                return;
            }
            if (Types.ToInt(cmbMilitaryService.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("نام نظام وظیفه مورد نظر را انتخاب کنید");
                tabMain.SelectedTab = tabColumns;
                cmbMilitaryService.Focus();
                return;
            }
            if (Types.ToInt(cmbSanctionManagementType.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("نوع مدیریت تحریم مورد نظر را انتخاب کنید");
                tabMain.SelectedTab = tabColumns;
                cmbSanctionManagementType.Focus();
                return;
            }
            // Runs only after every check has passed. Combos that are never checked, such as
            // cmbCircleUnit and the numbered cmbColumn ones, are stored as whatever Types.ToInt
            // returns for their current selection.
            taxOfficeId = Types.ToInt(cmbTaxOffice.SelectedValue);
            workflowId = Types.ToInt(cmbWorkflow.SelectedValue);
            circleUnitId = Types.ToInt(cmbCircleUnit.SelectedValue);
            categoryId = Types.ToInt(cmbCategory.SelectedValue);
            column05 = Types.ToInt(cmbColumn05.SelectedValue);
            column06 = Types.ToInt(cmbColumn06.SelectedValue);
            column07 = Types.ToInt(cmbColumn07.SelectedValue);
            column08 = Types.ToInt(cmbColumn08.SelectedValue);
            column09 = Types.ToInt(cmbColumn09.SelectedValue);
            ownershipTypeId = Types.ToInt(cmbOwnershipType.SelectedValue);
            numberingMethodId = Types.ToInt(cmbNumberingMethod.SelectedValue);
            column12 = Types.ToInt(cmbColumn12.SelectedValue);
            column13 = Types.ToInt(cmbColumn13.SelectedValue);
            column14 = Types.ToInt(cmbColumn14.SelectedValue);
            column15 = Types.ToInt(cmbColumn15.SelectedValue);
            column16 = Types.ToInt(cmbColumn16.SelectedValue);
            column17 = Types.ToInt(cmbColumn17.SelectedValue);
            column18 = Types.ToInt(cmbColumn18.SelectedValue);
            column19 = Types.ToInt(cmbColumn19.SelectedValue);
            column20 = Types.ToInt(cmbColumn20.SelectedValue);
            column21 = Types.ToInt(cmbColumn21.SelectedValue);
            column22 = Types.ToInt(cmbColumn22.SelectedValue);
            column23 = Types.ToInt(cmbColumn23.SelectedValue);
            column24 = Types.ToInt(cmbColumn24.SelectedValue);
            ownerId = Types.ToInt(cmbOwner.SelectedValue);
            column26 = Types.ToInt(cmbColumn26.SelectedValue);
            driverId = Types.ToInt(cmbDriver.SelectedValue);
            militaryServiceId = Types.ToInt(cmbMilitaryService.SelectedValue);
            sanctionManagementTypeId = Types.ToInt(cmbSanctionManagementType.SelectedValue);
            column30 = Types.ToInt(cmbColumn30.SelectedValue);
            column31 = Types.ToInt(cmbColumn31.SelectedValue);
            column32 = Types.ToInt(cmbColumn32.SelectedValue);
            column33 = Types.ToInt(cmbColumn33.SelectedValue);
            column34 = Types.ToInt(cmbColumn34.SelectedValue);
            column35 = Types.ToInt(cmbColumn35.SelectedValue);
            column36 = Types.ToInt(cmbColumn36.SelectedValue);
            column37 = Types.ToInt(cmbColumn37.SelectedValue);
            column38 = Types.ToInt(cmbColumn38.SelectedValue);
            column39 = Types.ToInt(cmbColumn39.SelectedValue);
            column40 = Types.ToInt(cmbColumn40.SelectedValue);
            column41 = Types.ToInt(cmbColumn41.SelectedValue);
            column42 = Types.ToInt(cmbColumn42.SelectedValue);
            column43 = Types.ToInt(cmbColumn43.SelectedValue);
            column44 = Types.ToInt(cmbColumn44.SelectedValue);
            column45 = Types.ToInt(cmbColumn45.SelectedValue);
            column46 = Types.ToInt(cmbColumn46.SelectedValue);
            column47 = Types.ToInt(cmbColumn47.SelectedValue);
            column48 = Types.ToInt(cmbColumn48.SelectedValue);
            column49 = Types.ToInt(cmbColumn49.SelectedValue);
            column50 = Types.ToInt(cmbColumn50.SelectedValue);
            column51 = Types.ToInt(cmbColumn51.SelectedValue);
            column52 = Types.ToInt(cmbColumn52.SelectedValue);
            // Turning Save off before the await stops a second click from starting another import
            // while rows are being processed.
            toolbar.Button(ButtonType.Save).Enabled = false;
            // The maximum equals the row count, so a sheet with 250 rows gives a range of 0 to
            // 250.
            progressBar.Maximum = excelTable.Rows.Count;
            // Only a true result shows the success message, sets DialogResult to OK and closes the
            // form; on false the form stays open. Setting DialogResult before Close lets a caller
            // that used ShowDialog see OK.
            if (await ImportRowsAsync())
            {
                OkMessage.ShowMessage("فایل اکسل با موفقیت بارگزاری شد");
                base.DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
