/*
 * Shows a dialog that creates or edits a PopularityCoupon discount coupon. The constructor sets up
 * the toolbar and sets ForEdit. When id is positive, it loads the record through
 * PopularityDiscountCouponBll and assigns it to MyObject, whose setter fills the controls. Saving
 * runs CheckFormFields, copies the controls back into MyObject and writes it inside a database
 * transaction. It then opens a second database context to decide whether to offer an SMS to the
 * assigned customer. The checkbox and radio-button handlers keep each input visible and enabled
 * only while its option is selected.
 */
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Sms;
using ALSARIA.Static;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.Trade.CustomerClub.BaseFolder.CouponFolder
{
    public class frmDiscountCouponAdd : ALSARIA.Controls.frmBaseNew
    {
        #region Fields (2) 

        /// <summary>
        /// Backing field for ForEdit; at save time it decides between Update and Add.
        /// </summary>
        private bool _ForEdit;
        /// <summary>
        /// Backing field for MyObject; the setter pushes the entity into the controls, while save
        /// writes control values into it.
        /// </summary>
        private PopularityCoupon _MyObject;

        #endregion Fields 
        #region Constructors (1) 

        /// <summary>
        /// When id is 0 or negative nothing is loaded and MyObject stays null, so the controls keep
        /// their designer defaults.
        /// </summary>
        public frmDiscountCouponAdd(bool forEdit, int id)
        {
            InitializeComponent();

            #region Toolbar
            btnClose.Image = Images.Png(ImageType.Undo);

            var bb = new List<ToolbarButton>();
            bb.Add(new ToolbarButton { Type = ButtonType.Save, Click = OnbtnSaveClick });
            bb.Add(new ToolbarButton { Type = ButtonType.Close, Click = OnbtnCloseClick });
            ucToolbar.Init(bb, true, "");
            #endregion

            this.ForEdit = forEdit;
            if (id > 0)
            {
                // The context is disposed right after GetByID, so the loaded entity is used
                // outside the context that read it.
                using (var dbHesabdari = GetDb())
                {
                    this.MyObject = new PopularityDiscountCouponBll(CurrentUser).GetByID(id, dbHesabdari);
                }

            }

        }

        /// <summary>
        /// Replaces whatever code is in txtText with the BLL's RandomString result for
        /// "CouponCodeSource" and 8.
        /// </summary>
        public void GenerateCode()
        {
            txtText.Text = new PopularityDiscountCouponBll(CurrentUser).RandomString("CouponCodeSource", 8);
        }
        #endregion Constructors 
        #region Properties (3) 

        /// <summary>
        /// Empty override, so this form adds no checks through this hook.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Setting the value also retitles the form with the localized Edit or Add word.
        /// </summary>
        public override bool ForEdit
        {
            get
            {
                return _ForEdit;
            }
            set
            {
                _ForEdit = value;
                this.Text = value ? LandedorLanguage.GetWord("HItions.form_Edit") : LandedorLanguage.GetWord("HItions.form_Add");
            }
        }

        /// <summary>
        /// A null value resets only the tracking Mat_ID and the code text, while other controls
        /// keep their contents.
        /// </summary>
        public PopularityCoupon MyObject
        {
            get
            {
                return _MyObject;
            }
            set
            {
                _MyObject = value;
                if (value == null)
                {
                    ucTracking.Mat_ID = 0;
                    txtText.Text = string.Empty;
                }

                else
                {
                    ucTracking.Mat_ID = value.Mat_ID;
                    txtText.Text = value.Code;
                    // A null Taf_ID means the coupon is not tied to a customer, so the checkbox is
                    // cleared and tafPro is hidden by its CheckedChanged handler.
                    if (value.Taf_ID.HasValue)
                    {
                        chkAllocationToCustomer.Checked = true;
                        tafPro.SetTafsili(value.Taf_ID);
                    }
                    else
                    {
                        chkAllocationToCustomer.Checked=false; 
                    }
                    // Only the Amount type selects the Rial option, and any other Dom_ID is shown
                    // as a percent. Checking a radio button fires its CheckedChanged handler,
                    // which reveals the matching textbox.
                    if(value.Dom_ID == (int)Dom.PopularityDiscountType_Amount)
                    {
                        rdbRial.Checked = true;
                        txtRial.Text = ALSARIA.Utility.Types.ToString(value.Value,true);
                    }
                    else
                    {
                        rdbPercent.Checked = true;
                        txtPercent.Text=  ALSARIA.Utility.Types.ToString(value.Value,true);

                    }
                    ucFromDate.SetIntegerDate(value.FromDate);
                    ucToDate.SetIntegerDate(value.ToDate);
                    txtDescription.Text = value.Description;

                }
            }
        }

        #endregion Properties 
        #region Methods (7) 

        // Public Methods (1) 

        public override bool CheckFormFields()
        {
            // Checks run in order, and the first failure shows a message, focuses the offending
            // control and returns false. The code is trimmed first, so a code of only spaces
            // counts as empty.
            if (string.IsNullOrEmpty(txtText.Text.Trim()))
            {
                OkErrorMessage.ShowMessage(HasCodingLanguage.HesabdariVaziateHesabErr2);
                txtText.Focus();
                return false;
            }
            if (chkAllocationToCustomer.Checked)
            {
                if (tafPro.MyTafsili == null)
                {
                    OkErrorMessage.ShowMessage(HasCodingLanguage.message_TafsiliNotSelected);
                    this.tafPro.Focus();
                    return false;
                }
            }

            // An amount must be above 0. A percent must be strictly between 0 and 100: 15 passes,
            // while 0 and 100 both fail.
            if (rdbRial.Checked)
            {
                if (txtRial.DecimalValue <= 0)
                {
                    OkErrorMessage.ShowMessage(HasCodingLanguage.message_PopularityCouponAmountNotEntered);
                    this.txtRial.Focus();
                    return false;
                }
            }
            else
            {
                if (txtPercent.DecimalValue <= 0)
                {
                    OkErrorMessage.ShowMessage(HasCodingLanguage.message_PopularityCouponPercentNotEntered);
                    this.txtPercent.Focus();
                    return false;
                }
                if (txtPercent.DecimalValue >= 100)
                {
                    OkErrorMessage.ShowMessage(HasCodingLanguage.message_PopularityCouponPercentIsInvalid);
                    this.txtPercent.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Nothing is written unless CheckFormFields returns true.
        /// </summary>
        private void OnbtnSaveClick(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;

            // In add mode a fresh entity replaces any loaded one, so the save is always an insert.
            if (!this.ForEdit)
            {
                _MyObject = new PopularityCoupon();
            }
            MyObject.Code = txtText.Text.Trim();
            MyObject.Mat_ID = ucTracking.Mat_ID;
            if (chkAllocationToCustomer.Checked)
            {
                // MyTafsili is not null here because CheckFormFields rejected an empty selection
                // while the checkbox was checked.
                MyObject.Taf_ID = tafPro.MyTafsili.ID;
            }
            else
                MyObject.Taf_ID = null;
            if (rdbRial.Checked)
            {
                MyObject.Dom_ID = (int)Dom.PopularityDiscountType_Amount;
                MyObject.Value = txtRial.DecimalValue;
            }
            else
            {
                MyObject.Dom_ID = (int)Dom.PopularityDiscountType_Percent;
                MyObject.Value = txtPercent.DecimalValue;

            }
            // A date control without a valid date is stored as 0 instead of being rejected.
            if (ucFromDate.IsValidDate())
                MyObject.FromDate = ucFromDate.GetIntegerDate();
            else
                MyObject.FromDate =0;
            if (ucToDate.IsValidDate())
                MyObject.ToDate = ucToDate.GetIntegerDate();
            else
                MyObject.ToDate = 0;
            MyObject.Description = txtDescription.Text.Trim();




            var MyBll = new PopularityDiscountCouponBll(UserStatic.CurrentUser);
            using (var dbHesabdari = GetDb())
            {
                // Update or Add is committed only if it does not throw. On an exception the
                // transaction is rolled back, the error is shown and the method returns, so the
                // SMS step is skipped.
                var tx = dbHesabdari.Database.BeginTransaction();
                try
                {
                    
                    if (this.ForEdit)
                    {
                        MyBll.Update(MyObject, dbHesabdari);
                    }
                    else
                    {
                        MyBll.Add(MyObject, dbHesabdari);
                    }
                    tx.Commit();
                    OkInfoMessage.ShowMessage();
                    // The form is closed with OK before the SMS step below runs, so callers see
                    // success even if no SMS is sent.
                    this.DialogResult = DialogResult.OK;
                    this.Close();

                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }

            }

            //ارسال پیامک 
            using (var dbHesabdari = GetDb())
            {
                // A null config ends the method quietly after a successful save.
                var config = new PopularitySettingBll(CurrentUser).GetConfig(dbHesabdari);
                if (config == null) return;

                if (config.SaleSetting.SendSmsAfterDiscountCoupon)
                {

                    // An SMS is offered only when sending is enabled in config and a customer was
                    // assigned. The mobile number comes from tafPro.MyPeople, and the coupon ID is
                    // passed as the PopularityDiscount key.
                    if (chkAllocationToCustomer.Checked && tafPro.MyTafsili != null)
                    {
                        var keyvalues = new List<KeyValue>()
                        {
                            new KeyValue(){ Key= KeyString.PopularityDiscount, Value = MyObject.ID},
                        };
                        var f = new frmSendCustomSms(SmsReferenceType.PopularityDiscountCouponSetting, tafPro.MyPeople.Mobile, keyvalues);
                        f.ShowDialog();
                    }
                }
            }
        }

        private void OncmdOKClick(object sender, EventArgs e)
        {
            CheckMahdoodiat();

        }

        /// <summary>
        /// Cancel lets the caller tell a dismissed dialog apart from a saved one.
        /// </summary>
        private void OnbtnCloseClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// F2 and Escape press the toolbar buttons, so shortcuts run the same handlers as mouse
        /// clicks.
        /// </summary>
        private void OnticketingForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.Close).PerformClick();
        }




        #endregion Methods 

        /// <summary>
        /// Wired to btnClose, which InitializeComponent captions Generate despite its field name.
        /// </summary>
        private void usMatCode_ClickBtn(object sender, EventArgs e)
        {
            GenerateCode();
        }

        private void chkAllocationToCustomer_CheckedChanged(object sender, EventArgs e)
        {
            // tafPro starts hidden and disabled in the designer, and this keeps its visibility and
            // enabled state tied to the checkbox.
            tafPro.Enabled = tafPro.Visible = chkAllocationToCustomer.Checked;
            if (chkAllocationToCustomer.Checked)
                tafPro.Focus();
        }

        /// <summary>
        /// rdbRial starts checked and txtPercent starts hidden. Both radio buttons sit in
        /// tlpDiscountType, so checking one clears the other and both handlers run.
        /// </summary>
        private void rdbRial_CheckedChanged(object sender, EventArgs e)
        {
            txtRial.Enabled = txtRial.Visible = rdbRial.Checked;
            if (rdbRial.Checked)
                txtRial.Focus();
        }

        private void rdbPercent_CheckedChanged(object sender, EventArgs e)
        {
            txtPercent.Enabled = txtPercent.Visible = rdbPercent.Checked;
            if (rdbPercent.Checked)
                txtPercent.Focus();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for designer-created components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private ALSARIA.UserControls.ucTafsiliProperty tafPro;
        private System.Windows.Forms.Label lblCode;
        private ALSARIA.Controls.sTextBox txtText;
        private System.Windows.Forms.GroupBox grpDiscountType;
        private ALSARIA.Controls.sRadioButton rdbPercent;
        private ALSARIA.Controls.sRadioButton rdbRial;
        private System.Windows.Forms.TableLayoutPanel tlpDiscountType;
        private ALSARIA.Controls.sTextBox txtRial;
        private ALSARIA.Controls.sTextBox txtPercent;
        public ALSARIA.Controls.sCheckBox chkAllocationToCustomer;
        private System.Windows.Forms.Label lblDescription;
        private ALSARIA.Controls.sTextBox txtDescription;
        private ALSARIA.Controls.sButton btnClose;
        private System.Windows.Forms.GroupBox grpDate;
        private System.Windows.Forms.TableLayoutPanel tlpDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblToDate;
        private ALSARIA.UserControls.ucDate ucFromDate;
        private ALSARIA.UserControls.ucDate ucToDate;
        private ALSARIA.UserControls.ucTrackingCode ucTracking;

        /// <summary>
        /// Releases the designer component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: tlpMain holds tracking, code with Generate button, customer, discount
        /// type, validity dates and description in that row order, with the toolbar docked below.
        /// It also wires the button, checkbox, radio-button and KeyDown handlers. txtPercent is
        /// limited to two characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDiscountCouponAdd));
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.grpDate = new System.Windows.Forms.GroupBox();
            this.tlpDate = new System.Windows.Forms.TableLayoutPanel();
            this.ucFromDate = new ALSARIA.UserControls.ucDate();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.ucToDate = new ALSARIA.UserControls.ucDate();
            this.btnClose = new ALSARIA.Controls.sButton();
            this.grpDiscountType = new System.Windows.Forms.GroupBox();
            this.tlpDiscountType = new System.Windows.Forms.TableLayoutPanel();
            this.rdbRial = new ALSARIA.Controls.sRadioButton();
            this.txtRial = new ALSARIA.Controls.sTextBox();
            this.rdbPercent = new ALSARIA.Controls.sRadioButton();
            this.txtPercent = new ALSARIA.Controls.sTextBox();
            this.txtText = new ALSARIA.Controls.sTextBox();
            this.tafPro = new ALSARIA.UserControls.ucTafsiliProperty();
            this.lblCode = new System.Windows.Forms.Label();
            this.chkAllocationToCustomer = new ALSARIA.Controls.sCheckBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.ucTracking = new ALSARIA.UserControls.ucTrackingCode();
            this.tlpMain.SuspendLayout();
            this.grpDate.SuspendLayout();
            this.tlpDate.SuspendLayout();
            this.grpDiscountType.SuspendLayout();
            this.tlpDiscountType.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 309);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(492, 32);
            this.ucToolbar.TabIndex = 3;
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 3;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.ucTracking, 0, 0);
            this.tlpMain.Controls.Add(this.grpDate, 0, 4);
            this.tlpMain.Controls.Add(this.btnClose, 2, 1);
            this.tlpMain.Controls.Add(this.grpDiscountType, 0, 3);
            this.tlpMain.Controls.Add(this.txtText, 1, 1);
            this.tlpMain.Controls.Add(this.tafPro, 1, 2);
            this.tlpMain.Controls.Add(this.lblCode, 0, 1);
            this.tlpMain.Controls.Add(this.chkAllocationToCustomer, 0, 2);
            this.tlpMain.Controls.Add(this.lblDescription, 0, 5);
            this.tlpMain.Controls.Add(this.txtDescription, 1, 5);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 6;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Size = new System.Drawing.Size(492, 309);
            this.tlpMain.TabIndex = 4;
            // 
            // grpDate
            // 
            this.tlpMain.SetColumnSpan(this.grpDate, 3);
            this.grpDate.Controls.Add(this.tlpDate);
            this.grpDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDate.Location = new System.Drawing.Point(3, 199);
            this.grpDate.Name = "grpDate";
            this.grpDate.Size = new System.Drawing.Size(486, 59);
            this.grpDate.TabIndex = 58;
            this.grpDate.TabStop = false;
            this.grpDate.Text = "Validity period";
            // 
            // tlpDate
            // 
            this.tlpDate.ColumnCount = 5;
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDate.Controls.Add(this.ucFromDate, 1, 0);
            this.tlpDate.Controls.Add(this.lblFromDate, 0, 0);
            this.tlpDate.Controls.Add(this.lblToDate, 2, 0);
            this.tlpDate.Controls.Add(this.ucToDate, 3, 0);
            this.tlpDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDate.Location = new System.Drawing.Point(3, 19);
            this.tlpDate.Name = "tlpDate";
            this.tlpDate.RowCount = 2;
            this.tlpDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDate.Size = new System.Drawing.Size(480, 37);
            this.tlpDate.TabIndex = 39;
            // 
            // ucFromDate
            // 
            this.ucFromDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucFromDate.Changed = false;
            this.ucFromDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucFromDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFromDate.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucFromDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFromDate.Location = new System.Drawing.Point(218, 3);
            this.ucFromDate.Name = "ucFromDate";
            this.ucFromDate.Padding = new System.Windows.Forms.Padding(1);
            this.ucFromDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFromDate.Size = new System.Drawing.Size(144, 26);
            this.ucFromDate.TabIndex = 46;
            this.ucFromDate.Tag = "Date";
            // 
            // lblFromDate
            // 
            this.lblFromDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFromDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFromDate.Location = new System.Drawing.Point(368, 0);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(109, 32);
            this.lblFromDate.TabIndex = 45;
            this.lblFromDate.Tag = "Label";
            this.lblFromDate.Text = "From date:";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblToDate
            // 
            this.lblToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblToDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblToDate.Location = new System.Drawing.Point(168, 0);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(44, 32);
            this.lblToDate.TabIndex = 45;
            this.lblToDate.Tag = "Label";
            this.lblToDate.Text = "To:";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucToDate
            // 
            this.ucToDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucToDate.Changed = false;
            this.ucToDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucToDate.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucToDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToDate.Location = new System.Drawing.Point(18, 3);
            this.ucToDate.Name = "ucToDate";
            this.ucToDate.Padding = new System.Windows.Forms.Padding(1);
            this.ucToDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToDate.Size = new System.Drawing.Size(144, 26);
            this.ucToDate.TabIndex = 46;
            this.ucToDate.Tag = "Date";
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(65, 35);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(104, 26);
            this.btnClose.TabIndex = 57;
            this.btnClose.Tag = "Button";
            this.btnClose.Text = "Generate";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.ThemeIconID = "Refresh";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.usMatCode_ClickBtn);
            // 
            // grpDiscountType
            // 
            this.tlpMain.SetColumnSpan(this.grpDiscountType, 3);
            this.grpDiscountType.Controls.Add(this.tlpDiscountType);
            this.grpDiscountType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDiscountType.Location = new System.Drawing.Point(3, 99);
            this.grpDiscountType.Name = "grpDiscountType";
            this.grpDiscountType.Size = new System.Drawing.Size(486, 94);
            this.grpDiscountType.TabIndex = 55;
            this.grpDiscountType.TabStop = false;
            this.grpDiscountType.Text = "Discount type";
            // 
            // tlpDiscountType
            // 
            this.tlpDiscountType.ColumnCount = 2;
            this.tlpDiscountType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tlpDiscountType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDiscountType.Controls.Add(this.rdbRial, 0, 0);
            this.tlpDiscountType.Controls.Add(this.txtRial, 1, 0);
            this.tlpDiscountType.Controls.Add(this.rdbPercent, 0, 1);
            this.tlpDiscountType.Controls.Add(this.txtPercent, 1, 1);
            this.tlpDiscountType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDiscountType.Location = new System.Drawing.Point(3, 19);
            this.tlpDiscountType.Name = "tlpDiscountType";
            this.tlpDiscountType.RowCount = 3;
            this.tlpDiscountType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDiscountType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDiscountType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDiscountType.Size = new System.Drawing.Size(480, 72);
            this.tlpDiscountType.TabIndex = 39;
            // 
            // rdbRial
            // 
            this.rdbRial.Checked = true;
            this.rdbRial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbRial.Location = new System.Drawing.Point(368, 3);
            this.rdbRial.Name = "rdbRial";
            this.rdbRial.Size = new System.Drawing.Size(109, 26);
            this.rdbRial.TabIndex = 38;
            this.rdbRial.TabStop = true;
            this.rdbRial.Tag = "Label";
            this.rdbRial.Text = "Amount";
            this.rdbRial.UseVisualStyleBackColor = true;
            this.rdbRial.CheckedChanged += new System.EventHandler(this.rdbRial_CheckedChanged);
            // 
            // txtRial
            // 
            this.txtRial.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtRial.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtRial.HelpIndex = null;
            this.txtRial.Location = new System.Drawing.Point(212, 3);
            this.txtRial.MaxLength = 100;
            this.txtRial.Multiline = true;
            this.txtRial.Name = "txtRial";
            this.txtRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRial.Size = new System.Drawing.Size(150, 26);
            this.txtRial.TabIndex = 46;
            this.txtRial.Tag = "TextBox";
            this.txtRial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRial.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtRial.WaterMark = "";
            // 
            // rdbPercent
            // 
            this.rdbPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbPercent.Location = new System.Drawing.Point(368, 35);
            this.rdbPercent.Name = "rdbPercent";
            this.rdbPercent.Size = new System.Drawing.Size(109, 26);
            this.rdbPercent.TabIndex = 38;
            this.rdbPercent.Tag = "Label";
            this.rdbPercent.Text = "Percent";
            this.rdbPercent.UseVisualStyleBackColor = true;
            this.rdbPercent.CheckedChanged += new System.EventHandler(this.rdbPercent_CheckedChanged);
            // 
            // txtPercent
            // 
            this.txtPercent.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPercent.Enabled = false;
            this.txtPercent.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPercent.HelpIndex = null;
            this.txtPercent.Location = new System.Drawing.Point(212, 35);
            this.txtPercent.MaxLength = 2;
            this.txtPercent.Multiline = true;
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPercent.Size = new System.Drawing.Size(150, 26);
            this.txtPercent.TabIndex = 46;
            this.txtPercent.Tag = "TextBox";
            this.txtPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercent.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtPercent.Visible = false;
            this.txtPercent.WaterMark = "%";
            // 
            // txtText
            // 
            this.txtText.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtText.HelpIndex = null;
            this.txtText.Location = new System.Drawing.Point(175, 35);
            this.txtText.MaxLength = 100;
            this.txtText.Multiline = true;
            this.txtText.Name = "txtText";
            this.txtText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtText.Size = new System.Drawing.Size(194, 26);
            this.txtText.TabIndex = 46;
            this.txtText.Tag = "TextBox";
            this.txtText.WaterMark = "";
            // 
            // tafPro
            // 
            this.tafPro.btnText = "...";
            this.tafPro.Changed = false;
            this.tafPro.ChangedTafsili = false;
            this.tlpMain.SetColumnSpan(this.tafPro, 2);
            this.tafPro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tafPro.Enabled = false;
            this.tafPro.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tafPro.LabelText = "Customer";
            this.tafPro.lblText = "";
            this.tafPro.Location = new System.Drawing.Point(3, 67);
            this.tafPro.lstColumnsSize = new int[] {
        0,
        100,
        50};
            this.tafPro.MyBankAccount = null;
            this.tafPro.MyCompany = null;
            this.tafPro.MyCost = null;
            this.tafPro.MyPeople = null;
            this.tafPro.MySandoogh = null;
            this.tafPro.MyService = null;
            this.tafPro.MyTafsili = null;
            this.tafPro.Name = "tafPro";
            this.tafPro.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Customer;
            this.tafPro.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Customer;
            this.tafPro.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("tafPro.NoeHesabTafsiliList")));
            this.tafPro.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tafPro.Size = new System.Drawing.Size(366, 26);
            this.tafPro.TabIndex = 44;
            this.tafPro.txtText = "";
            this.tafPro.txtWaterMarkText = "";
            this.tafPro.Visible = false;
            // 
            // lblCode
            // 
            this.lblCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCode.Location = new System.Drawing.Point(375, 32);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(114, 32);
            this.lblCode.TabIndex = 45;
            this.lblCode.Tag = "Label";
            this.lblCode.Text = "Coupon code:";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkAllocationToCustomer
            // 
            this.chkAllocationToCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAllocationToCustomer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkAllocationToCustomer.Location = new System.Drawing.Point(372, 64);
            this.chkAllocationToCustomer.Margin = new System.Windows.Forms.Padding(0);
            this.chkAllocationToCustomer.Name = "chkAllocationToCustomer";
            this.chkAllocationToCustomer.Size = new System.Drawing.Size(120, 32);
            this.chkAllocationToCustomer.TabIndex = 56;
            this.chkAllocationToCustomer.TabStop = false;
            this.chkAllocationToCustomer.Tag = "CheckBox";
            this.chkAllocationToCustomer.Text = "Assign to customer";
            this.chkAllocationToCustomer.UseVisualStyleBackColor = true;
            this.chkAllocationToCustomer.CheckedChanged += new System.EventHandler(this.chkAllocationToCustomer_CheckedChanged);
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescription.Location = new System.Drawing.Point(375, 261);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(114, 48);
            this.lblDescription.TabIndex = 45;
            this.lblDescription.Tag = "Label";
            this.lblDescription.Text = "Description:";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDescription
            // 
            this.tlpMain.SetColumnSpan(this.txtDescription, 2);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 264);
            this.txtDescription.MaxLength = 100;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(366, 42);
            this.txtDescription.TabIndex = 46;
            this.txtDescription.Tag = "TextBox";
            this.txtDescription.WaterMark = "";
            // 
            // ucTracking
            // 
            this.ucTracking.Changed = false;
            this.tlpMain.SetColumnSpan(this.ucTracking, 2);
            this.ucTracking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTracking.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTracking.Location = new System.Drawing.Point(176, 3);
            this.ucTracking.lstColumnsSize = new int[] {
        120,
        100,
        40};
            this.ucTracking.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTracking.Mat_ID = ((long)(0));
            this.ucTracking.Name = "ucTracking";
            this.ucTracking.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTracking.Size = new System.Drawing.Size(312, 26);
            this.ucTracking.TabIndex = 59;
            this.ucTracking.txtText = "";
            // 
            // frmDiscountCouponAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 341);
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmDiscountCouponAdd";
            this.Text = "Discount coupon";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnticketingForm_KeyDown);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.grpDate.ResumeLayout(false);
            this.tlpDate.ResumeLayout(false);
            this.grpDiscountType.ResumeLayout(false);
            this.tlpDiscountType.ResumeLayout(false);
            this.tlpDiscountType.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
