/*
 * Shows a splash form that loads a connection string from a file, then, on a background worker,
 * opens the database, reads the license type and, for some types, runs a trial check, reporting
 * each step to the label and progress bar. The constructors store the connection string in
 * Global.connectionString before Shown fires, and Shown starts the worker, so GetDB in DoWork
 * already sees it. DoWork hands its outcome back through e.Cancel, the status field and e.Result.
 * RunWorkerCompleted reads these to show a warning or the activation form, then closes the splash
 * with DialogResult OK. Both buttons end the process.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Transactions;
using ALSARIA.Users_BLL;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Common_BLL;
using ALSARIA.Utility;
using System.Diagnostics;
using ALSARIA.UserControls.Forms;
using ALSARIA.Authentication_BLL;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Users
{
    public partial class frmSplashScreen : Form
    {
        /// <summary>
        /// When true, DoWork adds a two-second pause, reported at 1 percent, before it connects.
        /// </summary>
        bool restarted = false;
        private System.ComponentModel.BackgroundWorker bgAsyncProcess;
        /// <summary>
        /// Set on the worker thread and read in RunWorkerCompleted once the work has ended; it
        /// holds the warning shown when the work is cancelled.
        /// </summary>
        private string status;

        public frmSplashScreen()
        {
            InitializeComponent();
            // Overrides the designer's None border, and clears the designer's placeholder label
            // text.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.lblProgress.Text = "";
            this.GetconnectionString();
        }

        public frmSplashScreen(bool restarted)
        {
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.lblProgress.Text = "";
            this.restarted = restarted;
            this.GetconnectionString();
        }

        /// <summary>
        /// Prefers butterfly.dll in the base directory. If that file is absent, it reads HDSNS
        /// relative to the current directory and falls back to an empty string if that read fails.
        /// A read error on butterfly.dll is not caught, so it leaves the constructor.
        /// </summary>
        private void GetconnectionString()
        {
            var filePath = AppDomain.CurrentDomain.BaseDirectory + "butterfly.dll";
            string tmpConnectionString = string.Empty;

            if (!File.Exists(filePath))
            {
                tmpConnectionString = string.Empty;

                try
                {
                    tmpConnectionString = File.ReadAllText("HDSNS");
                }
                catch (Exception)
                {
                    tmpConnectionString = string.Empty;
                }
            }
            else
            {
                tmpConnectionString = File.ReadAllText(filePath);
            }

            ALSARIA.Entity.Global.connectionString = tmpConnectionString;
        }

        private void frmSplashScreen_Shown(object sender, EventArgs e)
        {
            // The worker is created on each Shown, with progress reporting on so that steps reach
            // the UI thread through ProgressChanged.
            this.bgAsyncProcess = new System.ComponentModel.BackgroundWorker();
            this.bgAsyncProcess.DoWork += new
            System.ComponentModel.DoWorkEventHandler(bgAsyncProcess_DoWork);
            this.bgAsyncProcess.ProgressChanged += new
            System.ComponentModel.ProgressChangedEventHandler(bgAsyncProcess_ProgressChanged);
            this.bgAsyncProcess.RunWorkerCompleted += new
            System.ComponentModel.RunWorkerCompletedEventHandler(bgAsyncProcess_RunWorkerCompleted);
            this.bgAsyncProcess.WorkerReportsProgress = true;
            this.bgAsyncProcess.WorkerSupportsCancellation = true;
            this.bgAsyncProcess.RunWorkerAsync();
        }

        /// <summary>
        /// Runs off the UI thread. A cancel here makes e.Cancelled true in RunWorkerCompleted. The
        /// e.Result is read only when no cancel was set.
        /// </summary>
        private void bgAsyncProcess_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Starts as false, so any path that skips TasvieAzmayeshi leaves the activation form
            // unshown.
            e.Result = false;

            bool res = false;
            string dbName = string.Empty;
            string dbServerName = string.Empty;
            string dbServerConnectionString = string.Empty;
            int dbTimeout = 0;
            bool hasError = false;

            if (this.restarted)
            {
                this.bgAsyncProcess.ReportProgress(1, "در حال اتصال به بانک اطلاعاتی . . .");
                System.Threading.Thread.Sleep(2000);
            }

            this.bgAsyncProcess.ReportProgress(5, "در حال اتصال به بانک اطلاعاتی . . .");

            using (var db = Global.GetDB())
            {
                try
                {
                    dbServerName = db.Database.GetDbConnection().DataSource;
                    dbName = db.Database.GetDbConnection().Database;
                    dbTimeout = db.Database.GetDbConnection().ConnectionTimeout;
                    dbServerConnectionString = db.Database.GetDbConnection().ConnectionString;
                    // The open and the query run only when the connection names a database. With
                    // no name, res stays false and the work is cancelled with the connection
                    // status message.
                    if (Types.IsNotNull(dbName))
                    {
                        db.Database.GetDbConnection().Open();

                        // res is set before the query runs, so a failure in the query is reported
                        // at 10 percent but does not change res.
                        res = true;
                        // Doubling any closing bracket keeps the database name inside its bracket
                        // quoting.
                        db.ExecuteNonQuery("SELECT [" + dbName.Replace("]", "]]") + "].sys.fn_varbintohexstr (HashBytes('SHA1', CAST(1234 as VARCHAR(MAX)))) as PasswordHash");
                        this.bgAsyncProcess.ReportProgress(70, string.Format("اتصال با بانک اطلاعاتی {0} برقرار گردید لطفا منتظر بمانید...", db.Database.GetDbConnection().Database));
                        db.Database.GetDbConnection().Close();
                    }
                }
                catch
                {
                    this.bgAsyncProcess.ReportProgress(10, "خطا در اتصال به سرور بانک اطلاعاتی");
                }
            }
            if (!res)
            {
                this.status = "برقراری ارتباط با بانک اطلاعاتی امکان پذیر نیست";
                // Sets both flags at once, which skips the license steps and marks the work as
                // cancelled.
                hasError = e.Cancel = true;
            }

            if (!hasError)
            {
                this.bgAsyncProcess.ReportProgress(90, "بررسی مجوز نرم افزار . . .");
                
                var authenticateClass = new AuthenticationClass();

                this.bgAsyncProcess.ReportProgress(90, "تعیین نوع نرم افزار . . .");
                var ghofl = authenticateClass.GetNoeGhofl();
                this.bgAsyncProcess.ReportProgress(90, "بررسی مجوز نرم افزار . . .");

                // Komeji is the default, so if GetLicense throws, the error is shown and the flow
                // still goes to TasvieAzmayeshi.
                SoftwareTypeEnum licenseType = SoftwareTypeEnum.Komeji;
                try
                {
                    licenseType = authenticateClass.GetLicense();
                }
                catch (Exception ex)
                {
                    string error = ex.Message;

                    if (ex.InnerException != null)
                        error += Environment.NewLine + ex.InnerException.Message;

                    if (ex.StackTrace != null)
                        error += Environment.NewLine + ex.StackTrace;

                    MessageBox.Show(error);
                }

                this.bgAsyncProcess.ReportProgress(90, "بررسی وضعیت لایسنس برنامه . . .");

                // Komeji and ModiriyatiOmran put TasvieAzmayeshi's result in e.Result. Hesabdari
                // and any unlisted type leave it false.
                switch (licenseType)
                {
                    case SoftwareTypeEnum.Komeji:
                    case SoftwareTypeEnum.ModiriyatiOmran:
                        e.Result = this.TasvieAzmayeshi();
                        break;
                    case SoftwareTypeEnum.Hesabdari:

                        // For Hesabdari with KhodkarSotoon, nothing more is checked: e.Result
                        // stays false and the form closes normally.
                        if (ghofl == Enums.NoeGhofl.KhodkarSotoon)
                        {
                            break;
                        }

                        Secret secretKey = new Secret();

                        // When IsValidateDate is true, the status message is set and the work is
                        // cancelled, so the warning is shown in RunWorkerCompleted.
                        if (secretKey.IsValidateDate())
                        {
                            try
                            {
                                this.status = "این نرم افزار مجوز اجرا ندارد";
                                e.Cancel = true;
                            }
                            catch { }
                        }
                        break;
                }
                this.bgAsyncProcess.ReportProgress(100, "اتمام پردازش . . .");
            }
        }

        /// <summary>
        /// Every ReportProgress call in DoWork passes a string, so UserState is not null here.
        /// </summary>
        private void bgAsyncProcess_ProgressChanged(object sender,
        System.ComponentModel.ProgressChangedEventArgs e)
        {
            this.progressBar1.Value = e.ProgressPercentage;
            this.lblProgress.Text = e.UserState.ToString();
        }

        private void bgAsyncProcess_RunWorkerCompleted(object sender,
       System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The cancelled branch still falls through to the close below, so the splash returns
            // OK even after the warning.
            if (e.Cancelled)
            {
                this.progressBar1.Value = 100;

                if (!string.IsNullOrEmpty(this.status))
                {
                    MessageBox.Show(this.status, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // A true result means TasvieAzmayeshi found a trial limit. Closing frmActivation2
                // with any result other than OK ends the process.
                bool res = e.Result == null || (bool)e.Result;
                if (res)
                {
                    frmActivation2 frm = new frmActivation2(ALSARIA.Entity.Global.connectionString);
                    if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        Application.ExitThread();
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                        Application.Exit();
                        return;
                    };
                }
            }
            this.Hide();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Bultdozer the tasvie azmayeshi process
        /// </summary>
        /// <returns>
        /// True if not allowed to start software
        /// False if allowed to start
        /// </returns>
        private bool TasvieAzmayeshi()
        {
            bool hasError = false;

            // The butterfly marker file under the startup path must exist. Without it, an empty
            // message box is shown and the method returns true at once.
            if (!File.Exists(Application.StartupPath + "\\butterfly"))
            {
                MessageBox.Show("");
                hasError = true;

                return hasError;
            }
            else
            {
                // A marker holding "1".ToMD5() means an earlier run already hit the limit, so the
                // Secret checks below are skipped.
                if (File.ReadAllText(Application.StartupPath + "\\butterfly") == "1".ToMD5())
                {
                    MessageBox.Show(FarsiMessages.BarnamehAzmayeshiMahdoodAst);
                    hasError = true;

                    return hasError;
                }
            }

            Secret secretKey = new Secret();

            using (var db = Global.GetDB())
            {

                // The checks run in order and the first true one stops the chain. For example, if
                // ForooshView is true, the later views are not queried.
                if (secretKey.IsValidateDate())
                {
                    hasError = true;
                }
                else if (secretKey.ForooshView(db))
                {
                    hasError = true;
                }
                else if (secretKey.KharidView(db))
                {
                    hasError = true;
                }
                else if (secretKey.DaryaftView(db))
                {
                    hasError = true;
                }
                else if (secretKey.PardakhtView(db))
                {
                    hasError = true;
                }
                else if (secretKey.HavalehView(db))
                {
                    hasError = true;
                }
                else if (secretKey.HazinehView(db))
                {
                    hasError = true;
                }
                else if (secretKey.SanadView(db))
                {
                    hasError = true;
                }
            }


            if (hasError)
            {
                // Writing the marker makes the next run stop at the content check above, with the
                // same message.
                File.WriteAllText(Application.StartupPath + "\\butterfly", "1".ToMD5());
                MessageBox.Show(FarsiMessages.BarnamehAzmayeshiMahdoodAst);
            }
            return hasError;
        }

        /// <summary>
        /// Ends the whole process instead of only closing the splash.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Application.ExitThread();
            System.Diagnostics.Process.GetCurrentProcess().Kill();
            Application.Exit();
        }

        private void btnContactPhoto_Click(object sender, EventArgs e)
        {
            string filePath = Application.StartupPath + "\\credit.txt";

            // If credit.txt is missing, the click does nothing. If it exists, the file opens in
            // Notepad and the process ends.
            if (File.Exists(filePath))
            {
                Process process = Process.Start("notepad.exe", "\"" + filePath + "\"");

                Application.ExitThread();
                System.Diagnostics.Process.GetCurrentProcess().Kill();
                Application.Exit();
            }
        }
    }
}
