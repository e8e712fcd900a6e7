/*
 * A Windows Forms dialog that creates or edits a combined-formula product (Product with
 * Dom_ID_Type set to ProductCombined). The constructor prepares the lookup controls and a toolbar
 * with Settings, Save and Exit, and assigning MyObject copies an existing record into the
 * controls. On Load, add mode asks ProductCombinedBll for a free code, while edit mode locks the
 * formula picker. Save checks the form, builds a new Product from the control values and passes it
 * to Update or Add inside one database transaction, committing and closing with OK on success or
 * rolling back and showing the error otherwise.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Controls.MessageForms;

namespace ALSARIA.IndustrialAccounting.Tolid
{
    public class FrmTolidAddCombined : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// Backing field for MyObject; Save replaces it with a freshly built Product and carries
        /// over only the ID.
        /// </summary>
        Product _MyObject;
        /// <summary>
        /// ForEdit is assigned last, once the controls exist, because its setter also writes the
        /// window title.
        /// </summary>
        public FrmTolidAddCombined(bool forEdit)
        {
            InitializeComponent();
            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();


            var buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Settings, Click = this_Setting });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Save, Click = this_Save });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Exit, Click = this_Exit });
            // The key handler later finds these buttons again by ButtonType to trigger Save and
            // Exit from the keyboard.
            ucToolbarProperty1.Init(buttons, true);

            ForEdit = forEdit;


        }

        public Product MyObject
        {
            get { return _MyObject; }
            set
            {
                // A null value clears the code, tracking id, formula and description, but leaves
                // the finance cycle and organization selections as they were.
                _MyObject = value;
                if (value != null)
                {
                    ucFinance_CycleProperty1.SelectedValue = value.FC_ID;
                    ucOrganizationProperty1.SelectedValue = value.Pro_ID_VahedMali;
                    ucTrackingCode1.Mat_ID = value.Mat_ID;
                    // A record with no PFC_ID is passed as formula 0.
                    ucFormulaCombinedProperty1.SetFormula(value.PFC_ID ?? 0);
                    ucAutoCodeProperty1.txtCode.Text = value.Code.ToString();
                    FormulTolidBll bllTolid = new FormulTolidBll(UserStatic.CurrentUser);

                    sTextBox1.Text = value.Sharh;
                }
                else
                {
                    ucAutoCodeProperty1.txtCode.Clear();
                    ucTrackingCode1.Mat_ID = 0;
                    ucFormulaCombinedProperty1.MyFormula = null;
                    sTextBox1.Clear();
                }
            }
        }



        private bool _forEdit;
        public override bool ForEdit
        {
            get { return _forEdit; }
            set { _forEdit = value; this.Text = value ? "ویرایش فرمول تلفیقی" : "افزودن فرمول تلفیقی"; }
        }

        /// <summary>
        /// Opens its own short-lived database context, which is disposed as soon as the
        /// restrictions view for the accounting system has been read.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            MahdoodiatBll mahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> controls;
            using (var db = GetDb())
                controls = mahdoodiatBll.GetMahdoodiatView(OperationSystem.Accounting, db);
        }

        private void CheckMohasebeAmad()
        {
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows a message and
        /// focuses the offending control. Example: with a formula chosen but a finance cycle whose
        /// ToInt is 0, the second check fails and the third is never reached. A description of only
        /// spaces fails because it is trimmed first.
        /// </summary>
        public bool CheckFormFields(HesabdariDBDataContext db)
        {
            if (ucFormulaCombinedProperty1.MyFormula == null)
            {
                OkErrorMessage.ShowMessage("فرمول تلفیقی انتخاب نشده است");
                ucFormulaCombinedProperty1.txtCode.Focus();
                return false;
            }
            else if (!(ucFinance_CycleProperty1.SelectedValue.ToInt() > 0))
            {
                OkErrorMessage.ShowMessage("دوره مالی انتخاب نشده است");
                ucFinance_CycleProperty1.Focus();
                return false;
            }
            else if (!(ucOrganizationProperty1.SelectedValue.ToInt() > 0))
            {
                OkErrorMessage.ShowMessage("واحد مالی انتخاب نشده است");
                ucOrganizationProperty1.Focus();
                return false;
            }
            else if (sTextBox1.Text.Trim().Length == 0)
            {
                OkErrorMessage.ShowMessage("شرح وارد نشده است");
                sTextBox1.Focus();
                return false;
            }
            else return true;
        }




        #region Events

        void this_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            CheckMohasebeAmad();
            // In add mode the code box is filled with a free code from the business layer. In edit
            // mode the formula picker is disabled, so the formula of an existing record cannot be
            // changed.
            if (!ForEdit)
            {
                using (var db = GetDb())
                    ucAutoCodeProperty1.txtCode.Text = new ProductCombinedBll(UserStatic.CurrentUser).FindFreeCode(db).ToString();
            }
            else
            {
                ucFormulaCombinedProperty1.Enabled = false;
            }

        }



        void this_Setting(object sender, EventArgs e)
        {
            var frmMKoll = new Base.SettingManagement.frmSettings("TolidSettings");
            frmMKoll.ShowDialog();
            // Only when the settings dialog returns OK and the user answers Yes is
            // CheckMohasebeAmad run again.
            if (frmMKoll.DialogResult == DialogResult.OK)
            {
                if (YesNoMessage.ShowMessage("تنظیمات با موفقیت ثبت شد" + Environment.NewLine +
                    "برای بارگذاری مجدد حسابداری دکمه بله را بفشارید" + Environment.NewLine
                    , CustomResources.WarningText) == DialogResult.Yes)
                {
                    CheckMohasebeAmad();
                }
            }
        }

        void this_Exit(object sender, EventArgs e)
        {
            // Cancel tells the caller that nothing was saved.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        void this_Save(object sender, EventArgs e)
        {
            ProductCombinedBll priceListBll = new ProductCombinedBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // Validation runs before BeginTransaction, so an invalid form never opens a
                // transaction.
                if (!CheckFormFields(db))
                    return;

                var transaction = db.Database.BeginTransaction();
                try
                {
                    // A new object is built on every save, so any Product fields this form does
                    // not set are not carried over from the loaded record. ID stays 0 when adding
                    // and keeps the existing ID when editing.
                    _MyObject = new Product()
                    {
                        ID = _MyObject != null ? _MyObject.ID : 0,
                        Dom_ID_Type = (int)ProductType.ProductCombined
                    };
                    _MyObject.Code = ucAutoCodeProperty1.txtCode.IntegerValue;

                    _MyObject.PFC_ID = ucFormulaCombinedProperty1.MyFormula.ID;
                    // Every save stores the status as Taeed, whether adding or editing.
                    _MyObject.Dom_ID_Vaziat = VaziatBargeh.Taeed.ToShort();
                    _MyObject.Sharh = sTextBox1.Text.Trim();
                    _MyObject.FC_ID = ucFinance_CycleProperty1.SelectedValue.ToInt();
                    _MyObject.Pro_ID_VahedMali = ucOrganizationProperty1.SelectedValue.ToInt();
                    _MyObject.Mat_ID = ucTrackingCode1.Mat_ID;
                    // ForEdit decides between Update and Add. Both return a bool, and a false
                    // result means the business layer rejected the record.
                    if (ForEdit ? priceListBll.Update(_MyObject, db) :
                                   priceListBll.Add(_MyObject, null, db))
                    {
                        transaction.Commit();
                        // The success message reports the Mat_ID taken from the tracking-code
                        // control.
                        OkInfoMessage.ShowMessage("عملیات موفقیت آمیز بود" + Environment.NewLine +
                               "کد مشتری شما" + _MyObject.Mat_ID + " می باشد");
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // On a rejected save the transaction is rolled back and the form stays
                        // open, showing LastOperationResult.
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(priceListBll.LastOperationResult);
                    }

                }
                catch (Exception ex)
                {
                    // On an exception the work is rolled back and the error is shown. _MyObject
                    // has already been replaced by the new instance, so a retry rebuilds it from
                    // the controls.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }



            }
        }



        #endregion

        #region KeyboardProperty
        /// <summary>
        /// F2 without Shift clicks Save, F5 opens the formula search, and Escape clicks Exit. F3,
        /// F4 and F6 through F12 return without doing anything, and other keys fall through
        /// unhandled.
        /// </summary>
        void FrmTolidAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (!e.Shift)
                {
                    ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                return;
            }
            else if (e.KeyCode == Keys.F4)
            {
                return;
            }
            else if (e.KeyCode == Keys.F5)
            {
                ucFormulaCombinedProperty1.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F6)
            {
                return;
            }
            else if (e.KeyCode == Keys.F7)
            {
                return;
            }
            else if (e.KeyCode == Keys.F8)
            {
                return;
            }
            else if (e.KeyCode == Keys.F9)
            {
                return;
            }
            else if (e.KeyCode == Keys.F10)
            {
                return;
            }
            else if (e.KeyCode == Keys.F11)
            {
                return;
            }
            else if (e.KeyCode == Keys.F12)
            {
                return;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
            }
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private ToolTip toolTip1;
        private ucAutoCodeProperty ucAutoCodeProperty1;
        private ALSARIA.Controls.sTextBox sTextBox1;
        private Label label1;
        private ToolStrip toolStrip1;
        private ucToolbarProperty ucToolbarProperty1;
        private ucFinance_CycleProperty ucFinance_CycleProperty1;
        private ucOrganizationProperty ucOrganizationProperty1;
        private ucTrackingCode ucTrackingCode1;
        private uc.ucFormulaCombinedProperty ucFormulaCombinedProperty1;

        /// <summary>
        /// Disposes the designer component container (which owns the tooltip) before the base form
        /// cleans up.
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
        /// Lays out a four-column table: the finance cycle and organization span two columns each,
        /// the formula picker spans all four, and the description box spans three beside its label.
        /// The toolbar is docked beneath the table.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ucTrackingCode1 = new ucTrackingCode();
            this.ucFinance_CycleProperty1 = new ucFinance_CycleProperty();
            this.sTextBox1 = new ALSARIA.Controls.sTextBox();
            this.label1 = new Label();
            this.ucOrganizationProperty1 = new ucOrganizationProperty();
            this.ucAutoCodeProperty1 = new ucAutoCodeProperty();
            this.toolTip1 = new ToolTip(this.components);
            this.toolStrip1 = new ToolStrip();
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.ucFormulaCombinedProperty1 = new uc.ucFormulaCombinedProperty();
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
            this.tableLayoutPanel1.Controls.Add(this.ucFormulaCombinedProperty1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucTrackingCode1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_CycleProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.sTextBox1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCodeProperty1, 3, 1);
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
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_CycleProperty1, 2);
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = DockStyle.Fill;
            this.ucFinance_CycleProperty1.LableText = "دوره مالی";
            this.ucFinance_CycleProperty1.Location = new Point(288, 3);
            this.ucFinance_CycleProperty1.lstColumnsSize = new int[] { 120 };
            this.ucFinance_CycleProperty1.Margin = new Padding(4, 3, 4, 3);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new Size(312, 26);
            this.ucFinance_CycleProperty1.TabIndex = 40;
            // 
            // sTextBox1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.sTextBox1, 3);
            this.sTextBox1.Dock = DockStyle.Fill;
            this.sTextBox1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.sTextBox1.HelpIndex = null;
            this.sTextBox1.Location = new Point(3, 99);
            this.sTextBox1.Multiline = true;
            this.sTextBox1.Name = "sTextBox1";
            this.sTextBox1.RightToLeft = RightToLeft.Yes;
            this.sTextBox1.Size = new Size(478, 165);
            this.sTextBox1.TabIndex = 2;
            this.sTextBox1.WaterMark = "شرح";
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.label1.Location = new Point(487, 96);
            this.label1.Name = "label1";
            this.label1.Size = new Size(114, 171);
            this.label1.TabIndex = 18;
            this.label1.Text = "شرح";
            this.label1.TextAlign = ContentAlignment.TopRight;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationProperty1, 2);
            this.ucOrganizationProperty1.Dock = DockStyle.Fill;
            this.ucOrganizationProperty1.LableText = "واحد مالی";
            this.ucOrganizationProperty1.Location = new Point(288, 35);
            this.ucOrganizationProperty1.lstColumnsSize = new int[] { 120 };
            this.ucOrganizationProperty1.Margin = new Padding(4, 3, 4, 3);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = RightToLeft.Yes;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new Size(312, 26);
            this.ucOrganizationProperty1.TabIndex = 39;
            // 
            // ucAutoCodeProperty1
            // 
            this.ucAutoCodeProperty1.Changed = false;
            this.ucAutoCodeProperty1.Dock = DockStyle.Fill;
            this.ucAutoCodeProperty1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucAutoCodeProperty1.LabelText = "کد";
            this.ucAutoCodeProperty1.Location = new Point(3, 35);
            this.ucAutoCodeProperty1.lstColumnsSize = new int[] { 100, 100, 80 };
            this.ucAutoCodeProperty1.Name = "ucAutoCodeProperty1";
            this.ucAutoCodeProperty1.RightToLeft = RightToLeft.Yes;
            this.ucAutoCodeProperty1.ShowDeleteButton = false;
            this.ucAutoCodeProperty1.ShowEditButton = false;
            this.ucAutoCodeProperty1.Size = new Size(274, 26);
            this.ucAutoCodeProperty1.TabIndex = 0;
            this.ucAutoCodeProperty1.txtText = "";
            this.ucAutoCodeProperty1.txtWaterMarkText = "کد";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AccessibleRole = AccessibleRole.ButtonDropDown;
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = Color.White;
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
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
            // ucFormulaCombinedProperty1
            // 
            this.ucFormulaCombinedProperty1.btnText = "جستجو";
            this.ucFormulaCombinedProperty1.ChangedFormula = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFormulaCombinedProperty1, 4);
            this.ucFormulaCombinedProperty1.Dock = DockStyle.Fill;
            this.ucFormulaCombinedProperty1.LabelText = "فرمول تلفیقی";
            this.ucFormulaCombinedProperty1.lblText = "";
            this.ucFormulaCombinedProperty1.Location = new Point(4, 67);
            this.ucFormulaCombinedProperty1.lstColumnsSize = new int[] { 120, 100, 50 };
            this.ucFormulaCombinedProperty1.Margin = new Padding(4, 3, 4, 3);
            this.ucFormulaCombinedProperty1.MyFormula = null;
            this.ucFormulaCombinedProperty1.Name = "ucFormulaCombinedProperty1";
            this.ucFormulaCombinedProperty1.RightToLeft = RightToLeft.Yes;
            this.ucFormulaCombinedProperty1.Size = new Size(596, 26);
            this.ucFormulaCombinedProperty1.TabIndex = 47;
            this.ucFormulaCombinedProperty1.txtText = "";
            this.ucFormulaCombinedProperty1.txtWaterMarkText = "کد";
            // 
            // FrmTolidAddCombined
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(604, 301);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MaximizeBox = true;
            this.MinimumSize = new Size(620, 340);
            this.Name = "FrmTolidAddCombined";
            this.Load += new EventHandler(this.this_Load);
            this.KeyDown += new KeyEventHandler(this.FrmTolidAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion


    }
}
