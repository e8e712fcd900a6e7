/*
 * The static ShowMessage overloads store the message and title, read the user's PopUpMessage and
 * PlayAlarm settings, then show a popup modally on a new background thread that creates it. The
 * form sits at the bottom-right of the primary working area, stays on top, and closes on the close
 * label, Enter or Escape. Once shown, it may play a sound and then reactivates the most recent
 * non-popup form, so the popup does not keep focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Threading;

using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Static;

namespace ALSARIA.Controls.MessageForms
{
    public partial class NotificationMessage : Form
    {
        private delegate void ActivateWindowDelegate();

        /// <summary>
        /// Static because ShowMessage sets it and the instance's Shown handler reads it. It keeps
        /// its last value when the PlayAlarm setting is missing.
        /// </summary>
        private static bool _playSound = false;
        private SoundPlayer soundPlayer = new SoundPlayer();

        /// <summary>
        /// Stopped while the pointer is over the form and restarted when the pointer leaves.
        /// </summary>
        private System.Windows.Forms.Timer TimerHide;
        private static string _Message;
        private static string _Title;
        /// <summary>
        /// One instance per showing thread. It is created on the thread that shows it, so each
        /// popup is owned by the thread that runs its dialog.
        /// </summary>
        [ThreadStatic]
        private static NotificationMessage _NotificationMessage;
        private Form _MessageBox;

        #region Constructor
        public NotificationMessage()
        {
            InitializeComponent();

            this.DoubleBuffered = true;

            // Uses the working area's bottom-right corner. For example, a 278x122 form in a 1920x1040
            // working area at the origin is placed at (1642, 918).
            this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Right - this.Width),
                (Screen.PrimaryScreen.WorkingArea.Bottom - this.Height));
            this.TimerHide = new System.Windows.Forms.Timer();
        }
        #endregion

        #region Event

        private void lblClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Properties

        public static string FarsiMessage
        {
            get { return _Message; }
            set { _Message = value; }
        }

        public static string TitleText
        {
            get { return _Title; }
            set { _Title = value; }
        }
        #endregion

        #region ShowMessage

        private static void ShowMessage()
        {
            Setting setting;
            using (HesabdariDBDataContext dc = Global.GetDB())
                setting = new SettingStatic().GetUserSetting("PopUpMessage", string.Empty, "User", dc);
            if (setting != null)
            {
                // Only an exact "0" suppresses the popup; a missing setting or any other value
                // still shows it.
                if (setting.Value.Equals("0"))
                    return;
            }
            using (HesabdariDBDataContext dc = Global.GetDB())
                setting = new SettingStatic().GetUserSetting("PlayAlarm", string.Empty, "User", dc);
            if (setting != null)
            {
                // Only an exact "1" turns sound on.
                _playSound = setting.Value.Equals("1");
            }
            // ShowDialog blocks the thread it runs on, so it runs here instead of on the caller's
            // thread. IsBackground keeps this thread from holding the process open.
            Thread th = new Thread(new ThreadStart(showMessageThread));
            th.IsBackground = true;
            th.Start();
        }
        private static void showMessageThread()
        {
            if (_NotificationMessage == null)
            {
                _NotificationMessage = new NotificationMessage();
            }
            _NotificationMessage.lblMessage.Text = FarsiMessage;

            _NotificationMessage.lblTitleText.Text = _Title;

            // The message reads right-to-left when HI.Utility.Types.IsUnicode returns true, and
            // left-to-right otherwise.
            _NotificationMessage.lblMessage.RightToLeft = ALSARIA.Utility.Types.IsUnicode(FarsiMessage) == true ? RightToLeft.Yes : RightToLeft.No;
            _NotificationMessage.ShowDialog();
        }
        /// <summary>
        /// Leaves TitleText at whatever value an earlier call set.
        /// </summary>
        public static void ShowMessage(string message)
        {
            FarsiMessage = message;
            ShowMessage();
        }

        public static void ShowMessage(string message, string title)
        {
            FarsiMessage = message;
            TitleText = title;
            ShowMessage();
        }
        #endregion

        private void NotificationMessage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void NotificationMessage_MouseEnter(object sender, EventArgs e)
        {
            TimerHide.Stop();
        }

        private void NotificationMessage_MouseLeave(object sender, EventArgs e)
        {
            TimerHide.Start();
        }

        /// <summary>
        /// Sound errors are swallowed so the popup still appears.
        /// </summary>
        private void NotificationMessage_Shown(object sender, EventArgs e)
        {
            if (_playSound)
            {
                try
                {
                    this.soundPlayer.Play();
                }
                catch { }
            }
            if (System.Windows.Forms.Application.OpenForms != null && System.Windows.Forms.Application.OpenForms.Count>0)
            {
                ActivateWindowDelegate activeAction = new ActivateWindowDelegate(ActiveMessageBox);
                // Walks backwards from the most recently opened form and stops at the first one
                // that is not a popup.
                for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    if (!(System.Windows.Forms.Application.OpenForms[i] is NotificationMessage))
                    {
                        _MessageBox = System.Windows.Forms.Application.OpenForms[i];
                        // Invoke runs the activation on the thread that owns that form, since this
                        // handler runs on the popup's own thread.
                        _MessageBox.Invoke(activeAction);
                        break;
                    }
                }
            }
        }

        private void ActiveMessageBox()
        {
            if (_MessageBox != null)
            {
                _MessageBox.Activate();
            }
        }
    }
}
