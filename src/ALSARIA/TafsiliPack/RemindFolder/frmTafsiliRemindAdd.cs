/*
 * Adds or edits one TafsiliRemind record made of a cycle, a financial unit, a tafsili account, an
 * integer date, a price and three domain-list choices. The constructor fills the three combo boxes
 * from domain lists. When given an id above zero, it then loads the record through MyObject, whose
 * setter copies the record's values into the controls. On Load, save permission is checked for the
 * current mode. Submit validates with CheckFormFields, builds a new entity from the controls and
 * adds or updates it inside a transaction. The auto-code delete button removes the loaded record
 * and puts the form back into add mode.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.TafsiliPack.RemindFolder
{
    /// <summary>
    /// Inherits ForEdit, Changed, GetDb and the virtual checks overridden below from frmBaseNew.
    /// </summary>
    public class frmTafsiliRemindAdd : frmBaseNew
    {
        #region ----------- Controls -----------
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private sTextBox txtPrice;
        private sComboBox mhNatureID;
        private ucOrganizationProperty ucUnit;
        private ucFinance_CycleProperty ucCycle;
        private Label lblDate;
        private Label lblNature;
        private Label lblPrice;
        private Label lblRowType;
        private ucDate DtpDate;
        private sComboBox udRowTypuID;
        public ucTafsiliProperty ucTafsili;
        private ucToolbarProperty tlbCommand;
        private ucAutoCodeProperty ucAutoCode;
        private Label lblNatureRemind;
        private sComboBox NatureRemind;
        #endregion

        #region ----------- Sazande ( Constructor ) -----------
        /// <summary>
        /// در این سازنده فراخوانی می شود و صفحه برای ایجاد جدید آماده می شود
        /// </summary>
        /// <param name="forEdit">به چه منظور صفحه فراخوانی می شود</param>
        public frmTafsiliRemindAdd(bool forEdit) : this(forEdit, 0) { }
        /// <summary>
        /// در این سازنده فراخوانی می شود و صفحه برای ایجاد جدید آماده می شود
        /// </summary>
        /// <param name="forEdit">به چه منظور صفحه فراخوانی می شود</param>
        public frmTafsiliRemindAdd(bool forEdit, int id)
        {
            components = null;
            InitializeComponent();
            // The Save button runs Submit and the Back button runs btnFormClose_Click; the form's
            // KeyDown handler maps F2 and Esc to these same buttons.
            List<ToolbarButton> tlbButon = new List<ToolbarButton>();
            tlbButon.Add(new ToolbarButton()
            { Type = ButtonType.Save, Click = Submit, Shortcut = "F2" });
            tlbButon.Add(new ToolbarButton()
            { Type = ButtonType.Back, Click = btnFormClose_Click, Shortcut = "Esc" });
            tlbCommand.Init(tlbButon, true, "");

            // The Load handler also reads ForEdit, both to pick the add or edit permission and to
            // decide on a default date. In add mode with a selected year, the date becomes the
            // year's Code followed by "0110", so a Code of 1402 gives the integer 14020110.
            ForEdit = forEdit;//باید اول این خط نوشته شود

            // Both controls are initialized before MyObject can be assigned, because its setter
            // writes into drp.SelectedValue of each.
            ucCycle.Initialize();
            ucUnit.Initialize();

            // The lists are bound before the record is loaded so that the setter's SelectedValue
            // assignments can match items by their "ID" value member.
            using (var db = GetDb())
            {
                mhNatureID.DataSource = new ALSARIA.Common_BLL.DomainBll(UserStatic.CurrentUser).GetByDom_ID(797, db);//ماهیت
                udRowTypuID.DataSource = new ALSARIA.Common_BLL.DomainBll(UserStatic.CurrentUser).GetByDom_ID(801, db);//نوع ردیف
                NatureRemind.DataSource = new ALSARIA.Common_BLL.DomainBll(UserStatic.CurrentUser).GetByDom_ID(2121, db);//نوع ردیف
            }

            // An id of zero or below leaves MyObject null; otherwise the record is read in its own
            // context after the lists are filled.
            if (id > 0)
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    MyObject = new ALSARIA.Common_BLL.TafsiliRemindBll(UserStatic.CurrentUser).GetByID(id, db);
                }
            }
        }
        #endregion

        #region ----------- Propertis :: TafsiliRemind ----------
        /// <summary>
        /// Setting ForEdit also switches the window title between the add and edit texts.
        /// </summary>
        public override bool ForEdit { get => base.ForEdit; set { base.ForEdit = value; this.Text = (value ? MyMessage.frmSunandesadiMazad_Text_ForEdit : MyMessage.frmSunandesadiMazad_Text); } }
        private ALSARIA.Entity.TafsiliRemind myObject;
        public ALSARIA.Entity.TafsiliRemind MyObject
        {
            get
            {
                return myObject;
            }
            set
            {
                myObject = value;
                // A null value clears only the tafsili, the date and the price; the cycle, the
                // unit and the three combo boxes keep their current selections.
                if (value != null)//اگر خالی نباشد
                {
                    ucCycle.drp.SelectedValue = value.FC_ID;
                    ucUnit.drp.SelectedValue = value.Pro_ID_VahedMali;
                    ucTafsili.SetTafsili(value.Taf_ID);
                    DtpDate.SetIntegerDate(value.Tarikh);
                    txtPrice.Text = Types.ToString(value.Price, true);
                    mhNatureID.SelectedValue = value.Dom_ID_Nature;
                    udRowTypuID.SelectedValue = value.Dom_ID_RowType;
                    NatureRemind.SelectedValue = value.Dom_ID_NatureRemind;
                }
                else
                {
                    ucTafsili.MyTafsili = null;
                    DtpDate.SetIntegerDate(0);
                    txtPrice.Text = String.Empty;
                }
            }
        }
        #endregion

        #region ------------ BeforeSubmitCheck ---------------
        /// <summary>
        /// در این تابع تنظیمات مربوط به محدودیت های کاربران انجام می شود
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> mList;
            var mBll = new MahdoodiatBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // The permission list is read once per call, and the context is closed before it
                // is searched.
                mList = mBll.GetMahdoodiatView(OperationSystem.Hesabdari, db);
            }
            MahdoodiatNameIsAllowedView mAllow;
            if (ForEdit)
            {
                mAllow = mList.FirstOrDefault(q => q.Name.Equals(VeriableSystem.Mahdoodiat.frmSunandesadiMazad_Edit));
            }
            else
            {
                mAllow = mList.FirstOrDefault(q => q.Name.Equals(VeriableSystem.Mahdoodiat.frmSunandesadiMazad_Add));
            }
            // Save stays enabled only if a matching entry exists and is allowed; a missing entry
            // disables it. This runs only from Load, so a later change of ForEdit, as after a
            // delete, is not re-evaluated.
            tlbCommand.Button(ButtonType.Save).Enabled = (mAllow != null && mAllow.IsAllowed);
        }

        /// <summary>
        /// فقط تابعی بر ای بازبینی فیلدهای فرم است و مستقیم با کاربر درارتباط است
        /// </summary>
        public override bool CheckFormFields()
        {
            // The checks run in a fixed order, and the first failure shows one message and returns
            // false; only the tafsili and date checks move the focus.
            if (ucCycle.drp.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage(MyMessage.frmSunandesadiMazad_NotExist_Cycle);
                return false;
            }
            if (ucUnit.drp.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage(MyMessage.frmSunandesadiMazad_NotExist_Unit);
                return false;
            }

            // Zero and negative prices get separate messages: a price of -5 passes this check and
            // fails the next one.
            if (txtPrice.DecimalValue == 0)
            {
                OkErrorMessage.ShowMessage(MyMessage.frmSunandesadiMazad_Price_EmptyValue);
                return false;
            }

            if (txtPrice.DecimalValue < 0)
            {
                OkErrorMessage.ShowMessage(MyMessage.frmSunandesadiMazad_Price_NegativeValue);
                return false;
            }

            if (ucTafsili.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage(MyMessage.frmTafsiliRemindAdd_NotExist_MyTafsili);
                ucTafsili.txtCode.Focus();
                return false;
            }

            if (mhNatureID.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage(MyMessage.frmTafsiliRemindAdd_NotSelect_mhNatureID);
                return false;
            }

            if (udRowTypuID.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage(MyMessage.frmTafsiliRemindAdd_NotSelect_udRowTypuID);
                return false;
            }

            if (NatureRemind.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage(MyMessage.frmTafsiliRemindAdd_NotSelect_NatureRemind);
                return false;
            }

            // The date is checked last, so any earlier error is reported first even when the date
            // is also invalid.
            if (!DtpDate.IsValidDate())
            {
                DtpDate.Focus();
                OkErrorMessage.ShowMessage(MyMessage.frmSunandesadiMazad_DateNotValid);
                return false;
            }

            return true;
        }
        #endregion

        #region ------------- ابزار فرم ( Submit ) --------------
        /// <summary>
        /// این تابع هنگامی تابع فراخوانی می شود که تابع
        /// tlbButon.Click
        /// فراخوانی شود
        /// در حقیقت عملکرد دکمه ذخیره سازی که کاربر کلیک می کند قرار گیرد
        /// </summary>
        private void Submit(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;
            // Builds a new entity instead of changing the loaded one. The ID is kept in edit mode
            // so that Update targets the existing row, and it is 0 for an add. TafsiliRemind
            // properties not set below keep their defaults.
            myObject = new ALSARIA.Entity.TafsiliRemind() { ID = ForEdit ? myObject.ID : 0 };
            myObject.FC_ID = Types.ToInt(ucCycle.drp.SelectedValue);
            myObject.Pro_ID_VahedMali = Types.ToInt(ucUnit.drp.SelectedValue);
            myObject.Taf_ID = ucTafsili.MyTafsili.ID;
            myObject.Dom_ID_Nature = Types.ToInt(mhNatureID.SelectedValue);
            myObject.Dom_ID_RowType = Types.ToInt(udRowTypuID.SelectedValue);
            myObject.Dom_ID_NatureRemind = Types.ToInt(NatureRemind.SelectedValue);
            // Stored in the same integer form that SetIntegerDate accepts when the record is
            // loaded back.
            myObject.Tarikh = DtpDate.GetIntegerDate();
            myObject.Price = Math.Abs(txtPrice.DecimalValue);
            var bll = new ALSARIA.Common_BLL.TafsiliRemindBll(UserStatic.CurrentUser);

            using (var db = GetDb())
            {
                // Add and Update work on this same context, so nothing is saved unless the
                // transaction is committed after a true result.
                IDbContextTransaction transation = db.Database.BeginTransaction();
                try
                {
                    if (!ForEdit)//اگر برای ذخیره سازی کاربر به این صفحه آمده
                    {
                        bool insertResult = bll.Add(myObject, db);//عملیات ذخیره سازی شی مورد نظر در پایگاه داده
                        if (insertResult)//اگر عملیات ذخیره سازی با شکست روبرو نشود
                        {
                            transation.Commit();
                            // DialogResult is set to OK before closing so that the caller can tell
                            // a save happened.
                            DialogResult = DialogResult.OK;

                            OkInfoMessage.ShowMessage();
                            this.Close();
                        }
                        else
                        {
                            // On a false result the form stays open with its entries, and
                            // LastOperationResult gives the reason.
                            transation.Rollback();
                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        }
                    }
                    else
                    {
                        bool updateResult = bll.Update(myObject, db);//عملیات بروز رسانی شی مورد نظر در پایگاه داده
                        if (updateResult)
                        {
                            transation.Commit();
                            DialogResult = DialogResult.OK;

                            OkInfoMessage.ShowMessage();
                            this.Close();
                        }
                        else
                        {
                            transation.Rollback();
                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception from Add, Update or Commit rolls the work back and leaves the
                    // form open.
                    transation.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }
        #endregion

        #region ----------------- رویداد فرم ---------------- 
        /// <summary>
        /// در این تابع تنظیمات مربوط به مقدار پیشفرض فرم تنظیم می شود
        /// </summary>
        void frmSunandesadiMazad_Load(object sender, EventArgs e) { CheckMahdoodiat(); if (!ForEdit && ucCycle.SelectedYear != null) { DtpDate.SetIntegerDate(Types.ToInt(ucCycle.SelectedYear.Code.ToString() + "0110")); } }
        /// <summary>
        /// در این تابع عملیات انصراف از فرم انجام می شود
        /// مانند بسته شدن صفحه
        /// </summary>
        private void btnFormClose_Click(object sender, System.EventArgs e) { DialogResult = DialogResult.Cancel; this.Close(); }
        /// <summary>
        /// در این تابع رویدادهای مربوط به کلید های مقابل تنظیم می شود
        /// F2 : Submit
        /// F5 : Search
        /// ESC : btnFormClose_Click
        /// </summary>
        private void frmTafsiliRemindAdd_KeyDown(object s, KeyEventArgs e)
        {
            // Each key presses the matching toolbar button, so it goes through the same handler as
            // a mouse click; F5 presses the tafsili control's search button.
            if (e.KeyCode == Keys.F2)
                tlbCommand.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.F5)
                ucTafsili.btnSearch.PerformClick();
            else if (e.KeyCode == Keys.Escape)
                tlbCommand.Button(ButtonType.Back).PerformClick();
        }

        #endregion

        #region ------------- Function For RemindFolder ------------
        /// <summary>
        /// Runs on ucTafsili.TafsiliChanged, as wired in InitializeComponent.
        /// </summary>
        private void FillComboRemind()
        {
            // With no tafsili, mhNatureID keeps whatever enabled state it had last.
            if (ucTafsili.MyTafsili == null)
                return;
            // For these two Dom_ID_Noe values, the nature is forced to 799 and locked. Any other
            // type re-enables the box but keeps its current selection.
            if (ucTafsili.MyTafsili.Dom_ID_Noe == 49 || ucTafsili.MyTafsili.Dom_ID_Noe == 51)//حساب بانکی یا مشتری
            {
                mhNatureID.SelectedValue = 799;//ورود
                mhNatureID.Enabled = false;
            }
            else
            {
                mhNatureID.Enabled = true;
            }
        }
        #endregion

        #region --------------- ucAutoCode ---------------
        private void ucAutoCode_btnDeleteClicked(object sender, EventArgs e)
        {
            // Delete needs a loaded record and its ID, so it is refused in add mode.
            if (!ForEdit)
            {
                OkErrorMessage.ShowMessage(MyMessage.MessageCanNotDelete);
                return;
            }

            if (YesNoMessage.ShowMessage(MyMessage.YesNoMessage_MessageSureOperation, MyMessage.MessageDeleteTitle) != DialogResult.Yes)
                return;

            // Opens its context through Global.GetDB rather than the form's GetDb.
            using (var db = Global.GetDB())
            {
                TafsiliRemindBll bll = new TafsiliRemindBll(UserStatic.CurrentUser);

                IDbContextTransaction transation = db.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(MyObject.ID, db))
                    {
                        transation.Commit();
                    }
                    else
                    {
                        transation.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    transation.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // This runs only after a successful commit; a rolled-back failure or an exception
            // returns early, so the form stays in edit mode with the record still shown.
            this.Changed = true;
            // Clearing MyObject empties the tafsili, date and price. Setting ForEdit to false
            // restores the add title, so the next Save inserts a new record.
            MyObject = null;
            ForEdit = false;
        }
        #endregion

        #region --------------- Designer ---------------
        /// <summary>
        /// Disposes the designer container, if one was created, before the base form's resources.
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
        /// Builds the layout: a two-column table of ten rows, nine of 32 pixels and a last row that
        /// fills the rest. It wires TafsiliChanged, btnDeleteClicked, Load and KeyDown to this
        /// form's handlers. udRowTypuID is created disabled, so its value comes only from its bound
        /// list or from a loaded record.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTafsiliRemindAdd));
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ucAutoCode = new ucAutoCodeProperty();
            this.ucTafsili = new ucTafsiliProperty();
            this.DtpDate = new ucDate();
            this.txtPrice = new sTextBox();
            this.ucCycle = new ucFinance_CycleProperty();
            this.mhNatureID = new sComboBox();
            this.ucUnit = new ucOrganizationProperty();
            this.lblDate = new Label();
            this.lblNature = new Label();
            this.lblPrice = new Label();
            this.lblRowType = new Label();
            this.udRowTypuID = new sComboBox();
            this.lblNatureRemind = new Label();
            this.NatureRemind = new sComboBox();
            this.tlbCommand = new ucToolbarProperty();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(507, 338);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مانده حساب تفصیلی";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucTafsili, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.DtpDate, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtPrice, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucCycle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.mhNatureID, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.ucUnit, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDate, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblNature, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblPrice, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblRowType, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.udRowTypuID, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblNatureRemind, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.NatureRemind, 1, 8);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(501, 316);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucAutoCode
            // 
            this.ucAutoCode.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAutoCode, 2);
            this.ucAutoCode.Dock = DockStyle.Fill;
            this.ucAutoCode.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucAutoCode.LabelText = "کد";
            this.ucAutoCode.Location = new Point(3, 3);
            this.ucAutoCode.lstColumnsSize = new int[3];
            this.ucAutoCode.Name = "ucAutoCode";
            this.ucAutoCode.RightToLeft = RightToLeft.Yes;
            this.ucAutoCode.ShowDeleteButton = true;
            this.ucAutoCode.ShowEditButton = false;
            this.ucAutoCode.ShowOtherButton = false;
            this.ucAutoCode.Size = new Size(495, 26);
            this.ucAutoCode.TabIndex = 24;
            this.ucAutoCode.txtText = "";
            this.ucAutoCode.txtWaterMarkText = "";
            this.ucAutoCode.btnDeleteClicked += new ucAutoCodeProperty.delBtnDeleteClicked(this.ucAutoCode_btnDeleteClicked);
            // 
            // ucTafsili
            // 
            this.ucTafsili.AI_ID_Moin = 0;
            this.ucTafsili.btnText = "...";
            this.ucTafsili.Changed = false;
            this.ucTafsili.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsili, 2);
            this.ucTafsili.Dock = DockStyle.Fill;
            this.ucTafsili.FC_ID = 0;
            this.ucTafsili.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucTafsili.lblText = "";
            this.ucTafsili.Location = new Point(4, 99);
            this.ucTafsili.lstColumnsSize = new int[] { 150, 100, 54 };
            this.ucTafsili.Margin = new Padding(4, 3, 4, 3);
            this.ucTafsili.MyBankAccount = null;
            this.ucTafsili.MyCompany = null;
            this.ucTafsili.MyCost = null;
            this.ucTafsili.MyPeople = null;
            this.ucTafsili.MySandoogh = null;
            this.ucTafsili.MyService = null;
            this.ucTafsili.MyTafsili = null;
            this.ucTafsili.Name = "ucTafsili";
            this.ucTafsili.NoeHesabPeriod = NoeHesab.All;
            this.ucTafsili.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("ucTafsili.NoeHesabTafsiliList");
            this.ucTafsili.Pro_ID_VahedMali = 0;
            this.ucTafsili.RightToLeft = RightToLeft.Yes;
            this.ucTafsili.ShowRemind = false;
            this.ucTafsili.Size = new Size(493, 26);
            this.ucTafsili.TabIndex = 2;
            this.ucTafsili.ToDate = 0;
            this.ucTafsili.txtText = "";
            this.ucTafsili.txtWaterMarkText = "";
            this.ucTafsili.TafsiliChanged += new ucTafsiliProperty.delTafsiliChanged(this.FillComboRemind);
            // 
            // DtpDate
            // 
            this.DtpDate.BackColor = Color.LightSlateGray;
            this.DtpDate.Changed = false;
            this.DtpDate.Cursor = Cursors.IBeam;
            this.DtpDate.Dock = DockStyle.Left;
            this.DtpDate.ErrorColor = Color.FromArgb(255, 0, 0);
            this.DtpDate.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.DtpDate.Location = new Point(184, 131);
            this.DtpDate.Name = "DtpDate";
            this.DtpDate.Padding = new Padding(1);
            this.DtpDate.RightToLeft = RightToLeft.Yes;
            this.DtpDate.Size = new Size(164, 26);
            this.DtpDate.TabIndex = 3;
            this.DtpDate.Tag = "1";
            // 
            // txtPrice
            // 
            this.txtPrice.DisabledReplacePersianChar = false;
            this.txtPrice.Dock = DockStyle.Left;
            this.txtPrice.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtPrice.HelpIndex = null;
            this.txtPrice.Location = new Point(184, 163);
            this.txtPrice.MaxLength = 20;
            this.txtPrice.Multiline = true;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.RightToLeft = RightToLeft.Yes;
            this.txtPrice.Size = new Size(164, 26);
            this.txtPrice.TabIndex = 4;
            this.txtPrice.Tag = "1";
            this.txtPrice.TextAlign = HorizontalAlignment.Right;
            this.txtPrice.ValidationCheck = ValidationStates.Money;
            this.txtPrice.WaterMark = "";
            // 
            // ucCycle
            // 
            this.ucCycle.AddBlankRow = false;
            this.ucCycle.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucCycle, 2);
            this.ucCycle.DisplayMember = "";
            this.ucCycle.Dock = DockStyle.Fill;
            this.ucCycle.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucCycle.LableText = "سال مالی";
            this.ucCycle.Location = new Point(4, 35);
            this.ucCycle.lstColumnsSize = new int[] { 150 };
            this.ucCycle.Margin = new Padding(4, 3, 4, 3);
            this.ucCycle.Name = "ucCycle";
            this.ucCycle.RightToLeft = RightToLeft.Yes;
            this.ucCycle.SelectedValue = null;
            this.ucCycle.SelectedYear = null;
            this.ucCycle.Size = new Size(493, 26);
            this.ucCycle.TabIndex = 0;
            // 
            // mhNatureID
            // 
            this.mhNatureID.DisplayMember = "Title";
            this.mhNatureID.Dock = DockStyle.Left;
            this.mhNatureID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mhNatureID.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.mhNatureID.FormattingEnabled = true;
            this.mhNatureID.Items.AddRange(new object[] { "Item1", "Item2", "Item3" });
            this.mhNatureID.Location = new Point(184, 195);
            this.mhNatureID.Name = "mhNatureID";
            this.mhNatureID.Size = new Size(164, 26);
            this.mhNatureID.TabIndex = 5;
            this.mhNatureID.Tag = "2";
            this.mhNatureID.ValueMember = "ID";
            // 
            // ucUnit
            // 
            this.ucUnit.AddBlankRow = false;
            this.ucUnit.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucUnit, 2);
            this.ucUnit.Dock = DockStyle.Fill;
            this.ucUnit.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucUnit.LableText = "واحد مالی";
            this.ucUnit.Location = new Point(4, 67);
            this.ucUnit.lstColumnsSize = new int[] { 150 };
            this.ucUnit.Margin = new Padding(4, 3, 4, 3);
            this.ucUnit.Name = "ucUnit";
            this.ucUnit.RightToLeft = RightToLeft.Yes;
            this.ucUnit.SelectedOrganization = null;
            this.ucUnit.SelectedValue = null;
            this.ucUnit.Size = new Size(493, 26);
            this.ucUnit.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.Dock = DockStyle.Fill;
            this.lblDate.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblDate.Location = new Point(354, 128);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(144, 32);
            this.lblDate.TabIndex = 23;
            this.lblDate.Tag = "3";
            this.lblDate.Text = "تاریخ";
            this.lblDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblNature
            // 
            this.lblNature.Dock = DockStyle.Fill;
            this.lblNature.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblNature.Location = new Point(354, 192);
            this.lblNature.Name = "lblNature";
            this.lblNature.Size = new Size(144, 32);
            this.lblNature.TabIndex = 23;
            this.lblNature.Tag = "3";
            this.lblNature.Text = "ماهیت";
            this.lblNature.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPrice
            // 
            this.lblPrice.Dock = DockStyle.Fill;
            this.lblPrice.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblPrice.Location = new Point(354, 160);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new Size(144, 32);
            this.lblPrice.TabIndex = 23;
            this.lblPrice.Tag = "3";
            this.lblPrice.Text = "مبلغ";
            this.lblPrice.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblRowType
            // 
            this.lblRowType.Dock = DockStyle.Fill;
            this.lblRowType.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblRowType.Location = new Point(354, 224);
            this.lblRowType.Name = "lblRowType";
            this.lblRowType.Size = new Size(144, 32);
            this.lblRowType.TabIndex = 23;
            this.lblRowType.Tag = "3";
            this.lblRowType.Text = "نوع ردیف";
            this.lblRowType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // udRowTypuID
            // 
            this.udRowTypuID.DisplayMember = "Title";
            this.udRowTypuID.Dock = DockStyle.Left;
            this.udRowTypuID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.udRowTypuID.Enabled = false;
            this.udRowTypuID.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.udRowTypuID.FormattingEnabled = true;
            this.udRowTypuID.Items.AddRange(new object[] { "Item1", "Item2", "Item3" });
            this.udRowTypuID.Location = new Point(184, 227);
            this.udRowTypuID.Name = "udRowTypuID";
            this.udRowTypuID.Size = new Size(164, 26);
            this.udRowTypuID.TabIndex = 6;
            this.udRowTypuID.Tag = "2";
            this.udRowTypuID.ValueMember = "ID";
            // 
            // lblNatureRemind
            // 
            this.lblNatureRemind.Dock = DockStyle.Fill;
            this.lblNatureRemind.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblNatureRemind.Location = new Point(354, 256);
            this.lblNatureRemind.Name = "lblNatureRemind";
            this.lblNatureRemind.Size = new Size(144, 32);
            this.lblNatureRemind.TabIndex = 23;
            this.lblNatureRemind.Tag = "3";
            this.lblNatureRemind.Text = "نوع مانده";
            this.lblNatureRemind.TextAlign = ContentAlignment.MiddleRight;
            // 
            // NatureRemind
            // 
            this.NatureRemind.DisplayMember = "Title";
            this.NatureRemind.Dock = DockStyle.Left;
            this.NatureRemind.DropDownStyle = ComboBoxStyle.DropDownList;
            this.NatureRemind.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.NatureRemind.FormattingEnabled = true;
            this.NatureRemind.Items.AddRange(new object[] { "Item1", "Item2", "Item3" });
            this.NatureRemind.Location = new Point(184, 259);
            this.NatureRemind.Name = "NatureRemind";
            this.NatureRemind.Size = new Size(164, 26);
            this.NatureRemind.TabIndex = 6;
            this.NatureRemind.Tag = "2";
            this.NatureRemind.ValueMember = "ID";
            // 
            // tlbCommand
            // 
            this.tlbCommand.Changed = false;
            this.tlbCommand.Dock = DockStyle.Bottom;
            this.tlbCommand.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.tlbCommand.Location = new Point(0, 338);
            this.tlbCommand.Margin = new Padding(0);
            this.tlbCommand.Name = "tlbCommand";
            this.tlbCommand.RightToLeft = RightToLeft.Yes;
            this.tlbCommand.Size = new Size(507, 34);
            this.tlbCommand.TabIndex = 44;
            // 
            // frmTafsiliRemindAdd
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(507, 372);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tlbCommand);
            this.Name = "frmTafsiliRemindAdd";
            this.Text = "frmTafsiliRemindAdd";
            this.Load += new EventHandler(this.frmSunandesadiMazad_Load);
            this.KeyDown += new KeyEventHandler(this.frmTafsiliRemindAdd_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
