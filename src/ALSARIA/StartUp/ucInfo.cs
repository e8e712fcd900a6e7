/*
 * Builds a one-row status strip: a search box, a caller-supplied toolbar, a menu tree of forms, a
 * licence label, a support-date label and a service menu. Init must run first. It fills the
 * toolbar and builds the form menu, stores the owner and version for the about box, colours the
 * date label, builds the service menu and appends the licence number. The support date is a
 * yyyymmdd integer; InitLabel uses it to pick a colour and, when support is ending or over, starts
 * a timer that blinks the label. Clicking the label fetches the date again and may run the
 * licence-extension check.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.UserControls;
using ALSARIA.Users.Classes;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace ALSARIA.StartUp
{
    public partial class ucInfo : UserControl
    {
        /// <summary>
        /// Non-null while the date label is blinking; InitTimeBlink creates it only once, so a
        /// second call does not start a second timer.
        /// </summary>
        Timer UpdateExpire;
        string _owner;
        int _version;
        string FontName;
        public ucInfo()
        {
            InitializeComponent();
            FontName = "b titr";
        }

        public void Init(List<ToolbarButton> lstButtons, List<MenuView> lstMenu, Action<int> openForm, string owner, int version, int lastSupportDate)
        {

            // A null button list becomes an empty one, but lstMenu gets no such guard: a null menu
            // list makes the LINQ calls in Init and Init2 throw.
            if (lstButtons == null)
            {
                lstButtons = new List<ToolbarButton>();
            }
           ucToolbarProperty1.Init(lstButtons, false, "");

            Init(lstMenu, openForm);
            _owner = owner;
            _version = version;
            InitLabel(lastSupportDate);
            Init2(lstMenu, openForm);
            // Each call appends to lbl.Text rather than replacing it, so calling Init twice shows
            // the licence line twice.
            LicenseNumber();

        }

        /// <summary>
        /// tarikh is a yyyymmdd integer, so plain integer comparison orders dates, and "####/##/##"
        /// turns 14030615 into 1403/06/15.
        /// </summary>
        private void InitLabel(int tarikh)
        {
            string text = "تاریخ پشتیبانی:" + tarikh.ToString("####/##/##");
            lblDate.Text = text;
            var today = PersianNowDate.NowInt();
            // Zero or negative means no date is known, and this is treated the same as support
            // already over: orange-red background and blinking.
            if (tarikh <= 0 || today >= tarikh)
            {
                lblDate.Text = text + Environment.NewLine + "پشتیبانی این نسخه به پایان رسیده است";
                lblDate.BackColor = Color.OrangeRed;
                InitTimeBlink();
            }
            else if (PersianNowDate.AddToDate(today, 30) >= tarikh)
            {
                // Reached when the date is still ahead but no later than today advanced by 30
                // through PersianNowDate.AddToDate: yellow background and blinking.
                lblDate.Text = text + Environment.NewLine + "پشتیبانی این نسخه به پایان رسیده است";
                lblDate.BackColor = Color.Yellow;
                InitTimeBlink();
            }
            else
            {
                // Far enough ahead, so the background is green and a running blink timer is
                // stopped and released.
                lblDate.BackColor = Color.LightGreen;
                if (UpdateExpire != null)
                {
                    if (UpdateExpire.Enabled)
                    {
                        UpdateExpire.Stop();
                        UpdateExpire = null;
                    }
                }
            }
        }

        private void InitTimeBlink()
        {
            // Ticks every 2000 ms; UpdateExpire_Tick swaps the colours on each tick.
            if (UpdateExpire == null)
            {
                UpdateExpire = new Timer();
                UpdateExpire.Interval = 2000;
                UpdateExpire.Tick += UpdateExpire_Tick;
                UpdateExpire.Start();
            }

        }
        /// <summary>
        /// Rebuilds the form menu under one root item. Top-level entries are rows with no Place_ID,
        /// ordered by Priority. Their children are found by matching Place_ID to the parent's ID.
        /// Top-level entries get no Click handler; only the nested entries open forms.
        /// </summary>
        private void Init(List<MenuView> lst, Action<int> openForm)
        {
            toolStrip1.Items.Clear();
            ToolStripMenuItem tsParent = new ToolStripMenuItem();
            tsParent.Tag = 0;
            tsParent.Text = "منوی اصلی";
            tsParent.Image = Images.Png(ImageType.tb_referat);
            toolStrip1.Items.Add(tsParent);
            Font ft = new Font(FontName, 9);
            foreach (MenuView item in lst.Where(b => !b.Place_ID.HasValue).OrderBy(b => b.Priority).ToList())
            {
                ToolStripMenuItem ts = new ToolStripMenuItem();
                ts.Tag = item.ID.ToString();
                ts.Text = item.Place_Title;
                ts.Image = Images.Png(item.IconName);
                tsParent.DropDownItems.Add(ts);
                // Recursion only happens when the item has children. The parent links must form a
                // tree, because a cycle would recurse without end.
                if (lst.Where(a => a.Place_ID == item.ID).Any())
                {
                    SetSubMenu(lst, ts, item.ID, ft, openForm);
                }

            }

        }

        /// <summary>
        /// Adds every row whose Place_ID equals id, in Priority order, under ts. It then recurses
        /// into each one that has children, so any depth is built.
        /// </summary>
        private void SetSubMenu(List<MenuView> lst, ToolStripMenuItem ts, int id, Font ft, Action<int> openForm)
        {
            var subs = lst.Where(a => a.Place_ID == id).OrderBy(b => b.Priority).ToList();
            foreach (MenuView item in subs)
            {
                ToolStripMenuItem ts1 = new ToolStripMenuItem();
                ts1.Tag = item.ID.ToString();
                ts1.Text = item.Place_Title;
                ts1.Image = Images.Png(item.IconName);
                // The lambda captures the loop variable item. Since C# 5 each foreach iteration
                // has its own copy, so every entry opens its own ID.
                ts1.Click += delegate { openForm(item.ID); };
                
                // Only rows of this row type can be dragged. A right-button press starts a copy
                // drag that carries the boxed int ID.
                if (item.Dom_ID_RowType == 1519)
                {
                    ts1.MouseDown += (s, e) =>
                    {
                        if (e.Button == MouseButtons.Right)
                        {
                            DoDragDrop(item.ID, DragDropEffects.Copy);
                        }
                    };
                }
                ts.DropDownItems.Add(ts1);
                if (lst.Where(a => a.Place_ID == item.ID).Any())
                {
                    SetSubMenu(lst, ts1, item.ID, ft, openForm);
                }
            }
        }

        void RenewLicense()
        {
            var str = "http://192.168.1.81/suport/UpdateLicense.aspx";
            ProcessStartInfo sInfo = new ProcessStartInfo(str);
            sInfo.UseShellExecute = true;
            sInfo.Verb = "open";
            Process.Start(sInfo);
        }

        void OpenSupport()
        {
            var str = "http://www.support-desk.example/support";
            ProcessStartInfo sInfo = new ProcessStartInfo(str);
            sInfo.UseShellExecute = true;
            sInfo.Verb = "open";
            Process.Start(sInfo);
        }


        /// <summary>
        /// Shows nothing extra unless the licence's PinCode is positive.
        /// </summary>
        private void LicenseNumber()
        {
            var li = LicenceStatic.Licence;
            if (li.PinCode > 0)
            {
                lbl.Text += Environment.NewLine + "شماره لایسنس:" + li.PinCode;
            }
        }
        /// <summary>
        /// Refreshes the support date from StartupFunction and, if the warning is still blinking
        /// afterwards, runs the licence-extension check against the owning form.
        /// </summary>
        async void button1_Click(object a, EventArgs b)
        {
            // While a refresh is pending the text is empty, so a second click during loading is
            // ignored.
            if (!string.IsNullOrEmpty(this.lblDate.Text))
            {
                lblDate.BackColor = Color.Transparent;
                lblDate.Text = "";
                this.lblDate.Image = ALSARIA.Resource.Images.Gif(GifType.loading03);

                await new StartupFunction().CheckContractSupportDate(null).ContinueWith(t =>
                {
                    // The continuation may run on a thread-pool thread, so the label update is
                    // marshalled to the UI thread through Invoke before t.Result is passed to
                    // InitLabel.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lblDate.Image = null;
                        this.InitLabel(t.Result);
                    }));
                });
                // InitLabel has just run with the fresh date, so an enabled timer here means
                // support is ending or already over.
                if (UpdateExpire != null)
                {
                    if (UpdateExpire.Enabled)
                    {
                        var fr = this.FindForm();
                        await new StartupFunction().CheckExtendLicense(fr);
                    }
                }
            }
        }

        private void UpdateExpire_Tick(object s, EventArgs a)
        {
            // Uses ForeColor as the toggle state. The first tick sees a non-white foreground and
            // sets red with white text; the next tick sets MediumVioletRed with black text, and so
            // on.
            if (lblDate.ForeColor == Color.White)
            {
                lblDate.BackColor = Color.MediumVioletRed;
                lblDate.ForeColor = Color.Black;
            }
            else
            {
                lblDate.BackColor = Color.Red;
                lblDate.ForeColor = Color.White;
            }

        }

        /// <summary>
        /// Builds the icon-only service menu. Its entries are renewal, a database-info message, an
        /// about box, two finance settings dialogs and support.
        /// </summary>
        private void Init2(List<MenuView> lst, Action<int> openForm)
        {
            toolStrip2.Items.Clear();
            ToolStripMenuItem tsParent = new ToolStripMenuItem();
            tsParent.Tag = 0;
            tsParent.Text = "";
            tsParent.Image = Images.Png(ImageType.tb_referat);
            toolStrip2.Items.Add(tsParent);
            Font ft = new Font(FontName, 9);
            ToolStripMenuItem tsChild = null;
            //----------------------------------------------------تمدید پشتیبانی
            tsChild = new ToolStripMenuItem();
            tsChild.Tag = "";
            tsChild.Text = "تمدید پشتیبانی";
            tsChild.Image = Images.Png(ImageType.dataSource);
            tsChild.Click += ToolStripMenuItem1_Click;
            tsParent.DropDownItems.Add(tsChild);
            //--------------------------------
            tsChild = new ToolStripMenuItem();
            tsChild.Tag = "";
            tsChild.Text = "آدرس مایکروسافت سیکیوال سرور";
            tsChild.Image = Images.Png(ImageType.abr);
            tsChild.Click += (s, a) =>
            {
                string str = "";
                // The context is opened only to read its connection's server and database names,
                // and the using block disposes it straight away.
                using (var db = Global.GetDB())
                {
                    str = "DataSource:" + db.Database.GetDbConnection().DataSource + Environment.NewLine
                        + "DataBase:" + db.Database.GetDbConnection().Database;
                }
                ALSARIA.Controls.MessageForms.OkMessage.ShowMessage(str);
            };
            tsParent.DropDownItems.Add(tsChild);
            //--------------------------------
            tsChild = new ToolStripMenuItem();
            tsChild.Tag = "";
            tsChild.Text = "درباره نرم افزار";
            tsChild.Image = Images.Png(ImageType.update);
            tsChild.Click += ToolStripMenuItem2_Click;
            tsParent.DropDownItems.Add(tsChild);
            //----------------------------------------------------مدیریت مالی
            tsChild = new ToolStripMenuItem();
            tsChild.Tag = "";
            tsChild.Text = "مدیریت امور مالی";
            tsChild.Image = Images.Png(ImageType.finance);
            tsChild.Click += (s, a) =>
            {
                ALSARIA.Common.InfoForms.frmFinanceDefault frm = new Common.InfoForms.frmFinanceDefault();
                frm.ShowDialog();
            };
            tsParent.DropDownItems.Add(tsChild);
            //-------------------------------ناحیه مالی
            tsChild = new ToolStripMenuItem();
            tsChild.Tag = "";
            tsChild.Text = "تنظیمات ناحیه مالی";
            tsChild.Image = Images.Png(ImageType.finance);
            tsChild.Click += (s, a) =>
            {
                ALSARIA.Common.InfoForms.frmVahedMaliDefault frm = new Common.InfoForms.frmVahedMaliDefault();
                frm.ShowDialog();
            };
            tsParent.DropDownItems.Add(tsChild);
            //----------------------------------------------------پشتیبانی
            tsChild = new ToolStripMenuItem();
            tsChild.Tag = "";
            tsChild.Text = "پشتیبانی";
            tsChild.Image = Images.Png(ImageType.update2);
            tsChild.Click += ToolStripMenuItem4_Click;
            tsParent.DropDownItems.Add(tsChild);

        }

        private void ToolStripMenuItem1_Click(object s, EventArgs a)
        {
            RenewLicense();
        }
        private void ToolStripMenuItem2_Click(object s, EventArgs a)
        {
            // The version integer is shown in the same yyyy/mm/dd shape as the support date; 0 or
            // less shows an empty version.
            var p = "مالک: " + _owner + Environment.NewLine + "نسخه: " + (_version > 0 ? _version.ToString("####/##/##") : "");
            ALSARIA.Controls.MessageForms.OkMessage.ShowMessage(p);
        }

        private void ToolStripMenuItem4_Click(object s, EventArgs a)
        {
            OpenSupport();
        }
        public delegate void delSearchChanged(string s);
        public event delSearchChanged SearchChanged;

        /// <summary>
        /// Raised on every change, including changes made in code such as ClearSearch or the Escape
        /// handler.
        /// </summary>
        private void txtSearch_TextChanged(object a, EventArgs b)
        {
            if (SearchChanged != null)
                SearchChanged(txtSearch.Text);
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape clears the box only when a SearchChanged handler is attached.
                if (SearchChanged != null)
                    txtSearch.Text = "";
            }
        }
        /// <summary>
        /// If the box held text, setting it raises TextChanged, so subscribers also receive an
        /// empty search string.
        /// </summary>
        public void ClearSearch()
        {
            txtSearch.Text = "";
        }
    }
}
