/*
 * Lets the user type a daily invoice number, finds the sale invoice with that number for today's
 * date, and deletes it inside a database transaction. Pressing Enter in the number box loads the
 * invoice into the invoice control. Save (button or F2) checks that an invoice is loaded, deletes
 * it by ID, and commits or rolls back. After a successful delete the user is asked whether to
 * print, and Print fills a FastReport template with the shop header, daily number, user and
 * current date and time. A delete closes the form with OK whether or not printing happens, while a
 * failed delete leaves the form open.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Sale.Controls;
using ALSARIA.Sale_BLL;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FastReport;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Authentication_BLL;
using System.IO;
using Microsoft.EntityFrameworkCore.Storage;
using System.Linq;
using ALSARIA.Static;

namespace ALSARIA.Sale.FactorForoosh
{
    public partial class frmMarjooee : frmBaseNew
    {
        /// <summary>
        /// Save and Close are bound to btnSave_Click and btnCancel_Click with F2 and Esc. Setting
        /// ForEdit at the end runs the overridden setter, which replaces the designer's title text.
        /// </summary>
        public frmMarjooee()
        {
            InitializeComponent();

            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Save, Shortcut = "F2", Click = btnSave_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Close, Shortcut = "Esc", Click = btnCancel_Click });
            lgtActions.Init(buttons, false, "");

            ucForooshProperty_cntrl.Init();

            ForEdit = false;

        }

        /// <summary>
        /// Every assignment, true or false, sets the same title, so the window text does not depend
        /// on the value.
        /// </summary>
        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;
                Text = ("ماعمودی حذف");
            }
        }

        #region Custom

        /// <summary>
        /// Passes only once txtDailyFactorNumber_KeyDown has put an invoice into the control. On
        /// null it focuses the control, shows an error and returns false, so the save stops before
        /// any database work.
        /// </summary>
        public override bool CheckFormFields()
        {

            if (ucForooshProperty_cntrl.MyForoosh == null)
            {
                ucForooshProperty_cntrl.Focus();
                OkErrorMessage.ShowMessage("فاکتور صحیح را انتخاب نمایید");
                return false;
            }
            return true; 
        }
        #endregion


        #region Events
        #region Toolbar

        void btnSave_Click(object sender, EventArgs e)
        {
           
            if (!CheckFormFields())
                return;


            // The daily number and ID are copied before the delete, and the daily number is what
            // Print receives afterwards.
            int daliyNumber = ucForooshProperty_cntrl.MyForoosh.DailyNumber;
            int forooshId = ucForooshProperty_cntrl.MyForoosh.ID;
      
            bool res = false;
            FactorForooshBll bllForoosh = new FactorForooshBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {

                // Delete runs on the same context as the transaction, so Commit makes it permanent
                // and any exception from Delete or Commit rolls it back. The error path returns
                // early, leaving the form open for another try.
                IDbContextTransaction trn = db.Database.BeginTransaction();
                try
                {

                    res = bllForoosh.Delete(forooshId, db);

                    if (!res)
                    {
                        trn.Rollback();
                        OkErrorMessage.ShowMessage("حذف فاکتور انجام نشد");
                        return;
                    }

                    trn.Commit();
                    OkInfoMessage.ShowMessage();
                }
                catch (Exception exc)
                {
                    trn.Rollback();

                
                    OkErrorMessage.ShowMessage(exc);
                    return;
                }
            }

            // Reached only after a committed delete. Either answer closes the form with
            // DialogResult.OK, and Print's boolean result is not checked, so a refused permission
            // or a missing template still closes the form.
            if (YesNoMessage.ShowMessage("آیا برای چاپ این فاکتور مطمین هستید؟") != DialogResult.Yes)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                Print(daliyNumber);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }

    }

        /// <summary>
        /// Returns false when print permission, the template id or the template bytes are missing,
        /// or when loading fails. Otherwise it returns true after showing or printing the report.
        /// </summary>
        public bool Print(int daliyNumber)
        {
             var atbll = new AuthenticationBll(this.CurrentUser);
                using (HesabdariDBDataContext db = GetDb())
                {
                    // Permission is checked before any setting or template is read, so a user
                    // without print rights only gets the message.
                    if (!atbll.UserAllowed(TR_SALE_FACTOR.IsPrintPermission, db))
                    {
                        OkErrorMessage.ShowMessage(FarsiMessages.UserCannotPrint);
                        return false;
                    }
                 
                    SettingsBll SetBll = new SettingsBll(CurrentUser);
                    ALSARIA.Entity.Setting item = new ALSARIA.Entity.Setting();
                    ALSARIA.Entity.Setting Default = new ALSARIA.Entity.Setting();
                    ReportGeneratorBll ReportBll = new ReportGeneratorBll(CurrentUser);
                    using (FastReport.Report oRpt = new FastReport.Report())
                    {

                  
                    int ReportId = 0;

                    // A per-user setting takes priority, and only when it is absent does the
                    // default template id for the invoice report type apply. Either way, an id of
                    // 0 or below ends printing with a message.
                    item = SetBll.GetUserSetting("FactorForooshReport_DefaultReportId", "عمومی", "کاربر", db);
                    if (item == null)
                        ReportId = ReportBll.GetDefaultReportID(ReportType.FactorForooshReport, db);
                    else
                        ReportId = item.Value.ToInt();


                    if (ReportId <= 0)
                    {
                        OkErrorMessage.ShowMessage("قالب چاپ فاکتور پیشفرض در تنظیمات مشخص نشده است");
                        return false;
                    }
                    byte[] rpt = null;
                    // The template bytes are read inside a transaction. An exception rolls back,
                    // shows the error and returns false, while a null result is handled just
                    // below.
                    IDbContextTransaction trn = db.Database.BeginTransaction();
                    try
                    {

                        rpt = ReportBll.GetReport(ReportId, db);

                        trn.Commit();
                    }
                    catch (Exception exc)
                    {
                        trn.Rollback();
                        OkErrorMessage.ShowMessage(exc);
                        return false;
                    }
                    if (rpt == null)
                    {
                        OkErrorMessage.ShowMessage("اطلاعات گزارش موردنظر در بانک اطلاعاتی یافت نشد");
                        return false;
                    }

                    Stream stream = new MemoryStream(rpt.ToArray <byte>());
                    oRpt.Load(stream);
                    stream.Dispose();
                    // Header code 1 supplies the shop name, plus the address and phone joined by a
                    // line break. Without it the name falls back to a fixed text and the title to
                    // empty.
                    Header h = new HeaderBLL(this.CurrentUser).GetByCode(1, db);

                    oRpt.SetParameterValue("ConstName", h != null ? h.Name : "فروشگاه");
                    oRpt.SetParameterValue("ConstTitle", h != null ? h.Adress +Environment.NewLine +  h.Tel: string.Empty);
                    oRpt.SetParameterValue("DailyNumber", daliyNumber);

               

                    oRpt.SetParameterValue("UserName", "چاپ گر:" + this.CurrentUser.Name);
                    oRpt.SetParameterValue("Today", PersianNowDate.NowInt().ToString("me/me/ROO"));
                    oRpt.SetParameterValue("nowTime", PersianNowDate.nowTimeColon());
                    oRpt.SetParameterValue("InVoice", "فاکتور فروش");

     
                    // Preview is the default: only a setting value of exactly "0" switches to
                    // direct printing, so a missing setting or any other value such as "1" opens
                    // the preview window.
                    bool p = true;

                    item = SetBll.GetUserSetting("UserTemplatePrint", "عمومی", "کاربر", db);
                    if (item != null && item.Value == "0")
                    {
                        p = false;
                    }

                    if (p)
                    {
                        oRpt.Show();
                    }
                    else
                    {
                        // Direct printing skips the print dialog and uses the
                        // Default_FactorPrinter setting when it is non-empty. Otherwise the
                        // report's own printer setting is kept.
                        oRpt.PrintSettings.ShowDialog = false;

                        item = SetBll.GetUserSetting("Default_FactorPrinter", "عمومی", "کاربر", db);
                        if (item != null && !string.IsNullOrEmpty(item.Value))
                            oRpt.PrintSettings.Printer = item.Value;

                        oRpt.Print();
                    }
                    }
                }
            
            return true;
       }
        void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion
     

        /// <summary>
        /// Handles the form's KeyDown: F2 clicks Save, F6 clicks the invoice control's search
        /// button and Escape clicks Close, while every other listed key does nothing.
        /// </summary>
        void splitContainer1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
             
                case Keys.F2:
                    lgtActions.Button(ButtonType.Save).PerformClick();
                    break;

               
                case Keys.F6:
                    ucForooshProperty_cntrl.btnSearch.PerformClick();
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    break;
                case Keys.F11:
                    break;
                case Keys.F12:
                    break;
                case Keys.Escape:
                    lgtActions.Button(ButtonType.Close).PerformClick();
                    break;
                case Keys.Delete:
                    break;
                case Keys.F3:
                    break;
                case Keys.F4:
                    break;
                case Keys.F5:
                    break;
                case Keys.F9:
                    break;
                case Keys.F10:
                    break;
            }

        }

        /// <summary>
        /// Only Enter starts a lookup. A number of 0 or below, such as an empty box, is rejected
        /// before any database access.
        /// </summary>
        void txtDailyFactorNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                if (txtDailyFactorNumber.IntegerValue <= 0)
                {
                    OkErrorMessage.ShowMessage("شماره فاکتور به درستی وارد نگردیده است");
                    return;
                }


                FactorForooshBll fBll = new FactorForooshBll(UserStatic.CurrentUser);

                using (HesabdariDBDataContext db = GetDb()) {
                    // The lookup is limited to today's date, so number 5 finds only today's
                    // invoice 5. The result is assigned even when null, which clears any invoice
                    // found earlier so Save cannot delete it.
                    ucForooshProperty_cntrl.MyForoosh = fBll.GetByDailyNumber(txtDailyFactorNumber.IntegerValue, PersianNowDate.NowInt(), db);
                   
                }

              

                

                if (ucForooshProperty_cntrl.MyForoosh == null)
                {
                    // When nothing matches, the box is emptied so a new number can be typed.
                    OkErrorMessage.ShowMessage("فاکتوری به شماره روزانه " + txtDailyFactorNumber.IntegerValue + " در تاریخ " + PersianNowDate.NowInt().ToString("me/me/ROO") + " ثبت نشده است");
                    txtDailyFactorNumber.Text = "";
                }
              
            }
        }
        #endregion
    }
}
