namespace ALSARIA.Controls.MessageForms
{
    partial class NotificationMessage
    {
        private System.ComponentModel.IContainer components = null;

       protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.pnlMessageContainer = new System.Windows.Forms.Panel();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.lblClose = new System.Windows.Forms.Label();
            this.lblTitleText = new System.Windows.Forms.Label();
            this.pnlMessageContainer.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.AutoEllipsis = true;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Location = new System.Drawing.Point(0, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(266, 77);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "متن پیغام را اینجا وارد نمائید";
            // 
            // pnlMessageContainer
            // 
            this.pnlMessageContainer.BackColor = System.Drawing.Color.Transparent;
            this.pnlMessageContainer.Controls.Add(this.lblMessage);
            this.pnlMessageContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMessageContainer.Location = new System.Drawing.Point(3, 36);
            this.pnlMessageContainer.Name = "pnlMessageContainer";
            this.pnlMessageContainer.Size = new System.Drawing.Size(266, 77);
            this.pnlMessageContainer.TabIndex = 2;
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Panel1.Controls.Add(this.lblClose);
            this.Panel1.Controls.Add(this.lblTitleText);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(3, 3);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(266, 29);
            this.Panel1.TabIndex = 3;
            // 
            // lblClose
            // 
            this.lblClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblClose.Image = Resource.Images.Png(ALSARIA.Resource.ImageType.closeee);
            this.lblClose.Location = new System.Drawing.Point(237, 0);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(29, 29);
            this.lblClose.TabIndex = 1;
            this.lblClose.Click += new System.EventHandler(this.lblClose_Click);
            // 
            // lblTitleText
            // 
            this.lblTitleText.AutoEllipsis = true;
            this.lblTitleText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitleText.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTitleText.ForeColor = System.Drawing.Color.Navy;
            this.lblTitleText.Location = new System.Drawing.Point(0, 0);
            this.lblTitleText.Name = "lblTitleText";
            this.lblTitleText.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.lblTitleText.Size = new System.Drawing.Size(266, 29);
            this.lblTitleText.TabIndex = 0;
            this.lblTitleText.Text = "پیغام سیستمی";
            this.lblTitleText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NotificationMessage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = Resource.Images.Png(ALSARIA.Resource.ImageType.notif);
            this.ClientSize = new System.Drawing.Size(272, 116);
            this.ControlBox = false;
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.pnlMessageContainer);
            this.Font = new System.Drawing.Font("B Mitra", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(278, 122);
            this.Name = "NotificationMessage";
            this.Opacity = 0.9; 
            this.Padding = new System.Windows.Forms.Padding(3);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.NotificationMessage_Shown);
            this.MouseEnter += new System.EventHandler(this.NotificationMessage_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.NotificationMessage_MouseLeave);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NotificationMessage_KeyDown);
            this.pnlMessageContainer.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Panel pnlMessageContainer;
        private System.Windows.Forms.Panel Panel1;
        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.Label lblTitleText;

    }
}
