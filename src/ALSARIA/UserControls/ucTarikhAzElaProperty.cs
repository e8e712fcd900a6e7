/*
 * Shows a tick box, two captions and two date fields in one table row, and links them so the dates
 * are usable only while the box is ticked. Column widths come from a five-number array; the array
 * is applied when it is set and again on every paint. Ticking or unticking enables or disables the
 * captions and date fields together, raises CheckedChanged first, and focuses the first date field
 * when ticked.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using ALSARIA.Controls;
using ALSARIA.ViewEntity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Static;
using ALSARIA.Base.Goods_BLL;

namespace ALSARIA.UserControls
{
    public class ucTarikhAzElaProperty : ucBase
    {
        /// <summary>
        /// InitializeComponent builds the six-column table with the same five widths that the array
        /// below then applies again, so a fresh control looks the same before and after that
        /// assignment.
        /// </summary>
        public ucTarikhAzElaProperty()
        {
            InitializeComponent();

            // This must follow InitializeComponent, because the setter writes into tblMain's
            // column styles.
            lstColumnsSize = new int[5] { 100, 40, 140, 40, 140 };

            // LabeblTarikhAz, LabelTarikhEla and ChkText read and write these same Text values, so
            // a caller or designer setting one of them later replaces what is set here.
            this.lblTarikhAz.Text = "از";
            this.lblTarikhEla.Text = "الی";
            this.chkMahdoodiat.Text = "محدودیت";

        }

        /// <summary>
        /// Raised with no arguments, so a handler that needs the new state reads ChkChecked.
        /// </summary>
        public event delCheckedChanged  CheckedChanged;

        /// <summary>
        /// The default matches the constructor's text, so the designer writes no value for the
        /// property while it is left unchanged.
        /// </summary>
        [DefaultValue("از")]
        public string LabeblTarikhAz
        {
            get
            {
                return this.lblTarikhAz.Text;
            }
            set
            {
                this.lblTarikhAz.Text = value;
            }
        }

        [DefaultValue("الی")]
        public string LabelTarikhEla
        {
            get
            {
                return this.lblTarikhEla.Text;
            }
            set
            {
                this.lblTarikhEla.Text = value;
            }
        }

        [DefaultValue("محدودیت")]
        public string ChkText
        {
            get
            {
                return this.chkMahdoodiat.Text;
            }
            set
            {
                this.chkMahdoodiat.Text = value;
            }
        }

        /// <summary>
        /// The getter reads the box itself, so a user click on the box changes what it reports.
        /// </summary>
        public bool ChkChecked
        {
            get
            {
                return this.chkMahdoodiat.Checked;
            }
            set
            {
                this.chkMahdoodiat.Checked = value;
            }
        }



        /// <summary>
        /// Takes no parameters and returns nothing, so handlers learn nothing from the call itself.
        /// </summary>
        public delegate void delCheckedChanged();

        /// <summary>
        /// Widths are reapplied on every paint, so changing an element of the stored array in place
        /// takes effect on the next repaint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // A null or short array leaves the widths from the last valid assignment in place, so
            // painting never throws on a bad array.
            if (lstColumnsSize != null && lstColumnsSize.Length >= 5)
            {
                // Indexes 0 to 4 map to the five Absolute columns; the sixth, Percent column is
                // never touched and absorbs any leftover width.
                tblMain.ColumnStyles[0].Width = lstColumnsSize[0];
                tblMain.ColumnStyles[1].Width = lstColumnsSize[1];
                tblMain.ColumnStyles[2].Width = lstColumnsSize[2];
                tblMain.ColumnStyles[3].Width = lstColumnsSize[3];
                tblMain.ColumnStyles[4].Width = lstColumnsSize[4];
            }
            base.OnPaint(e);
        }




        /// <summary>
        /// Null while InitializeComponent runs and until the constructor assigns it, which the null
        /// checks in OnPaint and the setter allow for.
        /// </summary>
        private int[] _lstColumnsSize;

        /// <summary>
        /// The listed default repeats the constructor's array.
        /// </summary>
        [DefaultValue(typeof(int[]), "100,40,140,40,140")]
        public int[] lstColumnsSize
        {
            get
            {
                return this._lstColumnsSize;
            }
            set
            {
                // The array is stored even when it is null or too short, so the getter returns
                // exactly what was set, even if it was never applied.
                this._lstColumnsSize = value;
                if (value != null)
                {
                    // A shorter array, such as {100, 40}, is stored but leaves the current widths
                    // unchanged, and OnPaint skips it too.
                    if (value.Count() >= 5)
                    {
                        // On an array, Count() equals Length, so this guard matches the one in
                        // OnPaint.
                        tblMain.ColumnStyles[0].Width = value[0];
                        tblMain.ColumnStyles[1].Width = value[1];
                        tblMain.ColumnStyles[2].Width = value[2];
                        tblMain.ColumnStyles[3].Width = value[3];
                        tblMain.ColumnStyles[4].Width = value[4];
                    }
                }
            }
        }

        /// <summary>
        /// Wired to the box's own CheckedChanged in InitializeComponent, so both a user click and a
        /// ChkChecked assignment come through here.
        /// </summary>
        private void chkMahdoodiat_CheckedChanged(object sender, EventArgs e)
        {
            // Subscribers run before the fields are enabled or disabled, so they still see the old
            // Enabled states.
            if (CheckedChanged != null)
            {
                CheckedChanged();
            }
            // Unticking disables the dates but does not clear them.
            this.dtTarikhAz.Enabled = this.dtTarikhEla.Enabled = this.lblTarikhEla.Enabled = this.lblTarikhAz.Enabled = this.chkMahdoodiat.Checked;
            // Only ticking moves focus; unticking leaves focus where it was.
            if (this.chkMahdoodiat.Checked)
            {
                this.dtTarikhAz.Focus();
            }
        }

        /// <summary>
        /// InitializeComponent fills this with an empty Container, and Dispose releases it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// The child controls are public, so callers read the chosen dates straight from dtTarikhAz
        /// and dtTarikhEla; no property here exposes them.
        /// </summary>
        public TableLayoutPanel tblMain;
        public Label lblTarikhAz;
        public Label lblTarikhEla;
        public ucDate dtTarikhAz;
        public ucDate dtTarikhEla;
        public sCheckBox chkMahdoodiat;

        /// <summary>
        /// components is disposed only on an explicit Dispose, not when disposing is false, and the
        /// base class handles the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cells go box, first caption, first date, second caption, second date; the sixth column
        /// takes the remaining width. The captions and dates start disabled, to match the unticked
        /// box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tblMain = new TableLayoutPanel();
            this.chkMahdoodiat = new sCheckBox();
            this.lblTarikhAz = new Label();
            this.lblTarikhEla = new Label();
            this.dtTarikhAz = new ucDate();
            this.dtTarikhEla = new ucDate();
            this.tblMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 6;
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.chkMahdoodiat, 0, 0);
            this.tblMain.Controls.Add(this.lblTarikhAz, 1, 0);
            this.tblMain.Controls.Add(this.lblTarikhEla, 3, 0);
            this.tblMain.Controls.Add(this.dtTarikhAz, 2, 0);
            this.tblMain.Controls.Add(this.dtTarikhEla, 4, 0);
            this.tblMain.Dock = DockStyle.Fill;
            this.tblMain.Location = new Point(0, 0);
            this.tblMain.Margin = new Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 1;
            this.tblMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblMain.Size = new Size(464, 28);
            this.tblMain.TabIndex = 0;
            // 
            // chkMahdoodiat
            // 
            this.chkMahdoodiat.Dock = DockStyle.Fill;
            this.chkMahdoodiat.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.chkMahdoodiat.Location = new Point(364, 0);
            this.chkMahdoodiat.Margin = new Padding(0);
            this.chkMahdoodiat.Name = "chkMahdoodiat";
            this.chkMahdoodiat.Size = new Size(100, 28);
            this.chkMahdoodiat.TabIndex = 0;
            this.chkMahdoodiat.TabStop = false;
            this.chkMahdoodiat.Tag = "label";
            this.chkMahdoodiat.Text = "محدودیت";
            this.chkMahdoodiat.UseVisualStyleBackColor = true;
            this.chkMahdoodiat.CheckedChanged += new EventHandler(this.chkMahdoodiat_CheckedChanged);
            // 
            // lblTarikhAz
            // 
            this.lblTarikhAz.Dock = DockStyle.Fill;
            this.lblTarikhAz.Enabled = false;
            this.lblTarikhAz.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblTarikhAz.Location = new Point(324, 0);
            this.lblTarikhAz.Margin = new Padding(0);
            this.lblTarikhAz.Name = "lblTarikhAz";
            this.lblTarikhAz.Size = new Size(40, 28);
            this.lblTarikhAz.TabIndex = 5;
            this.lblTarikhAz.Tag = "label";
            this.lblTarikhAz.Text = "از";
            this.lblTarikhAz.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTarikhEla
            // 
            this.lblTarikhEla.Dock = DockStyle.Fill;
            this.lblTarikhEla.Enabled = false;
            this.lblTarikhEla.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblTarikhEla.Location = new Point(144, 0);
            this.lblTarikhEla.Margin = new Padding(0);
            this.lblTarikhEla.Name = "lblTarikhEla";
            this.lblTarikhEla.Size = new Size(40, 28);
            this.lblTarikhEla.TabIndex = 9;
            this.lblTarikhEla.Tag = "label";
            this.lblTarikhEla.Text = "الی";
            this.lblTarikhEla.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dtTarikhAz
            // 
            this.dtTarikhAz.BackColor = Color.LightSlateGray;
            this.dtTarikhAz.Changed = false;
            this.dtTarikhAz.Cursor = Cursors.IBeam;
            this.dtTarikhAz.Dock = DockStyle.Fill;
            this.dtTarikhAz.Enabled = false;
            this.dtTarikhAz.ErrorColor = Color.FromArgb(255, 0, 0);
            this.dtTarikhAz.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.dtTarikhAz.Location = new Point(184, 0);
            this.dtTarikhAz.Margin = new Padding(0);
            this.dtTarikhAz.Name = "dtTarikhAz";
            this.dtTarikhAz.Padding = new Padding(1);
            this.dtTarikhAz.RightToLeft = RightToLeft.Yes;
            this.dtTarikhAz.Size = new Size(140, 28);
            this.dtTarikhAz.TabIndex = 1;
            this.dtTarikhAz.Tag = "date";
            // 
            // dtTarikhEla
            // 
            this.dtTarikhEla.BackColor = Color.LightSlateGray;
            this.dtTarikhEla.Changed = false;
            this.dtTarikhEla.Cursor = Cursors.IBeam;
            this.dtTarikhEla.Dock = DockStyle.Fill;
            this.dtTarikhEla.Enabled = false;
            this.dtTarikhEla.ErrorColor = Color.FromArgb(255, 0, 0);
            this.dtTarikhEla.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.dtTarikhEla.Location = new Point(4, 0);
            this.dtTarikhEla.Margin = new Padding(0);
            this.dtTarikhEla.Name = "dtTarikhEla";
            this.dtTarikhEla.Padding = new Padding(1);
            this.dtTarikhEla.RightToLeft = RightToLeft.Yes;
            this.dtTarikhEla.Size = new Size(140, 28);
            this.dtTarikhEla.TabIndex = 2;
            this.dtTarikhEla.Tag = "date";
            // 
            // ucTarikhAzElaProperty
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.tblMain);
            this.Name = "ucTarikhAzElaProperty";
            this.Size = new Size(464, 28);
            this.tblMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
