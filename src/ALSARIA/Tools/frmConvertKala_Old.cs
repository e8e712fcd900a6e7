/*
 * Loads goods rows from an Excel file through a loader dialog, shows them in a grid, and on Save
 * validates them and inserts them from a background thread. Each row becomes a kala record, plus a
 * KalaDarAnbar opening-stock record when the row carries an opening quantity or price. All inserts
 * share one database transaction, so a failure on any row rolls back every row. The worker thread
 * reaches the UI only through Invoke. It reads _LstData and _dtData, which btnSave_Click fills
 * before starting the thread.
 */
#pragma warning disable IDE0007,IDE0039,IDE0059 // Ignore
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
#region ProjectNamespaces
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Utility;
using ALSARIA.Common.Excel_BLL.Models;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Common.Excel;
#endregion

namespace ALSARIA.Tools
{
    public class frmConvertKala_Old : frmBaseView
    {
        /// <summary>
        /// Expected Excel columns; the same list feeds the loader dialog and the grid columns.
        /// </summary>
        List<ColumnStructure> _columnStructure;
        /// <summary>
        /// Column mapping returned by the loader dialog; null or empty means nothing is loaded, and
        /// Save refuses to run.
        /// </summary>
        List<ExcelStructure> _ExcelStructure;
        List<kala> _LstData;
        /// <summary>
        /// Raw table from the loader dialog, handed back to it when the dialog is reopened.
        /// </summary>
        DataTable _dt;
        /// <summary>
        /// Mapped table shown in the grid; the worker thread reads its rows by the same index it
        /// uses for _LstData.
        /// </summary>
        DataTable _dtData;
        Thread _Thread;
        /// <summary>
        /// Row count used as the progress bar maximum and as the upper clamp in SetProgress.
        /// </summary>
        int _Count;

        private System.ComponentModel.IContainer components;
        private ucToolbarProperty ucToolbarProperty1;
        private TableLayoutPanel tableLayoutPanel1;
        private sButton btnSave;
        private ProgressBar progressBar1;
        private Label lblStatus;
        private GroupBox grb;
        private TableLayoutPanel tableLayoutPanel2;
        private ucGridJanusProperty ucGridJanusProperty1;

        /// <summary>
        /// Wires the toolbar Save button to validation and import, declares the expected columns,
        /// and builds one 100-wide grid column per declared column.
        /// </summary>
        public frmConvertKala_Old()
        {
            _ExcelStructure=null;
            _LstData=null;
            _dt=null;
            _dtData=null;
            components=null;
            InitializeComponent();
            List<ToolbarButton> Btn=new List<ToolbarButton>();
            Btn.Add(new ToolbarButton {
                Type=ButtonType.Save, Click=(o1, o2) => btnSave_Click()
            });
            ucToolbarProperty1.Init(Btn, false, ""); _columnStructure=new List<ColumnStructure>();



            // Each Name is the column name the loader maps to, and the later code reads data rows
            // by these names, such as MojoodiAvalDoreh or Fc_ID.
            _columnStructure.Add(new ColumnStructure() { Name="Code", Title="Code", Type=DataType.TableID });
            _columnStructure.Add(new ColumnStructure() { Name="Name", Title="نام کالا", Type=DataType.String });
            _columnStructure.Add(new ColumnStructure() { Name="NameLatin", Title="نام انگلیسی", Type=DataType.String });

            _columnStructure.Add(new ColumnStructure() { Name="Pro_ID_VahedMali", Title="واحد مالی", Type=DataType.TableID });
            _columnStructure.Add(new ColumnStructure() { Name="Pro_ID_Grooh", Title="گروه", Type=DataType.TableID });
            _columnStructure.Add(new ColumnStructure() { Name="Pro_ID_Vahed", Title="واحد شمارش", Type=DataType.TableID });

            _columnStructure.Add(new ColumnStructure() { Name="Pro_ID_VahedMotevaset", Title="واحد مشخصات", Type=DataType.TableID });
            _columnStructure.Add(new ColumnStructure() { Name="TedadVahedMotevaset", Title="تعداد واحد مشخصات", Type=DataType.Double });
            _columnStructure.Add(new ColumnStructure() { Name="Pro_ID_VahedBozorg", Title="واحد مشخصات", Type=DataType.TableID });
            _columnStructure.Add(new ColumnStructure() { Name="TedadVahedBozorg", Title="تعداد واحد بزرگ", Type=DataType.Double });
            _columnStructure.Add(new ColumnStructure() { Name="Pro_ID_VahedDovom", Title="واحد شمارش دوم", Type=DataType.TableID });
            _columnStructure.Add(new ColumnStructure() { Name="MizanZaribVahedDovom", Title="میزان ضریب واحد شمارش دوم", Type=DataType.Double });

            _columnStructure.Add(new ColumnStructure() { Name="VahedMaliActive", Title="مربوط به واحد مالی فعال باشد؟", Type=DataType.Boolean });
            _columnStructure.Add(new ColumnStructure() { Name="VahedMaliZarib", Title="نسبت واحد مالی به واحد شمارش", Type=DataType.Double });
            _columnStructure.Add(new ColumnStructure() { Name="FaktorVahedMaliMotevaset", Title="فاکتور واحد مالی به واحد مشخصات", Type=DataType.Double });
            _columnStructure.Add(new ColumnStructure() { Name="FaktorVahedMaliBozorg", Title="فاکتور واحد مالی به واحد بزرگ", Type=DataType.Double });

            _columnStructure.Add(new ColumnStructure() { Name="CodeBarcode", Title="بارکد کالا", Type=DataType.String });


            _columnStructure.Add(new ColumnStructure() { Name="Dom_ID_HasColor", Title="آیا رنگ دارد", Type=DataType.Domain });
            _columnStructure.Add(new ColumnStructure() { Name="Dom_ID_HasSize", Title="آیا اندازه دارد", Type=DataType.Domain });
            _columnStructure.Add(new ColumnStructure() { Name="Dom_ID_HasSerial", Title="آیا سریال دارد", Type=DataType.Domain });

            _columnStructure.Add(new ColumnStructure() { Name="Dom_ID_HeavyGoods", Title="کالا سنگین است", Type=DataType.Domain });
            _columnStructure.Add(new ColumnStructure() { Name="Pro_ID_Tanzim", Title="تنظیم براساس", Type=DataType.TableID });

            _columnStructure.Add(new ColumnStructure() { Name="Fc_ID", Title="سال مالی", Type=DataType.TableID });
            _columnStructure.Add(new ColumnStructure() { Name="Pro_ID_Anbar", Title="انبار", Type=DataType.TableID });

            _columnStructure.Add(new ColumnStructure() { Name="Tarikh", Title="تاریخ کنترل موجودی", Type=DataType.TableID });
            _columnStructure.Add(new ColumnStructure() { Name="MojoodiAvalDoreh", Title="موجودی ابتدای دوره", Type=DataType.Double });
            _columnStructure.Add(new ColumnStructure() { Name="GheymatAvalDoreh", Title="قیمت واحد ابتدای دوره", Type=DataType.Decimal });

            List<IntializeGrid> lst = new();
            foreach (var item in _columnStructure)
                lst.Add(new IntializeGrid {
                    NameEnglishCol=item.Name, NameFarsiCol=item.Title, Width=100
                });

            ucGridJanusProperty1.Initialize(lst);
        }
        /// <summary>
        /// Runs every check in order and stops at the first failure, so only one message is shown
        /// per attempt. Once all checks pass, it starts the import thread.
        /// </summary>
        void btnSave_Click()
        {
            #region[Error Check]
            if (_ExcelStructure==null || _ExcelStructure.Count==0)
            { OkErrorMessage.ShowMessage("ابتدا فایل اکسل کالاها را بارگزاری کنید"); return; }

            if (_dtData==null || _dtData.Rows.Count==0)
            { OkErrorMessage.ShowMessage("فایل اکسل کالا پر نشده است. فایل جدید را بارگزاری کنید"); return; }

            // The typed list is rebuilt on each Save, so edits made in the grid since the last
            // load are included.
            _LstData=Types.ToList<kala>(_dtData);
            if (_LstData.Any(a => string.IsNullOrEmpty(a.Name)))
            { OkErrorMessage.ShowMessage(" نامی برای کالا ها درج نشده است", "کلد کالا و ردیف خطا در ستون نام کالا مشخص شده"); return; }
            if (_LstData.Any(a => a.Pro_ID_Grooh<=0))
            { OkErrorMessage.ShowMessage(" گروه برای کالا ها درج نشده است", "کلد کالا و ردیف خطا در ستون گروه مشخص شده"); return; }
            // Written as !(x>0) so a null Pro_ID_VahedMali also fails the check, because null>0 is
            // false.
            if (_LstData.Any(a => !(a.Pro_ID_VahedMali>0)))
            { OkErrorMessage.ShowMessage(" واحد مالی برای کالا ها درج نشده است", "کلد کالا و ردیف خطا در ستون واحد مالی مشخص شده"); return; }
            if (_LstData.Any(a => a.Pro_ID_Vahed<=0))
            { OkErrorMessage.ShowMessage(" واحد شمارش برای کالا ها درج نشده است", "کلد کالا و ردیف خطا در ستون واحد مالی مشخص شده"); return; }
            // A large unit needs the middle unit too; a row with Pro_ID_VahedBozorg 3 and a null
            // Pro_ID_VahedMotevaset is reported by name.
            var kala=_LstData.FirstOrDefault(a => (a.Pro_ID_VahedBozorg>0) && !(a.Pro_ID_VahedMotevaset>0));
            if (kala!=null)
            { OkErrorMessage.ShowMessage($"برای واحد مشخصات{Environment.NewLine}برای کالا :{kala.Name}", "تعدادی برای واحد مشخصات بارگزاری نشده"); return; }
            kala=_LstData.FirstOrDefault(a => (a.Pro_ID_VahedMotevaset>0) && (a.TedadVahedMotevaset<=0));
            if (kala!=null)
            { OkErrorMessage.ShowMessage($"برای واحد بزرگ{Environment.NewLine}برای کالا :{kala.Name}", "تعدادی برای واحد بزرگ بارگزاری نشده"); return; }
            kala=_LstData.FirstOrDefault(a => (a.Pro_ID_VahedBozorg>0) && (a.TedadVahedBozorg<=0));
            if (kala!=null)
            { OkErrorMessage.ShowMessage($"واحد مشخصات بارگزاری نشده برای تعداد{Environment.NewLine}برای کالا :{kala.Name}", "تعدادی برای واحد بزرگ بارگزاری نشده"); return; }



            // Rows with a positive opening quantity or price must carry every opening-stock field.
            // Both the quantity and the price must then be positive, so a row with quantity 5 and
            // price 0 is rejected.
            var dr=_dtData.AsEnumerable().Where(a => ((Types.ToDecimal(a["MojoodiAvalDoreh"])>0) || (Types.ToDecimal(a["GheymatAvalDoreh"])>0)));
            if (dr!=null && dr.Count()>0)
            {
                if (dr.Any(a => Types.ToInt(a["Fc_ID"])<=0))
                { OkErrorMessage.ShowMessage("سال مالی بارگزاری نشده", "ویرایش فایل اکسل"); return; }
                if (dr.Any(a => Types.ToInt(a["Pro_ID_Anbar"])<=0))
                { OkErrorMessage.ShowMessage("انبار بارگزاری نشده", "ویرایش فایل اکسل"); return; }
                if (dr.Any(a => Types.ToInt(a["Tarikh"])<=0))
                { OkErrorMessage.ShowMessage("تاریخ کنترل موجودی بارگزاری نشده", "ویرایش فایل اکسل"); return; }
                if (dr.Any(a => Types.ToDouble(a["MojoodiAvalDoreh"])<=0))
                { OkErrorMessage.ShowMessage("موجودی ابتدای دوره بارگزاری نشده", "ویرایش فایل اکسل"); return; }
                if (dr.Any(a => Types.ToDouble(a["GheymatAvalDoreh"])<=0))
                { OkErrorMessage.ShowMessage("قیمت واحد ابتدای دوره بارگزاری نشده", "ویرایش فایل اکسل"); return; }
            }

            #endregion
            // Enables the status group and disables both Save entry points, so a second import
            // cannot start while the thread runs. The thread re-enables them when it finishes or
            // fails.
            grb.Enabled=true;
            btnSave.Enabled=false;
            ucToolbarProperty1.Button(ButtonType.Save).Enabled=false;
            _Count=_LstData.Count;
            progressBar1.Maximum=_Count;
            _Thread=new Thread(ThreadLoop);
            _Thread.Start();


        }
        /// <summary>
        /// Adds kala rows one by one inside a transaction on a single db context, passing the same
        /// context to both BLL objects so their writes join that transaction.
        /// </summary>
        void ThreadLoop()
        {
            int counter=0;
            KalaBll bllKala=new KalaBll(CurrentUser);
            KalaDarAnbarBll bllKalaDarAnbar=new KalaDarAnbarBll(CurrentUser);

            using (var db=GetDb())
            {
                var tr=db.Database.BeginTransaction();
                try
                {



                    foreach (var item in _LstData)
                    {

                        // Normalizes the code by converting it through Types.ToInt and back to
                        // text.
                        item.Code=(Types.ToInt(item.Code)).ToString();
                        item.IsActive=true;


                        // Overwrites the row type and the four Has/Heavy domain columns with fixed
                        // values, so whatever the Excel file held in those columns is not stored.
                        item.Dom_ID_RowType=2224;
                        item.Dom_ID_HasColor=508;
                        item.Dom_ID_HasSize=508;
                        item.Dom_ID_HasSerial=508;
                        item.Dom_ID_HeavyGoods=508;
                        // A missing or non-positive unit also clears its count, so no count is
                        // saved without a unit.
                        if (item.Pro_ID_VahedMotevaset==null || item.Pro_ID_VahedMotevaset<=0)
                        {
                            item.Pro_ID_VahedMotevaset=null;
                            item.TedadVahedMotevaset=null;
                        }
                        if (item.Pro_ID_VahedBozorg==null || item.Pro_ID_VahedBozorg<=0)
                        {
                            item.Pro_ID_VahedBozorg=null;
                            item.TedadVahedBozorg=null;
                        }

                        // item.ID is read after this call when building the stock record, so the
                        // kala must be added before its KalaDarAnbar row.
                        bllKala.Add(item, new List<BarCode>(), new List<KalaProperty>(), db);
                        // Relies on _LstData and _dtData having the same row order, because
                        // counter indexes both.
                        var drData=_dtData.Rows[counter];

                        // The same condition as the validation filter, so only rows that passed
                        // the opening-stock checks reach this block.
                        if (Types.ToDecimal(drData["MojoodiAvalDoreh"])>0 || Types.ToDecimal(drData["GheymatAvalDoreh"])>0)
                        {
                            KalaDarAnbar moeien=new KalaDarAnbar();
                            moeien.Kal_ID=item.ID;
                            moeien.Fc_ID=Types.ToInt(drData["Fc_ID"]);
                            moeien.Pro_ID_VahedMali=item.Pro_ID_VahedMali.GetValueOrDefault();
                            moeien.Dom_ID_RowType=784;
                            moeien.Dom_ID_RestorationCode=788;
                            moeien.Dom_ID_Status=100;
                            moeien.Dom_ID_NatureRemind=2122;
                            moeien.Pro_ID_Anbar=Types.ToInt(drData["Pro_ID_Anbar"]);
                            moeien.Pro_ID_Unit=item.Pro_ID_Vahed;
                            moeien.Tarikh=Types.ToInt(drData["Tarikh"]);


                            moeien.MojoodiAvalDoreh=Types.ToDouble(drData["MojoodiAvalDoreh"]);
                            moeien.GheymatAvalDoreh=Types.ToDecimal(drData["GheymatAvalDoreh"]);
                            bllKalaDarAnbar.Add(moeien, db);
                        }
                        // Counts completed rows. If an exception occurs while processing the third
                        // row, counter is still 2 and the error message shows that value.
                        counter+=1;
                        // Adds two milliseconds per row; for example, 1000 rows add at least two
                        // seconds in total.
                        Thread.Sleep(2);
                        // Controls may only be touched on the UI thread, so progress goes through
                        // Invoke. Invoke waits for the UI thread, so the captured counter still
                        // holds the current value.
                        Invoke(new delVoid(() => SetProgress(counter, "")));
                    }
                    // The commit happens only after every row, so an import is either fully saved
                    // or not saved at all.
                    tr.Commit();

                    Invoke(new delVoid(() => {
                        OkInfoMessage.ShowMessage();
                        grb.Enabled=false;
                        btnSave.Enabled=true;
                        ucToolbarProperty1.Button(ButtonType.Save).Enabled=true;
                    }));
                }
                catch (Exception ex)
                {
                    // Undoes every insert made in this run, then resets the progress display and
                    // restores the buttons on the UI thread.
                    tr.Rollback();
                    Invoke(new delVoid(() => {
                        OkErrorMessage.ShowMessage($"خطایی در ردیف شماره : {counter.ToString()}", Environment.NewLine+ex.Message+(ex.InnerException!=null ? Environment.NewLine+ex.InnerException.Message:""));
                        SetProgress(0, "");
                        grb.Enabled=false;
                        btnSave.Enabled=true;
                        ucToolbarProperty1.Button(ButtonType.Save).Enabled=true;
                    }));
                }
            }
        }
        void SetProgress(int val,string txt)
        {
            // Clamps to _Count so the value never exceeds progressBar1.Maximum, which was set to
            // the same count.
            if (val>_Count)
                val=_Count;

            progressBar1.Value=val;
            lblStatus.Text="کالای درج شده : "+val.ToString()+" از "+_Count.ToString();
        }

        /// <summary>
        /// The form button named btnSave is wired here, not to the import. The previous mapping and
        /// raw table are passed back to the dialog so they can be reused.
        /// </summary>
        void btnLoadExcel_Click(object sender,EventArgs e)
        {

            ExcelLoaderConfig config=new ExcelLoaderConfig { LstColumnStructure=_columnStructure };
            var frm=new frmLoadExcel(config);

            if (_ExcelStructure!=null && _ExcelStructure.Any())
            {
                frm.SetLstColumns(_ExcelStructure);
            }
            if (_dt!=null && _dt.Rows.Count>0)
            {
                frm.SetDataTable(_dt);
            }
            if (frm.ShowDialog()==DialogResult.OK)
            {
                _ExcelStructure=frm.lstExcelStructure;
                _dt=frm.dtExcel;
                _dtData=frm.dtData;
            }
            else
            {
                // On cancel, the mapping and data are replaced with empty ones, so a following
                // Save fails its first check and the grid is cleared. _dt is kept for the next
                // open.
                _ExcelStructure=new List<ExcelStructure>();
                _dtData=new DataTable();
            }
            ucGridJanusProperty1.DataSource=_dtData;
            frm.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components!=null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the load button in the top row, the disabled status group in the
        /// middle, and the grid filling the rest. The toolbar is docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            ucToolbarProperty1=new ucToolbarProperty();
            tableLayoutPanel1=new TableLayoutPanel();
            ucGridJanusProperty1=new ucGridJanusProperty();
            btnSave=new sButton();
            grb=new GroupBox();
            tableLayoutPanel2=new TableLayoutPanel();
            progressBar1=new ProgressBar();
            lblStatus=new Label();
            tableLayoutPanel1.SuspendLayout();
            grb.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            ucToolbarProperty1.Dock=DockStyle.Bottom;
            ucToolbarProperty1.Location=new Point(0, 388);
            ucToolbarProperty1.Margin=new Padding(0);
            ucToolbarProperty1.Name="ucToolbarProperty1";
            ucToolbarProperty1.RightToLeft=RightToLeft.Yes;
            ucToolbarProperty1.Size=new Size(815, 32);
            ucToolbarProperty1.TabIndex=39;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount=4;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(ucGridJanusProperty1, 0, 2);
            tableLayoutPanel1.Controls.Add(btnSave, 0, 0);
            tableLayoutPanel1.Controls.Add(grb, 0, 1);
            tableLayoutPanel1.Dock=DockStyle.Fill;
            tableLayoutPanel1.Location=new Point(0, 0);
            tableLayoutPanel1.Name="tableLayoutPanel1";
            tableLayoutPanel1.RowCount=3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 90F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size=new Size(815, 388);
            tableLayoutPanel1.TabIndex=40;
            // 
            // ucGridJanusProperty1
            // 
            tableLayoutPanel1.SetColumnSpan(ucGridJanusProperty1, 4);
            ucGridJanusProperty1.DataSource=null;
            ucGridJanusProperty1.Dock=DockStyle.Fill;
            ucGridJanusProperty1.Location=new Point(3, 124);
            ucGridJanusProperty1.Margin=new Padding(3, 2, 3, 2);
            ucGridJanusProperty1.Name="ucGridJanusProperty1";
            ucGridJanusProperty1.NextControlForSendingFocuse=null;
            ucGridJanusProperty1.PrintSettings=null;
            ucGridJanusProperty1.RightToLeft=RightToLeft.Yes;
            ucGridJanusProperty1.ShowColumnHeader=true;
            ucGridJanusProperty1.ShowFilterBar=true;
            ucGridJanusProperty1.ShowGroupBox=false;
            ucGridJanusProperty1.ShowGroupTotal=false;
            ucGridJanusProperty1.ShowLblSelectAll=false;
            ucGridJanusProperty1.ShowRowHeader=true;
            ucGridJanusProperty1.ShowToolBar=true;
            ucGridJanusProperty1.ShowTotalRow=false;
            ucGridJanusProperty1.Size=new Size(809, 262);
            ucGridJanusProperty1.TabIndex=50;
            // 
            // btnSave
            // 
            btnSave.Dock=DockStyle.Fill;
            btnSave.Location=new Point(698, 3);
            btnSave.Name="btnSave";
            btnSave.Size=new Size(114, 26);
            btnSave.TabIndex=46;
            btnSave.Text="بارگزاری اکسل";
            btnSave.ThemeIconID=null;
            btnSave.UseVisualStyleBackColor=true;
            btnSave.Click+=new EventHandler(btnLoadExcel_Click);
            // 
            // grb
            // 
            tableLayoutPanel1.SetColumnSpan(grb, 4);
            grb.Controls.Add(tableLayoutPanel2);
            grb.Dock=DockStyle.Fill;
            grb.Enabled=false;
            grb.Location=new Point(3, 35);
            grb.Name="grb";
            grb.Size=new Size(809, 84);
            grb.TabIndex=49;
            grb.TabStop=false;
            grb.Text="وضعیت";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount=1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(progressBar1, 0, 1);
            tableLayoutPanel2.Controls.Add(lblStatus, 0, 0);
            tableLayoutPanel2.Dock=DockStyle.Fill;
            tableLayoutPanel2.Location=new Point(3, 19);
            tableLayoutPanel2.Name="tableLayoutPanel2";
            tableLayoutPanel2.RowCount=3;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size=new Size(803, 62);
            tableLayoutPanel2.TabIndex=49;
            // 
            // progressBar1
            // 
            progressBar1.Dock=DockStyle.Fill;
            progressBar1.Location=new Point(3, 35);
            progressBar1.Name="progressBar1";
            progressBar1.Size=new Size(797, 26);
            progressBar1.TabIndex=47;
            // 
            // lblStatus
            // 
            lblStatus.AutoSize=true;
            lblStatus.Dock=DockStyle.Fill;
            lblStatus.Location=new Point(3, 0);
            lblStatus.Name="lblStatus";
            lblStatus.Size=new Size(797, 32);
            lblStatus.TabIndex=48;
            lblStatus.Text="وضعیت";
            // 
            // frmConvertKala_Old
            // 
            AutoScaleDimensions=new SizeF(7F, 16F);
            AutoScaleMode=AutoScaleMode.Font;
            ClientSize=new Size(815, 420);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ucToolbarProperty1);
            Name="frmConvertKala_Old";
            Text="تبدیل کالا";
            tableLayoutPanel1.ResumeLayout(false);
            grb.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
