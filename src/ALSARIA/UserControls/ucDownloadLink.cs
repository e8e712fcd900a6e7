/*
 * Downloads one file from a web address on a background thread into a local folder and reports
 * progress and completion on the UI thread. SetLink must run first to store the address, folder,
 * file name and an opaque tag. Start resets the cancel flag and launches DoDownload on a new
 * thread. That thread streams 2048-byte chunks to disk and marshals each progress update through
 * Invoke to HtmlExport, then raises DownloadCompleted through MakeComplete. Stop and DoDownload
 * share the stream, response and flag fields, so Stop can close them to break the worker's read
 * loop.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using System;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    public partial class ucDownloadLink : ALSARIA.Controls.ucBase
    {
        /// <summary>
        /// Signatures used only with Control.Invoke, so worker-thread work is run on the UI thread.
        /// </summary>
        private delegate void delMakeCompleted();
        private delegate void delHtmlExport(long BytesRead, long TotalBytes);
        public delegate void delDownloadCompleted(string fullPath,object tag);
        private bool _Downloading = false;
        private bool _Cancel = false;
        private Thread _TrdDownload;
        private System.IO.Stream wStream;
        private System.IO.Stream proxyFileStream;
        private HttpWebRequest webRequest;
        private HttpWebResponse webResponse;
        private string _Link = string.Empty;
        private string _LocalPath = string.Empty;
        private string _FileName = string.Empty;
        /// <summary>
        /// Returned unchanged to DownloadCompleted handlers, so the owner can tell which download
        /// finished.
        /// </summary>
        private object _Tag = null;
        public ucDownloadLink()
        {
            InitializeComponent();
            // The closing handler is attached here if the control already belongs to a form when
            // it is built; otherwise it is attached once the control's handle is created.
            this.HandleCreated += new EventHandler(this.ucDownloadLink_HandleCreated);
            System.Windows.Forms.Form form = this.FindForm();
            if (form != null)
            {
                form.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ucDownloadLink_FormClosing);
            }
        }

        private void ucDownloadLink_HandleCreated(object sender, EventArgs e)
        {
            System.Windows.Forms.Form form = this.FindForm();
            if (form != null)
            {
                form.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.ucDownloadLink_FormClosing);
                form.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ucDownloadLink_FormClosing);
            }
        }

        /// <summary>
        /// 連結位置
        /// </summary>
        /// <param name="link"></param>
        /// <param name="storagePath"></param>
        /// <param name="fileName"></param>
        public void SetLink(string link, string storagePath,string fileName,object tag)
        {
            _Link = link;
            _LocalPath = storagePath;
            _FileName = fileName;
            _Tag = tag;
            // Ensures _LocalPath + _FileName forms a path, e.g. "C:\Temp" and "a.pdf" give
            // "C:\Temp\a.pdf".
            if (!_LocalPath.EndsWith("\\"))
            {
                _LocalPath += "\\";
            }
        }
        public void Start()
        {           
            DownloadBll downloadBll = new DownloadBll(base.CurrentUser);
            if (System.IO.File.Exists(_LocalPath))
            {
                System.IO.File.Delete(_LocalPath);
            }            
            // Cleared on every start so an earlier Stop doesn't make the new worker skip the
            // completion event.
            _Cancel = false;
            lblStatus.Text = SystemMsg.MSG_INIT_DOWNLOAD;
            _TrdDownload = new Thread(new ThreadStart(this.DoDownload));
            _TrdDownload.Start();
        }        

        /// <summary>
        /// 停止
        /// </summary>
        public void Stop()
        {
            // Set before the streams are closed, so the worker's check after its loop sees the
            // cancel. It touches pb1 and lblStatus, so it must run on the UI thread.
            _Cancel = true;
            pb1.Value = 0;
            lblStatus.Text = SystemMsg.MSG_CANCEL_DOWNLOAD;
            if (webResponse != null)
            {
                // Closing these while the worker is blocked in Read makes that read fail or end,
                // which is what ends the loop.
                webResponse.Close();
            }
            if (wStream != null)
            {
                wStream.Close();
            }
            if (proxyFileStream != null)
            {
                proxyFileStream.Close();
            }
            if (_TrdDownload != null)
            {
                _TrdDownload.Interrupt();
            }
            _Downloading = false;
        }

        private bool CheckAddress(string url)
        {
            try
            {
                // True only when a response arrives; any exception, including a bad address, gives
                // false.
                Uri test = new Uri(url);
                WebRequest web = WebRequest.Create(test);
                WebResponse res = web.GetResponse();

                web.Abort();
                res.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
        private void DoDownload()
        {
            _Downloading = true;
            using (WebClient client = new WebClient())
            {
                try
                {
                    // This request is used only to read ContentLength; the body itself is read
                    // through WebClient.OpenRead.
                    webRequest = (HttpWebRequest)WebRequest.Create(_Link);
                    webRequest.Credentials = CredentialCache.DefaultCredentials;

                    webResponse = (HttpWebResponse)webRequest.GetResponse();
                    Int64 fileSize = webResponse.ContentLength;
                    webResponse.Close();
                    wStream = client.OpenRead(_Link);

                    proxyFileStream = new System.IO.FileStream(_LocalPath + _FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
                    int bytesSize = 0;
                    byte[] downBuffer = new byte[2048];
                    while ((bytesSize = wStream.Read(downBuffer, 0, downBuffer.Length)) > 0)
                    {
                        proxyFileStream.Write(downBuffer, 0, bytesSize);
                        try
                        { 
                            // proxyFileStream.Length is the count of bytes written so far.
                            // Failures of the UI call are swallowed so the transfer goes on.
                            this.Invoke(new delHtmlExport(HtmlExport), new object[] { proxyFileStream.Length, fileSize });
                        }
                        catch (Exception ex)
                        {
                            
                        }    
                    }
                }
                catch 
                {
                    // Any failure, including streams closed by Stop, ends the thread here, so
                    // DownloadCompleted is not raised.
                    _Downloading = false;
                    return;
                }
                finally
                {
                    if (wStream != null)
                    {
                        wStream.Close();
                    }
                    if (proxyFileStream != null)
                    {
                        proxyFileStream.Close();
                    }
                }
                if (_Cancel == true)
                {
                    return;
                }
            }
            delMakeCompleted m_Complete = new delMakeCompleted(MakeComplete);
            try
            {
                // Runs MakeComplete on the UI thread, so handlers may touch controls directly.
                this.Invoke(m_Complete);
            }
            catch (Exception ex)
            {
                
            }
            _Downloading = false;
        }
        public event delDownloadCompleted DownloadCompleted;        

        private void MakeComplete()
        {
            string fullPath = _LocalPath + _FileName;
            if (DownloadCompleted != null)
            {
                DownloadCompleted(fullPath,_Tag);
            }
        }
        private void HtmlExport(Int64 BytesRead, Int64 TotalBytes)
        {
            // Integer percent of bytes written, e.g. 1536 of 3072 gives 50.
            int percent = TotalBytes > 0 ? Convert.ToInt32(BytesRead * 100 / TotalBytes) : 0;
            this.pb1.Value = percent;
            if (TotalBytes < 1024) //小於1K
            {
                this.lblStatus.Text = SystemMsg.MSG_HAS_COMPLETED + BytesRead.ToString("N0") + " / " + TotalBytes.ToString("N0");
            }
            else if (TotalBytes >= 1024 && TotalBytes <= 1048576)
            {
                // Whole kilobytes by integer division, e.g. 5,000 of 20,000 bytes shows "4K /
                // 19K".
                this.lblStatus.Text = SystemMsg.MSG_HAS_COMPLETED + (BytesRead / 1024).ToString("N0") + "K / " + (TotalBytes / 1024).ToString("N0") + "K";
            }
            else
            {
                // Whole megabytes, e.g. 1,250,000 of 2,500,000 bytes shows "1MB / 2MB" at 50%.
                this.lblStatus.Text = SystemMsg.MSG_HAS_COMPLETED + (BytesRead / 1024 / 1024).ToString("N0") + "MB / " + (TotalBytes / 1024 / 1024).ToString("N0") + "MB";
            }
            this.lblPercent.Text = percent.ToString() + "%";
            // At 100% the finished message replaces the size text.
            if(pb1.Value == 100)
            {
                lblStatus.Text = SystemMsg.MSG_DOWNLOAD_COMPLETED;
            }            
        }

        private void ucDownloadLink_FormClosing(object s, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (_Downloading)
            {
                try
                {
                    // Exceptions from Stop are ignored so they cannot block the form from closing.
                    this.Stop();
                }
                catch { }
            }
        }    
    }
}
