/*
 * Reads attendance punches from a networked terminal through the zkemkeeper SDK and stores the
 * ones not yet saved as PersenelEnterExit rows. btnSave_Click checks the device, the two dates and
 * the optional ucTafsili account. It turns that account into an employment code, locks the inputs
 * and awaits TransferInfoFromDevice. That method loads the device settings, connects and reads the
 * log between the two dates, then maps the terminal codes through AttendanceDeviceMapCode. It
 * checks and inserts each record in its own transaction. ShowProgress, ProgressMax and
 * ProgressValue update the label and bar, going through Invoke when called off the UI thread.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.TimeCard_BLL;
using ALSARIA.TimeCard_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using zkemkeeper;

namespace ALSARIA.TimeCard.OperationFolder
{
    public partial class frmGetInfoFromDevice : frmBaseNew
    {
        public frmGetInfoFromDevice()
        {
            InitializeComponent();
            // F4 starts the transfer and Escape closes the form with Cancel; the device dropdown
            // is filled with attendance devices and hides its add, edit and delete buttons.
            this.ucToolbarProperty1.Init(new List<UserControls.ToolbarButton>
            {
                new UserControls.ToolbarButton{ Type = ButtonType.نقل_و_انتقال_اطلاعات_از_دستگاه, Click = btnSave_Click,Shortcut=Keys.F4 },
                new UserControls.ToolbarButton{ Type = ButtonType.بازگشت, Click = btnBack_Click,Shortcut=Keys.Escape },

            }, false, "");
            this.ucToolbarProperty1.SetTitle(ButtonType.نقل_و_انتقال_اطلاعات_از_دستگاه, "استخراج نمودارهای بروکر");
            this.ucGalrozoDevice.Init(Enums.NoeRadifProperties.AttendanceDevice, false);
        }

        private void frmGetInfoFromDevice_Load(object sender, EventArgs e)
        {
            // Both dates default to today, so a transfer for the current day needs no date input.
            this.ucDateFromDate.SetIntegerDate(ALSARIA.Utility.PersianNowDate.NowInt());
            this.ucDateToDate.SetIntegerDate(ALSARIA.Utility.PersianNowDate.NowInt());
        }
        /// <summary>
        /// Checks run in this order: device, from date, to date, then account. Each failure shows a
        /// message, focuses the control and returns before any control is disabled.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            if (this.ucGalrozoDevice.SelectedValue <= 0)
            {
                OkErrorMessage.ShowMessage("دستگاه مورد نظر خود را انتخاب کنید");
                ucGalrozoDevice.Focus();
                return;
            }
            if (!this.ucDateFromDate.IsValidDate())
            {
                OkErrorMessage.ShowMessage("از تاریخ معتبر نیست");
                this.ucDateFromDate.Focus();
                return;
            }
            if (!this.ucDateToDate.IsValidDate())
            {
                OkErrorMessage.ShowMessage("تا تاریخ معتبر نیست");
                this.ucDateToDate.Focus();
                return;
            }

            // The account is required only while the checkbox is ticked; otherwise employmentCode
            // stays empty and records for every code on the terminal are transferred.
            if (chkTafsili.Checked)
            {
                if (ucTafsili.MyTafsili == null)
                {
                    OkErrorMessage.ShowMessage("حساب تفصیلی را وارد کنید یا چک باکس را بردارید");
                    ucTafsili.Focus();
                    return;
                }
            }

            string employmentCode = "";
            var personelEnterExitBll = new PersenelEnterExitBll(CurrentUser);
            if (chkTafsili.Checked)
            {
                // The lookup uses its own short-lived context, which is disposed before the
                // transfer starts.
                using (HesabdariDBDataContext db = GetDb())
                {
                    employmentCode = personelEnterExitBll.GetEmploymentCodeByTaf_ID(this.ucTafsili.MyTafsili.ID, db);
                }
                if (string.IsNullOrEmpty(employmentCode))
                {
                    OkErrorMessage.ShowMessage("حساب وارد شده به هیچ پرسنلی تعلق ندارد");
                    return;
                }
            }
            // The inputs and toolbar are disabled so a second click cannot start an overlapping
            // transfer, and the hidden progress group is shown.
            this.ucGalrozoDevice.Enabled = this.ucDateFromDate.Enabled = this.ucDateToDate.Enabled = this.ucToolbarProperty1.Enabled = false;
            this.groupBox4.Visible = true;

            bool res = await TransferInfoFromDevice(this.ucGalrozoDevice.SelectedValue, this.ucDateFromDate.GetIntegerDate(), this.ucDateToDate.GetIntegerDate(), employmentCode);
            // On success the form closes with OK. On any false result the inputs are enabled again
            // and the last progress message stays on screen to show why it stopped.
            if (res)
            {

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                this.ucGalrozoDevice.Enabled = this.ucDateFromDate.Enabled = this.ucDateToDate.Enabled = this.ucToolbarProperty1.Enabled = true;
            }

        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private async System.Threading.Tasks.Task<bool> TransferInfoFromDevice(int proIdDevice, int fromDate, int toDate, string employmentCode)
        {
            // The short await returns control to the message loop, so the progress group can paint
            // before the device work starts.
            await System.Threading.Tasks.Task.Delay(1);
            ShowProgress("شروع عملیات انتقال اطلاعات از دستگاه و ذخیره در قسمت درج اطلاعات شهرداری");

            // پیدا کردن ای پی و پورت و مشخصات اتصال به دستگاه
            var attendanceDeviceBll = new AttendanceDeviceBll(CurrentUser);
            OtherProperty prop;
            using (var cnn = GetCnn())
            {
                prop = attendanceDeviceBll.GetByID(proIdDevice, cnn);
            }

            if (prop == null)
            {
                ShowProgress("با خطای پیدا کردن دستگاه مورد نظر در سرور انجام شد");
                return false;
            }
            // Only one device type value and one connection type value are accepted; any other
            // value ends the transfer with a message.
            if (prop.Dom_ID_Detail != 1959)
            {
                ShowProgress("نوع دستگاه انتخاب شده پشتیبانی نمی شود");
                return false;
            }
            var devconfig = attendanceDeviceBll.GetDeviceConfig(prop.Value, true);
            if (devconfig.Dom_ID_ConeectionType != 1961)
            {
                ShowProgress("نوع اتصال دستگاه پشتیبانی نمی شود");
                return false;
            }

            string strIP = devconfig.IP;
            string strPort = devconfig.Port;
            // The password and device number go through Types.ToInt, and the password is set
            // before Connect_Net so it applies to the connection.
            int iPassword = Types.ToInt(devconfig.Password);
            int iDeviceNumber = Types.ToInt(devconfig.DeviceNumber);
            int iErrorCode = 0;
            var axczktreco = new zkemkeeper.CZKEMClass();
            axczktreco.SetCommPassword(iPassword);
            ShowProgress("در حال اتصال به دستگاه");
            if (!axczktreco.Connect_Net(strIP, Convert.ToInt32(strPort)))
            {
                // When the connection fails, the SDK error code is fetched and shown in the
                // progress text.
                axczktreco.GetLastError(ref iErrorCode);
                ShowProgress("اتصال به دستگاه برقرار نشد، کد خطا: " + iErrorCode.ToString());
                return false;
            }
            ShowProgress("اتصال به دستگاه برقرار شد");

            string sData = "";
            int iVerificationMode = 0;
            int iInOutMode = 0;
            int dwYear = 0;
            int dwMonth = 0;
            int dwDay = 0;
            int dwHour = 0;
            int dwMinute = 0;
            int dwSecond = 0;
            int iWorkCode = 0;
            var frmDateTime = ALSARIA.Utility.PersianNowDate.CastToGregorianDate(fromDate);
            var toDateTime = ALSARIA.Utility.PersianNowDate.CastToGregorianDate(toDate);



            // The range runs from midnight of the first day to 23:59:00 of the last day. Month and
            // day are not zero-padded.
            string firstdate = frmDateTime.Year.ToString() + "-" + frmDateTime.Month.ToString() + "-" + frmDateTime.Day.ToString() + "  00:00:00";
            string seconddate = toDateTime.Year.ToString() + "-" + toDateTime.Month.ToString() + "-" + toDateTime.Day.ToString() + "  23:59:00";
            // The terminal is disabled while its log is read and enabled again afterwards, whether
            // or not ReadTimeGLogData found data.
            axczktreco.EnableDevice(iDeviceNumber, false);

            List<InfoFromDeviceView> lst = new List<InfoFromDeviceView>();
            // ReadTimeGLogData loads the range into SDK memory. The loop then pulls one record at
            // a time until SSR_GetGeneralLogData returns false, and sData, the terminal's user
            // code, becomes ReferenceCode.
            if (axczktreco.ReadTimeGLogData(iDeviceNumber, firstdate, seconddate) == true)//read all the attendance records to the memory
            {
                ShowProgress("در حال خواندن اطلاعات از دستگاه");
                InfoFromDeviceView entry = null;
                while (axczktreco.SSR_GetGeneralLogData(iDeviceNumber, out sData, out iVerificationMode,
                         out iInOutMode, out dwYear, out dwMonth, out dwDay, out dwHour, out dwMinute, out dwSecond, ref iWorkCode) == true)//get records from the memory
                {
                    entry = new InfoFromDeviceView();
                    entry.ReferenceCode = sData;

                    // Seconds are dropped. The single-letter pattern parts match the unpadded
                    // numbers built here.
                    DateTime date = DateTime.ParseExact(dwYear + "-" + dwMonth + "-" + dwDay + "  " + dwHour + ":" + dwMinute, "yyyy-M-d  H:m", CultureInfo.InvariantCulture);

                    entry.Tarikh = PersianNowDate.CastToPersianDate(date);
                    // Saat is minutes since midnight: a punch at 8:05 gives 8*60+5 = 485, and the
                    // largest value, 1439, fits the short cast below.
                    entry.Saat = (dwHour) * 60 + dwMinute;
                    lst.Add(entry);
                }
                entry = null;
            }
            axczktreco.EnableDevice(iDeviceNumber, true);
            axczktreco.Disconnect();
            // This count is taken before the filter for a single employment code.
            ShowProgress(lst.Count + " مورد روی دستگاه ثبت شده است که قابل انتقال می باشد.");

            if (!string.IsNullOrEmpty(employmentCode) && employmentCode.Trim().Length > 0)
            {
                lst = lst.Where(p => p.ReferenceCode == employmentCode).ToList();
            }

            // An empty list returns false, so the form stays open with this message.
            if (lst.Count == 0)
            {
                ShowProgress("موردی روی دستگاه ثبت نشده است");
                return false;
            }

            ProgressMax(lst.Count);
            // Sorting by code keeps each person's punches together. relatedTafsilies holds each
            // distinct code once, for the mapping lookup.
            lst = lst.OrderBy(p => p.ReferenceCode).ToList();
            var relatedTafsilies = lst.Select(p => p.ReferenceCode).ToList().Select(p => p).Distinct().ToList();
            ShowProgress("جستجوی سابقه کلیدهای ارسال شده از دستگاه در سرور درحال انجام است");
            List<AttendanceDeviceMapCode> lstPeopleMapCodes;

            using (var cnn = GetCnn())
            {
                lstPeopleMapCodes = new AttendanceDeviceBll(CurrentUser).GetTafsiliByEmploymentCode(relatedTafsilies, cnn);
            }

            if (lstPeopleMapCodes == null || lstPeopleMapCodes.Count == 0)
            {
                ShowProgress("هیچ شخصی با هیچ یک از کلیدهای ارسال شده در سرور یافت نشد");
                return false;
            }
            // The count check assumes one mapping per code. When codes are missing, they are
            // listed and the user chooses: No stops before anything is saved, while Yes continues
            // and the loop skips the unmatched records.
            if (relatedTafsilies.Count != lstPeopleMapCodes.Count)
            {
                var notExistsCodes = relatedTafsilies.Where(p => !lstPeopleMapCodes.Select(q => q.EmploymentCode).Contains(p)).ToList();
                var msg = "کلیدهای دستگاه که در سرور یافت نشد: " + string.Join(", ", notExistsCodes) + " " + System.Environment.NewLine + "آیا میخواهید موارد تایید شده توسط سرور ذخیره سازی شود؟";
                if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage(msg) != DialogResult.Yes)
                {
                    ShowProgress("لیست حذف شد چون کاربر توافق نکرد و درخواست اصلاح دارد");
                    return false;
                }
            }
            ShowProgress("در حال بررسی اطلاعات دریافت شده از دستگاه");
            // y counts every record, including skipped ones, so the bar reaches its maximum at the
            // end.
            int y = 0;
            var personelEnterExitBll = new PersenelEnterExitBll(CurrentUser);
            foreach (var deviceRecord in lst)
            {
                ShowProgress("بررسی موجودی ورود خروج با کلید: " + deviceRecord.ReferenceCode);
                // The per-record delay lets the label and bar repaint between records.
                await System.Threading.Tasks.Task.Delay(1);
                y += 1;
                ProgressValue(y);
                var tmp = new ALSARIA.Entity.PersenelEnterExit
                {
                    Tarikh = deviceRecord.Tarikh,
                    Saat = (short)deviceRecord.Saat
                };
                // If several mappings share a code, the first one is used.
                var personel = lstPeopleMapCodes.FirstOrDefault(p => p.EmploymentCode == deviceRecord.ReferenceCode);
                if (personel == null)
                {
                    continue;
                }
                else
                {
                    tmp.Taf_ID = personel.Taf_ID;
                }
                // A fresh context is opened for each record. HasRecord looks for the same Taf_ID,
                // Tarikh and Saat, so a rerun over the same range adds nothing. A repeated punch
                // in this list is also found once the first copy is committed.
                using (HesabdariDBDataContext db = GetDb())
                {
                    if (personelEnterExitBll.HasRecord(tmp.Taf_ID, tmp.Tarikh, tmp.Saat, db))
                    {
                        ShowProgress("مورد موجود است از عملیات عبور می شود");
                        continue;
                    }

                    // Each insert has its own transaction and is committed at once. A failure
                    // rolls back only the current record, while earlier records stay saved and the
                    // method returns false with the exception and inner messages.
                    using(var dbTransaction = db.Database.BeginTransaction())
                    {
                        try {
                            personelEnterExitBll.Add(tmp, db);
                            dbTransaction.Commit();
                        }catch(Exception exc)
                        {
                            dbTransaction.Rollback();
                            ShowProgress(exc.Message + (exc.InnerException != null ? (System.Environment.NewLine + exc.InnerException.Message) : "") );
                            return false;
                        }
                        
                    }
                }
            }
            ShowProgress("ذخیره سازی به پایان رسیده است");
            return true;
        }

        private void ProgressMax(int max)
        {
            // Invoke is used only when called off the UI thread; otherwise Maximum is set
            // directly.
            if (progressBar.InvokeRequired)
            {
                progressBar.Invoke((Delegate)new ALSARIA.Controls.frmBase.delVoid(() => progressBar.Maximum = max));
            }
            else
            {
                this.progressBar.Maximum = max;
            }

        }

        private void ProgressValue(int val)
        {
            if (progressBar.InvokeRequired)
            {
                progressBar.Invoke((Delegate)new ALSARIA.Controls.frmBase.delVoid(() =>
                {
                    // Values above Maximum are clamped, because ProgressBar.Value throws when set
                    // beyond its Maximum.
                    if (val >= progressBar.Maximum)
                        val = progressBar.Maximum;
                    this.progressBar.Value = val;
                }));
            }
            else
            {
                if (val >= progressBar.Maximum)
                    val = progressBar.Maximum;
                this.progressBar.Value = val;
            }
        }


        private void ShowProgress(string msg)
        {
            // Each call replaces the label text, so only the latest message is visible.
            if (lblProgress.InvokeRequired)
            {
                lblProgress.Invoke((Delegate)new ALSARIA.Controls.frmBase.delVoid(() => lblProgress.Text = msg));
            }
            else
            {
                this.lblProgress.Text = msg;
            }

        }


        private void chkTafsili_CheckedChanged(object sender, EventArgs e)
        {
            // ucTafsili starts disabled and is usable only while the checkbox is ticked.
            this.ucTafsili.Enabled = this.chkTafsili.Checked;
        }
    }
}
