// A range of accounts in one row, after ucMoinAzElaProperty: a "restriction" checkbox and a "from" and a "to" picker;
// the checkbox enables both pickers. The kol and detail-account ranges of 110 FrmKartHesab stand on it.
using System;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    /// <summary>
    /// TPicker must be a Control with a parameterless constructor, because the field initializers
    /// create both pickers with new TPicker. The row is one table of three cells: the restriction
    /// box, then "from", then "to".
    /// </summary>
    public class ucAzElaProperty<TPicker> : ALSARIA.Controls.ucBase where TPicker : Control, new()
    {
        /// <summary>
        /// Three columns and one row are fixed here; the constructor adds their styles before
        /// placing the controls.
        /// </summary>
        public TableLayoutPanel tblMain = new TableLayoutPanel { Dock = DockStyle.Fill, Margin = new Padding(0), Padding = new Padding(1), ColumnCount = 3, RowCount = 1 };
        public ALSARIA.Controls.sCheckBox chkMahdoodiat = new ALSARIA.Controls.sCheckBox { Dock = DockStyle.Fill, Margin = new Padding(0), TabStop = false, Text = "محدودیت" };
        /// <summary>
        /// Both pickers start disabled. Only the checkbox handler turns them on, and their tab
        /// order runs from Az (1) to Ela (2).
        /// </summary>
        protected readonly TPicker Az = new TPicker { Dock = DockStyle.Fill, Enabled = false, Margin = new Padding(0), RightToLeft = RightToLeft.Yes, TabIndex = 1 };
        protected readonly TPicker Ela = new TPicker { Dock = DockStyle.Fill, Enabled = false, Margin = new Padding(0), RightToLeft = RightToLeft.Yes, TabIndex = 2 };
        /// <summary>
        /// Holds the last array given to lstColumnsSize; null until it is set.
        /// </summary>
        int[] _lstColumnsSize;

        public ucAzElaProperty()
        {
            // The checkbox column is fixed at 100 pixels and the two pickers split the rest
            // evenly. At the default width of 571 less 2 pixels of padding, each picker gets about
            // (569 - 100) / 2 ≈ 234 pixels.
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tblMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblMain.Controls.Add(chkMahdoodiat, 0, 0);
            tblMain.Controls.Add(Az, 1, 0);
            tblMain.Controls.Add(Ela, 2, 0);
            // Wired once. Setting ChkChecked from code runs the same handler whenever the value
            // changes.
            chkMahdoodiat.CheckedChanged += chkMahdoodiat_CheckedChanged;
            Controls.Add(tblMain);
            Size = new System.Drawing.Size(571, 28);
        }

        public string ChkText
        {
            get { return chkMahdoodiat.Text; }
            set { chkMahdoodiat.Text = value; }
        }

        /// <summary>
        /// Writing this raises CheckedChanged on a real change, so the pickers are enabled or
        /// disabled and may take focus.
        /// </summary>
        public bool ChkChecked
        {
            get { return chkMahdoodiat.Checked; }
            set { chkMahdoodiat.Checked = value; }
        }

        /// <summary>The width of the restriction column.</summary>
        public int[] lstColumnsSize
        {
            get { return _lstColumnsSize; }
            set
            {
                // The array is kept even when it is null or empty, but only its first entry is
                // applied. For example {120, 50} makes the checkbox column 120 pixels wide and
                // ignores 50.
                _lstColumnsSize = value;
                if (value != null && value.Length >= 1)
                    tblMain.ColumnStyles[0].Width = value[0];
            }
        }

        private void chkMahdoodiat_CheckedChanged(object sender, EventArgs e)
        {
            // Both pickers follow the box. Unchecking disables them but leaves their picked values
            // as they are, and focus moves to Az only when the box turns on.
            Az.Enabled = Ela.Enabled = chkMahdoodiat.Checked;
            if (chkMahdoodiat.Checked)
                Az.Focus();
        }
    }

    /// <summary>A range of kol (general) accounts (110 FrmKartHesab).</summary>
    public class ucKolAzElaProperty : ucAzElaProperty<ucKolProperty>
    {
        public ucKolAzElaProperty()
        {
            // Captions are set here, after the base field initializers have created the pickers.
            Az.LabelName.Text = "از";
            Ela.LabelName.Text = "الی";
        }

        /// <summary>
        /// These expose the pickers so forms can read the picked range. The properties below simply
        /// pass through to each picker's own settings.
        /// </summary>
        public ucKolProperty ucKolAz { get { return Az; } }
        public ucKolProperty ucKolEla { get { return Ela; } }
        public string btnTextAz { get { return Az.btnText; } set { Az.btnText = value; } }
        public string btnTextEla { get { return Ela.btnText; } set { Ela.btnText = value; } }
        public int[] lstColumnsSizeKolAz { get { return Az.lstColumnsSize; } set { Az.lstColumnsSize = value; } }
        public int[] lstColumnsSizeKolEla { get { return Ela.lstColumnsSize; } set { Ela.lstColumnsSize = value; } }
    }

    /// <summary>A range of detail (tafsili) accounts (110 FrmKartHesab).</summary>
    public class ucTafsiliAzElaProperty : ucAzElaProperty<ucTafsiliProperty>
    {
        public ucTafsiliAzElaProperty()
        {
            // Same captioning as the kol range, for the tafsili pickers.
            Az.LabelName.Text = "از";
            Ela.LabelName.Text = "الی";
        }

        /// <summary>
        /// Pass-throughs to the tafsili pickers, mirroring ucKolAzElaProperty.
        /// </summary>
        public ucTafsiliProperty ucTafsiliAz { get { return Az; } }
        public ucTafsiliProperty ucTafsiliEla { get { return Ela; } }
        public string btnTextAz { get { return Az.btnText; } set { Az.btnText = value; } }
        public string btnTextEla { get { return Ela.btnText; } set { Ela.btnText = value; } }
        public int[] lstColumnsSizeTafsiliAz { get { return Az.lstColumnsSize; } set { Az.lstColumnsSize = value; } }
        public int[] lstColumnsSizeTafsiliEla { get { return Ela.lstColumnsSize; } set { Ela.lstColumnsSize = value; } }
    }
}
