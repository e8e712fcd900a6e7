/*
 * Edits one TabdilKalaView row in a modal dialog. The caller sets MyObject to fill in the Anbar,
 * Kala, quantity, price and description controls, shows the form, and reads MyObject back when the
 * result is OK. The constructor loads a ConvertGoodsConfig. Its auto-pricing flag for the Masrafi
 * or Tolidi kind decides whether Load hides the price row and whether CheckFormFields demands a
 * positive price. Each change of Anbar or Kala makes CalcMojudi show an average value up to ToDate
 * as the price field's watermark. Save validates, builds a fresh row and closes with OK, while
 * Exit closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

using ALSARIA.Controls;
using ALSARIA.Store.Report_BLL;
using ALSARIA.Common_BLL;

using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.IndustrialAccounting_BLL.Models;
using ALSARIA.IndustrialAccounting_BLL;

namespace ALSARIA.IndustrialAccounting.TabdilKala
{
    public class FrmTabdilAddRow : frmBaseNew
    {
        /// <summary>
        /// Date limit passed to GetMablaghMianginKala when the price watermark is computed.
        /// </summary>
        int ToDate;
        /// <summary>
        /// Index in tableLayoutPanel1.RowStyles of the row holding lblPrice and txtprice (both
        /// placed in row 3 by InitializeComponent). Load sets this row's height to 0 to hide it, so
        /// the index must match the layout.
        /// </summary>
        int RowAnbarKalaPrice = 3;
        /// <summary>
        /// Selects the config flag in use: HowToPriceMasrafiIsAuto when true,
        /// HowToPriceTolidiIsAuto when false.
        /// </summary>
        bool IsMasrafi = true;
        /// <summary>
        /// Set once in the constructor. Load and CheckFormFields read it without a null check, so
        /// it must be loaded before either runs.
        /// </summary>
        ConvertGoodsConfig config = null;
        bool MyForEdit;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private ToolTip toolTip1;
        private Label lblDesc;
        private Label lblPrice;
        private sTextBox txtDesc;
        private ucToolbarProperty MyToolbar;
        private sTextBox txtTedad;
        private sTextBox txtprice;
        private Label lblTedad;
        private ucKalaProperty kalaTX1;
        private ucAnbarProperty txtAnbar;

        public FrmTabdilAddRow(bool forEdit, int toDate, bool isMasrafi)
        {
            InitializeComponent();
            kalaTX1.Init();
            // Assigned through the property so the window title is set as well.
            ForEdit = forEdit;

            #region buttons
            List<ToolbarButton> btns = new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = btnSave_click },
                new ToolbarButton { Type = ButtonType.Exit, Click = btnExit_click },
            };
            // The same Save and Exit buttons are also triggered from the keyboard in
            // frmTabdilAddRow_KeyDown.
            MyToolbar.Init(btns, false, "");
            #endregion

            #region Date
            ToDate = toDate;
            #endregion

            IsMasrafi = isMasrafi;
            #region Load Config
            ConvertGoodsConfigBll bll = new ConvertGoodsConfigBll(CurrentUser);
            using (var context = GetDb())
            {
                config = bll.GetConfig(context);
            }
            #endregion
        }

        public override bool ForEdit
        {
            set
            {
                MyForEdit = value;
                if (value)
                    this.Text = "ویرایش ردیف کالا جدید";
                else
                    this.Text = "ردیف کالا جدید";
            }
            get { return MyForEdit; }
        }

        public TabdilKalaView MyObject
        {
            get
            {
                return _CurTab;
            }
            set
            {
                // Only the reference is kept. Save replaces _CurTab with a new object, so the
                // instance assigned here is never modified by this form.
                _CurTab = value;
                if (value == null)
                {
                    txtAnbar.MyAnbar = null;
                    kalaTX1.MyKala = null;
                    txtTedad.Text = "";
                    txtprice.Text = "";
                }
                else
                {
                    txtAnbar.SetAnbar(value.Anb_ID);
                    kalaTX1.SetKala(value.Kal_ID);
                    kalaTX1.Restoration_ID = value.Dom_ID_Restoration;
                    // The quantity and price are shown in full, decimals included.
                    txtTedad.Text = value.Tedad.ToString();
                    txtprice.Text = value.Price.ToString();
                    txtDesc.Text = value.Description;
                }
            }
        }

        TabdilKalaView _CurTab;
        public override bool CheckFormFields()
        {
            if (txtAnbar.MyAnbar == null)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("انبار مانده گیری را مشخص کنید");
                txtAnbar.Focus();
                return false;
            }
            else if (kalaTX1.MyKala == null)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("کالای مورد نظر را مشخص کنید");
                kalaTX1.Focus();
                return false;
            }
            else if (txtTedad.DoubleValue <= 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("تعداد کالا معتبر نمی باشد");
                txtTedad.Focus();
                return false;
            }
            else
            {
                if (IsMasrafi)
                {
                    // With automatic pricing for this kind the price row is hidden on Load, and
                    // any price, even 0, passes here.
                    if (!config.HowToPriceMasrafiIsAuto)
                    {
                        if (txtprice.DecimalValue <= 0)
                        {
                            ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("قیمت کالا معتبر نمی باشد");
                            txtprice.Focus();
                            return false;
                        }
                    }
                }
                else
                {
                    if (!config.HowToPriceTolidiIsAuto)
                    {
                        if (txtprice.DecimalValue <= 0)
                        {
                            ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("قیمت کالا معتبر نمی باشد");
                            txtprice.Focus();
                            return false;
                        }
                    }
                }
                return true;
            }
        }

        void btnExit_click(object a, EventArgs b)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        void btnSave_click(object a, EventArgs b)
        {
            if (!CheckFormFields())
                return;

            // A new object replaces _CurTab and keeps only Guid and Percentage from the previous
            // row. A row created from scratch gets an empty Guid and Percentage 0.
            _CurTab = new TabdilKalaView()
            {
                Guid = _CurTab != null ? _CurTab.Guid : "",
                Percentage = _CurTab != null ? _CurTab.Percentage : 0
            };

            _CurTab.Anb_ID = txtAnbar.MyAnbar.ID;
            _CurTab.Anb_Code = txtAnbar.MyAnbar.Code;
            _CurTab.Anb_Name = "[" + txtAnbar.MyAnbar.Code.ToString() + "] " + txtAnbar.MyAnbar.Name;

            _CurTab.Kal_ID = kalaTX1.MyKala.ID;
            _CurTab.Kal_Code = kalaTX1.MyKala.Code;
            _CurTab.Kal_Name = "[" + kalaTX1.MyKala.Code + "] " + kalaTX1.MyKala.Name;

            _CurTab.Tedad = txtTedad.DecimalValue;
            _CurTab.Price = txtprice.DecimalValue;
            // Covers the prices CheckFormFields lets through under automatic pricing: any price of
            // 0 or less, such as 0 or -5, is saved as 1.
            if (_CurTab.Price <= 0)
            {
                _CurTab.Price = 1;
            }

            _CurTab.Description = txtDesc.Text.Trim();
            _CurTab.Pro_ID_Unit = kalaTX1.MyKala.Pro_ID_Vahed;
            // The unit name is looked up through its own short-lived context, which is disposed
            // before the dialog closes.
            using (HesabdariDBDataContext context = GetDb())
            {
                _CurTab.Pro_Title_Unit = new VahedBll(CurrentUser).GetByID(kalaTX1.MyKala.Pro_ID_Vahed, context).Name;
            }

            _CurTab.Dom_ID_Restoration = kalaTX1.Restoration_ID;

            // OK tells the caller that MyObject now holds the new row.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void frmTabdilAddRow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // PerformClick sends F2 and Escape through the same handlers as the buttons, so F2
                // still goes through CheckFormFields.
                MyToolbar.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                MyToolbar.Button(ButtonType.Exit).PerformClick();
            }
        }

        void kalaTX1_KalaChanged()
        {
            CalcMojudi();
        }

        /// <summary>
        /// Both selection-changed handlers call this method, so the hint follows whichever of Anbar
        /// or Kala changed last.
        /// </summary>
        void CalcMojudi()
        {
            // Without both a Kala and an Anbar no lookup is possible, so the hint is cleared.
            if (kalaTX1.MyKala == null)
            {
                txtprice.WaterMark = "";
                return;
            }
            else if (txtAnbar.MyAnbar == null)
            {
                txtprice.WaterMark = "";
                return;
            }

            KartexAnbarBll bll = new KartexAnbarBll(CurrentUser);
            using (HesabdariDBDataContext context = GetDb())
            {
                decimal mojudi = bll.GetMablaghMianginKala(kalaTX1.MyKala.ID, txtAnbar.MyAnbar.ID, ToDate, context);
                // The format's text is copied literally and its single 0 placeholder shows the
                // value rounded to a whole number, so 1234.6 appears as 1235.
                txtprice.WaterMark = mojudi.ToString(" قیمت واحد 0 = ");
            }
        }

        void FrmTabdilAddRow_Load(object sender, EventArgs e)
        {
            if (IsMasrafi)
            {
                if (config.HowToPriceMasrafiIsAuto)
                {
                    // A zero-height row plus hidden, disabled controls removes the price input
                    // completely under automatic pricing.
                    tableLayoutPanel1.RowStyles[RowAnbarKalaPrice].Height = 0;
                    lblPrice.Visible = txtprice.Visible = txtprice.Enabled = lblPrice.Enabled = false;
                }
            }
            else
            {
                if (config.HowToPriceTolidiIsAuto)
                {
                    tableLayoutPanel1.RowStyles[RowAnbarKalaPrice].Height = 0;
                    lblPrice.Visible = txtprice.Visible = txtprice.Enabled = lblPrice.Enabled = false;
                }
            }
        }

        void txtAnbar_AnbarChanged()
        {
            CalcMojudi();
        }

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
        /// Lays out the Anbar and Kala selectors across both columns of rows 0 and 1, then
        /// quantity, price and description with their labels in rows 2 to 4, and wires the Load,
        /// KeyDown and selection-changed handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.txtDesc = new sTextBox();
            this.lblDesc = new Label();
            this.lblPrice = new Label();
            this.txtTedad = new sTextBox();
            this.txtprice = new sTextBox();
            this.lblTedad = new Label();
            this.kalaTX1 = new ucKalaProperty();
            this.txtAnbar = new ucAnbarProperty();
            this.toolTip1 = new ToolTip(this.components);
            this.MyToolbar = new ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtDesc, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblDesc, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblPrice, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtTedad, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtprice, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblTedad, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.kalaTX1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtAnbar, 0, 0);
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
            this.tableLayoutPanel1.Size = new Size(472, 176);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtDesc
            // 
            this.txtDesc.Dock = DockStyle.Fill;
            this.txtDesc.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtDesc.HelpIndex = null;
            this.txtDesc.Location = new Point(3, 131);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.RightToLeft = RightToLeft.Yes;
            this.txtDesc.Size = new Size(366, 42);
            this.txtDesc.TabIndex = 4;
            this.txtDesc.Tag = "";
            this.txtDesc.WaterMark = "";
            // 
            // lblDesc
            // 
            this.lblDesc.Dock = DockStyle.Fill;
            this.lblDesc.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblDesc.Location = new Point(375, 128);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new Size(94, 48);
            this.lblDesc.TabIndex = 18;
            this.lblDesc.Tag = "";
            this.lblDesc.Text = "";
            this.lblDesc.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPrice
            // 
            this.lblPrice.Dock = DockStyle.Fill;
            this.lblPrice.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblPrice.Location = new Point(375, 96);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new Size(94, 32);
            this.lblPrice.TabIndex = 18;
            this.lblPrice.Tag = "";
            this.lblPrice.Text = "";
            this.lblPrice.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtTedad
            // 
            this.txtTedad.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtTedad.HelpIndex = null;
            this.txtTedad.Location = new Point(268, 67);
            this.txtTedad.MaxLength = 15;
            this.txtTedad.Multiline = true;
            this.txtTedad.Name = "txtTedad";
            this.txtTedad.RightToLeft = RightToLeft.Yes;
            this.txtTedad.Size = new Size(101, 26);
            this.txtTedad.TabIndex = 2;
            this.txtTedad.Tag = "";
            this.txtTedad.TextAlign = HorizontalAlignment.Right;
            this.txtTedad.ValidationCheck = ValidationStates.Numeric;
            this.txtTedad.WaterMark = "";
            // 
            // txtprice
            // 
            this.txtprice.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtprice.HelpIndex = null;
            this.txtprice.Location = new Point(219, 99);
            this.txtprice.MaxLength = 15;
            this.txtprice.Multiline = true;
            this.txtprice.Name = "txtprice";
            this.txtprice.RightToLeft = RightToLeft.Yes;
            this.txtprice.Size = new Size(150, 26);
            this.txtprice.TabIndex = 3;
            this.txtprice.Tag = "";
            this.txtprice.TextAlign = HorizontalAlignment.Right;
            this.txtprice.ValidationCheck = ValidationStates.Numeric;
            this.txtprice.WaterMark = "";
            // 
            // lblTedad
            // 
            this.lblTedad.Dock = DockStyle.Fill;
            this.lblTedad.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblTedad.Location = new Point(375, 64);
            this.lblTedad.Name = "lblTedad";
            this.lblTedad.Size = new Size(94, 32);
            this.lblTedad.TabIndex = 18;
            this.lblTedad.Tag = "";
            this.lblTedad.Text = "";
            this.lblTedad.TextAlign = ContentAlignment.MiddleRight;
            // 
            // kalaTX1
            // 
            this.kalaTX1.btnText = "";
            this.kalaTX1.ChangedKala = false;
            this.tableLayoutPanel1.SetColumnSpan(this.kalaTX1, 2);
            this.kalaTX1.Dock = DockStyle.Fill;
            this.kalaTX1.LabelText = "";
            this.kalaTX1.lblText = "";
            this.kalaTX1.Location = new Point(3, 35);
            this.kalaTX1.lstColumnsSize = new int[] { 100, 100, 50 };
            this.kalaTX1.MyKala = null;
            this.kalaTX1.Name = "kalaTX1";
            this.kalaTX1.Restoration_ID = 0;
            this.kalaTX1.RightToLeft = RightToLeft.Yes;
            this.kalaTX1.ShowRestoration = true;
            this.kalaTX1.Size = new Size(466, 26);
            this.kalaTX1.TabIndex = 1;
            this.kalaTX1.txtText = "";
            this.kalaTX1.txtWaterMarkText = "";
            this.kalaTX1.KalaChanged += new ucKalaProperty.delKalaChanged(this.kalaTX1_KalaChanged);
            // 
            // txtAnbar
            // 
            this.txtAnbar.btnText = "";
            this.txtAnbar.ChangedAnbar = false;
            this.tableLayoutPanel1.SetColumnSpan(this.txtAnbar, 2);
            this.txtAnbar.Dock = DockStyle.Fill;
            this.txtAnbar.LabelText = "";
            this.txtAnbar.lblText = "";
            this.txtAnbar.Location = new Point(3, 3);
            this.txtAnbar.lstColumnsSize = new int[] { 100, 100, 50 };
            this.txtAnbar.MyAnbar = null;
            this.txtAnbar.Name = "txtAnbar";
            this.txtAnbar.RightToLeft = RightToLeft.Yes;
            this.txtAnbar.Size = new Size(466, 26);
            this.txtAnbar.TabIndex = 0;
            this.txtAnbar.txtText = "";
            this.txtAnbar.txtWaterMarkText = "";
            this.txtAnbar.AnbarChanged += new ucAnbarProperty.delAnbarChanged(this.txtAnbar_AnbarChanged);
            // 
            // MyToolbar
            // 
            this.MyToolbar.Dock = DockStyle.Bottom;
            this.MyToolbar.Location = new Point(0, 176);
            this.MyToolbar.Margin = new Padding(0);
            this.MyToolbar.Name = "MyToolbar";
            this.MyToolbar.RightToLeft = RightToLeft.Yes;
            this.MyToolbar.Size = new Size(472, 34);
            this.MyToolbar.TabIndex = 1;
            // 
            // FrmTabdilAddRow
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(472, 210);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.MyToolbar);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmTabdilAddRow";
            this.Load += new EventHandler(this.FrmTabdilAddRow_Load);
            this.KeyDown += new KeyEventHandler(this.frmTabdilAddRow_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
