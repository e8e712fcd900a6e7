/*
 * A bordered tile that shows one extension: an icon plus a "user / title" caption on top and a
 * free action text below. Callers fill it once with Init from a ucExtenView, then push live
 * changes through ChangeStatus (extension status, which switches the icon and the green or red
 * background) and ChangeState (channel state, which swaps the icon for a coloured phone-call
 * animation). The background colours are fixed in the constructor and shared by Init and
 * ChangeStatus so both paths paint the same two looks. Reset returns the tile to the idle look
 * without touching the caption.
 */
using ALSARIA.Controls;
using ALSARIA.Enums;
using ALSARIA.Resource;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Enums.DialerEnum;
namespace ALSARIA.CallCenter.Campaign
{
    public class ucExten : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Background for the idle look, used by both Init and ChangeStatus.
        /// </summary>
        Color _GreedColor;
        /// <summary>
        /// Background for every non-idle look set by Init and for the Unavailable status.
        /// </summary>
        Color _RedColor;
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private PictureBox pictureBoxChannel;
        private Label labelTitle;
        private Label labelAction;
        public ucExten()
        {
            InitializeComponent();
            _GreedColor = Color.LightGreen;
            _RedColor = Color.PaleVioletRed;
            // Centring keeps the small user icons and call animations from being stretched in the
            // 30-pixel column.
            pictureBoxChannel.SizeMode = PictureBoxSizeMode.CenterImage;
        }
        /// <summary>
        /// Sets the starting look from a data row; the action text is left as it is.
        /// </summary>
        public void Init(ALSARIA.CallCenter.Campaign_BLL.Models.ucExtenView item)
        {
            // Case-insensitive prefix match, so "Idle" or "IDLE (x)" turn green while any other
            // status, such as "InUse", turns red.
            if (item.Status.ToLower().StartsWith("idle"))
            {
                this.pictureBoxChannel.Image = Images.Png(ImageType.User_Green);
                BackColor = _GreedColor;
            }
            else
            {
                this.pictureBoxChannel.Image = Images.Png(ImageType.User_Red);
                BackColor = _RedColor;
            }
            // For example User "101" and Title "Sales" give the caption "101 / Sales".
            this.labelTitle.Text = $"{item.User} / {item.Title}";
        }
        /// <summary>
        /// Only Idle and Unavailable change the display; every other status leaves the icon, colour
        /// and action text as they were.
        /// </summary>
        public void ChangeStatus(ExtensionStatusType status)
        {
            switch (status)
            {
                case ExtensionStatusType.RemoveFromDialPlan:
                    break;
                case ExtensionStatusType.HintRemoveFromDialPlan:
                    break;
                case ExtensionStatusType.Idle:
                    this.pictureBoxChannel.Image = Images.Png(ImageType.User_Green);
                    BackColor = _GreedColor;
                    break;
                case ExtensionStatusType.InUse:
                    break;
                case ExtensionStatusType.Busy:
                    break;
                case ExtensionStatusType.Unavailable:
                    this.pictureBoxChannel.Image = Images.Png(ImageType.User_Red);
                    BackColor = _RedColor;
                    // Unavailable also clears any action text left over from an earlier call.
                    this.labelAction.Text = "";
                    break;
                case ExtensionStatusType.Ringing:
                    break;
                case ExtensionStatusType.InUse_Ringing:
                    break;
                case ExtensionStatusType.Hold:
                    break;
                case ExtensionStatusType.InUse_Hold:
                    break;
                case ExtensionStatusType.Unknown:
                    break;
                case ExtensionStatusType.Onhold:
                    break;
                case ExtensionStatusType.HintInUse_Ringing:
                    break;
                case ExtensionStatusType.HintInUse_Hold:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Writes the second caption row, which Init never sets.
        /// </summary>
        public void SetActionText(string str)
        {
            this.labelAction.Text = str;
        }
        /// <summary>
        /// Only Ring, Ringing, Up and Busy replace the icon, each with a phone-call GIF of its own
        /// colour; other states keep the current image and background.
        /// </summary>
        public void ChangeState(ChannelStateType state)
        {
            Image img = Images.Png(ImageType.USER_BLACK);
            switch (state)
            {
                case ChannelStateType.Down:
                    break;
                case ChannelStateType.Rsrvd:
                    break;
                case ChannelStateType.OffHook:
                    break;
                case ChannelStateType.Dialing:
                    break;
                case ChannelStateType.Ring:
                    this.pictureBoxChannel.Image = img = Images.Gif(GifType.Phone_Call_Green);
                    break;
                case ChannelStateType.Ringing:
                    this.pictureBoxChannel.Image = img = Images.Gif(GifType.Phone_Call_Blue);
                    break;
                case ChannelStateType.Up:
                    this.pictureBoxChannel.Image = img = Images.Gif(GifType.Phone_Call_Red);
                    break;
                case ChannelStateType.Busy:
                    this.pictureBoxChannel.Image = img = Images.Gif(GifType.Phone_Call_White);
                    break;
                case ChannelStateType.DialingOffhook:
                    break;
                case ChannelStateType.PreRing:
                    break;
                case ChannelStateType.Unknown:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Goes through ChangeStatus so the idle icon and colour stay defined in one place, then
        /// clears the action row; the title caption is kept.
        /// </summary>
        public void Reset()
        {
            ChangeStatus(ExtensionStatusType.Idle);
            SetActionText("");
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.pictureBoxChannel = new PictureBox();
            this.labelTitle = new Label();
            this.labelAction = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxChannel)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxChannel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelTitle, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelAction, 1, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(342, 75);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pictureBoxChannel
            // 
            this.pictureBoxChannel.Dock = DockStyle.Fill;
            this.pictureBoxChannel.Location = new Point(3, 3);
            this.pictureBoxChannel.Name = "pictureBoxChannel";
            this.pictureBoxChannel.Size = new Size(24, 22);
            this.pictureBoxChannel.TabIndex = 0;
            this.pictureBoxChannel.TabStop = false;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Dock = DockStyle.Fill;
            this.labelTitle.Location = new Point(33, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(306, 28);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "label1";
            this.labelTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelAction
            // 
            this.labelAction.AutoSize = true;
            this.labelAction.Dock = DockStyle.Fill;
            this.labelAction.Location = new Point(33, 28);
            this.labelAction.Name = "labelAction";
            this.labelAction.Size = new Size(306, 28);
            this.labelAction.TabIndex = 1;
            this.labelAction.Text = "";
            this.labelAction.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ucExten
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Name = "ucExten";
            this.Size = new Size(342, 75);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.pictureBoxChannel)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
