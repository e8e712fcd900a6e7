/*
 * Hosts a Windows Forms dialog that creates, edits and deletes one ProductDetail record tied to a
 * chosen production line, saving through ErsalMavadAvaliehBll inside a database transaction. The
 * constructor builds the toolbar, initializes the lookup controls and adds a ucTolidInfo view to
 * the second tab. It then either loads an existing record by id or preselects a production line.
 * Picking a line raises TolidChanged, which uses IsForProd to decide whether the item comes from
 * the formula's detail list or from the free item picker. Picking a formula item fills the unit
 * and average-price hints. Save runs CheckFormFields, copies the controls into MyObject, and calls
 * Add or Update depending on ForEdit.
 */
namespace ALSARIA.IndustrialAccounting.ErsalMavadAvalieh
{
    using ALSARIA.Controls;
    using ALSARIA.Entity;
    using ALSARIA.Enums;
    using ALSARIA.Store.Document;
    using ALSARIA.IndustrialAccounting_BLL;
    using ALSARIA.Static;
    using ALSARIA.Store.Report_BLL;
    using ALSARIA.UserControls;
    using ALSARIA.Utility;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ALSARIA.IndustrialAccounting.uc;
    using ALSARIA.Controls.MessageForms;
    using ALSARIA.Base.Goods_BLL;

    public class FrmErsalMavadAvaliehAdd : frmBaseNew
    {

        /// <summary>
        /// Detail view of the selected production line on the second tab; it is created in the
        /// constructor after InitializeComponent and given the new line each time TolidChanged
        /// fires.
        /// </summary>
        private uc.ucTolidInfo tolidinfo;
        /// <summary>
        /// Backing field for ForEdit. When true, Save calls Update on the loaded object and Delete
        /// is allowed to proceed.
        /// </summary>
        private bool editMode;
        /// <summary>
        /// Record shown by the form; in new-record mode Save replaces it with a fresh ProductDetail
        /// before filling it.
        /// </summary>
        private ProductDetail myObject;
        private IContainer components = null;
        private uc.ucTolidProperty ucTolidproduct;
        private Label label10;
        private Label label7;
        private Label label8;
        private sTextBox txtTedad;
        private sTextBox txtMablaghMofrad;
        private Label lblMandBeInventory;
        private ucKalaCustomProperty ucKalaCustomProperty1;
        private sTextBox txtSharh;
        private TableLayoutPanel tlpAdvertisementTypeEdit;
        private sToolTip toolTip1;
        private ucDateTime ucDateTime1;
        private sTabPage tabMain;
        private TabPage tabBody;
        private TabPage tabMasrafi;
        private ucFinance_CycleProperty ucFinance_CycleProperty1;
        private ucOrganizationProperty ucOrganizationProperty1;
        private uc.ucKargahProperty2 ucKargahPropertykargah;
        private Label lblcitytype;
        private ucAnbar_DropDownList ucPoshtiBankAnbar;
        private ucToolbarProperty ctlToolbar;
        private ucAutoCodeProperty ucAutoCodeProperty1;
        private ucKalaProperty ucKalaproduct;

        /// <summary>
        /// Chains with no production line and no record id, so the form opens empty in the mode
        /// given by forEdit.
        /// </summary>
        public FrmErsalMavadAvaliehAdd(bool forEdit)
            : this(forEdit, 0)
        {
        }

        /// <summary>
        /// Chains with a record id of 0, so only the production line is preselected, and only when
        /// Prod_ID is positive.
        /// </summary>
        public FrmErsalMavadAvaliehAdd(bool forEdit, int Prod_ID)
            : this(forEdit, Prod_ID, 0)
        {
        }

        public FrmErsalMavadAvaliehAdd(bool forEdit, int Prod_ID, int id)
        {

            // Controls are created first, then the toolbar and lookups are initialized, and only
            // after that is a record loaded or a line preselected, so MyObject writes into
            // controls that are already set up.
            InitializeComponent();
            this.tolidinfo = null;




            // Save is bound to F2 and Close to Escape; the form's KeyDown handler maps the same
            // keys to these buttons.
            var actions =
              new List<ToolbarButton> {
                    new ToolbarButton { Type= ButtonType.Save, Click = btnSave_Click , Shortcut = Keys.F2},
                    new ToolbarButton { Type= ButtonType.Close, Click = btnClose_Click ,Shortcut = Keys.Escape }
             };
            ctlToolbar.Init(actions, true, "");
            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();
            ucKargahPropertykargah.Init();
            ucPoshtiBankAnbar.Init();



            ForEdit = forEdit;
            // The info view is added at runtime with its own toolbars hidden, and its grid is
            // prepared before any line can be assigned to it.
            this.tolidinfo = new uc.ucTolidInfo { Dock = DockStyle.Fill, ShowToolbars = false };
            tabMasrafi.Controls.Add(this.tolidinfo);
            this.tolidinfo.InitializeGrid();
            

            // A positive id takes precedence and Prod_ID is then ignored: the record is read in a
            // short-lived context and assigned through MyObject, which fills every control from
            // it.
            if (id > 0)
            {
                using (var s = base.GetDb())
                {
                    this.MyObject = new ErsalMavadAvaliehBll(base.CurrentUser).GetByID(id,  s);
                }
            }
            else
            {
                if (Prod_ID > 0)
                {
                    ucTolidproduct.SetTolid(Prod_ID);
                }
            }
        }

        public override bool ForEdit
        {
            get
            {
                return editMode;
            }

            set
            {

                editMode = value;
                // Switches the window title between the edit caption and the new-record caption.
                this.Text = value ? "ویرایش حواله مشتری" : "مشخصات جدید حواله مشتری";

            }
        }

        public ProductDetail MyObject
        {
            get
            {
                return myObject;
            }

            set
            {
                myObject = value;
                // A null record clears the line, warehouse, quantity, price, description, workshop
                // and item picker, but leaves the fiscal cycle, organization and date as they
                // were.
                if (value == null)
                {
                    ucTolidproduct.MyTolid = null;
                    ucPoshtiBankAnbar.SelectedValue = -1;
                    txtTedad.Text = string.Empty;
                    txtMablaghMofrad.Text = string.Empty;
                    txtSharh.Text = string.Empty;
                    ucKargahPropertykargah.SelectedValue = -1;
                    ucKalaproduct.MyKala = null;
                }
                else
                {
                    // Nullable fields fall back to their defaults, so a record with no quantity
                    // shows 0 and one with no warehouse selects 0.
                    ucTolidproduct.SetTolid(value.Prod_ID);
                    ucFinance_CycleProperty1.SelectedValue = value.FC_ID;
                    ucOrganizationProperty1.SelectedValue = value.Pro_ID_VahedMali;
                    ucDateTime1.dtTarikh.SetIntegerDate(value.Tarikh.GetValueOrDefault());
                    ucDateTime1.txtSaat.SetShortTime(value.Saat.GetValueOrDefault());
                    ucKalaCustomProperty1.drp.SelectedValue = value.Kal_ID;
                    ucKalaproduct.SetKala(value.Kal_ID.GetValueOrDefault());
                    ucPoshtiBankAnbar.SelectedValue = value.Pro_ID_Anbar.GetValueOrDefault();
                    txtTedad.Text = value.Tedad.GetValueOrDefault().ToString();
                    txtMablaghMofrad.Text = value.Price.GetValueOrDefault().ToString();
                    txtSharh.Text = value.Sharh;
                    ucKargahPropertykargah.SelectedValue = value.Pro_ID.GetValueOrDefault();
                }
            }
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            // In new-record mode a fresh object is created here; in edit mode the loaded object is
            // changed in place and later passed to Update.
            if (!CheckFormFields()) return;
            if (!ForEdit)
            {
                myObject = new ProductDetail();
            }

            MyObject.FC_ID = ucFinance_CycleProperty1.SelectedValue.ToInt();
            MyObject.Pro_ID_VahedMali = ucOrganizationProperty1.SelectedValue.ToInt();

            MyObject.Prod_ID = ucTolidproduct.MyTolid.ID;
            MyObject.Tarikh = ucDateTime1.dtTarikh.GetIntegerDate();
            MyObject.Saat = ucDateTime1.txtSaat.GetIntTime();
            MyObject.Pro_ID_Anbar = ucPoshtiBankAnbar.SelectedValue;
            MyObject.Tedad = txtTedad.DecimalValue;

            MyObject.Price = txtMablaghMofrad.DecimalValue;
            MyObject.Sharh = txtSharh.Text.Trim();
            // These two codes are written on every save; 260 is also the detail type that
            // TolidChanged uses to pick formula items.
            MyObject.Dom_ID_Noe = 260;
            MyObject.Dom_ID_Restoration = 788;

            MyObject.Pro_ID = ucKargahPropertykargah.SelectedValue;
            // The item comes from the formula list when the line has a formula, otherwise from the
            // free picker, matching which of the two controls TolidChanged left visible.
            var isForProd = IsForProd();
            if (isForProd)
            {
                MyObject.Kal_ID = ucKalaCustomProperty1.drp.SelectedValue.ToInt();
            }
            else
            {
                MyObject.Kal_ID = this.ucKalaproduct.MyKala.ID;
            }
            ErsalMavadAvaliehBll MyBll = new ErsalMavadAvaliehBll(UserStatic.CurrentUser);
            using (var s = base.GetDb())
            {
                // Only a true result from Add or Update commits, confirms and closes with OK. A
                // false result rolls back and shows LastOperationResult, and an exception rolls
                // back and shows its message; in both cases the form stays open.
                using (var scop = s.Database.BeginTransaction())
                {
                    try
                    {
                        if (ForEdit ? MyBll.Update(MyObject, s) : MyBll.Add(MyObject,  s))
                        {
                            scop.Commit();
                            OkInfoMessage.ShowMessage();
                            DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            scop.Rollback();
                            OkErrorMessage.ShowMessage(MyBll.LastOperationResult);
                        }
                    }
                    catch (Exception ex)
                    {
                        scop.Rollback();
                        OkErrorMessage.ShowMessage(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Checks stop at the first failure: each shows its message, focuses the offending control
        /// and returns false. The line must be set and have Dom_ID_Vaziat equal to 100, and the
        /// date must be valid.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucTolidproduct.MyTolid == null)
            {
                OkErrorMessage.ShowMessage("خط تولیدی برای حواله انتخاب نشده است.");
                ucTolidproduct.Focus();
                return false;
            }
            if (ucTolidproduct.MyTolid.Dom_ID_Vaziat != 100)
            {
                OkErrorMessage.ShowMessage("فقط فرمولهای فعال قابل انتخاب است.");
                ucTolidproduct.Focus();
                return false;
            }
            if (!ucDateTime1.dtTarikh.IsValidDate())
            {
                OkErrorMessage.ShowMessage("تاریخ وارد شده نامعتبر است.");
                ucDateTime1.dtTarikh.Focus();
                return false;
            }

            // Which item control must hold a value follows the same IsForProd rule that Save uses
            // to read the item.
            var isForProd = IsForProd();
            if (isForProd)
            {
                if(ucKalaCustomProperty1.drp.DataSource == null || ucKalaCustomProperty1.drp.SelectedValue == null)
                {
                    OkErrorMessage.ShowMessage("لطفا کالای حواله را انتخاب نمائید.");
                    ucKalaCustomProperty1.Focus();
                    return false;
                }
            }
            else
            {
                if (this.ucKalaproduct.MyKala == null)
                {
                    OkErrorMessage.ShowMessage("لطفا کالای حواله را انتخاب نمائید.");
                    this.ucKalaproduct.txtCode.Focus();
                    return false;
                }
            }

            if (ucPoshtiBankAnbar.SelectedValue <= 0)
            {
                OkErrorMessage.ShowMessage("لطفا انبار پشتیبان پیشنهادی را انتخاب نمائید.");
                ucPoshtiBankAnbar.Focus();
                return false;
            }
            // Only zero is rejected here; any non-zero value passes this check.
            if (txtTedad.DecimalValue == 0)
            {
                OkErrorMessage.ShowMessage("لطفا تعداد حواله انتخاب را تعیین نمائید.");
                txtTedad.Focus();
                return false;
            }
            // The price is required only while its box is enabled; the designer creates it
            // disabled and hidden.
            if (txtMablaghMofrad.Enabled && txtMablaghMofrad.DecimalValue == 0)
            {
                OkErrorMessage.ShowMessage("لطفا مبلغ واحد را تعیین نمائید.");
                txtMablaghMofrad.Focus();
                return false;
            }
            // The workshop must be positive, so both the 0 set by the designer and the -1 set when
            // clearing fail.
            if (!(ucKargahPropertykargah.SelectedValue > 0))
            {
                OkErrorMessage.ShowMessage("لطفا کارگاه حواله را انتخاب نمائید.");
                ucKargahPropertykargah.Focus();
                return false;
            }



            return true;
        }
        /// <summary>
        /// Handles the line picker's TolidChanged. The info view is refreshed first. A cleared line
        /// empties the formula item list. Otherwise rows 5 (free picker) and 6 (formula list) swap
        /// between heights 32 and 0, so exactly one item control shows; a line with For_ID 7 shows
        /// row 6.
        /// </summary>
        private void ucFormulTolid1_TolidChanged()
        {
            tolidinfo.MyObject = ucTolidproduct.MyTolid;

            if (ucTolidproduct.MyTolid == null)
            {
                ucKalaCustomProperty1.lstKala = null;
                ucKalaCustomProperty1.Initialize();
            }
            else
            {
                var isForProd = IsForProd();
                tlpAdvertisementTypeEdit.RowStyles[5].Height = isForProd ? 0 : 32;
                tlpAdvertisementTypeEdit.RowStyles[6].Height = isForProd ? 32 : 0;

                ucKalaCustomProperty1.Enabled = ucKalaCustomProperty1.Visible = isForProd;
                ucKalaproduct.Enabled = ucKalaproduct.Visible = !isForProd;
                if (isForProd)
                {
                    FormulTolidBll MyFormulTolidBll = new FormulTolidBll(base.CurrentUser);
                    using (var s = base.GetDb())
                    {
                        ProductFormul MyFomul = MyFormulTolidBll.GetByID(ucTolidproduct.MyTolid.For_ID.GetValueOrDefault(),  s);
                        // Only formula details with Dom_ID_Noe 260 supply item ids, and the info
                        // view is switched to its tabMasrafi tab to show them.
                        if (MyFomul != null && MyFomul.ProductFormulDetails != null)
                        {
                            var dr = MyFomul.ProductFormulDetails.Where(a => a.Dom_ID_Noe == 260).ToList();
                            ucKalaCustomProperty1.lstKala = dr.Select(b => b.Kal_ID.GetValueOrDefault()).ToList();
                            ucKalaCustomProperty1.Initialize();
                            this.tolidinfo.TabMain.SelectedTab = this.tolidinfo.tabMasrafi;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A line counts as formula-based when its For_ID is positive; no line, or a missing
        /// For_ID, gives false.
        /// </summary>
        private bool IsForProd()
        {
            if (ucTolidproduct.MyTolid == null)
                return false;
            var result = ucTolidproduct.MyTolid.For_ID.GetValueOrDefault() > 0;
            return result;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Keyboard shortcuts for the whole form: F2 and Escape press the toolbar buttons, and F5
        /// presses the line picker's search button.
        /// </summary>
        private void ucOrganControl1_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ctlToolbar.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.F3) { }
            else if (e.KeyCode == Keys.F5)
            {
                ucTolidproduct.btnSearch.PerformClick();

            }
            else if (e.KeyCode == Keys.Escape)
            {
                ctlToolbar.Button(ButtonType.Close).PerformClick();

            }
        }

        /// <summary>
        /// Clearing the selection only resets the price watermark. Otherwise, with a non-zero item
        /// and a positive warehouse, the item's unit name becomes the quantity watermark. The
        /// ledger's average price for that item, warehouse and form date becomes the price
        /// watermark and tooltip. Without a warehouse it returns early.
        /// </summary>
        private void ucKalaCustomProperty1_SelectedIndexChanged()
        {
            if(ucKalaCustomProperty1.drp.SelectedValue == null)
            {
                txtMablaghMofrad.WaterMark = "";
            }
            else
            {
                var selectedValue = ucKalaCustomProperty1.drp.SelectedValue.ToInt();
                if (selectedValue == 0) return;

                int idAnbar = 0;
                if (ucPoshtiBankAnbar.SelectedValue > 0)
                {
                    idAnbar = ucPoshtiBankAnbar.SelectedValue;
                }
                if (idAnbar <= 0) return;

                KartexAnbarBll curKardex = new KartexAnbarBll(UserStatic.CurrentUser);
                using (var s = base.GetDb())
                {
                    decimal semiPublicPrice = curKardex.GetMablaghMianginKala(selectedValue, idAnbar, ucDateTime1.dtTarikh.GetIntegerDate(),  s);
                    KalaBll MyKalaBll = new KalaBll(CurrentUser);
                    txtTedad.WaterMark = MyKalaBll.GetNameVahedKala(selectedValue, s);
                    txtMablaghMofrad.WaterMark = semiPublicPrice.ToString(true);
                    toolTip1.Show(string.Empty, txtMablaghMofrad);
                    toolTip1.Show(semiPublicPrice.ToString(true), txtMablaghMofrad);
                }
            }
        }

        /// <summary>
        /// New records get the current Persian date and time; in edit mode the date and time loaded
        /// from the record are kept.
        /// </summary>
        private void FrmRequestAdd_Load(object sender, EventArgs e)
        {
            if (!ForEdit)
            {
                ucDateTime1.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                ucDateTime1.txtSaat.Text = PersianNowDate.nowTime();
            }
        }

        /// <summary>
        /// Deletion is allowed only in edit mode and after the user answers Yes. It deletes by
        /// MyObject.ID inside a transaction. A failed result or an exception rolls back, shows a
        /// message and returns, leaving the record loaded.
        /// </summary>
        private void btnDelete_DeleteClicked(object sender, EventArgs e)
        {
            if (!ForEdit)
            {
                OkErrorMessage.ShowMessage("حواله انبار جاری قابل حذف نیست.");
                return;
            }

            if (YesNoMessage.ShowMessage("در صورت حذف، رکورد قابل بازیابی نیست. آیا از حذف مطمئن هستی؟",
                "آگاهی") !=
                 DialogResult.Yes)
            {
                return;
            }

            using (var s = base.GetDb())
            {
                ErsalMavadAvaliehBll MyBll = new ErsalMavadAvaliehBll(UserStatic.CurrentUser);
                using (var scop = s.Database.BeginTransaction())
                {
                    try
                    {
                        if (MyBll.Delete(MyObject.ID, s))
                        {
                            scop.Commit();
                        }
                        else
                        {
                            scop.Rollback();
                            OkErrorMessage.ShowMessage(MyBll.LastOperationResult);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        scop.Rollback();
                        OkErrorMessage.ShowMessage(ex.Message);
                        return;
                    }
                }
            }
            // This runs after the transaction block only when the delete was committed. The form
            // then drops back to new-record mode, and Changed tells the caller the data was
            // modified.
            Changed = true;
            MyObject = null;
            ForEdit = false;
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form release the
        /// rest.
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
        /// Builds two tabs. The first holds a two-column table with a fixed 120-pixel first column;
        /// rows 5 and 6 hold the two item controls whose heights TolidChanged swaps. The second tab
        /// is left empty for the info view. It also wires SelectedIndexChanged, the auto-code
        /// control's btnDeleteClicked, TolidChanged, Load and KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.label10 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.txtTedad = new sTextBox();
            this.txtMablaghMofrad = new sTextBox();
            this.lblMandBeInventory = new Label();
            this.ucKalaCustomProperty1 = new ucKalaCustomProperty();
            this.txtSharh = new sTextBox();
            this.tlpAdvertisementTypeEdit = new TableLayoutPanel();
            this.ucKalaproduct = new ucKalaProperty();
            this.ucAutoCodeProperty1 = new ucAutoCodeProperty();
            this.ucPoshtiBankAnbar = new ucAnbar_DropDownList();
            this.lblcitytype = new Label();
            this.ucKargahPropertykargah = new uc.ucKargahProperty2();
            this.ucOrganizationProperty1 = new ucOrganizationProperty();
            this.ucFinance_CycleProperty1 = new ucFinance_CycleProperty();
            this.ucDateTime1 = new ucDateTime();
            this.ucTolidproduct = new uc.ucTolidProperty();
            this.toolTip1 = new sToolTip();
            this.tabMain = new sTabPage();
            this.tabBody = new TabPage();
            this.tabMasrafi = new TabPage();
            this.ctlToolbar = new ucToolbarProperty();
            this.tlpAdvertisementTypeEdit.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.Dock = DockStyle.Fill;
            this.label10.Font = new Font(DefaultFont.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.label10.Location = new Point(433, 128);
            this.label10.Name = "label10";
            this.label10.Size = new Size(114, 32);
            this.label10.TabIndex = 18;
            this.label10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Dock = DockStyle.Fill;
            this.label7.Font = new Font(DefaultFont.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.label7.Location = new Point(433, 256);
            this.label7.Name = "label7";
            this.label7.Size = new Size(114, 32);
            this.label7.TabIndex = 18;
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Dock = DockStyle.Fill;
            this.label8.Enabled = false;
            this.label8.Font = new Font(DefaultFont.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.label8.Location = new Point(433, 288);
            this.label8.Name = "label8";
            this.label8.Size = new Size(114, 32);
            this.label8.TabIndex = 18;
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            this.label8.Visible = false;
            // 
            // txtTedad
            // 
            this.txtTedad.DisabledReplacePersianChar = false;
            this.txtTedad.Font = new Font(DefaultFont.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtTedad.HelpIndex = null;
            this.txtTedad.Location = new Point(302, 259);
            this.txtTedad.MaxLength = 15;
            this.txtTedad.Multiline = true;
            this.txtTedad.Name = "txtTedad";
            this.txtTedad.RightToLeft = RightToLeft.Yes;
            this.txtTedad.Size = new Size(125, 26);
            this.txtTedad.TabIndex = 6;
            this.txtTedad.TextAlign = HorizontalAlignment.Right;
            this.txtTedad.ValidationCheck = ValidationStates.Decimal;
            this.txtTedad.WaterMark = "";
            // 
            // txtMablaghMofrad
            // 
            this.txtMablaghMofrad.DisabledReplacePersianChar = false;
            this.txtMablaghMofrad.Enabled = false;
            this.txtMablaghMofrad.Font = new Font(DefaultFont.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtMablaghMofrad.HelpIndex = null;
            this.txtMablaghMofrad.Location = new Point(252, 291);
            this.txtMablaghMofrad.MaxLength = 15;
            this.txtMablaghMofrad.Multiline = true;
            this.txtMablaghMofrad.Name = "txtMablaghMofrad";
            this.txtMablaghMofrad.RightToLeft = RightToLeft.Yes;
            this.txtMablaghMofrad.Size = new Size(175, 26);
            this.txtMablaghMofrad.TabIndex = 7;
            this.txtMablaghMofrad.TextAlign = HorizontalAlignment.Right;
            this.txtMablaghMofrad.ValidationCheck = ValidationStates.Decimal;
            this.txtMablaghMofrad.Visible = false;
            // 
            // lblMandBeInventory
            // 
            this.lblMandBeInventory.Dock = DockStyle.Fill;
            this.lblMandBeInventory.Font = new Font(DefaultFont.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblMandBeInventory.Location = new Point(433, 352);
            this.lblMandBeInventory.Name = "lblMandBeInventory";
            this.lblMandBeInventory.Size = new Size(114, 42);
            this.lblMandBeInventory.TabIndex = 18;
            this.lblMandBeInventory.TextAlign = ContentAlignment.TopRight;
            // 
            // ucKalaCustomProperty1
            // 
            this.ucKalaCustomProperty1.Changed = false;
            this.tlpAdvertisementTypeEdit.SetColumnSpan(this.ucKalaCustomProperty1, 2);
            this.ucKalaCustomProperty1.Dock = DockStyle.Left;
            this.ucKalaCustomProperty1.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucKalaCustomProperty1.Location = new Point(96, 195);
            this.ucKalaCustomProperty1.lstColumnsSize = new int[] { 120 };
            this.ucKalaCustomProperty1.lstKala = null;
            this.ucKalaCustomProperty1.Margin = new Padding(4, 3, 4, 3);
            this.ucKalaCustomProperty1.Name = "ucKalaCustomProperty1";
            this.ucKalaCustomProperty1.RightToLeft = RightToLeft.Yes;
            this.ucKalaCustomProperty1.Size = new Size(450, 26);
            this.ucKalaCustomProperty1.TabIndex = 4;
            this.ucKalaCustomProperty1.SelectedIndexChanged += this.ucKalaCustomProperty1_SelectedIndexChanged;
            // 
            // txtSharh
            // 
            this.txtSharh.DisabledReplacePersianChar = false;
            this.txtSharh.Dock = DockStyle.Fill;
            this.txtSharh.Font = new Font(DefaultFont.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtSharh.HelpIndex = null;
            this.txtSharh.Location = new Point(3, 355);
            this.txtSharh.Multiline = true;
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.RightToLeft = RightToLeft.Yes;
            this.txtSharh.Size = new Size(424, 36);
            this.txtSharh.TabIndex = 9;
            this.txtSharh.WaterMark = "";
            // 
            // tlpAdvertisementTypeEdit
            // 
            this.tlpAdvertisementTypeEdit.ColumnCount = 2;
            this.tlpAdvertisementTypeEdit.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tlpAdvertisementTypeEdit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpAdvertisementTypeEdit.Controls.Add(this.ucKalaproduct, 0, 5);
            this.tlpAdvertisementTypeEdit.Controls.Add(this.ucAutoCodeProperty1, 0, 0);
            this.tlpAdvertisementTypeEdit.Controls.Add(this.ucPoshtiBankAnbar, 0, 7);
            this.tlpAdvertisementTypeEdit.Controls.Add(this.lblcitytype, 0, 10);
            this.tlpAdvertisementTypeEdit.Controls.Add(this.ucKargahPropertykargah, 1, 10);
            this.tlpAdvertisementTypeEdit.Controls.Add(this.ucOrganizationProperty1, 0, 2);
            this.tlpAdvertisementTypeEdit.Controls.Add(this.ucFinance_CycleProperty1, 0, 1);
            this.tlpAdvertisementTypeEdit.Controls.Add(this.ucDateTime1, 1, 4);
            this.tlpAdvertisementTypeEdit.Controls.Add(this.ucTolidproduct, 0, 3);
            this.tlpAdvertisementTypeEdit.Controls.Add(this.txtSharh, 1, 11);
            this.tlpAdvertisementTypeEdit.Controls.Add(this.lblMandBeInventory, 0, 11);
            this.tlpAdvertisementTypeEdit.Controls.Add(this.txtMablaghMofrad, 1, 9);
            this.tlpAdvertisementTypeEdit.Controls.Add(this.ucKalaCustomProperty1, 0, 6);
            this.tlpAdvertisementTypeEdit.Controls.Add(this.txtTedad, 1, 8);
            this.tlpAdvertisementTypeEdit.Controls.Add(this.label8, 0, 9);
            this.tlpAdvertisementTypeEdit.Controls.Add(this.label10, 0, 4);
            this.tlpAdvertisementTypeEdit.Controls.Add(this.label7, 0, 8);
            this.tlpAdvertisementTypeEdit.Dock = DockStyle.Fill;
            this.tlpAdvertisementTypeEdit.Location = new Point(3, 3);
            this.tlpAdvertisementTypeEdit.Name = "tlpAdvertisementTypeEdit";
            this.tlpAdvertisementTypeEdit.RowCount = 12;
            this.tlpAdvertisementTypeEdit.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpAdvertisementTypeEdit.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpAdvertisementTypeEdit.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpAdvertisementTypeEdit.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpAdvertisementTypeEdit.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpAdvertisementTypeEdit.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpAdvertisementTypeEdit.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpAdvertisementTypeEdit.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpAdvertisementTypeEdit.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpAdvertisementTypeEdit.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpAdvertisementTypeEdit.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpAdvertisementTypeEdit.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpAdvertisementTypeEdit.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpAdvertisementTypeEdit.Size = new Size(550, 394);
            this.tlpAdvertisementTypeEdit.TabIndex = 0;
            // 
            // ucKalaproduct
            // 
            this.ucKalaproduct.Changed = false;
            this.ucKalaproduct.ChangedKala = false;
            this.tlpAdvertisementTypeEdit.SetColumnSpan(this.ucKalaproduct, 2);
            this.ucKalaproduct.Dock = DockStyle.Fill;
            this.ucKalaproduct.FC_ID = 0;
            this.ucKalaproduct.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucKalaproduct.lblText = "";
            this.ucKalaproduct.Location = new Point(3, 162);
            this.ucKalaproduct.lstColumnsSize = new int[] { 120, 100, 50 };
            this.ucKalaproduct.Margin = new Padding(3, 2, 3, 2);
            this.ucKalaproduct.MyKala = null;
            this.ucKalaproduct.Name = "ucKalaproduct";
            this.ucKalaproduct.Pro_ID_Anbar = 0;
            this.ucKalaproduct.Pro_ID_Color = 0;
            this.ucKalaproduct.Pro_ID_Size = 0;
            this.ucKalaproduct.Restoration_ID = 0;
            this.ucKalaproduct.RightToLeft = RightToLeft.Yes;
            this.ucKalaproduct.ShowRemind = true;
            this.ucKalaproduct.Size = new Size(544, 28);
            this.ucKalaproduct.TabIndex = 25;
            this.ucKalaproduct.ToDate = 0;
            this.ucKalaproduct.txtText = "";
            // 
            // ucAutoCodeProperty1
            // 
            this.ucAutoCodeProperty1.Changed = false;
            this.tlpAdvertisementTypeEdit.SetColumnSpan(this.ucAutoCodeProperty1, 2);
            this.ucAutoCodeProperty1.Dock = DockStyle.Fill;
            this.ucAutoCodeProperty1.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucAutoCodeProperty1.Location = new Point(3, 3);
            this.ucAutoCodeProperty1.lstColumnsSize = new int[3];
            this.ucAutoCodeProperty1.Name = "ucAutoCodeProperty1";
            this.ucAutoCodeProperty1.RightToLeft = RightToLeft.Yes;
            this.ucAutoCodeProperty1.ShowDeleteButton = true;
            this.ucAutoCodeProperty1.ShowEditButton = false;
            this.ucAutoCodeProperty1.ShowOtherButton = false;
            this.ucAutoCodeProperty1.Size = new Size(544, 26);
            this.ucAutoCodeProperty1.TabIndex = 24;
            this.ucAutoCodeProperty1.txtText = "";
            this.ucAutoCodeProperty1.btnDeleteClicked += this.btnDelete_DeleteClicked;
            // 
            // ucPoshtiBankAnbar
            // 
            this.ucPoshtiBankAnbar.Changed = false;
            this.tlpAdvertisementTypeEdit.SetColumnSpan(this.ucPoshtiBankAnbar, 2);
            this.ucPoshtiBankAnbar.Dock = DockStyle.Left;
            this.ucPoshtiBankAnbar.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucPoshtiBankAnbar.Location = new Point(95, 227);
            this.ucPoshtiBankAnbar.lstColumnsSize = new int[] { 120 };
            this.ucPoshtiBankAnbar.Margin = new Padding(4, 3, 4, 3);
            this.ucPoshtiBankAnbar.Name = "ucPoshtiBankAnbar";
            this.ucPoshtiBankAnbar.RightToLeft = RightToLeft.Yes;
            this.ucPoshtiBankAnbar.SelectedValue = 0;
            this.ucPoshtiBankAnbar.Size = new Size(451, 26);
            this.ucPoshtiBankAnbar.TabIndex = 5;
            // 
            // lblcitytype
            // 
            this.lblcitytype.Dock = DockStyle.Fill;
            this.lblcitytype.Font = new Font(DefaultFont.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblcitytype.Location = new Point(433, 320);
            this.lblcitytype.Name = "lblcitytype";
            this.lblcitytype.Size = new Size(114, 32);
            this.lblcitytype.TabIndex = 22;
            this.lblcitytype.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucKargahPropertykargah
            // 
            this.ucKargahPropertykargah.Changed = false;
            this.ucKargahPropertykargah.Dock = DockStyle.Fill;
            this.ucKargahPropertykargah.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucKargahPropertykargah.Location = new Point(4, 323);
            this.ucKargahPropertykargah.Margin = new Padding(4, 3, 4, 3);
            this.ucKargahPropertykargah.Name = "ucKargahPropertykargah";
            this.ucKargahPropertykargah.RightToLeft = RightToLeft.Yes;
            this.ucKargahPropertykargah.SelectedValue = 0;
            this.ucKargahPropertykargah.Size = new Size(422, 26);
            this.ucKargahPropertykargah.TabIndex = 8;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.ucOrganizationProperty1.Changed = false;
            this.tlpAdvertisementTypeEdit.SetColumnSpan(this.ucOrganizationProperty1, 2);
            this.ucOrganizationProperty1.Dock = DockStyle.Left;
            this.ucOrganizationProperty1.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucOrganizationProperty1.Location = new Point(96, 67);
            this.ucOrganizationProperty1.Margin = new Padding(4, 3, 4, 3);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = RightToLeft.Yes;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new Size(450, 26);
            this.ucOrganizationProperty1.TabIndex = 1;
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.ucFinance_CycleProperty1.Changed = false;
            this.tlpAdvertisementTypeEdit.SetColumnSpan(this.ucFinance_CycleProperty1, 2);
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = DockStyle.Left;
            this.ucFinance_CycleProperty1.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucFinance_CycleProperty1.Location = new Point(96, 35);
            this.ucFinance_CycleProperty1.Margin = new Padding(4, 3, 4, 3);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new Size(450, 26);
            this.ucFinance_CycleProperty1.TabIndex = 0;
            // 
            // ucDateTime1
            // 
            this.ucDateTime1.Changed = false;
            this.ucDateTime1.Dock = DockStyle.Left;
            this.ucDateTime1.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucDateTime1.Location = new Point(221, 130);
            this.ucDateTime1.lstColumnsSize = new int[] { 125, 70 };
            this.ucDateTime1.Margin = new Padding(2);
            this.ucDateTime1.Name = "ucDateTime1";
            this.ucDateTime1.RightToLeft = RightToLeft.Yes;
            this.ucDateTime1.Size = new Size(207, 28);
            this.ucDateTime1.TabIndex = 3;
            // 
            // ucTolidproduct
            // 
            this.ucTolidproduct.Changed = false;
            this.ucTolidproduct.ChangedTolid = false;
            this.tlpAdvertisementTypeEdit.SetColumnSpan(this.ucTolidproduct, 2);
            this.ucTolidproduct.Dock = DockStyle.Fill;
            this.ucTolidproduct.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucTolidproduct.lblText = "";
            this.ucTolidproduct.Location = new Point(4, 99);
            this.ucTolidproduct.lstColumnsSize = new int[] { 120, 125, 50 };
            this.ucTolidproduct.Margin = new Padding(4, 3, 4, 3);
            this.ucTolidproduct.MyTolid = null;
            this.ucTolidproduct.Name = "ucTolidproduct";
            this.ucTolidproduct.ProductType = ProductType.ErsalMavadAvalieh;
            this.ucTolidproduct.RightToLeft = RightToLeft.Yes;
            this.ucTolidproduct.Size = new Size(542, 26);
            this.ucTolidproduct.TabIndex = 2;
            this.ucTolidproduct.txtText = "";
            this.ucTolidproduct.TolidChanged += this.ucFormulTolid1_TolidChanged;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 500;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabBody);
            this.tabMain.Controls.Add(this.tabMasrafi);
            this.tabMain.Dock = DockStyle.Fill;
            this.tabMain.Location = new Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.RightToLeftLayout = true;
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new Size(564, 429);
            this.tabMain.TabIndex = 0;
            // 
            // tabBody
            // 
            this.tabBody.BackColor = SystemColors.Control;
            this.tabBody.Controls.Add(this.tlpAdvertisementTypeEdit);
            this.tabBody.Location = new Point(4, 25);
            this.tabBody.Name = "tabBody";
            this.tabBody.Padding = new Padding(3);
            this.tabBody.Size = new Size(556, 400);
            this.tabBody.TabIndex = 0;
            // 
            // tabMasrafi
            // 
            this.tabMasrafi.BackColor = SystemColors.Control;
            this.tabMasrafi.Location = new Point(4, 25);
            this.tabMasrafi.Name = "tabMasrafi";
            this.tabMasrafi.Padding = new Padding(3);
            this.tabMasrafi.Size = new Size(556, 400);
            this.tabMasrafi.TabIndex = 1;
            // 
            // ctlToolbar
            // 
            this.ctlToolbar.Changed = false;
            this.ctlToolbar.Dock = DockStyle.Bottom;
            this.ctlToolbar.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ctlToolbar.Location = new Point(0, 429);
            this.ctlToolbar.Margin = new Padding(0);
            this.ctlToolbar.Name = "ctlToolbar";
            this.ctlToolbar.RightToLeft = RightToLeft.Yes;
            this.ctlToolbar.Size = new Size(564, 34);
            this.ctlToolbar.TabIndex = 44;
            // 
            // FrmErsalMavadAvaliehAdd
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(564, 463);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.ctlToolbar);
            this.MinimumSize = new Size(580, 430);
            this.Name = "FrmErsalMavadAvaliehAdd";
            this.Text = "مشخصات جدید حواله مشتری";
            this.Load += this.FrmRequestAdd_Load;
            this.KeyDown += this.ucOrganControl1_KeyDown_1;
            this.tlpAdvertisementTypeEdit.ResumeLayout(false);
            this.tlpAdvertisementTypeEdit.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabBody.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
