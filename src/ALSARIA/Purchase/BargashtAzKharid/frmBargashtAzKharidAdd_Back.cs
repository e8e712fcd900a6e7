/*
 * Sets up the purchase-return form and moves a Bargeh entity between the database and the form's
 * controls. The constructor wires grid events and defines the detail grid's columns. The ID
 * constructor then loads the entity and assigns it to MyObject, whose setter either fills every
 * control and the working lists from the entity or clears them. ForEdit switches the title and
 * locks the source-purchase picker in edit mode. The load routine restores per-user defaults only
 * for new entries. CheckMahdoodiat shows or hides privileged buttons from the user's restriction
 * entries.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Purchase_BLL.Models;
using ALSARIA.Purchase_BLL;
using ALSARIA.Purchase.Controls;
using ALSARIA.Controls;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using Janus.Windows.GridEX;
using ALSARIA.Common_BLL;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.ReportGenerator;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Base.SettingManagement;
using ALSARIA.CommercialReport_BLL;
using ALSARIA.Static.ReportStatic;
using ALSARIA.Enums;
using FastReport.Table;
using FastReport;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Treasury;
using ALSARIA.Treasury_BLL;
using ALSARIA.Purchase_BLL.BargashtAzKharid;
using System.Data.Common;

namespace ALSARIA.Purchase.BargashtAzKharid
{
    public partial class frmBargashtAzKharidAdd_Back : ALSARIA.Controls.frmBaseNew
    {
        bool _ForEdit;
        /// <summary>
        /// Setting this changes the window title between the edit and add messages. It also
        /// disables ucKharidProperty1 and btnKharid while editing, so the source purchase cannot be
        /// changed for an existing record.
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
                this.Text = value ? Messages.AccountOperationCardEditTitle : Messages.DeliveryGoodsTitleAdd;
                ucKharidProperty1.Enabled = btnKharid.Enabled = !value;
            }
        }
        /// <summary>
        /// The constructor and both branches of the MyObject setter assign a new list here, so it
        /// is never null after construction.
        /// </summary>
        List<Entity.DaryaftPardakht> lstDaryaftPardakht;
        List<FactorKharidDetailView> lstFactorKharidDetailView;
        decimal mablaghVisitor = 0;
        Common_BLL.VahedBll vahedBll;
        Base.Goods_BLL.KalaBll kalaBll;
        FastReport.Table.TableObject mars = new TableObject();
        /// <summary>
        /// InitializeComponent must run before ForEdit is assigned, because the ForEdit setter
        /// touches ucKharidProperty1 and btnKharid.
        /// </summary>
        public frmBargashtAzKharidAdd_Back(bool forEdit)
        {
            InitializeComponent();
            ucKharidProperty1.Init();
            _lstSubGood_BargehtDetail = new List<BargehDetail>();
            lstDaryaftPardakht = new List<DaryaftPardakht>();
            ForEdit = forEdit;
            vahedBll = new Common_BLL.VahedBll(ALSARIA.Static.UserStatic.CurrentUser);
            kalaBll = new Base.Goods_BLL.KalaBll(ALSARIA.Static.UserStatic.CurrentUser);
            loaded = false;
            // Handlers are attached to the inner DG of ucGridJanusProperty1, not to the wrapper
            // control.
            ucGridJanusProperty1.DG.DoubleClick += new EventHandler(ucGridJanusProperty1_DoubleClick);
            ucGridJanusProperty1.DG.SelectionChanged += new EventHandler(ucGridJanusProperty1_SelectionChanged);
            ucGridJanusProperty1.DG.KeyPress += new KeyPressEventHandler(ucGridJanusProperty1_KeyPress);
            // Each column's English name is the enum member's name, and its header text is the
            // member's description. Tedad, Mablagh, Takhfif, Maliyat, Avarez, Mablagh_ResidKol,
            // Count_Resid_Shomarandeh and Count_Resid_Mokhrej are marked with SumCol true.
            List<IntializeGrid> list = new List<IntializeGrid>()
            {
                new IntializeGrid()
                {
                    NameEnglishCol = GoodHeaderFactorDetailEnum.RadifCheck.ToString(),
                    NameFarsiCol = GoodHeaderFactorDetailEnum.RadifCheck.GetDescription()
                   ,SumCol = false
                },
                new IntializeGrid()
                {
                    NameEnglishCol = GoodHeaderFactorDetailEnum.CodeKala.ToString(),
                    NameFarsiCol = GoodHeaderFactorDetailEnum.CodeKala.GetDescription()
                   ,SumCol = false
                },
                 new IntializeGrid()
                {
                    NameEnglishCol = GoodHeaderFactorDetailEnum.BarCode.ToString(),
                    NameFarsiCol = GoodHeaderFactorDetailEnum.BarCode.GetDescription()
                   ,SumCol = false
                },
                  new IntializeGrid()
                {
                    NameEnglishCol = GoodHeaderFactorDetailEnum.KalaName.ToString(),
                    NameFarsiCol = GoodHeaderFactorDetailEnum.KalaName.GetDescription()
                   ,SumCol = false
                },
                   new IntializeGrid()
                {
                    NameEnglishCol = GoodHeaderFactorDetailEnum.Tedad.ToString(),
                    NameFarsiCol = GoodHeaderFactorDetailEnum.Tedad.GetDescription()
                   ,SumCol = true
                },
                new IntializeGrid()
                {
                    NameEnglishCol = GoodHeaderFactorDetailEnum.Mablagh.ToString(),
                    NameFarsiCol = GoodHeaderFactorDetailEnum.Mablagh.GetDescription()
                    ,SumCol = true
                },
                  new IntializeGrid()
                {
                    NameEnglishCol = GoodHeaderFactorDetailEnum.Takhfif.ToString(),
                    NameFarsiCol = GoodHeaderFactorDetailEnum.Takhfif.GetDescription(),SumCol = true
                },
                     new IntializeGrid()
                {
                    NameEnglishCol = GoodHeaderFactorDetailEnum.DarsadMazayaHayeNaghdi.ToString(),
                    NameFarsiCol = GoodHeaderFactorDetailEnum.DarsadMazayaHayeNaghdi.GetDescription()
                },
                        new IntializeGrid()
                {
                    NameEnglishCol = GoodHeaderFactorDetailEnum.Sandoogh.ToString(),
                    NameFarsiCol = GoodHeaderFactorDetailEnum.Sandoogh.GetDescription()
                },
                            new IntializeGrid()
                {
                    NameEnglishCol = GoodHeaderFactorDetailEnum.MablaghBadazSandoogh.ToString(),
                    NameFarsiCol = GoodHeaderFactorDetailEnum.MablaghBadazSandoogh.GetDescription()
                },
                            new IntializeGrid()
                {
                    NameEnglishCol = GoodHeaderFactorDetailEnum.Maliyat.ToString(),
                    NameFarsiCol = GoodHeaderFactorDetailEnum.Maliyat.GetDescription()
                   ,SumCol = true
                },
                          new IntializeGrid()
                {
                    NameEnglishCol = GoodHeaderFactorDetailEnum.Avarez.ToString(),
                    NameFarsiCol = GoodHeaderFactorDetailEnum.Avarez.GetDescription()
                   ,SumCol = true
                },
                new IntializeGrid()
                {
                    NameEnglishCol = GoodHeaderFactorDetailEnum.Mablagh_ResidKol.ToString(),
                    NameFarsiCol = GoodHeaderFactorDetailEnum.Mablagh_ResidKol.GetDescription()
                   ,SumCol = true
                },
                                new IntializeGrid()
                {
                    NameEnglishCol = GoodHeaderFactorDetailEnum.Count_Resid_Shomarandeh.ToString(),
                    NameFarsiCol = GoodHeaderFactorDetailEnum.Count_Resid_Shomarandeh.GetDescription()
                   ,SumCol = true
                },
                new IntializeGrid()
                {
                    NameEnglishCol = GoodHeaderFactorDetailEnum.Count_Resid_Mokhrej.ToString(),
                    NameFarsiCol = GoodHeaderFactorDetailEnum.Count_Resid_Mokhrej.GetDescription()
                ,SumCol = true
                },
                new IntializeGrid()
                {
                    NameEnglishCol = GoodHeaderFactorDetailEnum.Count_Resid_Makhsoos.ToString(),
                    NameFarsiCol = GoodHeaderFactorDetailEnum.Count_Resid_Makhsoos.GetDescription()
                },
                new IntializeGrid()
                {
                    NameEnglishCol = GoodHeaderFactorDetailEnum.ExpireDate.ToString(),
                    NameFarsiCol = GoodHeaderFactorDetailEnum.ExpireDate.GetDescription(),ColumnType = JanusColumnType.Date,TextAlign =  AlignType.Center
                }
            };

            // Every column gets width 100 before Initialize consumes the list, so per-column
            // widths set above would be overwritten.
            list.ForEach(x => { x.Width = 100; });

            ucGridJanusProperty1.Initialize(list);
            ucOrganizationProperty1.Initialize();
        }
        /// <summary>
        /// Chains to the first constructor, so the grid and controls are ready before the MyObject
        /// setter fills them from the loaded entity.
        /// </summary>
        public frmBargashtAzKharidAdd_Back(bool forEdit, int ID)
            : this(forEdit)
        {
            HesabdariDBDataContext hesabdariDB = Global.GetDB();
            MyObject = new BargashtAzKharidBll(ALSARIA.Static.UserStatic.CurrentUser).GetByID(ID, hesabdariDB);
        }

        public int? CodeBargehParent { get; set; }

        private Entity.Bargeh _MyObject;
        /// <summary>
        /// The setter pushes the entity into the controls. With null it clears them; with an entity
        /// it fills them and rebuilds the detail and payment lists.
        /// </summary>
        public Entity.Bargeh MyObject
        {
            get { return _MyObject; }
            set
            {
                _MyObject = value;
                if (value == null)
                {
                    ucKharidProperty1.SetKharid(0);
                    ucAutoCodeProperty1.txtCode.Clear();
                    ucDateTime1.dtTarikh.SetIntegerDate(0);
                    ucTafsiliProperty1.MyTafsili = null;
                    txtMablaghSandoogh.Text = string.Empty;
                    ckhVisitor.Checked = false;
                    ucTafsiliProperty2.MyTafsili = null;
                    txtDarsadVisitor.Text = string.Empty;
                    txtMablaghVisitor.Text = string.Empty;
                    ucTafsiliProperty3.MyTafsili = null;
                    ucTafsiliProperty4.MyTafsili = null;
                    txtMablaghTakhfif.Text = string.Empty;
                    ucTafsiliProperty5.MyTafsili = null;
                    txtMablaghEzafeh.Text = string.Empty;
                    // The lists are reset before ShowDaryaftPardakht and
                    // RefreshGridShomareshiForJaryan run, so those calls redraw from empty lists.
                    lstDaryaftPardakht = new List<DaryaftPardakht>();
                    _lstSubGood_BargehtDetail = new List<BargehDetail>();
                    ShowDaryaftPardakht();
                    RefreshGridShomareshiForJaryan();
                    // Reference id 0 makes the attachment control refresh with no owning record.
                    ucAttachment1.Reference_ID = 0;
                    ucAttachment1.RefreshImage();
                }
                else
                {
                    // All lookups in this branch share one data context.
                    HesabdariDBDataContext hesabdariDB = ALSARIA.Entity.Global.GetDB();
                    ucAutoCodeProperty1.txtCode.Text = value.Code.ToString();
                    ucDateTime1.dtTarikh.SetIntegerDate(value.Tarikh);
                    ucDateTime1.txtSaat.SetShortTime(value.Saat);
                    ucOrganizationProperty1.drp.SelectedValue = value.Pro_ID_VahedMali;
                    HesabhayeTafsiliBll hesabhayeTafsiliBll = new HesabhayeTafsiliBll(ALSARIA.Static.UserStatic.CurrentUser);
                    // When Taf_ID_Moshtari is null, the account is looked up with id 0.
                    ucTafsiliProperty1.MyTafsili = hesabhayeTafsiliBll.GetByID(value.Taf_ID_Moshtari ?? 0, hesabdariDB);
                    if (value.Bar_ID != null)
                        ucKharidProperty1.SetKharid(value.Bar_ID ?? 0,hesabdariDB);
                    txtSharh.Text = value.Sharh;
                    // A non-null visitor account ticks ckhVisitor and fills the visitor fields.
                    // Without it, all visitor controls are cleared.
                    if (value.Taf_ID_Visitor != null)
                    {
                        ckhVisitor.Checked = true;
                        ucTafsiliProperty2.MyTafsili = hesabhayeTafsiliBll.GetByID(value.Taf_ID_Visitor.Value, hesabdariDB);
                        txtDarsadVisitor.Text = value.DarsadeVisitor != null ? Types.ToString(value.DarsadeVisitor.Value, true) : string.Empty;
                        txtMablaghVisitor.Text = value.MablagheVisitor != null ? Types.ToString(value.MablagheVisitor.Value, true) : string.Empty;
                        ucTafsiliProperty3.MyTafsili = hesabhayeTafsiliBll.GetByID(value.Taf_ID_HazineVisitor.Value, hesabdariDB);
                    }
                    else
                    {
                        ckhVisitor.Checked = false;
                        ucTafsiliProperty2.MyTafsili = null;
                        txtDarsadVisitor.Text = string.Empty;
                        txtMablaghVisitor.Text = string.Empty;
                        ucTafsiliProperty3.MyTafsili = null;
                    }
                    // The discount and extra-amount accounts follow one rule: when an id is
                    // present, the account is set and its amount is shown (0 if the amount is
                    // null); otherwise both controls are cleared.
                    if (value.Taf_ID_Takhfif != null)
                    {
                        ucTafsiliProperty4.SetTafsili(value.Taf_ID_Takhfif ?? 0, hesabdariDB);
                        txtMablaghTakhfif.Text = Types.ToString(value.MablaghTakhfif ?? 0, true);
                    }
                    else
                    {
                        ucTafsiliProperty4.MyTafsili = null;
                        txtMablaghTakhfif.Text = string.Empty;
                    }
                    if (value.Taf_ID_Ezafeh != null)
                    {
                        ucTafsiliProperty5.SetTafsili(value.Taf_ID_Ezafeh ?? 0, hesabdariDB);
                        txtMablaghEzafeh.Text = Types.ToString(value.MablaghEzafeh ?? 0, true);
                    }
                    else
                    {
                        ucTafsiliProperty5.MyTafsili = null;
                        txtMablaghEzafeh.Text = string.Empty;
                    }
                    if (value.Taf_ID_Sandoogh != null)
                    {
                        txtMablaghSandoogh.Text = Types.ToString(value.MablaghSandoogh ?? 0, true);
                        ucTafsiliProperty6.SetTafsili(value.Taf_ID_Sandoogh, hesabdariDB);
                    }
                    else
                    {
                        txtMablaghSandoogh.Text = string.Empty;
                    }
                    // ToList gives a new list, so adding or removing rows on the form does not
                    // change the membership of value.BargehDetails.
                    _lstSubGood_BargehtDetail = new List<BargehDetail>();
                    if (value.BargehDetails != null)
                    {
                        _lstSubGood_BargehtDetail = value.BargehDetails.ToList();
                    }
                    lstDaryaftPardakht = new List<DaryaftPardakht>();
                    if (value.DaryaftPardakhts != null)
                    {
                        // The loop runs over a ToList snapshot of DaryaftPardakhts, and each
                        // element is passed through Utility.Clones.Clone before it is added.
                        foreach (var D in value.DaryaftPardakhts.ToList())
                        {
                            lstDaryaftPardakht.Add(Utility.Clones.Clone(D));
                        }
                    }
                    // This runs only after lstDaryaftPardakht is rebuilt, so the display reflects
                    // the entity's payments.
                    ShowDaryaftPardakht();
                    ucAttachment1.Reference_ID = value.ID;
                    ucAttachment1.RefreshImage();
                }
            }
        }

        private List<BargehDetail> _lstSubGood_BargehtDetail;
        /// <summary>
        /// The getter creates an empty list on first access when the field is null, so callers
        /// always get a list.
        /// </summary>
        private List<BargehDetail> lstSubGood_BargehtDetail
        {
            get
            {
                if (_lstSubGood_BargehtDetail == null)
                {
                    _lstSubGood_BargehtDetail = new List<BargehDetail>();
                }
                return _lstSubGood_BargehtDetail;
            }
        }

        bool loaded;
        /// <summary>
        /// The stored defaults are read only when the form is adding a new record, so editing never
        /// overwrites values loaded from the entity.
        /// </summary>
        void FrmGhabzKharidAdd_Load()
        {
            HesabdariDBDataContext hesabdariDB = ALSARIA.Entity.Global.GetDB();

            SettingStatic setting = new SettingStatic();

            if (!ForEdit)
            {
                // The AutofillForm setting is keyed by the form's Name. Only a stored value of
                // exactly "1" ticks the checkbox; any other value unticks it.
                Entity.Setting settingsetting = setting.GetUserSetting("AutofillForm", Name, "", hesabdariDB);

                if (settingsetting != null)
                {
                    ckAutoFill.Checked = settingsetting.Value == "1" ? true : false;
                }

                // The default organizational unit is stored under fixed keys and converted with
                // ToInt before being selected.
                settingsetting = setting.GetUserSetting("BargehtKharid", "frmBargashtAzKharidAdd", "MohitKharid.VahedMali.ID", hesabdariDB);

                if (settingsetting != null)
                {
                    ucOrganizationProperty1.drp.SelectedValue = settingsetting.Value.ToInt();
                }
            }

            ucKharidProperty1.Focus();
        }
        /// <summary>
        /// Loads the user's restriction entries for BargehtKharid. Each privileged button is
        /// enabled and visible only when its named entry exists and IsAllowed is true, so a missing
        /// entry hides the button.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> lstMahdoodiat = new Authentication_BLL.MahdoodiatBll(UserStatic.CurrentUser).GetMahdoodiatView(Enums.OperationSystem.BargehtKharid, Global.GetDB());
            MahdoodiatNameIsAllowedView m = lstMahdoodiat.FirstOrDefault(p => p.MahdoodiatName == "EditeTedad");
            btnForceVazeyat.Enabled = btnForceVazeyat.Visible = m != null && m.IsAllowed;

            m = lstMahdoodiat.FirstOrDefault(p => p.MahdoodiatName == "DarsadTakhfif");
            btneditTakhfif.Enabled = btneditTakhfif.Visible = m != null && m.IsAllowed;

            m = lstMahdoodiat.FirstOrDefault(p => p.MahdoodiatName == "EditeQeimat");
            btnEditeGheymat.Enabled = btnEditeGheymat.Visible = m != null && m.IsAllowed;

            m = lstMahdoodiat.FirstOrDefault(p => p.MahdoodiatName == "HeraajeDasti");
            // The single HeraajeDasti entry controls both btnHaraj and btnHaraj2.
            btnHaraj2.Enabled = btnHaraj2.Visible = btnHaraj.Enabled = btnHaraj.Visible = m != null && m.IsAllowed;
        }

        /// <summary>
        /// These are the form's control fields. MyObject, ForEdit, the load routine and
        /// CheckMahdoodiat read and write the named ones, such as the amount boxes, the tafsili
        /// pickers and the grid.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private ALSARIA.Controls.sButton sButton1;
        private ALSARIA.Controls.sButton btnEditeGheymat;
        private ALSARIA.Controls.sButton sButton2;
        private ALSARIA.Controls.sPanelKeys sPanelKeys1;
        private ALSARIA.Controls.sButton btnHaraj2;
        private ALSARIA.Controls.sButton btnHaraj;
        private ALSARIA.Controls.sButton btnForceVazeyat;
        private ALSARIA.Controls.sButton btneditTakhfif;
        private ALSARIA.Controls.sButton sButton3;
        private ALSARIA.Controls.sButton sButton4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private ALSARIA.Controls.sTextBox sTextBox1;
        private System.Windows.Forms.Label label3;
        private ALSARIA.Controls.sTextBox sTextBox2;
        private ALSARIA.Controls.sTextBox sTextBox3;
        private System.Windows.Forms.Label label4;
        private ALSARIA.Controls.sTextBox sTextBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private ALSARIA.Controls.sCheckBox ckAutoFill;
        private ALSARIA.Controls.sTextBox sTextBox5;
        private System.Windows.Forms.Label label7;
        private ALSARIA.Controls.sTextBox sTextBox6;
        private System.Windows.Forms.Label label8;
        private ALSARIA.Controls.sTextBox sTextBox7;
        private System.Windows.Forms.Label label9;
        private ALSARIA.Controls.sTextBox sTextBox8;
        private System.Windows.Forms.Label label10;
        private ALSARIA.Controls.sTextBox txtMablaghSandoogh;
        private ALSARIA.Controls.sTextBox txtMablaghTakhfif;
        private ALSARIA.Controls.sButton sButton5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ALSARIA.Controls.sTextBox txtSharh;
        private System.Windows.Forms.Label label11;
        private ALSARIA.Controls.sTextBox txtDarsadVisitor;
        private ALSARIA.Controls.sTextBox txtMablaghVisitor;
        private ALSARIA.Controls.sCheckBox ckhVisitor;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliProperty1;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliProperty2;
        private ALSARIA.Controls.sTabPage sTabPage1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label13;
        private ALSARIA.Controls.sTextBox sTextBox9;
        private ALSARIA.UserControls.ucDateTime ucDateTime1;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCodeProperty1;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty1;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliProperty3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private ALSARIA.Controls.sButton btnKharid;
        private ALSARIA.Purchase.Controls.ucKharidProperty ucKharidProperty1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliProperty6;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliProperty4;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliProperty5;
        private ALSARIA.Controls.sTextBox txtMablaghEzafeh;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TabPage tabPage3;
        private ALSARIA.UserControls.ucAttachment ucAttachment1;
        private ALSARIA.Controls.sButton sButton6;
        private ALSARIA.Controls.sButton sButton7;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationProperty1;
    }
}
