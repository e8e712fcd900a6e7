/*
 * A list form for service slips: it loads them through BargehServiceBll into a grid when first
 * shown, and acts on the selected grid row via toolbar buttons and keys. The row's "Code" column
 * decides the path: a positive code opens the slip for editing, printing, voiding, deletion or
 * SMS, while a code of zero or less routes F2 to creating a new slip. Each write opens its own
 * database context and transaction, commits only when the BLL reports success, then reloads the
 * grid so it reflects the stored state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using Microsoft.EntityFrameworkCore.Storage;
using ALSARIA.Trade.Carwash_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Trade.Carwash_BLL;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Static;
using ALSARIA.Sms;
using ALSARIA.Resource;
using App.ReceiptPrinting;
namespace ALSARIA.Trade.Carwash
{
    public partial class frmServiceBargehManagment : frmBaseView
    {
        #region Variable

        bool loaded;
        /// <summary>
        /// Holds the rows last loaded by LoadData and is bound to the grid; it stays null until the
        /// form is first shown.
        /// </summary>
        List<BargehServiceView> listbargeh;

        #endregion

        #region Constractors


        public frmServiceBargehManagment()
        {
            InitializeComponent();
            loaded = false;
            listbargeh = null; 
            #region Toolbar

            // The Click delegates wired here are the only route from toolbar buttons to the
            // handlers below; the KeyDown handler reaches them through PerformClick on the same
            // buttons.
            List<ToolbarButton> ButtonList = new List<ToolbarButton>();
            ButtonList.Add(new ToolbarButton()
            {
                Type = ButtonType.ConfirmAndClose,
                Shortcut = Keys.F2.TranslateShortcut(),
                Click = Close_Click
            });
            ButtonList.Add(new ToolbarButton()
            {
                Type = ButtonType.ShowPrintSetting,
                Shortcut = "",
                Click = Deleted_Click
            });
            ButtonList.Add(new ToolbarButton()
            {
                Type = ButtonType.Delete,
                Shortcut = (Keys.Control | Keys.Delete).TranslateShortcut(),
                Click = Delete_Click
            });
            ButtonList.Add(new ToolbarButton()
            {
                Type = ButtonType.Refresh,
                Shortcut = Keys.F5.TranslateShortcut(),
                Click = Refresh_Click
            });
            ButtonList.Add(new ToolbarButton()
            {
                Type = ButtonType.Print,
                Shortcut = (Keys.Control | Keys.P).TranslateShortcut(),
                Click = Print_Click
            });
            ButtonList.Add(new ToolbarButton()
            {
                Type = ButtonType.CustomButton,
                Title = " ارسال پیامک",
                Name = "btnSendSms",
                Click = SendSms_Click,
                Image = Images.Png(ImageType.Conversation16x16)
            });
            toolbar.Init(ButtonList, true, "");

            toolbar.SetTitle(ButtonType.ConfirmAndClose, "  اصلاح(F2)");
            toolbar.SetTitle(ButtonType.Delete, "حذف(Ctrl+Del)");
            toolbar.SetTitle(ButtonType.ShowPrintSetting, "چاپ برگه (Ctrl+P)");


            #endregion


            #region Grid Init

            // Two separate BLL instances supply the grid layout and the column set; no data is
            // loaded until the form is shown.
            uc.Initialize(new BargehServiceBll(CurrentUser).InitGrid(), new BargehServiceBll(CurrentUser).InitGridColumnSet());
            // Double-clicking a row behaves like pressing the ConfirmAndClose button, so it opens
            // the slip for editing or starts a new one.
            uc.DG.DoubleClick += DG_DoubleClick;


            #endregion

            loaded = true;
        }

        private void DG_DoubleClick(object sender, EventArgs e)
        {
            toolbar.Button(ButtonType.ConfirmAndClose).PerformClick();
        }
        #endregion

        #region Binding
        /// <summary>
        /// Replaces the grid's data source with a fresh list from the database.
        /// </summary>
        private void LoadData()
        {
            try
            {
                using (var db = GetDb())
                {
                    // The disposable context covers only the query, so the list bound afterwards
                    // must not rely on the context still being open.
                    listbargeh = new BargehServiceBll(CurrentUser).GetListViewManagment(0,0,db);

                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                // On a load error the grid is bound to an empty list rather than null, so later
                // handlers pass their DataSource check and then stop at the CurrentRow check
                // instead.
                listbargeh = new List<BargehServiceView>();
            }

            uc.DataSource = listbargeh;

        }

        /// <summary>
        /// Loading waits for Shown rather than the constructor, so the form is already visible when
        /// any error message appears.
        /// </summary>
        private void frm_Shown(object sender, EventArgs e)
        {
            LoadData();
        }

        #endregion

        #region Action

        /// <summary>
        /// Routes by the selected row's code: a row with Code 12 opens slip 12 for editing, while a
        /// row with Code 0 opens the add form.
        /// </summary>
        private void Close_Click(object sender, EventArgs e)
        {
            if (uc.DataSource == null) 
                return;
             
            if (uc.CurrentRow() == null)
               return;
            var Code = Types.ToInt(uc.GetCurrentCode("Code"));

            if (Code > 0)
            {
                Edit_Click(null, null);
                return;
            }
            Add_Click(null, null);

        }
       
        private void Add_Click(object sender, EventArgs e)
        {          
            frmServiceBargehAdd frm = new frmServiceBargehAdd(false);
            // The selected row's station code, when positive, preselects the station on the new
            // slip; otherwise the add form keeps its own default.
            int serviceStationCode = Types.ToInt(uc.GetCurrentCode("ServiceStationCode"));
            if (serviceStationCode > 0)
            {
                frm.SetStation(serviceStationCode);
            }

            frm.CallFromStation = true;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The grid is reloaded only when the dialog returns OK, so a cancelled add leaves
                // the current rows unchanged.
                LoadData();
            }
            frm.Dispose();
          
        }
        private void Edit_Click(object sender, EventArgs e)
        {
            if (uc.DataSource == null)
                return;
            if (uc.CurrentRow() == null)
                return;             
            var Code = Types.ToInt(uc.GetCurrentCode("Code"));
            // The code is passed without a positive check here, because Close_Click only calls
            // this method when the code is above zero.
            var frm = new frmServiceBargehAdd(true, Code);
            frm.CallFromStation = true; 
            if (frm.ShowDialog() == DialogResult.OK)
                LoadData();
            frm.Dispose();
        }

        private void Print_Click(object sender, EventArgs e)
        {
            if (uc.DataSource == null)
            {
                return;
            }
            if (uc.CurrentRow() == null)
            {
                return;
            }
            var Code = Types.ToInt(uc.GetCurrentCode("Code"));
            // A code of zero or less means the row has no stored slip, so printing is refused with
            // a message.
            if (Code <= 0)
            {
                OkErrorMessage.ShowMessage("ابتدا برگه ورز را ثبت کنید" );
                return;
            }
            else
                Print(Code);


        }

        /// <summary>
        /// Marks the selected slip's status as Deleted inside a transaction after a yes/no
        /// confirmation, then offers to print it.
        /// </summary>
        private void Deleted_Click(object sender, EventArgs e)
        {
            if (uc.DataSource == null)
            {
                return;
            }
            if (uc.CurrentRow() == null)
            {
                return;
            }
            if (YesNoMessage.ShowMessage("آیا برای تانکر مورد نظر هزینه دریافت نشده است؟") != DialogResult.Yes)
                return;
            var Code = Types.ToInt(uc.GetCurrentCode("Code"));
            using (HesabdariDBDataContext db = GetDb())
            {
                var dbTran = db.Database.BeginTransaction();

                try
                {
                    BargehServiceBll bll = new BargehServiceBll(CurrentUser);

                    // UpdateStatus returns false when the BLL refuses; the rollback then undoes
                    // anything it wrote, and its LastOperationResult is shown to the user.
                    if (bll.UpdateStatus(Code, VaziatBargeh.Deleted, db))
                    {
                        dbTran.Commit();
                        OkInfoMessage.ShowMessage();
                        LoadData();
                    }
                    else
                    {
                        dbTran.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    dbTran.Rollback();
                    OkErrorMessage.ShowMessage(ex);

                    return;
                }

            }
            // This point is reached only after a successful commit, because both failure branches
            // return early; the print prompt therefore never follows a rejected status change.
            if (YesNoMessage.ShowMessage("آیا برگه خروج چاپ شود؟") != DialogResult.Yes)
            {
                return;
            }
            Print(Code);
        }
        /// <summary>
        /// Prints the attachment report for one slip, with a flag taken from a stored user setting.
        /// </summary>
        private void Print(int id)
        {
            string _DesignFormat = "";
            using (var db = GetDb())
            {
                // faktori starts true and becomes false only when the user setting exists and its
                // Value is exactly "1"; a missing setting keeps it true.
                bool faktori = true;
                SettingStatic statics = new SettingStatic();
                var setting = statics.GetUserSetting("را ندارد Anbar", _DesignFormat, "ChechemStatusSerial", db);
                if (setting != null)
                {
                    if (setting.Value == "1") faktori = false;
                }

                CarwashReportPrinter print = new CarwashReportPrinter(CurrentUser);
                // The report call runs inside a transaction on the same context, so any writes it
                // makes are kept only if it completes without throwing.
                var dbTran = db.Database.BeginTransaction();
                try
                {
                    print.PrintAttachmentReport(id,faktori,db);
                    dbTran.Commit();
                }
                catch (Exception ex)
                {
                    dbTran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }

        private void Refresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Permanently deletes the selected slip after confirmation, unlike Deleted_Click, which
        /// only changes its status.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (uc.DataSource == null)
            {
                return;
            }
            if (uc.CurrentRow() == null)
            {
                return;
            }
            var Code = Types.ToInt(uc.GetCurrentCode("Code"));
            // Rows without a positive code are skipped with no message, since there is no stored
            // slip to delete.
            if (Code <= 0)
            {
                return;
            }
            if (YesNoMessage.ShowMessage("آیا از حذف برگه اطمینان دارید؟") != DialogResult.Yes)
                return;
            using (HesabdariDBDataContext db = GetDb())
            {
                var dbTran = db.Database.BeginTransaction();

                try
                {
                    BargehServiceBll bll = new BargehServiceBll(CurrentUser);

                    // As with voiding, a failed Delete rolls back and shows the BLL's
                    // LastOperationResult when the BLL refuses.
                    if (bll.Delete(Code, db))
                    {
                        dbTran.Commit();
                        OkInfoMessage.ShowMessage();
                        // The reload runs only on a committed delete, so the grid never drops a
                        // row whose deletion was rolled back.
                        LoadData();
                    }
                    else
                    {
                        dbTran.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    dbTran.Rollback();
                    OkErrorMessage.ShowMessage(ex);

                    return;
                }
            }
        }

        /// <summary>
        /// Opens the custom SMS dialog, prefilled with the customer phone numbers stored for the
        /// selected slip.
        /// </summary>
        private void SendSms_Click(object sender, EventArgs e)
        {
            // Unlike the other row actions there is no DataSource check, but before the first load
            // the CurrentRow check is what stops the action.
            if (uc.CurrentRow() == null)
            {
                return;
            }
            var Code = Types.ToInt(uc.GetCurrentCode("Code"));
            if (Code <= 0)
            {
                OkErrorMessage.ShowMessage("سند نامعتبر می باشد");
                return;
            }
            BargehServiceBll bll = new BargehServiceBll(CurrentUser);
            List<KeyValue> prm = new List<KeyValue>();
            // BargehCode is passed as a parameter so the SMS form can link the message to this
            // slip.
            prm.Add(new KeyValue() { Key = "BargehCode", Value = Code });
            string Tels = "";
            using (var db = GetDb())
            {
                // The phone lookup closes its context before the SMS dialog opens, so no
                // connection stays held while the user writes.
                Tels = bll.GetTelMoshtari(Code, db);              
            }
            frmSendCustomSms frm = new frmSendCustomSms(SmsReferenceType.Station, Tels, prm);
            frm.ShowDialog();
        }
        #endregion

        #region Event

        /// <summary>
        /// Forwards the main shortcut keys to toolbar buttons so the same checks and confirmations
        /// run as for a mouse click.
        /// </summary>
        private void frmLogics_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                toolbar.Button(ButtonType.ConfirmAndClose).PerformClick();

            }          
            else if (e.KeyCode == Keys.F5)
            {
                toolbar.Button(ButtonType.Refresh).PerformClick();
            }         
            else if (e.KeyCode == Keys.Delete)
            {
                // Plain Delete, without Ctrl, also triggers the Delete button, so it reaches the
                // same confirmation prompt before anything is removed.
                toolbar.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Cancel_Click(null, null);
            }
        }
        /// <summary>
        /// Escape closes the form with a Cancel result and discards nothing beyond the form itself,
        /// since every change is already committed or rolled back.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion


    }
}
