/*
 * Runs two background licence checks at startup and, when the results call for it, pops up a small
 * clickable notification over the given form. CheckContractSupportDate gets the subscription end
 * date and the panel's current date from ContractInfoBll. It warns when the end is near or passed,
 * stores a valid end date as the LastSystemDate setting and returns it. CheckExtendLicense asks
 * ExtendLicenseInfoBll whether extra licences are offered and shows a notification that opens the
 * returned target. Both open their own data context, marshal all UI work onto the form's thread
 * through delVoid, and swallow any exception.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using HI.Notification;
using ALSARIA.StartUp.BLLs;
using ALSARIA.Static;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Windows.Forms;
using ALSARIA.Controls;

using ALSARIA.Common_BLL;

namespace ALSARIA.StartUp
{
    public class StartupFunction 
    {
        public StartupFunction()
        {
        }

        /// <summary>
        /// Returns the subscription end date from the credit check, or 0 when the check fails, when
        /// Data isn't exactly two values, or when anything throws, including the cast if Data isn't
        /// a List&lt;int&gt;.
        /// </summary>
        public async Task<int> CheckContractSupportDate(Form parentForm)
        {
            try
            {
                await Task.Delay(50);//برای عبور از روی *** لحظه ای صر می شود

                using HesabdariDBDataContext dbc =  Global.GetDB(); 

                //بدست اوردن قرارداد جاری
                ContractInfoBll bll = new ContractInfoBll(UserStatic.CurrentUser);
                OperationResult res = await bll.CheckCredit(AppConfiguration.App.HashLicense, dbc) ;
                if (res != null && res.IsSuccess)
                {
                    List<int> res1 = (List<int>)res.Data;
                    // Data must hold exactly two values, the end date first and the current date
                    // second; any other shape falls through to return 0.
                    if (res1 != null && res1.Count == 2)
                    {
                        // The warning fires when the date that AddToDate derives from currentDate
                        // and 15 reaches shamsiDateTill; the label text then depends on whether
                        // currentDate is already past the end date or the end is still ahead.
                        int shamsiDateTill = res1[0];
                        int currentDate = res1[1];//تاریخ پنل
                        //هشدار برای تاریخ پایان اشتراک
                        if (PersianNowDate.AddToDate(currentDate, 15) >= shamsiDateTill)
                        {
                            // Invoke builds the controls on the thread that owns the form,
                            // whichever thread this method continues on; with a null form no
                            // notification appears, but the setting is still saved and the date
                            // returned.
                            parentForm?.Invoke(new delVoid(delegate
                            {
                                Label lbl = new Label
                                {
                                    Text = currentDate > shamsiDateTill ?
                                    @"کاربر گرامی! دسترسی شما به سرور متعادل سازی قطع گردیده است همین الان برای دسترسی دوباره به نرم افزار خود را تمدید نمائید"
                                    : @"کار بر گرامی؛ تمدید خود را در کمتر از 15 روز آینده تمدید نمائید در غیر اینصورت دسترسی شما به نرم افزار قطع خواهد شد", 
                                    Dock = DockStyle.Fill, 
                                    TextAlign =  System.Drawing.ContentAlignment.MiddleCenter,
                                    BackColor = System.Drawing.Color.Red,
                                    ForeColor = System.Drawing.Color.White
                                };
                                // The host control is sized 325 by 115, and the same size is
                                // passed to BaseNotification so the label fills the popup.
                                ucBase uc = new ucBase();
                                uc.Width = 325;
                                uc.Height = 115;
                                uc.Controls.Add(lbl);
                                HI.Notification.BaseNotification bn1 = new HI.Notification.BaseNotification(uc.Width, uc.Height, uc);
                                // Clicking the label dismisses the notification; the lambda
                                // captures bn1, which is assigned before any click can happen.
                                lbl.Click += (s, e) =>
                                {
                                    bn1.Close();
                                };
                                bn1.Show();
                            }));
                        }

                        //بروز رسانی تاریخ نرم افزاز در کانی فیگ
                        if (ALSARIA.Utility.PersianNowDate.IsValidDate(shamsiDateTill))
                        {
                            // Only a date that IsValidDate accepts is persisted, so an invalid end
                            // date is still returned but not saved.
                            ALSARIA.Common_BLL.ConfigurationNewBll configBll = new ALSARIA.Common_BLL.ConfigurationNewBll(ALSARIA.Static.UserStatic.CurrentUser);
                            configBll.SaveSetting(ConfigurationType.LastSystemDate, shamsiDateTill.ToString(), dbc);
                        }
                        return shamsiDateTill;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return 0;
        }

        /// <summary>
        /// Shows the extra-licence offer only when the check succeeds; Data is converted to a
        /// string and used as the target to open, while a failed check or an exception shows
        /// nothing.
        /// </summary>
        public async Task CheckExtendLicense(Form parentForm)
        {
            try
            {
                await Task.Delay(50);//برای عبور از روی *** لحظه ای صر می شود

                using HesabdariDBDataContext dbc = Global.GetDB(); 

                ExtendLicenseInfoBll bll = new ExtendLicenseInfoBll(ALSARIA.Static.UserStatic.CurrentUser);
                OperationResult res = await bll.CheckExtendLicense(AppConfiguration.App.HashLicense, dbc);
                if (res != null && res.IsSuccess)
                {
                    string link = res.Data.ToString();
                    parentForm?.Invoke(new delVoid(delegate
                    {
                        Label lbl = new Label
                        {
                            Text = @"کاربر گرامی! در صورت تمایل به دریافت لایسنس های افزوده بر روی این پیام کلیک نمائید",
                            Dock = DockStyle.Fill, 
                            TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                            BackColor = System.Drawing.Color.Green, 
                            ForeColor = System.Drawing.Color.White, 
                            Cursor = Cursors.Hand
                        };
                        ucBase uc = new ucBase();
                        uc.Width = 325;
                        uc.Height = 115;
                        uc.Controls.Add(lbl);
                        HI.Notification.BaseNotification bn1 = new HI.Notification.BaseNotification(uc.Width, uc.Height, uc);
                        lbl.Click += (s, e) =>
                        {
                            // UseShellExecute lets the operating system open the target with its
                            // default handler; the notification closes after Process.Start
                            // returns.
                            ProcessStartInfo info = new ProcessStartInfo(link)
                            {
                                UseShellExecute = true,
                                Verb = "open"
                            };
                            Process.Start(info);
                            bn1.Close();
                        };
                        bn1.Show();
                    }));
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Parameterless delegate type that wraps the anonymous blocks, since Control.Invoke needs
        /// a concrete delegate.
        /// </summary>
        public delegate void delVoid();
    }
}
