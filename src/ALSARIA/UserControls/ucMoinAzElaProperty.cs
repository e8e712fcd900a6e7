/*
 * Pairs two account pickers, "from" (ucMoinAz) and "to" (ucMoinEla), with a checkbox in a one-row
 * table layout. Ticking or clearing the checkbox first notifies the host form, then enables or
 * disables both pickers together. The label, button-text and column-size properties simply pass
 * through to the child controls. The width of the first table column comes from lstColumnsSize and
 * is reapplied on every paint.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    public partial class ucMoinAzElaProperty : ALSARIA.Controls.ucBase
    {
        /// <summary>
        /// The event carries no arguments, so a handler must read the checkbox state from the
        /// control itself.
        /// </summary>
        public delegate void delCheckedChanged();

        int[] _lstColumnsSize;

       public ucMoinAzElaProperty()
        {
            InitializeComponent();

            // A single entry of 100 matches the 100-pixel absolute first column that the designer
            // creates.
            lstColumnsSize = new int[] { 100 };
            ucMoinAz.LabelName.Text = "از";
            ucMoinEla.LabelName.Text = "الی";
            chkMahdoodiat.Text = "محدودیت";
        }

        /// <summary>
        /// از برای تغییر لیبل
        /// </summary>
        [DefaultValue("از")]
        public string LabebAz
        {
            get { return ucMoinAz.LabelName.Text; }
            set { ucMoinAz.LabelName.Text = value; }
        }

        /// <summary>
        /// الی برای تغییر لیبل
        /// </summary>
        [DefaultValue("الی")]
        public string LabelEla
        {
            get { return ucMoinEla.LabelName.Text; }
            set { ucMoinEla.LabelName.Text = value; }
        }

        /// <summary>
        /// محدودیت برای تغییر
        /// </summary>
        [DefaultValue("محدودیت")]
        public string ChkText
        {
            get { return chkMahdoodiat.Text; }
            set { chkMahdoodiat.Text = value; }
        }

        /// <summary>
        /// چک باکس محدودیت
        /// </summary>
        public bool ChkChecked
        {
            get { return chkMahdoodiat.Checked; }
            set
            {
                chkMahdoodiat.Checked = value;
            }
        }
        public event delCheckedChanged CheckedChanged;
        protected override void OnPaint(PaintEventArgs e)
        {
            // Only element 0 is used, and it is applied on every paint, so an array such as {150}
            // sets the checkbox column to 150 pixels here.
            if (lstColumnsSize != null && lstColumnsSize.Count() >= 1)
            {
                tblMain.ColumnStyles[0].Width = lstColumnsSize[0];
            }

            base.OnPaint(e);
        }
        public string btnTextAz
        {
            get { return ucMoinAz.btnText; }
            set { ucMoinAz.btnText = value; }
        }
        public string btnTextEla
        {
            get { return ucMoinEla.btnText; }
            set { ucMoinEla.btnText = value; }
        }

        /// <summary>
        /// اندازه ستونهای کنترل از
        /// </summary>
        public int[] lstColumnsSizeMoinAz
        {
            get { return ucMoinAz.lstColumnsSize; }
            set { ucMoinAz.lstColumnsSize = value; }
        }

        /// <summary>
        /// اندازه ستونهای کنترل الی
        /// </summary>
        public int[] lstColumnsSizeMoinEla
        {
            get { return ucMoinEla.lstColumnsSize; }
            set { ucMoinEla.lstColumnsSize = value; }
        }

        /// <summary>
        /// اندازه لیبل و ستون از و الی
        /// </summary>
        [DefaultValue(typeof(int[]), "100")]
        public int[] lstColumnsSize
        {
            get { return _lstColumnsSize; }
            set
            {
                _lstColumnsSize = value;
                // The setter resizes at once only for arrays of three or more entries; shorter
                // arrays wait for OnPaint.
                if (value != null && value.Count() >= 3)
                {
                    tblMain.ColumnStyles[0].Width = value[0];
                }
            }

        }

        private void chkMahdoodiat_CheckedChanged(object sender, EventArgs e)
        {
            // The host is notified before the pickers' Enabled state changes, so a subscriber
            // still sees the old state.
            if (CheckedChanged != null)
            {
                CheckedChanged();
            }

            ucMoinAz.Enabled = ucMoinEla.Enabled = chkMahdoodiat.Checked;
            if (chkMahdoodiat.Checked)
            {
                // Focus moves to the "from" picker only when the restriction is switched on.
                ucMoinAz.Focus();
            }
        }
    }
}
