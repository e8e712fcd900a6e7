/*
 * Creates or edits one county record, held as an OtherProperty, under a chosen province. The
 * constructor builds the toolbar and sets the province picker's kind, and callers then set ForEdit
 * and MyObject to fill the fields. On load, CheckMahdoodiat enables OK only if the user holds the
 * permission for the current mode. OK validates the fields, builds a new OtherProperty from them
 * and calls ShahrestanBll Add or Update in one data context. On success the dialog closes with OK;
 * otherwise it shows the business layer's last message.
 */
namespace ALSARIA.Common.InfoForms
{
    using ALSARIA.Authentication_BLL;
    using ALSARIA.Common_BLL;
    using ALSARIA.Controls;
    using ALSARIA.Controls.MessageForms;
    using ALSARIA.Entity;
    using ALSARIA.EntityView;
    using ALSARIA.Enums;
    using ALSARIA.Static;
    using ALSARIA.UserControls;
    using ALSARIA.Utility;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class frmShahrestanAdd : frmBaseNew
    {
        /// <summary>
        /// The record being edited; btnOk_Click replaces it with the values it sends, so after an
        /// OK close it holds what was saved.
        /// </summary>
        private OtherProperty myObject = null;
        private System.ComponentModel.IContainer components = null;
        private GroupBox gbInfo;
        private TableLayoutPanel tblInfo;
        private Label lblnam;
        private Label lblShomare;
        private sTextBox txtCode;
        private sTextBox txtnam;
        private ucAutoCodeProperty cucLocalBankCode;
        private ucToolbarProperty ucToolbarShahrestanAdd;
        private ucOtherProperty cucOstan;

        public frmShahrestanAdd(bool forEdit)
        {
            this.components = null;
            this.InitializeComponent();
            // Set after InitializeComponent because the setter writes the title, which the
            // designer code would otherwise overwrite with its own text.
            this.ForEdit = forEdit;

            var lstToolBar = new List<ALSARIA.UserControls.ToolbarButton>();
            lstToolBar.Add(new ALSARIA.UserControls.ToolbarButton()
            {
                Type = ButtonType.Ok,
                Shortcut = System.Windows.Forms.Keys.F2,
                Click = new Action<object, EventArgs>(btnOk_Click),
            });
            lstToolBar.Add(new ALSARIA.UserControls.ToolbarButton()
            {
                Type = ButtonType.Close,
                Shortcut = System.Windows.Forms.Keys.F8,
                Click = new Action<object, EventArgs>(btnClose_Click),
            });
            this.ucToolbarShahrestanAdd.Init(lstToolBar, true, "");

            // Runs after InitializeComponent, so it replaces the OstanCountry kind that the
            // designer code assigns to the same picker.
            cucOstan.Noe = NoeRadifProperties.Province;
        }

        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;
                this.Text = ForEdit ? "اصلاح شهرستان" : "تعریف شهرستان";
            }
        }

        public OtherProperty MyObject
        {
            get => myObject;

            set
            {
                myObject = value;
                // A null value blanks every field and resets the province picker to 0, so the same
                // instance can be reused for a fresh entry.
                if (value == null)
                {
                    this.cucOstan.SetOtherProperties(0);

                    cucLocalBankCode.txtCode.Text = "";
                    txtnam.Text = "";
                    txtCode.Text = "";
                }
                else
                {
                    // A missing Pro_ID becomes 0, which resets the picker just as the null case
                    // does.
                    this.cucOstan.SetOtherProperties(value.Pro_ID.GetValueOrDefault());

                    cucLocalBankCode.txtCode.Text = value.Code.ToString();
                    txtnam.Text = value.Title;
                    txtCode.Text = value.Value;
                }
            }
        }

        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> lstMahdoodiat;

            var bll = new MahdoodiatBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
                lstMahdoodiat = bll.GetMahdoodiatView(OperationSystem.Common, db);

            // The permission name depends on the mode; if the user's list has no entry with that
            // name, the match is null and OK stays disabled. For example, in edit mode without the
            // Modify entry, OK is disabled.
            var mahdoodiat = ForEdit ?
                lstMahdoodiat.FirstOrDefault(a => a.Name.Equals("Common_MahdoodiatInfo_ModifyShahrestan")) :
                lstMahdoodiat.FirstOrDefault(a => a.Name.Equals("Common_MahdoodiatInfo_AddShahrestan"));

            ucToolbarShahrestanAdd.Button(ButtonType.Ok).Enabled = mahdoodiat != null && mahdoodiat.IsAllowed;
        }

        public override bool CheckFormFields()
        {
            // Checks run in order, province first and then name, and the first failure returns at
            // once, so at most one message is shown per attempt; the code field is not checked.
            if (cucOstan.MyOtherProperties == null)
            {
                cucOstan.Focus();
                OkErrorMessage.ShowMessage("لطفا استان شهرستان را انتخاب نمائید");

                return false;
            }

            if (Types.IsNull(txtnam.Text))
            {
                txtnam.Focus();
                txtnam.RaiseError();

                OkErrorMessage.ShowMessage(FarsiMessages.NameVaredNashode);

                return false;
            }

            return true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmShahrestanAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // Mirrors the toolbar shortcuts so that Escape also closes through the Close button's
            // handler.
            if (e.KeyCode == Keys.F2)
                ucToolbarShahrestanAdd.Button(ButtonType.Ok).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbarShahrestanAdd.Button(ButtonType.Close).PerformClick();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            var bll = new ShahrestanBll(UserStatic.CurrentUser);

            myObject = new OtherProperty()
            {
                ID = ForEdit ? myObject.ID : 0,
                Code = Types.ToInt(cucLocalBankCode.txtCode.Text),
                Pro_ID = cucOstan.MyOtherProperties.ID,
                Title = txtnam.Text,
                Value = txtCode.Text.Trim(),
            };

            using (HesabdariDBDataContext db = GetDb())
            {
                var result = ForEdit ? bll.Update(myObject, db) : bll.Add(myObject, db);

                // On failure the dialog stays open with the entered values so the user can correct
                // them.
                if (result)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);

            }
        }

        /// <summary>
        /// Runs at Load, so a ForEdit change made after construction but before showing is
        /// reflected in which permission is checked.
        /// </summary>
        private void frmShahrestanAdd_Load(object sender, EventArgs e) => CheckMahdoodiat();
        private void frmShahrestanAdd_FormClosing(object sender, FormClosingEventArgs e) { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.tblInfo = new System.Windows.Forms.TableLayoutPanel();
            this.cucOstan = new ALSARIA.UserControls.ucOtherProperty();
            this.cucLocalBankCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.txtCode = new ALSARIA.Controls.sTextBox();
            this.txtnam = new ALSARIA.Controls.sTextBox();
            this.lblnam = new System.Windows.Forms.Label();
            this.lblShomare = new System.Windows.Forms.Label();
            this.ucToolbarShahrestanAdd = new ALSARIA.UserControls.ucToolbarProperty();

            this.gbInfo.SuspendLayout();
            this.tblInfo.SuspendLayout();
            this.SuspendLayout();

            this.gbInfo.Controls.Add(this.tblInfo);
            this.gbInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbInfo.Location = new System.Drawing.Point(0, 0);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(512, 185);
            this.gbInfo.TabIndex = 0;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "مشخصات شهرستان";
            tblInfo.ColumnCount = 2;
            tblInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tblInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblInfo.Controls.Add((Control)cucOstan, 0, 1);
            tblInfo.Controls.Add((Control)cucLocalBankCode, 0, 0);
            tblInfo.Controls.Add((Control)txtCode, 1, 3);
            tblInfo.Controls.Add((Control)txtnam, 1, 2);
            tblInfo.Controls.Add((Control)lblnam, 0, 2);
            tblInfo.Controls.Add((Control)lblShomare, 0, 3);
            tblInfo.Dock = DockStyle.Fill;
            tblInfo.Location = new Point(3, 19);
            tblInfo.Name = "tblInfo";
            tblInfo.RowCount = 6;
            tblInfo.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tblInfo.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tblInfo.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tblInfo.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tblInfo.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tblInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblInfo.Size = new Size(506, 163);
            tblInfo.TabIndex = 0;

            this.cucOstan.btnText = "...";
            this.cucOstan.ChangedOtherProperties = false;
            this.tblInfo.SetColumnSpan(this.cucOstan, 2);
            this.cucOstan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cucOstan.LabelText = "استان*";
            this.cucOstan.lblText = "";
            this.cucOstan.Location = new System.Drawing.Point(3, 35);
            this.cucOstan.lstColumnsSize = new int[] {150, 100, 50};
            this.cucOstan.MyOtherProperties = null;
            this.cucOstan.Name = "cucOstan";
            this.cucOstan.Noe = ALSARIA.Enums.NoeRadifProperties.OstanCountry;
            this.cucOstan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cucOstan.Size = new System.Drawing.Size(500, 26);
            this.cucOstan.TabIndex = 44;
            this.cucOstan.txtText = "";
            this.cucOstan.txtWaterMarkText = "";

            this.tblInfo.SetColumnSpan(this.cucLocalBankCode, 2);
            this.cucLocalBankCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cucLocalBankCode.LabelText = "کد شهرستان";
            this.cucLocalBankCode.Location = new System.Drawing.Point(3, 2);
            this.cucLocalBankCode.lstColumnsSize = new int[] {150, 100, 70};
            this.cucLocalBankCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cucLocalBankCode.Name = "cucLocalBankCode";
            this.cucLocalBankCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cucLocalBankCode.Size = new System.Drawing.Size(500, 28);
            this.cucLocalBankCode.TabIndex = 0;
            this.cucLocalBankCode.txtText = "";
            this.cucLocalBankCode.txtWaterMarkText = "";

            this.txtCode.HelpIndex = null;
            this.txtCode.Location = new System.Drawing.Point(188, 99);
            this.txtCode.MaxLength = 10;
            this.txtCode.Multiline = true;
            this.txtCode.Name = "txtCode";
            this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCode.ShowlblClear = false;
            this.txtCode.Size = new System.Drawing.Size(165, 26);
            this.txtCode.TabIndex = 2;
            this.txtCode.Tag = "مشخصات بانک  کد محلی";
            this.txtCode.WaterMark = "تعداد حداکثر ده رقم";

            this.txtnam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtnam.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtnam.HelpIndex = null;
            this.txtnam.Location = new System.Drawing.Point(3, 67);
            this.txtnam.MaxLength = 100;
            this.txtnam.Multiline = true;
            this.txtnam.Name = "txtnam";
            this.txtnam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtnam.Size = new System.Drawing.Size(350, 26);
            this.txtnam.TabIndex = 1;
            this.txtnam.Tag = "نام شهرستان";
            this.txtnam.ValidationCheck = ALSARIA.Controls.ValidationStates.Empty;
            this.txtnam.WaterMark = "";

            this.lblnam.Dock = DockStyle.Fill;
            this.lblnam.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblnam.Location = new Point(359, 64);
            this.lblnam.Name = "lblnam";
            this.lblnam.Size = new Size(144, 32);
            this.lblnam.TabIndex = 1;
            this.lblnam.Tag = "نام";
            this.lblnam.Text = "نام شهرستان*";
            this.lblnam.TextAlign = ContentAlignment.MiddleRight;

            this.lblShomare.Dock = DockStyle.Fill;
            this.lblShomare.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblShomare.Location = new Point(359, 96);
            this.lblShomare.Name = "lblShomare";
            this.lblShomare.Size = new Size(144, 32);
            this.lblShomare.TabIndex = 2;
            this.lblShomare.Tag = "نام";
            this.lblShomare.Text = "کـد شهرستان*";
            this.lblShomare.TextAlign = ContentAlignment.MiddleRight;

            this.ucToolbarShahrestanAdd.Dock = DockStyle.Bottom;
            this.ucToolbarShahrestanAdd.Location = new Point(0, 153);
            this.ucToolbarShahrestanAdd.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarShahrestanAdd.Name = "ucToolbarShahrestanAdd";
            this.ucToolbarShahrestanAdd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarShahrestanAdd.Size = new Size(512, 32);
            this.ucToolbarShahrestanAdd.TabIndex = 1;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new Size(512, 185);
            this.Controls.Add((Control)this.ucToolbarShahrestanAdd);
            this.Controls.Add((Control)this.gbInfo);
            this.Name = "frmShahrestanAdd";
            this.Text = "افزودن شهرستان جدید";

            this.FormClosing += new FormClosingEventHandler(this.frmShahrestanAdd_FormClosing);
            this.Load += new EventHandler(this.frmShahrestanAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmShahrestanAdd_KeyDown);

            this.gbInfo.ResumeLayout(false);
            this.tblInfo.ResumeLayout(false);
            this.tblInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
