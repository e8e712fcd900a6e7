// Shrinking the company database, which the start offers when its log file outgrows 1 GB (written from that caller).
using System;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Tools_BLL;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Tools
{
    public class frmShrinkDatabase : ALSARIA.Controls.frmBaseNew
    {
        private readonly Label lblSize = new Label { Dock = DockStyle.Top, Height = 40, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        private readonly Button btnShrink = new Button { Dock = DockStyle.Bottom, Height = 36, Text = "Shrink" };

        public frmShrinkDatabase()
        {
            RightToLeft = RightToLeft.Yes;
            ClientSize = new System.Drawing.Size(360, 100);
            Controls.Add(lblSize);
            Controls.Add(btnShrink);
            btnShrink.Click += delegate { Shrink(); };
            // The size is read once on Load and again after each shrink.
            Load += delegate { ShowLogSize(); };
        }

        /// <summary>
        /// Reads the log size through its own context and divides it by 1024*1024 to give
        /// megabytes, formatted with N0 so no decimals are shown; for example, 2,147,483,648
        /// becomes "2,048 MB".
        /// </summary>
        private void ShowLogSize()
        {
            using (HesabdariDBDataContext db = Global.GetDB())
                lblSize.Text = (new CheckDatabaseInfoBll(UserStatic.CurrentUser).GetLogFileSize(db) / (1024 * 1024)).ToString("N0") + " MB";
        }

        /// <summary>
        /// Shrinks the current database (argument 0 in DBCC SHRINKDATABASE), then rereads the size
        /// so the label shows the new figure. Any exception, including one from the reread, is
        /// shown in an error message, and the label keeps its earlier text.
        /// </summary>
        private void Shrink()
        {
            try
            {
                using (HesabdariDBDataContext db = Global.GetDB())
                    db.Database.ExecuteSqlRaw("DBCC SHRINKDATABASE (0)");
                ShowLogSize();
            }
            catch (Exception ex)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
            }
        }
    }
}
