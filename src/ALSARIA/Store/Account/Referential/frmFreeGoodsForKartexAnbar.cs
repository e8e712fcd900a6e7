/*
 * Loads one commercial store record by id into a form, shows its cycle, warehouse, date, code and
 * tracking id in read-only header controls, and lists the free-goods rows for that cycle, date and
 * warehouse in a grid. The user ticks rows and saves. Saving runs on a background thread that
 * calls the pricing BLL inside one database transaction and commits only when the BLL reports
 * success. BLL progress events are marshalled back to the UI thread to drive a progress bar and
 * label. RefreshDG depends on MyObject having been set first, because its query reads the controls
 * that the MyObject setter fills.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Resource;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.Store.Account_BLL.Referential;
using ALSARIA.Store.Account_BLL.Models.Referentail;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Store.Account.Referential
{
    public class frmFreeGoodsForKartexAnbar : frmBaseView
    {
        #region Constructor
        public frmFreeGoodsForKartexAnbar(int id)
        {
            InitializeComponent();

            this.ucToolbar.Init(new List<ToolbarButton>()
               {
                   new ToolbarButton()
                        {
                            Type = ButtonType.Save,
                            Shortcut = "F2",
                            Click = btnSave_Click
                        },
                   new ToolbarButton()
                        {
                            Type = ButtonType.Exit,
                            Shortcut = "Esc",
                            Click = btnExit_Click
                        }
               }, true, "");

            grdData.DG.DoubleClick += new EventHandler(btn_Dblclk);
            grdData.btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
            // The grid's columns come from the pricing BLL, the same BLL that Save later uses.
            grdData.Initialize(new PricingStoreReferentialBll(CurrentUser).InitGrid());

            // The cycle control is initialized before MyObject is assigned, so the setter's
            // SelectedValue is written into a ready control.
            this.ucFinance_CycleProperty.Initialize();

            using (var db = GetDb())
            {
                // If no record matches the id, the setter clears the header and RefreshDG later
                // binds an empty grid.
                this.MyObject = new CommercialStoreBll(CurrentUser).GetByID(id, db);
            }

            Loaded = true;
        }

        void btnSelectAll_Click(object sender, EventArgs e)
        {
            if (grdData.DataSource == null) return;

            // Sets the Selected flag of every grid row to the checkbox state. Save later keeps
            // only the rows where this flag is true.
            var lstRecords = grdData.GetDataRows<FreeGoodsReferentailForKartexAnbarModelView>();
            foreach (var model in lstRecords)
                model.Selected = grdData.btnSelectAll.Checked;

            // A new list instance is bound so the grid receives a changed DataSource.
            grdData.DataSource = lstCommercialStoreDetail.ToList<FreeGoodsReferentailForKartexAnbarModelView>();
        }


        #endregion

        #region Atribute And Property
        private CommercialStore _MyObject;
        public CommercialStore MyObject
        {
            get { return _MyObject; }
            // Copies the record's fields into the header controls. A null value resets them to
            // zero or empty text.
            set
            {
                _MyObject = value;
                if (value == null)
                {
                    this.ucFinance_CycleProperty.SelectedValue = 0;
                    this.ucAnbarProperty.SetAnbar(0);
                    this.dtTarikh.SetIntegerDate(0);
                    this.ucAutoCode.txtCode.Text = "";
                    this.ucTrackingCode.Mat_ID = 0;
                }
                else
                {
                    this.ucFinance_CycleProperty.SelectedValue = value.FC_ID;
                    this.ucAnbarProperty.SetAnbar(value.Pro_ID_Anbar);
                    this.dtTarikh.SetIntegerDate(value.ToDate);
                    this.ucAutoCode.txtCode.Text = value.Code.ToString();
                    this.ucTrackingCode.Mat_ID = value.Mat_ID;
                }
            }
        }



        private bool Loaded = false;
        /// <summary>
        /// Holds the rows from the last RefreshDG. Select-all, the Save button and the background
        /// Save thread all read this list.
        /// </summary>
        private List<FreeGoodsReferentailForKartexAnbarModelView> lstCommercialStoreDetail;

        #endregion

        #region Event

        void btn_Dblclk(object sender, EventArgs e)
        {
            if (grdData.CurrentRow() == null) return;

            // In search mode a double-click does nothing.
            if (ForSearch) return;

            this.ucToolbar.Button(ButtonType.Select).PerformClick();
        }


        private void frmLocalPerGoodization_Load(object sender, EventArgs e)
        {
            // CheckMahdoodiat is empty here, so loading only fills the grid.
            this.CheckMahdoodiat();
            //Refresh Datagrid
            this.RefreshDG();
        }
        #endregion

        #region Methode

        public override void RefreshDG()
        {
            // Without a record there are no query parameters, so the grid is cleared.
            if (MyObject == null)
            {
                grdData.DataSource = null;
                return;
            }

            var bll = new CommercialStoreBll(CurrentUser);
            try
            {
                using (var db = GetDb())
                {
                    // The query uses the cycle, date and warehouse shown in the header, which the
                    // MyObject setter filled.
                    lstCommercialStoreDetail = bll.GetFreeGoodsForKartexAnbar(this.ucFinance_CycleProperty.SelectedValue.ToInt(), this.dtTarikh.GetIntegerDate(), this.ucAnbarProperty.MyAnbar.ID, db);
                }
            }
            catch (Exception ex)
            {
                // On failure the error is shown and the list keeps whatever it held before,
                // possibly null.
                OkErrorMessage.ShowMessage(ex);
            }
            // A null list becomes empty, so Save reports that there is nothing to save instead of
            // failing.
            if (lstCommercialStoreDetail == null)
                lstCommercialStoreDetail = new List<FreeGoodsReferentailForKartexAnbarModelView>();

            grdData.DataSource = lstCommercialStoreDetail.ToList();
        }


        public override void CheckMahdoodiat()
        {
        }


        private void frmEquiment_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F2 and Esc go through the toolbar buttons, so the keys behave the same as the
                // mouse.
                case Keys.F2: this.ucToolbar.Button(ButtonType.Save).PerformClick(); break;
                case Keys.Escape: this.ucToolbar.Button(ButtonType.Exit).PerformClick(); break;
            }
        }



        #region Save
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The check covers the whole list, not only the ticked rows.
            if (lstCommercialStoreDetail == null || !lstCommercialStoreDetail.Any())
            {
                OkErrorMessage.ShowMessage("Msg_NoItemForSave");
                return;
            }
            if (!(YesNoMessage.ShowMessage("Msg_SelectedItemSaveConfirmation", "Confirmation") == System.Windows.Forms.DialogResult.Yes))
                return;

            // The toolbar is hidden so no second save or exit can start while the worker thread
            // runs.
            this.ucToolbar.Enabled = this.ucToolbar.Visible = false;
            this.lblProgress.Visible = this.pgFile.Visible = true;
            // The bar's maximum is the number of distinct Kal_ID values among the selected rows.
            // Ticked rows with Kal_IDs 5, 5 and 8 give a maximum of 2.
            this.pgFile.Maximum = (lstCommercialStoreDetail.Where(p => p.Selected).Select(p => p.Kal_ID).Distinct().Count());

            this._thread = new System.Threading.Thread(new ThreadStart(Save));
            // As a background thread, the save does not keep the process alive after the UI exits.
            this._thread.IsBackground = true;
            this._thread.Start();
        }

        /// <summary>
        /// Runs on the worker thread. Every control change goes through Invoke.
        /// </summary>
        void Save()
        {
            _delProgress = new delProgress(ProgressInvoke);
            _delString = new delString(LblProgressInvoke);

            var bll = new PricingStoreReferentialBll(CurrentUser);
            bll.PercentChanged += bll_PercentChanged;
            // Takes a snapshot of the selected rows once, before the transaction starts.
            var lstModels = lstCommercialStoreDetail.Where(p => p.Selected).ToList();
            using (var db = GetDb())
            {
                var transaction = db.Database.BeginTransaction();
                try
                {
                    // Commits only when SetPriceOfStore returns true. False rolls everything back
                    // and shows the BLL's LastOperationResult.
                    if (bll.SetPriceOfStore(MyObject.ID, lstModels, db))
                        transaction.Commit();
                    else
                    {
                        transaction.Rollback();

                        this.Invoke((delVoid)delegate
                        {
                            this.ucToolbar.Enabled = this.ucToolbar.Visible = true;
                            this.lblProgress.Visible = this.pgFile.Visible = true;

                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        });
                        return;
                    }
                }
                catch (Exception exception)
                {
                    // Any exception rolls back the whole save, so no partial pricing is kept.
                    transaction.Rollback();
                    // Invoke can throw if the form has already closed, so that failure is
                    // swallowed and the thread just ends.
                    try
                    {
                        this.Invoke((delVoid)delegate
                        {
                            if (!this.Disposing)
                            {
                                this.ucToolbar.Enabled = this.ucToolbar.Visible = true;
                                this.lblProgress.Visible = this.pgFile.Visible = true;
                            }
                            OkErrorMessage.ShowMessage(exception);
                        });
                    }
                    catch (Exception) { }
                    return;
                }
            }

            // Reached only after a commit and after the context is disposed.
            this.Invoke((delVoid)delegate
            {
                OkMessage.ShowMessage("Lbl_OperationSuccess");
            });
        }



        /// <summary>
        /// Raised by the BLL on the worker thread. An error jumps the bar to full; otherwise the
        /// percent and text are marshalled to their controls.
        /// </summary>
        void bll_PercentChanged(int Percent, string LastProgress, bool IsError)
        {
            if (IsError)
                this.Invoke(new delVoid(SetRecordsFinished));
            else
            {
                pgFile.Invoke(_delProgress, Percent);
                lblProgress.Invoke(_delString, LastProgress);
            }
            Thread.Sleep(1);
        }

        #endregion
        #endregion

        #region Shabihe Thread

        /// <summary>
        /// The save thread is kept here so FormClosing can interrupt it.
        /// </summary>
        private Thread _thread;
        private delProgress _delProgress;
        private delString _delString;


        private void ProgressInvoke(int _MaxValue)
        {
            // A ProgressBar throws when Value exceeds Maximum, so the value is clamped. With
            // Maximum 2 and a reported 3, the bar shows 2.
            if (_MaxValue > pgFile.Maximum)
                _MaxValue = pgFile.Maximum;
            pgFile.Value = _MaxValue;
        }

        private void LblProgressInvoke(string _Text)
        {
            lblProgress.Text = _Text;
        }

        private void frmEquiment_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Interrupt takes effect when the thread blocks, for example in the
                // Thread.Sleep(1) of the progress handler. Any error is ignored during close.
                if (_thread != null) _thread.Interrupt();
            }
            catch (Exception)
            { }
        }

        private void frmEquiment_FormClosed(object sender, FormClosedEventArgs e)
        {
        }


        #region Records Visible
        private void SetRecordsFinished()
        {
            // Marks the bar complete when the BLL reports an error.
            pgFile.Value = pgFile.Maximum;
        }
        #endregion

        #endregion

        #region Designer

        void btnExit_Click(object sender, EventArgs e)
        {
            //result
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucGridJanusProperty grdData;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_CycleProperty;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ALSARIA.UserControls.ucAnbarProperty ucAnbarProperty;
        public ALSARIA.UserControls.ucAutoCodeProperty ucAutoCode;
        private ALSARIA.UserControls.ucTrackingCode ucTrackingCode;
        public ALSARIA.UserControls.ucDate dtTarikh;
        public System.Windows.Forms.Label label3;
        private System.Windows.Forms.ProgressBar pgFile;
        private System.Windows.Forms.Label lblProgress;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the header and grid. The header inputs are disabled and the progress controls
        /// stay hidden until a save starts. It also wires Load, KeyDown and the closing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grdData = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucFinance_CycleProperty = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ucAutoCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.ucTrackingCode = new ALSARIA.UserControls.ucTrackingCode();
            this.ucAnbarProperty = new ALSARIA.UserControls.ucAnbarProperty();
            this.dtTarikh = new ALSARIA.UserControls.ucDate();
            this.label3 = new System.Windows.Forms.Label();
            this.pgFile = new System.Windows.Forms.ProgressBar();
            this.lblProgress = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdData
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdData, 2);
            this.grdData.DataSource = null;
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdData.Location = new System.Drawing.Point(3, 132);
            this.grdData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdData.Name = "grdData";
            this.grdData.NextControlForSendingFocuse = null;
            this.grdData.PrintSettings = null;
            this.grdData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdData.ShowColumnHeader = true;
            this.grdData.ShowFilterBar = true;
            this.grdData.ShowGroupBox = true;
            this.grdData.ShowGroupTotal = true;
            this.grdData.ShowLblSelectAll = true;
            this.grdData.ShowRowHeader = true;
            this.grdData.ShowToolBar = true;
            this.grdData.ShowTotalRow = true;
            this.grdData.Size = new System.Drawing.Size(722, 304);
            this.grdData.TabIndex = 43;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Location = new System.Drawing.Point(0, 438);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(728, 31);
            this.ucToolbar.TabIndex = 44;
            // 
            // ucFinance_CycleProperty
            // 
            this.ucFinance_CycleProperty.AddBlankRow = false;
            this.ucFinance_CycleProperty.DisplayMember = "";
            this.ucFinance_CycleProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_CycleProperty.Enabled = false;
            this.ucFinance_CycleProperty.LableText = "";
            this.ucFinance_CycleProperty.Location = new System.Drawing.Point(369, 3);
            this.ucFinance_CycleProperty.lstColumnsSize = new int[] { 100 };
            this.ucFinance_CycleProperty.Name = "ucFinance_CycleProperty";
            this.ucFinance_CycleProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty.SaveSetting = true;
            this.ucFinance_CycleProperty.SelectedValue = null;
            this.ucFinance_CycleProperty.SelectedYear = null;
            this.ucFinance_CycleProperty.Size = new System.Drawing.Size(344, 26);
            this.ucFinance_CycleProperty.TabIndex = 50;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grdData, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(728, 438);
            this.tableLayoutPanel1.TabIndex = 51;
            // 
            // groupBox1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 2);
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(722, 124);
            this.groupBox1.TabIndex = 52;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.Controls.Add(this.ucAutoCode, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.ucTrackingCode, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucFinance_CycleProperty, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucAnbarProperty, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.dtTarikh, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.label3, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.pgFile, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblProgress, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(716, 102);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ucAutoCode
            // 
            this.ucAutoCode.Changed = false;
            this.tableLayoutPanel2.SetColumnSpan(this.ucAutoCode, 2);
            this.ucAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCode.Enabled = false;
            this.ucAutoCode.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucAutoCode.LabelText = "";
            this.ucAutoCode.Location = new System.Drawing.Point(3, 35);
            this.ucAutoCode.lstColumnsSize = new int[] { 100, 80, 80 };
            this.ucAutoCode.Name = "ucAutoCode";
            this.ucAutoCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCode.ShowDeleteButton = false;
            this.ucAutoCode.ShowEditButton = false;
            this.ucAutoCode.Size = new System.Drawing.Size(244, 26);
            this.ucAutoCode.TabIndex = 53;
            this.ucAutoCode.txtText = "";
            this.ucAutoCode.txtWaterMarkText = "";
            // 
            // ucTrackingCode
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.ucTrackingCode, 2);
            this.ucTrackingCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTrackingCode.Enabled = false;
            this.ucTrackingCode.LabelText = "";
            this.ucTrackingCode.Location = new System.Drawing.Point(3, 3);
            this.ucTrackingCode.lstColumnsSize = new int[] { 100 };
            this.ucTrackingCode.Mat_ID = 0L;
            this.ucTrackingCode.Name = "ucTrackingCode";
            this.ucTrackingCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTrackingCode.Size = new System.Drawing.Size(244, 26);
            this.ucTrackingCode.TabIndex = 52;
            this.ucTrackingCode.txtText = "";
            // 
            // ucAnbarProperty
            // 
            this.ucAnbarProperty.btnText = "";
            this.ucAnbarProperty.ChangedAnbar = false;
            this.ucAnbarProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnbarProperty.Enabled = false;
            this.ucAnbarProperty.LabelText = "";
            this.ucAnbarProperty.lblText = "";
            this.ucAnbarProperty.Location = new System.Drawing.Point(369, 35);
            this.ucAnbarProperty.lstColumnsSize = new int[] { 100, 70, 50 };
            this.ucAnbarProperty.MyAnbar = null;
            this.ucAnbarProperty.Name = "ucAnbarProperty";
            this.ucAnbarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAnbarProperty.Size = new System.Drawing.Size(344, 26);
            this.ucAnbarProperty.TabIndex = 51;
            this.ucAnbarProperty.txtText = "";
            this.ucAnbarProperty.txtWaterMarkText = "";
            // 
            // dtTarikh
            // 
            this.dtTarikh.BackColor = System.Drawing.Color.LightSlateGray;
            this.dtTarikh.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dtTarikh.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtTarikh.Enabled = false;
            this.dtTarikh.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.dtTarikh.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dtTarikh.Location = new System.Drawing.Point(17, 67);
            this.dtTarikh.Name = "dtTarikh";
            this.dtTarikh.Padding = new System.Windows.Forms.Padding(1);
            this.dtTarikh.Size = new System.Drawing.Size(130, 26);
            this.dtTarikh.TabIndex = 54;
            this.dtTarikh.Tag = "";
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(153, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 32);
            this.label3.TabIndex = 55;
            this.label3.Tag = "";
            this.label3.Text = "";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pgFile
            // 
            this.pgFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgFile.Location = new System.Drawing.Point(253, 67);
            this.pgFile.Name = "pgFile";
            this.pgFile.Size = new System.Drawing.Size(110, 26);
            this.pgFile.TabIndex = 56;
            this.pgFile.Visible = false;
            // 
            // lblProgress
            // 
            this.lblProgress.AutoEllipsis = true;
            this.lblProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProgress.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblProgress.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblProgress.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblProgress.Location = new System.Drawing.Point(369, 64);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(344, 32);
            this.lblProgress.TabIndex = 57;
            this.lblProgress.Tag = "";
            this.lblProgress.Visible = false;
            // 
            // frmFreeGoodsForKartexAnbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 469);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmFreeGoodsForKartexAnbar";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEquiment_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEquiment_FormClosed);
            this.Load += new System.EventHandler(this.frmLocalPerGoodization_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEquiment_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
