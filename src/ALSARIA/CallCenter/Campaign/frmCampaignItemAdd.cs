/*
 * Shows a small dialog that adds or edits one phone-number item of a call-center campaign, with an
 * option to send an SMS. The constructor builds a toolbar with Save (F2) and Close (Esc), then
 * either loads an existing item by id, taking the campaign id from it, or keeps the campaign id it
 * was given. Save validates the phone box, builds a new CampaignItem from the form, and hands it
 * to CampaignItemBll's Add or Update inside one database transaction. It closes with DialogResult
 * OK on success or Cancel from Close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.CallCenter.Campaign_BLL;
using ALSARIA.Resource;

namespace ALSARIA.CallCenter.Campaign
{
    public class frmCampaignItemAdd: frmBaseNew
    {
        int Campaign_ID;
        bool forEdit;
        CampaignItem myObject;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblPhone;
        private ucToolbarProperty ucToolbar;
        private sTextBox txtPhone;
        private sCheckBox chkSmsSend;

        public frmCampaignItemAdd(bool forEdit,int campId, int id)
        {
            InitializeComponent();


            List<ToolbarButton> buutonsHeader = new List<ToolbarButton>();
            buutonsHeader.Add(new ToolbarButton
            {
                Type = ButtonType.Save,
                Shortcut = "F2",
                Click = Save
            });
            buutonsHeader.Add(new ToolbarButton
            {
                Type = ButtonType.Close,
                Shortcut = "Esc",
                Click = Close,
            });

            ucToolbar.Init(buutonsHeader, true, "");

            // Setting ForEdit also sets the window title, so it runs before any record is loaded.
            ForEdit = forEdit;

            // campId is used only when id is not positive; if id is positive but no item is found,
            // Campaign_ID keeps its default of 0.
            if (id > 0)
            {
                using (var db = GetDb())
                {
                    // Assigning through MyObject rather than the field also copies the stored
                    // phone number into txtPhone.
                    MyObject = (new CampaignItemBll(CurrentUser)).GetByID(id, db);
                }
                if (MyObject != null)
                {
                    Campaign_ID = MyObject.Campaign_ID;
                }
            } 
            else
                Campaign_ID = campId;

        }


        public override bool ForEdit
        {
            get
            {
                return forEdit;

            }
            set
            {
                forEdit = value;
                this.Text = value ? resCampaignItemAdd.frmCampaignItemAdd_ForEdit_Text : resCampaignItemAdd.frmCampaignItemAddNew_Text;
            }
        }

        public CampaignItem MyObject
        {
            get
            {
                return myObject;
            }
            set
            {
                myObject = value;
                // A null item clears the phone box instead of leaving stale text.
                if (value == null)
                    txtPhone.Text = string.Empty;
                else
                    txtPhone.Text = value.PhoneNumber;
            }
        }

        public override bool CheckFormFields()
        {
            // An empty or blank box is rejected here; the value is trimmed later in Save.
            if (string.IsNullOrWhiteSpace(txtPhone.Text))
            {
                OkErrorMessage.ShowMessage(resCampaignItemAdd.Phone_ValidationMsg);
                txtPhone.Focus();
                return false;
            }
            else
                return true;
        }

        private void Save(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            // A fresh object replaces the loaded one, so only the ID, phone and campaign id reach
            // the BLL; for example, editing item 42 sends ID 42, while adding sends ID 0.
            myObject = new CampaignItem()
            {
                ID = ForEdit && myObject != null ? myObject.ID : 0
            };
            // Trimming here pairs with the blank check in CheckFormFields; txtPhone's MaxLength of
            // 11 limits what can be typed.
            myObject.PhoneNumber = txtPhone.Text.Trim();
            myObject.Campaign_ID = Campaign_ID;
            CampaignItemBll campaignBll = new CampaignItemBll(CurrentUser);

            using (var db = GetDb())
            {
                // Add or Update and the SMS choice run on this one context, so the commit or
                // rollback covers all of their writes together.
                var tx = db.Database.BeginTransaction();

                try
                {
                    if (ForEdit)
                    {
                        campaignBll.Update(myObject, chkSmsSend.Checked, db);
                    }
                    else
                    {
                        campaignBll.Add(myObject, chkSmsSend.Checked, db);

                    }
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    // On failure the transaction is rolled back and the form stays open, so the
                    // user can correct the number and save again.
                    tx.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
                OkInfoMessage.ShowMessage();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void Close(object sender, EventArgs e)
        {
            // Cancel tells the caller nothing was saved.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void BasePhoneBook_Load(object sender, EventArgs e)
        {
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // The keys go through the toolbar buttons, so they run the same Save and Close
            // handlers as a mouse click.
            if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Close).PerformClick();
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

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblPhone = new Label();
            this.txtPhone = new sTextBox();
            this.ucToolbar = new ucToolbarProperty();
            this.chkSmsSend = new sCheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.chkSmsSend, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPhone, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPhone, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(392, 69);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblPhone
            // 
            this.lblPhone.Dock = DockStyle.Fill;
            this.lblPhone.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblPhone.Location = new Point(245, 0);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new Size(144, 32);
            this.lblPhone.TabIndex = 2;
            this.lblPhone.Text = "Phone number";
            this.lblPhone.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtPhone
            // 
            this.txtPhone.Dock = DockStyle.Fill;
            this.txtPhone.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtPhone.HelpIndex = null;
            this.txtPhone.Location = new Point(3, 3);
            this.txtPhone.MaxLength = 11;
            this.txtPhone.Multiline = true;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.RightToLeft = RightToLeft.Yes;
            this.txtPhone.Size = new Size(236, 26);
            this.txtPhone.TabIndex = 8;
            this.txtPhone.WaterMark = "Phone number";
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = DockStyle.Bottom;
            this.ucToolbar.Location = new Point(0, 69);
            this.ucToolbar.Margin = new Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = RightToLeft.Yes;
            this.ucToolbar.Size = new Size(392, 34);
            this.ucToolbar.TabIndex = 46;
            // 
            // chkSmsSend
            // 
            this.chkSmsSend.Checked = true;
            this.chkSmsSend.CheckState = CheckState.Checked;
            this.tableLayoutPanel1.SetColumnSpan(this.chkSmsSend, 2);
            this.chkSmsSend.Dock = DockStyle.Left;
            this.chkSmsSend.Font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.chkSmsSend.Location = new Point(129, 35);
            this.chkSmsSend.Name = "chkSmsSend";
            this.chkSmsSend.Size = new Size(260, 26);
            this.chkSmsSend.TabIndex = 25;
            this.chkSmsSend.Text = "Send SMS";
            this.chkSmsSend.UseVisualStyleBackColor = true;
            // 
            // frmCampaignItemAdd
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(392, 103);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmCampaignItemAdd";
            this.Text = resCampaignItemAdd.frmCampaignItemAddNew_Text;
            this.Load += new EventHandler(this.BasePhoneBook_Load);
            this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
