/*
 * Runs the SQL update scripts of a folder against a database and records the date of the last
 * update. The connection string and folder come either from cnn.txt and a QueryAdds folder beside
 * the program, or from the constructor's arguments. On load, a background thread reads the stored
 * last-update value and runs each script whose name sorts after it. Each step is marshalled back
 * to the form with Invoke, so progressChanged and the log box are only touched on the UI thread.
 * The final -1 message writes the new last-update date through updateDone.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Logic;
using System.Threading;

namespace Zenberia
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Signature of progressChanged, so the worker thread can pass it to Invoke.
        /// </summary>
        private delegate void delProgressChanged(int progress, string message);
        Thread threadUpdate;
        /// <summary>
        /// True only when the argument constructors were used; it makes updateDone store
        /// TarikhAkharinUpdateNew instead of today's date.
        /// </summary>
        bool ExecWithParametrs = false;
        int TarikhAkharinUpdateNew = 0;
        string ConnectionString = string.Empty;
        string QueryPath = string.Empty;
        VersionUpdate Version = VersionUpdate.Net_45;

        public frmMain()
        {
            InitializeComponent();
            // Line breaks are stripped from the file's text, so a connection string saved with a
            // trailing newline still works. A missing file leaves the string empty, and
            // frmMain_Load then stops with a message.
            if(File.Exists(Application.StartupPath + "\\cnn.txt"))
            {
                ConnectionString = File.ReadAllText(Application.StartupPath + "\\cnn.txt").Replace("\n",string.Empty).Replace("\r",string.Empty);
            }
            else
            {
                ConnectionString = "";
            }
            
            if(Directory.Exists(Application.StartupPath + "\\QueryAdds"))
            {
                QueryPath = Application.StartupPath + "\\QueryAdds";
            }
            else
            {
                QueryPath = "";
            }
        }

        /// <summary>
        /// Passes 1314 as the version, which is not 1336, so this form updates the Net_45 record.
        /// </summary>
        public frmMain(string connectionString, string queryPath, int tarikhAkharinUpdateNew)
            : this(connectionString, queryPath, tarikhAkharinUpdateNew, 1314)
        {
           
        }

        public frmMain(string connectionString, string queryPath, int tarikhAkharinUpdateNew, int version)
        {
            InitializeComponent();
            this.ConnectionString = connectionString;
            this.QueryPath = queryPath;
            this.TarikhAkharinUpdateNew = tarikhAkharinUpdateNew;
            this.ExecWithParametrs = true;

            this.Text = "Update " + Application.ProductName + " - بروز رساني نرم افزار - ورژن ";
            // Only 1336 selects Net6. Any other number selects Net_45, and the title ends with the
            // matching suffix.
            if(version == 1336)
            {
                this.Version = VersionUpdate.Net6;
                this.Text += "6";
            }
            else
            {
                this.Version = VersionUpdate.Net_45;
                this.Text += "4.5";
            }
        }

        /// <summary>
        /// Reads the progress value in one of three ways. -1 ends the run: the message is logged,
        /// the finishing date is written and the bar is reset. A "count" message sets the bar's
        /// maximum to the number of files. Any other value moves the bar, raising the maximum first
        /// if the value exceeds it, so setting Value cannot go out of range.
        /// </summary>
        private void progressChanged(int progress, string message)
        {
            if (progress == -1)
            {
                txtLog.Text += message;
                moveCaret();
                updateDone();
                progressBar1.Value = 0;
                return;
            }
            if (message.Equals("count"))
            {
                progressBar1.Maximum = progress;
                txtLog.Text += progress.ToString() + " File for executing...";
                moveCaret();
                return;
            }
            if (progressBar1.Maximum < progress)
            {
                progressBar1.Maximum = progress;
            }
            progressBar1.Value = progress;
            txtLog.Text += message;
            moveCaret();
        }

        private void moveCaret()
        {
            // Each message ends with a newline here, so messages appear one per line. The caret is
            // put at the end and scrolled into view, so the latest line stays visible.
            txtLog.Text += Environment.NewLine;
            txtLog.SelectionStart = txtLog.TextLength - 1;
            txtLog.SelectionLength = 0;
            txtLog.ScrollToCaret();
        }

        private void updateDone()
        {
            // Stores the passed date when the form was opened with arguments, otherwise today's
            // Persian date as an int. The store's result decides whether a confirmation or the
            // layer's error text is shown.
            ConnectionDal dal = new ConnectionDal(this.ConnectionString);
            if (dal.WriteTarikhAkharinUpdate(
                ExecWithParametrs ? TarikhAkharinUpdateNew : PersianNowDate.now(string.Empty).ToInt(),
                Version
                ))
            {
                MessageBox.Show("آخرین آپدیت در بانک اطلاعاتی بروزرسانی شد");
            }
            else
            {
                MessageBox.Show(dal.LastOperationResult);
            }
        }

        private void updateThread()
        {
            delProgressChanged d = new delProgressChanged(progressChanged);
            Thread.Sleep(500);
            FileInfo ff;
            ConnectionDal dal = new ConnectionDal(ConnectionString);
            // The stored value is turned into text so its length can be used as a prefix length
            // for the file names below.
            string lastUpdate = dal.ReadTarikhAkharinUpdate(Version).ToString();
            this.Invoke(d, 0, "لطفا صبور باشيد...");

            // A value such as 14020315 becomes "1402-03-15", the form the script names are
            // compared against. A value of five characters or fewer is compared as it stands.
            if (lastUpdate.Length > 5)
            {
                lastUpdate = lastUpdate.Substring(0, 4) + "-" + lastUpdate.Substring(4, 2) + "-" + lastUpdate.Substring(6);
            }

            var fileArr = Directory.GetFiles(QueryPath);
            if (fileArr != null && fileArr.Any())
            {
                this.Invoke(d, fileArr.Length, "count");
                Thread.Sleep(100);
                string q;
                bool executedSec = true;
                int counter = 0;
                foreach (var fileName in fileArr)
                {
                    // Scripts are read as UTF-16 (Encoding.Unicode).
                    q = File.ReadAllText(fileName, Encoding.Unicode);
                    ff = new FileInfo(fileName);
                    // Only the first lastUpdate.Length characters of the name are compared. With
                    // lastUpdate "1402-03-15", a file "1402-03-16_a.sql" gives "1402-03-16", which
                    // sorts after it, so it runs. "1402-03-15_b.sql" is equal to it, so it is
                    // reported as old.
                    string namePart = ff.Name.Length > lastUpdate.Length ? ff.Name.Substring(0, lastUpdate.Length) : ff.Name;
                    if (namePart.CompareTo(lastUpdate) > 0)
                    {
                        executedSec = dal.Execute(q);
                        this.Invoke(d, counter++, (executedSec ? " ok -> " : " fail -> ") + ff.Name);
                        // A failed script is logged to its own file and the loop goes on with the
                        // next script.
                        if (!executedSec)
                        {
                            LogError(ff.Name, dal.LastOperationResult);
                        }
                    }
                    else
                    {
                        this.Invoke(d, counter++, "old -> " + ff.Name);
                    }
                    Thread.Sleep(50);
                }
            }
            // Sent whether or not any script failed, so the last-update date is written in every
            // case that reaches here.
            this.Invoke(d, -1, "آپديت انجام شد.");
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Without a connection string or script folder, no thread is started and the form
            // stays open with only the message.
            if (string.IsNullOrEmpty(this.ConnectionString))
            {
                MessageBox.Show("کانکشن بانک اطلاعاتی نامعتبر است");
                return;
            }
            if (string.IsNullOrEmpty(this.QueryPath))
            {
                MessageBox.Show("مسیر فایل های آپدیت وجود ندارد");
                return;
            }

            threadUpdate = new Thread(new ThreadStart(updateThread));
            // As a background thread it does not keep the process alive after the form closes.
            threadUpdate.IsBackground = true;
            threadUpdate.Start();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // If Load returned before starting the thread, threadUpdate is null here; the
                // exception is caught and closing goes on.
                threadUpdate.Abort();
                Application.Exit();
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            catch
            {
            }
        }

        private delegate void delWriteLog(string path, string log);

        /// <summary>
        /// Appends the error text to a file named "log_" plus the script's file name in the program
        /// folder. The write runs on the UI thread through Invoke, and any failure while writing is
        /// ignored.
        /// </summary>
        private void LogError(string fileName, string error)
        {
            try
            {
                delWriteLog d = delegate(string pp, string s)
                {
                    try
                    {
                        using (StreamWriter sw = new StreamWriter(pp, true))
                        {
                            sw.Write(s);
                        }
                    }
                    catch (Exception)
                    {
                    }
                };

                string logDir = Application.StartupPath + "\\log_" + fileName;

                this.Invoke(d, logDir, error);
            }
            catch (Exception)
            {
            }
        }

    }
}
