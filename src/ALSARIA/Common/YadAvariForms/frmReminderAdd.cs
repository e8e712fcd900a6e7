/*
 * Collects a reminder's title, description and due date, and saves them as a YadAvari record
 * through YadAvariBll. The constructor fills the fields from its arguments, and MyObject loads or
 * clears them for an existing record. The form's Load handler runs after both. The due date is
 * either picked in dcStartDate or worked out from a day count typed in txtDays, and the two radio
 * buttons decide which of these inputs is enabled. Saving checks the title, builds a new record
 * from the inputs and calls Add or Update depending on ForEdit; on success it closes with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System.Windows.Forms.VisualStyles;

// ReSharper disable LocalizableElement


namespace ALSARIA.Common.YadAvariForms
{
    public class frmReminderAdd : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// Holds the record last given through MyObject. In edit mode its ID is the only value the
        /// save reuses, and then this field is replaced by the newly built record.
        /// </summary>
        private YadAvari entity;
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private ucDate dcStartDate;
        private ALSARIA.Controls.sTextBox txtDays;
        private ALSARIA.Controls.sTextBox txtTitle;
        private Label lblTitle;
        private ucToolbarProperty tlbctrl;
        private ALSARIA.Controls.sTextBox txtSharh;
        private Label lblSharh;
        private ALSARIA.Controls.sRadioButton rbStartDate;
        private ALSARIA.Controls.sRadioButton rbDays;
        private GroupBox groupBox1;

        /// <summary>
        /// Tafsili_ID and Refrences_ID are copied to the saved record only when greater than zero;
        /// zero or a negative value leaves those fields unset.
        /// </summary>
        public long Tafsili_ID { get; set; }
        public int Refrences_ID { get; set; }
        public NoeYadAvari NoeYadAvariForm { get; set; }

        /// <summary>
        /// Setting txtDays.Text fires txtDays_TextChanged, so a positive days argument replaces the
        /// tarikh date with today plus that many days. When days is zero or less, the tarikh value
        /// stands.
        /// </summary>
        public frmReminderAdd(NoeYadAvari Noe, string title, string sharh, int tarikh, int days, int refrencesId, long tafId)
        {
            InitializeComponent();
            BuildToolobar();
            NoeYadAvariForm = Noe;
            Refrences_ID = refrencesId;
            Tafsili_ID = tafId;
            txtTitle.Text = title;
            txtSharh.Text = sharh;
            dcStartDate.SetIntegerDate(tarikh);

            if (days > 0)
            {
                txtDays.Text = days.ToString();
            }
        }


        /// <summary>
        /// Save and Cancel buttons with F2 and Escape shortcuts; frmReminderAdd_KeyDown presses the
        /// same buttons for those keys.
        /// </summary>
        private void BuildToolobar()
        {
            var btnList = new List<ToolbarButton>();
            btnList.Add(new ToolbarButton
            {
                Type = ButtonType.Save,
                Click = btnSave_Click,
                Shortcut = "F2"
            });
            btnList.Add(new ToolbarButton
            {
                Type = ButtonType.Cancel,
                Click = btnCancel_Click,
                Shortcut = "Escape"
            });

            tlbctrl.Init(btnList, true, "");

        }


        /// <summary>
        /// Runs after the constructor and after any MyObject assignment made before the form is
        /// shown; when not in edit mode and no due date has been set, it sets the due date to today.
        /// </summary>
        private void frmReminderAdd_Load(object sender, EventArgs e)
        {
            Initial();
            if (!ForEdit && dcStartDate.GetIntegerDate() <= 0)
            {
                dcStartDate.SetIntegerDate(PersianNowDate.NowInt());
            }
         }

        private void Initial()
        {
        }

        /// <summary>
        /// Assigning a record copies its due date, title and description into the controls but
        /// leaves txtDays unchanged. Assigning null clears the title, description and day count and
        /// resets the date to today.
        /// </summary>
        public YadAvari MyObject
        {
            get
            {
                return entity;
            }
            set
            {
                entity = value;
                if (value != null)
                {
                    dcStartDate.SetIntegerDate(value.TarikhSarResid);
                    txtTitle.Text = value.Title;
                    txtSharh.Text = value.Sharh;
                }
                else
                {
                    txtDays.Text = string.Empty;
                    dcStartDate.SetIntegerDate(PersianNowDate.NowInt());
                    txtSharh.Text = string.Empty;
                    txtTitle.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// The title is trimmed first, so a title of only spaces counts as empty; returning false
        /// stops the save.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (txtTitle.Text.Trim().Length < 1)
            {
                OkErrorMessage.ShowMessage("لطفا عنوان را مشخص فرمایید.");
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            if (!CheckFormFields())
                return;
            // The object initializer reads the previous entity's ID before this field is
            // overwritten, so in edit mode MyObject must have been set. Fields this method does
            // not assign are not carried over from the loaded record.
            entity = new YadAvari { ID = ForEdit ? entity.ID : 0 };
            entity.ID = ForEdit ? entity.ID : 0;
            entity.Sharh = txtSharh.Text.Trim();
            entity.Title = txtTitle.Text.Trim();
            // Tarikh and TarikhSabt both get today's date; only TarikhSarResid comes from the
            // user.
            entity.Tarikh = PersianNowDate.NowInt();
            entity.TarikhSarResid = dcStartDate.GetIntegerDate();
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (int)PersianNowDate.NowTimeInt();
            entity.Kar_ID = UserStatic.CurrentUser.ID;
            entity.Dom_ID_Vaziat = 233;
            if (Tafsili_ID > 0)
                entity.Taf_ID = Tafsili_ID;

            entity.Dom_ID_Noe = NoeYadAvariForm.ToShort();
            if (Refrences_ID > 0)
                entity.Refrences_ID = Refrences_ID;
            var bll = new YadAvariBll(UserStatic.CurrentUser);
            var result = false;
            if (!ForEdit)
            {
                // The context from GetDb is disposed as soon as Add returns, before any message is
                // shown.
                using (var DB = GetDb())
                    result = (bll.Add(entity, DB));
                if (result)
                {
                    OkInfoMessage.ShowMessage("اطلاعات با موفقیت ثبت شد.");
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    // On failure the business layer's LastOperationResult text is shown and
                    // DialogResult is set to Cancel.
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    DialogResult = DialogResult.Cancel;
                    return;
                }

            }
            else
            {
                using (var DB = GetDb())
                    result = (bll.Update(entity, DB));
                if (result)
                {
                    OkInfoMessage.ShowMessage("اطلاعات با موفقیت ثبت شد.");
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    DialogResult = DialogResult.Cancel;
                    return;
                }
            }

        }

        private void txtDays_Leave(object sender, EventArgs e)
        {
        }

      

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }



        /// <summary>
        /// F2 and Escape fire the toolbar's Save and Cancel buttons through PerformClick, so a key
        /// press and a click take the same path.
        /// </summary>
        private void frmReminderAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                tlbctrl.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                tlbctrl.Button(ButtonType.Cancel).PerformClick();
        }

        private void txtTitle_TextChanged(object sender, EventArgs e)
        {
        }





        private void txtDays_TextChanged(object sender, EventArgs e)
        {
            wrkDays();
        }

    
        private void rbStartDate_CheckedChanged(object sender, EventArgs e)
        {
            enableditms();
        }

        /// <summary>
        /// rbStartDate, captioned Days, enables txtDays, and rbDays, captioned Due date, enables
        /// dcStartDate. Both CheckedChanged handlers call this because switching raises the event
        /// on both buttons. Setting SelectionStart to MaxLength (15) puts the caret after the text,
        /// since the position is limited to the text length.
        /// </summary>
        private void enableditms()
        {
            txtDays.Enabled = rbStartDate.Checked;
            dcStartDate.Enabled = rbDays.Checked;
            if (txtDays.Enabled)
            {
                txtDays.Focus();
                txtDays.SelectionStart = txtDays.MaxLength;
            }
            if(dcStartDate.Enabled)
                dcStartDate.Focus();
        }

        private void rbDays_CheckedChanged(object sender, EventArgs e)
        {
            enableditms();
        }

        /// <summary>
        /// Only a positive day count changes the date: typing 10 sets dcStartDate to today plus 10
        /// days through AddToDate, while an empty, zero or negative value leaves the date as it is.
        /// Focus then returns to txtDays with the caret after the last digit.
        /// </summary>
        private void wrkDays()
        {
            if (txtDays.IntegerValue > 0)
            {
                dcStartDate.SetIntegerDate(PersianNowDate.AddToDate(PersianNowDate.NowInt(), txtDays.IntegerValue));
                txtDays.Focus();
                if (txtDays.TextLength > 0)
                    txtDays.SelectionStart = txtDays.TextLength;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The days box starts disabled and rbDays starts checked, so the date picker is the active
        /// input when the form opens. txtDays takes numeric input only, and the description box
        /// shares the title's TextChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tableLayoutPanel1 = new TableLayoutPanel();
            rbStartDate = new ALSARIA.Controls.sRadioButton();
            txtTitle = new ALSARIA.Controls.sTextBox();
            lblTitle = new Label();
            txtSharh = new ALSARIA.Controls.sTextBox();
            lblSharh = new Label();
            rbDays = new ALSARIA.Controls.sRadioButton();
            txtDays = new ALSARIA.Controls.sTextBox();
            dcStartDate = new ucDate();
            tlbctrl = new ucToolbarProperty();
            groupBox1 = new GroupBox();
            tableLayoutPanel1.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tableLayoutPanel1.Controls.Add(rbStartDate, 0, 0);
            tableLayoutPanel1.Controls.Add(txtTitle, 1, 2);
            tableLayoutPanel1.Controls.Add(lblTitle, 0, 2);
            tableLayoutPanel1.Controls.Add(txtSharh, 1, 3);
            tableLayoutPanel1.Controls.Add(lblSharh, 0, 3);
            tableLayoutPanel1.Controls.Add(rbDays, 0, 1);
            tableLayoutPanel1.Controls.Add(txtDays, 1, 0);
            tableLayoutPanel1.Controls.Add(dcStartDate, 1, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 19);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(478, 235);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // rbStartDate
            // 
            rbStartDate.AutoSize = true;
            rbStartDate.BackColor = Color.FromArgb(235, 245, 255);
            rbStartDate.Dock = DockStyle.Fill;
            rbStartDate.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point);
            rbStartDate.Location = new Point(331, 3);
            rbStartDate.Name = "rbStartDate";
            rbStartDate.Size = new Size(144, 26);
            rbStartDate.TabIndex = 45;
            rbStartDate.Text = "Days";
            rbStartDate.UseVisualStyleBackColor = false;
            rbStartDate.CheckedChanged += rbStartDate_CheckedChanged;
            // 
            // txtTitle
            // 
            txtTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTitle.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtTitle.HelpIndex = null;
            txtTitle.Location = new Point(3, 67);
            txtTitle.Multiline = true;
            txtTitle.Name = "txtTitle";
            txtTitle.RightToLeft = RightToLeft.Yes;
            txtTitle.Size = new Size(322, 26);
            txtTitle.TabIndex = 3;
            txtTitle.TextChanged += txtTitle_TextChanged;
            // 
            // lblTitle
            // 
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblTitle.Location = new Point(331, 64);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(144, 32);
            lblTitle.TabIndex = 8;
            lblTitle.Text = "Title";
            lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSharh
            // 
            txtSharh.AcceptsReturn = true;
            txtSharh.Dock = DockStyle.Fill;
            txtSharh.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtSharh.HelpIndex = null;
            txtSharh.Location = new Point(3, 99);
            txtSharh.Multiline = true;
            txtSharh.Name = "txtSharh";
            txtSharh.RightToLeft = RightToLeft.Yes;
            txtSharh.SendTabWhenDownKeyPressed = false;
            txtSharh.Size = new Size(322, 133);
            txtSharh.TabIndex = 3;
            txtSharh.TextChanged += txtTitle_TextChanged;
            // 
            // lblSharh
            // 
            lblSharh.Dock = DockStyle.Fill;
            lblSharh.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSharh.Location = new Point(331, 96);
            lblSharh.Name = "lblSharh";
            lblSharh.Size = new Size(144, 139);
            lblSharh.TabIndex = 8;
            lblSharh.Text = "Description";
            lblSharh.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // rbDays
            // 
            rbDays.AutoSize = true;
            rbDays.BackColor = Color.FromArgb(235, 245, 255);
            rbDays.Checked = true;
            rbDays.Dock = DockStyle.Fill;
            rbDays.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point);
            rbDays.Location = new Point(331, 35);
            rbDays.Name = "rbDays";
            rbDays.Size = new Size(144, 26);
            rbDays.TabIndex = 45;
            rbDays.TabStop = true;
            rbDays.Text = "Due date";
            rbDays.UseVisualStyleBackColor = false;
            rbDays.CheckedChanged += rbDays_CheckedChanged;
            // 
            // txtDays
            // 
            txtDays.Enabled = false;
            txtDays.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtDays.HelpIndex = null;
            txtDays.Location = new Point(260, 3);
            txtDays.MaxLength = 15;
            txtDays.Multiline = true;
            txtDays.Name = "txtDays";
            txtDays.RightToLeft = RightToLeft.Yes;
            txtDays.Size = new Size(65, 26);
            txtDays.TabIndex = 1;
            txtDays.TextAlign = HorizontalAlignment.Right;
            txtDays.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            txtDays.WaterMark = "";
            txtDays.TextChanged += txtDays_TextChanged;
            txtDays.Leave += txtDays_Leave;
            // 
            // dcStartDate
            // 
            dcStartDate.BackColor = Color.LightSlateGray;
            dcStartDate.Cursor = Cursors.IBeam;
            dcStartDate.Dock = DockStyle.Left;
            dcStartDate.ErrorColor = Color.FromArgb(255, 0, 0);
            dcStartDate.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            dcStartDate.Location = new Point(177, 35);
            dcStartDate.Name = "dcStartDate";
            dcStartDate.Padding = new Padding(1);
            dcStartDate.Size = new Size(148, 26);
            dcStartDate.TabIndex = 2;
            // 
            // tlbctrl
            // 
            tlbctrl.Dock = DockStyle.Bottom;
            tlbctrl.Location = new Point(0, 257);
            tlbctrl.Margin = new Padding(0);
            tlbctrl.Name = "tlbctrl";
            tlbctrl.RightToLeft = RightToLeft.Yes;
            tlbctrl.Size = new Size(484, 34);
            tlbctrl.TabIndex = 44;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tableLayoutPanel1);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(484, 257);
            groupBox1.TabIndex = 45;
            groupBox1.TabStop = false;
            groupBox1.Text = "Reminder";
            // 
            // frmReminderAdd
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(484, 291);
            Controls.Add(groupBox1);
            Controls.Add(tlbctrl);
            MinimumSize = new Size(500, 330);
            Name = "frmReminderAdd";
            Text = "Add reminder";
            Load += frmReminderAdd_Load;
            KeyDown += frmReminderAdd_KeyDown;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
