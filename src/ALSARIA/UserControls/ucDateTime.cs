/*
 * Places a date control and a time control side by side in a one-row table and treats them as one
 * timestamp. GetDateTime joins the date from dtTarikh with the hour and minute from txtSaat, and
 * SetDateTime splits a DateTime back into the two. The first two column widths come from
 * lstColumnsSize.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Utility;
using ALSARIA.Controls;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;
namespace ALSARIA.UserControls
{
    public class ucDateTime:ucBase
    {
        private int[] m_lstColumnsSize = null;
        #region ViewEntity Params




        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TableLayoutPanel tblMain;
        public ucDate dtTarikh;
        public ucTime txtSaat;

        #endregion

        public ucDateTime()
        {
            InitializeComponent();
            // This must come after InitializeComponent, because the lstColumnsSize setter writes
            // into tblMain's column styles, which only exist once that method has run.
            this.lstColumnsSize = new int[] { 120, 70 };
        }

        protected override void OnPaint(PaintEventArgs e)
        {

            // The widths are applied again on every paint. Only the first two entries are used,
            // and an array with fewer than two entries is stored but never applied. The third
            // column takes the remaining width.
            if (this.lstColumnsSize != null
                && this.lstColumnsSize.Count() >= 2)
            {
                this.tblMain.ColumnStyles[0].Width = this.lstColumnsSize[0];
              

                this.tblMain.ColumnStyles[1].Width = this.lstColumnsSize[1];
          
            }

            base.OnPaint(e);

        }

   

        /// <summary>
        /// آرایه شامل عرض ستون ها
        /// </summary>
        [DefaultValue(typeof(int[]), "100")]
        public int[] lstColumnsSize
        {
            get { return m_lstColumnsSize; }
            set
            {
                m_lstColumnsSize = value;
                if (value != null
                    && value.Count() >= 2)
                {
                    this.tblMain.ColumnStyles[0].Width = value[0];
                    this.tblMain.ColumnStyles[1].Width = value[1];
               
                }

            }
        }


        public DateTime GetDateTime()
        {

            DateTime d = this.dtTarikh.GetDate(), d1;
            // The seconds in the result are always 0.
            d1 = new DateTime(d.Year, d.Month, d.Day,
                this.txtSaat.GetHour(), this.txtSaat.GetMin(), 0);
            return d1;
        }

        public void SetDateTime(DateTime d)
        {

            this.dtTarikh.SetDate(d);
            // The time is passed as minutes since midnight, so 14:30 gives 14*60+30 = 870; seconds
            // are not passed on.
            this.txtSaat.SetShortTime(d.Hour * 60 + d.Minute);
        }




        private void ucDateTime_TextChanged(object sender, EventArgs e)
        {

        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.txtSaat = new ALSARIA.UserControls.ucTime();
            this.dtTarikh = new ALSARIA.UserControls.ucDate();
            this.tblMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 3;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.txtSaat, 1, 0);
            this.tblMain.Controls.Add(this.dtTarikh, 0, 0);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 1;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Size = new System.Drawing.Size(193, 26);
            this.tblMain.TabIndex = 0;
            // 
            // txtSaat
            // 
            this.txtSaat.BackColor = System.Drawing.Color.LightSlateGray;
            this.txtSaat.Changed = false;
            this.txtSaat.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSaat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSaat.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSaat.Location = new System.Drawing.Point(3, 0);
            this.txtSaat.Margin = new System.Windows.Forms.Padding(0);
            this.txtSaat.Name = "txtSaat";
            this.txtSaat.Padding = new System.Windows.Forms.Padding(1);
            this.txtSaat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSaat.SendTab = true;
            this.txtSaat.Size = new System.Drawing.Size(70, 26);
            this.txtSaat.TabIndex = 1;
            this.txtSaat.Tag = "";
            // 
            // dtTarikh
            // 
            this.dtTarikh.BackColor = System.Drawing.Color.LightSlateGray;
            this.dtTarikh.Changed = false;
            this.dtTarikh.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dtTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtTarikh.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtTarikh.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtTarikh.Location = new System.Drawing.Point(73, 0);
            this.dtTarikh.Margin = new System.Windows.Forms.Padding(0);
            this.dtTarikh.Name = "dtTarikh";
            this.dtTarikh.Padding = new System.Windows.Forms.Padding(1);
            this.dtTarikh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtTarikh.Size = new System.Drawing.Size(120, 26);
            this.dtTarikh.TabIndex = 0;
            this.dtTarikh.TextChanged += new ALSARIA.UserControls.ucDate.textChange(this.ucDateTime_TextChanged);
            // 
            // ucDateTime
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblMain);
            this.Name = "ucDateTime";
            this.Size = new System.Drawing.Size(193, 26);
            this.tblMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
