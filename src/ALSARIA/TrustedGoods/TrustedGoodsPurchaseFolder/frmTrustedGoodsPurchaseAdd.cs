/*
 * Windows Forms dialog that creates or edits a Bargeh record together with its detail rows, its
 * customer, visitor, discount, surcharge and Sandoogh accounts, and its links to store documents
 * and accounting vouchers. The constructor builds the main toolbar, the detail grid columns and
 * the document dropdown buttons, then applies the ForEdit mode. The ID overload also loads a
 * record and assigns it to MyObject, whose setter pushes the stored values into the controls.
 * CheckFormFields validates input in a fixed order and reports the first problem, and
 * CheckMahdoodiat shows or hides the Add button from the user's permission rows. The voucher and
 * store-document handlers act only in edit mode on a loaded record, and each opens its own
 * database context per click.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Store.Document;
using ALSARIA.Trade.Base;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Control;
using ALSARIA.TrustedGoods_BLL;
using ALSARIA.TrustedGoods_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Janus.Windows.GridEX;
using ALSARIA.ReportGenerator_BLL;

namespace ALSARIA.TrustedGoods.TrustedGoodsPurchaseFolder
{
    public partial class frmTrustedGoodsPurchaseAdd : ALSARIA.Controls.frmBaseNew
    {
        public int? CodeBargehParent { get; set; }

        /// <summary>
        /// DaryaftPardakht rows of the loaded record. The constructor sets this to an empty list,
        /// and it is replaced from MyObject.DaryaftPardakhts when a non-null record is assigned.
        /// </summary>
        List<DaryaftPardakht> _DaryaftPardakhts;
        List<FactorBargashtAzForooshDetailView> _DaryaftAzForoosh;

        decimal _jameMablagh;
        decimal _jameTakhfif;
        decimal _jameEzafeh;
        decimal _jameSandoogh;

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Label label1;
        private sButton sButton1;
        private sButton sButton2;
        private sButton sButton3;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private TableLayoutPanel tableLayoutPanel1;
        private sTextBox txtSharh;
        private Label label2;
        private sTextBox txtMablaghTakhfif;
        private TableLayoutPanel tableLayoutPanel2;
        private sTextBox sTextBox1;
        private sTextBox sTextBox2;
        private Label label3;
        private Label label4;
        private Label label5;
        private sTextBox sTextBox3;
        private sTextBox sTextBox4;
        private Label label6;
        private sTextBox sTextBox5;
        private Label label7;
        private sCheckBox sCheckBox1;
        private sTextBox sTextBox6;
        private Label label8;
        private Label label9;
        private sTextBox sTextBox7;
        private Label label10;
        private Label label11;
        private sTextBox sTextBox8;
        private Label label12;
        private sTextBox txtMablaghSandoogh;
        private sCheckBox chkVisitor;
        private sTextBox txtDarsadeVisitor;
        private sTextBox txtMablagheVisitor;
        private ucTafsiliProperty ucTafsiliMoshtari;
        private ucTafsiliProperty ucTafsiliVisitor;
        private ucTafsiliProperty ucTafsilihazineVisitor;
        private sTabPage tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage3;
        private TableLayoutPanel tableLayoutPanel3;
        private ucTafsiliProperty ucTafsiliSandoogh;
        private ucTafsiliProperty ucTafsiliTakhfif;
        private ucTafsiliProperty ucTafsiliEzafeh;
        private TableLayoutPanel tableLayoutPanel4;
        private ucAutoCodeProperty ucAutoCodeProperty1;
        private ucDateTime dt;
        private TableLayoutPanel tableLayoutPanel5;
        private Label label13;
        private sTextBox txtBargehDaryafti;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel8;
        private ucGridJanusProperty dgvFactorDetail;
        private Label label14;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel9;
        private sButton btnDaryaft;
        private Label label15;
        private sTextBox txtMablaghEzafeh;
        private ucOrganizationProperty cmbOrganizations;
        private ucContractProperty ucContractProperty1;
        private ucProjectProperty ucProjectProperty1;
        private ucToolbarProperty tlbBargehTrustedGoodsPurchase;
        private ALSARIA.TrustedGoods.Controls.ucTrustedGoodsDaryaftiProperty btnAzSatFactoor;

        bool _ForEdit;
        /// <summary>
        /// Switching mode retitles the window and toggles controls that fit only one mode.
        /// btnAzSatFactoor and btnDaryaft are usable only while adding, and the toolbar's Preview
        /// button is enabled and shown only while editing.
        /// </summary>
        public override bool ForEdit
        {
            get => _ForEdit;
            set
            {
                _ForEdit = value;
                Text = value ? "ویرایش خرید از صندوق ضمانت" : "افزودن خرید از صندوق ضمانت";

                btnAzSatFactoor.Enabled = btnDaryaft.Enabled = !value;
                var tlbBtnPreview = tlbBargehTrustedGoodsPurchase.Button(ButtonType.Preview);
                tlbBtnPreview.Enabled = tlbBtnPreview.Visible = value;
            }
        }

        List<BargehDetail> _lstFactorDetails;
        /// <summary>
        /// Creates an empty list on first read, so readers of this property never get null even if
        /// _lstFactorDetails was never assigned.
        /// </summary>
        List<BargehDetail> LstFactorDetails
        {
            get
            {
                if (_lstFactorDetails == null)
                {
                    _lstFactorDetails = new List<BargehDetail>();
                }

                return _lstFactorDetails;
            }
        }


        Bargeh _MyObject;
        /// <summary>
        /// Assigning a record fills the form from it. Assigning null resets only the fetched
        /// purchase link, code, date, customer, detail list, Sandoogh amount, contract and project,
        /// then redraws the grid. Sharh, the discount and surcharge boxes and the visitor controls
        /// keep their current contents on null.
        /// </summary>
        public Bargeh MyObject
        {
            get { return _MyObject; }
            set
            {
                _MyObject = value;
                if (value == null)
                {
                    btnAzSatFactoor.SetTrustedGoods(0);

                    ucAutoCodeProperty1.txtCode.Clear();
                    dt.dtTarikh.SetIntegerDate(0);
                    ucTafsiliMoshtari.MyTafsili = null;

                    _lstFactorDetails = new List<BargehDetail>();
                    txtMablaghSandoogh.Text = string.Empty;
                    FillgridPurchaseDetales();

                    ucContractProperty1.SetContract(null);
                    ucProjectProperty1.SetPlanningProgram(null);
                    return;
                }

                ucAutoCodeProperty1.txtCode.Text = value.Code.ToString();
                dt.dtTarikh.SetIntegerDate(value.Tarikh);
                dt.txtSaat.SetShortTime(value.Saat);
                txtSharh.Text = value.Sharh;
                cmbOrganizations.drp.SelectedValue = value.Pro_ID_VahedMali;
                // These amounts are nullable on the entity, and GetValueOrDefault shows a missing
                // amount as 0 instead of leaving the box empty.
                txtMablaghSandoogh.Text = value.MablaghSandoogh.GetValueOrDefault().ToString(true);
                txtMablaghEzafeh.Text = value.MablaghEzafeh.GetValueOrDefault().ToString(true);
                txtMablaghTakhfif.Text = value.MablaghTakhfif.GetValueOrDefault().ToString(true);

                var bll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);

                // A missing customer id is passed as 0 here. The account pickers below are set
                // only when their id is present, so otherwise they keep what they held before.
                ucTafsiliMoshtari.SetTafsili(value.Taf_ID_Moshtari.GetValueOrDefault());

                if (value.Bar_ID != null)
                {
                    btnAzSatFactoor.SetTrustedGoods(value.Bar_ID.GetValueOrDefault());
                }

                // The visitor section is filled only when the record names a visitor, and the
                // percentage and amount fall back to empty text when absent. Taf_ID_HazineVisitor
                // is read with .Value, so a record with a visitor is expected to carry that
                // expense account too. This matches the rule CheckFormFields applies before
                // saving.
                if (value.Taf_ID_Visitor != null)
                {
                    chkVisitor.Checked = true;
                    ucTafsiliVisitor.SetTafsili(value.Taf_ID_Visitor);
                    txtDarsadeVisitor.Text = value.DarsadeVisitor != null
                        ? value.DarsadeVisitor.Value.ToString(true)
                        : string.Empty;
                    txtMablagheVisitor.Text = value.MablagheVisitor != null
                        ? value.MablagheVisitor.Value.ToString(true)
                        : string.Empty;
                    ucTafsilihazineVisitor.SetTafsili(value.Taf_ID_HazineVisitor.Value);
                }

                if (value.Taf_ID_Takhfif != null)
                {
                    ucTafsiliTakhfif.SetTafsili(value.Taf_ID_Takhfif);
                }


                if (value.Taf_ID_Ezafeh != null)
                {
                    ucTafsiliEzafeh.SetTafsili(value.Taf_ID_Ezafeh);
                }

                if (value.Taf_ID_Sandoogh != null)
                {
                    ucTafsiliSandoogh.SetTafsili(value.Taf_ID_Sandoogh);
                }

                // The detail list is rebuilt from scratch and holds what Clones.Clone returns for
                // each row, not the entity's own BargehDetails items. ToList snapshots the
                // collection before the loop walks it.
                _lstFactorDetails = new List<BargehDetail>();
                foreach (BargehDetail item in value.BargehDetails.ToList())
                {
                    _lstFactorDetails.Add(ALSARIA.Utility.Clones.Clone(item));
                }

                ucContractProperty1.SetContract(value.Con_ID);
                ucProjectProperty1.SetPlanningProgram(value.PP_ID);
                _DaryaftPardakhts = value.DaryaftPardakhts.ToList();
                // The grid is redrawn only after the detail list and the payment rows have been
                // replaced, the same order the null branch uses.
                FillgridPurchaseDetales();
            }
        }


        /// <summary>
        /// Builds the main toolbar first: Add on F1, Save on F2, Preview with no shortcut, Delete
        /// on F10. The mode is assigned only after tlbBargehTrustedGoodsPurchase.Init, because the
        /// ForEdit setter looks up the Preview button that Init registers. Then the working lists
        /// are emptied, the grid's key-press and double-click are hooked, and the grid columns are
        /// defined before the child controls are initialized.
        /// </summary>
        public frmTrustedGoodsPurchaseAdd(bool forEdit)
        {
            InitializeComponent();

            var lst = new List<ToolbarButton>();
            lst.Add(new ToolbarButton
            {
                Type = ButtonType.Add,
                Shortcut = Keys.F1,
                Click = tlbRegion_AddClick
            });
            lst.Add(new ToolbarButton
            {
                Type = ButtonType.Save,
                Shortcut = Keys.F2,
                Click = btnSave_Click
            });
            lst.Add(new ToolbarButton
            {
                Type = ButtonType.Preview,
                Click = tlbBtnPreview_Click
            });
            lst.Add(new ToolbarButton
            {
                Type = ButtonType.Delete,
                Shortcut = Keys.F10,
                Click = toolStripMenuItem_DeleteObject_Click
            });
            tlbBargehTrustedGoodsPurchase.Init(lst, true, "");

            // The working lists start empty, so the handlers and validation have a list to read
            // before any record is loaded.
            _lstFactorDetails = new List<ALSARIA.Entity.BargehDetail>();
            ForEdit = forEdit;
            _DaryaftPardakhts = new List<DaryaftPardakht>();
            _DaryaftAzForoosh = new List<FactorBargashtAzForooshDetailView>();
            dgvFactorDetail.DG.KeyPress += dgvFactorDetail_KeyPress;
            dgvFactorDetail.DG.DoubleClick += DgvFactorDetailOnDoubleClick;
            // Each entry pairs a column key with its header text. SumCol is set only on MizanCol
            // and the four Mablagh columns. The EditAndDeleteRowName entry reuses the grid
            // control's own name for its edit and delete column.
            var lstcols = new List<IntializeGrid>
            {

                new IntializeGrid { NameEnglishCol = "CheckCol", NameFarsiCol = "١"},
                new IntializeGrid { NameEnglishCol = "TafsiliCol", NameFarsiCol = "کالا / خدمت"},
                new IntializeGrid { NameEnglishCol = ucGridJanusProperty.EditAndDeleteRowName, NameFarsiCol = ""},

                new IntializeGrid { NameEnglishCol = "MizanCol", NameFarsiCol = "فی", SumCol = true},
                new IntializeGrid { NameEnglishCol = "TedadCol", NameFarsiCol = "تعداد"},
                new IntializeGrid { NameEnglishCol = "TedadBargashtCol", NameFarsiCol = "تعداد عودت"},
                new IntializeGrid { NameEnglishCol = "MablaghCol", NameFarsiCol = "مبلغ", SumCol = true},
                new IntializeGrid { NameEnglishCol = "MablaghDVahedAslieCol", NameFarsiCol = "مبلغ به واحد اصلی", SumCol = true},
                new IntializeGrid { NameEnglishCol = "MablaghDVahedyeMaliCol", NameFarsiCol = "مبلغ به واحد مالی", SumCol = true},
                new IntializeGrid { NameEnglishCol = "MablagheAslEbtedaieeCol", NameFarsiCol = "مبلغ اصل ابتدأیی", SumCol = true},
            };

            // Every column gets the same width of 100 before the grid is initialized with the
            // list.
            foreach (var col in lstcols)
            {
                col.Width = 100;
            }
            dgvFactorDetail.Initialize(lstcols);

            InitialControl();

            btnAzSatFactoor.Init();
            cmbOrganizations.Initialize();
            ucContractProperty1.Init();
        }

        /// <summary>
        /// The chained constructor has already built the toolbar, the grid and the mode. This
        /// overload loads the record by ID inside a short-lived database context and assigns it
        /// through MyObject, so that setter fills the controls. If GetByID returns null, the
        /// setter's reset branch runs instead.
        /// </summary>
        public frmTrustedGoodsPurchaseAdd(bool forEdit, int ID) : this(forEdit)
        {
            using (var db = GetDb())
            {
                MyObject =
                    new TrustedGoodsPurchaseBll(UserStatic.CurrentUser).GetByID(ID, db);
            }
        }

        /// <summary>
        /// Adds two dropdown groups to the auto-code control. The children of the first call
        /// btnDraftCreate_Click, btnDraftDelete_Click and btnDraftView_Click. The children of the
        /// second call btnDocSodoor_Click, btnDocDelete_Click and btnDocView_Click.
        /// </summary>
        private void InitialControl()
        {
            var lst = new List<ToolbarButton>
            {
                new ToolbarButton
                {
                    Image = Images.Png(ImageType.Barge163_32),
                    Title = "مدیریت اسناد رسید و حواله انبار",
                    LstChild = new List<ToolbarButton>
                    {
                        new ToolbarButton
                        {
                            Image = Images.Png(ImageType.receipt136_32),
                            Title = "صدور رسید موقت",
                            Click = btnDraftCreate_Click

                        },
                        new ToolbarButton
                        {
                            Image = Images.Png(ImageType.receipt140_32),
                            Title = "حذف سند موقت",
                            Click = btnDraftDelete_Click

                        },
                        new ToolbarButton
                        {
                            Image = Images.Png(ImageType.receipt144_32),
                            Title = "نمایش سند موقت",
                            Click = btnDraftView_Click
                        }
                    }
                },
                new ToolbarButton
                {
                    Image = Images.Png(ImageType.accounting170_32),
                    Title = "سند حسابداری",
                    LstChild = new List<ToolbarButton>
                    {
                        new ToolbarButton
                        {
                            Image = Images.Png(ImageType.add128_32),
                            Title = "صدور سند",
                            Click = btnDocSodoor_Click
                        },
                        new ToolbarButton
                        {
                            Image = Images.Png(ImageType.delete124_32),
                            Title = "حذف سند",
                            Click = btnDocDelete_Click
                        },
                        new ToolbarButton
                        {
                            Image = Images.Png(ImageType.invoice160_32),
                            Title = "نمایش سند",
                            Click = btnDocView_Click
                        }
                    }
                }
            };
            ucAutoCodeProperty1.Init(lst);
        }

        /// <summary>
        /// A voucher can be issued only for a saved record. The guard returns silently when adding,
        /// when no record is loaded, or when the ID is zero or negative. The record's ID goes to
        /// GeneralMeyhod.VoucherIssue with NoeBargeh.GardeshPurchaseTrustedGoods as the record
        /// type.
        /// </summary>
        private void btnDocSodoor_Click(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null || MyObject.ID <= 0)
            {
                return;
            }

            var id = MyObject.ID;

            var hesab = new GeneralMeyhod(CurrentUser).VoucherIssue(id,NoeBargeh.GardeshPurchaseTrustedGoods);

        }

        /// <summary>
        /// Looks up the voucher linked to this record and opens it. Only the voucher id leaves the
        /// using block, so the context is disposed before ViewVoucher runs. If no voucher exists,
        /// an error message is shown and nothing is opened.
        /// </summary>
        private void btnDocView_Click(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null || MyObject.ID <= 0)
            {
                return;
            }

            int id;
            using (var db = GetDb())
            {
                Voucher vchr =
                    new TrustedGoodsPurchaseBll(CurrentUser).GetVoucher(
                        MyObject.ID, db);

                if (vchr == null)
                {
                    OkErrorMessage.ShowMessage("سند محاسبه ای  برای فاکتور انتخاب شده درسیستم ثبت نشده است.");
                    return;
                }

                id = vchr.ID;
            }
            //معرفی و نمایش سند محاسبه ای صدور شده
            ViewVoucher(id);
        }

        /// <summary>
        /// Uses the same lookup as btnDocView_Click but hands the voucher id to DeleteVoucher. With
        /// no voucher, the message is shown and the method returns before DeleteVoucher, so the
        /// initial 0 in id is never passed on.
        /// </summary>
        private void btnDocDelete_Click(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null || MyObject.ID <= 0)
            {
                return;
            }

            int id = 0;
            using (var db = GetDb())
            {
                Voucher vchr =
                     new TrustedGoodsPurchaseBll(CurrentUser).GetVoucher(
                        MyObject.ID, db);


                if (vchr == null)
                {
                    OkErrorMessage.ShowMessage("سند محاسبه ای  برای فاکتور انتخاب شده درسیستم ثبت نشده است.");
                    return;
                }
                id = vchr.ID;
            }
            DeleteVoucher(id);
        }


        #region حواله موقت

        /// <summary>
        /// Asks StoreDocumentCreator to create the store document for this record's ID inside its
        /// own context. The guard requires edit mode and a loaded record.
        /// </summary>
        private void btnDraftCreate_Click(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null)
            {
                return;
            }

            bool isOk = false;
            using (var db = GetDb())
            {
                isOk = new StoreDocumentCreator(CurrentUser).CreateDraftOrReceptionBargeh(
                    MyObject.ID, db);
            }

        }

        /// <summary>
        /// Opens the store document for this record's ID through StoreDocumentCreator, under the
        /// same edit-mode and loaded-record guard.
        /// </summary>
        private void btnDraftView_Click(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null)
            {
                return;
            }

            using (var db = GetDb())
            {
                new StoreDocumentCreator(CurrentUser).ViewDraftOrReceptionBargeh(MyObject.ID, db);
            }

        }

        /// <summary>
        /// Deletes the store document for this record's ID. The generic success message appears
        /// only when the delete returns true, and a false result shows nothing here.
        /// </summary>
        private void btnDraftDelete_Click(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null)
            {
                return;
            }

            bool isOk = false;
            using (var db = GetDb())
            {
                isOk = new StoreDocumentCreator(CurrentUser).DeleteDraftOrReceptionBargeh(
                    MyObject.ID, db);
            }

            if (isOk)
            {
                OkInfoMessage.ShowMessage();
            }
        }

        #endregion


        #region MahdoodiatsAndTanzimats


        /// <summary>
        /// Decides whether the Add toolbar button is offered, based on the permission rows for
        /// OperationSystem.TafsiliProductEntefa. In edit mode it takes the first row whose only set
        /// flag is Virayesh. In add mode it takes the first row whose only set flag is Afzoodan.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            MahdoodiatBll mahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> mahdoodiats;
            using (var db = GetDb())
            {
                mahdoodiats = mahdoodiatBll.GetMahdoodiatView(OperationSystem.TafsiliProductEntefa, db);
            }


            MahdoodiatNameIsAllowedView mahdoodiat;

            if (ForEdit)
            {
                mahdoodiat = mahdoodiats.FirstOrDefault(u =>
                    !u.Afzoodan && !u.Hazf && !u.Namayesh && u.Virayesh);

            }
            else
            {
                mahdoodiat = mahdoodiats.FirstOrDefault(u =>
                    u.Afzoodan && !u.Hazf && !u.Namayesh && !u.Virayesh);
            }

            // The button is enabled and visible only when a matching row exists and IsAllowed is
            // true. A null row from FirstOrDefault, or any other IsAllowed value, hides and
            // disables it.
            if (mahdoodiat?.IsAllowed == true)
            {
                tlbBargehTrustedGoodsPurchase.Button(ButtonType.Add).Enabled =
                    tlbBargehTrustedGoodsPurchase.Button(ButtonType.Add).Visible = true;
            }
            else
            {
                tlbBargehTrustedGoodsPurchase.Button(ButtonType.Add).Enabled =
                    tlbBargehTrustedGoodsPurchase.Button(ButtonType.Add).Visible = false;
            }

        }

        #endregion


        #region Methods


        /// <summary>
        /// Validates in a fixed order and stops at the first failure, showing its message and
        /// returning false. True means every check passed. The checks for the organization,
        /// Sandoogh, discount and surcharge fields switch to tabPage3 and focus the control at
        /// fault. The customer and visitor checks do not change the tab.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (!dt.dtTarikh.IsValidDate())
            {
                OkErrorMessage.ShowMessage("تاریخ را به درستی وارد کنید.");
                return false;
            }

            if (btnAzSatFactoor.MyTrustedGoods==null)
            {
                OkErrorMessage.ShowMessage("فاکتور استنادی را مشخص نمایید.");
                return false;
            }

            if (ucTafsiliMoshtari.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("مشتری  را به درستی انتخاب کنید.");
                return false;
            }
            // A null list and an empty list fail with the same message, so at least one detail row
            // is required.
            if (_lstFactorDetails == null)
            {
                OkErrorMessage.ShowMessage("هیچ مبلغی  را وارد نکردید.");
                return false;
            }

            if (_lstFactorDetails.Count < 1)
            {
                OkErrorMessage.ShowMessage("هیچ مبلغی  را وارد نکردید.");
                return false;
            }


            if (cmbOrganizations.drp.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("پروژه را مشخص نمایید.");
                tabControl1.SelectedTab = tabPage3;

                cmbOrganizations.drp.Focus();

                return false;
            }



            // The visitor expense account is required only when the checkbox is ticked and a
            // visitor account is chosen. A ticked box with no visitor selected passes this check.
            if (chkVisitor.Checked)
            {
                if (ucTafsiliVisitor.MyTafsili != null)
                {
                    if (ucTafsilihazineVisitor.MyTafsili == null)
                    {
                        OkErrorMessage.ShowMessage("لطفا حساب هزینه ویزیتور را مشخص کنید.");
                        return false;
                    }
                }
            }
            // The Sandoogh, discount and surcharge accounts are each required only for a positive
            // amount in their box. For example, a discount of 500 with no Takhfif account fails at
            // the next check, while 0 or a negative amount needs no account.
            if (ucTafsiliSandoogh.MyTafsili == null && txtMablaghSandoogh.DecimalValue > 0)
            {
                OkErrorMessage.ShowMessage("لطفا اطلاعات حساب صندوق را مشخص کنید.");
                tabControl1.SelectedTab = tabPage3;

                ucTafsiliSandoogh.Focus();

                return false;
            }
            if (txtMablaghTakhfif.DecimalValue > 0)
            {
                if (ucTafsiliTakhfif.MyTafsili == null)
                {
                    OkErrorMessage.ShowMessage("لطفا اطلاعات تفصیلی تخفیف را مشخص کنید.");
                    tabControl1.SelectedTab = tabPage3;

                    ucTafsiliTakhfif.Focus();

                    return false;
                }
            }
            // The surcharge rule mirrors the discount rule above. It is the last check, so
            // reaching the final return means the form is accepted.
            if (txtMablaghEzafeh.DecimalValue > 0)
            {
                if (ucTafsiliEzafeh.MyTafsili == null)
                {
                    OkErrorMessage.ShowMessage("لطفا اطلاعات تفصیلی اضافه را مشخص کنید.");
                    tabControl1.SelectedTab = tabPage3;

                    ucTafsiliEzafeh.Focus();

                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
