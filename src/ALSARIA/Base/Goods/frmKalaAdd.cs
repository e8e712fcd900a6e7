/*
 * A Windows Forms form for adding or editing one kala record, built as two partial class blocks in
 * one file. The constructor sets up the toolbar and lookups and, given a positive id, loads the
 * record through KalaBll into MyObject. The MyObject setter copies the entity into the controls,
 * refreshes the barcode list and feeds the dynamic-field control. InitializeComponent, using the
 * Grid and Row helpers, lays the controls out in four tabs and wires their events. CheckMahdoodiat
 * turns the Save and AddNew buttons on or off from permission views, and the toolbar handlers
 * forward Save and Exit or reset and delete the record.
 */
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
        /// <summary>
        /// Set by the MyObject setter to the record's entries whose CSD_ID is Kalafani, or to an
        /// empty list when the record has none. It reaches ucRepairData1 only after ViewKala
        /// converts it.
        /// </summary>
        private System.Collections.Generic.List<ALSARIA.Entity.KalaProperty> _kalaProperties;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _nameKalaForTemp;
        /// <summary>
        /// The record shown in the form, or null while adding. Assigning through MyObject fills the
        /// controls; tsbAddNew_Click writes this field directly to clear it.
        /// </summary>
        private ALSARIA.Entity.kala _myObject;
        private bool isattachment;
        private int ix;
        /// <summary>
        /// Like ix and the other shomare_Mahale fields, this gets a fixed value in the constructor:
        /// 6 here, then one more for each following field, up to 15 for
        /// shomare_Mahale_GheymatKharid2.
        /// </summary>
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
        /// <summary>
        /// Set to a new Container in InitializeComponent, and toolTip1 is registered with it.
        /// </summary>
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
        /// <summary>
        /// Its txtCode box holds the record's Code and is checked by CheckDuplicateCode when it
        /// loses focus.
        /// </summary>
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
        /// <summary>
        /// Holds Pro_ID_Vahed. Dropdown 3 holds Pro_ID_VahedMotevaset and dropdown 2 holds
        /// Pro_ID_VahedBozorg, so the numbers don't follow the order on screen.
        /// </summary>
        private ALSARIA.UserControls.ucVahedPropertyDropDownList ucVahedPropertyDropDownList1;
        private ALSARIA.UserControls.ucVahedPropertyDropDownList ucVahedPropertyDropDownList2;
        private ALSARIA.UserControls.ucVahedPropertyDropDownList ucVahedPropertyDropDownList3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label lblTechShomare;
        private ALSARIA.Controls.sTextBox txtTechShomare;
        private ALSARIA.Controls.sCheckBox chkKalayeSangin;
        /// <summary>
        /// Bound in the constructor to the GroupTypeKala domain rows, minus the one whose Dom_ID is
        /// 2224. The value is each row's ID and the text is its Title.
        /// </summary>
        private ALSARIA.Controls.sComboBox ddlDom_ID_RowType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label lblVahedFani;
        private System.Windows.Forms.TabPage tbNominalRoll;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel40;
        private System.Windows.Forms.Label lblCodeMelliToolTip;
        private System.Windows.Forms.Label lblAlamatToolTip;
        /// <summary>
        /// Filled from the first TekrarDarPartoUzSim property's Value, and only for row types 2225
        /// and 2226. It sits on the tbNominalRoll tab next to txtAlamatBarcode.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtCodeMelliBarcode;
        /// <summary>
        /// Shows the Percent of the first SakhtOptikalyn property with two decimals, and only for
        /// row types 2225 and 2226.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtAlamatBarcode;

        /// <summary>
        /// Passes id 0, so no record is loaded and the form opens empty.
        /// </summary>
        public frmKalaAdd(bool forEdit)
            : this(forEdit, 0)
        {
        }

        /// <summary>
        /// The order of steps matters. The toolbar must exist before ForEdit is set, because the
        /// ForEdit setter touches the Delete button. The unit dropdowns must be initialised and the
        /// row-type list bound before MyObject is assigned, because the setter selects values in
        /// them.
        /// </summary>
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
            // Save also answers F2 and Exit answers F8. AddNew and Delete have no shortcut.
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
            // Must follow ucToolbarProperty.Init, because the ForEdit setter looks up the Delete
            // button.
            ForEdit = forEdit;
            _vahedbll = new VahedBll(global::ALSARIA.Static.UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // First load, with no record data. The MyObject setter calls this again with true
                // after LstDetail has been filled.
                ucRepairData1.LoadDynamicControl(false, db);
            }
            using (var cnn = GetCnn())
            {
                // ToList enumerates the filtered rows inside the using block, so the bound list is
                // built before the connection is disposed.
                ddlDom_ID_RowType.DataSource = (new DomainBll(CurrentUser).GetByDom_ID(global::ALSARIA.Enums.Enums.GroupTypeKala, cnn)).Where(s => s.Dom_ID != 2224).ToList();
            }

            // Zero or a negative id skips loading. If GetByID returns null, the MyObject setter
            // returns early and the controls stay at their defaults.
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

        /// <summary>
        /// Besides storing the flag, switches the window title between the edit and add captions
        /// and shows and enables the Delete button only in edit mode.
        /// </summary>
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

        /// <summary>
        /// The setter is the single path that copies an entity into the controls. Null is stored
        /// but returns at once, so the controls keep whatever they showed before.
        /// </summary>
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
                    // The group id is turned into a string and back with Types.ToInt before the
                    // lookup. The lookup uses its own short-lived context.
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
                // Each nullable amount becomes an empty box when missing, and otherwise goes
                // through Types.ToString with the true flag. The same pattern repeats for the
                // other prices and both tax percentages.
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

                // The middle unit and its count are written only when the unit id has a value. The
                // count is read with .Value, so a record that carries this unit is expected to
                // carry its count too. When the unit is absent, both controls keep their earlier
                // contents.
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

                // The visitor percent uses plain ToString, while the order ceiling uses
                // Types.ToString like the prices. Null gives an empty box for either.
                txtDarsadVisitor.Text = value.DarsadVisitorKala == null ? string.Empty : value.DarsadVisitorKala.ToString();
                txtSaghfSefareshKala.Text = value.SaghfSefareshKala == null ? string.Empty : ALSARIA.Utility.Types.ToString(value.SaghfSefareshKala.Value, true);
                txtTakhfifDarsad.Text = value.TakhfifDarsad.ToString();
                // A missing discount amount is shown as the formatted default value instead of an
                // empty box.
                txtTakhfifMablagh.Text = Types.ToString(value.TakhfifMablagh.GetValueOrDefault(), true);
                // Each of these four check boxes is ticked only when its Dom_ID field equals 507.
                // Any other value, including null, leaves it unticked.
                chkSerial.Checked = value.Dom_ID_HasSerial == 507;
                chkSize.Checked = value.Dom_ID_HasSize == 507;
                chkTej.Checked = value.Dom_ID_HasColor == 507;
                chkKalayeSangin.Checked = value.Dom_ID_HeavyGoods == 507;

                // Must run after _myObject is assigned, because it reads _myObject.ID.
                this.ViewKalaProperty();

                if (value.KalaProperties != null)
                {
                    // Only Kalafani entries feed the dynamic fields. The package-count entries
                    // below are read from the full list.
                    this._kalaProperties = value.KalaProperties.Where(s => s.CSD_ID == global::ALSARIA.Enums.KalaPropertyKey.Kalafani).ToList();
                    // For any other row type, the two package-count boxes are not touched and keep
                    // their previous text.
                    if (value.Dom_ID_RowType == 2225 || value.Dom_ID_RowType == 2226)
                    {
                        if (value.KalaProperties.Any(s => s.CSD_ID == global::ALSARIA.Enums.KalaPropertyKey.TekrarDarPartoUzSim))
                        {
                            txtCodeMelliBarcode.Text = value.KalaProperties.FirstOrDefault(s => s.CSD_ID == global::ALSARIA.Enums.KalaPropertyKey.TekrarDarPartoUzSim).Value;
                        }
                        else
                        {
                            txtCodeMelliBarcode.Text = string.Empty;
                        }

                        if (value.KalaProperties.Any(s => s.CSD_ID == global::ALSARIA.Enums.KalaPropertyKey.SakhtOptikalyn))
                        {
                            // For example, a Percent of 12.5 shows as "12.50". A missing Percent
                            // sets the text to null.
                            txtAlamatBarcode.Text = value.KalaProperties.FirstOrDefault(s => s.CSD_ID == global::ALSARIA.Enums.KalaPropertyKey.SakhtOptikalyn).Percent.HasValue ? value.KalaProperties.FirstOrDefault(s => s.CSD_ID == global::ALSARIA.Enums.KalaPropertyKey.SakhtOptikalyn).Percent.GetValueOrDefault().ToString("0.00") : null;
                        }
                        else
                        {
                            txtAlamatBarcode.Text = string.Empty;
                        }
                    }
                }
                else
                {
                    // With no properties at all, the dynamic fields get an empty list and both
                    // package-count boxes are cleared whatever the row type.
                    this._kalaProperties = new System.Collections.Generic.List<ALSARIA.Entity.KalaProperty>();
                    txtAlamatBarcode.Text = string.Empty;
                    txtCodeMelliBarcode.Text = string.Empty;
                }

                // LstDetail has to be set before LoadDynamicControl(true, ...) so that the rebuilt
                // controls carry the stored values.
                ucRepairData1.LstDetail = ViewKala(_kalaProperties);
                using (var db = GetDb())
                {
                    ucRepairData1.LoadDynamicControl(true, db);
                }
            }
        }


        /// <summary>
        /// Copies ID, CSD_ID and Value from each property into a ControlDataView, with a null
        /// CSD_ID becoming 0. For null or empty input it returns an empty list, never null.
        /// </summary>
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

        /// <summary>
        /// Runs only from the MyObject setter after its null check, so _myObject is set here. The
        /// list box is cleared before the early return, so barcodes from a previous record don't
        /// remain when the new one has none.
        /// </summary>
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

                // Only each barcode's Code string goes into the list box, not the barcode object.
                this.lbBarcodes.Items.AddRange(barcodes.Select(s => s.Code).ToArray());
            }
            
        }

        /// <summary>
        /// Only the first matching view counts. An allowed entry that comes after a disallowed one
        /// is ignored, and an empty list disables both buttons. Example: in add mode with one view
        /// that has Afzoodan and IsAllowed set but no Virayesh view, Save is enabled and AddNew is
        /// hidden.
        /// </summary>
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
                // In edit mode, Save depends on the first view flagged Virayesh; in add mode, on
                // the first flagged Afzoodan.
                mahdoodiatNameIsAllowedView = list.FirstOrDefault(s => s.Virayesh == true);
            }
            else
            {
                mahdoodiatNameIsAllowedView = list.FirstOrDefault(s => s.Afzoodan == true);
            }

            this.ucToolbarProperty.Button(ButtonType.Save).Enabled = (mahdoodiatNameIsAllowedView != null && mahdoodiatNameIsAllowedView.IsAllowed);
            // AddNew depends on the Virayesh view in both modes, not on Afzoodan.
            mahdoodiatNameIsAllowedView = list.FirstOrDefault(s => s.Virayesh == true);
            this.ucToolbarProperty.Button(ButtonType.AddNew).Enabled = this.ucToolbarProperty.Button(ButtonType.AddNew).Visible = (mahdoodiatNameIsAllowedView != null && mahdoodiatNameIsAllowedView.IsAllowed);
        }
    }
}

namespace ALSARIA.Base.Goods
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using ALSARIA.Base.Goods_BLL;
    using ALSARIA.Controls;
    using ALSARIA.Controls.MessageForms;
    using ALSARIA.Entity;
    using ALSARIA.UserControls;

    // The designer part of frmKalaAdd (frmKalaAdd.Designer.cs builds another form): creates the controls declared
    // above and lays them out in tabs.
    public partial class frmKalaAdd
    {
        /// <summary>
        /// These controls are declared only in this block. The txtDarsadSood boxes appear solely in
        /// the price tab and their Leave handlers.
        /// </summary>
        private TabPage tpKalaInfo;
        private sTextBox txtBarCode;
        private sButton btnRemove;
        private sTextBox txtDarsadSood1;
        private sTextBox txtDarsadSood2;
        private sTextBox txtDarsadSood3;

        /// <summary>
        /// Creates every control first. A reflection pass then names each Control-typed field of
        /// frmKalaAdd after the field, so labels that Row makes for a null argument stay unnamed.
        /// Dropdowns 2 and 3 get a blank row so the middle and big units can be left empty. Four
        /// tabs are filled in a fixed order: info, prices, dynamic fields and package counts.
        /// KeyPreview lets frmKalaAdd_KeyDown see keys before the focused control does. The tab
        /// control has two SelectedIndexChanged handlers attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new ToolTip(this.components);
            this.grpKalaSabad = new GroupBox();
            this.groupBox1 = new GroupBox();
            this.txtTedadVahedBozorg = new sTextBox(); this.txtName = new sTextBox(); this.txtSharh = new sTextBox();
            this.txtTedadVahedMotevaset = new sTextBox(); this.txtCodeMeli = new sTextBox(); this.txtGheymatForoosh1 = new sTextBox();
            this.txtGheymatKharid3 = new sTextBox(); this.txtGheymatKharid2 = new sTextBox(); this.txtGheymatKharid1 = new sTextBox();
            this.txtGheymatForoosh3 = new sTextBox(); this.txtGheymatForoosh2 = new sTextBox(); this.txtVeryImportance = new sTextBox();
            this.txtDarsadMaliatArzeshAfzoodehKH = new sTextBox(); this.txtImportance = new sTextBox();
            this.txtDarsadMaliatArzeshAfzoodehF = new sTextBox(); this.txtGheymatForoosh = new sTextBox(); this.txtDarsadVisitor = new sTextBox();
            this.txtSaghfSefareshKala = new sTextBox(); this.txtDarsadSefareshKala = new sTextBox(); this.txtGheymatForoosheMoshtari = new sTextBox();
            this.txtDarsadTakhfifMoshtari = new sTextBox(); this.txtTakhfifDarsad = new sTextBox(); this.txtTakhfifMablagh = new sTextBox();
            this.txtEnglishName = new sTextBox(); this.txtTechShomare = new sTextBox(); this.txtCodeMelliBarcode = new sTextBox();
            this.txtAlamatBarcode = new sTextBox(); this.txtBarCode = new sTextBox();
            this.txtDarsadSood1 = new sTextBox(); this.txtDarsadSood2 = new sTextBox(); this.txtDarsadSood3 = new sTextBox();
            this.txtControlMax_Min = new TextBox();
            this.chkMohreEstandard = new sCheckBox(); this.chkTolidi = new sCheckBox(); this.chkIsActive = new sCheckBox();
            this.chkTej = new sCheckBox(); this.chkSize = new sCheckBox(); this.chkSerial = new sCheckBox(); this.chkKalayeSangin = new sCheckBox();
            this.ddlDom_ID_RowType = new sComboBox();
            this.lbBarcodes = new sListBox();
            this.btnUp = new sButton(); this.btnRemove = new sButton();
            this.openFileDialogAttachment = new OpenFileDialog(); this.saveFileDialogAttachment = new SaveFileDialog();
            this.tabPage1 = new sTabPage(); this.tpKalaInfo = new TabPage(); this.tbpageTakhfif = new TabPage(); this.tpRepairData = new TabPage(); this.tbNominalRoll = new TabPage();
            this.lblGheymatFroosh3 = new Label(); this.lblVahedBozorg = new Label(); this.lblTedadVahedBozorg = new Label();
            this.lblVahedMotevaset = new Label(); this.lblTedadVahedMotevaset = new Label(); this.lblVahedMali = new Label();
            this.lblInsureFee = new Label(); this.lblWebServiceReadConfigFile = new Label(); this.lblCustomsDuties = new Label();
            this.lblshaksenumber = new Label(); this.lblShaksername = new Label(); this.lblRefrenceCost = new Label();
            this.lblVeryImportance = new Label(); this.lblImportance = new Label(); this.lblTakhfifDarsad = new Label();
            this.lblDarsadMaliatArzeshAfzoodehF = new Label(); this.lblGheymatForoosh = new Label(); this.lblTechnicalCode = new Label();
            this.lblDarsadSefareshKala = new Label(); this.lblDarsadVisitor = new Label(); this.lblTechShomare = new Label();
            this.lblVahedFani = new Label(); this.lblCodeMelliToolTip = new Label(); this.lblAlamatToolTip = new Label();
            this.llblGerooh = new LinkLabel();
            this.tableLayoutPanel41 = new TableLayoutPanel(); this.tableLayoutPanel10 = new TableLayoutPanel(); this.tableLayoutPanel21 = new TableLayoutPanel();
            this.tableLayoutPanel20 = new TableLayoutPanel(); this.tableLayoutPanel22 = new TableLayoutPanel(); this.tableLayoutPanel24 = new TableLayoutPanel();
            this.tableLayoutPanel26 = new TableLayoutPanel(); this.tableLayoutPanel27 = new TableLayoutPanel(); this.tableLayoutPanel28 = new TableLayoutPanel();
            this.tableLayoutPanel29 = new TableLayoutPanel(); this.tableLayoutPanel31 = new TableLayoutPanel(); this.tableLayoutPanel32 = new TableLayoutPanel();
            this.tableLayoutPanel34 = new TableLayoutPanel(); this.tableLayoutPanel35 = new TableLayoutPanel(); this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel(); this.tableLayoutPanel12 = new TableLayoutPanel(); this.tableLayoutPanel3 = new TableLayoutPanel();
            this.tableLayoutPanel4 = new TableLayoutPanel(); this.tableLayoutPanel5 = new TableLayoutPanel(); this.tableLayoutPanel40 = new TableLayoutPanel();
            this.ucAutoCodeProperty = new ucAutoCodeProperty();
            this.ucGroohKala = new ucGroohKalaProperty();
            this.ucRepairData1 = new ucControlData();
            this.ucOrganizationProperty1 = new ucOrganizationProperty();
            this.ucToolbarProperty = new ucToolbarProperty();
            this.ucVahedPropertyDropDownList1 = new ucVahedPropertyDropDownList();
            this.ucVahedPropertyDropDownList2 = new ucVahedPropertyDropDownList();
            this.ucVahedPropertyDropDownList3 = new ucVahedPropertyDropDownList();
            this.ucVahedPropertyDropDownList2.AddBlankRow = true;
            this.ucVahedPropertyDropDownList3.AddBlankRow = true;
            foreach (var field in typeof(frmKalaAdd).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public))
            {
                if (field.GetValue(this) is Control control)
                    control.Name = field.Name;
            }
            this.SuspendLayout();

            // goods info tab
            this.ddlDom_ID_RowType.DisplayMember = "Title";
            this.ddlDom_ID_RowType.ValueMember = "ID";
            this.ddlDom_ID_RowType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.chkIsActive.Text = "فعال"; this.chkIsActive.Checked = true;
            this.chkMohreEstandard.Text = "مهر استاندارد"; this.chkTolidi.Text = "تولیدی";
            this.chkSerial.Text = "سریال"; this.chkSize.Text = "سایز"; this.chkTej.Text = "رنگ"; this.chkKalayeSangin.Text = "کالای سنگین";
            this.llblGerooh.Text = "گروه کالا";
            var info = this.tableLayoutPanel1;
            Grid(info);
            Row(info, null, "نوع", this.ddlDom_ID_RowType);
            Row(info, this.lblVahedMali, "واحد مالی", this.ucOrganizationProperty1);
            Row(info, null, "کد", this.ucAutoCodeProperty);
            Row(info, null, "نام", this.txtName);
            Row(info, null, "نام لاتین", this.txtEnglishName);
            Row(info, null, "گروه", this.ucGroohKala);
            Row(info, this.lblTechnicalCode, "ایران کد", this.txtCodeMeli);
            Row(info, this.lblTechShomare, "کد فنی", this.txtTechShomare);
            Row(info, this.lblVahedFani, "واحد", this.ucVahedPropertyDropDownList1);
            Row(info, this.lblVahedMotevaset, "واحد متوسط", this.ucVahedPropertyDropDownList3);
            Row(info, this.lblTedadVahedMotevaset, "تعداد در واحد متوسط", this.txtTedadVahedMotevaset);
            Row(info, this.lblVahedBozorg, "واحد بزرگ", this.ucVahedPropertyDropDownList2);
            Row(info, this.lblTedadVahedBozorg, "تعداد در واحد بزرگ", this.txtTedadVahedBozorg);
            Row(info, null, "شرح", this.txtSharh);
            var flags = this.tableLayoutPanel3;
            flags.AutoSize = true; flags.ColumnCount = 7; flags.RowCount = 1;
            flags.Controls.AddRange(new Control[] { this.chkIsActive, this.chkMohreEstandard, this.chkTolidi, this.chkSerial, this.chkSize, this.chkTej, this.chkKalayeSangin });
            Row(info, null, string.Empty, flags);
            var barcodes = this.tableLayoutPanel4;
            barcodes.AutoSize = true; barcodes.ColumnCount = 4; barcodes.RowCount = 1;
            this.btnRemove.Text = "حذف"; this.btnUp.Text = "پیوست";
            barcodes.Controls.AddRange(new Control[] { this.txtBarCode, this.btnRemove, this.lbBarcodes, this.btnUp });
            Row(info, null, "بارکد", barcodes);
            this.tpKalaInfo.Text = "اطلاعات کالا";
            this.tpKalaInfo.Controls.Add(info);

            // prices and discounts tab
            var prices = this.tableLayoutPanel2;
            Grid(prices);
            Row(prices, null, "قیمت خرید ۱", this.txtGheymatKharid1);
            Row(prices, null, "قیمت خرید ۲", this.txtGheymatKharid2);
            Row(prices, null, "قیمت خرید ۳", this.txtGheymatKharid3);
            Row(prices, null, "درصد سود ۱", this.txtDarsadSood1);
            Row(prices, null, "درصد سود ۲", this.txtDarsadSood2);
            Row(prices, null, "درصد سود ۳", this.txtDarsadSood3);
            Row(prices, null, "قیمت فروش ۱", this.txtGheymatForoosh1);
            Row(prices, null, "قیمت فروش ۲", this.txtGheymatForoosh2);
            Row(prices, this.lblGheymatFroosh3, "قیمت فروش ۳", this.txtGheymatForoosh3);
            Row(prices, this.lblGheymatForoosh, "قیمت مصرف کننده", this.txtGheymatForoosh);
            Row(prices, this.lblTakhfifDarsad, "درصد تخفیف", this.txtTakhfifDarsad);
            Row(prices, null, "مبلغ تخفیف", this.txtTakhfifMablagh);
            Row(prices, this.lblDarsadMaliatArzeshAfzoodehF, "درصد ارزش افزوده فروش", this.txtDarsadMaliatArzeshAfzoodehF);
            Row(prices, null, "درصد ارزش افزوده خرید", this.txtDarsadMaliatArzeshAfzoodehKH);
            Row(prices, this.lblDarsadVisitor, "درصد ویزیتور", this.txtDarsadVisitor);
            Row(prices, this.lblDarsadSefareshKala, "سقف سفارش", this.txtSaghfSefareshKala);
            this.tbpageTakhfif.Text = "قیمت و تخفیف";
            this.tbpageTakhfif.Controls.Add(prices);

            // dynamic fields of the goods group
            this.ucRepairData1.Dock = DockStyle.Fill;
            this.tpRepairData.Text = "مشخصات";
            this.tpRepairData.Controls.Add(this.ucRepairData1);

            // package counts (bundle / set kinds)
            var counts = this.tableLayoutPanel40;
            Grid(counts);
            Row(counts, this.lblCodeMelliToolTip, "تعداد در بسته", this.txtCodeMelliBarcode);
            Row(counts, this.lblAlamatToolTip, "تعداد در مجموعه", this.txtAlamatBarcode);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Controls.Add(counts);
            this.tbNominalRoll.Text = "بسته بندی";
            this.tbNominalRoll.Controls.Add(this.groupBox1);

            this.tabPage1.Dock = DockStyle.Fill;
            this.tabPage1.TabPages.AddRange(new TabPage[] { this.tpKalaInfo, this.tbpageTakhfif, this.tpRepairData, this.tbNominalRoll });
            this.ucToolbarProperty.Dock = DockStyle.Top;

            this.txtName.Leave += new EventHandler(this.CheckExistKala);
            this.ucAutoCodeProperty.txtCode.Leave += new EventHandler(this.CheckDuplicateCode);
            this.ucGroohKala.GroohKalaChanged += new ucGroohKalaProperty.delGroohKalaChanged(this.LoadGroupStructure);
            this.txtBarCode.KeyDown += new KeyEventHandler(this.txtBarCode_KeyDown);
            this.lbBarcodes.KeyDown += new KeyEventHandler(this.btnCodeGenerator_KeyDown);
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            this.btnUp.Click += new EventHandler(this.Attachment_Click);
            this.txtDarsadSood1.Leave += new EventHandler(this.CalculateSalePrice);
            this.txtDarsadSood2.Leave += new EventHandler(this.CalculateBuyPrice);
            this.txtDarsadSood3.Leave += new EventHandler(this.CalculateSupportPrice);
            this.txtTakhfifDarsad.KeyDown += new KeyEventHandler(this.DiscountPercent_KeyDown);
            this.tabPage1.SelectedIndexChanged += new EventHandler(this.tabsMain_SelectedIndexChanged);
            this.tabPage1.SelectedIndexChanged += new EventHandler(this.TabMain_SelectedIndexChanged);
            this.KeyDown += new KeyEventHandler(this.frmKalaAdd_KeyDown);
            this.Load += new EventHandler(this.SetInitialFocus);

            this.KeyPreview = true;
            this.RightToLeft = RightToLeft.Yes;
            this.ClientSize = new System.Drawing.Size(760, 620);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmKalaAdd";
            this.Controls.Add(this.tabPage1);
            this.Controls.Add(this.ucToolbarProperty);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Gives the panel a fixed 150-pixel caption column and a second column that takes the
        /// remaining width. AutoScroll lets long tabs scroll.
        /// </summary>
        private static void Grid(TableLayoutPanel tlp)
        {
            tlp.Dock = DockStyle.Fill;
            tlp.AutoScroll = true;
            tlp.ColumnCount = 2;
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        }

        /// <summary>
        /// A null label is replaced by a new one, and a passed label has its text overwritten by
        /// caption. The row index is the old RowCount before the increment: the first call on a
        /// fresh panel uses row 0 and leaves RowCount at 1. The caption is right-anchored in column
        /// 0 and the control stretches across column 1.
        /// </summary>
        private static void Row(TableLayoutPanel tlp, Label label, string caption, Control control)
        {
            label = label ?? new Label();
            label.Text = caption;
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Right;
            control.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            int row = tlp.RowCount++;
            tlp.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tlp.Controls.Add(label, 0, row);
            tlp.Controls.Add(control, 1, row);
        }

        /// <summary>Reloads the dynamic fields of the chosen goods group.</summary>
        private void ReloadByProportion()
        {
            LoadGroupStructure();
        }

        /// <summary>
        /// Reached from the toolbar Save button and F2, and forwards to btnSubmit_Click unchanged.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            btnSubmit_Click(sender, e);
        }

        /// <summary>
        /// Reached from the toolbar Exit button and F8, and forwards to btnCancel_Click.
        /// </summary>
        private void tsbExit_Click(object sender, EventArgs e)
        {
            btnCancel_Click(sender, e);
        }

        private void tsbAddNew_Click(object sender, EventArgs e)
        {
            // Sets the field rather than the property. The setter would return early on null
            // anyway, so the controls are not refilled.
            _myObject = null;
            // Switches the title to the add caption and hides Delete.
            ForEdit = false;
            // Only the name, Latin name, code and barcode list are cleared. Prices, units, flags
            // and the dynamic fields keep their current contents.
            txtName.Clear();
            txtEnglishName.Clear();
            ucAutoCodeProperty.txtCode.Clear();
            lbBarcodes.Items.Clear();
            // Evaluated again because the rule for Save depends on the mode that was just changed.
            CheckMahdoodiat();
            txtName.Focus();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Does nothing in add mode or when no record is loaded.
            if (!ForEdit || _myObject == null)
                return;
            if (YesNoMessage.ShowMessage(FarsiMessages.Soal, FarsiMessages.Soal) != DialogResult.Yes)
                return;
            try
            {
                using (var db = GetDb())
                {
                    // Deletes by ID in its own context. Nothing in the form changes before this
                    // call succeeds.
                    new KalaBll(ALSARIA.Static.UserStatic.CurrentUser).Delete(_myObject.ID, db);
                }
                // A successful delete closes the form with OK. On an exception, only the message
                // is shown and the form stays open on the same record.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex.Message);
            }
        }
    }
}
