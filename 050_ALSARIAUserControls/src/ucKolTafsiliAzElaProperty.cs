/*
 * Range pickers ("from"/"to" with a limit checkbox) for Kol accounts and Tafsili accounts, as
 * ucMoinAzElaProperty is for Moin accounts. Written from their callers (110 FrmDaftar, FrmKartHesab):
 * ChkChecked/ChkText, btnTextAz/Ela, the column-size pass-throughs and the two child pickers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    /// <summary>
    /// "from"/"to" pair of Kol pickers with a limit checkbox, as ucMoinAzElaProperty is for Moin.
    /// </summary>
    public class ucKolAzElaProperty : ALSARIA.Controls.ucBase
    {
        public delegate void delCheckedChanged();
        public event delCheckedChanged CheckedChanged;

        public TableLayoutPanel tblMain;
        public ALSARIA.Controls.sCheckBox chkMahdoodiat;
        public ucKolProperty ucKolAz;
        public ucKolProperty ucKolEla;
        int[] _lstColumnsSize;

        public ucKolAzElaProperty()
        {
            tblMain = new TableLayoutPanel();
            chkMahdoodiat = new ALSARIA.Controls.sCheckBox();
            ucKolAz = new ucKolProperty();
            ucKolEla = new ucKolProperty();
            tblMain.SuspendLayout();
            SuspendLayout();
            tblMain.ColumnCount = 3;
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tblMain.RowCount = 1;
            tblMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblMain.Controls.Add(chkMahdoodiat, 0, 0);
            tblMain.Controls.Add(ucKolAz, 1, 0);
            tblMain.Controls.Add(ucKolEla, 2, 0);
            tblMain.Dock = DockStyle.Fill;
            tblMain.Margin = new Padding(0);
            chkMahdoodiat.Dock = ucKolAz.Dock = ucKolEla.Dock = DockStyle.Fill;
            chkMahdoodiat.CheckedChanged += chkMahdoodiat_CheckedChanged;
            Controls.Add(tblMain);
            Size = new System.Drawing.Size(571, 28);
            tblMain.ResumeLayout(false);
            ResumeLayout(false);

            lstColumnsSize = new int[] { 100 };
            ucKolAz.LabelText = "از";
            ucKolEla.LabelText = "الی";
            chkMahdoodiat.Text = "محدودیت";
            ucKolAz.Enabled = ucKolEla.Enabled = false;
        }

        [DefaultValue("محدودیت")]
        public string ChkText
        {
            get { return chkMahdoodiat.Text; }
            set { chkMahdoodiat.Text = value; }
        }

        public bool ChkChecked
        {
            get { return chkMahdoodiat.Checked; }
            set { chkMahdoodiat.Checked = value; }
        }

        public string btnTextAz
        {
            get { return ucKolAz.btnText; }
            set { ucKolAz.btnText = value; }
        }

        public string btnTextEla
        {
            get { return ucKolEla.btnText; }
            set { ucKolEla.btnText = value; }
        }

        public int[] lstColumnsSizeKolAz
        {
            get { return ucKolAz.lstColumnsSize; }
            set { ucKolAz.lstColumnsSize = value; }
        }

        public int[] lstColumnsSizeKolEla
        {
            get { return ucKolEla.lstColumnsSize; }
            set { ucKolEla.lstColumnsSize = value; }
        }

        /// <summary>Width of the checkbox column (element 0).</summary>
        public int[] lstColumnsSize
        {
            get { return _lstColumnsSize; }
            set
            {
                _lstColumnsSize = value;
                if (value != null && value.Length >= 1)
                    tblMain.ColumnStyles[0].Width = value[0];
            }
        }

        private void chkMahdoodiat_CheckedChanged(object sender, EventArgs e)
        {
            CheckedChanged?.Invoke();
            ucKolAz.Enabled = ucKolEla.Enabled = chkMahdoodiat.Checked;
            if (chkMahdoodiat.Checked)
                ucKolAz.Focus();
        }
    }

    /// <summary>
    /// "from"/"to" pair of Tafsili pickers with a limit checkbox, as ucMoinAzElaProperty is for Moin.
    /// </summary>
    public class ucTafsiliAzElaProperty : ALSARIA.Controls.ucBase
    {
        public delegate void delCheckedChanged();
        public event delCheckedChanged CheckedChanged;

        public TableLayoutPanel tblMain;
        public ALSARIA.Controls.sCheckBox chkMahdoodiat;
        public ucTafsiliProperty ucTafsiliAz;
        public ucTafsiliProperty ucTafsiliEla;
        int[] _lstColumnsSize;

        public ucTafsiliAzElaProperty()
        {
            tblMain = new TableLayoutPanel();
            chkMahdoodiat = new ALSARIA.Controls.sCheckBox();
            ucTafsiliAz = new ucTafsiliProperty();
            ucTafsiliEla = new ucTafsiliProperty();
            tblMain.SuspendLayout();
            SuspendLayout();
            tblMain.ColumnCount = 3;
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tblMain.RowCount = 1;
            tblMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblMain.Controls.Add(chkMahdoodiat, 0, 0);
            tblMain.Controls.Add(ucTafsiliAz, 1, 0);
            tblMain.Controls.Add(ucTafsiliEla, 2, 0);
            tblMain.Dock = DockStyle.Fill;
            tblMain.Margin = new Padding(0);
            chkMahdoodiat.Dock = ucTafsiliAz.Dock = ucTafsiliEla.Dock = DockStyle.Fill;
            chkMahdoodiat.CheckedChanged += chkMahdoodiat_CheckedChanged;
            Controls.Add(tblMain);
            Size = new System.Drawing.Size(571, 28);
            tblMain.ResumeLayout(false);
            ResumeLayout(false);

            lstColumnsSize = new int[] { 100 };
            ucTafsiliAz.LabelText = "از";
            ucTafsiliEla.LabelText = "الی";
            chkMahdoodiat.Text = "محدودیت";
            ucTafsiliAz.Enabled = ucTafsiliEla.Enabled = false;
        }

        [DefaultValue("محدودیت")]
        public string ChkText
        {
            get { return chkMahdoodiat.Text; }
            set { chkMahdoodiat.Text = value; }
        }

        public bool ChkChecked
        {
            get { return chkMahdoodiat.Checked; }
            set { chkMahdoodiat.Checked = value; }
        }

        public string btnTextAz
        {
            get { return ucTafsiliAz.btnText; }
            set { ucTafsiliAz.btnText = value; }
        }

        public string btnTextEla
        {
            get { return ucTafsiliEla.btnText; }
            set { ucTafsiliEla.btnText = value; }
        }

        public int[] lstColumnsSizeTafsiliAz
        {
            get { return ucTafsiliAz.lstColumnsSize; }
            set { ucTafsiliAz.lstColumnsSize = value; }
        }

        public int[] lstColumnsSizeTafsiliEla
        {
            get { return ucTafsiliEla.lstColumnsSize; }
            set { ucTafsiliEla.lstColumnsSize = value; }
        }

        /// <summary>Width of the checkbox column (element 0).</summary>
        public int[] lstColumnsSize
        {
            get { return _lstColumnsSize; }
            set
            {
                _lstColumnsSize = value;
                if (value != null && value.Length >= 1)
                    tblMain.ColumnStyles[0].Width = value[0];
            }
        }

        private void chkMahdoodiat_CheckedChanged(object sender, EventArgs e)
        {
            CheckedChanged?.Invoke();
            ucTafsiliAz.Enabled = ucTafsiliEla.Enabled = chkMahdoodiat.Checked;
            if (chkMahdoodiat.Checked)
                ucTafsiliAz.Focus();
        }
    }
}
