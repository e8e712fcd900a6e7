// The designer part of the estate form (frmEstateAdd.cs: fields, constructor, MyObject, visits; frmEstateAdd.Events.cs:
// save, checks, print, visit list, the handlers) that .cs calls (InitializeComponent) and no file holds: a plain layout of the
// fields .cs declares (frmEstateAdd.Designer.cs is of another version: other controls, handlers no piece holds).
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ucOtherPropertyDropdown = ALSARIA.Properties.ucOtherPropertyDropdown;
using ALSARIA.UserControls;
using System.Collections.Generic;

namespace ALSARIA.Trade.RealEstate
{
    public partial class frmEstateAdd
    {
        /// <summary>
        /// Builds the estate form in code: general and owner group boxes, then feature,
        /// further-data and visit tabs laid out in pairs by Cells, and wires handlers. tabControl
        /// is added first because later-added controls dock first, stacking toolbar, groupBox1 and
        /// groupBox2 above it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            toolbarMain = new ucToolbarProperty { Name = "toolbarMain", Dock = DockStyle.Top };
            tableLayoutPanel1 = new TableLayoutPanel { Name = "tableLayoutPanel1", Dock = DockStyle.Fill, ColumnCount = 6 };
            tableLayoutPanel2 = new TableLayoutPanel { Name = "tableLayoutPanel2", Dock = DockStyle.Fill, ColumnCount = 4, AutoScroll = true };
            tableLayoutPanel3 = new TableLayoutPanel { Name = "tableLayoutPanel3", Dock = DockStyle.Top, ColumnCount = 8, Height = 32 };
            tableLayoutPanel4 = new TableLayoutPanel { Name = "tableLayoutPanel4", Dock = DockStyle.Fill, ColumnCount = 2 };
            groupBox1 = new GroupBox { Name = "groupBox1", Dock = DockStyle.Top, Height = 136, Text = "مشخصات" };
            groupBox2 = new GroupBox { Name = "groupBox2", Dock = DockStyle.Top, Height = 110, Text = "مالک" };
            tabControl = new TabControl { Name = "tabControl", Dock = DockStyle.Fill };
            tabPage1 = new TabPage { Name = "tabPage1", Text = "ویژگی ها" };
            tabPage2 = new TabPage { Name = "tabPage2", Text = "اطلاعات تکمیلی" };
            tabVisits = new TabPage { Name = "tabVisits", Text = "بازدیدها" };
            gridVisits = new ucGridJanusProperty { Name = "gridVisits", Dock = DockStyle.Fill };
            toolbarVisits = new ucToolbarProperty { Name = "toolbarVisits", Dock = DockStyle.Top };
            ucDate = new ucDate { Name = "ucDate" };
            ucRepairData1 = new ucControlData { Name = "ucRepairData1", Dock = DockStyle.Fill };
            ucAutoCode = new ucAutoCodeProperty { Name = "ucAutoCode" };
            ucTrackingCode = new ucTrackingCode { Name = "ucTrackingCode" };
            rdbTafsili = new sRadioButton { Name = "rdbTafsili", Text = "از اشخاص", AutoSize = true };
            rdbManual = new sRadioButton { Name = "rdbManual", Text = "ورود دستی", AutoSize = true, Checked = true };
            ucTafsili = new ucTafsiliProperty { Name = "ucTafsili", Dock = DockStyle.Top, Visible = false, Enabled = false };
            ucArea = new ucAreaProperty { Name = "ucArea" };
            ucCity = new ucOtherProperty { Name = "ucCity" };
            cmbType = new sComboBox { Name = "cmbType", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Title", ValueMember = "ID" };
            cmbStatus = new sComboBox { Name = "cmbStatus", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Title", ValueMember = "ID" };
            cmbControlStructure = new sComboBox { Name = "cmbControlStructure", DropDownStyle = ComboBoxStyle.DropDownList };
            sTextBox NewText(string name) => new sTextBox { Name = name };
            txtFname = NewText("txtFname"); txtLname = NewText("txtLname"); txtTel = NewText("txtTel"); txtMobile = NewText("txtMobile");
            txtPriceSale = NewText("txtPriceSale"); txtPriceRent = NewText("txtPriceRent"); txtPriceMortgage = NewText("txtPriceMortgage");
            txtSpace = NewText("txtSpace"); txtFoundation = NewText("txtFoundation"); txtWidth = NewText("txtWidth");
            txtCommericalMetrage = NewText("txtCommericalMetrage"); txtFloorTotalCount = NewText("txtFloorTotalCount");
            txtUnitInFloorCount = NewText("txtUnitInFloorCount"); txtFloorCount = NewText("txtFloorCount"); txtSleepCount = NewText("txtSleepCount");
            txtBuildingAge = NewText("txtBuildingAge"); txtStoreMeterage = NewText("txtStoreMeterage"); txtParkingCount = NewText("txtParkingCount");
            txtTerraceMeterage = NewText("txtTerraceMeterage"); txtAddress = NewText("txtAddress"); txtDescription = NewText("txtDescription");
            // Each price or size box shows only while its check box is ticked (the ckb* handlers of frmEstateAdd.Events.cs).
            foreach (sTextBox t in new[] { txtPriceSale, txtPriceRent, txtPriceMortgage, txtStoreMeterage, txtParkingCount, txtTerraceMeterage })
                t.Visible = t.Enabled = false;
            sCheckBox Check(string name, string text) => new sCheckBox { Name = name, Text = text };
            chkSale = Check("chkSale", "فروش"); chkMortgage = Check("chkMortgage", "رهن"); chkRent = Check("chkRent", "اجاره");
            chkStore = Check("chkStore", "انباری"); chkParking = Check("chkParking", "پارکینگ"); chkTerrace = Check("chkTerrace", "تراس");
            ucOtherPropertyDropdown Drop(string name, string text) => new ucOtherPropertyDropdown { Name = name, LabelText = text };
            ddlView = Drop("ddlView", "نما"); ddlBottom = Drop("ddlBottom", "کف"); ddlCabinets = Drop("ddlCabinets", "کابینت");
            ddlVentilation = Drop("ddlVentilation", "سیستم تهویه"); ddlDocumentType = Drop("ddlDocumentType", "نوع سند");
            ddlEstateStatus = Drop("ddlEstateStatus", "وضعیت ملک"); ddlDirection = Drop("ddlDirection", "جهت");
            ddlFloorCovering = Drop("ddlFloorCovering", "کف پوش"); ddlKitchenService = Drop("ddlKitchenService", "سرویس آشپزخانه");
            ddlBuildingStatus = Drop("ddlBuildingStatus", "وضعیت ساختمان"); ddlWater = Drop("ddlWater", "آب");
            ddlElectricity = Drop("ddlElectricity", "برق"); ddlGas = Drop("ddlGas", "گاز"); ddlTel = Drop("ddlTel", "تلفن");
            ucOtherPropertyDropdown1 = Drop("ucOtherPropertyDropdown1", "عنوان");
            Label Caption(string name, string text) => new Label { Name = name, Text = text, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            label1 = Caption("label1", "تاریخ:"); label2 = Caption("label2", "نوع ملک:"); label3 = Caption("label3", "وضعیت:");
            label4 = Caption("label4", "ساختار:"); label5 = Caption("label5", "نام:"); label10 = Caption("label10", "نام خانوادگی:");
            label6 = Caption("label6", "متراژ:"); label7 = Caption("label7", "زیربنا:"); label8 = Caption("label8", "عرض:");
            label9 = Caption("label9", "آدرس:"); label11 = Caption("label11", "تعداد کل طبقات:"); label12 = Caption("label12", "واحد در طبقه:");
            label13 = Caption("label13", "طبقه:"); label14 = Caption("label14", "تعداد خواب:"); label15 = Caption("label15", "توضیحات:");
            label16 = Caption("label16", "سن بنا:"); label17 = Caption("label17", "متراژ تجاری:");

            // One cell each, flowing right to left in rows; a null caption lets the control take both cells of a pair.
            void Cells(TableLayoutPanel panel, params (System.Windows.Forms.Control caption, System.Windows.Forms.Control control)[] pairs)
            {
                foreach (var (caption, control) in pairs)
                {
                    control.Dock = DockStyle.Fill;
                    if (caption != null)
                        panel.Controls.Add(caption);
                    panel.Controls.Add(control);
                    if (caption == null)
                        panel.SetColumnSpan(control, 2);
                }
            }
            Label Plain(string text) => Caption("", text);

            // General: code, date, tracking code; type, status; sale, mortgage and rent with their prices.
            for (int i = 0; i < 3; i++)
            {
                tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
                tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            }
            Cells(tableLayoutPanel1, (null, ucAutoCode), (label1, ucDate), (null, ucTrackingCode),
                (label2, cmbType), (label3, cmbStatus), (Plain(""), new Label()),
                (chkSale, txtPriceSale), (chkMortgage, txtPriceMortgage), (chkRent, txtPriceRent));
            groupBox1.Controls.Add(tableLayoutPanel1);

            // Owner: a person from the accounts, or typed name and phones.
            for (int i = 0; i < 4; i++)
            {
                tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
                tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            }
            Cells(tableLayoutPanel3, (label5, txtFname), (label10, txtLname), (Plain("تلفن:"), txtTel), (Plain("موبایل:"), txtMobile));
            var radios = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28 };
            radios.Controls.Add(rdbManual);
            radios.Controls.Add(rdbTafsili);
            groupBox2.Controls.Add(tableLayoutPanel3);
            groupBox2.Controls.Add(ucTafsili);
            groupBox2.Controls.Add(radios);

            // Features of the estate.
            for (int i = 0; i < 2; i++)
            {
                tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
                tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            }
            Cells(tableLayoutPanel2, (null, ucCity), (null, ucArea),
                (label6, txtSpace), (label7, txtFoundation), (label8, txtWidth), (label17, txtCommericalMetrage),
                (label11, txtFloorTotalCount), (label12, txtUnitInFloorCount), (label13, txtFloorCount), (label14, txtSleepCount),
                (label16, txtBuildingAge), (chkStore, txtStoreMeterage), (chkParking, txtParkingCount), (chkTerrace, txtTerraceMeterage),
                (null, ddlDocumentType), (null, ddlEstateStatus), (null, ddlView), (null, ddlVentilation), (null, ddlCabinets),
                (null, ddlBottom), (null, ddlDirection), (null, ddlBuildingStatus), (null, ddlFloorCovering), (null, ddlKitchenService),
                (null, ddlWater), (null, ddlElectricity), (null, ddlGas), (null, ddlTel), (null, ucOtherPropertyDropdown1), (Plain(""), new Label()),
                (label9, txtAddress), (label15, txtDescription));
            tabPage1.Controls.Add(tableLayoutPanel2);

            // Further data: the control structure and its fields.
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            Cells(tableLayoutPanel4, (label4, cmbControlStructure));
            tableLayoutPanel4.Controls.Add(ucRepairData1, 0, 1);
            tableLayoutPanel4.SetColumnSpan(ucRepairData1, 2);
            tabPage2.Controls.Add(tableLayoutPanel4);

            tabVisits.Controls.Add(gridVisits);
            tabVisits.Controls.Add(toolbarVisits);
            tabControl.TabPages.AddRange(new[] { tabPage1, tabPage2, tabVisits });

            rdbTafsili.CheckedChanged += radTafsili_CheckedChanged;
            rdbManual.CheckedChanged += radPersonal_CheckedChanged;
            chkSale.CheckedChanged += ckbSale_CheckedChanged;
            chkMortgage.CheckedChanged += ckbMortgage_CheckedChanged;
            chkRent.CheckedChanged += ckbRent_CheckedChanged;
            chkStore.CheckedChanged += ckbStore_CheckedChanged;
            chkParking.CheckedChanged += ckbParking_CheckedChanged;
            chkTerrace.CheckedChanged += ckbTerrace_CheckedChanged;
            cmbControlStructure.SelectedValueChanged += cmbValueSelectionChanged;
            ucAutoCode.btnDeleteClicked += btnVehicleDelete_Click;

            ClientSize = new System.Drawing.Size(900, 640);
            Controls.Add(tabControl);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(toolbarMain);
            KeyPreview = true;
            Name = "frmEstateAdd";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Load += frmControlStructureValueAdd_Load;
            KeyDown += keyaction;
        }
    }
}
