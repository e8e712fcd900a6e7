/*
 * Starts the desktop application and decides whether it may run. Exception handlers that log to
 * the database are installed first. Main then loads the JSON configuration, reads the licence
 * through the configured database and sets the working connection string. Next it verifies the
 * licence and the client count, shows the login dialog and runs a main menu form chosen by the
 * licence or by a stored setting. The steps depend on this order: EncryptionAppConnectionString
 * fills LicenceStatic.Licence and Global.connectionString, which GetLicenseStatus and later
 * database calls read. Every failed step and the normal close end in Exit, which records a
 * sign-out and kills the process.
 */
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Startup.Control;
using ALSARIA.StartUp.Properties;
using ALSARIA.Static;
using ALSARIA.Tools_BLL;
using ALSARIA.UserControls;
using ALSARIA.Users;
using ALSARIA.Users.Classes;
using ALSARIA.Users_BLL;
using ALSARIA.ViewEntity;
using ALSARIA.Configuration_BLL;
using Microsoft.EntityFrameworkCore;
using Stimulsoft.Base;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using HI.Common_Control;
using ALSARIA.Startup.Model;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.CallerId;
using Newtonsoft.Json;

namespace ALSARIA.StartUp
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Routing UI-thread exceptions to ThreadExceptionEvent in CatchException mode logs
            // them and keeps the application running; this must be set before any form is created.
            Application.ThreadException
             += new ThreadExceptionEventHandler(ThreadExceptionEvent);
            Application.SetUnhandledExceptionMode
                (UnhandledExceptionMode.CatchException);

            // Exceptions on other threads are only logged here, and the runtime still ends the
            // process afterwards.
            AppDomain.CurrentDomain.UnhandledException +=
                new UnhandledExceptionEventHandler(OnException);

            ApplicationConfiguration.Initialize();

            #region Get Configuration
            // A single argument is taken as a configuration file path. Any other argument count
            // passes an empty path, which makes GetConfiguration fall back to its default
            // locations.
            if (args != null && args.Length == 1)
            {
                if (GetConfiguration(args[0].ToString()) == false)
                {
                    Exit();
                    return;
                }
            }
            else
            {
                if (GetConfiguration("") == false)
                {
                    Exit();
                    return;
                }
            }
            #endregion

            #region Encryption DataBase Connection

            // Must run before the licence check, because it sets the licence and the connection
            // string that the check uses.
            EncryptionAppConnectionString();

            #endregion

            #region Licence Status
            if (GetLicenseStatus() == false)
            {
                Exit();
                return;
            }

            LicenceConfiguration Licence = LicenceStatic.Licence;

            // A client count of zero or less is treated as 1. For example, a count of 0 with 2
            // connections gives 2 > 1, so entry is refused.
            int ClientCountByKey = Licence.ClientCount;
            if (ClientCountByKey <= 0)
                ClientCountByKey = 1;

            int ConnectinCount = Global.GetClientConnectionCount();
            if (ConnectinCount > ClientCountByKey)
            {
                MessageBox.Show(string.Format("امکان ورود به نرم افزار وجود ندارد.\r\nظرفیت مجاز پذیرش کاربر {0} کاربر می باشد", ClientCountByKey));
                Exit();
                return;
            }
            #endregion

            try
            {
                // Sets the Stimulsoft report license key; any failure here is ignored.
                StiLicense.Key = "YOUR_STIMULSOFT_LICENSE_KEY";
            }
            catch (Exception)
            {
            }
            frmLogin frmLogin = new frmLogin(false);

            // Any result other than OK skips the main menu and falls through to Exit.
            if (frmLogin.ShowDialog() == DialogResult.OK)
            {
                // The licence's startup form ID picks a dedicated main menu. Any other ID falls
                // back to the MainMenuType setting read from the database.
                if ((int)Licence.Dom_ID_StartupForm == 1133)
                    Application.Run(new frmMainMenu());
                else if ((int)Licence.Dom_ID_StartupForm == 1493)
                    Application.Run(new frmMainMenuCallCenter());
                else if ((int)Licence.Dom_ID_StartupForm == 1512)
                    Application.Run(new frmMainMenuCarwash());
                else if ((int)Licence.Dom_ID_StartupForm == 1513)
                    Application.Run(new frmMainMenuClub());
                else if ((int)Licence.Dom_ID_StartupForm == 1754)
                    Application.Run(new frmMainMenuTax());
                else
                {
                    ConfigurationBll config = new ConfigurationBll(UserStatic.CurrentUser);
                    int MainMenu = 0;
                    using (var context = Global.GetDB())
                    {
                        MainMenu = Utility.Types.ToInt(config.GetConfig(ConfigurationType.MainMenuType, context));
                    }
                    // A setting other than 2178 or 2179, including 0 or less, runs frmMainMenuNew.
                    if (MainMenu > 0)
                    {
                        // ( 2178 = WPF )  ( 2179 = DEV )  ( 2180 = New )
                        if (MainMenu == 2178)
                            Application.Run(new frmMainMenuWpf());
                        else if (MainMenu == 2179)
                            Application.Run(new frmMainMenuDev());
                        else
                            Application.Run(new frmMainMenuNew());
                    }
                    else
                        Application.Run(new frmMainMenuNew());
                }
            }
            // Reached after the main form closes or the login is cancelled, so a normal close also
            // logs the sign-out and kills the process.
            Exit();
        }

        #region Event
        private static void OnException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = (Exception)e.ExceptionObject;
            // Passes the unhandled exception object to the database logger.
            StoreException(ex);
        }
        private static void OnAppExit(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Loads settings from the first file that exists: the given path, then AppConfig.json
        /// beside the executable, then Configuration\AppConfig.json relative to the working
        /// directory. It returns false after showing an error if no settings were loaded.
        /// </summary>
        private static bool GetConfiguration(string filePathName)
        {
            const string fileJsonName = "AppConfig.json";
            #region Read Configuration
            string filePath = AppDomain.CurrentDomain.BaseDirectory + fileJsonName;
            string json = "";
            if (File.Exists(filePathName))
            {
                json = File.ReadAllText(filePathName);
                AppConfiguration.Init(Utility.Common.DeserializeObject<AppSetting>(json));
            }
            else if (File.Exists(filePath))
            {
                json = File.ReadAllText(filePath);
                AppConfiguration.Init(Utility.Common.DeserializeObject<AppSetting>(json));
            }
            else
            {
                filePath = @"Configuration\" + fileJsonName;
                if (File.Exists(filePath))
                {
                    json = File.ReadAllText(filePath);
                    AppConfiguration.Init(Utility.Common.DeserializeObject<AppSetting>(json));
                    var val = JsonConvert.DeserializeObject<AppSetting>(json);
                }
            }
            #endregion

            if (AppConfiguration.App == null)
            {
                OkErrorMessage.ShowMessage("تنظیمات اولیه نرم افزار به درستی انجام نشده", "خطا");
                return false;
            }
            else
            {
                // Platform follows the operating system's bitness, not the running process's.
                if (Environment.Is64BitOperatingSystem)
                    AppConfiguration.App.Platform = CpuPlatformTargetType.X64;
                else
                    AppConfiguration.App.Platform = CpuPlatformTargetType.X86;
            }

            return true;
        }


        /// <summary>
        /// Raw connection string from the configuration, kept for the activation form in
        /// GetLicenseStatus.
        /// </summary>
        static string connectionString = "";
        /// <summary>
        /// Reads the licence hash through the raw connection and, on success, builds the licence
        /// and the working connection string. Any exception or empty result shows an error and
        /// leaves LicenceStatic.Licence unset, so GetLicenseStatus then takes its activation path.
        /// </summary>
        private static void EncryptionAppConnectionString()
        {
            string connectionStringDecode = "";
            try
            {
                connectionString = AppConfiguration.App.Cnn;
                HesabdariDBDataContext db = new HesabdariDBDataContext(connectionString);
                StartupAuthentication authentication = new StartupAuthentication();
                connectionStringDecode = authentication.GetHashLicenseFromDb(db);
            }
            catch (Exception)
            {
                connectionStringDecode = string.Empty;
            }

            if (string.IsNullOrEmpty(connectionStringDecode))
            {
                OkErrorMessage.ShowMessage("منبع داده نرم افزار به درستی انجام نشده");
            }
            else
            {
                AppConfiguration.App.HashLicense = connectionStringDecode;
                LicenceConfigurationBll configLicence = new LicenceConfigurationBll();
                LicenceConfiguration license = configLicence.GetLicence(connectionStringDecode, AppConfiguration.App.UsedConnection);

                // A coding level count of zero or less defaults to 4.
                if (license.FinanceCodingLevelCount <= 0)
                    license.FinanceCodingLevelCount = 4;
                LicenceStatic.Licence = license;

                // Later Global.GetDB calls use the connection string derived here from the
                // licence.
                Global.connectionString = configLicence.GetConnectionString(LicenceStatic.Licence, connectionString);
            }
        }
        /// <summary>
        /// Decides whether the licence allows this run. With no licence it shows activation and
        /// returns false even on success, so the program exits and must be started again. Otherwise
        /// it checks by lock type, and lock types with no branch pass.
        /// </summary>
        private static bool GetLicenseStatus()
        {
            LicenceConfiguration Licence = LicenceStatic.Licence;
            if (Licence == null)
            {
                frmActivation2 frmActivation = new frmActivation2(connectionString);

                if (frmActivation.ShowDialog() == DialogResult.OK)
                {
                    MessageBox.Show("ثبت و فعال سازی نرم افزار با موفقیت انجام و نرم افزار را اجرا می کنیم");
                }

                return false;
            }
            else
            {
                if (Licence.Dom_ID_NoeGhofl == 466)//Standard
                {
                    TinyBll tinyBll = new TinyBll();

                    if (!tinyBll.IsConnect())
                        return false;
                    // The hardware serial comparison in this branch is case-sensitive.
                    if (Licence.SerialNumber != tinyBll.TPLUS_SERIALNUMBER)
                    {
                        MessageBox.Show("سریال سخت افزاری استفاده شده با سریال فعال سازی نرم افزار همخوانی ندارد" + Environment.NewLine +
                                                            "سریال سخت افزاری دستگاه : " + tinyBll.TPLUS_SERIALNUMBER);
                        return false;
                    }
                }
                else if (Licence.Dom_ID_NoeGhofl == 467)//Server Base
                {
                    StartupAuthentication authentication = new StartupAuthentication();
                    string serialNumberEncrypted = "";
                    try
                    {
                        using (var context = Global.GetDB())
                        {
                            serialNumberEncrypted = authentication.GetHashSerialFromDb(context);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + (ex.InnerException != null ? ("\r\n" + ex.InnerException.Message) : ""));
                        return false;
                    }
                    if (string.IsNullOrEmpty(serialNumberEncrypted))
                    {
                        MessageBox.Show("سریال سخت افزاری در پایگاه داره موجود نمی باشد");
                        return false;
                    }
                    LicenceConfigurationBll configLicence = new LicenceConfigurationBll();
                    string strHardWareSerial = configLicence.GetSerialFromHash(serialNumberEncrypted);
                    // The serial comparison in this branch ignores case.
                    if (Licence.SerialNumber.ToLower() != strHardWareSerial.ToLower())
                    {
                        MessageBox.Show("سریال سخت افزاری استفاده شده با سریال فعال سازی استفاده نرم افزار همخوانی ندارد");
                        return false;
                    }
                }
                else if (Licence.Dom_ID_NoeGhofl == 1306)//Old
                {
                    // Activation value 1310 refuses to run, 1309 continues only if the activation
                    // dialog returns OK, and 1311 or any other value passes.
                    if (Licence.Dom_ID_Activation == 1311)
                    {
                        //ok
                    }
                    else if (Licence.Dom_ID_Activation == 1310)
                    {
                        OkErrorMessage.ShowMessage("فعال سازی نرم افزار مورد استفاده توسط تیم پشتیبانی انجام نشده. جهت کسب اطلاعات بیشتر با شماره 5550123 تماس حاصل فرمائید");
                        return false;
                    }
                    else if (Licence.Dom_ID_Activation == 1309)
                    {
                        frmActivation2 frmActivation = new frmActivation2(Licence.ConnectionString);
                        //حالت فعال سازی استاندارد تنها در این حالت پنجره نمایش داده شود که فرم فعال سازی ایجاد گردد
                        if (frmActivation.ShowDialog() != DialogResult.OK)
                        {
                            return false;
                        }
                    }
                }
                else if (Licence.Dom_ID_NoeGhofl == 469)//Standard
                {

                }
                return true;
            }

        }


        /// <summary>
        /// Records a sign-out row when a user is signed in, ignoring any error, then ends the
        /// process. Kill ends it even if foreground threads remain, so nothing after an Exit call
        /// runs.
        /// </summary>
        private static void Exit()
        {
            try
            {
                if (UserStatic.CurrentUser != null && UserStatic.CurrentUser.ID > 0)
                {
                    UserSignInOutBll userSignInOutBll = new UserSignInOutBll();

                    using (var context = Global.GetDB())
                    {
                        userSignInOutBll.Add(new UserSignInOut()
                        {
                            Dom_ID_Media = 997,
                            Dom_ID_Status = 999,
                            User_ID = UserStatic.CurrentUser.ID
                        }, context);
                    }


                }
            }
            catch (Exception)
            {
            }
            Application.ExitThread();
            Application.Exit();
            Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Log
        /// </summary>
        /// <param name="ex"></param>
        private static void StoreException(Exception ex)
        {
            // Logs only when a user is signed in and that user is in develop mode; in every other
            // case exceptions are silently dropped.
            try
            {
                if (UserStatic.CurrentUser == null)
                    return;

                if (!UserStatic.CurrentUser.Current.IsDevelopMode)
                    return;

                // Time and date are stored as integers from the Persian calendar helper. The
                // description accumulates the message, the inner message and the stack trace.
                Error Error = new Error
                {
                    NameError = string.Empty,
                    SaatError = (Int32?)PersianNowDate.NowTimeInt(),
                    TarikhError = PersianNowDate.NowInt(),
                    SharhError = ex.Message
                };
                if (UserStatic.CurrentUser != null)
                    Error.Kar_ID = UserStatic.CurrentUser.ID;

                if (ex.InnerException != null)
                    Error.SharhError += Environment.NewLine + ex.InnerException.Message;

                if (!string.IsNullOrEmpty(ex.StackTrace))
                    Error.SharhError += Environment.NewLine + ex.StackTrace;

                using (var context = Global.GetDB())
                {
                    context.Errors.Add(Error);
                    context.SaveChanges();
                }

            }
            catch (Exception ex2)
            {
                // If saving the log fails, the original exception and the save error, with up to
                // two inner messages and its stack trace, go to the trace output instead.
                string strError = ex2.Message;
                if (ex2.InnerException != null)
                {
                    strError += Environment.NewLine + ex2.InnerException.Message;
                    if (ex2.InnerException.InnerException != null)
                    {
                        strError += Environment.NewLine + ex2.InnerException.InnerException.Message;

                    }

                }
                if (!string.IsNullOrEmpty(ex2.StackTrace))
                    strError += Environment.NewLine + ex2.StackTrace;
                Trace.WriteLine(ex.ToString() + Environment.NewLine + strError);
            }
        }
        private static void ThreadExceptionEvent(object sender, ThreadExceptionEventArgs e)
        {
            // Logging only; in CatchException mode the application keeps running after this
            // handler.
            StoreException(e.Exception);
        }

    }
}
