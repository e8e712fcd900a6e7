/*
 * Creates or edits a production record, stored as a Product entity, in a WinForms dialog. The
 * constructor builds the toolbar and sets the edit flag. Assigning MyObject copies an existing
 * record into the controls. On Load, a new record gets a free code, while edit mode locks the
 * formula picker. Save validates the fields, builds a fresh Product from the controls, and adds or
 * updates it inside one database transaction; the dialog closes with OK only after a commit.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;


using ALSARIA.IndustrialAccounting.uc;

namespace ALSARIA.IndustrialAccounting.Tolid
{

    /// <summary>
    /// فرم تعریف فرم تولید
    /// </summary>
    public class FrmTolidAdd : Controls.frmBaseNew
    {

        #region - Constructors -

        //Specific Constructor
        /// <summary>
        /// ایجاد نمونه ای از فرم افزودن کالا
        /// </summary>
        /// <param name="forEdit">آیا برای ویرایش می باشد؟</param>
        public FrmTolidAdd(bool forEdit)
        {
            InitializeComponent();
            // These run before any caller can assign MyObject, whose setter writes SelectedValue
            // into these two controls.
            ucFinance_Cycle1.Initialize();
            ucOrgProperty1.Initialize();
            // Buttons are registered as Configuration, Save, Close; the KeyDown handler later
            // looks up Save and Close by ButtonType through ucToolbarProperty1.Button.
            var lstTools = new List<UserControls.ToolbarButton>();
            lstTools.Add(new ToolbarButton
            {
                Type = ButtonType.Configuration,
                Click = new Action<object, EventArgs>(cmdConfig_Click)
            });
            lstTools.Add(new ToolbarButton
            {
                Type = ButtonType.Save,
                Click = new Action<object, EventArgs>(cmdSave_Click)
            });
            lstTools.Add(new ToolbarButton
            {
                Type = ButtonType.Close,
                Click = new Action<object, EventArgs>(cmdClose_Click)
            });
            ucToolbarProperty1.Init(lstTools, true, "");
            // Setting ForEdit through its property also switches the window title between the edit
            // and define texts.
            ForEdit = forEdit;
        }

              #endregion

        #region - Properties -

        /// <summary>
        /// Backing field for MyObject; cmdSave_Click replaces it with a newly built Product,
        /// keeping only the ID of the previous one.
        /// </summary>
        private Product _MyObject = null;
        /// <summary>
        /// شیء نگهدارنده اطلاعات فرم
        /// </summary>
        public Product MyObject
        {
            get
            {
                return _MyObject;
            }
            set
            {
                _MyObject = value;
                // A null value clears the code, tracking code, formula and description, but leaves
                // the finance cycle and organisation selections as they were.
                if (value != null)
                {
                    ucFinance_Cycle1.SelectedValue = value.FC_ID;
                    ucOrgProperty1.SelectedValue = value.Pro_ID_VahedMali;
                    ucTrackingCode1.Mat_ID = value.Mat_ID;
                    // A record with no formula (For_ID null) is passed to the formula control as
                    // 0.
                    ucFormulaProperty1.SetFormula(value.For_ID ?? 0);

                    ucqCode1.txtCode.Text = value.Code.ToString();
                    var for_Bll = new FormulTolidBll(UserStatic.CurrentUser);
                    txtSharh.Text = value.Sharh;


                }
                else
                {
                    ucqCode1.txtCode.Clear();
                    ucTrackingCode1.Mat_ID = 0;
                    ucFormulaProperty1.MyFormula = null;
                    txtSharh.Clear();
                }
            }
        }

        private bool _ForEdit = false;
        /// <summary>
        /// وضعیت فرم برای ویرایش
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
                //اگر فرم برای ویرایش می باشد عنوان ویرایش کالا و در غیر این صورت عنوان تعریف کالا نمایش داده می شود
                this.Text = value ? Resource.Text_EditProduct : Resource.Text_DefineProduct;
            }
        }
        #endregion
        /// <summary>
        /// Loads the restriction view for the TolidMamolat operation inside its own short-lived
        /// database context; Load calls this first.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            var MahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);

            List<EntityView.MahdoodiatNameIsAllowedView> lib;
            using (HesabdariDBDataContext db = GetDb())
                lib =  MahdoodiatBll.GetMahdoodiatView(Enums.OperationSystem.TolidMamolat, db);


        }

        private void FillCombos()
        {
        }

        /// <summary>
        /// Checks run in order: finance cycle, organisation, description. The first failure shows
        /// its message, focuses that control and returns false. A description of only spaces, e.g.
        /// "   ", trims to length 0 and fails.
        /// </summary>
        public bool CheckFormFields(HesabdariDBDataContext db)
        {
            if (!(Types.ToInt(ucFinance_Cycle1.SelectedValue) > 0))
            {
                OkErrorMessage.ShowMessage(Resource.Message_SelectFinanceCycle);
                ucFinance_Cycle1.Focus();
                return false;
            }
            else if (!(Types.ToInt(ucOrgProperty1.SelectedValue) > 0))
            {
                OkErrorMessage.ShowMessage(Resource.Message_SelectOrganization);
                ucOrgProperty1.Focus();
                return false;
            }
            else if (txtSharh.Text.Trim().Length == 0)
            {
                OkErrorMessage.ShowMessage(Resource.Message_EnterSharh);
                txtSharh.Focus();
                return false;
            }
            else
                return true;
        }

        #region - EventHandlers -
        private void FrmProductAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            FillCombos();

            if (!ForEdit)
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    // Only new records get a code here, taken from FindFreeCode; in edit mode the
                    // code shown comes from the MyObject setter.
                    ucqCode1.txtCode.Text = new ProductFloatBll(UserStatic.CurrentUser).FindFreeCode(db).ToString();
                }
            }
            else
            {
                // The formula of an existing record cannot be changed from this form.
                ucFormulaProperty1.Enabled = false; 

            }
        }



        /// <summary>
        /// Opens the default product settings dialog; the follow-up confirmation is asked only when
        /// that dialog returns OK.
        /// </summary>
        private void cmdConfig_Click(object sender, EventArgs e)
        {
            Base.SettingManagement.frmSettings frmEdit = new Base.SettingManagement.frmSettings(Resource.Title_DefaultProductSetting);
            if (frmEdit.ShowDialog() == DialogResult.OK)
            {
                if (YesNoMessage.ShowMessage(Resource.Message_AcceptCommodityAutoCode, Resource.MessageCaption_Confirmation) == DialogResult.Yes)
                {
                    FillCombos();
                }
            }
        }



        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Closing through the toolbar or Escape reports Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            var bll = new ProductFloatBll(UserStatic.CurrentUser);

            using (HesabdariDBDataContext db = GetDb())
            {
                // Validation happens before BeginTransaction, so invalid input never opens a
                // transaction.
                if (!CheckFormFields(db))
                    return;

                IDbContextTransaction dbTransaction = db.Database.BeginTransaction();
                try
                {
                    // A fresh object is built instead of mutating the old one. ID is 0 when there
                    // was no previous object, otherwise its ID. Fields not on the form are not
                    // carried over. Status is always CreatedFinally and type floatc.
                    _MyObject = new Product()
                    {
                        ID = _MyObject == null ? 0 : _MyObject.ID,
                        Dom_ID_Type = (int)Enums.ProductType.floatc,
                        Code = ucqCode1.txtCode.IntegerValue,
                        For_ID = ucFormulaProperty1.MyFormula is not null ? ucFormulaProperty1.MyFormula.ID : null,
                        Dom_ID_Vaziat = (int)Types.ToShort(Enums.VaziatBargeh.CreatedFinally),
                        Sharh = txtSharh.Text.Trim(),
                        FC_ID = Types.ToInt(ucFinance_Cycle1.SelectedValue),
                        Pro_ID_VahedMali = Types.ToInt(ucOrgProperty1.SelectedValue),
                        Mat_ID = ucTrackingCode1.Mat_ID,
                    };
                    bool resualt;
                    if (ForEdit)
                    {
                        // The edit flag, not the ID, decides between Update and Add.
                        resualt = bll.Update(_MyObject, db);
                    }
                    else
                    {
                        resualt = bll.Add(_MyObject, null, db);
                    }
                    // Commit only on a true result. On false the transaction is rolled back and
                    // the BLL's LastOperationResult is shown, leaving the form open for
                    // correction.
                    if (resualt)
                    {
                        dbTransaction.Commit();

                        // The success message is formatted with the tracking code (Mat_ID), not
                        // the entered code.
                        OkInfoMessage.ShowMessage(string.Format(Resource.Message_ProductCreateSuccessfull, _MyObject.Mat_ID));
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        dbTransaction.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    // After any failure _MyObject already holds the newly built object, so a retry
                    // reuses its ID.
                    dbTransaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }

        /// <summary>
        /// F2 saves only without Shift, so Shift+F2 does nothing. F5 opens the formula search, and
        /// Escape acts as the Close button.
        /// </summary>
        private void FrmProductAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (!e.Shift)
                {
                    ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F5)
            {
                ucFormulaProperty1.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbarProperty1.Button(ButtonType.Close).PerformClick();
            }
        }

        private void chkRef_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region - Designer -

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private ToolTip toolTip1;
        private ucAutoCodeProperty ucqCode1;
        private ALSARIA.Controls.sTextBox txtSharh;
        private Label lblSharh;
        private ToolStrip toolStrip1;
        private ucToolbarProperty ucToolbarProperty1;
        private ucFinance_CycleProperty ucFinance_Cycle1;
        private ucOrganizationProperty ucOrgProperty1;
        private ucTrackingCode ucTrackingCode1;
        private ucFormulaProperty ucFormulaProperty1;

        /// <summary>
        /// Disposes the designer container and its components, such as the tooltip, before the base
        /// form cleans up.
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
        /// Four-column layout: finance cycle and organisation span two columns starting at column
        /// 0, and tracking code and code sit in column 3. The formula picker spans all four columns
        /// in row 2. The description label and box in row 3 take the remaining height, with the
        /// toolbar docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTolidAdd));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ucTrackingCode1 = new ucTrackingCode();
            this.ucFinance_Cycle1 = new ucFinance_CycleProperty();
            this.txtSharh = new ALSARIA.Controls.sTextBox();
            this.lblSharh = new Label();
            this.ucOrgProperty1 = new ucOrganizationProperty();
            this.ucqCode1 = new ucAutoCodeProperty();
            this.toolTip1 = new ToolTip(this.components);
            this.toolStrip1 = new ToolStrip();
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.ucFormulaProperty1 = new ucFormulaProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 280F));
            this.tableLayoutPanel1.Controls.Add(this.ucFormulaProperty1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucTrackingCode1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_Cycle1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtSharh, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblSharh, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucOrgProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucqCode1, 3, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(604, 267);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucTrackingCode1
            // 
            this.ucTrackingCode1.Dock = DockStyle.Fill;
            this.ucTrackingCode1.Location = new Point(4, 3);
            this.ucTrackingCode1.lstColumnsSize = new int[] { 100, 100, 50 };
            this.ucTrackingCode1.Margin = new Padding(4, 3, 4, 3);
            this.ucTrackingCode1.Mat_ID = 0L;
            this.ucTrackingCode1.Name = "ucTrackingCode1";
            this.ucTrackingCode1.RightToLeft = RightToLeft.Yes;
            this.ucTrackingCode1.Size = new Size(272, 26);
            this.ucTrackingCode1.TabIndex = 46;
            this.ucTrackingCode1.txtText = Resource.Text_TrackingCode;
            // 
            // ucFinance_Cycle1
            // 
            this.ucFinance_Cycle1.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_Cycle1, 2);
            this.ucFinance_Cycle1.DisplayMember = "";
            this.ucFinance_Cycle1.Dock = DockStyle.Fill;
            this.ucFinance_Cycle1.LableText = Resource.Label_FinanceCycle;
            this.ucFinance_Cycle1.Location = new Point(288, 3);
            this.ucFinance_Cycle1.lstColumnsSize = new int[] { 120 };
            this.ucFinance_Cycle1.Margin = new Padding(4, 3, 4, 3);
            this.ucFinance_Cycle1.Name = "ucFinance_Cycle1";
            this.ucFinance_Cycle1.RightToLeft = RightToLeft.Yes;
            this.ucFinance_Cycle1.SelectedValue = null;
            this.ucFinance_Cycle1.SelectedYear = null;
            this.ucFinance_Cycle1.Size = new Size(312, 26);
            this.ucFinance_Cycle1.TabIndex = 40;
            // 
            // txtSharh
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtSharh, 3);
            this.txtSharh.Dock = DockStyle.Fill;
            this.txtSharh.Font = new Font(Resource.Font_Name, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtSharh.HelpIndex = null;
            this.txtSharh.Location = new Point(3, 99);
            this.txtSharh.Multiline = true;
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.RightToLeft = RightToLeft.Yes;
            this.txtSharh.Size = new Size(478, 165);
            this.txtSharh.TabIndex = 2;
            this.txtSharh.Tag = Resource.Tag_TextBoxSharh;
            this.txtSharh.WaterMark = Resource.WaterMark_Sharh;
            // 
            // lblSharh
            // 
            this.lblSharh.Dock = DockStyle.Fill;
            this.lblSharh.Font = new Font(Resource.Font_Name, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblSharh.Location = new Point(487, 96);
            this.lblSharh.Name = "lblSharh";
            this.lblSharh.Size = new Size(114, 171);
            this.lblSharh.TabIndex = 18;
            this.lblSharh.Tag = Resource.Tag_LabelSharh;
            this.lblSharh.Text = Resource.Label_Sharh;
            this.lblSharh.TextAlign = ContentAlignment.TopRight;
            // 
            // ucOrgProperty1
            // 
            this.ucOrgProperty1.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrgProperty1, 2);
            this.ucOrgProperty1.Dock = DockStyle.Fill;
            this.ucOrgProperty1.LableText = Resource.Label_Organization;
            this.ucOrgProperty1.Location = new Point(288, 35);
            this.ucOrgProperty1.lstColumnsSize = new int[] { 120 };
            this.ucOrgProperty1.Margin = new Padding(4, 3, 4, 3);
            this.ucOrgProperty1.Name = "ucOrgProperty1";
            this.ucOrgProperty1.RightToLeft = RightToLeft.Yes;
            this.ucOrgProperty1.SelectedOrganization = null;
            this.ucOrgProperty1.SelectedValue = null;
            this.ucOrgProperty1.Size = new Size(312, 26);
            this.ucOrgProperty1.TabIndex = 39;
            // 
            // ucqCode1
            // 
            this.ucqCode1.Changed = false;
            this.ucqCode1.Dock = DockStyle.Fill;
            this.ucqCode1.Font = new Font(Resource.Font_Name, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucqCode1.LabelText = Resource.Label_Code;
            this.ucqCode1.Location = new Point(3, 35);
            this.ucqCode1.lstColumnsSize = new int[] { 100, 100, 80 };
            this.ucqCode1.Name = "ucqCode1";
            this.ucqCode1.RightToLeft = RightToLeft.Yes;
            this.ucqCode1.ShowDeleteButton = false;
            this.ucqCode1.ShowEditButton = false;
            this.ucqCode1.Size = new Size(274, 26);
            this.ucqCode1.TabIndex = 0;
            this.ucqCode1.txtText = "";
            this.ucqCode1.txtWaterMarkText = Resource.WaterMark_Search;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AccessibleRole = AccessibleRole.ButtonDropDown;
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = Color.White;
            this.toolStrip1.BackgroundImage = (Image)resources.GetObject("toolStrip1.BackgroundImage");
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.Font = new Font(Resource.Font_Name, 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new Size(24, 24);
            this.toolStrip1.Location = new Point(243, 6);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new Padding(0, 0, 10, 0);
            this.toolStrip1.RenderMode = ToolStripRenderMode.System;
            this.toolStrip1.Size = new Size(758, 32);
            this.toolStrip1.TabIndex = 25;
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new Point(0, 267);
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new Size(604, 34);
            this.ucToolbarProperty1.TabIndex = 38;
            // 
            // ucFormulaProperty1
            // 
            this.ucFormulaProperty1.btnText = Resource.Button_Formula;
            this.ucFormulaProperty1.ChangedFormula = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFormulaProperty1, 4);
            this.ucFormulaProperty1.Dock = DockStyle.Fill;
            this.ucFormulaProperty1.LabelText = Resource.Label_Formula;
            this.ucFormulaProperty1.lblText = "";
            this.ucFormulaProperty1.Location = new Point(4, 67);
            this.ucFormulaProperty1.lstColumnsSize = new int[] { 120, 100, 50 };
            this.ucFormulaProperty1.MyFormula = null;
            this.ucFormulaProperty1.Name = "ucFormulaProperty1";
            this.ucFormulaProperty1.RightToLeft = RightToLeft.Yes;
            this.ucFormulaProperty1.Size = new Size(596, 26);
            this.ucFormulaProperty1.TabIndex = 47;
            this.ucFormulaProperty1.txtText = "";
            this.ucFormulaProperty1.txtWaterMarkText = Resource.WaterMark_Search;
            // 
            // FrmTolidAdd
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(604, 301);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MaximizeBox = true;
            this.MinimumSize = new Size(620, 340);
            this.Name = "FrmTolidAdd";
            this.Load += new EventHandler(this.FrmProductAdd_Load);
            this.KeyDown += new KeyEventHandler(this.FrmProductAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
