namespace ALSARIA.Base.SettingManagement.uc
{
    public partial class ucHavalehAnbarKhorooji : ALSARIA.Controls.ucBase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new ALSARIA.Controls.sTabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.PLabel12 = new System.Windows.Forms.Label();
            this.SortByDarsad = new ALSARIA.Controls.sCheckBox();
            this.SortByKaloKode = new ALSARIA.Controls.sCheckBox();
            this.chbTahvilFaal = new ALSARIA.Controls.sCheckBox();
            this.chbShowAllItems = new ALSARIA.Controls.sCheckBox();
            this.cmbRadifDesign = new ALSARIA.Controls.sComboBox();
            this.ucTafsiliProperty1 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chbbtnPrintSanad = new ALSARIA.Controls.sCheckBox();
            this.chbDarsadControlChange = new ALSARIA.Controls.sCheckBox();
            this.ChangePrices = new ALSARIA.Controls.sCheckBox();
            this.ChangePlace = new ALSARIA.Controls.sCheckBox();
            this.AllowEditRadif = new ALSARIA.Controls.sCheckBox();
            this.MoshakhasatJens = new ALSARIA.Controls.sCheckBox();
            this.MoshakhasatNoe = new ALSARIA.Controls.sCheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.sGroupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.PLabel11 = new System.Windows.Forms.Label();
            this.Note2 = new ALSARIA.Controls.sCheckBox();
            this.sTextBox1 = new ALSARIA.Controls.sTextBox();
            this.PLabel10 = new System.Windows.Forms.Label();
            this.PLabel9 = new System.Windows.Forms.Label();
            this.description = new ALSARIA.Controls.sCheckBox();
            this.Note6 = new ALSARIA.Controls.sCheckBox();
            this.Note5 = new ALSARIA.Controls.sCheckBox();
            this.sTextBox2 = new ALSARIA.Controls.sTextBox();
            this.cmbKhoroojGroup = new ALSARIA.Controls.sComboBox();
            this.Note3 = new ALSARIA.Controls.sCheckBox();
            this.Note1 = new ALSARIA.Controls.sCheckBox();
            this.Note = new ALSARIA.Controls.sCheckBox();
            this.Note4 = new ALSARIA.Controls.sCheckBox();
            this.fromerp = new ALSARIA.Controls.sCheckBox();
            this.Zaban = new ALSARIA.Controls.sCheckBox();
            this.fullname2 = new ALSARIA.Controls.sCheckBox();
            this.fullname = new ALSARIA.Controls.sCheckBox();
            this.ShomareHavale = new ALSARIA.Controls.sCheckBox();
            this.PeymankareMoshtari = new ALSARIA.Controls.sCheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PLabel4 = new System.Windows.Forms.Label();
            this.panelTitle1 = new ALSARIA.Controls.sPanelTop();
            this.tabControl1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.sGroupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 40);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(712, 491);
            this.tabControl1.TabIndex = 7;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage5.Controls.Add(this.tableLayoutPanel4);
            this.tabPage5.Location = new System.Drawing.Point(4, 23);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(704, 464);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "Data";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.PLabel12, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.SortByDarsad, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.SortByKaloKode, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.chbTahvilFaal, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.chbShowAllItems, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.cmbRadifDesign, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.ucTafsiliProperty1, 0, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 12;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(698, 458);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // PLabel12
            // 
            this.PLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PLabel12.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PLabel12.Location = new System.Drawing.Point(501, 96);
            this.PLabel12.Name = "PLabel12";
            this.PLabel12.Size = new System.Drawing.Size(194, 32);
            this.PLabel12.TabIndex = 35;
            this.PLabel12.Tag = "0";
            this.PLabel12.Text = "نحوه نمایش ردیف:";
            this.PLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SortByDarsad
            // 
            this.SortByDarsad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SortByDarsad.Location = new System.Drawing.Point(301, 3);
            this.SortByDarsad.Name = "SortByDarsad";
            this.SortByDarsad.Size = new System.Drawing.Size(194, 26);
            this.SortByDarsad.TabIndex = 2;
            this.SortByDarsad.Tag = "0";
            this.SortByDarsad.Text = "تغییر چینش به درصد";
            this.SortByDarsad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SortByDarsad.UseVisualStyleBackColor = true;
            // 
            // SortByKaloKode
            // 
            this.SortByKaloKode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SortByKaloKode.Location = new System.Drawing.Point(3, 3);
            this.SortByKaloKode.Name = "SortByKaloKode";
            this.SortByKaloKode.Size = new System.Drawing.Size(292, 26);
            this.SortByKaloKode.TabIndex = 3;
            this.SortByKaloKode.Tag = "0";
            this.SortByKaloKode.Text = "چینش برگه انبار بر اساس کد کالا";
            this.SortByKaloKode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SortByKaloKode.UseVisualStyleBackColor = true;
            // 
            // chbTahvilFaal
            // 
            this.chbTahvilFaal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbTahvilFaal.Location = new System.Drawing.Point(501, 35);
            this.chbTahvilFaal.Name = "chbTahvilFaal";
            this.chbTahvilFaal.Size = new System.Drawing.Size(194, 26);
            this.chbTahvilFaal.TabIndex = 5;
            this.chbTahvilFaal.Tag = "0";
            this.chbTahvilFaal.Text = "ورود کالاهای تحویل فعال شود";
            this.chbTahvilFaal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chbTahvilFaal.UseVisualStyleBackColor = true;
            this.chbTahvilFaal.Visible = false;
            // 
            // chbShowAllItems
            // 
            this.chbShowAllItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbShowAllItems.Location = new System.Drawing.Point(501, 3);
            this.chbShowAllItems.Name = "chbShowAllItems";
            this.chbShowAllItems.Size = new System.Drawing.Size(194, 26);
            this.chbShowAllItems.TabIndex = 38;
            this.chbShowAllItems.Tag = "0";
            this.chbShowAllItems.Text = "نمایش همه کالا های موجود در انبار";
            this.chbShowAllItems.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chbShowAllItems.UseVisualStyleBackColor = true;
            // 
            // cmbRadifDesign
            // 
            this.cmbRadifDesign.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRadifDesign.DisplayMember = "Text";
            this.cmbRadifDesign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRadifDesign.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbRadifDesign.FormattingEnabled = true;
            this.cmbRadifDesign.Items.AddRange(new object[] {
            "فاکتوری",
            "خام",
            "جبران بهای تمام شده",
            "حواله حسابداری",
            "خرید و فروش همزمان"});
            this.cmbRadifDesign.Location = new System.Drawing.Point(301, 99);
            this.cmbRadifDesign.Name = "cmbRadifDesign";
            this.cmbRadifDesign.Size = new System.Drawing.Size(194, 26);
            this.cmbRadifDesign.TabIndex = 11;
            this.cmbRadifDesign.Tag = "True";
            this.cmbRadifDesign.SelectedIndexChanged += new System.EventHandler(this.cmbRadifDesign_SelectedIndexChanged);
            // 
            // ucTafsiliProperty1
            // 
            this.ucTafsiliProperty1.btnText = "...";
            this.ucTafsiliProperty1.ChangedTafsili = false;
            this.tableLayoutPanel4.SetColumnSpan(this.ucTafsiliProperty1, 3);
            this.ucTafsiliProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliProperty1.LabelText = "برگه خروج پیش فرض:";
            this.ucTafsiliProperty1.lblText = "";
            this.ucTafsiliProperty1.Location = new System.Drawing.Point(3, 67);
            this.ucTafsiliProperty1.lstColumnsSize = new int[] {
        200,
        100,
        50};
            this.ucTafsiliProperty1.MyTafsili = null;
            this.ucTafsiliProperty1.Name = "ucTafsiliProperty1";
            this.ucTafsiliProperty1.NoeHesabPeriod = ((ALSARIA.Enums.NoeHesab)(50));
            this.ucTafsiliProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliProperty1.Size = new System.Drawing.Size(692, 26);
            this.ucTafsiliProperty1.TabIndex = 56;
            this.ucTafsiliProperty1.txtText = "";
            this.ucTafsiliProperty1.txtWaterMarkText = "";
            this.ucTafsiliProperty1.Load += new System.EventHandler(this.ucTafsiliProperty3_Load);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(704, 464);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "مشخصات کالا";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.Controls.Add(this.chbbtnPrintSanad, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chbDarsadControlChange, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ChangePrices, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ChangePlace, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.AllowEditRadif, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.MoshakhasatJens, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.MoshakhasatNoe, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(704, 464);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // chbbtnPrintSanad
            // 
            this.chbbtnPrintSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbbtnPrintSanad.Location = new System.Drawing.Point(473, 3);
            this.chbbtnPrintSanad.Name = "chbbtnPrintSanad";
            this.chbbtnPrintSanad.Size = new System.Drawing.Size(228, 28);
            this.chbbtnPrintSanad.TabIndex = 2;
            this.chbbtnPrintSanad.Tag = "0";
            this.chbbtnPrintSanad.Text = "دکمه چاپ سند فعال شود:";
            this.chbbtnPrintSanad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chbbtnPrintSanad.UseVisualStyleBackColor = true;
            this.chbbtnPrintSanad.CheckedChanged += new System.EventHandler(this.controls_Changed);
            // 
            // chbDarsadControlChange
            // 
            this.chbDarsadControlChange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbDarsadControlChange.Location = new System.Drawing.Point(239, 3);
            this.chbDarsadControlChange.Name = "chbDarsadControlChange";
            this.chbDarsadControlChange.Size = new System.Drawing.Size(228, 28);
            this.chbDarsadControlChange.TabIndex = 5;
            this.chbDarsadControlChange.Tag = "0";
            this.chbDarsadControlChange.Text = "کنترل تغییر درصد:";
            this.chbDarsadControlChange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chbDarsadControlChange.UseVisualStyleBackColor = true;
            this.chbDarsadControlChange.CheckedChanged += new System.EventHandler(this.controls_Changed);
            // 
            // ChangePrices
            // 
            this.ChangePrices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChangePrices.Location = new System.Drawing.Point(3, 3);
            this.ChangePrices.Name = "ChangePrices";
            this.ChangePrices.Size = new System.Drawing.Size(230, 28);
            this.ChangePrices.TabIndex = 3;
            this.ChangePrices.Tag = "0";
            this.ChangePrices.Text = "پس از تایید سند بصورت خودکار به:";
            this.ChangePrices.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ChangePrices.UseVisualStyleBackColor = true;
            this.ChangePrices.CheckedChanged += new System.EventHandler(this.controls_Changed);
            // 
            // ChangePlace
            // 
            this.ChangePlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChangePlace.Location = new System.Drawing.Point(473, 37);
            this.ChangePlace.Name = "ChangePlace";
            this.ChangePlace.Size = new System.Drawing.Size(228, 28);
            this.ChangePlace.TabIndex = 4;
            this.ChangePlace.Tag = "0";
            this.ChangePlace.Text = "خط آخرین سند انبار به صورت پیش فرض";
            this.ChangePlace.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ChangePlace.UseVisualStyleBackColor = true;
            this.ChangePlace.CheckedChanged += new System.EventHandler(this.controls_Changed);
            // 
            // AllowEditRadif
            // 
            this.AllowEditRadif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AllowEditRadif.Location = new System.Drawing.Point(473, 71);
            this.AllowEditRadif.Name = "AllowEditRadif";
            this.AllowEditRadif.Size = new System.Drawing.Size(228, 28);
            this.AllowEditRadif.TabIndex = 7;
            this.AllowEditRadif.Tag = "0";
            this.AllowEditRadif.Text = "اجازه ویرایش ردیف به صورت دستی";
            this.AllowEditRadif.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.AllowEditRadif.UseVisualStyleBackColor = true;
            this.AllowEditRadif.CheckedChanged += new System.EventHandler(this.controls_Changed);
            // 
            // MoshakhasatJens
            // 
            this.MoshakhasatJens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MoshakhasatJens.Location = new System.Drawing.Point(239, 37);
            this.MoshakhasatJens.Name = "MoshakhasatJens";
            this.MoshakhasatJens.Size = new System.Drawing.Size(228, 28);
            this.MoshakhasatJens.TabIndex = 11;
            this.MoshakhasatJens.Tag = "0";
            this.MoshakhasatJens.Text = "مشخصات دسته بندی خودکار:";
            this.MoshakhasatJens.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.MoshakhasatJens.UseVisualStyleBackColor = true;
            this.MoshakhasatJens.CheckedChanged += new System.EventHandler(this.controls_Changed);
            // 
            // MoshakhasatNoe
            // 
            this.MoshakhasatNoe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MoshakhasatNoe.Location = new System.Drawing.Point(3, 37);
            this.MoshakhasatNoe.Name = "MoshakhasatNoe";
            this.MoshakhasatNoe.Size = new System.Drawing.Size(230, 28);
            this.MoshakhasatNoe.TabIndex = 12;
            this.MoshakhasatNoe.Tag = "0";
            this.MoshakhasatNoe.Text = "مشخصات دسته بندی خودکار:";
            this.MoshakhasatNoe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.MoshakhasatNoe.UseVisualStyleBackColor = true;
            this.MoshakhasatNoe.CheckedChanged += new System.EventHandler(this.controls_Changed);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.sGroupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(704, 464);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "هشدار";
            // 
            // sGroupBox1
            // 
            this.sGroupBox1.Controls.Add(this.tableLayoutPanel2);
            this.sGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.sGroupBox1.Name = "sGroupBox1";
            this.sGroupBox1.Size = new System.Drawing.Size(698, 458);
            this.sGroupBox1.TabIndex = 0;
            this.sGroupBox1.TabStop = false;
            this.sGroupBox1.Text = "هشدار در هنگام صدور برگه خروج از انبار در صورت عدم برقراری شرایط دلخواه کاربر";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.39394F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.48485F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.57576F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.54545F));
            this.tableLayoutPanel2.Controls.Add(this.PLabel11, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.Note2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.sTextBox1, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.PLabel10, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.PLabel9, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.description, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.Note6, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.Note5, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.sTextBox2, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.cmbKhoroojGroup, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.Note3, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.Note1, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.Note, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.Note4, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.fromerp, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.Zaban, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.fullname2, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.fullname, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.ShomareHavale, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.PeymankareMoshtari, 0, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 7;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(692, 437);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // PLabel11
            // 
            this.PLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PLabel11.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PLabel11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PLabel11.Location = new System.Drawing.Point(527, 120);
            this.PLabel11.Name = "PLabel11";
            this.PLabel11.Size = new System.Drawing.Size(162, 37);
            this.PLabel11.TabIndex = 42;
            this.PLabel11.Text = "نحوه خروج";
            this.PLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Note2
            // 
            this.Note2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Note2.Location = new System.Drawing.Point(365, 3);
            this.Note2.Name = "Note2";
            this.Note2.Size = new System.Drawing.Size(156, 24);
            this.Note2.TabIndex = 1;
            this.Note2.Tag = "0";
            this.Note2.Text = "مشخصات تحویل گیرنده";
            this.Note2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Note2.UseVisualStyleBackColor = true;
            this.Note2.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // sTextBox1
            // 
            this.sTextBox1.AcceptsReturn = true;
            this.tableLayoutPanel2.SetColumnSpan(this.sTextBox1, 3);
            this.sTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sTextBox1.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sTextBox1.HelpIndex = null;
            this.sTextBox1.Location = new System.Drawing.Point(1, 188);
            this.sTextBox1.Margin = new System.Windows.Forms.Padding(1);
            this.sTextBox1.MaxLength = 2000;
            this.sTextBox1.Multiline = true;
            this.sTextBox1.Name = "sTextBox1";
            this.sTextBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.sTextBox1.Size = new System.Drawing.Size(522, 248);
            this.sTextBox1.TabIndex = 18;
            this.sTextBox1.Tag = "c";
            this.sTextBox1.WaterMark = "";
            this.sTextBox1.TextChanged += new System.EventHandler(this.controlsText_TextChanged);
            // 
            // PLabel10
            // 
            this.PLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PLabel10.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PLabel10.Location = new System.Drawing.Point(527, 187);
            this.PLabel10.Name = "PLabel10";
            this.PLabel10.Size = new System.Drawing.Size(162, 250);
            this.PLabel10.TabIndex = 18;
            this.PLabel10.Text = "شرح/ پیام تحویل گیرنده: ";
            this.PLabel10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // PLabel9
            // 
            this.PLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PLabel9.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PLabel9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PLabel9.Location = new System.Drawing.Point(527, 157);
            this.PLabel9.Name = "PLabel9";
            this.PLabel9.Size = new System.Drawing.Size(162, 30);
            this.PLabel9.TabIndex = 19;
            this.PLabel9.Text = "شرح/ پیام تحویل دهنده";
            this.PLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // description
            // 
            this.description.Dock = System.Windows.Forms.DockStyle.Fill;
            this.description.Location = new System.Drawing.Point(527, 33);
            this.description.Name = "description";
            this.description.Size = new System.Drawing.Size(162, 24);
            this.description.TabIndex = 7;
            this.description.Tag = "0";
            this.description.Text = "شماره فاکتور فروش";
            this.description.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.description.UseVisualStyleBackColor = true;
            this.description.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // Note6
            // 
            this.Note6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Note6.Location = new System.Drawing.Point(365, 33);
            this.Note6.Name = "Note6";
            this.Note6.Size = new System.Drawing.Size(156, 24);
            this.Note6.TabIndex = 6;
            this.Note6.Tag = "0";
            this.Note6.Text = "شماره سفارش خرید مشتری";
            this.Note6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Note6.UseVisualStyleBackColor = true;
            this.Note6.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // Note5
            // 
            this.Note5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Note5.Location = new System.Drawing.Point(209, 33);
            this.Note5.Name = "Note5";
            this.Note5.Size = new System.Drawing.Size(150, 24);
            this.Note5.TabIndex = 5;
            this.Note5.Tag = "0";
            this.Note5.Text = "شماره فاکتور سیستم ERP";
            this.Note5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Note5.UseVisualStyleBackColor = true;
            this.Note5.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // sTextBox2
            // 
            this.sTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.sTextBox2, 3);
            this.sTextBox2.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sTextBox2.HelpIndex = null;
            this.sTextBox2.Location = new System.Drawing.Point(1, 158);
            this.sTextBox2.Margin = new System.Windows.Forms.Padding(1);
            this.sTextBox2.Multiline = true;
            this.sTextBox2.Name = "sTextBox2";
            this.sTextBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sTextBox2.Size = new System.Drawing.Size(522, 25);
            this.sTextBox2.TabIndex = 17;
            this.sTextBox2.Tag = "c";
            this.sTextBox2.WaterMark = "";
            this.sTextBox2.TextChanged += new System.EventHandler(this.controlsText_TextChanged);
            // 
            // cmbKhoroojGroup
            // 
            this.cmbKhoroojGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.cmbKhoroojGroup, 2);
            this.cmbKhoroojGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKhoroojGroup.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.cmbKhoroojGroup.FormattingEnabled = true;
            this.cmbKhoroojGroup.Items.AddRange(new object[] {
            "تحویل مشتری",
            "ارسال به شعبه ای دیگر",
            "برداشت مالک",
            "خروج موقت"});
            this.cmbKhoroojGroup.Location = new System.Drawing.Point(209, 123);
            this.cmbKhoroojGroup.Name = "cmbKhoroojGroup";
            this.cmbKhoroojGroup.Size = new System.Drawing.Size(312, 26);
            this.cmbKhoroojGroup.TabIndex = 16;
            this.cmbKhoroojGroup.SelectedIndexChanged += new System.EventHandler(this.cmbKhoroojGroup_SelectedIndexChanged);
            // 
            // Note3
            // 
            this.Note3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Note3.Location = new System.Drawing.Point(3, 3);
            this.Note3.Name = "Note3";
            this.Note3.Size = new System.Drawing.Size(200, 24);
            this.Note3.TabIndex = 2;
            this.Note3.Tag = "0";
            this.Note3.Text = "نام و نام خانوادگی عامل تحویل گیرنده";
            this.Note3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Note3.UseVisualStyleBackColor = true;
            this.Note3.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // Note1
            // 
            this.Note1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Note1.Location = new System.Drawing.Point(209, 3);
            this.Note1.Name = "Note1";
            this.Note1.Size = new System.Drawing.Size(150, 24);
            this.Note1.TabIndex = 0;
            this.Note1.Tag = "0";
            this.Note1.Text = "مشخصات تحویل دهنده";
            this.Note1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Note1.UseVisualStyleBackColor = true;
            this.Note1.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // Note
            // 
            this.Note.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Note.Location = new System.Drawing.Point(527, 3);
            this.Note.Name = "Note";
            this.Note.Size = new System.Drawing.Size(162, 24);
            this.Note.TabIndex = 25;
            this.Note.Tag = "0";
            this.Note.Text = "توضیحات";
            this.Note.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Note.UseVisualStyleBackColor = true;
            this.Note.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // Note4
            // 
            this.Note4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Note4.Location = new System.Drawing.Point(365, 93);
            this.Note4.Name = "Note4";
            this.Note4.Size = new System.Drawing.Size(156, 24);
            this.Note4.TabIndex = 4;
            this.Note4.Tag = "0";
            this.Note4.Text = "نوع پایه حواله حسابداری معین باشد";
            this.Note4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Note4.UseVisualStyleBackColor = true;
            this.Note4.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // fromerp
            // 
            this.fromerp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fromerp.Location = new System.Drawing.Point(3, 33);
            this.fromerp.Name = "fromerp";
            this.fromerp.Size = new System.Drawing.Size(200, 24);
            this.fromerp.TabIndex = 9;
            this.fromerp.Tag = "0";
            this.fromerp.Text = "نام و نام خانوادگی عامل تحویل دهنده";
            this.fromerp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.fromerp.UseVisualStyleBackColor = true;
            this.fromerp.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // Zaban
            // 
            this.Zaban.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Zaban.Location = new System.Drawing.Point(365, 63);
            this.Zaban.Name = "Zaban";
            this.Zaban.Size = new System.Drawing.Size(156, 24);
            this.Zaban.TabIndex = 24;
            this.Zaban.Tag = "0";
            this.Zaban.Text = "زبان فاکتور";
            this.Zaban.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Zaban.UseVisualStyleBackColor = true;
            this.Zaban.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // fullname2
            // 
            this.fullname2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fullname2.Location = new System.Drawing.Point(3, 63);
            this.fullname2.Name = "fullname";
            this.fullname2.Size = new System.Drawing.Size(200, 24);
            this.fullname2.TabIndex = 10;
            this.fullname2.Tag = "0";
            this.fullname2.Text = "نام و نام خانوادگی عامل تحویل دهنده";
            this.fullname2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.fullname2.UseVisualStyleBackColor = true;
            this.fullname2.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // fullname
            // 
            this.fullname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fullname.Location = new System.Drawing.Point(209, 63);
            this.fullname.Name = "tacsilitakedit";
            this.fullname.Size = new System.Drawing.Size(150, 24);
            this.fullname.TabIndex = 8;
            this.fullname.Tag = "0";
            this.fullname.Text = "نام و نام خانوادگی عامل تحویل گیرنده";
            this.fullname.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.fullname.UseVisualStyleBackColor = true;
            this.fullname.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // ShomareHavale
            // 
            this.ShomareHavale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShomareHavale.Location = new System.Drawing.Point(527, 63);
            this.ShomareHavale.Name = "ShomareHavale";
            this.ShomareHavale.Size = new System.Drawing.Size(162, 24);
            this.ShomareHavale.TabIndex = 36;
            this.ShomareHavale.Tag = "0";
            this.ShomareHavale.Text = "شماره سفارش فروش";
            this.ShomareHavale.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ShomareHavale.UseVisualStyleBackColor = true;
            this.ShomareHavale.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // PeymankareMoshtari
            // 
            this.PeymankareMoshtari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PeymankareMoshtari.Location = new System.Drawing.Point(527, 93);
            this.PeymankareMoshtari.Name = "PeymankareMoshtari";
            this.PeymankareMoshtari.Size = new System.Drawing.Size(162, 24);
            this.PeymankareMoshtari.TabIndex = 36;
            this.PeymankareMoshtari.Tag = "0";
            this.PeymankareMoshtari.Text = "پیمانکار مشتری";
            this.PeymankareMoshtari.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PeymankareMoshtari.UseVisualStyleBackColor = true;
            this.PeymankareMoshtari.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PLabel4);
            this.panel1.Controls.Add(this.panelTitle1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(712, 40);
            this.panel1.TabIndex = 4;
            // 
            // PLabel4
            // 
            this.PLabel4.BackColor = System.Drawing.Color.Transparent;
            this.PLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PLabel4.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PLabel4.Location = new System.Drawing.Point(0, 0);
            this.PLabel4.Name = "PLabel4";
            this.PLabel4.Size = new System.Drawing.Size(712, 40);
            this.PLabel4.TabIndex = 0;
            this.PLabel4.Text = "تنظیمات برگه خروج کالا از انبار";
            this.PLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelTitle1
            // 
            this.panelTitle1.Location = new System.Drawing.Point(87, 40);
            this.panelTitle1.Name = "panelTitle1";
            this.panelTitle1.Size = new System.Drawing.Size(200, 29);
            this.panelTitle1.TabIndex = 35;
            // 
            // ucHavalehAnbarKhorooji
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "ucHavalehAnbarKhorooji";
            this.Size = new System.Drawing.Size(712, 531);
            this.Load += new System.EventHandler(this.ucHavalehAnbarKhorooji_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.sGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ALSARIA.Controls.sTabPage tabControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label PLabel4;
        private ALSARIA.Controls.sPanelTop panelTitle1;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label PLabel12;
        private ALSARIA.Controls.sCheckBox SortByDarsad;
        private ALSARIA.Controls.sCheckBox SortByKaloKode;
        private ALSARIA.Controls.sCheckBox chbTahvilFaal;
        private ALSARIA.Controls.sCheckBox chbShowAllItems;
        private ALSARIA.Controls.sComboBox cmbRadifDesign;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliProperty1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sCheckBox chbbtnPrintSanad;
        private ALSARIA.Controls.sCheckBox chbDarsadControlChange;
        private ALSARIA.Controls.sCheckBox ChangePrices;
        private ALSARIA.Controls.sCheckBox ChangePlace;
        private ALSARIA.Controls.sCheckBox AllowEditRadif;
        private ALSARIA.Controls.sCheckBox MoshakhasatJens;
        private ALSARIA.Controls.sCheckBox MoshakhasatNoe;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox sGroupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label PLabel11;
        private ALSARIA.Controls.sCheckBox Note2;
        private ALSARIA.Controls.sTextBox sTextBox1;
        private System.Windows.Forms.Label PLabel10;
        private System.Windows.Forms.Label PLabel9;
        private ALSARIA.Controls.sCheckBox description;
        private ALSARIA.Controls.sCheckBox Note6;
        private ALSARIA.Controls.sCheckBox Note5;
        private ALSARIA.Controls.sTextBox sTextBox2;
        private ALSARIA.Controls.sComboBox cmbKhoroojGroup;
        private ALSARIA.Controls.sCheckBox Note3;
        private ALSARIA.Controls.sCheckBox Note1;
        private ALSARIA.Controls.sCheckBox Note;
        private ALSARIA.Controls.sCheckBox Note4;
        private ALSARIA.Controls.sCheckBox fromerp;
        private ALSARIA.Controls.sCheckBox Zaban;
        private ALSARIA.Controls.sCheckBox fullname2;
        private ALSARIA.Controls.sCheckBox fullname;
        private ALSARIA.Controls.sCheckBox ShomareHavale;
        private ALSARIA.Controls.sCheckBox PeymankareMoshtari;

        #endregion
    }
}
