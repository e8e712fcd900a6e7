/*
 * Lays out a caption, a date box and an Auto checkbox in a one-row table. Ticking the box writes
 * today's Persian date, from PersianNowDate, into the date box and disables it; unticking enables
 * the box again and focuses it. Column widths come from lstColumnsSize, applied when it is set and
 * again on every paint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Utility;

namespace ALSARIA.UserControls
{
    public class ucAutoDateProperty : ucBase
    {
        private int[] _lstColumnsSize;
        private IContainer components = null;
        public TableLayoutPanel tbl;
        public sCheckBox chkAutoDate;
        public ucDate dtTarikh;
        public Label labelTarikh;
        public ucAutoDateProperty()
        {
            InitializeComponent();
            labelTarikh.Text = "تاریخ";
        }

        [DefaultValue("تاریخ")]
        public string LabelText
        {
            get => labelTarikh.Text;

            set => labelTarikh.Text = value;
        }

        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get => _lstColumnsSize;

            set
            {
                _lstColumnsSize = value;
                // A null array leaves the current column styles untouched; otherwise at least
                // three entries are read.
                if (value != null)
                {
                    tbl.ColumnStyles[0].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[1].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[2].SizeType = SizeType.Absolute;
                    // Column 2 ends up AutoSize, so the width stored below for it has no effect on
                    // layout.
                    tbl.ColumnStyles[2].SizeType = SizeType.AutoSize;
                    tbl.ColumnStyles[0].Width = value[0];
                    tbl.ColumnStyles[1].Width = value[1];
                    tbl.ColumnStyles[2].Width = value[2];
                }
            }
        }

        /// <summary>
        /// Widths are rewritten on each paint, so a width changed elsewhere reverts on the next
        /// repaint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (lstColumnsSize != null)
            {
                tbl.ColumnStyles[0].Width = lstColumnsSize[0];
                tbl.ColumnStyles[1].Width = lstColumnsSize[1];
                tbl.ColumnStyles[2].Width = lstColumnsSize[2];
            }
            base.OnPaint(e);
        }

        private void chkAutoDate_CheckedChanged(object sender, System.EventArgs e)
        {
            // The box stays disabled while ticked, so the automatic date can't be typed over.
            dtTarikh.Enabled = !chkAutoDate.Checked;
            if (chkAutoDate.Checked)
            {
                dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                // The date box has just been disabled, so Tab moves focus to the next control in
                // the form.
                SendKeys.Send("{tab}");
            }
            else
            {
                dtTarikh.Focus();
            }
        }

        private void ucAutoDateProperty_Load(object sender, System.EventArgs e)
        {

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
        /// Column 0 holds the caption, column 1 the date box, column 2 the checkbox, and column 3
        /// takes the remaining width.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            tbl = new TableLayoutPanel();
            labelTarikh = new Label();
            chkAutoDate = new sCheckBox();
            dtTarikh = new ucDate();
            tbl.SuspendLayout();
            SuspendLayout();
            // 
            // tbl
            // 
            tbl.ColumnCount = 4;
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tbl.Controls.Add(labelTarikh, 0, 0);
            tbl.Controls.Add(chkAutoDate, 2, 0);
            tbl.Controls.Add(dtTarikh, 1, 0);
            tbl.Dock = DockStyle.Fill;
            tbl.Location = new Point(0, 0);
            tbl.Margin = new Padding(0);
            tbl.Name = "tbl";
            tbl.RowCount = 1;
            tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tbl.Size = new Size(354, 28);
            tbl.TabIndex = 2;
            // 
            // labelTarikh
            // 
            labelTarikh.Dock = DockStyle.Fill;
            labelTarikh.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            labelTarikh.Location = new Point(254, 0);
            labelTarikh.Margin = new Padding(0);
            labelTarikh.Name = "labelTarikh";
            labelTarikh.Size = new Size(100, 28);
            labelTarikh.TabIndex = 4;
            labelTarikh.Tag = "Date";
            labelTarikh.Text = "تاریخ";
            labelTarikh.TextAlign = ContentAlignment.MiddleRight;
            // 
            // chkAutoDate
            // 
            chkAutoDate.Dock = DockStyle.Fill;
            chkAutoDate.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            chkAutoDate.Location = new Point(4, 0);
            chkAutoDate.Margin = new Padding(0);
            chkAutoDate.Name = "chkAutoDate";
            chkAutoDate.Size = new Size(100, 28);
            chkAutoDate.TabIndex = 1;
            chkAutoDate.TabStop = false;
            chkAutoDate.Tag = "AutoDate";
            chkAutoDate.Text = "Auto";
            chkAutoDate.UseVisualStyleBackColor = true;
            chkAutoDate.CheckedChanged += new System.EventHandler(chkAutoDate_CheckedChanged);
            // 
            // dtTarikh
            // 
            dtTarikh.BackColor = Color.LightSlateGray;
            dtTarikh.Changed = false;
            dtTarikh.Cursor = Cursors.IBeam;
            dtTarikh.Dock = DockStyle.Fill;
            dtTarikh.ErrorColor = Color.FromArgb(255, 0, 0);
            dtTarikh.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            dtTarikh.Location = new Point(104, 0);
            dtTarikh.Margin = new Padding(0);
            dtTarikh.Name = "dtTarikh";
            dtTarikh.Padding = new Padding(1);
            dtTarikh.RightToLeft = RightToLeft.Yes;
            dtTarikh.Size = new Size(150, 28);
            dtTarikh.TabIndex = 0;
            dtTarikh.Tag = "DateValue";
            // 
            // ucAutoDateProperty
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(tbl);
            Name = "ucAutoDateProperty";
            Size = new Size(354, 28);
            Load += new System.EventHandler(ucAutoDateProperty_Load);
            tbl.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
