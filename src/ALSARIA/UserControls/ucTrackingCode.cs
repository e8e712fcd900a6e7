// Written for ALSARIA from its callers: shows the tracking code (Matter id, Mat_ID) of the record an
// edit form holds, with the number of notes written on it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.UserControls_BLL;

namespace ALSARIA.UserControls
{
    public class ucTrackingCode : ALSARIA.Controls.ucBase
    {
        private readonly TableLayoutPanel tbl;
        private readonly Label lblText;
        private readonly TextBox txtCode;
        private readonly Label lblNotes;
        private long matId;
        private int[] lstColumnsSizeValue;

        public ucTrackingCode()
        {
            lblText = new Label { Text = "کد رهگیری", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight };
            txtCode = new TextBox { Dock = DockStyle.Fill, ReadOnly = true, TabStop = false };
            lblNotes = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, AutoSize = false };
            tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 1 };
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40));
            tbl.Controls.Add(lblText, 0, 0);
            tbl.Controls.Add(txtCode, 1, 0);
            tbl.Controls.Add(lblNotes, 2, 0);
            Controls.Add(tbl);
            Size = new Size(310, 26);
        }

        [DefaultValue("کد رهگیری")]
        public string LabelText
        {
            get { return lblText.Text; }
            set { lblText.Text = value; }
        }

        /// <summary>The text shown in the code box (the code itself once Mat_ID is set).</summary>
        [DefaultValue("")]
        public string txtText
        {
            get { return txtCode.Text; }
            set { txtCode.Text = value; }
        }

        /// <summary>The first width is the caption column's.</summary>
        [DefaultValue(null)]
        public int[] lstColumnsSize
        {
            get { return lstColumnsSizeValue; }
            set
            {
                lstColumnsSizeValue = value;
                if (value != null && value.Length >= 1) tbl.ColumnStyles[0].Width = value[0];
            }
        }

        /// <summary>The record's tracking code; setting it shows the code and how many notes it has.</summary>
        [DefaultValue(0L)]
        public long Mat_ID
        {
            get { return matId; }
            set
            {
                matId = value;
                txtCode.Text = value > 0 ? value.ToString() : "";
                lblNotes.Text = "";
                if (value <= 0 || DesignMode || CurrentUser == null) return;
                using (var cnn = GetCnn())
                {
                    int count = new ucTrackingCodeBll(CurrentUser).GetCountNotes(value, cnn);
                    lblNotes.Text = count > 0 ? count.ToString() : "";
                }
            }
        }
    }
}
