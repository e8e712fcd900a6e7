/*
 * Shows a scale weight in a single clickable label with a scale image. The image and the bold font
 * size are chosen from the control's height, and a click raises LblScalesClicked with the parsed
 * weight. Weight formats values to three decimals when set and parses the label text when read.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Resource;
using ALSARIA.Utility;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Trade.Scales.uc
{
    public class ucScalesProperty : ucBase
    {
        #region *** Parameters ***
        string fontName = "IranSans";
        #endregion

        #region *** Constructor & Events ***
        public ucScalesProperty()
        {
            InitializeComponent();
            // The large image fits the designer height of 52. The handler is attached after
            // InitializeComponent, so it first runs on a later resize.
            lblScales.Image = Images.Png(ImageType.ScalesImage_433x544_Red);
            this.SizeChanged += ucScalesProperty_SizeChanged;
        }

        public void Init()
        {
        }

        private void ucScalesProperty_SizeChanged(object sender, EventArgs e)
        {
            // Bands are tested in order, so a boundary value takes the first match. A height of 26
            // gives 12 pt, 39 gives 16 pt, and 40 gives 22 pt.
            if(this.Height <= 26)
            {
                lblScales.Image = Images.Png(ImageType.ScalesImage_21x26_Red);
                SetScalesFont(12);
            }
            else if(this.Height >= 26 && this.Height <= 39)
            {
                lblScales.Image = Images.Png(ImageType.ScalesImage_26x32_Red);
                SetScalesFont(16);
            }
            else if(this.Height >= 39)
            {
                lblScales.Image = Images.Png(ImageType.ScalesImage_433x544_Red);
                SetScalesFont(22);
            }
        }

        private void SetScalesFont(float size)
        {
            Font newFont = new Font(fontName, size, FontStyle.Bold);
            // An equal font is discarded and the label keeps its current one. Otherwise the old
            // font is disposed only after the label has switched to the new font.
            if (newFont.Equals(lblScales.Font))
            {
                newFont.Dispose();
                return;
            }
            Font oldFont = lblScales.Font;
            lblScales.Font = newFont;
            oldFont.Dispose();
        }
        #endregion

        #region *** Properties ***
        public double Weight
        {
            get
            {
                return lblScales.Text.ToDouble();
            }
            set
            {
                // n3 follows the current culture, so 1234.5 becomes 1,234.500 under en-US.
                lblScales.Text = value.ToString("n3");
            }
        }
        #endregion

        #region *** Events ***
        //رویدادهای ترازو
        public delegate void delLblScalesClicked(double weight);
        public event delLblScalesClicked LblScalesClicked;
        #endregion

        #region *** Methods ***
        private void lblScales_Click(object sender, EventArgs e)
        {
            // Raised only when there is a subscriber. The weight is read back from the label text,
            // so it has already been rounded to three decimals.
            if (LblScalesClicked != null)
            {
                LblScalesClicked(lblScales.Text.ToDouble());
            }
        }
        #endregion

        #region *** Designer ***
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblScales;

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
            this.lblScales = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblScales
            // 
            this.lblScales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblScales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblScales.Font = new System.Drawing.Font("IranSans", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblScales.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblScales.Location = new System.Drawing.Point(0, 0);
            this.lblScales.Name = "lblScales";
            this.lblScales.Size = new System.Drawing.Size(200, 52);
            this.lblScales.TabIndex = 0;
            this.lblScales.Text = "";
            this.lblScales.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblScales.Click += new System.EventHandler(this.lblScales_Click);
            // 
            // ucScalesProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblScales);
            this.Name = "ucScalesProperty";
            this.Size = new System.Drawing.Size(200, 52);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
