/*
 * Imports people records from an Excel sheet and, for each one, creates an account record
 * (Tafsili), the person (People) and, where a balance is given, an opening-balance record
 * (TafsiliRemind). The loader button must run first: it opens frmLoadExcel with the column list
 * built in the constructor and keeps the returned structure and tables in fields. The toolbar save
 * handler then checks those fields and converts dtData to People objects. A worker thread writes
 * every row inside one database transaction and reports progress back to the UI through Invoke.
 * Any exception rolls back the whole batch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Common.Excel;
using ALSARIA.Common.Excel_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Sale_BLL.Tables;
using ALSARIA.Common_BLL;

namespace ALSARIA.Tools
{
    /// <summary>
    /// The shared fields are filled by btnLoadData_Click and read by btnSave_Click and its worker
    /// thread. Save fails validation until a load has succeeded.
    /// </summary>
    public class frmConvertPeople_Old : frmBaseView
    {
        /// <summary>
        /// The expected Excel columns. Each Name is also the dtData column name that the save code
        /// reads directly, as with Bedehkary, Bestankary, FC_ID and Tarikh.
        /// </summary>
        List<ColumnStructure> LstCol;
        /// <summary>
        /// The column mapping returned by the loader dialog. It is given back to the dialog on the
        /// next load so the earlier mapping is restored.
        /// </summary>
        List<ExcelStructure> lstExcelStructure;
        /// <summary>
        /// People objects converted from dtData at save time. Item i is paired with dtData row i by
        /// position.
        /// </summary>
        List<People> lstData;
        /// <summary>
        /// The raw sheet from the loader, given back to the dialog so a reload starts from it.
        /// </summary>
        DataTable dtExcel;
        /// <summary>
        /// The mapped table shown in the grid and used as the import source.
        /// </summary>
        DataTable dtData;
        Thread thLoadData;
        /// <summary>
        /// The row total for the current import, used to set the progress maximum and to clamp
        /// progress values.
        /// </summary>
        int CountData;
        /// <summary>
        /// Fields start as null so btnSave_Click can detect that nothing has been loaded yet.
        /// </summary>
        public frmConvertPeople_Old()
        {
            lstExcelStructure = null;
            lstData = null;
            dtExcel = null;
            dtData = null;

            InitializeComponent();
            List<ToolbarButton> bts = new List<ToolbarButton>();
            // The toolbar holds only a save button, wired to the import.
            bts.Add(new ToolbarButton { Type = ButtonType.btnSave, Click = new Action<Object, EventArgs>(btnSave_Click) });
            this.ucToolbarProperty1.Init(bts, false, "");

            LstCol = new List<ColumnStructure>();
            LstCol.Add(new ColumnStructure { Name = "Code", Title = "Code", Type = DataType.stNumeric });//0
            LstCol.Add(new ColumnStructure { Name = "Shomare", Title = "شماره بودجه", Type = DataType.stText });//1
            LstCol.Add(new ColumnStructure { Name = "Name", Title = "نام و نام خانوادگی", Type = DataType.stNumeric });//2
            LstCol.Add(new ColumnStructure { Name = "FatherName", Title = "نام پدر", Type = DataType.stNumeric });//3
            LstCol.Add(new ColumnStructure { Name = "NationalCode", Title = "شماره ملی", Type = DataType.stText });//4
            LstCol.Add(new ColumnStructure { Name = "CertificateNo", Title = "شماره شناسنامه", Type = DataType.stText });//5
            LstCol.Add(new ColumnStructure { Name = "Izname", Title = "ایثار گر", Type = DataType.stText });//6
            LstCol.Add(new ColumnStructure { Name = "Janbaz", Title = "جانباز", Type = DataType.stText });//7
            LstCol.Add(new ColumnStructure { Name = "AzadeKhodam", Title = "آزاده", Type = DataType.stText });//8
            LstCol.Add(new ColumnStructure { Name = "BedoonMaskan", Title = "بدون مسکن", Type = DataType.stText });//9
            LstCol.Add(new ColumnStructure { Name = "DarkhastBorsie", Title = "درخواست بورسیه", Type = DataType.stText });//10
            LstCol.Add(new ColumnStructure { Name = "MaliyYears", Title = "سابقه خدمت به سال", Type = DataType.stText });//11
            LstCol.Add(new ColumnStructure { Name = "MaliyMonths", Title = "سابقه خدمت به ماه", Type = DataType.stText });//12
            LstCol.Add(new ColumnStructure { Name = "MaliyDays", Title = "سابقه خدمت به روز", Type = DataType.stText });//13
            LstCol.Add(new ColumnStructure { Name = "MaliyYears2", Title = "سابقه پیشین به سال", Type = DataType.stText });//14
            LstCol.Add(new ColumnStructure { Name = "MaliyMonths2", Title = "سابقه پیشین به ماه", Type = DataType.stText });//15
            LstCol.Add(new ColumnStructure { Name = "MaliyDays2", Title = "سابقه پیشین به روز", Type = DataType.stText });//16
            LstCol.Add(new ColumnStructure { Name = "TeadadFarzand", Title = "تعداد فرزند", Type = DataType.stText });//17
            LstCol.Add(new ColumnStructure { Name = "TeadadBarye2_5", Title = "تعداد مشمول 2تا5", Type = DataType.stNumeric });//18
            LstCol.Add(new ColumnStructure { Name = "RayanDarBanke", Title = "شماره حساب", Type = DataType.stText });//19
            LstCol.Add(new ColumnStructure { Name = "RayanMelli", Title = "شماره حساب ملی", Type = DataType.stText });//20
            LstCol.Add(new ColumnStructure { Name = "Dom_ID_Active", Title = "وضعیت", Type = DataType.stNumeric });//21
            LstCol.Add(new ColumnStructure { Name = "Pro_ID", Title = "استان", Type = DataType.stText });//22
            LstCol.Add(new ColumnStructure { Name = "Pro_ID_VahedMali", Title = "واحد سازمانی", Type = DataType.stText });//23
            LstCol.Add(new ColumnStructure { Name = "Dom_ID_Gender", Title = "جنسیت", Type = DataType.stNumeric });//24
            LstCol.Add(new ColumnStructure { Name = "Dom_ID_Marital", Title = "وضعیت تاهل", Type = DataType.stNumeric });//25
            LstCol.Add(new ColumnStructure { Name = "Dom_ID_MilitaryService", Title = "وضعیت نظام وظیفه", Type = DataType.stNumeric });//26
            LstCol.Add(new ColumnStructure { Name = "FC_ID", Title = "کد مرکز هزینه", Type = DataType.stNumeric });//27
            LstCol.Add(new ColumnStructure { Name = "Tarikh", Title = "تاریخ", Type = DataType.stNumeric });//28
            LstCol.Add(new ColumnStructure { Name = "Bedehkary", Title = "بدهکاری", Type = DataType.stMoney });//29
            LstCol.Add(new ColumnStructure { Name = "Bestankary", Title = "بستانکاری", Type = DataType.stMoney });//30

            // One grid column per LstCol entry, using its Name as the key and its Title as the
            // header, each 100 wide.
            List<IntializeGrid> lstCol = new List<IntializeGrid>();

            foreach (var item in LstCol)
            {
                lstCol.Add(new IntializeGrid
                {
                    NameEnglishCol = item.Name,
                    NameFarsiCol = item.Title,
                    Width = 100
                });
            }
            this.ucGridJanusProperty1.Initialize(lstCol);
        }

        #region Events

        void btnSave_Click(Object sender, EventArgs e)
        {
            #region Validation
            // Both the mapping and the data must exist. A cancelled load leaves empty but non-null
            // values, and those are rejected here too.
            if (lstExcelStructure == null || lstExcelStructure.Count == 0)
            {
                OkErrorMessage.ShowMessage("اطلاعات مورد نظر را از فایل اکسل وارد نمایید");
                return;
            }

            if (dtData == null || dtData.Rows.Count == 0)
            {
                OkErrorMessage.ShowMessage("داده ای جهت درج وجود ندارد");
                return;
            }

            // The conversion happens before the row checks, so the checks run on typed People
            // properties.
            lstData = Types.ToList<People>(dtData);

            if (lstData.Any(a => string.IsNullOrEmpty(a.Name)))
            {
                OkErrorMessage.ShowMessage("نام شخص مشخص نشده است", "با تشکر");
                return;
            }

            if (lstData.Any(a => a.Pro_ID <= 0))
            {
                OkErrorMessage.ShowMessage("استان پیدا نشد می بایست ابتدا استان را به برنامه اضافه کنید", "با تشکر");
                return;
            }

            if (lstData.Any(a => a.Pro_ID_VahedMali == null || a.Pro_ID_VahedMali <= 0))
            {
                OkErrorMessage.ShowMessage("واحد سازمانی مشخص نشده است", "با تشکر");
                return;
            }

            // Once any row has a debit or credit, every row must have FC_ID and Tarikh, including
            // rows with no balance.
            if (dtData.AsEnumerable().Any(a => Types.ToDecimal(a["Bedehkary"]) != 0 || Types.ToDecimal(a["Bestankary"]) != 0))
            {
                if (dtData.AsEnumerable().Any(a => Types.ToInt(a["FC_ID"]) <= 0))
                {
                    OkErrorMessage.ShowMessage("کد مرکز هزینه مشخص نشده است" + Environment.NewLine +
                    "در صورت فراخوانی طرفحساب تا قبل از ثبت طرححسابهای فعال" + Environment.NewLine +
                    "لطفا ابتدا ثبت طرححساب را انجام دهید. ", "با تشکر");
                    return;
                }

                if (dtData.AsEnumerable().Any(a => Types.ToInt(a["Tarikh"]) <= 0))
                {
                    OkErrorMessage.ShowMessage("تاریخ اضافه برداشت مشخص نشده است", "با تشکر");
                    return;
                }
            }
            #endregion

            // The progress group is enabled and both save buttons are disabled while the worker
            // runs. They are re-enabled only on success.
            grExcelToData.Enabled = true;
            btnSave.Enabled = false;
            this.ucToolbarProperty1.Button(ButtonType.btnSave).Enabled = false;
            CountData = lstData.Count;
            prgLoadData.Maximum = CountData;


            // All rows are inserted on a background thread with one context and one transaction.
            // Every UI change inside it goes through Invoke.
            thLoadData = new Thread(() =>
            {
                int i = 0;

                PeopleBll oTablesBll = new PeopleBll(base.CurrentUser);
                HesabhayeTafsiliBll oHesabTafsiliBll = new HesabhayeTafsiliBll(base.CurrentUser);
                TafsiliRemindBll oTafsiliRemindBll = new TafsiliRemindBll(base.CurrentUser);

                using (HesabdariDBDataContext context = GetDb())
                {
                    // A single transaction covers every row, so a failure on any row undoes the
                    // rows already written.
                    var trans = context.Database.BeginTransaction();
                    try
                    {
                        foreach (var item in lstData)
                        {
                            // The code is reparsed through an integer so the stored string and the
                            // numeric account code come from the same value.
                            item.Code = Types.ToInt(item.Code).ToString();

                            // Zero or negative lookup ids are turned into null so no lookup
                            // reference is stored.
                            if (item.Dom_ID_Gender <= 0)
                                item.Dom_ID_Gender = null;

                            if (item.Dom_ID_Marital <= 0)
                                item.Dom_ID_Marital = null;

                            // The military-service value is nulled only for males. Other genders
                            // keep whatever value was imported.
                            if (item.Dom_ID_Gender == (int)GenderType.Male)
                                if (item.Dom_ID_MilitaryService <= 0)
                                    item.Dom_ID_MilitaryService = null;

                            // Any value other than Active, such as 0 or an unknown id, is stored
                            // as DeActive.
                            item.Dom_ID_Active = (item.Dom_ID_Active == (int)NoeVaziat.Active ? (int)NoeVaziat.Active : (int)NoeVaziat.DeActive);

                            // The account is added before the person so that its generated ID can
                            // be copied into item.Taf_ID before People is inserted.
                            Tafsili tafsili = new Tafsili
                            {
                                ID = 0,
                                Dom_ID_Noe = (short)NoeHesab.Shakhs,
                                Pro_ID_VahedMali = item.Pro_ID_VahedMali ?? 0,
                                SatheGheymatForoosh = (byte?)0,
                                Code = Types.ToInt(item.Code),
                                Title = item.Name
                            };
                            tafsili.Code = Types.ToLong(item.Code);
                            oHesabTafsiliBll.Add(tafsili, context);
                            item.Taf_ID = tafsili.ID;
                            oTablesBll.Add(item, context);

                            // After both inserts, the account's code is set again from the
                            // person's normalized code.
                            oHesabTafsiliBll.UpdateCode(tafsili.ID , Types.ToLong(item.Code) , context);

                            // This positional lookup relies on lstData keeping dtData's row order.
                            DataRow dr = dtData.Rows[i];

                            // Rows with no debit or credit skip the opening-balance record.
                            if (Types.ToDecimal(dr["Bedehkary"]) != 0 || Types.ToDecimal(dr["Bestankary"]) != 0)
                            {
                                TafsiliRemind TafsiliRemind = new TafsiliRemind
                                {
                                    FC_ID = Types.ToInt(dr["FC_ID"]),
                                    Pro_ID_VahedMali = item.Pro_ID_VahedMali ?? 0,
                                    Taf_ID = tafsili.ID,
                                    Dom_ID_RowType = (short)TafsiliRemindRowType.Manual,
                                    Dom_ID_NatureRemind = (int)NatureOfRemind.FirstPeriod,
                                    Tarikh = Types.ToInt(dr["Tarikh"])
                                };
                                // Debit wins when both columns are positive. For example,
                                // Bedehkary 300 and Bestankary 200 give Price 300 with Debit
                                // nature, and the credit is not used.
                                if (Types.ToDecimal(dr["Bedehkary"]) > 0)
                                {
                                    TafsiliRemind.Price = Math.Abs(Types.ToDecimal(dr["Bedehkary"]));
                                    TafsiliRemind.Dom_ID_Nature = (int)AccountNatureType.Debit;
                                }
                                else if (Types.ToDecimal(dr["Bestankary"]) > 0)
                                {
                                    TafsiliRemind.Price = Math.Abs(Types.ToDecimal(dr["Bestankary"]));
                                    TafsiliRemind.Dom_ID_Nature = (int)AccountNatureType.Credit;
                                }
                                oTafsiliRemindBll.Add(TafsiliRemind, context);
                            }

                            i++;
                            // Adds 2 ms per row, so 1000 rows add about two seconds.
                            Thread.Sleep(2);
                            // Update the progress bar.
                            this.Invoke(new delVoid(delegate
                            {
                                // After the last row, i equals CountData, so i + 1 goes past it.
                                // zSetprgLoadData clamps the value back to CountData.
                                zSetprgLoadData(i + 1, "");
                            }));

                        }

                        // The commit happens only after every row succeeds. The success message
                        // and button re-enabling follow it on the UI thread.
                        trans.Commit();

                        this.Invoke(new delVoid(delegate
                        {
                            OkInfoMessage.ShowMessage();
                            grExcelToData.Enabled = false;
                            btnSave.Enabled = true;
                            this.ucToolbarProperty1.Button(ButtonType.btnSave).Enabled = true;
                        }));

                    }
                    catch (Exception exp)
                    {
                        // Rollback discards every insert in this run. The message reports i, the
                        // index of the row that failed, and the progress bar is reset to 0.
                        trans.Rollback();
                        OkErrorMessage.ShowMessage("خطا در درج رکورد ردیف های اکسل" + i, Environment.NewLine + exp.Message);
                        this.Invoke(new delVoid(delegate
                        {
                            zSetprgLoadData(0, "");
                        }));
                    }
                }
            });
            thLoadData.Start();

        }
        #endregion

        #region Events

        /// <summary>
        /// Must run on the UI thread. It is reached through Invoke from the worker. Values above
        /// CountData are capped; for example, with CountData 10, a call with 11 shows 10 of 10.
        /// </summary>
        void zSetprgLoadData(int Data, string name)
        {
            if (Data > CountData)
                Data = CountData;
            prgLoadData.Value = Data;
            lblStatus.Text = "وضعیت انجام عملیات :" + Data.ToString() + " از " + CountData.ToString();
        }
        #endregion

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            // The dialog maps the sheet onto LstCol, so its returned dtData uses those column
            // names.
            ExcelLoaderConfig config = new ExcelLoaderConfig { LstColumnStructure = LstCol };

            frmLoadExcel ofrm = new frmLoadExcel(config);
            // Earlier results are handed back so that reopening the dialog shows the previous
            // mapping and sheet.
            if (lstExcelStructure != null && lstExcelStructure.Any())
            {
                ofrm.SetLstColumns(lstExcelStructure);
            }
            if (dtExcel != null && dtExcel.Rows.Count > 0)
            {
                ofrm.SetDataTable(dtExcel);
            }
            // OK replaces all three fields. Cancel clears the mapping and data but keeps dtExcel,
            // so the next load can still restore the sheet.
            if (ofrm.ShowDialog() == DialogResult.OK)
            {
                lstExcelStructure = ofrm.lstExcelStructure;
                dtExcel = ofrm.dtExcel;
                dtData = ofrm.dtData;
            }
            else
            {
                lstExcelStructure = new List<ExcelStructure>();
                dtData = new DataTable();
            }

            // The grid is rebound either way, so a cancel shows an empty grid.
            ucGridJanusProperty1.DataSource = dtData;
            ofrm.Dispose();
        }

        #region Dispose

        /// <summary>
        /// Releases the designer components before the base form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds designer components that Dispose releases.
        /// </summary>
        private IContainer components = null;
        private ucToolbarProperty ucToolbarProperty1;
        private TableLayoutPanel tableLayoutPanel1;
        private sButton btnSave;
        private ProgressBar prgLoadData;
        private Label lblStatus;
        private GroupBox grExcelToData;
        private TableLayoutPanel tableLayoutPanel2;
        private ucGridJanusProperty ucGridJanusProperty1;

        /// <summary>
        /// Builds the layout: the toolbar is docked at the bottom, with a table above it holding a
        /// load button, the progress group and the grid. The in-form button named btnSave is wired
        /// to btnLoadData_Click, so it opens the Excel loader. The import itself runs from the
        /// toolbar's save button. The progress group starts disabled until an import begins.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ucGridJanusProperty1 = new ucGridJanusProperty();
            this.btnSave = new sButton();
            this.grExcelToData = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.prgLoadData = new ProgressBar();
            this.lblStatus = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grExcelToData.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new Point(0, 388);
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new Size(815, 32);
            this.ucToolbarProperty1.TabIndex = 39;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanusProperty1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grExcelToData, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(815, 388);
            this.tableLayoutPanel1.TabIndex = 40;
            // 
            // ucGridJanusProperty1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanusProperty1, 4);
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = DockStyle.Fill;
            this.ucGridJanusProperty1.Location = new Point(3, 124);
            this.ucGridJanusProperty1.Margin = new Padding(3, 2, 3, 2);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = false;
            this.ucGridJanusProperty1.ShowGroupTotal = false;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = false;
            this.ucGridJanusProperty1.Size = new Size(809, 262);
            this.ucGridJanusProperty1.TabIndex = 50;
            // 
            // btnSave
            // 
            this.btnSave.Dock = DockStyle.Fill;
            this.btnSave.Location = new Point(698, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(114, 26);
            this.btnSave.TabIndex = 46;
            this.btnSave.Text = "فراخوانی اکسل";
            this.btnSave.ThemeIconID = null;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnLoadData_Click);
            // 
            // grExcelToData
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grExcelToData, 4);
            this.grExcelToData.Controls.Add(this.tableLayoutPanel2);
            this.grExcelToData.Dock = DockStyle.Fill;
            this.grExcelToData.Enabled = false;
            this.grExcelToData.Location = new Point(3, 35);
            this.grExcelToData.Name = "grExcelToData";
            this.grExcelToData.Size = new Size(809, 84);
            this.grExcelToData.TabIndex = 49;
            this.grExcelToData.TabStop = false;
            this.grExcelToData.Text = "انتقال اطلاعات";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.prgLoadData, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblStatus, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(803, 62);
            this.tableLayoutPanel2.TabIndex = 49;
            // 
            // prgLoadData
            // 
            this.prgLoadData.Dock = DockStyle.Fill;
            this.prgLoadData.Location = new Point(3, 35);
            this.prgLoadData.Name = "prgLoadData";
            this.prgLoadData.Size = new Size(797, 26);
            this.prgLoadData.TabIndex = 47;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Dock = DockStyle.Fill;
            this.lblStatus.Location = new Point(3, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(797, 32);
            this.lblStatus.TabIndex = 48;
            this.lblStatus.Text = "وضعیت انجام عملیات :";
            // 
            // frmConvertPeople_Old
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(815, 420);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmConvertPeople_Old";
            this.Text = "تبدیل اشخاص";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grExcelToData.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
