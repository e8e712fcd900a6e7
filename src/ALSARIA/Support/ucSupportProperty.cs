// Written for ALSARIA from its callers (FrmSupportItemAdd, FrmSupportItemView): the support-case picker,
// in the manner of ucContractProperty. A case is chosen by its code (typed) and stands in MySupport.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Support_BLL;

namespace ALSARIA.Support
{
    /// <summary>
    /// Builds its layout in code as one row holding a label, the code box, a search button and a
    /// name label. Leaving the code box looks the case up, and the MySupport setter keeps the box
    /// and the name label in step with the chosen case.
    /// </summary>
    public class ucSupportProperty : ucBase
    {
        private TableLayoutPanel tbl;
        private Label LabelName;
        private sTextBox txtCode;
        private Label lblName;
        private sButton btnSearch;
        private Entity.Support mySupport;
        private int[] _lstColumnsSize;

        public ucSupportProperty()
        {
            // The first three columns are fixed at 100, 100 and 55 pixels. The fourth, at 100
            // percent, takes whatever width remains, so at the 500-wide default the name label
            // gets about 245.
            tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 1, Margin = new Padding(0) };
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            LabelName = new Label { Dock = DockStyle.Fill, Text = "شماره پشتیبانی", TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            txtCode = new sTextBox { Dock = DockStyle.Fill };
            btnSearch = new sButton { Dock = DockStyle.Fill };
            lblName = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            tbl.Controls.Add(LabelName, 0, 0);
            tbl.Controls.Add(txtCode, 1, 0);
            tbl.Controls.Add(btnSearch, 2, 0);
            tbl.Controls.Add(lblName, 3, 0);
            Controls.Add(tbl);
            Size = new System.Drawing.Size(500, 29);
            // Only Leave triggers a lookup, so typing alone changes nothing until focus moves
            // away.
            txtCode.Leave += txtCode_Leave;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Entity.Support MySupport
        {
            get { return mySupport; }
            set
            {
                // ChangedSupport is set on any non-null value, but setting null never clears it;
                // once true, it stays true until a caller resets it.
                mySupport = value;
                if (value != null) ChangedSupport = true;
                txtCode.Text = value == null ? string.Empty : value.Code.ToString();
                lblName.Text = value == null ? string.Empty : value.Description;
            }
        }

        public bool ChangedSupport { get; set; }

        public string LabelText { get { return LabelName.Text; } set { LabelName.Text = value; } }
        public string lblText { get { return lblName.Text; } set { lblName.Text = value; } }
        public string btnText { get { return btnSearch.Text; } set { btnSearch.Text = value; } }
        public string txtText { get { return txtCode.Text; } set { txtCode.Text = value; } }
        public string txtWaterMarkText { get { return txtCode.WaterMark; } set { txtCode.WaterMark = value; } }

        /// <summary>Widths of the label, code and button columns.</summary>
        public int[] lstColumnsSize
        {
            get { return _lstColumnsSize; }
            set
            {
                _lstColumnsSize = value;
                if (value == null) return;
                // Only the first three columns can be resized. A shorter array leaves the
                // remaining columns as they were, extra entries are ignored, and the fourth column
                // stays percent-sized. For {80, 120}, the label and code columns become 80 and 120
                // and the button column stays 55.
                for (int i = 0; i < 3 && i < value.Length; i++)
                {
                    tbl.ColumnStyles[i].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[i].Width = value[i];
                }
            }
        }

        /// <summary>Shows the support case with this ID.</summary>
        public void SetSupport(int supId)
        {
            using (var db = GetDb())
            {
                // The lookup runs in its own context, which is disposed right after; the setter
                // then fills the box and the name label.
                MySupport = new SupportBll(CurrentUser).GetByID(supId, db);
            }
        }

        private void txtCode_Leave(object sender, EventArgs e)
        {
            int code;
            // Empty or non-numeric text clears the selection rather than keeping the old case.
            if (!int.TryParse(txtCode.Text, out code))
            {
                MySupport = null;
                return;
            }
            // Leaving the box without changing the code skips the query, so the shown case stays
            // as it was loaded.
            if (mySupport != null && mySupport.Code == code)
                return;
            using (var db = GetDb())
            {
                // The whole list is fetched and then searched in memory for the first matching
                // Code. No match gives null, which blanks the box and the name label.
                MySupport = new SupportBll(CurrentUser).GetList(db).FirstOrDefault(x => x.Code == code);
            }
        }
    }
}
