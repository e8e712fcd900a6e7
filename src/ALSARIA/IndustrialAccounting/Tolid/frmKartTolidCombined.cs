/*
 * Shows a product built from a chain of combined-formula steps one step at a time, embedding a
 * production entry form for each step in a panel. The constructor loads the product, and its
 * setter loads the step list and selects the first step. Setting CurrentState refreshes the header
 * labels, and Fill rebuilds the embedded form for that step. Steps are linked by PFC_ID: Next
 * moves to the step whose PFC_ID is the current ID, and Previous moves to the step whose ID is the
 * current PFC_ID. The toolbar that finishes or returns the product appears only on the last step,
 * and it runs its database change inside a transaction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.Resource;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.IndustrialAccounting.Tolid
{
    public class frmKartTolidCombined : frmBaseNew
    {
        /// <summary>
        /// Every step of the product's combined formula, loaded by the MyObject setter. When it is
        /// null or empty, navigation does nothing.
        /// </summary>
        List<ProductFormulCombine> _states = new List<ProductFormulCombine>();
        private Product _myObject;
        private ProductFormulCombine _currentState;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox GroupBox4;
        private Button btnNext;
        private Button btnPrevious;
        private Label lblName;
        private Label lblKala;
        private Panel pnl;
        private ucToolbarProperty ucToolbarProperty1;

        /// <summary>
        /// id is the product's key. MyObject must be set before Fill runs, because Fill reads
        /// MyObject.ID and CurrentState.
        /// </summary>
        public frmKartTolidCombined(int id)
        {
            InitializeComponent();
            btnPrevious.Image = Images.Png(ImageType.iconNew);
            btnNext.Image = Images.Png(ImageType.Control);
            GroupBox4.BackColor = ColorTranslator.FromHtml("#DFEAFF");
            lblName.ForeColor = ColorTranslator.FromHtml("#0054dc");
            lblKala.ForeColor = ColorTranslator.FromHtml("#0054dc");
            var tmp = new List<ToolbarButton>();
            tmp.Add(new ToolbarButton { Type = ButtonType.BtnOK, Click = BtnOkClick });
            tmp.Add(new ToolbarButton { Type = ButtonType.BtnCancel, Click = btnCancel_Click });
            ucToolbarProperty1.Init(tmp, true);
            ucToolbarProperty1.SetTitle(ButtonType.BtnOK, "پایان پروسه");
            ucToolbarProperty1.SetTitle(ButtonType.BtnCancel, "بازگشت محصول");

            using (var db = GetDb())
            {
                MyObject = new ProductCombinedBll(CurrentUser).GetByID(id, db);
            }
            // The toolbar stays hidden until Next reaches a step that has no successor.
            ucToolbarProperty1.Visible = ucToolbarProperty1.Enabled = false;
            Fill();
        }

        private void BtnOkClick(object sender, EventArgs e)
        {
            OkProcess();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            BackProcess();
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        public Product MyObject
        {
            get => _myObject;
            set
            {
                _myObject = value;
                // A null product returns early and leaves the previous _states and CurrentState
                // unchanged.
                if (value == null) return;
                ProductFormulCombineBll bll = new ProductFormulCombineBll(CurrentUser);
                using (var db = GetDb())
                {
                    // A product without a PFC_ID queries with 0.
                    _states = bll.GetDetails(value.PFC_ID ?? 0, db);
                }

                if (_states != null && _states.Any())
                {
                    // The first item returned becomes the starting step, so the order from
                    // GetDetails decides where navigation begins.
                    CurrentState = _states[0];
                }
            }
        }

        public ProductFormulCombine CurrentState
        {
            get => _currentState;
            set
            {
                _currentState = value;
                if (value == null)
                {
                    lblName.Text = "";
                    lblKala.Text = "";
                    return;
                }
                lblName.Text = value.Title;
                using (var db = GetDb())
                {
                    // A step without a PF_ID looks up formula 0.
                    var pf = new FormulTolidBll(CurrentUser).GetByID(value.PF_ID ?? 0, db);
                    // If no formula is found, the product label is cleared.
                    if (pf == null)
                    {
                        lblKala.Text = "";
                        return;
                    }
                    lblKala.Text = "محصول مرجع : " + new KalaBll(CurrentUser).GetNameByID(pf.Kal_ID, db);
                }
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Previous is re-enabled before the checks, so it becomes usable even when no next
            // step exists.
            if (!btnPrevious.Enabled)
                btnPrevious.Enabled = true;
            if ((_states == null) || !_states.Any())
                return;
            // The next step is the one whose parent link PFC_ID points at the current step's ID.
            // If several steps match, the first one wins.
            var a = _states.FirstOrDefault(x => x.PFC_ID == CurrentState.ID);
            if (a == null)
                return;
            // b is the step after a. When there is none, a is the last step and the toolbar is
            // shown. Example: in a chain A→B→C, moving from B to C finds no child of C, so the
            // toolbar appears.
            var b = _states.FirstOrDefault(x => x.PFC_ID == a.ID);
            ucToolbarProperty1.Visible = ucToolbarProperty1.Enabled = (b == null);
            CurrentState = a;
            Fill();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if ((_states == null) || !_states.Any())
                return;
            // Walks back through the current step's parent link.
            var a = _states.FirstOrDefault(x => x.ID == CurrentState.PFC_ID);
            if (a == null)
                return;
            // Leaving the last step always hides the toolbar again.
            ucToolbarProperty1.Visible = ucToolbarProperty1.Enabled = false;
            // When the parent's own PFC_ID equals the product's PFC_ID, the parent counts as the
            // first step and Previous is disabled.
            if (a.PFC_ID.HasValue && a.PFC_ID == MyObject.PFC_ID)
            {
                btnPrevious.Enabled = false;
            }
            else
            {
                btnPrevious.Enabled = true;
            }
            CurrentState = a;
            Fill();
        }

        private void Fill()
        {
            // The old controls are copied out before Clear so they can be disposed, because Clear
            // only removes them.
            var old = pnl.Controls.Cast<Control>().ToList();
            pnl.Controls.Clear();
            old.ForEach(c => c.Dispose());
            if (CurrentState == null)
                return;
            using (var db = GetDb())
            {
                // Looks for an already saved child product for this step. If one is found, the
                // form opens it by ID; otherwise a new entry is prepared from the step's formula,
                // parent and product type.
                var pp = db.Products.FirstOrDefault(x =>
                    x.Prod_ID == MyObject.ID && x.PFC_ID == CurrentState.ID);
                var fp = new FrmTolidAddFixed(pp != null, (pp == null ? 0 : pp.ID));
                fp.FormBorderStyle = FormBorderStyle.None;
                fp.SaveFormLocation = false;
                // TopLevel false lets the form be hosted inside pnl as an ordinary child control.
                fp.TopLevel = false;
                fp.Dock = DockStyle.Fill;
                fp.RecordSaved += RecordSaved;
                if (pp == null)
                {
                    fp.SetFormula(CurrentState.PF_ID ?? 0);
                    fp.SetParent(MyObject.ID, CurrentState.ID);
                    fp.SetType(ProductType.Mohsol);
                }
                pnl.Controls.Add(fp);
                // A product whose Dom_ID_Vaziat is 104 gets a disabled panel, so the embedded form
                // can be seen but not used. BackProcess enables the panel again.
                if (MyObject.Dom_ID_Vaziat == 104)
                {
                    pnl.Enabled = false;
                }
                fp.Show();
            }
        }

        Control GetFinalMessage()
        {
            PictureBox pic = new PictureBox();
            pic.Size = new Size(64, 64);
            // Centres the 64×64 image in pnl. Example: for a 784×435 panel, the location is
            // (392−32, 217−32) = (360, 185).
            pic.Location = new Point(pnl.Width / 2 - 32, pnl.Height / 2 - 32);
            pic.Image = Images.Png(ImageType.OkInfo_64);
            return pic;
        }

        void OkProcess()
        {
            ProductCombinedBll bll = new ProductCombinedBll(CurrentUser);
            using (var db = GetDb())
            {
                // SetFinalizedProduct runs in its own transaction. On any exception the
                // transaction is rolled back, the error is shown and the form stays open.
                var t = db.Database.BeginTransaction();
                try
                {
                    bll.SetFinalizedProduct( MyObject.ID, db);

                    t.Commit();
                }
                catch (Exception exception)
                {
                    t.Rollback();
                    OkErrorMessage.ShowMessage(exception);
                    return;
                }
            }

            OkInfoMessage.ShowMessage();
            // Only a committed finish closes the form with OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        void BackProcess()
        {
            ProductCombinedBll bll = new ProductCombinedBll(CurrentUser);
            using (var db = GetDb())
            {
                var t = db.Database.BeginTransaction();
                try
                {
                    // Same transaction pattern as OkProcess, but on success the form stays open.
                    bll.SetFinalizedBackProduct( MyObject.ID, db)
                        ;

                    t.Commit();
                }
                catch (Exception exception)
                {
                    t.Rollback();
                    OkErrorMessage.ShowMessage(exception);
                    return;
                }
            }
            OkInfoMessage.ShowMessage();
            pnl.Enabled = true;
            // The in-memory status is set to 100 so that a later Fill does not disable the panel
            // again. The product is not reloaded.
            MyObject.Dom_ID_Vaziat = 100;
        }


        private void frmKartTolidCombined_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void RecordSaved(FormActionType actionType, int id)
        {
            var old = pnl.Controls.Cast<Control>().ToList();
            pnl.Controls.Clear();
            pnl.Controls.Add(GetFinalMessage());
            // Disposal is deferred until the current message finishes, so the embedded form that
            // raised RecordSaved is not disposed while its own save code is still running.
            BeginInvoke(new Action(() => old.ForEach(c => c.Dispose())));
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
        /// The header table holds Previous in column 0, the step and reference-product labels in
        /// the middle column, and Next in column 2. pnl fills the space between the header and the
        /// bottom-docked toolbar.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            lblKala = new Label();
            btnNext = new Button();
            btnPrevious = new Button();
            lblName = new Label();
            GroupBox4 = new GroupBox();
            pnl = new Panel();
            ucToolbarProperty1 = new ucToolbarProperty();
            tableLayoutPanel1.SuspendLayout();
            GroupBox4.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.Controls.Add(lblKala, 1, 1);
            tableLayoutPanel1.Controls.Add(btnNext, 2, 0);
            tableLayoutPanel1.Controls.Add(btnPrevious, 0, 0);
            tableLayoutPanel1.Controls.Add(lblName, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 19);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(778, 68);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // lblKala
            // 
            lblKala.Dock = DockStyle.Fill;
            lblKala.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            lblKala.Location = new Point(103, 32);
            lblKala.Name = "lblKala";
            lblKala.Size = new Size(572, 32);
            lblKala.TabIndex = 19;
            lblKala.Tag = "";
            lblKala.Text = "";
            lblKala.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnNext
            // 
            btnNext.Dock = DockStyle.Fill;
            btnNext.Location = new Point(3, 3);
            btnNext.Name = "btnNext";
            tableLayoutPanel1.SetRowSpan(btnNext, 2);
            btnNext.Size = new Size(94, 58);
            btnNext.TabIndex = 2;
            btnNext.Text = "";
            btnNext.TextAlign = ContentAlignment.BottomCenter;
            btnNext.UseVisualStyleBackColor = true;
            btnNext.Click += btnNext_Click;
            // 
            // btnPrevious
            // 
            btnPrevious.Dock = DockStyle.Fill;
            btnPrevious.Location = new Point(681, 3);
            btnPrevious.Name = "btnPrevious";
            tableLayoutPanel1.SetRowSpan(btnPrevious, 2);
            btnPrevious.Size = new Size(94, 58);
            btnPrevious.TabIndex = 2;
            btnPrevious.Text = "";
            btnPrevious.TextAlign = ContentAlignment.BottomCenter;
            btnPrevious.UseVisualStyleBackColor = true;
            btnPrevious.Click += btnPrevious_Click;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Dock = DockStyle.Fill;
            lblName.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold, GraphicsUnit.Point);
            lblName.Location = new Point(103, 0);
            lblName.Name = "lblName";
            lblName.Size = new Size(572, 32);
            lblName.TabIndex = 3;
            lblName.Text = "";
            lblName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // GroupBox4
            // 
            GroupBox4.Controls.Add(tableLayoutPanel1);
            GroupBox4.Dock = DockStyle.Top;
            GroupBox4.Location = new Point(0, 0);
            GroupBox4.Name = "GroupBox4";
            GroupBox4.Size = new Size(784, 90);
            GroupBox4.TabIndex = 1;
            GroupBox4.TabStop = false;
            // 
            // pnl
            // 
            pnl.BorderStyle = BorderStyle.FixedSingle;
            pnl.Dock = DockStyle.Fill;
            pnl.Location = new Point(0, 90);
            pnl.Name = "pnl";
            pnl.Size = new Size(784, 435);
            pnl.TabIndex = 2;
            // 
            // ucToolbarProperty1
            // 
            ucToolbarProperty1.Dock = DockStyle.Bottom;
            ucToolbarProperty1.Location = new Point(0, 525);
            ucToolbarProperty1.Margin = new Padding(0);
            ucToolbarProperty1.Name = "ucToolbarProperty1";
            ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            ucToolbarProperty1.Size = new Size(784, 36);
            ucToolbarProperty1.TabIndex = 39;
            // 
            // frmKartTolidCombined
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 561);
            Controls.Add(pnl);
            Controls.Add(ucToolbarProperty1);
            Controls.Add(GroupBox4);
            Name = "frmKartTolidCombined";
            Text = "";
            KeyDown += frmKartTolidCombined_KeyDown;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            GroupBox4.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
