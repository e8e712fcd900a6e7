// Written for ALSARIA from its callers (FrmActionAdd, FrmActionView2): the follow-up (پرونده) picker, in the manner of
// 053 ucSupportProperty. A follow-up is chosen by its code (typed) and stands in MyFollow.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.ManagmentJob_BLL;

namespace ALSARIA.ManagmentJob
{
    /// <summary>
    /// The user types a follow-up code and leaves the box; the code is then looked up and MyFollow
    /// is set, which rewrites the code box and shows the company name.
    /// </summary>
    public class ucFollowProperty : ucBase
    {
        private TableLayoutPanel tbl;
        private Label LabelName;
        private sTextBox txtCode;
        private Label lblName;
        private sButton btnSearch;
        private Follow myFollow;
        private int[] _lstColumnsSize;

        public ucFollowProperty()
        {
            // Four columns: caption, code box, button, and a name label that takes the remaining
            // width.
            tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 1, Margin = new Padding(0) };
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            LabelName = new Label { Dock = DockStyle.Fill, Text = "شماره پرونده", TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            txtCode = new sTextBox { Dock = DockStyle.Fill };
            btnSearch = new sButton { Dock = DockStyle.Fill };
            lblName = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            tbl.Controls.Add(LabelName, 0, 0);
            tbl.Controls.Add(txtCode, 1, 0);
            tbl.Controls.Add(btnSearch, 2, 0);
            tbl.Controls.Add(lblName, 3, 0);
            Controls.Add(tbl);
            // The lookup runs only when focus leaves the box; typing alone changes nothing.
            txtCode.Leave += txtCode_Leave;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Follow MyFollow
        {
            get { return myFollow; }
            set
            {
                myFollow = value;
                // ChangedFollow is set on any non-null assignment and is never reset here;
                // assigning null leaves it as it was.
                if (value != null) ChangedFollow = true;
                // Assigning MyFollow rewrites the text, so a typed " 42" that parses and matches
                // is shown again as "42".
                txtCode.Text = value == null ? string.Empty : value.Code.ToString();
                lblName.Text = value == null ? string.Empty : value.CompanyName;
            }
        }

        public bool ChangedFollow { get; set; }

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
                // Only the first three columns are sized; the name column keeps its percent width.
                // An array {120, 80} sets only the first two.
                for (int i = 0; i < 3 && i < value.Length; i++)
                    tbl.ColumnStyles[i].Width = value[i];
            }
        }

        /// <summary>Shows the follow-up with this ID.</summary>
        public void SetFollow(int folId)
        {
            // Opens its own context for each call; an ID with no match yields null, which clears
            // the picker.
            using (var db = GetDb())
            {
                MyFollow = new FollowBll(CurrentUser).GetByID(folId, db);
            }
        }

        private void txtCode_Leave(object sender, EventArgs e)
        {
            int code;
            // Empty or non-numeric text clears the selection.
            if (!int.TryParse(txtCode.Text, out code))
            {
                MyFollow = null;
                return;
            }
            // Re-leaving the box with the same code skips the query.
            if (myFollow != null && myFollow.Code == code)
                return;
            using (var db = GetDb())
            {
                // An unknown code yields null, which empties both the box and the name label.
                MyFollow = db.Follows.FirstOrDefault(x => x.Code == code);
            }
        }
    }
}
