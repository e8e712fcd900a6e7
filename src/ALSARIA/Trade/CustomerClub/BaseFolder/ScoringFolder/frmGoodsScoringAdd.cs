// The goods scoring dialog that frmGoodsScoringList opens for new and edit, written from its caller, GoodsScoringBll
// and GoodsScoringDal (the goods, its score, amount and percent on a KalaProperty row of domain 1683).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Trade.CustomerClub.BaseFolder.ScoringFolder
{
    /// <summary>
    /// Dialog for adding or editing one goods scoring row. It loads the row through GoodsScoringBll
    /// when given an ID, and on Save writes it back inside a database transaction.
    /// </summary>
    public class frmGoodsScoringAdd : frmBaseNew
    {
        /// <summary>
        /// The row that the fields show and that Save writes. It is null until a row is loaded or a
        /// save creates one.
        /// </summary>
        private KalaProperty _myObject;

        /// <summary>
        /// Opens the dialog with ID 0, so no row is loaded and the fields keep their designer
        /// defaults.
        /// </summary>
        public frmGoodsScoringAdd(bool forEdit)
            : this(forEdit, 0)
        {
        }

        /// <summary>
        /// The order matters: the controls must exist before ForEdit sets the title and MyObject
        /// fills the fields.
        /// </summary>
        public frmGoodsScoringAdd(bool forEdit, int id)
        {
            InitializeComponent();
            ForEdit = forEdit;
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Close, Click = btnClose_Click });
            ucToolbar.Init(buttons, true, "");
            if (id > 0)
            {
                // This context is disposed once the row is read, so Save opens its own context and
                // transaction.
                using (var db = GetDb())
                {
                    MyObject = new GoodsScoringBll(UserStatic.CurrentUser).GetByID(id, db);
                }
            }
        }

        /// <summary>
        /// Setting this also switches the window title between the edit and new-entry texts.
        /// </summary>
        public override bool ForEdit
        {
            get { return base.ForEdit; }
            set
            {
                base.ForEdit = value;
                Text = value ? "ویرایش امتیاز کالا" : "ثبت امتیاز کالا";
            }
        }

        /// <summary>
        /// Setting null only stores it; the fields keep whatever they already show.
        /// </summary>
        public KalaProperty MyObject
        {
            get { return _myObject; }
            set
            {
                _myObject = value;
                if (value != null)
                {
                    ucKala.SetKala(value.Kal_ID);
                    // The score is kept in the row's Tarikh column, and an empty value shows as 0.
                    txtScore.Text = (value.Tarikh ?? 0).ToString();
                    txtPrice.Text = Types.ToString(value.Price ?? 0, true);
                    txtPercent.Text = (value.Percent ?? 0).ToString();
                }
            }
        }

        /// <summary>
        /// Left empty: this dialog has no extra restriction checks.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Checks run in order, goods first and then score. The first failure focuses its control,
        /// shows a message and returns false.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucKala.MyKala == null)
            {
                ucKala.Focus();
                OkErrorMessage.ShowMessage("کالا را انتخاب کنید");
                return false;
            }
            // A score of 0 or less is rejected.
            if (!(txtScore.IntegerValue > 0))
            {
                txtScore.Focus();
                OkErrorMessage.ShowMessage("امتیاز را وارد نمایید");
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;
            // When adding, a fresh row is created. When editing, the loaded row is changed in
            // place, so its key is kept for Update.
            if (!ForEdit || _myObject == null)
                _myObject = new KalaProperty();
            _myObject.Kal_ID = ucKala.MyKala.ID;
            _myObject.Tarikh = txtScore.IntegerValue;
            // Commas are removed first, so text such as 1,250,000 reaches Types.ToDecimal as
            // 1250000.
            _myObject.Price = Types.ToDecimal(txtPrice.Text.Replace(",", ""));
            _myObject.Percent = Types.ToDouble(txtPercent.Text);
            GoodsScoringBll bll = new GoodsScoringBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            using (var trn = db.Database.BeginTransaction())
            {
                try
                {
                    // ForEdit alone decides between Update and Add.
                    if (ForEdit)
                        bll.Update(_myObject, db);
                    else
                        bll.Add(_myObject, db);
                    // Changed and DialogResult are set only after the commit succeeds, so the
                    // calling list refreshes only when the write was stored.
                    trn.Commit();
                    Changed = true;
                    DialogResult = DialogResult.OK;
                    OkInfoMessage.ShowMessage();
                    Close();
                }
                catch (Exception ex)
                {
                    // On any error the transaction is undone and the dialog stays open with the
                    // entered values, so the user can correct them and save again.
                    trn.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region Designer
        private System.ComponentModel.IContainer components = null;
        public ucToolbarProperty ucToolbar;
        private TableLayoutPanel tblMain;
        private ucKalaProperty ucKala;
        private Label lblScore;
        private sTextBox txtScore;
        private Label lblPrice;
        private sTextBox txtPrice;
        private Label lblPercent;
        private sTextBox txtPercent;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: a 110-pixel label column and a filling column. The goods picker spans both
        /// columns in the first row, three 32-pixel rows hold score, price and percent, and a fifth
        /// row takes up the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            ucToolbar = new ucToolbarProperty();
            tblMain = new TableLayoutPanel();
            ucKala = new ucKalaProperty();
            lblScore = new Label();
            txtScore = new sTextBox();
            lblPrice = new Label();
            txtPrice = new sTextBox();
            lblPercent = new Label();
            txtPercent = new sTextBox();
            tblMain.SuspendLayout();
            SuspendLayout();
            ucToolbar.Dock = DockStyle.Bottom;
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = RightToLeft.Yes;
            ucToolbar.Size = new System.Drawing.Size(483, 32);
            tblMain.ColumnCount = 2;
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblMain.RowCount = 5;
            for (int i = 0; i < 4; i++)
                tblMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tblMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblMain.Controls.Add(ucKala, 0, 0);
            tblMain.SetColumnSpan(ucKala, 2);
            tblMain.Controls.Add(lblScore, 0, 1);
            tblMain.Controls.Add(txtScore, 1, 1);
            tblMain.Controls.Add(lblPrice, 0, 2);
            tblMain.Controls.Add(txtPrice, 1, 2);
            tblMain.Controls.Add(lblPercent, 0, 3);
            tblMain.Controls.Add(txtPercent, 1, 3);
            tblMain.Dock = DockStyle.Fill;
            tblMain.Name = "tblMain";
            ucKala.Dock = DockStyle.Fill;
            ucKala.Name = "ucKala";
            lblScore.Dock = DockStyle.Fill;
            lblScore.Text = "امتیاز";
            lblScore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            txtScore.Dock = DockStyle.Fill;
            txtScore.Name = "txtScore";
            txtScore.ValidationCheck = ValidationStates.Number;
            lblPrice.Dock = DockStyle.Fill;
            lblPrice.Text = "مبلغ";
            lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            txtPrice.Dock = DockStyle.Fill;
            txtPrice.Name = "txtPrice";
            txtPrice.ValidationCheck = ValidationStates.OnlyDecimal;
            lblPercent.Dock = DockStyle.Fill;
            lblPercent.Text = "درصد";
            lblPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            txtPercent.Dock = DockStyle.Fill;
            txtPercent.Name = "txtPercent";
            txtPercent.ValidationCheck = ValidationStates.Number;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(483, 200);
            Controls.Add(tblMain);
            Controls.Add(ucToolbar);
            Name = "frmGoodsScoringAdd";
            RightToLeft = RightToLeft.Yes;
            tblMain.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
