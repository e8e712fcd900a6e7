// Written for ALSARIA from its callers (034 frmFactorKharidAdd.BtnEdit_Click; 007 frmFactorForooshAdd and
// frmBargashtAzForooshAdd name it too): the dialog of an invoice's cost line (Dom_ID_Noe 668), which no file
// holds: the cost account (Taf_ID_Khadamat), its amount and the line's description; OK hands back MyObject.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.UserControls;

namespace ALSARIA.Trade.Base
{
    /// <summary>
    /// Edits one BargehDetail cost line. OK writes the account, amount and trimmed description into
    /// the object that MyObject returns. Fields are written only after CheckFormFields passes, so
    /// Cancel or a failed check leaves that object as it was.
    /// </summary>
    public class frmCostItemAdd : frmBaseNew
    {
        private ucToolbarProperty ucToolbar;
        private TableLayoutPanel tlpMain;
        private Label lblTafsili;
        private ucTafsiliProperty ucTafsiliCost;
        private Label lblMablagh;
        private sTextBox txtMablagh;
        private Label lblSharh;
        private sTextBox txtSharh;
        private BargehDetail myObject;

        public frmCostItemAdd(bool forEdit)
        {
            InitializeComponent();
            ForEdit = forEdit;
            ucToolbar.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Ok, Shortcut = Keys.F2.ToString(), Click = btnOk_Click },
                new ToolbarButton { Type = ButtonType.Cancel, Shortcut = Keys.Escape.ToString(), Click = btnCancel_Click },
            }, true, "");
        }

        /// <summary>
        /// Overridden so that setting edit mode, whether in the constructor or later, also updates
        /// the window caption.
        /// </summary>
        public override bool ForEdit
        {
            get => base.ForEdit;
            set
            {
                base.ForEdit = value;
                Text = value ? "ویرایش هزینه" : "افزودن هزینه";
            }
        }

        /// <summary>The cost line: its account, amount and description fill the boxes; OK writes them back.</summary>
        public BargehDetail MyObject
        {
            get
            {
                // Created on first read, so OK without a prior set still has a line to fill:
                // Tedad, Meghdar1 and Meghdar2 start at 1, with the fixed Dom_ID_Noe.
                if (myObject == null)
                    myObject = new BargehDetail { Dom_ID_Noe = 668, Tedad = 1, Meghdar1 = 1, Meghdar2 = 1 };
                return myObject;
            }
            set
            {
                myObject = value;
                // Null is stored as given and the boxes keep what they showed; the next read of
                // MyObject then builds a fresh default line.
                if (value == null)
                    return;
                ucTafsiliCost.SetTafsili(value.Taf_ID_Khadamat);
                txtMablagh.Text = ALSARIA.Utility.Types.ToString(value.Mablagh, true);
                txtSharh.Text = value.SharheRadif;
            }
        }

        public override bool CheckFormFields()
        {
            // Checks run account first, then amount, and stop at the first failure with one
            // message.
            if (ucTafsiliCost.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("حساب هزینه را انتخاب کنید");
                return false;
            }
            // Zero and negative amounts are both rejected, so a stored cost is always positive.
            if (txtMablagh.DecimalValue <= 0)
            {
                OkErrorMessage.ShowMessage("مبلغ را وارد کنید");
                return false;
            }
            return true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;
            // MyTafsili was checked non-null just above, so reading ID here cannot fail.
            MyObject.Taf_ID_Khadamat = ucTafsiliCost.MyTafsili.ID;
            MyObject.Mablagh = txtMablagh.DecimalValue;
            MyObject.SharheRadif = txtSharh.Text.Trim();
            // Changed is raised only on a successful OK, never on Cancel.
            Changed = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Three 32-pixel rows hold account, amount and description; the fourth, percent-sized row
        /// takes the remaining height.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbar = new ucToolbarProperty();
            this.tlpMain = new TableLayoutPanel();
            this.lblTafsili = new Label();
            this.ucTafsiliCost = new ucTafsiliProperty();
            this.lblMablagh = new Label();
            this.txtMablagh = new sTextBox();
            this.lblSharh = new Label();
            this.txtSharh = new sTextBox();
            this.SuspendLayout();
            this.ucToolbar.Dock = DockStyle.Bottom;
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(450, 34);
            this.lblTafsili.Text = "حساب هزینه";
            this.ucTafsiliCost.Name = "ucTafsiliCost";
            this.lblMablagh.Text = "مبلغ";
            this.txtMablagh.Name = "txtMablagh";
            this.lblSharh.Text = "شرح";
            this.txtSharh.Name = "txtSharh";
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpMain.RowCount = 4;
            for (int i = 0; i < 3; i++)
                this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.lblTafsili, 0, 0);
            this.tlpMain.Controls.Add(this.ucTafsiliCost, 1, 0);
            this.tlpMain.Controls.Add(this.lblMablagh, 0, 1);
            this.tlpMain.Controls.Add(this.txtMablagh, 1, 1);
            this.tlpMain.Controls.Add(this.lblSharh, 0, 2);
            this.tlpMain.Controls.Add(this.txtSharh, 1, 2);
            foreach (System.Windows.Forms.Control c in this.tlpMain.Controls)
                c.Dock = DockStyle.Fill;
            this.tlpMain.Dock = DockStyle.Fill;
            this.tlpMain.Name = "tlpMain";
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(450, 150);
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmCostItemAdd";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "افزودن هزینه";
            this.ResumeLayout(false);
        }
    }
}
