namespace ALSARIA.Base.Goods
{
    using global::ALSARIA.Base.Goods_BLL;
    using global::ALSARIA.Common_BLL;
    using global::ALSARIA.EntityView;
    using global::ALSARIA.Enums;
    using global::ALSARIA.Static;
    using global::ALSARIA.UserControls;
    using global::ALSARIA.Utility;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using ALSARIA.Entity;

    public partial class frmKalaAdd : ALSARIA.Controls.frmBaseNew
    {
        private ALSARIA.Common_BLL.VahedBll _vahedbll;
        private System.Collections.Generic.List<ALSARIA.Entity.KalaProperty> _kalaProperties;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _nameKalaForTemp;
        private ALSARIA.Entity.kala _myObject;
        private bool isattachment;
        private int ix;
        private int shomare_Mahale_Adad;
        private int shomare_Mahale_TedadVahedBozorg;
        private int shomare_Mahale_VahedBozorg;
        private int shomare_Mahale_TedadVahedMotevaset;
        private int shomare_Mahale_VahedMotevaset;
        private int shomare_Mahale_GheymatForoosh1;
        private int shomare_Mahale_GheymatForoosh2;
        private int shomare_Mahale_GheymatForoosh3;
        private int shomare_Mahale_GheymatKharid1;
        private int shomare_Mahale_GheymatKharid2;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpKalaSabad;
        private ALSARIA.Controls.sTextBox txtTedadVahedBozorg;
        private ALSARIA.Controls.sTextBox txtName;
        private System.Windows.Forms.Label lblGheymatFroosh3;
        private System.Windows.Forms.Label lblVahedBozorg;
        private System.Windows.Forms.Label lblTedadVahedBozorg;
        private System.Windows.Forms.LinkLabel llblGerooh;
        private ALSARIA.Controls.sTextBox txtSharh;
        private ALSARIA.Controls.sTextBox txtTedadVahedMotevaset;
        private ALSARIA.Controls.sCheckBox chkMohreEstandard;
        private ALSARIA.Controls.sCheckBox chkTolidi;
        private ALSARIA.Controls.sTextBox txtCodeMeli;
        private ALSARIA.Controls.sCheckBox chkIsActive;
        private System.Windows.Forms.Label lblVahedMotevaset;
        private System.Windows.Forms.Label lblTedadVahedMotevaset;
        private System.Windows.Forms.Label lblVahedMali;
        private ALSARIA.Controls.sListBox lbBarcodes;
        private ALSARIA.Controls.sButton btnUp;
        private System.Windows.Forms.OpenFileDialog openFileDialogAttachment;
        private System.Windows.Forms.SaveFileDialog saveFileDialogAttachment;
        private System.Windows.Forms.TextBox txtControlMax_Min;
        private ALSARIA.Controls.sTabPage tabPage1;
        private System.Windows.Forms.TabPage tbpageTakhfif;
        private ALSARIA.Controls.sTextBox txtGheymatForoosh1;
        private System.Windows.Forms.Label lblInsureFee;
        private ALSARIA.Controls.sTextBox txtGheymatKharid3;
        private System.Windows.Forms.Label lblWebServiceReadConfigFile;
        private ALSARIA.Controls.sTextBox txtGheymatKharid2;
        private System.Windows.Forms.Label lblCustomsDuties;
        private ALSARIA.Controls.sTextBox txtGheymatKharid1;
        private System.Windows.Forms.Label lblshaksenumber;
        private ALSARIA.Controls.sTextBox txtGheymatForoosh3;
        private System.Windows.Forms.Label lblShaksername;
        private ALSARIA.Controls.sTextBox txtGheymatForoosh2;
        private System.Windows.Forms.Label lblRefrenceCost;
        private ALSARIA.Controls.sTextBox txtVeryImportance;
        private System.Windows.Forms.Label lblVeryImportance;
        private ALSARIA.Controls.sTextBox txtDarsadMaliatArzeshAfzoodehKH;
        private System.Windows.Forms.Label lblImportance;
        private ALSARIA.Controls.sTextBox txtImportance;
        private System.Windows.Forms.Label lblTakhfifDarsad;
        private ALSARIA.Controls.sTextBox txtDarsadMaliatArzeshAfzoodehF;
        private System.Windows.Forms.Label lblDarsadMaliatArzeshAfzoodehF;
        private System.Windows.Forms.Label lblGheymatForoosh;
        private ALSARIA.Controls.sTextBox txtGheymatForoosh;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel41;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel26;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel27;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel28;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel29;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel31;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel32;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel34;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel35;
        private System.Windows.Forms.Label lblTechnicalCode;
        private ALSARIA.Controls.sTextBox txtDarsadVisitor;
        private ALSARIA.Controls.sTextBox txtSaghfSefareshKala;
        private System.Windows.Forms.Label lblDarsadSefareshKala;
        private ALSARIA.Controls.sTextBox txtDarsadSefareshKala;
        private ALSARIA.Controls.sTextBox txtGheymatForoosheMoshtari;
        private ALSARIA.Controls.sTextBox txtDarsadTakhfifMoshtari;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCodeProperty;
        public ALSARIA.UserControls.ucGroohKalaProperty ucGroohKala;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TabPage tpRepairData;
        public ALSARIA.UserControls.ucControlData ucRepairData1;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationProperty1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.Label lblDarsadVisitor;
        private ALSARIA.Controls.sTextBox txtTakhfifDarsad;
        private ALSARIA.Controls.sTextBox txtTakhfifMablagh;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty;
        private ALSARIA.Controls.sCheckBox chkTej;
        private ALSARIA.Controls.sCheckBox chkSize;
        private ALSARIA.Controls.sCheckBox chkSerial;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private ALSARIA.Controls.sTextBox txtEnglishName;
        private ALSARIA.UserControls.ucVahedPropertyDropDownList ucVahedPropertyDropDownList1;
        private ALSARIA.UserControls.ucVahedPropertyDropDownList ucVahedPropertyDropDownList2;
        private ALSARIA.UserControls.ucVahedPropertyDropDownList ucVahedPropertyDropDownList3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label lblTechShomare;
        private ALSARIA.Controls.sTextBox txtTechShomare;
        private ALSARIA.Controls.sCheckBox chkKalayeSangin;
        private ALSARIA.Controls.sComboBox ddlDom_ID_RowType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label lblVahedFani;
        private System.Windows.Forms.TabPage tbNominalRoll;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel40;
        private System.Windows.Forms.Label lblCodeMelliToolTip;
        private System.Windows.Forms.Label lblAlamatToolTip;
        private ALSARIA.Controls.sTextBox txtCodeMelliBarcode;
        private ALSARIA.Controls.sTextBox txtAlamatBarcode;

        public frmKalaAdd(bool forEdit)
            : this(forEdit, 0)
        {
        }

        public frmKalaAdd(bool forEdit, int id)
        {
            isattachment = false;
            this.ix = 3;
            this.shomare_Mahale_Adad = 6;
            this.shomare_Mahale_TedadVahedBozorg = 7;
            this.shomare_Mahale_VahedBozorg = 8;
            this.shomare_Mahale_TedadVahedMotevaset = 9;
            this.shomare_Mahale_VahedMotevaset = 10;
            this.shomare_Mahale_GheymatForoosh1 = 11;
            this.shomare_Mahale_GheymatForoosh2 = 12;
            this.shomare_Mahale_GheymatForoosh3 = 13;
            this.shomare_Mahale_GheymatKharid1 = 14;
            this.shomare_Mahale_GheymatKharid2 = 15;
            this.components = null;
            this.InitializeComponent();
            var buttons = new System.Collections.Generic.List<ToolbarButton>();
            buttons.Add(new ToolbarButton { Type = ButtonType.AddNew, Click = this.tsbAddNew_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Save, Click = this.tsbSave_Click, Shortcut = System.Windows.Forms.Keys.F2 });
            buttons.Add(new ToolbarButton { Type = ButtonType.Delete, Click = this.tsbDelete_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Exit, Click = this.tsbExit_Click, Shortcut = System.Windows.Forms.Keys.F8 });
            this.ucToolbarProperty.Init(buttons, true, "فراواری شده محصول");
            ucOrganizationProperty1.Initialize();
            this.ucVahedPropertyDropDownList1.Init();
            this.ucVahedPropertyDropDownList3.Init();
            this.ucVahedPropertyDropDownList2.Init();
            ForEdit = forEdit;
            _vahedbll = new VahedBll(global::ALSARIA.Static.UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                ucRepairData1.LoadDynamicControl(false, db);
            }
            using (var cnn = GetCnn())
            {
                ddlDom_ID_RowType.DataSource = (new DomainBll(CurrentUser).GetByDom_ID(Enums.Enums.GroupTypeKala, cnn)).Where(s => s.Dom_ID != 2224).ToList();
            }

            if (id > 0)
            {
                var bll = new global::ALSARIA.Base.Goods_BLL.KalaBll(global::ALSARIA.Static.UserStatic.CurrentUser);
                using (var db = GetDb())
                {
                    MyObject = bll.GetByID(id, db);
                }
            }
        }

        public string NameKalaForTemp
        {
            get
            {
                return _nameKalaForTemp;
            }
            set { _nameKalaForTemp = value; }
        }

        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }

            set
            {
                base.ForEdit = value;
                this.Text = value ? "مشخصات کالا/خدمت" : "افزودن کالا/خدمت";
                this.ucToolbarProperty.Button(ButtonType.Delete).Visible = this.ucToolbarProperty.Button(ButtonType.Delete).Enabled = value;
            }
        }

        public kala MyObject
        {
            get
            {
                return _myObject;
            }

            set
            {
                _myObject = value;
                if (value == null)
                {
                    return;
                }

                ddlDom_ID_RowType.SelectedValue = value.Dom_ID_RowType;
                ucOrganizationProperty1.SelectedValue = value.Pro_ID_VahedMali.GetValueOrDefault();
                this.ucAutoCodeProperty.txtCode.Text = value.Code;

                using (var db = GetDb())
                {
                    ucGroohKala.MyGroohKala = new global::ALSARIA.Common_BLL.GroohKalaBll(global::ALSARIA.Static.UserStatic.CurrentUser).GetByID(Types.ToInt(value.Pro_ID_Grooh.ToString()), db);
                }

                txtCodeMeli.Text = value.CodeMelli;
                ucVahedPropertyDropDownList1.SelectedValue = value.Pro_ID_Vahed;
                txtEnglishName.Text = value.EnglishName;
                txtName.Text = value.Name;
                txtSharh.Text = value.Sharh;
                chkIsActive.Checked = value.IsActive.GetValueOrDefault();
                chkMohreEstandard.Checked = value.MohreEstandard.GetValueOrDefault();
                chkTolidi.Checked = value.Tolidi.GetValueOrDefault();
                txtGheymatForoosh1.Text = value.GheymatForoosh1.HasValue
                                            ? ALSARIA.Utility.Types.ToString(value.GheymatForoosh1.Value, true)
                                            : string.Empty;
                txtGheymatForoosh2.Text = value.GheymatForoosh2.HasValue
                                            ? ALSARIA.Utility.Types.ToString(value.GheymatForoosh2.Value, true)
                                            : string.Empty;
                txtGheymatForoosh3.Text = value.GheymatForoosh3.HasValue
                                            ? ALSARIA.Utility.Types.ToString(value.GheymatForoosh3.Value, true)
                                            : string.Empty;
                txtGheymatKharid1.Text = value.GheymatKharid1.HasValue
                                            ? ALSARIA.Utility.Types.ToString(value.GheymatKharid1.Value, true)
                                            : string.Empty;
                txtGheymatKharid2.Text = value.GheymatKharid2.HasValue
                                            ? ALSARIA.Utility.Types.ToString(value.GheymatKharid2.Value, true)
                                            : string.Empty;
                txtGheymatKharid3.Text = value.GheymatKharid3.HasValue
                                            ? ALSARIA.Utility.Types.ToString(value.GheymatKharid3.Value, true)
                                            : string.Empty;
                txtTechShomare.Text = value.TechnicalCode;
                txtDarsadMaliatArzeshAfzoodehF.Text = value.DarsadMaliatArzeshAfzoodehF.HasValue
                                            ? ALSARIA.Utility.Types.ToString(value.DarsadMaliatArzeshAfzoodehF.Value, true)
                                            : string.Empty;
                txtDarsadMaliatArzeshAfzoodehKH.Text = value.DarsadMaliatArzeshAfzoodehKH.HasValue
                                            ? ALSARIA.Utility.Types.ToString(value.DarsadMaliatArzeshAfzoodehKH.Value, true)
                                            : string.Empty;

                if (value.Pro_ID_VahedMotevaset.HasValue)
                {
                    ucVahedPropertyDropDownList3.SelectedValue = value.Pro_ID_VahedMotevaset.Value;
                    txtTedadVahedMotevaset.Text = value.TedadVahedMotevaset.Value.ToString();
                }

                if (value.Pro_ID_VahedBozorg.HasValue)
                {
                    ucVahedPropertyDropDownList2.SelectedValue = value.Pro_ID_VahedBozorg.Value;
                    txtTedadVahedBozorg.Text = value.TedadVahedBozorg.Value.ToString();
                }

                txtGheymatForoosh.Text = value.GheimatForoosh.HasValue
                                            ? ALSARIA.Utility.Types.ToString(value.GheimatForoosh.Value, true)
                                            : string.Empty;

                txtDarsadVisitor.Text = value.DarsadVisitorKala == null ? string.Empty : value.DarsadVisitorKala.ToString();
                txtSaghfSefareshKala.Text = value.SaghfSefareshKala == null ? string.Empty : ALSARIA.Utility.Types.ToString(value.SaghfSefareshKala.Value, true);
                txtTakhfifDarsad.Text = value.TakhfifDarsad.ToString();
                txtTakhfifMablagh.Text = Types.ToString(value.TakhfifMablagh.GetValueOrDefault(), true);
                chkSerial.Checked = value.Dom_ID_HasSerial == 507;
                chkSize.Checked = value.Dom_ID_HasSize == 507;
                chkTej.Checked = value.Dom_ID_HasColor == 507;
                chkKalayeSangin.Checked = value.Dom_ID_HeavyGoods == 507;

                this.ViewKalaProperty();

                if (value.KalaProperties != null)
                {
                    this._kalaProperties = value.KalaProperties.Where(s => s.CSD_ID == Enums.KalaPropertyKey.Kalafani).ToList();
                    if (value.Dom_ID_RowType == 2225 || value.Dom_ID_RowType == 2226)
                    {
                        if (value.KalaProperties.Any(s => s.CSD_ID == Enums.KalaPropertyKey.TekrarDarPartoUzSim))
                        {
                            txtCodeMelliBarcode.Text = value.KalaProperties.FirstOrDefault(s => s.CSD_ID == Enums.KalaPropertyKey.TekrarDarPartoUzSim).Value;
                        }
                        else
                        {
                            txtCodeMelliBarcode.Text = string.Empty;
                        }

                        if (value.KalaProperties.Any(s => s.CSD_ID == Enums.KalaPropertyKey.SakhtOptikalyn))
                        {
                            txtAlamatBarcode.Text = value.KalaProperties.FirstOrDefault(s => s.CSD_ID == Enums.KalaPropertyKey.SakhtOptikalyn).Percent.HasValue ? value.KalaProperties.FirstOrDefault(s => s.CSD_ID == Enums.KalaPropertyKey.SakhtOptikalyn).Percent.GetValueOrDefault().ToString("0.00") : null;
                        }
                        else
                        {
                            txtAlamatBarcode.Text = string.Empty;
                        }
                    }
                }
                else
                {
                    this._kalaProperties = new System.Collections.Generic.List<ALSARIA.Entity.KalaProperty>();
                    txtAlamatBarcode.Text = string.Empty;
                    txtCodeMelliBarcode.Text = string.Empty;
                }

                ucRepairData1.LstDetail = ViewKala(_kalaProperties);
                using (var db = GetDb())
                {
                    ucRepairData1.LoadDynamicControl(true, db);
                }
            }
        }


        private List<ALSARIA.EntityView.ControlDataView> ViewKala(List<KalaProperty> kalaProperties)
        {
            var list = new List<ALSARIA.EntityView.ControlDataView>();

            if (kalaProperties == null || !kalaProperties.Any())
            {
                return list;
            }

            foreach (var kalaProperty in kalaProperties)
            {
                list.Add(new ALSARIA.EntityView.ControlDataView
                {
                    ID = kalaProperty.ID,
                    CSD_ID = kalaProperty.CSD_ID.GetValueOrDefault(),
                    Value = kalaProperty.Value
                });
            }

            return list;
        }

        private void ViewKalaProperty()
        {
            var bll = new global::ALSARIA.Base.Goods_BLL.KalaBll(global::ALSARIA.Static.UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                var barcodes = bll.GetBarCode(_myObject.ID, db);
                lbBarcodes.Items.Clear();

                if (barcodes == null || !barcodes.Any())
                {
                    return;
                }

                this.lbBarcodes.Items.AddRange(barcodes.Select(s => s.BarCode1).ToArray());
            }
            
        }

        public override void CheckMahdoodiat()
        {
            ALSARIA.Authentication_BLL.MahdoodiatBll bLL = new ALSARIA.Authentication_BLL.MahdoodiatBll(ALSARIA.Static.UserStatic.CurrentUser);
            System.Collections.Generic.List<ALSARIA.EntityView.MahdoodiatNameIsAllowedView> list;
            using (var db = GetDb())
            {
                list = bLL.GetMahdoodiatView(ALSARIA.Enums.OperationSystem.Base_Goods, db);
            }

            ALSARIA.EntityView.MahdoodiatNameIsAllowedView mahdoodiatNameIsAllowedView;
            if (this.ForEdit)
            {
                mahdoodiatNameIsAllowedView = list.FirstOrDefault(s => s.Namayesh == true);
            }
            else
            {
                mahdoodiatNameIsAllowedView = list.FirstOrDefault(s => s.Afzoodan == true);
            }

            this.ucToolbarProperty.Button(ButtonType.Save).Enabled = (mahdoodiatNameIsAllowedView != null && mahdoodiatNameIsAllowedView.IsAllowed);
            mahdoodiatNameIsAllowedView = list.FirstOrDefault(s => s.Virayesh == true);
            this.ucToolbarProperty.Button(ButtonType.AddNew).Enabled = this.ucToolbarProperty.Button(ButtonType.AddNew).Visible = (mahdoodiatNameIsAllowedView != null && mahdoodiatNameIsAllowedView.IsAllowed);
        }
    }
}
