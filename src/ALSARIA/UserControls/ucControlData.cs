/*
 * Builds a scrolling grid of labelled input controls at runtime from a list of field definitions,
 * fills each one with a saved value or a default, checks that required entries are present, and
 * reads the entered values back as records. A caller sets lstStruct, and LstDetail when editing,
 * may call Init to choose the row type, and then calls LoadDynamicControl; CheckFormField and
 * GetValues later walk the TableLayoutPanel built by that call. Every input control carries its
 * definition's ID in Tag, and that is the only link the later methods use to find the definition
 * and the matching saved row. The private control fields are scratch references that each method
 * overwrites, so the panel's Controls collection, not those fields, holds the full set of inputs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.UserControls_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.EntityView;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Static;
using ControlDockType = ALSARIA.Enums.DockType;

namespace ALSARIA.UserControls
{
    /// <summary>
    /// A ucBase user control whose only designed child is a group box; every label and input inside
    /// it is created at runtime by LoadDynamicControl.
    /// </summary>
    public class ucControlData : ucBase
    {
        /// <summary>
        /// Creates only the group box. No input controls exist until LoadDynamicControl runs, so
        /// CheckFormField and GetValues see nothing before that.
        /// </summary>
        public ucControlData()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Row type that selects the layout path in LoadDynamicControl. It starts as Master, where
        /// the structure record is loaded and its ColumnCount used; any other value keeps a single
        /// label and input column and leaves report untouched.
        /// </summary>
        private ControlStructureDetailRowType structTipe = ControlStructureDetailRowType.Master;
        /// <summary>
        /// Structure record for the current definitions. In Master mode LoadDynamicControl replaces
        /// it on every build with the row whose ID equals the first definition's CS_ID.
        /// </summary>
        ALSARIA.Entity.ControlStructure report;

        /// <summary>
        /// Exposes the structure record. Setting it has no effect on layout, because a Master build
        /// reloads it from the database before reading ColumnCount.
        /// </summary>
        public ALSARIA.Entity.ControlStructure EntityControlStructure
        {
            get { return report; }
            set { report = value; }
        }

        /// <summary>
        /// Saved values for the form being edited. LoadDynamicControl takes the first entry whose
        /// CSD_ID equals a definition's ID as that field's value, and GetValues copies that entry's
        /// ID onto the record it returns for the same field.
        /// </summary>
        public List<ControlDataView> LstDetail;
        /// <summary>
        /// Field definitions the caller assigns before LoadDynamicControl. That method replaces
        /// this list with a copy sorted by Priority, so after a build the list holds that order,
        /// and the other methods look definitions up here by the ID stored in each control's Tag.
        /// </summary>
        public List<ALSARIA.Entity.ControlStructureDetail> lstStruct;

        /// <summary>
        /// Grid built by the latest LoadDynamicControl call. It stays null until the first build
        /// gets past the early returns, and CheckFormField and GetValues treat null as a form with
        /// no fields.
        /// </summary>
        private TableLayoutPanel tabpgControlData;
        private Label lbl;
        /// <summary>
        /// Each of these fields holds only the control of its kind most recently created or
        /// inspected. The build loop and both reading methods overwrite them as they go, so code
        /// must not rely on them outside the step that just set them.
        /// </summary>
        private ucPhotoViewer ViewImage;
        private ucCarPlaque car;
        private sTextBox txt;
        private sCheckBox chk;
        private sComboBox cmb;
        private ChekedComboBox muyltiSelect;
        private ucDate date;
        private ucTime time;
        private ucFinance_CycleProperty cyclePicker;
        private ucOrganizationProperty organizationPicker;
        private ucOrganizationCheckedProperty organizationCheckPicker;
        private ucTafsiliProperty tafsiliPicker;
        private ucAnbarProperty anbarPicker;
        private ucKalaProperty kalaPicker;
        private ucKalaCheckedProperty kalaCkPicker;
        private ucGroohKalaProperty groohKalaPicker;
        private ucGroohKalaCheckedProperty groohKalaCBoxPicker;
        private ucGroohAshkhasProperty groohAshkhasPicker;
        private ucGroohHazinehProperty groohHazinehPicker;
        private ucGroohKhadamatProperty groohKhadamatPicker;
        private ucKolProperty kolPicker;
        private ucMoinProperty moinPicker;
        /// <summary>
        /// One shared font instance, assigned to the date, time and list pickers so they draw
        /// larger than the group box text.
        /// </summary>
        private Font controlFont = new Font("Tahoma", 11);
        /// <summary>
        /// Designer container. Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpControlData;

        /// <summary>
        /// Sets the row type before a build. It has to be called before LoadDynamicControl to
        /// affect the layout.
        /// </summary>
        public void Init(ControlStructureDetailRowType type)
        {
            structTipe = type;
        }

        /// <summary>
        /// The caption is stored on the inner group box, so reading or writing Text changes the
        /// visible frame title. The attribute gives the designer the same default caption that
        /// InitializeComponent sets, so an unchanged caption is not written to designer code.
        /// </summary>
        [DefaultValue("اطلاعات تکمیلی")]
        public override string Text
        {
            get { return grpControlData.Text; }
            set { grpControlData.Text = value; }
        }

        /// <summary>
        ///  نمایش کنترل های داینامیک بر اساس ردیف های جدول
        /// </summary>
        /// <param name="WithData">اضافه کردن داده به کنترل ها یا نه</param>
        public void LoadDynamicControl(bool WithData, HesabdariDBDataContext db)
        {

            // Removes the previous build first, so a call with no definitions or an unknown
            // structure leaves the group box empty rather than showing stale inputs.
            if (tabpgControlData != null)
            {
                tabpgControlData.Dispose();
                tabpgControlData = null;
            }
            grpControlData.Controls.Clear();
            if (lstStruct == null || lstStruct.Count == 0) return;

            // Number of label and input pairs per grid row. It stays 1 unless the Master path
            // below reads a value from the structure record.
            int ColumnCount = 1;
            if (structTipe == ControlStructureDetailRowType.Master)
            {
                // Loads the structure from the definitions' shared CS_ID, taken from the first
                // definition. A missing record stops the build with the group box already cleared.
                report = db.ControlStructures.FirstOrDefault(a => a.ID == lstStruct[0].CS_ID);
                if (report == null) return;
                ColumnCount = report.ColumnCount;
            }

            // The grid scrolls when the fields exceed the visible height and fills the group box.
            tabpgControlData = new TableLayoutPanel();
            tabpgControlData.AutoScroll = true;
            tabpgControlData.Dock = DockStyle.Fill;
            try
            {   //اگر متوجه شوید که scroll عمودی در وسط قرار گرفته، باید Right و Left padding مقایسه می باشد تنظیم شود.
                // Left padding equals the system scroll bar width. If reading it fails, the
                // exception is swallowed and the default padding stays.
                int space = SystemInformation.VerticalScrollBarWidth;
                tabpgControlData.Padding = new Padding(space, 0, 0, 0);
            }
            catch (Exception) { }

            // Each logical column is a fixed 120-pixel label column followed by a percent-sized
            // input column. Example: ColumnCount 2 gives four columns of 120, 100%, 120 and 100%,
            // and the two percent columns split the remaining width equally.
            tabpgControlData.ColumnCount = ColumnCount * 2;
            for (int i = 0; i < ColumnCount; i++)
            {
                tabpgControlData.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
                tabpgControlData.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            }
            // Rows are estimated as definitions divided by columns, using integer division, plus
            // two. Example: 7 definitions in 2 columns gives 7 / 2 + 2 = 5. Controls are then
            // added in sequence and flow left to right, so each grid row holds ColumnCount label
            // and input pairs.
            tabpgControlData.RowCount = lstStruct.Count / ColumnCount + 2;
            grpControlData.Controls.Add(tabpgControlData);

            // Created once per build. Only BasicInformation fields use it, to load their option
            // lists.
            DomainBll bllDomain = new DomainBll(CurrentUser);
            // Sorting by Priority fixes the order in which controls are added, which is both their
            // on-screen order and the order CheckFormField reports missing entries in.
            lstStruct = lstStruct.OrderBy(a => a.Priority).ToList();

            // Each definition adds one fixed-height row style and, for known control types, one
            // label and one input control.
            foreach (var item in lstStruct)
            {

                ControlDataView data;
                // Picks the saved value for this definition by matching CSD_ID to its ID. With
                // WithData false, or with no saved list, a blank view is used. A definition with
                // no saved row also falls back to a blank view on the next line, so later steps
                // can read data.Value without a null check on data.
                if (WithData && LstDetail != null) data = LstDetail.FirstOrDefault(a => a.CSD_ID == item.ID);
                else data = new ControlDataView();
                if (data == null) data = new ControlDataView();

                // Every definition adds a fixed 32-pixel row style, including definitions of a
                // type the switch ignores.
                tabpgControlData.RowStyles.Add(new RowStyle(SizeType.Absolute, 32));
                // Right-aligned caption placed in the label column. A new label is created for
                // every definition, and the CheckBox case later blanks its text.
                lbl = new Label();
                lbl.Dock = DockStyle.Fill;
                lbl.Tag = 3;
                lbl.Text = item.Title;
                lbl.TextAlign = ContentAlignment.MiddleRight;

                // The stored control-type number picks the input to build. A number that matches
                // no case falls to default and adds nothing to the grid.
                switch ((ControlType)item.Dom_ID_Control)
                {
                    case ControlType.TextBoxNonNegativeInteger:
                    case ControlType.TextBoxInteger:
                    case ControlType.TextBox:

                        txt = new sTextBox();
                        // With data, the saved text is shown. Without data, the definition's
                        // DefaultValue is shown. Text boxes are the only simple inputs that fall
                        // back to DefaultValue; dates and times fall back to the current moment
                        // instead.
                        if (WithData)
                        {
                            // Non-negative number fields convert the saved text to decimal and
                            // then back to text through Types.ToString, so the box shows the
                            // reformatted number rather than the raw stored string.
                            if (item.Dom_ID_Control == (int)ControlType.TextBoxNonNegativeInteger)
                                txt.Text = Types.ToString(Types.ToDecimal(data.Value), true);
                            else
                                txt.Text = data.Value;
                        }
                        else txt.Text = item.DefaultValue;
                        // The same three-way dock choice is repeated for every control type: Right
                        // or Left keeps the width set from the definition, and anything else makes
                        // the control fill its cell, where the cell decides the width.
                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) txt.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) txt.Dock = DockStyle.Left;
                        else txt.Dock = DockStyle.Fill;
                        txt.Width = item.Width;
                        // The definition ID in Tag is what CheckFormField and GetValues use to
                        // find this field's definition and saved row, so every input control must
                        // carry it.
                        txt.Tag = item.ID;
                        // Required fields get a "*" watermark as a visual marker.
                        if (item.Dom_ID_Validation == (int)ValidationType.Required)
                        {
                            txt.WaterMark = "*";
                        }
                        // The validation mode follows the control type: Integer for TextBoxInteger
                        // and NonNegativeInteger for TextBoxNonNegativeInteger. GetValues reads
                        // this mode back to decide whether to return IntegerValue, DecimalValue or
                        // the trimmed text.
                        if (item.Dom_ID_Control == (int)ControlType.TextBoxInteger)
                            txt.ValidationCheck = ValidationStates.Integer;
                        else if (item.Dom_ID_Control == (int)ControlType.TextBoxNonNegativeInteger)
                            txt.ValidationCheck = ValidationStates.NonNegativeInteger;
                        else
                        {
                            if (item.Dom_ID_Validation == (int)ValidationType.Required)
                                txt.ValidationCheck = ValidationStates.RequiredField;
                        }


                        // The label is added before its input so the pair lands in a label column
                        // and the input column beside it.
                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(txt);
                        break;
                    // Plate fields take the saved or default string through SetPlaque.
                    // CheckFormField later judges them with IsValidPlaque and GetValues reads them
                    // back with GetPlaque.
                    case ControlType.TextBoxCarPeak:
                        car = new ucCarPlaque();
                        
                        if (WithData)
                        {
                            car.SetPlaque(data.Value);

                        }
                        else car.SetPlaque(item.DefaultValue);
                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) car.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) car.Dock = DockStyle.Left;
                        else car.Dock = DockStyle.Fill;
                        car.Width = item.Width;
                        car.Tag = item.ID;
                        

                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(car);
                        break;
                    // Photo fields take the saved or default string through SetData.
                    // CheckFormField treats the field as empty when GetData returns nothing or
                    // only a JPEG base64 data-URI prefix.
                    case ControlType.TextBoxPhoto:
                        ViewImage = new ucPhotoViewer();

                        if (WithData)
                        {
                            ViewImage.SetData(data.Value);
                          
                        }
                        else ViewImage.SetData(item.DefaultValue);
                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) ViewImage.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) ViewImage.Dock = DockStyle.Left;
                        else ViewImage.Dock = DockStyle.Fill;
                        ViewImage.Width = item.Width;
                        ViewImage.Tag = item.ID;


                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(ViewImage);
                        break;
                    // With data, the saved text is converted to an integer date. Without data,
                    // today's date from PersianNowDate.NowInt is shown, so a new form always
                    // starts dated today.
                    case ControlType.DatePersian:
                        date = new ucDate();
                        date.Font = controlFont;
                        if (WithData)
                        {
                            date.SetIntegerDate(Types.ToInt(data.Value));
                        }
                        else
                            date.SetIntegerDate(PersianNowDate.NowInt());
                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) date.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) date.Dock = DockStyle.Left;
                        else date.Dock = DockStyle.Fill;
                        date.Width = item.Width;
                        date.Tag = item.ID;
                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(date);
                        break;
                    // Works like the date case: the saved text becomes a short time value, and
                    // otherwise the current time from PersianNowDate.NowTimeInt is shown.
                    case ControlType.TimePersian:
                        time = new ucTime();
                        time.Font = controlFont;
                        if (WithData)
                        {
                            time.SetShortTime(Types.ToShort(data.Value));
                        }
                        else
                            time.SetShortTime(PersianNowDate.NowTimeInt());
                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) time.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) time.Dock = DockStyle.Left;
                        else time.Dock = DockStyle.Fill;
                        time.Width = item.Width;
                        time.Tag = item.ID;

                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(time);
                        break;
                    // The check box shows the definition title itself. With data, the saved text
                    // is read with Types.ToBool; without data, DefaultValue is not applied.
                    case ControlType.CheckBox:
                        chk = new ALSARIA.Controls.sCheckBox();
                        chk.Text = item.Title;
                        if (WithData)
                        {
                            chk.Checked = Types.ToBool(data.Value);
                        }

                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) chk.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) chk.Dock = DockStyle.Left;
                        else chk.Dock = DockStyle.Fill;
                        chk.Width = item.Width;
                        chk.Dock = DockStyle.Fill;
                        chk.Tag = item.ID;
                        // The label is still added with empty text so the check box stays in the
                        // input column of its pair.
                        lbl.Text = string.Empty;
                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(chk);
                        break;
                    // Options come from a user table run through UserTableBll, with the column
                    // names for display and value taken from the definition. A null UT_ID is
                    // passed as 0.
                    case ControlType.ComboBox:
                        cmb = new ALSARIA.Controls.sComboBox();
                        cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                        cmb.DisplayMember = item.DisplayMember;
                        cmb.ValueMember = item.ValueMember;

                        DataTable dt = new UserTableBll(UserStatic.CurrentUser).ExecuteDataTable(item.UT_ID ?? 0, db);

                        cmb.DataSource = dt;
                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(cmb);
                        // The combo is added to the grid and created before SelectedValue is set,
                        // so its data binding exists and the saved integer can select a matching
                        // row.
                        if (WithData)
                        {
                            cmb.CreateControl();
                            cmb.SelectedValue = Types.ToInt(data.Value);
                        }

                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) cmb.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) cmb.Dock = DockStyle.Left;
                        else cmb.Dock = DockStyle.Fill;
                        cmb.Width = item.Width;
                        cmb.Tag = item.ID;
                        break;


                    // Multi-select fields load two things from the same user table: its
                    // definition, t, and its rows as SearchView items, u. A null UT_ID is passed
                    // as 0 to both calls.
                    case ControlType.MultySelect:

                        muyltiSelect = new  ChekedComboBox();
                        var tableBll = new UserTableBll(CurrentUser);
                        var t=tableBll.GetByID(item.UT_ID ?? 0, db);
                        var u=tableBll.ExecuteGeneric<SearchView>(item.UT_ID ?? 0, db);

                        List<IntializeGrid> lstCol = new List<IntializeGrid>();
                        // The table's GridInit text is deserialized into column settings only when
                        // it is non-blank. Otherwise the picker is initialized with an empty
                        // column list.
                        if (t != null && (t.GridInit ?? "").Trim().Length > 0)
                            lstCol = Utility.Common.Deserialize<IntializeGrid>(t.GridInit).ToList();

                        muyltiSelect.Init(lstCol, u, item.ValueMember, item.DisplayMember, "");

                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(muyltiSelect);
                        // As with the combo, the control is parented and created before the saved
                        // checked-items string is assigned.
                        if (WithData)
                        {
                            muyltiSelect.CreateControl();
                            muyltiSelect.CheckedItemsString=data.Value;

                        }

                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) muyltiSelect.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) muyltiSelect.Dock = DockStyle.Left;
                        else muyltiSelect.Dock = DockStyle.Fill;
                        muyltiSelect.Width = item.Width;
                        muyltiSelect.Tag = item.ID;
                        break;

                    
                    // Finance cycle picker: Initialize runs before the font and any saved integer
                    // value are applied. With no data nothing is selected, which CheckFormField
                    // treats as missing when the value is below 1.
                    case ControlType.Finance_CycleProperty:
                        cyclePicker = new ucFinance_CycleProperty { lstColumnsSize = new[] { 0 } };
                        cyclePicker.Initialize();
                        cyclePicker.Font = controlFont;
                        if (WithData)
                        {
                            cyclePicker.SelectedValue = Types.ToInt(data.Value);
                        }

                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) cyclePicker.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) cyclePicker.Dock = DockStyle.Left;
                        else cyclePicker.Dock = DockStyle.Fill;
                        cyclePicker.Width = item.Width;
                        cyclePicker.Tag = item.ID;

                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(cyclePicker);
                        break;

                    case ControlType.Com_OrganizationProperty:
                        // AddBlankRow follows CurrentUser.IsAdmin, so only administrators get a
                        // blank row in the organization list.
                        organizationPicker = new ucOrganizationProperty { lstColumnsSize = new[] { 0 }, AddBlankRow = CurrentUser.IsAdmin };
                        organizationPicker.Initialize();
                        organizationPicker.Font = controlFont;
                        if (WithData)
                        {
                            organizationPicker.SelectedValue = Types.ToInt(data.Value);
                        }

                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) organizationPicker.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) organizationPicker.Dock = DockStyle.Left;
                        else organizationPicker.Dock = DockStyle.Fill;
                        organizationPicker.Width = item.Width;
                        organizationPicker.Tag = item.ID;

                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(organizationPicker);
                        break;

                    // Multi-organization picker: initialized first, then given the saved
                    // checked-items string when editing. CheckFormField treats a blank string as
                    // missing.
                    case ControlType.Com_OrganizationCheckBox:
                        organizationCheckPicker = new ucOrganizationCheckedProperty { lstColumnsSize = new[] { 0 } };
                        organizationCheckPicker.Initialize();
                        organizationCheckPicker.Font = controlFont;
                        if (WithData)
                        {
                            organizationCheckPicker.CheckedItemsString = data.Value.ToString();
                        }

                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) organizationCheckPicker.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) organizationCheckPicker.Dock = DockStyle.Left;
                        else organizationCheckPicker.Dock = DockStyle.Fill;
                        organizationCheckPicker.Width = item.Width;
                        organizationCheckPicker.Tag = item.ID;

                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(organizationCheckPicker);
                        break;

                    // Five control types share one picker and differ only in which NoeHesab kind
                    // is put in its filter list.
                    case ControlType.GeneralLedger:
                    case ControlType.SubLedger:
                    case ControlType.Owner:
                    case ControlType.PurchaseVendors:
                    case ControlType.PersonelSelect:
                        tafsiliPicker = new ucTafsiliProperty { lstColumnsSize = new[] { 0, 100, 50 } };
                        tafsiliPicker.NoeHesabTafsiliList = new List<NoeHesab>();

                        // Mapping of control type to account kind: SubLedger uses
                        // HesabTafsiliMoin, PersonelSelect uses HesabTafsiliPrsonal, GeneralLedger
                        // uses HesabTafsiliKol, PurchaseVendors uses HesabTafsiliGorooh, and Owner
                        // uses HesabSahamdar.
                        if (item.Dom_ID_Control == (int)ControlType.SubLedger) tafsiliPicker.NoeHesabTafsiliList.Add(NoeHesab.HesabTafsiliMoin);
                        else if (item.Dom_ID_Control == (int)ControlType.PersonelSelect) tafsiliPicker.NoeHesabTafsiliList.Add(NoeHesab.HesabTafsiliPrsonal);
                        else if (item.Dom_ID_Control == (int)ControlType.GeneralLedger) tafsiliPicker.NoeHesabTafsiliList.Add(NoeHesab.HesabTafsiliKol);
                        else if (item.Dom_ID_Control == (int)ControlType.PurchaseVendors) tafsiliPicker.NoeHesabTafsiliList.Add(NoeHesab.HesabTafsiliGorooh);
                        else if (item.Dom_ID_Control == (int)ControlType.Owner) tafsiliPicker.NoeHesabTafsiliList.Add(NoeHesab.HesabSahamdar);
                        else
                        {
                            tafsiliPicker.NoeHesabTafsiliList.Add(NoeHesab.HesabTafsiliMoin);
                            tafsiliPicker.NoeHesabTafsiliList.Add(NoeHesab.HesabTafsiliPrsonal);
                            tafsiliPicker.NoeHesabTafsiliList.Add(NoeHesab.HesabTafsiliKol);
                            tafsiliPicker.NoeHesabTafsiliList.Add(NoeHesab.HesabTafsiliGorooh);
                            tafsiliPicker.NoeHesabTafsiliList.Add(NoeHesab.HesabSahamdar);
                        }
                        // The saved value is read as a long account ID. Without data the picker is
                        // given 0 rather than the definition's DefaultValue.
                        if (WithData)
                        {
                            tafsiliPicker.SetTafsili(Types.ToLong(data.Value));
                        }
                        else
                        {
                            tafsiliPicker.SetTafsili(0);
                        }
                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) tafsiliPicker.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) tafsiliPicker.Dock = DockStyle.Left;
                        else tafsiliPicker.Dock = DockStyle.Fill;
                        tafsiliPicker.Width = item.Width;
                        tafsiliPicker.Tag = item.ID;

                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(tafsiliPicker);
                        break;
                    // Anbar, Kala, GroohKala, GroohAshkhas, GroohHazineh, GroohKhadamat, Kol and
                    // Moin pickers all follow the same pattern: a Set call with the saved integer
                    // ID, or with 0 when there is no data, followed by the common dock, width and
                    // Tag steps. CheckFormField treats a null selection object as missing, and
                    // GetValues returns its ID or "0".
                    case ControlType.Anbar:
                        anbarPicker = new ucAnbarProperty { lstColumnsSize = new[] { 0, 100, 50 } };
                        if (WithData)
                        {
                            anbarPicker.SetAnbar(Types.ToInt(data.Value));
                        }
                        else
                        {
                            anbarPicker.SetAnbar(0);
                        }
                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) anbarPicker.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) anbarPicker.Dock = DockStyle.Left;
                        else anbarPicker.Dock = DockStyle.Fill;
                        anbarPicker.Width = item.Width;
                        anbarPicker.Tag = item.ID;

                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(anbarPicker);
                        break;

                    case ControlType.Kala:
                        kalaPicker = new ucKalaProperty { lstColumnsSize = new[] { 0, 100, 50 } };
                        if (WithData)
                        {
                            kalaPicker.SetKala(Types.ToInt(data.Value));
                        }
                        else
                        {
                            kalaPicker.SetKala(0);
                        }
                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) kalaPicker.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) kalaPicker.Dock = DockStyle.Left;
                        else kalaPicker.Dock = DockStyle.Fill;
                        kalaPicker.Width = item.Width;
                        kalaPicker.Tag = item.ID;

                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(kalaPicker);
                        break;

                    // Checked-item pickers call Init before the saved checked string is assigned.
                    // When there is no data they start with nothing checked.
                    case ControlType.Com_KalaChecked:
                        kalaCkPicker = new ucKalaCheckedProperty { lstColumnsSize = new[] { 0 } };
                        kalaCkPicker.Init();
                        kalaCkPicker.Font = controlFont;
                        if (WithData)
                        {
                            kalaCkPicker.CheckedItemsString = data.Value;
                        }

                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) kalaCkPicker.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) kalaCkPicker.Dock = DockStyle.Left;
                        else kalaCkPicker.Dock = DockStyle.Fill;
                        kalaCkPicker.Width = item.Width;
                        kalaCkPicker.Tag = item.ID;

                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(kalaCkPicker);
                        break;

                    case ControlType.GroohKala:
                        groohKalaPicker = new ucGroohKalaProperty { lstColumnsSize = new[] { 0, 100, 50 } };
                        if (WithData)
                        {
                            groohKalaPicker.SetGroohKala(Types.ToInt(data.Value));
                        }
                        else
                        {
                            groohKalaPicker.SetGroohKala(0);
                        }
                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) groohKalaPicker.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) groohKalaPicker.Dock = DockStyle.Left;
                        else groohKalaPicker.Dock = DockStyle.Fill;
                        groohKalaPicker.Width = item.Width;
                        groohKalaPicker.Tag = item.ID;

                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(groohKalaPicker);
                        break;
                    case ControlType.Com_GroohKalaChecked:
                        groohKalaCBoxPicker = new ucGroohKalaCheckedProperty { lstColumnsSize = new[] { 0 } };
                        groohKalaCBoxPicker.Init();
                        groohKalaCBoxPicker.Font = controlFont;
                        if (WithData)
                        {
                            groohKalaCBoxPicker.CheckedItemsString = data.Value;
                        }

                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) groohKalaCBoxPicker.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) groohKalaCBoxPicker.Dock = DockStyle.Left;
                        else groohKalaCBoxPicker.Dock = DockStyle.Fill;
                        groohKalaCBoxPicker.Width = item.Width;
                        groohKalaCBoxPicker.Tag = item.ID;

                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(groohKalaCBoxPicker);
                        break;
                    case ControlType.GroohAshkhas:
                        groohAshkhasPicker = new ucGroohAshkhasProperty { lstColumnsSize = new[] { 0, 100, 50 } };
                        if (WithData)
                        {
                            groohAshkhasPicker.SetGroohAshkhas(Types.ToInt(data.Value));
                        }
                        else
                        {
                            groohAshkhasPicker.SetGroohAshkhas(0);
                        }
                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) groohAshkhasPicker.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) groohAshkhasPicker.Dock = DockStyle.Left;
                        else groohAshkhasPicker.Dock = DockStyle.Fill;
                        groohAshkhasPicker.Width = item.Width;
                        groohAshkhasPicker.Tag = item.ID;

                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(groohAshkhasPicker);
                        break;

                    case ControlType.GroohHazineh:
                        groohHazinehPicker = new ucGroohHazinehProperty { lstColumnsSize = new[] { 0, 100, 50 } };
                        if (WithData)
                        {
                            groohHazinehPicker.SetGroohHazineh(Types.ToInt(data.Value));
                        }
                        else
                        {
                            groohHazinehPicker.SetGroohHazineh(0);
                        }
                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) groohHazinehPicker.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) groohHazinehPicker.Dock = DockStyle.Left;
                        else groohHazinehPicker.Dock = DockStyle.Fill;
                        groohHazinehPicker.Width = item.Width;
                        groohHazinehPicker.Tag = item.ID;

                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(groohHazinehPicker);
                        break;
                    case ControlType.GroohKhadamat:
                        groohKhadamatPicker = new ucGroohKhadamatProperty { lstColumnsSize = new[] { 0, 100, 50 } };
                        if (WithData)
                        {
                            groohKhadamatPicker.SetGroohKhadamat(Types.ToInt(data.Value));
                        }
                        else
                        {
                            groohKhadamatPicker.SetGroohKhadamat(0);
                        }
                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) groohKhadamatPicker.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) groohKhadamatPicker.Dock = DockStyle.Left;
                        else groohKhadamatPicker.Dock = DockStyle.Fill;
                        groohKhadamatPicker.Width = item.Width;
                        groohKhadamatPicker.Tag = item.ID;

                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(groohKhadamatPicker);
                        break;
                    case ControlType.Kol:
                        kolPicker = new ucKolProperty { lstColumnsSize = new[] { 0, 100, 50 } };
                        if (WithData)
                        {
                            kolPicker.SetKol(Types.ToInt(data.Value));
                        }
                        else
                        {
                            kolPicker.SetKol(0);
                        }
                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) kolPicker.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) kolPicker.Dock = DockStyle.Left;
                        else kolPicker.Dock = DockStyle.Fill;
                        kolPicker.Width = item.Width;
                        kolPicker.Tag = item.ID;

                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(kolPicker);
                        break;
                    case ControlType.Moin:
                        moinPicker = new ucMoinProperty { lstColumnsSize = new[] { 0, 100, 50 } };
                        if (WithData)
                        {
                            moinPicker.SetMoin(Types.ToInt(data.Value));
                        }
                        else
                        {
                            moinPicker.SetMoin(0);
                        }
                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) moinPicker.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) moinPicker.Dock = DockStyle.Left;
                        else moinPicker.Dock = DockStyle.Fill;
                        moinPicker.Width = item.Width;
                        moinPicker.Tag = item.ID;

                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(moinPicker);
                        break;

                    // Option list built from domain rows, with DomainDesc shown and ID as the
                    // value. The parent domain number comes from the definition's InitializeValue,
                    // converted to int.
                    case ControlType.BasicInformation:
                        cmb = new ALSARIA.Controls.sComboBox();
                        cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                        cmb.DisplayMember = "DomainDesc";
                        cmb.ValueMember = "ID";

                        // Loads the child domains of that parent through the DomainBll created
                        // before the loop.
                        List<ALSARIA.Entity.Domain> lstData = bllDomain.GetByDom_ID(Types.ToInt(item.InitializeValue), db);
                        cmb.DataSource = lstData;
                        tabpgControlData.Controls.Add(lbl);
                        tabpgControlData.Controls.Add(cmb);
                        if (WithData)
                        {
                            cmb.CreateControl();
                            cmb.SelectedValue = Types.ToInt(data.Value);
                        }
                        else
                        {
                            // Without data, DefaultValue preselects an option only when it
                            // converts to a positive integer. Zero, blank or non-numeric defaults
                            // leave the list unselected.
                            if (Types.ToInt(item.DefaultValue) > 0)
                                cmb.SelectedValue = Types.ToInt(item.DefaultValue);
                        }

                        if (item.Dom_ID_Dock == (int)ControlDockType.Right) cmb.Dock = DockStyle.Right;
                        else if (item.Dom_ID_Dock == (int)ControlDockType.Left) cmb.Dock = DockStyle.Left;
                        else cmb.Dock = DockStyle.Fill;
                        cmb.Width = item.Width;
                        cmb.Tag = item.ID;
                        break;
                    // Unknown control types add no label and no input, but their 32-pixel row
                    // style has already been added.
                    default:
                        break;
                }
            }
            // A final row that takes all remaining height keeps the fixed 32-pixel rows packed at
            // the top of the scroll area.
            tabpgControlData.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
        }

        /// <summary>
        /// این متد بررسی می کند که داده های وارد شده صحیح هستند یا خیر
        /// </summary>
        public bool CheckFormField()
        {
            // Returns true when no grid has been built, so a form without extra fields passes
            // validation.
            if (tabpgControlData == null) return true;

            // Walks the inputs in the order they were added, which is priority order. The first
            // failing field shows one message and ends the check, so the user fixes one entry at a
            // time.
            foreach (Control ctrl in tabpgControlData.Controls)
            {
                // Labels are matched by exact type and skipped; only input controls carry a
                // definition ID.
                if (ctrl.GetType() == typeof(Label)) continue;
                // Finds the definition through the ID in Tag. A control whose Tag matches no
                // definition is skipped rather than treated as an error.
                ControlStructureDetail item = lstStruct.FirstOrDefault(a => a.ID == Types.ToInt(ctrl.Tag));
                if (item == null) continue;
                // Only definitions marked NotRequired skip the checks; every other validation
                // value is checked for a missing entry.
                if (item.Dom_ID_Validation == (int)ValidationType.NotRequired) continue;

                if (ctrl.GetType() == typeof(sTextBox))
                {

                    txt = (sTextBox)ctrl;
                    // A text box counts as empty when its text is empty after trimming, so
                    // whitespace alone fails.
                    if (txt.Text.Trim().Length == 0)
                    {
                        OkErrorMessage.ShowMessage($"مقدار {item.Title} باید وارد شده و نمی تواند خالی باشد");
                       
                        return false;
                    }
                }
                else if (ctrl.GetType() == typeof(ucCarPlaque))
                {
                    car = (ucCarPlaque)ctrl;
                    // Plates are judged by the control's own IsValidPlaque rather than by an
                    // empty-string test.
                    if (!car.IsValidPlaque())
                    {
                        OkErrorMessage.ShowMessage($"مقدار {item.Title} باید وارد شده و نمی تواند خالی باشد");
                        
                        return false;
                    }
                }
                else if (ctrl.GetType() == typeof(ucPhotoViewer))
                {
                    ViewImage = (ucPhotoViewer)ctrl;
                    // Fails when the photo string is null or empty, or when nothing is left after
                    // removing the JPEG base64 data-URI prefix. Example: "data:image/jpeg;base64,"
                    // alone leaves length 0 and fails.
                    if (string.IsNullOrEmpty(ViewImage.GetData()) || ViewImage.GetData().Replace("data:image/jpeg;base64,", "").Length==0)
                    {
                        OkErrorMessage.ShowMessage($"مقدار {item.Title} باید وارد شده و نمی تواند خالی باشد");
                        
                        return false;
                    }
                }
                else if (ctrl.GetType() == typeof(CheckBox))
                {
                    continue;
                }
                else if (ctrl.GetType() == typeof(sComboBox))
                {
                    cmb = (sComboBox)ctrl;

                    // A drop-down list counts as unselected when its displayed text is empty.
                    if (cmb.Text == string.Empty)
                    {
                        OkErrorMessage.ShowMessage($"لطفا مقدار {item.Title} را انتخاب نمایید!");
                        return false;
                    }
                }
                else if (ctrl.GetType() == typeof(ChekedComboBox))
                {
                    muyltiSelect = (ChekedComboBox)ctrl;

                    // The multi-select fails when no item is checked, judged by the count of
                    // checked integer values.
                    if (muyltiSelect.CheckedItemsInt.Count == 0)
                    {
                        
                        OkErrorMessage.ShowMessage($"لطفا مقدار {item.Title} را انتخاب نمایید!");
                        return false;
                    }
                }
                else if (ctrl.GetType() == typeof(ucDate))
                {
                    date = (ucDate)ctrl;
                    // Dates and times are judged by the controls' own IsValidDate and IsValidTime
                    // checks, with a date or time wording in the message.
                    if (!date.IsValidDate())
                    {
                        OkErrorMessage.ShowMessage($"تاریخ {item.Title} را بدرستی وارد نمایید");
                        
                        return false;
                    }
                }
                else if (ctrl.GetType() == typeof(ucTime))
                {
                    time = (ucTime)ctrl;
                    if (!time.IsValidTime())
                    {
                        OkErrorMessage.ShowMessage($"ساعت {item.Title} را بدرستی وارد نمایید");
                        
                        return false;
                    }
                }
                else if (ctrl.GetType() == typeof(ucFinance_CycleProperty))
                {
                    cyclePicker = (ucFinance_CycleProperty)ctrl;

                    // Single-value list pickers count as unselected when their value converts to
                    // an integer below 1, so a 0 or blank value fails.
                    if (Types.ToInt(cyclePicker.SelectedValue) < 1)
                    {
                        OkErrorMessage.ShowMessage($"لطفا مقدار {item.Title} را انتخاب نمایید!");
                        return false;
                    }
                }
                else if (ctrl.GetType() == typeof(ucOrganizationProperty))
                {
                    organizationPicker = (ucOrganizationProperty)ctrl;

                    if (Types.ToInt(organizationPicker.SelectedValue) < 1)
                    {
                        OkErrorMessage.ShowMessage($"لطفا مقدار {item.Title} را انتخاب نمایید!");
                        return false;
                    }
                }
                else if (ctrl.GetType() == typeof(ucOrganizationCheckedProperty))
                {
                    organizationCheckPicker = (ucOrganizationCheckedProperty)ctrl;

                    // Checked-item pickers fail when their checked string is null, empty or only
                    // whitespace.
                    if (string.IsNullOrEmpty(organizationCheckPicker.CheckedItemsString) || organizationCheckPicker.CheckedItemsString.Trim() == "")
                    {
                        OkErrorMessage.ShowMessage($"لطفا مقدار {item.Title} را انتخاب نمایید!");
                        return false;
                    }
                }
                else if (ctrl.GetType() == typeof(ucTafsiliProperty))
                {
                    tafsiliPicker = (ucTafsiliProperty)ctrl;

                    // Entity pickers fail when their selected object is null, which is how an
                    // unset picker appears after Set was called with 0.
                    if (tafsiliPicker.MyTafsili == null)
                    {
                        OkErrorMessage.ShowMessage($"لطفا مقدار {item.Title} را انتخاب نمایید!");
                        return false;
                    }
                }
                else if (ctrl.GetType() == typeof(ucAnbarProperty))
                {
                    anbarPicker = (ucAnbarProperty)ctrl;

                    if (anbarPicker.MyAnbar == null)
                    {
                        OkErrorMessage.ShowMessage($"لطفا مقدار {item.Title} را انتخاب نمایید!");
                        return false;
                    }
                }
                else if (ctrl.GetType() == typeof(ucKalaProperty))
                {
                    kalaPicker = (ucKalaProperty)ctrl;

                    if (kalaPicker.MyKala == null)
                    {
                        OkErrorMessage.ShowMessage($"لطفا مقدار {item.Title} را انتخاب نمایید!");
                        return false;
                    }
                }
                else if (ctrl.GetType() == typeof(ucKalaCheckedProperty))
                {
                    kalaCkPicker = (ucKalaCheckedProperty)ctrl;

                    if (string.IsNullOrEmpty(kalaCkPicker.CheckedItemsString) || kalaCkPicker.CheckedItemsString.Trim() == "")
                    {
                        OkErrorMessage.ShowMessage($"لطفا مقدار {item.Title} را انتخاب نمایید!");
                        return false;
                    }
                }
                else if (ctrl.GetType() == typeof(ucGroohKalaProperty))
                {
                    groohKalaPicker = (ucGroohKalaProperty)ctrl;

                    if (groohKalaPicker.MyGroohKala == null)
                    {
                        OkErrorMessage.ShowMessage($"لطفا مقدار {item.Title} را انتخاب نمایید!");
                        return false;
                    }
                }
                else if (ctrl.GetType() == typeof(ucGroohKalaCheckedProperty))
                {
                    groohKalaCBoxPicker = (ucGroohKalaCheckedProperty)ctrl;

                    if (string.IsNullOrEmpty(groohKalaCBoxPicker.CheckedItemsString) || groohKalaCBoxPicker.CheckedItemsString.Trim() == "")
                    {
                        OkErrorMessage.ShowMessage($"لطفا مقدار {item.Title} را انتخاب نمایید!");
                        return false;
                    }
                }
                else if (ctrl.GetType() == typeof(ucGroohAshkhasProperty))
                {
                    groohAshkhasPicker = (ucGroohAshkhasProperty)ctrl;

                    if (groohAshkhasPicker.MyGroohAshkhas == null)
                    {
                        OkErrorMessage.ShowMessage($"لطفا مقدار {item.Title} را انتخاب نمایید!");
                        return false;
                    }
                }
                else if (ctrl.GetType() == typeof(ucGroohHazinehProperty))
                {
                    groohHazinehPicker = (ucGroohHazinehProperty)ctrl;

                    if (groohHazinehPicker.MyGroohHazineh == null)
                    {
                        OkErrorMessage.ShowMessage($"لطفا مقدار {item.Title} را انتخاب نمایید!");
                        return false;
                    }
                }
                else if (ctrl.GetType() == typeof(ucGroohKhadamatProperty))
                {
                    groohKhadamatPicker = (ucGroohKhadamatProperty)ctrl;

                    if (groohKhadamatPicker.MyGroohKhadamat == null)
                    {
                        OkErrorMessage.ShowMessage($"لطفا مقدار {item.Title} را انتخاب نمایید!");
                        return false;
                    }
                }
                else if (ctrl.GetType() == typeof(ucKolProperty))
                {
                    kolPicker = (ucKolProperty)ctrl;

                    if (kolPicker.MyKol == null)
                    {
                        OkErrorMessage.ShowMessage($"لطفا مقدار {item.Title} را انتخاب نمایید!");
                        return false;
                    }
                }
                else if (ctrl.GetType() == typeof(ucMoinProperty))
                {
                    moinPicker = (ucMoinProperty)ctrl;

                    if (moinPicker.MyMoin == null)
                    {
                        OkErrorMessage.ShowMessage($"لطفا مقدار {item.Title} را انتخاب نمایید!");
                        return false;
                    }
                }
                else continue;
            }

            // Reached only when no field failed.
            return true;
        }

        /// <summary>
        /// مقادیر کنترل ها را بر می گرداند
        /// </summary>
        public List<ControlDataView> GetValues()
        {
            // Returns an empty list when no grid has been built.
            List<ControlDataView> data = new List<ControlDataView>();
            
            if (tabpgControlData == null) return data;
            foreach (Control ctrl in tabpgControlData.Controls)
            {
                // Each remaining input produces at most one record. The type tests below decide
                // how its value is read, and a type with no branch adds nothing.
                if (ctrl.GetType() == typeof(Label)) continue;

                ControlDataView val = new ControlDataView();
                // Each record is keyed by its definition's Name and ID, found through the ID in
                // the control's Tag.
                ControlStructureDetail item = lstStruct.FirstOrDefault(a => a.ID == Types.ToInt(ctrl.Tag));
                val.Name = item.Name;
                val.CSD_ID = item.ID;
                if (ctrl.GetType() == typeof(sTextBox))
                {
                    txt = (sTextBox)ctrl;

                    // The validation mode set at build time picks the reading: IntegerValue for
                    // Integer, DecimalValue for NonNegativeInteger, and trimmed text otherwise.
                    if (txt.ValidationCheck == ValidationStates.Integer)
                    {
                        val.Value = txt.IntegerValue.ToString();
                    }
                    else if (txt.ValidationCheck == ValidationStates.NonNegativeInteger)
                    {
                        val.Value = txt.DecimalValue.ToString();
                    }
                    else
                    {
                        val.Value = txt.Text.Trim();

                    }

                    // When editing, the record takes the ID of the saved row with the same CSD_ID,
                    // so it stays tied to that row. Fields with no saved row keep the record's
                    // default ID. Every branch below repeats this step.
                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(txt.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }

                    data.Add(val);
                }

                // Plate values are read as the string from GetPlaque.
                if (ctrl.GetType() == typeof(ucCarPlaque))
                {
                    car = (ucCarPlaque)ctrl;
                    val.Value = car.GetPlaque();
                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(car.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }
                    data.Add(val);
                }
                // Photo values are returned as the raw string from GetData, the same form that
                // SetData accepted at build time.
                if (ctrl.GetType() == typeof(ucPhotoViewer))
                {
                    ViewImage = (ucPhotoViewer)ctrl;
                    val.Value = ViewImage.GetData();
                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(ViewImage.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }
                    data.Add(val);
                }
                else if (ctrl.GetType() == typeof(sCheckBox))
                {
                    chk = (sCheckBox)ctrl;
                    // Check boxes are stored as the text of their Boolean state, "True" or
                    // "False".
                    val.Value = chk.Checked.ToString();

                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(chk.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }
                    data.Add(val);

                }
                else if (ctrl.GetType() == typeof(sComboBox))
                {
                    cmb = (sComboBox)ctrl;
                    // Combos return their selected value converted to an integer and then to text.
                    val.Value = Types.ToInt(cmb.SelectedValue).ToString();

                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(cmb.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }
                    data.Add(val);
                }
                else if (ctrl.GetType() == typeof(ChekedComboBox))
                {
                    muyltiSelect = (ChekedComboBox)ctrl;
                    // A null checked-items string is returned as an empty string.
                    val.Value = muyltiSelect.CheckedItemsString??"";

                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(muyltiSelect.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }
                    data.Add(val);
                }
                else if (ctrl.GetType() == typeof(ucDate))
                {
                    date = (ucDate)ctrl;
                    // Dates and times are returned as their integer forms in text, matching what
                    // SetIntegerDate and SetShortTime read at build time.
                    val.Value = date.GetIntegerDate().ToString();

                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(date.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }
                    data.Add(val);
                }
                else if (ctrl.GetType() == typeof(ucTime))
                {
                    time = (ucTime)ctrl;
                    val.Value = time.GetIntTime().ToString();

                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(time.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }
                    data.Add(val);
                }

                else if (ctrl.GetType() == typeof(ucFinance_CycleProperty))
                {
                    cyclePicker = (ucFinance_CycleProperty)ctrl;
                    // Finance cycle and organization pickers return their selected value converted
                    // to an integer and then to text.
                    val.Value = Types.ToInt(cyclePicker.SelectedValue).ToString();

                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(cyclePicker.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }
                    data.Add(val);
                }
                else if (ctrl.GetType() == typeof(ucOrganizationProperty))
                {
                    organizationPicker = (ucOrganizationProperty)ctrl;
                    val.Value = Types.ToInt(organizationPicker.SelectedValue).ToString();

                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(organizationPicker.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }
                    data.Add(val);
                }
                else if (ctrl.GetType() == typeof(ucOrganizationCheckedProperty))
                {
                    organizationCheckPicker = (ucOrganizationCheckedProperty)ctrl;
                    // Checked-item pickers return their checked string unchanged, which may be
                    // null.
                    val.Value = organizationCheckPicker.CheckedItemsString;

                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(organizationCheckPicker.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }
                    data.Add(val);
                }
                else if (ctrl.GetType() == typeof(ucTafsiliProperty))
                {
                    tafsiliPicker = (ucTafsiliProperty)ctrl;
                    // Entity pickers return the selected object's ID, or "0" when nothing is
                    // selected. A "0" from a saved value is what their Set methods receive on the
                    // next build.
                    if (tafsiliPicker.MyTafsili != null)
                    {
                        val.Value = tafsiliPicker.MyTafsili.ID.ToString();
                    }
                    else val.Value = "0";

                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(tafsiliPicker.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }
                    data.Add(val);
                }
                else if (ctrl.GetType() == typeof(ucAnbarProperty))
                {
                    anbarPicker = (ucAnbarProperty)ctrl;
                    if (anbarPicker.MyAnbar != null)
                    {
                        val.Value = anbarPicker.MyAnbar.ID.ToString();
                    }
                    else val.Value = "0";

                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(anbarPicker.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }
                    data.Add(val);
                }
                else if (ctrl.GetType() == typeof(ucKalaProperty))
                {
                    kalaPicker = (ucKalaProperty)ctrl;
                    if (kalaPicker.MyKala != null)
                    {
                        val.Value = kalaPicker.MyKala.ID.ToString();
                    }
                    else val.Value = "0";

                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(kalaPicker.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }
                    data.Add(val);
                }
                else if (ctrl.GetType() == typeof(ucKalaCheckedProperty))
                {
                    kalaCkPicker = (ucKalaCheckedProperty)ctrl;
                    val.Value = kalaCkPicker.CheckedItemsString;

                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(kalaCkPicker.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }
                    data.Add(val);
                }
                else if (ctrl.GetType() == typeof(ucGroohKalaProperty))
                {
                    groohKalaPicker = (ucGroohKalaProperty)ctrl;
                    if (groohKalaPicker.MyGroohKala != null)
                    {
                        val.Value = groohKalaPicker.MyGroohKala.ID.ToString();
                    }
                    else val.Value = "0";

                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(groohKalaPicker.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }
                    data.Add(val);
                }
                else if (ctrl.GetType() == typeof(ucGroohKalaCheckedProperty))
                {
                    groohKalaCBoxPicker = (ucGroohKalaCheckedProperty)ctrl;
                    val.Value = groohKalaCBoxPicker.CheckedItemsString;

                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(groohKalaCBoxPicker.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }
                    data.Add(val);
                }
                else if (ctrl.GetType() == typeof(ucGroohAshkhasProperty))
                {
                    groohAshkhasPicker = (ucGroohAshkhasProperty)ctrl;
                    if (groohAshkhasPicker.MyGroohAshkhas != null)
                    {
                        val.Value = groohAshkhasPicker.MyGroohAshkhas.ID.ToString();
                    }
                    else val.Value = "0";

                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(groohAshkhasPicker.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }
                    data.Add(val);
                }
                else if (ctrl.GetType() == typeof(ucGroohHazinehProperty))
                {
                    groohHazinehPicker = (ucGroohHazinehProperty)ctrl;
                    if (groohHazinehPicker.MyGroohHazineh != null)
                    {
                        val.Value = groohHazinehPicker.MyGroohHazineh.ID.ToString();
                    }
                    else val.Value = "0";

                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(groohHazinehPicker.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }
                    data.Add(val);
                }
                else if (ctrl.GetType() == typeof(ucGroohKhadamatProperty))
                {
                    groohKhadamatPicker = (ucGroohKhadamatProperty)ctrl;
                    if (groohKhadamatPicker.MyGroohKhadamat != null)
                    {
                        val.Value = groohKhadamatPicker.MyGroohKhadamat.ID.ToString();
                    }
                    else val.Value = "0";

                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(groohKhadamatPicker.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }
                    data.Add(val);
                }
                else if (ctrl.GetType() == typeof(ucKolProperty))
                {
                    kolPicker = (ucKolProperty)ctrl;
                    if (kolPicker.MyKol != null)
                    {
                        val.Value = kolPicker.MyKol.ID.ToString();
                    }
                    else val.Value = "0";

                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(kolPicker.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }
                    data.Add(val);
                }
                else if (ctrl.GetType() == typeof(ucMoinProperty))
                {
                    moinPicker = (ucMoinProperty)ctrl;
                    if (moinPicker.MyMoin != null)
                    {
                        val.Value = moinPicker.MyMoin.ID.ToString();
                    }
                    else val.Value = "0";

                    if (LstDetail != null)
                    {
                        var tempData = LstDetail.FirstOrDefault(a => a.CSD_ID == Types.ToInt(moinPicker.Tag));
                        if (tempData != null) val.ID = tempData.ID;
                    }
                    data.Add(val);
                }

               

            }
            // Records come out in panel order, one per recognised input control.
            return data;

        }

        /// <summary>
        /// Disposes the designer container when disposing managed resources, then lets the base
        /// class release the rest.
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
        /// Builds the group box that fills the control and carries the default caption. Layout is
        /// suspended while its properties are set and resumed without forcing an immediate layout
        /// pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpControlData = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            this.grpControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpControlData.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.grpControlData.Location = new System.Drawing.Point(0, 0);
            this.grpControlData.Name = "grpControlData";
            this.grpControlData.Size = new System.Drawing.Size(446, 342);
            this.grpControlData.TabIndex = 6;
            this.grpControlData.TabStop = false;
            this.grpControlData.Text = "اطلاعات تکمیلی";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grpControlData);
            this.Name = "ucControlData";
            this.Size = new System.Drawing.Size(446, 342);
            this.ResumeLayout(false);
        }


    }
}
