// Written for ALSARIA from its callers (078 contract forms, 092 guarantees, 082 treasury, 007/054 sale and
// trusted-goods forms): the contract picker, in the manner of ucProjectProperty. A contract is chosen by
// its code (typed) or from the search list, and stands in MyContract.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ALSARIA.Trade.Contractor_BLL;

namespace ALSARIA.Trade.Control
{
    /// <summary>
    /// Contract picker built in code as one four-column row: caption, code box, search button and
    /// title label. The chosen contract lives in myContract and is set through MyContract, which
    /// refreshes the box and label and raises ContractChanged. SetContract, the search dialog and
    /// leaving the code box all feed that setter, and each opens its own data context for a single
    /// lookup.
    /// </summary>
    public class ucContractProperty : UserControl
    {
        private TableLayoutPanel tbl;
        private Label LabelName;
        private Controls.sTextBox txtCode;
        private Controls.sButton btnSearch;
        private Label lblName;
        /// <summary>
        /// Last array given to lstColumnsSize, kept only to hand back from its getter.
        /// </summary>
        private int[] columnsSize;
        private Entity.Contract myContract;

        public delegate void delContractChanged();
        /// <summary>
        /// Raised on every MyContract set, including when the contract is cleared or set to the
        /// same contract again.
        /// </summary>
        public event delContractChanged ContractChanged;

        public ucContractProperty()
        {
            // Caption and code box get 100 px, the button 55 px, and the title label takes the
            // rest (Percent 100). lstColumnsSize can override the first three widths.
            tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 1, Margin = new Padding(0) };
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            LabelName = new Label { Dock = DockStyle.Fill, Text = "شماره قرارداد", TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            txtCode = new Controls.sTextBox { Dock = DockStyle.Fill };
            btnSearch = new Controls.sButton { Dock = DockStyle.Fill, Text = "(نمايش فهرست)" };
            lblName = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            tbl.Controls.Add(LabelName, 0, 0);
            tbl.Controls.Add(txtCode, 1, 0);
            tbl.Controls.Add(btnSearch, 2, 0);
            tbl.Controls.Add(lblName, 3, 0);
            Controls.Add(tbl);
            // With RightToLeft on, the table lays out column 0 at the right edge, so the caption
            // sits rightmost.
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(500, 29);
            btnSearch.Click += btnSearch_Click;
            txtCode.Leave += txtCode_Leave;
            // Space in the code box opens the search list.
            txtCode.KeyDown += (s, e) => { if (e.KeyCode == Keys.Space) btnSearch.PerformClick(); };
        }

        /// <summary>Called by each form before use; the picker reads the contracts itself when asked.</summary>
        public void Init()
        {
            // Resets only the change flag and leaves any chosen contract in place.
            ChangedContract = false;
        }

        /// <summary>
        /// Becomes true whenever a non-null contract is assigned. Only Init or a caller sets it
        /// back to false, and clearing the contract leaves it unchanged.
        /// </summary>
        public bool ChangedContract { get; set; }

        /// <summary>Shows the contract's start and end dates beside its title.</summary>
        [DefaultValue(false)]
        public bool ShowDateTime { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Entity.Contract MyContract
        {
            get { return myContract; }
            set
            {
                myContract = value;
                if (value == null)
                {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                }
                else
                {
                    // Set before ContractChanged fires, so handlers already see it as true.
                    ChangedContract = true;
                    txtCode.Text = value.Code.ToString();
                    // ShowDateTime is read only at assignment, so toggling it later changes the
                    // label only at the next MyContract set. Dates use their default ToString
                    // format.
                    lblName.Text = ShowDateTime
                        ? value.Title + "  (" + value.StartDate.ToString() + " - " + value.EndDate.ToString() + ")"
                        : value.Title;
                }
                ContractChanged?.Invoke();
            }
        }

        /// <summary>Selects the contract with this id (null or 0 clears the picker).</summary>
        public void SetContract(int? id)
        {
            // Zero is treated like null and never reaches the database. Any other id is fetched
            // through ContractBll.GetByID.
            if (id == null || id == 0)
            {
                MyContract = null;
                return;
            }
            using (var db = Entity.Global.GetDB())
                MyContract = new ContractBll(Static.UserStatic.CurrentUser).GetByID(id.Value, db);
        }

        [DefaultValue("شماره قرارداد")]
        public string LabelText { get { return LabelName.Text; } set { LabelName.Text = value; } }

        public string lblText { get { return lblName.Text; } set { lblName.Text = value; } }

        public string btnText { get { return btnSearch.Text; } set { btnSearch.Text = value; } }

        public string txtWaterMarkText { get { return txtCode.WaterMark; } set { txtCode.WaterMark = value; } }

        public string txtText { get { return txtCode.Text; } set { txtCode.Text = value; } }

        public int[] lstColumnsSize
        {
            get { return columnsSize; }
            set
            {
                columnsSize = value;
                // Null only stores null and keeps the current widths. A shorter array sets only
                // the columns it covers: for example, {120, 80} resizes caption and code box and
                // leaves the button at 55. Entries past the third are ignored, so the title column
                // stays Percent.
                if (value == null) return;
                for (int i = 0; i < 3 && i < value.Length; i++)
                {
                    tbl.ColumnStyles[i].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[i].Width = value[i];
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            var columns = new List<EntityView.IntializeGrid>
            {
                new EntityView.IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "شماره", Width = 70 },
                new EntityView.IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "عنوان", Width = 160 },
                new EntityView.IntializeGrid { NameEnglishCol = "CovenantNumber", NameFarsiCol = "شماره پیمان", Width = 100 }
            };
            List<Company_BLL.Models.ContractView> items;
            // The list is built inside the using, so the context is disposed before the modal
            // search dialog opens.
            using (var db = Entity.Global.GetDB())
                items = new ContractBll(Static.UserStatic.CurrentUser).GetAllView(0, 0, null, db);
            var frmSearch = new UserControls.Forms.FrmSearch(columns, items, "قرارداد", "Code", "Title");
            frmSearch.txtWidth = txtCode.Width;
            frmSearch.LastKeyPressed = txtCode.GetLastPressedKey();
            // On OK the contract is reloaded by id through SetContract, so a CurrentID of 0 clears
            // the picker.
            if (frmSearch.ShowDialog() == DialogResult.OK)
                SetContract(frmSearch.CurrentID);
        }

        private void txtCode_Leave(object sender, EventArgs e)
        {
            // An emptied box clears the picker, raising ContractChanged only if a contract was
            // set.
            if (txtCode.Text.Length == 0)
            {
                if (myContract != null) MyContract = null;
                return;
            }
            // When the typed code equals the current contract's code, nothing is reloaded and no
            // event fires, so tabbing through the box stays quiet. Otherwise the typed code is
            // looked up with GetByCode, and the result replaces the contract.
            if (myContract != null && myContract.Code == txtCode.IntegerValue) return;
            using (var db = Entity.Global.GetDB())
                MyContract = new ContractBll(Static.UserStatic.CurrentUser).GetByCode(txtCode.IntegerValue, db);
        }
    }
}
