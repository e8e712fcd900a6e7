/*
 * Validates and saves a SalarySheet record entered in the form. The save handler first runs
 * CheckFormFields, which stops at the first empty or invalid field, shows a message and focuses
 * that field. It then builds a new SalarySheet from the controls, keeping the loaded ID only when
 * editing, and passes it to the business layer's Add or Update inside a database transaction. Load
 * fills in today's date for new entries, and Shown moves focus to the price box when SetTafsili
 * has disabled the tafsili picker.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Utility;
using ALSARIA.Enums;
using System.Runtime.CompilerServices;
using System.Resources;

namespace ALSARIA.Human.Salary.OperationFolder.BargehMazayaMoredi
{
    public partial class FrmMazayaMorediAdd : frmBaseNew
    {
        /// <summary>
        /// Holds the record loaded through MyObject; on save it is replaced by a new entity built
        /// from the controls.
        /// </summary>
        private ALSARIA.Entity.SalarySheet _myObject;
        /// <summary>
        /// Backing field for ForEdit, which also picks Update over Add when saving and skips the
        /// default date on Load.
        /// </summary>
        private bool _forEdit;

        /// <summary>
        /// Checks run in the order cycle, finance unit, date, tafsili, price, so only the first
        /// failure is reported. A selection that converts to zero or less counts as not chosen.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (Types.ToInt(ucBargeh_Cycle.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("دوره حقوقی را انتخاب نمایید.");
                ucBargeh_Cycle.Focus();
                return false;
            }
            else if (Types.ToInt(ucVahedMali.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("واحد مالی را انتخاب نمایید.");
                ucVahedMali.Focus();
                return false;
            }
            else if (!ucDate_Tarikh.dtTarikh.IsValidDate())
            {
                OkErrorMessage.ShowMessage("تاریخ را به صورت صحیح وارد نمایید.");
                ucDate_Tarikh.dtTarikh.Focus();
                return false;
            }
            else if (ucTafsiliTaf.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("تفضیلی را انتخاب نمایید.");
                ucTafsiliTaf.Focus();
                return false;
            }
            else if (txtPrice.DecimalValue == 0)
            {
                OkErrorMessage.ShowMessage("مبلغ را وارد نمایید.");
                txtPrice.Focus();
                return false;
            }
            else
                return true;
        }

        private void ucToolbar_Save(object sender, EventArgs e)
        {
            if (CheckFormFields() == false)
                return;
            // ForEdit is tested first, so _myObject, which can be null for a new entry, is only
            // read when editing.
            bool isLocked = ForEdit && _myObject.Dom_ID_Vaziat == 104;
            // Fields not set below are not copied from the loaded record. An ID of 0 marks a new
            // record for Add.
            _myObject = new ALSARIA.Entity.SalarySheet() { ID = ForEdit ? _myObject.ID : 0 };
            MyObject.Code = ucAutoCode.txtCode.IntegerValue;
            MyObject.FC_ID = Types.ToInt(ucBargeh_Cycle.SelectedValue);
            MyObject.Pro_ID_VahedMali = Types.ToInt(ucVahedMali.SelectedValue);
            MyObject.Tarikh = ucDate_Tarikh.dtTarikh.GetIntegerDate();
            MyObject.Taf_ID = ucTafsiliTaf.MyTafsili.ID;
            MyObject.Price = txtPrice.DecimalValue;
            MyObject.Description = txtDescription.Text.Trim();
            // Every sheet saved from this form gets the EzafatMoredi type, converted to short.
            MyObject.Dom_ID_Noe = Types.ToShort(NoeBargehHoghoogh.EzafatMoredi);
            // The status is read from the loaded record before the fresh entity is built above,
            // so this check sees the stored value of the record being edited.
            if (isLocked)
            {
                OkErrorMessage.ShowMessage("این برگ مالیات در پرداخت تعاطقی قرار دارد!.امکان تغییر نیست.");
                return;
            }

            // The business object gets the current user. Add and Update receive the same context
            // whose transaction is begun below.
            ALSARIA.Human.Salary_BLL.MazayaMorediBll bll =
                new ALSARIA.Human.Salary_BLL.MazayaMorediBll(CurrentUser);
            {
                using (ALSARIA.Entity.HesabdariDBDataContext db = GetDb())
                {
                    Microsoft.EntityFrameworkCore.Storage.IDbContextTransaction transaction =
                        db.Database.BeginTransaction();
                    try
                    {
                        // A false result rolls back and shows LastOperationResult. A true result
                        // commits, reports success and closes the form with DialogResult.OK.
                        if (ForEdit ? bll.Update(MyObject, db) : bll.Add(MyObject, db))
                        {
                            transaction.Commit();
                            OkInfoMessage.ShowMessage();
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                        {
                            transaction.Rollback();
                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception rolls back the transaction and is shown to the user, and
                        // the form stays open with its entered values.
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(ex);
                        return;
                    }
                }
            }
        }

        private void ucToolbar_Close(object sender, EventArgs e)
        {
            // Cancel tells the opener that nothing was saved.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// For edits the date comes from MyObject instead.
        /// </summary>
        private void FrmBargehMaliyat_Load(object sender, EventArgs e)
        {
            if (!ForEdit)
            {
                ucDate_Tarikh.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
            }
        }

        private void FrmMazayaMorediAdd_Shown(object sender, EventArgs e)
        {
            // The tafsili picker is disabled only when SetTafsili found a record, so focus moves
            // to the price box once the form is visible.
            if (!ucTafsiliTaf.Enabled)
            {
                txtPrice.Focus();
            }
        }
    }
}
