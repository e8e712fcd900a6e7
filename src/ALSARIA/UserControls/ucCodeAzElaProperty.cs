/*
 * A user control that lays out one table row holding a check box, two labels and two text boxes.
 * Ticking the box enables the labels and text boxes, moves focus to the first text box and raises
 * CheckedChanged; unticking disables them again. The widths of the first five columns come from
 * lstColumnsSize, which are applied both when it is set and again on each paint. ValidationChek
 * copies one validation state to both text boxes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing;
using ALSARIA.Controls;
using System.Drawing.Drawing2D;
using System.Linq;

namespace ALSARIA.UserControls
{
    public class ucCodeAzElaProperty : ucBase
    {

        /// <summary>
        /// Raised before the labels and text boxes are enabled or disabled, so handlers see the
        /// box's new Checked value but the other controls' old Enabled state.
        /// </summary>
        public event delCheckedChanged CheckedChanged;
        public delegate void delCheckedChanged();

        #region Property

        [DefaultValue("از")]
        public string LabeblTarikhAz
        {
            set { this.lblTarikhAz.Text = value; }
            get { return this.lblTarikhAz.Text; }
        }

        [DefaultValue("الی")]
        public string LabelTarikhEla
        {
            set { this.lblTarikhEla.Text = value; }
            get { return this.lblTarikhEla.Text; }
        }

        [DefaultValue("کد")]
        public string ChkText
        {
            get { return this.chkMahdoodiat.Text; }
            set { this.chkMahdoodiat.Text = value; }
        }

        /// <summary>
        /// The setter writes the box's Checked, and the getter reads the box itself, so a user click
        /// changes what it reports.
        /// </summary>
        public bool ChkChecked
        {
            get { return this.chkMahdoodiat.Checked; }
            set
            {
                this.chkMahdoodiat.Checked = value;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The setter applies widths only when the array is assigned. Reapplying them here
            // means changes to the array's elements take effect on the next repaint. Arrays
            // shorter than five are ignored, and any elements past the fifth are never read.
            if (lstColumnsSize != null && lstColumnsSize.Count() >= 5)
            {
                tblMain.ColumnStyles[0].Width = lstColumnsSize[0];
                tblMain.ColumnStyles[1].Width = lstColumnsSize[1];
                tblMain.ColumnStyles[2].Width = lstColumnsSize[2];
                tblMain.ColumnStyles[3].Width = lstColumnsSize[3];
                tblMain.ColumnStyles[4].Width = lstColumnsSize[4];
            }
            base.OnPaint(e);
        }

        int[] _lstColumnsSize = null;

        /// <summary>
        /// With these widths, 100+40+140+40+140 = 460 of the 464-pixel table is used. The sixth,
        /// percent-sized column takes what is left.
        /// </summary>
        [DefaultValue(typeof(int[]), "100,40,140,40,140")]
        public int[] lstColumnsSize
        {
            set
            {
                _lstColumnsSize = value;
                if (value == null) return;
                if (value.Count() < 5) return;
                tblMain.ColumnStyles[0].Width = value[0];
                tblMain.ColumnStyles[1].Width = value[1];
                tblMain.ColumnStyles[2].Width = value[2];
                tblMain.ColumnStyles[3].Width = value[3];
                tblMain.ColumnStyles[4].Width = value[4];
            }
            get { return _lstColumnsSize; }
        }

        ValidationStates _ValidationCheck = ValidationStates.Ok;
        public ValidationStates ValidationChek
        {
            set
            {
                // Kept here so the getter returns the last state assigned, even if either text
                // box's own state is changed later.
                _ValidationCheck = value;
                txtCodeAz.ValidationCheck = value;
                txtCodeEla.ValidationCheck = value;
            }
            get { return _ValidationCheck; }
        }

        #endregion

        #region Event

        public ucCodeAzElaProperty()
        {
            InitializeComponent();
            // Assigned through the property, so the column widths are written as soon as the
            // control is built.
            lstColumnsSize = new int[] { 100, 40, 140, 40, 140 };
            this.lblTarikhAz.Text = "از";
            this.lblTarikhEla.Text = "الی";
            this.chkMahdoodiat.Text = "کد";
        }

        #endregion

        #region Helper

        private void chkMahdoodiat_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckedChanged != null)
            {
                CheckedChanged();
            }

            // Each control starts disabled in the designer code, which matches the box starting
            // unchecked.
            this.txtCodeAz.Enabled = this.txtCodeEla.Enabled = this.lblTarikhEla.Enabled = this.lblTarikhAz.Enabled = this.chkMahdoodiat.Checked;
            if (this.chkMahdoodiat.Checked)
            {
                this.txtCodeAz.Focus();
            }
        }



        #endregion

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.txtCodeEla = new ALSARIA.Controls.sTextBox();
            this.txtCodeAz = new ALSARIA.Controls.sTextBox();
            this.chkMahdoodiat = new ALSARIA.Controls.sCheckBox();
            this.lblTarikhAz = new System.Windows.Forms.Label();
            this.lblTarikhEla = new System.Windows.Forms.Label();
            this.tblMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 6;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.txtCodeEla, 4, 0);
            this.tblMain.Controls.Add(this.txtCodeAz, 2, 0);
            this.tblMain.Controls.Add(this.chkMahdoodiat, 0, 0);
            this.tblMain.Controls.Add(this.lblTarikhAz, 1, 0);
            this.tblMain.Controls.Add(this.lblTarikhEla, 3, 0);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.Padding = new System.Windows.Forms.Padding(1);
            this.tblMain.RowCount = 1;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Size = new System.Drawing.Size(464, 30);
            this.tblMain.TabIndex = 0;
            // 
            // txtCodeEla
            // 
            this.txtCodeEla.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCodeEla.Enabled = false;
            this.txtCodeEla.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCodeEla.HelpIndex = null;
            this.txtCodeEla.Location = new System.Drawing.Point(3, 1);
            this.txtCodeEla.Margin = new System.Windows.Forms.Padding(0);
            this.txtCodeEla.MaxLength = 15;
            this.txtCodeEla.Multiline = true;
            this.txtCodeEla.Name = "txtCodeEla";
            this.txtCodeEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCodeEla.Size = new System.Drawing.Size(140, 28);
            this.txtCodeEla.TabIndex = 2;
            this.txtCodeEla.Tag = "ArzeshEdari";
            this.txtCodeEla.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodeEla.ValidationCheck = ALSARIA.Controls.ValidationStates.Ok;
            this.txtCodeEla.WaterMark = "";
            // 
            // txtCodeAz
            // 
            this.txtCodeAz.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCodeAz.Enabled = false;
            this.txtCodeAz.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCodeAz.HelpIndex = null;
            this.txtCodeAz.Location = new System.Drawing.Point(183, 1);
            this.txtCodeAz.Margin = new System.Windows.Forms.Padding(0);
            this.txtCodeAz.MaxLength = 15;
            this.txtCodeAz.Multiline = true;
            this.txtCodeAz.Name = "txtCodeAz";
            this.txtCodeAz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCodeAz.Size = new System.Drawing.Size(140, 28);
            this.txtCodeAz.TabIndex = 1;
            this.txtCodeAz.Tag = "ArzeshEdari";
            this.txtCodeAz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodeAz.ValidationCheck = ALSARIA.Controls.ValidationStates.Ok;
            this.txtCodeAz.WaterMark = "";
            // 
            // chkMahdoodiat
            // 
            this.chkMahdoodiat.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkMahdoodiat.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkMahdoodiat.Location = new System.Drawing.Point(363, 1);
            this.chkMahdoodiat.Margin = new System.Windows.Forms.Padding(0);
            this.chkMahdoodiat.Name = "chkMahdoodiat";
            this.chkMahdoodiat.Size = new System.Drawing.Size(100, 28);
            this.chkMahdoodiat.TabIndex = 0;
            this.chkMahdoodiat.TabStop = false;
            this.chkMahdoodiat.Tag = "";
            this.chkMahdoodiat.Text = "کد";
            this.chkMahdoodiat.UseVisualStyleBackColor = true;
            this.chkMahdoodiat.CheckedChanged += new System.EventHandler(this.chkMahdoodiat_CheckedChanged);
            // 
            // lblTarikhAz
            // 
            this.lblTarikhAz.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTarikhAz.Enabled = false;
            this.lblTarikhAz.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTarikhAz.Location = new System.Drawing.Point(323, 1);
            this.lblTarikhAz.Margin = new System.Windows.Forms.Padding(0);
            this.lblTarikhAz.Name = "lblTarikhAz";
            this.lblTarikhAz.Size = new System.Drawing.Size(40, 28);
            this.lblTarikhAz.TabIndex = 5;
            this.lblTarikhAz.Tag = "";
            this.lblTarikhAz.Text = "Label Datafrom";
            this.lblTarikhAz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTarikhEla
            // 
            this.lblTarikhEla.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTarikhEla.Enabled = false;
            this.lblTarikhEla.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTarikhEla.Location = new System.Drawing.Point(143, 1);
            this.lblTarikhEla.Margin = new System.Windows.Forms.Padding(0);
            this.lblTarikhEla.Name = "lblTarikhEla";
            this.lblTarikhEla.Size = new System.Drawing.Size(40, 28);
            this.lblTarikhEla.TabIndex = 9;
            this.lblTarikhEla.Tag = "";
            this.lblTarikhEla.Text = "Label Datato";
            this.lblTarikhEla.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sCodeAzElaProperty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tblMain);
            this.Name = "sCodeAzElaProperty";
            this.Size = new System.Drawing.Size(464, 30);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.ResumeLayout(false);

        }

        public TableLayoutPanel tblMain;
        public Label lblTarikhAz;
        public Label lblTarikhEla;
        /// <summary>
        /// The check box has TabStop off, so tabbing skips it and starts at txtCodeAz.
        /// </summary>
        public sCheckBox chkMahdoodiat;
        public sTextBox txtCodeEla;
        public sTextBox txtCodeAz;
    }
}
