/*
 * Runs the purchase-invoice entry window. The constructor sets up the toolbar, the item and
 * supplement grids, the account pickers and the payment control. The MyObject setter loads a saved
 * invoice into those controls. It passes the invoice's detail and property rows through Clone into
 * _LstDetailDeleted and _LstPropertyDeleted, and keeps its payments in lstPardakht, so editing
 * works on these lists rather than on the loaded entity's collections. CheckFormFields gates
 * saving. For a loaded invoice in edit mode, the code-control menus open a short-lived data
 * context per click to create, show or delete the linked warehouse document and accounting
 * voucher.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using FastReport.Table;
using ALSARIA.CommercialReport_BLL;
using ALSARIA.Common.Excel;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Purchase_BLL;
using ALSARIA.Purchase_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Store.Document;
using ALSARIA.Treasury_BLL;
using ALSARIA.Trade.Base;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Purchase.FactorKharid
{
    public partial class frmFactorKharidAdd : frmBaseNew
    {
        /// <summary>
        /// Backing field for ForEdit; assign it through the property so the caption and print
        /// button change with it.
        /// </summary>
        bool forEdit;
        List<FactorKharidDetailView> _LstDetail;
        List<SuplementView> _LstSuplement;

        /// <summary>
        /// Payment rows of the current invoice. This list is always replaced as a whole, never
        /// merged: by the loaded invoice's payments, by a new empty list, or by the list the
        /// payment control reports.
        /// </summary>
        List<DaryaftPardakht> lstPardakht = null;

        decimal LastPriceKif;
        decimal LastPriceKafsh;
        decimal LastPriceLabrals;
        decimal LastDarsadTakhfif;
        decimal LastDarsadEzafeh;

        /// <summary>
        /// Receives each loaded property row after Clone; rebuilt from scratch on every non-null
        /// MyObject assignment.
        /// </summary>
        List<BargehProperty> _LstPropertyDeleted;
        /// <summary>
        /// Despite its name, this is the working list of item rows. MyObject fills it from the
        /// invoice details, and CheckFormFields refuses to save while it is null or empty.
        /// </summary>
        List<BargehDetail> _LstDetailDeleted;
        List<Setting> _LstSetting = null;
        FactorDetailMapperView _FactorDetailMapper = null;
        string frmPath = "frmFactorKharidAdd.cs";
        IsolationLevel _HighestLevelOfLock = IsolationLevel.ReadUncommitted;
        TableObject _ObjectWindowForChangeUser = new TableObject();
        private IContainer components = null;

        public int? CodeBargehParent { get; set; }

        public bool IsPrint { set; get; }
        /// <summary>
        /// Setting this also switches the caption between the edit and new-invoice titles, and
        /// shows and enables the print button only in edit mode.
        /// </summary>
        public override bool ForEdit
        {
            set
            {
                forEdit = value;
                Text = value ? "ویرایش فاکتور خرید" : "تعریف فاکتور خرید";
                btnPrint.Visible = btnPrint.Enabled = value;
            }
            get { return forEdit; }
        }

        private Bargeh _BargehObj;
        /// <summary>
        /// Assigning null resets the header inputs for a fresh entry. Assigning an invoice copies
        /// its header values into the controls, rebuilds the three working lists, then refreshes
        /// the grids and the payment control.
        /// </summary>
        public Bargeh MyObject
        {
            set
            {
                _BargehObj = value;
                if (value == null)
                {
                    // Only these header inputs are cleared here; the description, organization,
                    // visitor pickers and the three working lists keep what they held.
                    ucAutoCodeProperty1.txtCode.Clear();
                    ucDateTime1.dtTarikh.SetIntegerDate(0);
                    chkVisitor.Checked = false;
                    ucTafsiliProperty1.MyTafsili = null;
                    txtMablaghTakhfif.Text = string.Empty;
                    txtDarsadTakhfif.Text = string.Empty;
                    txtMablaghEzafeh.Text = string.Empty;
                    txtDarsadEzafeh.Text = string.Empty;
                    txtMablaghSandoogh.Text = string.Empty;
                    ucTrackingCode1.Mat_ID = 0;
                }
                else
                {
                    ucAutoCodeProperty1.txtCode.Text = value.Code.ToString();
                    ucDateTime1.dtTarikh.SetIntegerDate(value.Tarikh);
                    ucDateTime1.txtSaat.SetShortTime(value.Saat);
                    txtSharh.Text = value.Sharh;
                    ucOrganizationProperty1.drp.SelectedValue = value.Pro_ID_VahedMali;
                    HesabhayeTafsiliBll tafBll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
                    ucTafsiliProperty1.SetTafsili(value.Taf_ID_Moshtari);

                    // Visitor data appears only when the saved invoice has a visitor account. A
                    // null percent or amount leaves its box empty instead of showing zero.
                    if (value.Taf_ID_Visitor != null)
                    {
                        chkVisitor.Checked = true;
                        ucTafsiliProperty3.SetTafsili(value.Taf_ID_Visitor);
                        txtDarsadVisitor.Text = value.DarsadeVisitor.HasValue ? value.DarsadeVisitor.Value.ToString(true) : string.Empty;
                        txtMablaghVisitor.Text = value.MablagheVisitor.HasValue ? value.MablagheVisitor.Value.ToString(true) : string.Empty;
                        // Value is read directly, so a saved visitor is expected to carry an
                        // expense account too; CheckFormFields enforces the same pairing before
                        // saving.
                        ucTafsiliProperty4.SetTafsili(value.Taf_ID_HazineVisitor.Value);
                    }

                    // Discount and addition values are shown only when their account is set, and a
                    // missing amount or percent then shows as zero through GetValueOrDefault. For
                    // example, a discount account with a null percent displays 0.
                    if (value.Taf_ID_Takhfif != null)
                    {
                        ucTafsiliTakhfif.SetTafsili(value.Taf_ID_Takhfif);
                        txtMablaghTakhfif.Text = value.MablaghTakhfif.GetValueOrDefault().ToString(true);
                        txtDarsadTakhfif.Text = value.DarsadTakhfif.GetValueOrDefault().ToString(true);
                    }

                    if (value.Taf_ID_Ezafeh != null)
                    {
                        ucTafsiliEzafeh.SetTafsili(value.Taf_ID_Ezafeh);
                        txtMablaghEzafeh.Text = value.MablaghEzafeh.GetValueOrDefault().ToString(true);
                        txtDarsadEzafeh.Text = value.DarsadEzafeh.GetValueOrDefault().ToString(true);
                    }

                    // Unlike discount and addition, the cash amount is cleared explicitly when no
                    // cash account was saved.
                    if (value.Taf_ID_Sandoogh != null)
                    {
                        txtMablaghSandoogh.Text = value.MablaghSandoogh.GetValueOrDefault().ToString(true);
                        ucTafsiliSandoogh.SetTafsili(value.Taf_ID_Sandoogh);
                    }
                    else
                    {
                        txtMablaghSandoogh.Text = string.Empty;
                    }

                    // New lists are built on every load. ToList snapshots each navigation
                    // collection before looping, and every row goes through Clone before it is
                    // added.
                    _LstDetailDeleted = new List<BargehDetail>();
                    if (value.BargehDetails != null)
                        foreach (BargehDetail bd in value.BargehDetails.ToList())
                            _LstDetailDeleted.Add(bd.Clone());

                    // A null payments collection becomes an empty list, so lstPardakht is never
                    // null after a load.
                    if (value.DaryaftPardakhts != null)
                        lstPardakht = value.DaryaftPardakhts.ToList();
                    else
                        lstPardakht = new List<DaryaftPardakht>();

                    _LstPropertyDeleted = new List<BargehProperty>();
                    if (value.BargehProperties != null)
                        foreach (BargehProperty bd in value.BargehProperties.ToList())
                            _LstPropertyDeleted.Add(bd.Clone());

                    // Fill and FillPardakhtGrid run only after all three working lists are
                    // rebuilt. The tracking code and payment control are updated last, and the
                    // payment control receives this same lstPardakht instance.
                    FillMapper();
                    FillPardakhtGrid();

                    ucTrackingCode1.Mat_ID = value.Mat_ID;
                    ucPardakht1.UpdateData(lstPardakht);
                }
            }
            get
            {
                return _BargehObj;
            }
        }

        /// <summary>
        /// Creates the working item list on first use, so callers always get a non-null list. It is
        /// the same instance as _LstDetailDeleted, not a copy.
        /// </summary>
        private List<BargehDetail> ListBargehDetail
        {
            get
            {
                if (_LstDetailDeleted == null)
                    _LstDetailDeleted = new List<BargehDetail>();
                return _LstDetailDeleted;
            }
        }

        /// <summary>
        /// Sets up every control before anything can be loaded. The (forEdit, id) constructor
        /// chains here first, so its MyObject assignment finds the grids, pickers and payment
        /// control ready.
        /// </summary>
        public frmFactorKharidAdd(bool forEdit)
        {
            InitializeComponent();

            this.btnPrint.Image = Images.Png(ImageType.ReverseColor_HPInterfaceControls_LP_170_Hewlett_PackardPrint);
            this.btnDelete.Image = Images.Png(ImageType.ReverseColor_HPInterfaceControls_LP_170_Cancel);
            List<ToolbarButton> lTB = new List<ToolbarButton>();
            // Registers the four toolbar commands with their shortcut keys F5, F6, F7 and F4.
            lTB.Add(new ToolbarButton() { Type = ButtonType.Save, Shortcut = "F5", Click = BtnOk_Click });
            lTB.Add(new ToolbarButton() { Type = ButtonType.New, Shortcut = "F6", Click = BtnNewKala_Click });
            lTB.Add(new ToolbarButton() { Type = ButtonType.Exit, Shortcut = "F7", Click = BarnamehNewCtrlESc_Tick1 });
            lTB.Add(new ToolbarButton() { Type = ButtonType.Delete, Shortcut = "F4", Click = BtnDel_Click });
            tbNew.Init(lTB, true, "");

            // One FactorKharidBll instance supplies the column setup for both grids: Init for
            // items and InitSupplement for supplements.
            FactorKharidBll bll = new FactorKharidBll(CurrentUser);
            ucGridJanusProperty1.Initialize(bll.Init());
            ucGridJanusProperty1.DG.DoubleClick += BtnEdit_Click;
            ucGridJanusProperty1.DG.KeyPress += DG_KeyPress;

            ucGridJanusProperty2.Initialize(bll.InitSupplement());

            // The party picker and the visitor picker both accept ordinary detail accounts and
            // customer accounts.
            ucTafsiliProperty1.NoeHesabTafsiliList = new List<NoeHesab>
            { NoeHesab.HesabhaayeTafsili, NoeHesab.HesabhaayeMoshtarian };
            ucTafsiliProperty3.NoeHesabTafsiliList = new List<NoeHesab>
            { NoeHesab.HesabhaayeTafsili, NoeHesab.HesabhaayeMoshtarian };

            initVahedForoosh();
            ucOrganizationProperty1.Initialize();

            // Controls the item grid hands focus on to, listed in this order.
            ucGridJanusProperty1.NextControlForSendingFocuse = new List<Control>();
            ucGridJanusProperty1.NextControlForSendingFocuse.Add(txtSharh);
            ucGridJanusProperty1.NextControlForSendingFocuse.Add(txtDarsadTakhfif);
            ucGridJanusProperty1.NextControlForSendingFocuse.Add(txtMablaghTakhfif);
            ucGridJanusProperty1.NextControlForSendingFocuse.Add(txtDarsadEzafeh);
            ucGridJanusProperty1.NextControlForSendingFocuse.Add(txtMablaghEzafeh);
            ucGridJanusProperty1.NextControlForSendingFocuse.Add(txtMablaghSandoogh);
            // The working lists and lstPardakht exist before the payment handler is attached, so
            // the first change notification replaces a non-null list.
            _LstDetailDeleted = new List<BargehDetail>();
            _LstPropertyDeleted = new List<BargehProperty>();
            ForEdit = forEdit;
            lstPardakht = new List<DaryaftPardakht>();
            ucPardakht1.Init();
            ucPardakht1.OnDaryaftPardakhtChanged += ucPardakht1_OnDaryaftPardakhtChanged;
        }

        /// <summary>
        /// Builds two drop-down menus on the code control, one for the warehouse document and one
        /// for the accounting voucher, with three entries each.
        /// </summary>
        private void initVahedForoosh()
        {
            List<ToolbarButton> lst = new List<ToolbarButton>();
            lst.Add(new ToolbarButton()
            {
                Image = Images.Png(ImageType.ReverseColor_HPInterfaceControls_LP_170_wrench),
                Title = "فاکتور",
                LstChild = new List<ToolbarButton>()
                {
                    new ToolbarButton(){Image = Images.Png(ImageType.ReverseColor_chart_pie), Title = "ایجاد حواله/رسید انبار",Click = CreateRahb_Tick},
                    new ToolbarButton(){Image = Images.Png(ImageType.ReverseColor_chart_pie_active),Title = "نمایش حواله/رسید انبار",Click = ShowRahb_Tick},
                    new ToolbarButton(){Image = Images.Png(ImageType.ReverseColor_cart_delete),Title = "حذف حواله/رسید انبار",Click = DeleteRahb_Tick},
                }
            });

            lst.Add(new ToolbarButton()
            {
                Image = Images.Png(ImageType.ReverseColor_HPInterfaceControls_LP_170_Log2),
                Title = "حسابداری",
                LstChild = new List<ToolbarButton>()
                {
                    new ToolbarButton(){Image = Images.Png(ImageType.ReverseColor_HPInterfaceControls_LP_170_Heart_In_Clouds2), Title = "ایجاد سند حسابداری",Click = CreateVoucher},
                    new ToolbarButton(){Image = Images.Png(ImageType.ReverseColor_HPInterfaceControls_LP_170_Puppet),Title = "نمایش سند حسابداری",Click = ShowVoucher},
                    new ToolbarButton(){Image = Images.Png(ImageType.ReverseColor_HPInterfaceControls_LP_170_Tamagotchi1),Title = "حذف سند حسابداری",Click = DeleteVoucher}
                }
            });
            ucAutoCodeProperty1.Init(lst);
        }
        /// <summary>
        /// Acts only in edit mode on an invoice that has already been saved (ID above zero). The
        /// voucher is issued through GeneralMeyhod from the invoice ID and the purchase-invoice
        /// type.
        /// </summary>
        private void CreateVoucher(object sender, EventArgs e)
        {
            if (ForEdit && MyObject != null && MyObject.ID > 0)
            {
                int id = MyObject.ID;
                GeneralMeyhod mtd = new GeneralMeyhod(CurrentUser);
                if(mtd.VoucherIssue(id, NoeBargeh.FactorKharid))
                {

                }
            }
        }
        /// <summary>
        /// Looks up the invoice's voucher inside a short-lived data context. If there is none, it
        /// shows an error and opens nothing.
        /// </summary>
        private void ShowVoucher(object sender, EventArgs e)
        {
            if (ForEdit && MyObject != null && MyObject.ID > 0)
            {
                int voucherId = 0;
                using (HesabdariDBDataContext db = GetDb())
                {
                    Voucher voucher = new FactorKharidBll(CurrentUser).GetVoucher(MyObject.ID, db);
                    if (voucher == null)
                    {
                        OkErrorMessage.ShowMessage("سند حسابداری ایجاد نشده است");
                        return;
                    }
                    else
                        voucherId = voucher.ID;
                }
                // Runs after the using block, so the context is already disposed and only the
                // voucher ID is passed on.
                this.ViewVoucher(voucherId);
            }
        }

        /// <summary>
        /// Uses the same lookup as ShowVoucher, then hands the voucher ID to the base
        /// DeleteVoucher; a missing voucher stops with an error before any delete is attempted.
        /// </summary>
        private void DeleteVoucher(object sender, EventArgs e)
        {
            if (ForEdit && MyObject != null && MyObject.ID > 0)
            {
                int voucherId = 0;
                using (HesabdariDBDataContext db = GetDb())
                {
                    Voucher voucher = new FactorKharidBll(CurrentUser).GetVoucher(MyObject.ID, db);
                    if (voucher == null)
                    {
                        OkErrorMessage.ShowMessage("سند حسابداری ایجاد نشده است");
                        return;
                    }
                    else
                        voucherId = voucher.ID;
                }
                var res = base.DeleteVoucher(voucherId);
                if(res == System.Windows.Forms.DialogResult.OK)
                {

                }
            }
        }

        /// <summary>
        /// Unlike the voucher handlers, the warehouse handlers require only edit mode and a loaded
        /// invoice, not an ID above zero.
        /// </summary>
        private void ShowRahb_Tick(object sender, EventArgs e)
        {
            if (ForEdit && MyObject != null)
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    new StoreDocumentCreator(CurrentUser).ViewDraftOrReceptionBargeh(MyObject.ID, db);
                }
            }
        }

        /// <summary>
        /// The result is read after the using block has disposed the data context.
        /// </summary>
        private void CreateRahb_Tick(object sender, EventArgs e)
        {
            if (ForEdit && MyObject != null)
            {
                bool result = false;
                using (HesabdariDBDataContext db = GetDb())
                {
                    result = new StoreDocumentCreator(CurrentUser).CreateDraftOrReceptionBargeh(MyObject.ID, db);
                }
                if (result)
                {
                }
            }
        }

        /// <summary>
        /// A confirmation appears only when deletion reports success; a false result shows nothing.
        /// </summary>
        private void DeleteRahb_Tick(object sender, EventArgs e)
        {
            if (ForEdit && MyObject != null)
            {
                bool result = false;
                using (HesabdariDBDataContext db = GetDb())
                {
                    result = new StoreDocumentCreator(CurrentUser).DeleteDraftOrReceptionBargeh(MyObject.ID, db);
                }
                if (result)
                {
                    OkInfoMessage.ShowMessage();
                }
            }
        }

        /// <summary>
        /// Callback from the payment control. It adopts the control's list instance as lstPardakht
        /// and recomputes the invoice through RefreshBargeh.
        /// </summary>
        private void ucPardakht1_OnDaryaftPardakhtChanged(List<DaryaftPardakht> lstD)
        {
            lstPardakht = lstD;
            RefreshTotal();
        }

        /// <summary>
        /// Loads invoice id through a connection opened here and assigns it to MyObject while that
        /// connection is still open, so every control is filled before the connection is disposed.
        /// </summary>
        public frmFactorKharidAdd(bool forEdit, int id)
            : this(forEdit)
        {
            using (SqlConnection cnn = GetCnn())
            {
                this.MyObject = (new FactorKharidBll(CurrentUser).GetByID(id, cnn));
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure with a single message. The
        /// cash, discount, addition and visitor checks also switch to tabPage2 and focus the
        /// missing picker.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (!ucDateTime1.dtTarikh.IsValidDate())
            {
                OkErrorMessage.ShowMessage("تاریخ وارد شده معتبر نیست");
                return false;
            }
            else if (ucTafsiliProperty1.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("طرف حساب را انتخاب کنید");
                return false;
            }
            else if (_LstDetailDeleted == null || _LstDetailDeleted.Count < 1)
            {
                OkErrorMessage.ShowMessage("هیچ کالایی در فاکتور وارد نشده است");
                return false;
            }
            else if (ucTafsiliSandoogh.MyTafsili == null && txtMablaghSandoogh.DecimalValue > 0)
            {
                OkErrorMessage.ShowMessage("حساب صندوق را انتخاب کنید");
                tabControl1.SelectedTab = tabPage2;
                ucTafsiliSandoogh.Focus();
                return false;
            }
            else if (txtMablaghTakhfif.DecimalValue > 0 && ucTafsiliTakhfif.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("حساب تخفیف را انتخاب کنید");
                tabControl1.SelectedTab = tabPage2;
                ucTafsiliTakhfif.Focus();
                return false;
            }
            else if (txtMablaghEzafeh.DecimalValue > 0 && ucTafsiliEzafeh.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("حساب اضافات را انتخاب کنید");
                tabControl1.SelectedTab = tabPage2;
                ucTafsiliEzafeh.Focus();
                return false;
            }
            else if (chkVisitor.Checked && ucTafsiliProperty3.MyTafsili != null && ucTafsiliProperty4.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("حساب هزینه ویزیتور را انتخاب کنید");
                tabControl1.SelectedTab = tabPage2;
                ucTafsiliProperty4.Focus();
                return false;
            }
            else
                return true;
        }

        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private sTextBox txtMablaghSandoogh;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label2;
        private sTextBox sTextBox1;
        private sTextBox sTextBox2;
        private Label label3;
        private Label label4;
        private sTextBox sTextBox3;
        private Label label5;
        private sCheckBox sCheckBox1;
        private sTextBox sTextBox4;
        private Label label6;
        private sTextBox sTextBox5;
        private sTextBox txtDarsadVisitor;
        private sTextBox txtMablaghVisitor;
        private Label label7;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label8;
        private sTextBox sTextBox6;
        private sButton sButton1;
        private sButton sButton2;
        private sButton sButton3;
        private sCheckBox chkVisitor;
        private sPanelKeys sPanelKeys1;
        private sButton sButton4;
        private sButton sButton5;
        private sButton sButton6;
        private sButton sButton7;
        private sButton sButton8;
        private sButton sButton9;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private Label label9;
        private sTextBox sTextBox7;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private sTextBox sTextBox8;
        private sTextBox sTextBox9;
        private sButton sButton10;
        private TableLayoutPanel tableLayoutPanel4;
        private sTextBox txtSharh;
        private Label label14;
        private sButton sButton11;
        private sTextBox txtMablaghTakhfif;
        private sTextBox txtDarsadTakhfif;
        /// <summary>
        /// Account pickers: ucTafsiliProperty1 holds the party, whose selection is required by
        /// CheckFormFields. ucTafsiliProperty3 and ucTafsiliProperty4 hold the visitor and its
        /// expense account.
        /// </summary>
        private ucTafsiliProperty ucTafsiliProperty1;
        /// <summary>
        /// The tab control whose tabPage2 CheckFormFields selects before focusing a missing cash,
        /// discount, addition or visitor-expense picker.
        /// </summary>
        private sTabPage tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ucTafsiliProperty ucTafsiliProperty3;
        private ucTafsiliProperty ucTafsiliProperty4;
        private TableLayoutPanel tableLayoutPanel5;
        private ucDateTime ucDateTime1;
        private ucAutoCodeProperty ucAutoCodeProperty1;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel8;
        private Label label15;
        private sTextBox sTextBox10;
        private TableLayoutPanel tableLayoutPanel9;
        /// <summary>
        /// Item grid, set up from Init and given the double-click and key-press handlers in the
        /// constructor.
        /// </summary>
        private ucGridJanusProperty ucGridJanusProperty1;
        private TableLayoutPanel tableLayoutPanel10;
        private Label label16;
        private sTextBox txtMablaghEzafeh;
        private sTextBox txtDarsadEzafeh;
        /// <summary>
        /// Cash, discount and addition pickers; each becomes mandatory only when its matching
        /// amount box is above zero.
        /// </summary>
        private ucTafsiliProperty ucTafsiliSandoogh;
        private ucTafsiliProperty ucTafsiliTakhfif;
        private ucTafsiliProperty ucTafsiliEzafeh;
        private TableLayoutPanel tableLayoutPanel11;
        private sButton sButton12;
        private sButton sButton13;
        private ucOrganizationProperty ucOrganizationProperty1;
        private TabPage tabPage3;
        private TableLayoutPanel tableLayoutPanel12;
        /// <summary>
        /// Supplement grid, set up from InitSupplement in the constructor.
        /// </summary>
        private ucGridJanusProperty ucGridJanusProperty2;
        private ucToolbarProperty tbNew;
        private ToolTip toolTip1;
        private TabPage tabPage4;
        /// <summary>
        /// Payment control. Its change event feeds lstPardakht, and MyObject pushes a loaded
        /// invoice's payments back into it through UpdateData.
        /// </summary>
        private ucPardakht ucPardakht1;
        private ucTrackingCode ucTrackingCode1;
        /// <summary>
        /// Shown and enabled only while ForEdit is true.
        /// </summary>
        private sButton btnPrint;
        private sButton btnDelete;
    }
}
