/*
 * A dialog that produces one of two accounting vouchers, chosen by the flag passed to the
 * constructor: a closing voucher for temporary accounts, or an opening voucher for a later
 * financial period. The constructor loads the pickers and then applies the mode. On Load, a
 * permission lookup shows or hides the save button. Saving, by button or F2, validates the
 * selections and asks ClosingPermanentAccountsBll for a Voucher inside a short database scope. It
 * then shows that voucher in frmVoucherAdd; only an OK there closes this form with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using ALSARIA.Authentication_BLL;
using ALSARIA.Finance.ManagementAccounting_BLL;
using ALSARIA.Finance.GeneralAccounting;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Finance_ManagementAccounting
{
    public class FrmCloseFinance_CycleDaem : frmBaseNew
    {
        /// <summary>
        /// Backing field for IsEkhtetamieh; BtnSaveClick reads it through the property to pick the
        /// closing or opening path.
        /// </summary>
        private bool isEkhtetamieh;
        private System.ComponentModel.IContainer components = null;
        private sPanelTop sPanelTop1;
        private sButton sBtnCancel;
        private sButton MyBtnSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ucMoinProperty ucMoinProperty1;
        private ucKolProperty ucKoleProperty1;
        private ucFinance_CycleProperty ucFinance_CycleProperty1;
        private ucOrganizationProperty ucOrganizationProperty1;
        /// <summary>
        /// Target-period picker, used only on the opening path, where its Code must exceed that of
        /// ucFinance_CycleProperty1.
        /// </summary>
        private ucFinance_CycleProperty ucFinance_CycleProperty2;

        /// <summary>
        /// مشخص می کند آیا بستن حسابهای موقت است یا خیر
        /// </summary>
        public bool IsEkhtetamieh
        {
            get { return isEkhtetamieh; }
            // The setter touches MyBtnSave and ucFinance_CycleProperty2, so it must run after
            // InitializeComponent; when false the save button names the opening voucher and the
            // next-period picker is shown.
            set
            {
                isEkhtetamieh = value;
                Text = value ? ("بستن حسابهای موقت") : ("افتتاحیه دوره مالی بعدی");
                MyBtnSave.Text = value ? ("ایجاد سند بستن حسابهای موقت") : ("افتتاحیه دوره مالی بعدی");
                ucFinance_CycleProperty2.Visible = !value;
            }
        }

        /// <summary>
        /// Runs the permission check at load time, so the save button reflects CurrentUser before
        /// any click is possible.
        /// </summary>
        private void frmMoshtariLoad(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        public override void CheckMahdoodiat()
        {
            List<ALSARIA.EntityView.MahdoodiatNameIsAllowedView> listM;
            MahdoodiatBll mBll = new(CurrentUser);
            using (var db = GetDb())
            {
                // The list is fully retrieved before the context is disposed, so the lookup below
                // needs no open database.
                listM = mBll.GetMahdoodiatView(OperationSystem.Finance, db);
            }
            // Matches the permission entry by exact name. If the entry is absent or not allowed,
            // the button is both hidden and disabled, and Button.PerformClick then does nothing,
            // so F2 cannot bypass it.
            var UserMahdodiat = listM.FirstOrDefault(i => i.Name.Equals("مانده گیری بستن حسابهای موقت"));
            MyBtnSave.Enabled = MyBtnSave.Visible = UserMahdodiat != null && UserMahdodiat.IsAllowed;
        }

        private void mBtnCancelClick(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void sForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 and F6 open the search of the kol and moin pickers; Escape cancels like the
            // cancel button.
            if (e.KeyCode.Equals(Keys.F2))
                MyBtnSave.PerformClick();
            else if (e.KeyCode.Equals(Keys.F5))
                ucKoleProperty1.btnSearch.PerformClick();
            else if (e.KeyCode.Equals(Keys.F6))
                ucMoinProperty1.btnSearch.PerformClick();
            else if (e.KeyCode.Equals(Keys.Escape))
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// Checks run in a fixed order: cycle chosen, cycle not closed, organization, kol, moin.
        /// The first failure shows its message and returns false, so only one error appears per
        /// attempt.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucFinance_CycleProperty1.drp.DataSource is null || ucFinance_CycleProperty1.SelectedYear is null)
            {
                MessageForms.OkErrorMessage.ShowMessage("دوره مالی را انتخاب نمایید");
                return false;
            }
            if (ucFinance_CycleProperty1.SelectedYear.Is_Close)
            {
                MessageForms.OkErrorMessage.ShowMessage("دوره مالی بسته شده است");
                return false;
            }
            if (ucOrganizationProperty1.drp.DataSource == null || ucOrganizationProperty1.SelectedOrganization == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("سازمان جاری را انتخاب نمایید");
                return false;
            }
            if (ucKoleProperty1.MyKol is null)
            {
                MessageForms.OkErrorMessage.ShowMessage("طرف حساب وارد نشده است");
                return false;
            }
            if (ucMoinProperty1.MyMoin is null)
            {
                MessageForms.OkErrorMessage.ShowMessage("طرف حساب وارد نشده است");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Closing path. It passes the IDs of the selected cycle, organization, kol and moin to
        /// GetEkhtetamieh. A null voucher means the call failed, and its reason is read from
        /// LastOperationResult.
        /// </summary>
        void CloseHesabHaMovaghat()
        {
            if (!CheckFormFields())
                return;
            ClosingPermanentAccountsBll bll = new(CurrentUser);
            frmVoucherAdd f = new(false, NoeSanad.EkhtemieSanad);
            using (var db = GetDb())
            {
                Voucher v = bll.GetEkhtetamieh(ucFinance_CycleProperty1.SelectedYear.ID, ucOrganizationProperty1.SelectedOrganization.ID, ucKoleProperty1.MyKol.ID, ucMoinProperty1.MyMoin.ID, db);
                if (v is null)
                {
                    MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return;
                }
                f.MyObject = v;
            }
            // The voucher dialog runs after the database scope has ended. A result other than OK
            // leaves this form open so the user can change selections and retry.
            var result = f.ShowDialog();
            f.Dispose();
            if (result == DialogResult.OK)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Opening path. It applies the same base validation plus a target period.
        /// </summary>
        void AftetahSazieh()
        {
            if (!CheckFormFields())
                return;
            if (ucFinance_CycleProperty2.SelectedYear is null)
            {
                MessageForms.OkErrorMessage.ShowMessage("دوره مالی بعدی را انتخاب نمایید");
                return;
            }
            // Periods are compared by Code, not ID, and the rule is strict. With a current Code of
            // 5, a target of 5 is rejected and 6 is accepted.
            if (ucFinance_CycleProperty2.SelectedYear.Code <= ucFinance_CycleProperty1.SelectedYear.Code)
            {
                MessageForms.OkErrorMessage.ShowMessage("دوره مالی بعدی باید بزرگتر از دوره مالی قبل باشد");
                return;
            }
            ClosingPermanentAccountsBll bll = new(CurrentUser);
            frmVoucherAdd f = new(false, NoeSanad.EftetahSanad);
            using (var db = GetDb())
            {
                // Argument order matters: current cycle, organization, target cycle, kol, moin.
                Voucher v = bll.GetEftetahieh(ucFinance_CycleProperty1.SelectedYear.ID, ucOrganizationProperty1.SelectedOrganization.ID, ucFinance_CycleProperty2.SelectedYear.ID, ucKoleProperty1.MyKol.ID, ucMoinProperty1.MyMoin.ID, db);
                if (v is null)
                {
                    MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return;
                }
                f.MyObject = v;
            }
            var result = f.ShowDialog();
            f.Dispose();
            if (result == DialogResult.OK)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Both paths end in the same way: an OK from the voucher dialog closes this form with OK.
        /// </summary>
        private void BtnSaveClick(object sender, EventArgs e)
        {
            if (IsEkhtetamieh)
                CloseHesabHaMovaghat();
            else AftetahSazieh();
        }
        public FrmCloseFinance_CycleDaem(bool isEkhtetamieh)
        {
            InitializeComponent();
            // The pickers are initialized before the mode is applied, so the target picker already
            // holds its data when the setter decides its visibility.
            ucFinance_CycleProperty1.Initialize();
            ucFinance_CycleProperty2.Initialize();
            ucOrganizationProperty1.Initialize();
            IsEkhtetamieh = isEkhtetamieh;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The five pickers sit in rows 0 to 4 of a one-column table, and the last row absorbs the
        /// remaining height. The initial title and button text here are replaced by the
        /// IsEkhtetamieh setter.
        /// </summary>
        private void InitializeComponent()
        {
            this.sPanelTop1 = new ALSARIA.Controls.sPanelTop();
            this.sBtnCancel = new ALSARIA.Controls.sButton();
            this.MyBtnSave = new ALSARIA.Controls.sButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucMoinProperty1 = new ALSARIA.UserControls.ucMoinProperty();
            this.ucKoleProperty1 = new ALSARIA.UserControls.ucKolProperty();
            this.ucFinance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFinance_CycleProperty2 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.sPanelTop1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sPanelTop1
            // 
            this.sPanelTop1.Controls.Add(this.sBtnCancel);
            this.sPanelTop1.Controls.Add(this.MyBtnSave);
            this.sPanelTop1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sPanelTop1.Location = new System.Drawing.Point(0, 174);
            this.sPanelTop1.Name = "sPanelTop1";
            this.sPanelTop1.Size = new System.Drawing.Size(484, 38);
            this.sPanelTop1.TabIndex = 1;
            // 
            // sBtnCancel
            // 
            this.sBtnCancel.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((byte)(178)));
            this.sBtnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sBtnCancel.Location = new System.Drawing.Point(6, 3);
            this.sBtnCancel.Name = "sBtnCancel";
            this.sBtnCancel.Size = new System.Drawing.Size(79, 30);
            this.sBtnCancel.TabIndex = 1;
            this.sBtnCancel.Tag = "2";
            this.sBtnCancel.Text = "      انصراف";
            this.sBtnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sBtnCancel.ThemeIconID = null;
            this.sBtnCancel.UseVisualStyleBackColor = true;
            this.sBtnCancel.Click += new System.EventHandler(this.mBtnCancelClick);
            // 
            // MyBtnSave
            // 
            this.MyBtnSave.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((byte)(178)));
            this.MyBtnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MyBtnSave.Location = new System.Drawing.Point(89, 3);
            this.MyBtnSave.Name = "MyBtnSave";
            this.MyBtnSave.Size = new System.Drawing.Size(166, 30);
            this.MyBtnSave.TabIndex = 0;
            this.MyBtnSave.Tag = "2";
            this.MyBtnSave.Text = "ایجاد سند بستن حسابهای موقت";
            this.MyBtnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MyBtnSave.ThemeIconID = null;
            this.MyBtnSave.UseVisualStyleBackColor = true;
            this.MyBtnSave.Click += new System.EventHandler(this.BtnSaveClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(484, 174);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشخصات";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucMoinProperty1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucKoleProperty1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_CycleProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_CycleProperty2, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(478, 152);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucMoinProperty1
            // 
            this.ucMoinProperty1.btnText = "...";
            this.ucMoinProperty1.Changed = false;
            this.ucMoinProperty1.ChangedMoin = false;
            this.ucMoinProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMoinProperty1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(178)));
            this.ucMoinProperty1.LabelText = "طرف حساب :";
            this.ucMoinProperty1.lblText = "";
            this.ucMoinProperty1.Location = new System.Drawing.Point(2, 92);
            this.ucMoinProperty1.lstColumnsSize = new int[]{
        120,
        100,
        50};
            this.ucMoinProperty1.Margin = new System.Windows.Forms.Padding(2);
            this.ucMoinProperty1.MyMoin = null;
            this.ucMoinProperty1.Name = "ucMoinProperty1";
            this.ucMoinProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucMoinProperty1.Size = new System.Drawing.Size(474, 26);
            this.ucMoinProperty1.TabIndex = 3;
            this.ucMoinProperty1.txtText = "";
            this.ucMoinProperty1.txtWaterMarkText = "";
            // 
            // ucKoleProperty1
            // 
            this.ucKoleProperty1.btnText = "...";
            this.ucKoleProperty1.Changed = false;
            this.ucKoleProperty1.ChangedKol = false;
            this.ucKoleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKoleProperty1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(178)));
            this.ucKoleProperty1.LabelText = "طرف حساب :";
            this.ucKoleProperty1.lblText = "";
            this.ucKoleProperty1.Location = new System.Drawing.Point(2, 62);
            this.ucKoleProperty1.lstColumnsSize = new int[]{
        120,
        100,
        50};
            this.ucKoleProperty1.Margin = new System.Windows.Forms.Padding(2);
            this.ucKoleProperty1.MyKol = null;
            this.ucKoleProperty1.Name = "ucKoleProperty1";
            this.ucKoleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKoleProperty1.Size = new System.Drawing.Size(474, 26);
            this.ucKoleProperty1.TabIndex = 2;
            this.ucKoleProperty1.txtText = "";
            this.ucKoleProperty1.txtWaterMarkText = "";
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucFinance_CycleProperty1.LableText = "دوره مالی :";
            this.ucFinance_CycleProperty1.Location = new System.Drawing.Point(100, 0);
            this.ucFinance_CycleProperty1.lstColumnsSize = new int[]{
        120};
            this.ucFinance_CycleProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new System.Drawing.Size(378, 30);
            this.ucFinance_CycleProperty1.TabIndex = 0;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucOrganizationProperty1.LableText = "سازمان :";
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(100, 30);
            this.ucOrganizationProperty1.lstColumnsSize = new int[]{
        120};
            this.ucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(378, 30);
            this.ucOrganizationProperty1.TabIndex = 1;
            // 
            // ucFinance_CycleProperty2
            // 
            this.ucFinance_CycleProperty2.AddBlankRow = false;
            this.ucFinance_CycleProperty2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucFinance_CycleProperty2.LableText = "افتتاحیه دوره :";
            this.ucFinance_CycleProperty2.Location = new System.Drawing.Point(100, 120);
            this.ucFinance_CycleProperty2.lstColumnsSize = new int[]{
        120};
            this.ucFinance_CycleProperty2.Margin = new System.Windows.Forms.Padding(0);
            this.ucFinance_CycleProperty2.Name = "ucFinance_CycleProperty2";
            this.ucFinance_CycleProperty2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty2.SelectedYear = null;
            this.ucFinance_CycleProperty2.Size = new System.Drawing.Size(378, 30);
            this.ucFinance_CycleProperty2.TabIndex = 4;
            // 
            // frmCloseFinance_CycleDaem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 212);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.sPanelTop1);
            this.MinimumSize = new System.Drawing.Size(500, 250);
            this.Name = "frmCloseFinance_CycleDaem";
            this.Text = "ایجاد سند بستن حسابهای موقت";
            this.Load += new System.EventHandler(this.frmMoshtariLoad);
            this.KeyDown += new KeyEventHandler(this.sForm_KeyDown);
            this.sPanelTop1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
