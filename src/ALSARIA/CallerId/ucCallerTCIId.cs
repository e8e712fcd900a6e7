/*
 * Polls a telephone caller-ID device once a second, shows one button per phone line, and colours
 * each button as line events arrive. Init stores the customer and sale callbacks, puts up a
 * loading image and starts the timer. Each tick asks TCI for one pending message and branches on
 * its state code. DeviceConnect rebuilds the line buttons and the _buttons list, whose positions
 * later events rely on. A caller-ID event normalises the number, looks up the person, pops up a
 * notification and saves a ring record to the database.
 */
using ALSARIA.CallerId_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Enums;
using HI.Notification;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ALSARIA.CallerId
{
    public class ucCallerTCIId : UserControl
    {
        private const string _cTelname = "btnTel";

        private PictureBox pbxLoading = new PictureBox();
        /// <summary>
        /// The timer is enabled at construction, but the tick handler is attached only in Init, so
        /// no polling work happens before Init.
        /// </summary>
        private System.Windows.Forms.Timer tmrCallerId = new System.Windows.Forms.Timer { Interval = 1000, Enabled = true };
        private ListBox lstEvents = new ListBox();
        private ListBox lstMessages = new ListBox();
        private TextBox txtCommand = new TextBox();
        private Action<string> _onCustomerClick = null;
        private Action<long> _onSaleClick = null;
        private NotifyIcon NotifyIcon1;
        /// <summary>
        /// Holds one entry per device line in line order, so entry i describes line i+1; it is
        /// rebuilt on every DeviceConnect message.
        /// </summary>
        private List<PhoneButtonModelView> _buttons = new List<PhoneButtonModelView>();
        private IContainer components = null;
        private TableLayoutPanel tblControls;

        public ucCallerTCIId()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Centres a 24x24 image in the control's current size; at the designer size of 320x32 it
        /// lands at left 148, top 4. Call it after the control has been sized.
        /// </summary>
        private void InitLoadingPicture()
        {
            pbxLoading.Width = 24;
            pbxLoading.Height = 24;
            pbxLoading.Left = (this.Width / 2) - (pbxLoading.Width / 2);
            pbxLoading.Top = (this.Height / 2) - (pbxLoading.Height / 2);
            pbxLoading.Image = Images.Gif(GifType.Loading);
            pbxLoading.Visible = false;
            pbxLoading.BackColor = Color.Transparent;
            this.Controls.Add(pbxLoading);
        }
        /// <summary>
        /// Shows only one of the line table and the loading image; the table stays hidden until a
        /// DeviceConnect message calls HideLoading.
        /// </summary>
        private void ShowLoading()
        {
            tblControls.Hide();
            pbxLoading.Show();
        }
        private void HideLoading()
        {
            pbxLoading.Hide();
            tblControls.Show();
        }
        /// <summary>
        /// The callbacks are stored before the timer starts because each caller-ID notification is
        /// built with them.
        /// </summary>
        public void Init(Action<string> onCustomerClick, Action<long> onSaleClick)
        {
            _onCustomerClick = onCustomerClick;
            _onSaleClick = onSaleClick;
            InitLoadingPicture();
            ShowLoading();

            IniNotifyIcon();
            tmrCallerId.Start();
            tmrCallerId.Tick += tmrCallerId_Tick;
        }



        /// <summary>
        /// Runs on the UI thread, as a WinForms timer tick, so it updates list boxes and buttons
        /// directly. It handles at most one device message per tick.
        /// </summary>
        private void tmrCallerId_Tick(object? sender, EventArgs e)
        {
            byte[] MessageBuf = new byte[300];
            short state = 0;
            try
            {
                state = TCI.GetNewAnswer(MessageBuf);
            }
            catch (Exception ex)
            {
                return;
            }

            IntPtr connID;
            IntPtr LineID;
            byte[] TelNumber = new byte[300];
            int hockState;
            IntPtr LogicEvent;
            IntPtr IDOfDevice;
            IntPtr MaxLineCount;



            byte[] tn2 = new byte[300];
            // The state checks are separate ifs, but state holds a single code, so at most one
            // branch runs per tick.
            if (state != (short)CallerIdStateCommand.NoMessage)
            {
                if (state == (short)CallerIdStateCommand.EstablishConnection)
                {
                    TCI.GetAnswer(out connID, out LineID);
                    lstEvents.Items.Add("Connection : " + Convert.ToString(connID) + "          LineID : " + Convert.ToString(LineID) + "          Answer");
                }

                if (state == (short)CallerIdStateCommand.CallerIDEvent)
                {
                    // The device fills TelNumber as bytes. Decoding with the default code page and
                    // stripping NUL characters removes the unused tail of the 300-byte buffer.
                    TCI.GetCallerID(out connID, out LineID, TelNumber);
                    string cTell = Encoding.Default.GetString(TelNumber).Replace("\0", "");
                    string cDate = PersianNowDate.NowInt().ToString("yyyyMMdd") + PersianNowDate.nowTime();
                    // Prefix trimming followed by the length rules yields an 11-digit number with
                    // a leading zero. "+989121234567" drops three characters to "9121234567", then
                    // gets "0" and becomes "09121234567". "00989121234567" becomes "89121234567",
                    // is cut to its last 10 digits "9121234567", then gains the "0".
                    if (cTell.StartsWith("0098"))
                        cTell = cTell.Substring(3, cTell.Length - 3);
                    else if (cTell.StartsWith("098"))
                        cTell = cTell.Substring(2, cTell.Length - 2);
                    else if (cTell.StartsWith("98"))
                        cTell = cTell.Substring(1, cTell.Length - 1);
                    else if (cTell.StartsWith("+98"))
                        cTell = cTell.Substring(3, cTell.Length - 3);
                    else if (cTell.StartsWith("+098"))
                        cTell = cTell.Substring(2, cTell.Length - 2);
                    // Keeps only the last ten digits of any longer number.
                    if (cTell.Length > 10)
                    {
                        cTell = cTell.Substring(cTell.Length - 10);
                    }

                    if (cTell.Length == 10)
                    {
                        cTell = "0" + cTell;
                    }

                    // Builds a new BLL object for the current user on each call and runs both the
                    // lookup and the insert on the same database context.
                    CallerId_BLL.CallerIdRingBll rUserControlBll = new(UserStatic.CurrentUser);
                    using (HesabdariDBDataContext db = Global.GetDB())
                    {
                        var people = rUserControlBll.GetByPhoneNumber(cTell, db);
                        CallerIdRing cRing = new CallerIdRing
                        {
                            PhoneNumber = cTell,
                        };

                        string ContactInfo = "تلفن : " + cTell;

                        // With no matching person, the ring is still saved with just the phone
                        // number, and the popup receives a null person.
                        if (people != null)
                        {
                            cRing.Peo_ID = people.ID;
                            ContactInfo = $"کد: {people.Code}\nنام: {people.FirstName + " " + people.LastName}\nآدرس: {people.AddressHome}\nآدرس محل کار: {people.AddressJob}";
                        }

                        // The popup is shown before the ring record is saved, so it still appears
                        // when the save fails.
                        var Nf = new ucNotification(_onCustomerClick, _onSaleClick);
                        Nf.SetData(cTell, people);
                        BaseNotification baseNotification = new BaseNotification(Nf.Width, Nf.Height, Nf);
                        baseNotification.Show();
                        // The insert is wrapped in a transaction. On any exception it is rolled
                        // back and the message appears as a tray balloon, so the tick does not
                        // throw.
                        var vDB = db.Database.BeginTransaction();
                        try
                        {
                            rUserControlBll.Add(cRing, db);
                            vDB.Commit();
                        }
                        catch (Exception ex)
                        {
                            vDB.Rollback();
                            ShowNotifyIcon("CallerId", ex.Message);
                        }
                    }
                }

                if (state == (short)CallerIdStateCommand.HookOn)
                {
                    TCI.GetHockOn(out connID, out LineID, out hockState);
                    // LineID is turned into an int via its string form and reduced by one to index
                    // _buttons. This needs a DeviceConnect message to have built at least that
                    // many entries first.
                    _buttons[(Convert.ToInt32(Convert.ToString(LineID)) - 1)].TelState = CallerIdLineState.RecieveHookOn;
                    // Find with false searches only the table's direct children, and [0] takes the
                    // first button with that name.
                    var btn = (Button)tblControls.Controls.Find(_cTelname + _buttons[(Convert.ToInt32(Convert.ToString(LineID)) - 1)].ID, false)[0];
                    btn.BackColor = Color.LightGreen;
                }

                if (state == (short)CallerIdStateCommand.MissedCallEvent)
                {
                    TCI.GetMissedCall(out connID, out LineID, out LogicEvent);
                    lstEvents.Items.Add("Connection : " + Convert.ToString(connID) + "          LineID : " + Convert.ToString(LineID) + "          PassLine : " + Convert.ToString(LogicEvent) + "        MissedCall");
                }

                // Off-hook only records the line's state; the button's colour and image stay as
                // they are.
                if (state == (short)CallerIdStateCommand.HookOff)// تماس در حال برقراری
                {
                    TCI.GetHockOff(out connID, out LineID);
                    _buttons[(Convert.ToInt32(Convert.ToString(LineID)) - 1)].TelState = CallerIdLineState.RecieveHookOff;
                }

                if (state == (short)CallerIdStateCommand.DialNumber2)
                {
                    TCI.GetDialNumber2(out connID, out LineID, tn2);
                    lstEvents.Items.Add("Connection : " + Convert.ToString(connID) + "          LineID : " + Convert.ToString(LineID) + "         TelNumber : " + Encoding.Default.GetString(tn2) + "        DialNumber2");
                }

                if (state == (short)CallerIdStateCommand.Ring)
                {
                    TCI.GetRing(out connID, out LineID, out LogicEvent);
                    lstEvents.Items.Add("Connection : " + Convert.ToString(connID) + "          LineID : " + Convert.ToString(LineID) + "          PassLine : " + Convert.ToString(LogicEvent) + "        Ring");
                }

                // A disconnect marks the line and shows the button red with the phone-off image;
                // ChangePhonesState later restores it to green.
                if (state == (short)CallerIdStateCommand.LineDisconnect)//قطع تماس
                {

                    TCI.GetLineDisconnect(out connID, out LineID);
                    _buttons[(Convert.ToInt32(Convert.ToString(LineID)) - 1)].TelState = CallerIdLineState.RecieveDisconnect;
                    var btn = (Button)tblControls.Controls.Find(_cTelname + _buttons[(Convert.ToInt32(Convert.ToString(LineID)) - 1)].ID, false)[0];
                    btn.Image = Images.Png(ImageType.phone_off);
                    btn.BackColor = Color.Red;
                }

                if (state == (short)CallerIdStateCommand.DeviceChangeState)
                {
                    ChangePhonesState();
                }
                if (state == (short)CallerIdStateCommand.DeviceConnect)
                {
                    // MaxLineCount comes back as an IntPtr and is turned into an int through its
                    // string form to set how many buttons to build.
                    TCI.GetDeviceConnect(out connID, out IDOfDevice, out MaxLineCount);
                    HideLoading();
                    tblControls.Controls.Clear();
                    _buttons = new List<PhoneButtonModelView>();
                    for (int i = _buttons.Count; i < Convert.ToString(MaxLineCount).ToInt(); i++)
                    {
                        PhoneButtonModelView modelView = new();
                        modelView.ID = i + 1;
                        modelView.TelName = "خط " + (i + 1).ToString();
                        modelView.TelState = CallerIdLineState.LineFree;
                        _buttons.Add(modelView);

                        Button btn = new Button();
                        btn.Dock = DockStyle.Fill;
                        btn.Text = "خط " + (i + 1).ToString();
                        btn.Name = _cTelname + (i + 1).ToString();
                        btn.Image = Images.Png(ImageType.phone);
                        btn.BackColor = Color.Gray;
                        btn.ImageAlign = ContentAlignment.BottomCenter;
                        btn.TextAlign = ContentAlignment.TopCenter;
                        btn.Margin = new Padding(0);
                        tblControls.Controls.Add(btn);

                    }

                    // After rebuilding, ChangePhonesState runs at once, reading a line ID from the
                    // device and marking that line green.
                    ChangePhonesState();
                }
                if (state == (short)CallerIdStateCommand.DeviceDisConnect)
                {
                    TCI.GetDeviceDisConnect(out connID);
                }
            }
            // When the command box holds text, that text is sent to the device on every tick, not
            // just once.
            if (txtCommand.Text != "")
            {
                TCI.SendLastCommandToNetwork(Convert.ToString(txtCommand.Text.ToString()));
            }
        }

        /// <summary>
        /// Reads a connection and line ID from the device through GetLineDisconnect and shows that
        /// line's button green with the normal phone image. It shares the same one-based
        /// line-to-index rule as the tick handler.
        /// </summary>
        private void ChangePhonesState()
        {
            IntPtr ConnectionID;
            IntPtr LineID;
            TCI.GetLineDisconnect(out ConnectionID, out LineID);
            _buttons[(Convert.ToInt32(Convert.ToString(LineID)) - 1)].TelState = CallerIdLineState.RecieveChangePhoneState;
            var btn = (Button)tblControls.Controls.Find(_cTelname + _buttons[(Convert.ToInt32(Convert.ToString(LineID)) - 1)].ID, false)[0];
            btn.Image = Images.Png(ImageType.phone);
            btn.BackColor = Color.LightGreen;
        }
        #region Ring Event
        #region Show Notify
        /// <summary>
        /// Creates the tray icon hidden. ShowNotifyIcon makes it visible, and each click handler
        /// below hides it again.
        /// </summary>
        private void IniNotifyIcon()
        {
            NotifyIcon1 = new NotifyIcon();
            NotifyIcon1.Icon = Images.Icon(IconType.Favicon);
            NotifyIcon1.BalloonTipIcon = ToolTipIcon.None;
            NotifyIcon1.DoubleClick += NotifyIcon1_DoubleClick;
            NotifyIcon1.Click += NotifyIcon1_Click;
            NotifyIcon1.BalloonTipClicked += NotifyIcon1_BalloonTipClicked;
        }
        /// <summary>
        /// نمایش فرم هشدار تماس
        /// </summary>
        /// <param name="title"></param>
        /// <param name="body"></param>
        private void ShowSlideNotification(string title, string body)
        {
            // The form is shown without a modal loop, so the polling timer keeps running while it
            // is displayed.
            var f = new frmNotification(title, body, 3, FormAnimator.AnimationMethod.Slide, FormAnimator.AnimationDirection.Up, Images.Gif(GifType.hello_bye));
            f.Show();
        }
        /// <summary>
        /// نمایش هشدار اطلاعات تماس با استفاده از نوتیفای آیکن
        /// </summary>
        /// <param name="title"></param>
        /// <param name="body"></param>
        private void ShowNotifyIcon(string title, string body)
        {
            // The icon is made visible before the balloon is requested; the 3000 passed in is the
            // balloon timeout in milliseconds.
            NotifyIcon1.BalloonTipTitle = title;
            NotifyIcon1.BalloonTipText = body;
            NotifyIcon1.Visible = true;
            NotifyIcon1.ShowBalloonTip(3000);
        }
        /// <summary>
        /// مخفی کردن نمایش آیکن نوتیفای آیکن
        /// HideToolTip
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotifyIcon1_Click(object? sender, EventArgs e)
        {
            NotifyIcon1.Visible = false;
        }
        /// <summary>
        /// مخفی کردن نمایش آیکن نوتیفای آیکن
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotifyIcon1_DoubleClick(object? sender, EventArgs e)
        {
            NotifyIcon1.Visible = false;
        }
        /// <summary>
        /// مخفی کردن نوتیفای آیکن
        /// HideToolTip
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotifyIcon1_BalloonTipClicked(object? sender, EventArgs e)
        {
            NotifyIcon1.Visible = false;
        }
        #endregion
        #endregion

        /// <summary>
        /// NotifyIcon1 is created only in Init, so the null check covers a control disposed before
        /// Init ran. Disposing the timer stops further ticks.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                tmrCallerId.Dispose();
                NotifyIcon1?.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a single-row table of eight 40-pixel columns that fills the 320x32 control;
        /// DeviceConnect adds the line buttons into it.
        /// </summary>
        private void InitializeComponent()
        {
            this.tblControls = new TableLayoutPanel();
            this.SuspendLayout();
            // 
            // tblControls
            // 
            this.tblControls.ColumnCount = 8;
            this.tblControls.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tblControls.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tblControls.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tblControls.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tblControls.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tblControls.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tblControls.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tblControls.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tblControls.Dock = DockStyle.Fill;
            this.tblControls.Location = new Point(0, 0);
            this.tblControls.Name = "tblControls";
            this.tblControls.RowCount = 1;
            this.tblControls.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblControls.Size = new Size(320, 32);
            this.tblControls.TabIndex = 0;
            // 
            // ucCallerTCIId
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tblControls);
            this.Name = "ucCallerTCIId";
            this.Size = new Size(320, 32);
            this.ResumeLayout(false);
        }
    }
}
