/*
 * Dialog that builds a batch of random serial strings for one selected item, shows them in an
 * editable grid and saves them as new item-serial records. Generate fills _generatedList by
 * calling KalaSerialBll.RandomString once per requested serial, with the same prefix, random
 * length, suffix and suffix-length inputs each time, and binds the result to the grid. Save reads
 * that same list, so generation must run first. Save then checks the form, rejects duplicates,
 * asks for confirmation and inserts every row inside one database transaction. After a successful
 * save the dialog closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common.GoodsSerial_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Common.GoodsSerial_BLL.Models;

namespace ALSARIA.Common.GoodsSerial
{
    /// <summary>
    /// کنترل تولید و دریافت سریال
    /// </summary>
    public class frmRandomGenerator : frmBaseNew
    {
        #region فیلد
        /// <summary>
        /// لیست
        /// </summary>
        private List<SerialPin> _generatedList;
        private IContainer components = null;
        private ucToolbarProperty ucToolbarProperty1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblSERIAL_StartWith;
        private sTextBox txtSERIAL_StartWith;
        private Label lblLength;
        private sTextBox numSerial_Random_Length;
        private Label lblSerial_Random_Length;
        private Label lblSERIAL_EndWith;
        private sTextBox txtSERIAL_EndWith;
        private sTextBox txtLength;
        private ucGridJanusProperty ucGridJanusProperty1;
        private sTextBox txtCount;
        private Label lblCount;
        public ucKalaProperty ucKala;
        /// <summary>
        ///  لیست فیلدها
        /// </summary>
        public List<SerialPin> GeneratedList
        {
            get { return _generatedList; }
        }
        #endregion فیلد

        #region رخداد ها
        /// <summary>
        /// آغاز کنترل
        /// </summary>
        public frmRandomGenerator() : this(0) { }
        /// <summary>
        ///  آغاز کنترل
        /// </summary>
        /// <param name="kalId">کد کالایی که می خواهیم سریال داشته باشد</param>
        public frmRandomGenerator(int kalId)
        {
            InitializeComponent();

            // Save and Exit get F2 and Escape shortcuts; the form's KeyDown handler maps the same
            // keys to these buttons, so both paths run the same click handlers.
            List<ToolbarButton> toolbarButtons = new List<ToolbarButton>();
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Execute, Click = btnExecute_Click });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = Keys.F2 });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Exit, Click = btnExit_Click, Shortcut = Keys.Escape });

            ucToolbarProperty1.Init(toolbarButtons, true, "");
            ucToolbarProperty1.SetTitle(ButtonType.Execute, "تولید");

            List<IntializeGrid> cols = new List<IntializeGrid>();
            cols.Add(new IntializeGrid
            {
                NameEnglishCol = nameof(SerialPin.Serial),
                NameFarsiCol = "سریال",
                ColumnType = JanusColumnType.TextBox,
                CanEdit = true
            });
            cols.Add(new IntializeGrid
            {
                NameEnglishCol = "SerialRow",
                NameFarsiCol = "ردیف",
                TextAlign = AlignType.MiddleCenter,
            });
            foreach (IntializeGrid grd in cols)
            {
                grd.Width = 100;
            }

            ucGridJanusProperty1.Initialize(cols);
            // The parameterless constructor passes 0, which skips preselecting an item and leaves
            // the choice to the user.
            if (kalId > 0)
            {
                ucKala.SetKala(kalId);
            }
        }
        #endregion رخداد ها

        #region توابع
        /// <summary>
        /// Save uses this to require a chosen item and a prefix. The count and suffix-length rules
        /// are checked only when generating, and Save works on the list that generation already
        /// produced.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucKala.MyKala == null)
            {
                ucKala.Focus();
                OkErrorMessage.ShowMessage("کالا را تعیین نمایید");
                return false;
            }
            if (Types.IsDBNull(txtSERIAL_StartWith.Text))
            {
                txtSERIAL_StartWith.Focus();
                OkErrorMessage.ShowMessage("رشته را وارد نمایید");
                return false;
            }
            return true;
        }
        /// <summary>
        /// کلیک روی دکمه تولید
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            if (txtSERIAL_StartWith.Text.IsNullOrEmpty())
            {
                OkErrorMessage.ShowMessage("رشته را وارد نمایید");
                txtSERIAL_StartWith.Focus();
                return;
            }

            if (txtCount.IntegerValue <= 0)
            {
                OkErrorMessage.ShowMessage("تعداد را وارد نمایید");
                txtCount.Focus();
                return;
            }

            // A suffix length is required only when the suffix box holds non-blank text; with an
            // empty suffix, a zero length is passed on to RandomString unchanged.
            if (!txtSERIAL_EndWith.Text.IsNullOrEmpty() && txtSERIAL_EndWith.Text.Trim().Length > 0)
            {
                if (txtLength.IntegerValue <= 0)
                {
                    OkErrorMessage.ShowMessage("طول رشته غیر تصادفی را وارد نمایید");
                    txtLength.Focus();
                    return;
                }
            }

            KalaSerialBll bKalaSerial = new KalaSerialBll(CurrentUser);

            // A fresh list replaces any earlier batch, so regenerating discards the previous
            // serials and any edits made to them in the grid.
            _generatedList = new List<SerialPin>();

            // Example: a count of 3 adds three rows. The count box's MaxLength of 4 keeps the
            // typed count to at most four digits.
            for (int i = 0; i < txtCount.IntegerValue; i++)
            {
                _generatedList.Add(new SerialPin()
                {
                    Serial = bKalaSerial.RandomString(txtSERIAL_StartWith.Text.Trim(),
                    numSerial_Random_Length.IntegerValue,
                    txtSERIAL_EndWith.Text.Trim(),
                    txtLength.IntegerValue)
                });
            }

            // The grid is bound to a new list that holds the same items, not to _generatedList
            // itself.
            ucGridJanusProperty1.DataSource = _generatedList.ToList();

        }

        /// <summary>
        /// کلیک روی دکمه ذخیره
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            if (_generatedList == null)
            {
                OkErrorMessage.ShowMessage("ابتدا سریال ها را تولید نمایید");
                return;
            }

            // Serials are compared after trimming, the same way each is stored, so values differing
            // only by surrounding spaces count as duplicates; a duplicate blocks the
            // whole save and the user must generate again rather than having single rows replaced.
            if (_generatedList.Count != _generatedList.Select(y => y.Serial == null ? null : y.Serial.Trim()).Distinct().Count())
            {
                OkErrorMessage.ShowMessage("سریال تکراری داریم . لطفا مجدد تولید نمایید");
                return;
            }

            if (YesNoMessage.ShowMessage("سریال های غیر قابل تغییر هستند. آیا سریالها ذخیره گردند") != DialogResult.Yes)
            {
                return;
            }

            // All rows are added through one context and one transaction, so the batch is stored
            // completely or not at all.
            using (var db = GetDb())
            {
                var transaction = db.Database.BeginTransaction();
                try
                {
                    KalaSerialBll bKalaSerial = new KalaSerialBll(CurrentUser);
                    foreach (var row in _generatedList)
                    {
                        var kalaSerial = new KalaSerial
                        {
                            Kal_ID = this.ucKala.MyKala.ID,
                            Serial = row.Serial.Trim(),
                            Dom_ID_Status = (int)SerialStatus.Create,

                        };
                        bKalaSerial.Add(kalaSerial, db);
                    }
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // On any failure every insert made so far is undone, the error text is shown
                    // and the dialog stays open, so the user can retry.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }
            OkInfoMessage.ShowMessage();
            // OK tells the caller that the serials were stored.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// بارگذاری اولیه
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            frmRandomGenerator_Resize(null, null);
        }
        /// <summary>
        /// کلیک روی دکمه خروج
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Cancel lets the caller tell an exit apart from a successful save.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// بعد از تغییر سایز
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmRandomGenerator_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// رویداد کلید ها
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmRandomSerialGenerator_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcut keys act through the toolbar buttons rather than calling the handlers
            // directly.
            if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a five-row table. Row 0 holds the item picker, rows 1 to 3 hold the prefix,
        /// random length, count, suffix and suffix length, and row 4 holds the grid, which spans
        /// all columns and takes the remaining height. The toolbar is docked along the bottom. The
        /// suffix box accepts only one character, and both length boxes accept at most two.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ucGridJanusProperty1 = new ucGridJanusProperty();
            this.ucKala = new ucKalaProperty();
            this.lblSERIAL_StartWith = new Label();
            this.txtSERIAL_StartWith = new sTextBox();
            this.numSerial_Random_Length = new sTextBox();
            this.lblSerial_Random_Length = new Label();
            this.lblSERIAL_EndWith = new Label();
            this.txtSERIAL_EndWith = new sTextBox();
            this.txtLength = new sTextBox();
            this.lblLength = new Label();
            this.txtCount = new sTextBox();
            this.lblCount = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new Point(0, 363);
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new Size(605, 34);
            this.ucToolbarProperty1.TabIndex = 45;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanusProperty1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucKala, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSERIAL_StartWith, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtSERIAL_StartWith, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.numSerial_Random_Length, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblSerial_Random_Length, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblSERIAL_EndWith, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtSERIAL_EndWith, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtLength, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblLength, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtCount, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCount, 2, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(605, 363);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanusProperty1, 5);
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = DockStyle.Fill;
            this.ucGridJanusProperty1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucGridJanusProperty1.Location = new Point(3, 133);
            this.ucGridJanusProperty1.Margin = new Padding(3, 5, 3, 5);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = true;
            this.ucGridJanusProperty1.ShowGroupTotal = true;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = true;
            this.ucGridJanusProperty1.Size = new Size(599, 225);
            this.ucGridJanusProperty1.TabIndex = 38;
            // 
            // ucKala
            // 
            this.ucKala.Changed = false;
            this.ucKala.ChangedKala = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucKala, 5);
            this.ucKala.Dock = DockStyle.Fill;
            this.ucKala.FC_ID = 0;
            this.ucKala.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucKala.LabelText = "کالا";
            this.ucKala.lblText = "";
            this.ucKala.Location = new Point(3, 2);
            this.ucKala.lstColumnsSize = new int[] { 150, 100, 50 };
            this.ucKala.Margin = new Padding(3, 2, 3, 2);
            this.ucKala.MyKala = null;
            this.ucKala.Name = "ucKala";
            this.ucKala.Pro_ID_Anbar = 0;
            this.ucKala.Pro_ID_Color = 0;
            this.ucKala.Pro_ID_Size = 0;
            this.ucKala.Restoration_ID = 0;
            this.ucKala.RightToLeft = RightToLeft.Yes;
            this.ucKala.ShowRemind = false;
            this.ucKala.Size = new Size(599, 28);
            this.ucKala.TabIndex = 0;
            this.ucKala.ToDate = 0;
            this.ucKala.txtText = "";
            // 
            // lblSERIAL_StartWith
            // 
            this.lblSERIAL_StartWith.Dock = DockStyle.Fill;
            this.lblSERIAL_StartWith.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblSERIAL_StartWith.Location = new Point(458, 32);
            this.lblSERIAL_StartWith.Name = "lblSERIAL_StartWith";
            this.lblSERIAL_StartWith.Size = new Size(144, 32);
            this.lblSERIAL_StartWith.TabIndex = 1;
            this.lblSERIAL_StartWith.Text = "رشته ابتدایی";
            this.lblSERIAL_StartWith.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSERIAL_StartWith
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtSERIAL_StartWith, 4);
            this.txtSERIAL_StartWith.DisabledReplacePersianChar = false;
            this.txtSERIAL_StartWith.Dock = DockStyle.Fill;
            this.txtSERIAL_StartWith.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtSERIAL_StartWith.HelpIndex = null;
            this.txtSERIAL_StartWith.Location = new Point(3, 35);
            this.txtSERIAL_StartWith.MaxLength = 100;
            this.txtSERIAL_StartWith.Multiline = true;
            this.txtSERIAL_StartWith.Name = "txtSERIAL_StartWith";
            this.txtSERIAL_StartWith.RightToLeft = RightToLeft.Yes;
            this.txtSERIAL_StartWith.Size = new Size(449, 26);
            this.txtSERIAL_StartWith.TabIndex = 1;
            this.txtSERIAL_StartWith.ValidationCheck = ValidationStates.NotEmpty;
            // 
            // numSerial_Random_Length
            // 
            this.numSerial_Random_Length.DisabledReplacePersianChar = false;
            this.numSerial_Random_Length.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.numSerial_Random_Length.HelpIndex = null;
            this.numSerial_Random_Length.Location = new Point(358, 67);
            this.numSerial_Random_Length.MaxLength = 2;
            this.numSerial_Random_Length.Multiline = true;
            this.numSerial_Random_Length.Name = "numSerial_Random_Length";
            this.numSerial_Random_Length.RightToLeft = RightToLeft.Yes;
            this.numSerial_Random_Length.Size = new Size(94, 26);
            this.numSerial_Random_Length.TabIndex = 2;
            this.numSerial_Random_Length.TextAlign = HorizontalAlignment.Right;
            this.numSerial_Random_Length.ValidationCheck = ValidationStates.Number;
            // 
            // lblSerial_Random_Length
            // 
            this.lblSerial_Random_Length.Dock = DockStyle.Fill;
            this.lblSerial_Random_Length.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblSerial_Random_Length.Location = new Point(458, 64);
            this.lblSerial_Random_Length.Name = "lblSerial_Random_Length";
            this.lblSerial_Random_Length.Size = new Size(144, 32);
            this.lblSerial_Random_Length.TabIndex = 2;
            this.lblSerial_Random_Length.Text = "طول رشته تصادفی";
            this.lblSerial_Random_Length.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSERIAL_EndWith
            // 
            this.lblSERIAL_EndWith.Dock = DockStyle.Fill;
            this.lblSERIAL_EndWith.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblSERIAL_EndWith.Location = new Point(458, 96);
            this.lblSERIAL_EndWith.Name = "lblSERIAL_EndWith";
            this.lblSERIAL_EndWith.Size = new Size(144, 32);
            this.lblSERIAL_EndWith.TabIndex = 12;
            this.lblSERIAL_EndWith.Text = "رشته غیر تصادفی";
            this.lblSERIAL_EndWith.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSERIAL_EndWith
            // 
            this.txtSERIAL_EndWith.DisabledReplacePersianChar = false;
            this.txtSERIAL_EndWith.Dock = DockStyle.Fill;
            this.txtSERIAL_EndWith.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtSERIAL_EndWith.HelpIndex = null;
            this.txtSERIAL_EndWith.Location = new Point(358, 99);
            this.txtSERIAL_EndWith.MaxLength = 1;
            this.txtSERIAL_EndWith.Multiline = true;
            this.txtSERIAL_EndWith.Name = "txtSERIAL_EndWith";
            this.txtSERIAL_EndWith.Size = new Size(94, 26);
            this.txtSERIAL_EndWith.TabIndex = 3;
            // 
            // txtLength
            // 
            this.txtLength.DisabledReplacePersianChar = false;
            this.txtLength.Dock = DockStyle.Fill;
            this.txtLength.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtLength.HelpIndex = null;
            this.txtLength.Location = new Point(8, 99);
            this.txtLength.MaxLength = 2;
            this.txtLength.Multiline = true;
            this.txtLength.Name = "txtLength";
            this.txtLength.RightToLeft = RightToLeft.Yes;
            this.txtLength.Size = new Size(194, 26);
            this.txtLength.TabIndex = 7;
            this.txtLength.TextAlign = HorizontalAlignment.Right;
            this.txtLength.ValidationCheck = ValidationStates.Number;
            // 
            // lblLength
            // 
            this.lblLength.Dock = DockStyle.Fill;
            this.lblLength.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblLength.Location = new Point(208, 96);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new Size(144, 32);
            this.lblLength.TabIndex = 34;
            this.lblLength.Text = "طول رشته غیر تصادفی";
            this.lblLength.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtCount
            // 
            this.txtCount.DisabledReplacePersianChar = false;
            this.txtCount.Dock = DockStyle.Fill;
            this.txtCount.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtCount.HelpIndex = null;
            this.txtCount.Location = new Point(8, 67);
            this.txtCount.MaxLength = 4;
            this.txtCount.Multiline = true;
            this.txtCount.Name = "txtCount";
            this.txtCount.RightToLeft = RightToLeft.Yes;
            this.txtCount.Size = new Size(194, 26);
            this.txtCount.TabIndex = 2;
            this.txtCount.TextAlign = HorizontalAlignment.Right;
            this.txtCount.ValidationCheck = ValidationStates.Number;
            // 
            // lblCount
            // 
            this.lblCount.Dock = DockStyle.Fill;
            this.lblCount.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblCount.Location = new Point(208, 64);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new Size(144, 32);
            this.lblCount.TabIndex = 2;
            this.lblCount.Text = "تعداد";
            this.lblCount.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frmRandomGenerator
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(605, 397);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmRandomGenerator";
            this.Text = "تولید سریال تصادفی";
            this.Load += new EventHandler(this.frm_Load);
            this.KeyDown += new KeyEventHandler(this.frmRandomSerialGenerator_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion توابع
    }
}
