/*
 * Builds a temporary closing or opening voucher for one financial unit and hands it to the voucher
 * editor. The constructor flag, held by IsEkhtetamieh, sets the mode, and the single OK button
 * then calls CreateCloseSanad or CreateOpenSanad. Both check the pickers, fetch per-account
 * balances of the first selected year through CloseFinance_CycleMovaghatBll, turn each balance
 * into a one-sided line, add a balancing line on the chosen Kol and Moin, and open frmSanadAdd
 * with the result. On load, CheckMahdoodiat shows the OK button only if the current user holds the
 * matching permission.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Finance.CorporateAccounting_BLL;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using ALSARIA.Authentication_BLL;
using ALSARIA.Resource;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.CorporateAccounting
{
    public class FrmCloseFinance_CycleMovaghat : frmBaseNew
    {
        #region Constructor

        public FrmCloseFinance_CycleMovaghat(bool isEkhtetamieh)
        {
            components = null;
            InitializeComponent();
            ucFinanceCycleSearch1.Initialize();
            ucFinanceCycleSearch2.Initialize();
            ucSazmanProperty1.Initialize();

            // Set after InitializeComponent because the setter writes to btnOk and
            // ucFinanceCycleSearch2, which exist only once the designer code has run.
            IsEkhtetamieh = isEkhtetamieh;
        }

        #endregion

        #region Propertys

        /// <summary>
        /// True means closing mode. Setting it retitles the form and the OK button and hides the
        /// next-year picker, which only opening mode reads. It replaces the title set in the
        /// designer.
        /// </summary>
        public bool IsEkhtetamieh
        {
            get
            {
                return _isEkhtetamieh;
            }
            set
            {
                _isEkhtetamieh = value;
                Text = value ? "بستن دوره مالی موقت" : "بازکردن دوره مالی موقت";
                btnOk.Text = value ? "تنظیم سند بستن" : "بازکردن دوره مالی موقت";
                ucFinanceCycleSearch2.Visible = !value;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Backing field for IsEkhtetamieh. Nothing else writes it.
        /// </summary>
        private bool _isEkhtetamieh;

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Shortcuts match the button labels: F2 runs OK, F5 and F6 open the Kol and Moin searches
        /// (their btnText is "F5" and "F6"), and Escape cancels.
        /// </summary>
        private void frmCloseFinance_Cycle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnOk.PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                ucKol1.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F6)
            {
                ucMoin1.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message and returns
        /// false. The year must be chosen and not yet closed. Kol and Moin are required even when
        /// the balances net to zero, because the balancing line needs them.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucFinanceCycleSearch1.drp.DataSource == null || ucFinanceCycleSearch1.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage(HiResources.GeneralValidationErrorNeedMali);
                return false;
            }
            if (ucFinanceCycleSearch1.SelectedYear.Is_Close)
            {
                OkErrorMessage.ShowMessage(HiResources.FinanceYearClosed);
                return false;
            }
            if (ucSazmanProperty1.drp.DataSource == null || ucSazmanProperty1.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage(HiResources.GeneralValidationErrorNeedSazman);
                return false;
            }
            if (ucKol1.MyKol == null)
            {
                OkErrorMessage.ShowMessage(HiResources.GeneralValidationErrorNeedSazman);
                return false;
            }
            if (ucMoin1.MyMoin == null)
            {
                OkErrorMessage.ShowMessage(HiResources.GeneralValidationErrorNeedSazman);
                return false;
            }
            return true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (IsEkhtetamieh)
            {
                CreateCloseSanad();
            }
            else
            {
                CreateOpenSanad();
            }
        }

        private void CreateCloseSanad()
        {
            // Nothing is fetched or built unless every picker holds a valid choice.
            if (!CheckFormFields()) return;

            #region  Set Variables
            var _CloseFinanceBll = new CloseFinance_CycleMovaghatBll(CurrentUser);

            HesabdariDBDataContext db = Global.GetDB();
            #endregion

            // A null result marks a failed lookup, and the BLL's LastOperationResult holds the
            // message to show.
            var resultedFinanceCycles = _CloseFinanceBll.GetSaalMaliSanadMovaghat(ucFinanceCycleSearch1.SelectedYear.ID, ucSazmanProperty1.SelectedOrganization.ID, db);

            if (resultedFinanceCycles == null)
            {
                OkErrorMessage.ShowMessage(_CloseFinanceBll.LastOperationResult);
                return;
            }

            decimal ostadMashin = 0;
            SanadDetail sanadItem = null;
            List<SanadDetail> SanadDetails = new List<SanadDetail>();

            foreach (var item in resultedFinanceCycles)
            {
                // Mandeh is credit minus debit. Bestankar 500 and Bedehkar 200 give 300.
                item.Mandeh = item.MablaghBestankar - item.MablaghBedehkar;
                sanadItem = new SanadDetail();

                sanadItem.AI_ID_Kol = item.CodeKol;
                sanadItem.AI_ID_Moin = item.CodeMoin;
                sanadItem.Taf_ID = item.codeTafsili;
                sanadItem.Taf2_ID = item.codeTafsili2;
                sanadItem.Taf3_ID = item.codeTafsili3;
                // Closing reverses each balance: a credit balance of 300 becomes a debit line of
                // 300. A zero balance takes the else branch and still adds a line with both sides
                // zero.
                if (item.Mandeh > 0)
                {
                    sanadItem.Credit = 0;
                    sanadItem.Debit = Math.Abs(item.Mandeh);
                    ostadMashin += Math.Abs(item.Mandeh);
                }
                else
                {
                    sanadItem.Credit = Math.Abs(item.Mandeh);
                    sanadItem.Debit = 0;
                    ostadMashin -= Math.Abs(item.Mandeh);
                }

                sanadItem.Dom_ID_Marja = 127;
                SanadDetails.Add(sanadItem);
            }

            // A positive sumCredit means credits exceed debits. Example: a debit line of 300 and a
            // credit line of 100 give -200.
            var sumCredit = SanadDetails.Sum(o => o.Credit) - SanadDetails.Sum(o => o.Debit);

            // The balancing line takes the opposite side of the surplus. For -200 it becomes a
            // credit of 200 on the chosen Kol and Moin, so both totals reach 300. When the lines
            // already balance, no line is added.
            if (sumCredit != 0)
            {
                sanadItem = new SanadDetail();
                sanadItem.AI_ID_Kol = ucKol1.MyKol.ID;
                sanadItem.AI_ID_Moin = ucMoin1.MyMoin.ID;
                sanadItem.Credit = sumCredit < 0 ? Math.Abs(sumCredit) : 0;
                sanadItem.Debit = sumCredit > 0 ? Math.Abs(sumCredit) : 0;
                SanadDetails.Add(sanadItem);
            }

            Sanad sanad = new Sanad();
            sanad.FC_ID = ucFinanceCycleSearch1.SelectedYear.ID;
            sanad.Pro_ID_VahedMali = ucSazmanProperty1.SelectedOrganization.ID;
            sanad.Dom_ID_Marja = 127;
            sanad.Dom_ID_Noe = 440;
            sanad.Dom_ID_Vaziat = 162;
            sanad.Description = "سند بستن دوره‌ی مالی موقت";
            // The closing voucher is dated with the selected year's TarikhEla.
            sanad.Tarikh = ucFinanceCycleSearch1.SelectedYear.TarikhEla;

            sanad.SanadDetails = new List<SanadDetail>();

            if (SanadDetails.Count > 0)
            {
                // LINQ ordering is stable, so the second OrderBy is the main key: lines are sorted
                // by Credit, and ties keep their Debit order.
                SanadDetails = (SanadDetails.OrderBy(o => o.Debit).OrderBy(o => o.Credit)).ToList();
                sanad.SanadDetails.AddRange(SanadDetails);
            }

            // This form stores nothing. It closes with OK only if the editor returns OK; otherwise
            // it stays open for another try.
            var frmSanadAdd = new frmSanadAdd(false, NoeSanad.EkhtetamMovaghat);
            frmSanadAdd.MyObject = sanad;

            var result = frmSanadAdd.ShowDialog();
            frmSanadAdd.Dispose();
            if (result == DialogResult.OK)
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void CreateOpenSanad()
        {
            if (!CheckFormFields()) return;

            // Opening mode also needs a target year whose Code is strictly greater than the source
            // year's Code. Balances are still read from ucFinanceCycleSearch1, and the voucher is
            // filed under ucFinanceCycleSearch2.
            if (ucFinanceCycleSearch2.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage(HiResources.GeneralValidationErrorNeedYearIfterKhateemeh);
                return;
            }

            if (ucFinanceCycleSearch2.SelectedYear.Code <= ucFinanceCycleSearch1.SelectedYear.Code)
            {
                OkErrorMessage.ShowMessage(HiResources.GeneralValidationErrorYearAfterNeed);
                return;
            }

            #region Set Variables

            var _CloseFinanceBll = new CloseFinance_CycleMovaghatBll(CurrentUser);

            HesabdariDBDataContext db = Global.GetDB();
            #endregion

            var resultedFinanceCycles = _CloseFinanceBll.GetSaalMaliSanadMovaghat(ucFinanceCycleSearch1.SelectedYear.ID, ucSazmanProperty1.SelectedOrganization.ID, db);

            if (resultedFinanceCycles == null)
            {
                OkErrorMessage.ShowMessage(_CloseFinanceBll.LastOperationResult);
                return;
            }

            decimal ostadMashin = 0;
            SanadDetail sanadItem = null;
            var SanadDetails = new List<SanadDetail>();

            foreach (var item in resultedFinanceCycles)
            {
                item.Mandeh = item.MablaghBestankar - item.MablaghBedehkar;
                sanadItem = new SanadDetail();

                sanadItem.AI_ID_Kol = item.CodeKol;
                sanadItem.AI_ID_Moin = item.CodeMoin;
                sanadItem.Taf_ID = item.codeTafsili;
                sanadItem.Taf2_ID = item.codeTafsili2;
                sanadItem.Taf3_ID = item.codeTafsili3;
                // The sides here are the reverse of closing, so the balance is restored: a credit
                // balance of 300 becomes a credit line of 300.
                if (item.Mandeh > 0)
                {
                    sanadItem.Credit = Math.Abs(item.Mandeh);
                    sanadItem.Debit = 0;
                    ostadMashin -= Math.Abs(item.Mandeh);
                }
                else
                {
                    sanadItem.Credit = 0;
                    sanadItem.Debit = Math.Abs(item.Mandeh);
                    ostadMashin += Math.Abs(item.Mandeh);
                }

                SanadDetails.Add(sanadItem);
            }

            var sumCredit = SanadDetails.Sum(o => o.Credit) - SanadDetails.Sum(o => o.Debit);

            if (sumCredit != 0)
            {
                sanadItem = new SanadDetail();
                sanadItem.AI_ID_Kol = ucKol1.MyKol.ID;
                sanadItem.AI_ID_Moin = ucMoin1.MyMoin.ID;
                sanadItem.Credit = sumCredit < 0 ? Math.Abs(sumCredit) : 0;
                sanadItem.Debit = sumCredit > 0 ? Math.Abs(sumCredit) : 0;
                SanadDetails.Add(sanadItem);
            }

            Sanad sanad = new Sanad();
            sanad.FC_ID = ucFinanceCycleSearch2.SelectedYear.ID;
            sanad.Pro_ID_VahedMali = ucSazmanProperty1.SelectedOrganization.ID;
            sanad.Dom_ID_Marja = 127;
            sanad.Dom_ID_Noe = 439;
            sanad.Dom_ID_Vaziat = 162;
            sanad.Description = "سند بازکردن دوره‌ی مالی موقت";
            // The opening voucher is dated with the target year's TarikhAz and belongs to that
            // year's FC_ID.
            sanad.Tarikh = ucFinanceCycleSearch2.SelectedYear.TarikhAz;

            sanad.SanadDetails = new List<SanadDetail>();

            if (SanadDetails.Count > 0)
            {
                SanadDetails = (SanadDetails.OrderBy(o => o.Debit).OrderBy(o => o.Credit)).ToList();
                sanad.SanadDetails.AddRange(SanadDetails);
            }

            // Opening mode hands the voucher to the editor with NoeSanad.EftetahMahdod; closing
            // mode uses NoeSanad.EkhtetamMovaghat.
            var frmSanadAdd = new frmSanadAdd(false, NoeSanad.EftetahMahdod);
            frmSanadAdd.MyObject = sanad;
            var result = frmSanadAdd.ShowDialog();
            frmSanadAdd.Dispose();
            if (result == DialogResult.OK)
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// The permission check runs on Load, so the button state reflects the user before any
        /// click.
        /// </summary>
        private void FrmCloseFinance_Cycle_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        #endregion

        #region Method
        /// <summary>
        /// Loads the current user's financial permission views and finds the entry whose Name
        /// equals the literal exactly. The OK button is both enabled and visible only if that entry
        /// exists and IsAllowed is true, so a missing entry hides it.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> mahdoodiatViews;
            var _MahdoodiatBll = new MahdoodiatBll(CurrentUser);
            mahdoodiatViews = _MahdoodiatBll.GetMahdoodiatView(Enums.OperationSystem.Financial, Global.GetDB());

            MahdoodiatNameIsAllowedView item = mahdoodiatViews.FirstOrDefault(view => view.Name.Equals("ههmovaghat"));

            btnOk.Enabled = btnOk.Visible = item != null && item.IsAllowed;
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        private sPanelTop sPanelTop1;
        private sButton btnCancel;
        private sButton btnOk;
        private ucFinance_CycleProperty ucFinanceCycleSearch1;
        private ucOrganizationProperty ucSazmanProperty1;
        private ucMoinProperty ucMoin1;
        private ucKolProperty ucKol1;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private ucFinance_CycleProperty ucFinanceCycleSearch2;

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The table gives five fixed 30-pixel rows to year, organization, Kol, Moin and next year,
        /// in that order. The sixth row takes the leftover height.
        /// </summary>
        private void InitializeComponent()
        {
            this.sPanelTop1 = new sPanelTop();
            this.btnCancel = new sButton();
            this.btnOk = new sButton();
            this.ucFinanceCycleSearch1 = new ucFinance_CycleProperty();
            this.ucSazmanProperty1 = new ucOrganizationProperty();
            this.ucMoin1 = new ucMoinProperty();
            this.ucKol1 = new ucKolProperty();
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ucFinanceCycleSearch2 = new ucFinance_CycleProperty();
            this.sPanelTop1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sPanelTop1
            // 
            this.sPanelTop1.Controls.Add(this.btnCancel);
            this.sPanelTop1.Controls.Add(this.btnOk);
            this.sPanelTop1.Dock = DockStyle.Bottom;
            this.sPanelTop1.Location = new Point(0, 174);
            this.sPanelTop1.Name = "sPanelTop1";
            this.sPanelTop1.Size = new Size(484, 38);
            this.sPanelTop1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnCancel.ImageAlign = ContentAlignment.MiddleRight;
            this.btnCancel.Location = new Point(6, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(79, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.TextAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.ThemeIconID = null;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnOk.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOk.Location = new Point(89, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(166, 30);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "تنظیم سند";
            this.btnOk.TextAlign = ContentAlignment.MiddleRight;
            this.btnOk.ThemeIconID = null;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // ucFinanceCycleSearch1
            // 
            this.ucFinanceCycleSearch1.AddBlankRow = false;
            this.ucFinanceCycleSearch1.Dock = DockStyle.Left;
            this.ucFinanceCycleSearch1.LableText = "سال مالی";
            this.ucFinanceCycleSearch1.Location = new Point(100, 0);
            this.ucFinanceCycleSearch1.lstColumnsSize = new int[] { 120 };
            this.ucFinanceCycleSearch1.Margin = new Padding(0);
            this.ucFinanceCycleSearch1.Name = "ucFinanceCycleSearch1";
            this.ucFinanceCycleSearch1.RightToLeft = RightToLeft.Yes;
            this.ucFinanceCycleSearch1.SelectedYear = null;
            this.ucFinanceCycleSearch1.Size = new Size(378, 30);
            this.ucFinanceCycleSearch1.TabIndex = 0;
            // 
            // ucSazmanProperty1
            // 
            this.ucSazmanProperty1.AddBlankRow = false;
            this.ucSazmanProperty1.Dock = DockStyle.Left;
            this.ucSazmanProperty1.LableText = "واحد مالی";
            this.ucSazmanProperty1.Location = new Point(100, 30);
            this.ucSazmanProperty1.lstColumnsSize = new int[] { 120 };
            this.ucSazmanProperty1.Margin = new Padding(0);
            this.ucSazmanProperty1.Name = "ucSazmanProperty1";
            this.ucSazmanProperty1.RightToLeft = RightToLeft.Yes;
            this.ucSazmanProperty1.SelectedOrganization = null;
            this.ucSazmanProperty1.Size = new Size(378, 30);
            this.ucSazmanProperty1.TabIndex = 1;
            // 
            // ucMoin1
            // 
            this.ucMoin1.btnText = "F6";
            this.ucMoin1.Changed = false;
            this.ucMoin1.ChangedMoin = false;
            this.ucMoin1.Dock = DockStyle.Fill;
            this.ucMoin1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.ucMoin1.LabelText = "معین";
            this.ucMoin1.lblText = "";
            this.ucMoin1.Location = new Point(2, 92);
            this.ucMoin1.lstColumnsSize = new int[] { 120, 100, 50 };
            this.ucMoin1.Margin = new Padding(2);
            this.ucMoin1.MyMoin = null;
            this.ucMoin1.Name = "ucMoin1";
            this.ucMoin1.RightToLeft = RightToLeft.Yes;
            this.ucMoin1.Size = new Size(474, 26);
            this.ucMoin1.TabIndex = 3;
            this.ucMoin1.txtText = "";
            this.ucMoin1.txtWaterMarkText = "";
            // 
            // ucKol1
            // 
            this.ucKol1.btnText = "F5";
            this.ucKol1.Changed = false;
            this.ucKol1.ChangedKol = false;
            this.ucKol1.Dock = DockStyle.Fill;
            this.ucKol1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.ucKol1.LabelText = "کل";
            this.ucKol1.lblText = "";
            this.ucKol1.Location = new Point(2, 62);
            this.ucKol1.lstColumnsSize = new int[] { 120, 100, 50 };
            this.ucKol1.Margin = new Padding(2);
            this.ucKol1.MyKol = null;
            this.ucKol1.Name = "ucKol1";
            this.ucKol1.RightToLeft = RightToLeft.Yes;
            this.ucKol1.Size = new Size(474, 26);
            this.ucKol1.TabIndex = 2;
            this.ucKol1.txtText = "";
            this.ucKol1.txtWaterMarkText = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(484, 174);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اطلاعات سند";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucMoin1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucKol1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucFinanceCycleSearch1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucSazmanProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFinanceCycleSearch2, 0, 4);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(478, 152);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucFinanceCycleSearch2
            // 
            this.ucFinanceCycleSearch2.AddBlankRow = false;
            this.ucFinanceCycleSearch2.Dock = DockStyle.Left;
            this.ucFinanceCycleSearch2.LableText = "سال مالی بعد";
            this.ucFinanceCycleSearch2.Location = new Point(100, 120);
            this.ucFinanceCycleSearch2.lstColumnsSize = new int[] { 120 };
            this.ucFinanceCycleSearch2.Margin = new Padding(0);
            this.ucFinanceCycleSearch2.Name = "ucFinanceCycleSearch2";
            this.ucFinanceCycleSearch2.RightToLeft = RightToLeft.Yes;
            this.ucFinanceCycleSearch2.SelectedYear = null;
            this.ucFinanceCycleSearch2.Size = new Size(378, 30);
            this.ucFinanceCycleSearch2.TabIndex = 4;
            // 
            // FrmCloseFinance_CycleMovaghat
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 212);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.sPanelTop1);
            this.MinimumSize = new Size(500, 250);
            this.Name = "FrmCloseFinance_CycleMovaghat";
            this.Text = "بستن دوره مالی موقت";
            this.Load += new EventHandler(this.FrmCloseFinance_Cycle_Load);
            this.KeyDown += new KeyEventHandler(this.frmCloseFinance_Cycle_KeyDown);
            this.sPanelTop1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
