/*
 * Shows a fixed caption beside a read-only text box that holds a name read from the Karbars table,
 * laid out in a two-column table. On Load the box is filled with the name for CodeKarbar, or the
 * current user's name if it is 0, from the database, or cleared if no row matches. Assigning
 * CodeKarbar afterwards replaces that with the name for the given ID, or with the current user's
 * in-memory name for 0. If CodeKarbar is set before the control first loads, Load keeps its name.
 * The label column's width comes from lstColumnsSize and is reapplied on every paint.
 */
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Controls;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    public class ucKarbarSabtKonandehProperty : Controls.ucBase
    {
        private System.ComponentModel.IContainer components = null;
        public TableLayoutPanel tbl;
        public Label LabelName;
        public sTextBox txt;

        /// <summary>
        /// The setter below treats zero as the current user.
        /// </summary>
        int _CodeKarbar = 0;
        public int CodeKarbar
        {
            get
            {
                return _CodeKarbar;
            }
            set
            {
                _CodeKarbar = value;
                // In the designer the ID is only stored, so no database is opened.
                if (DesignMode)
                {
                }
                else
                {
                    // For zero the name comes straight from UserStatic.CurrentUser, with no query.
                    if (value == 0)
                    {
                        txt.Text = UserStatic.CurrentUser.Name;
                    }
                    else
                    {
                        using (HesabdariDBDataContext db = GetDb())
                        {
                            Karbar karbar = db.Karbars.FirstOrDefault(a => a.ID == value);
                            // FirstOrDefault gives null for an unknown ID, and the box is then
                            // cleared rather than keeping an earlier name.
                            if (karbar != null)
                            {
                                txt.Text = karbar.Name;
                            }
                            else
                            {
                                txt.Text = "";
                            }
                        }
                    }
                }
            }
        }

        [System.ComponentModel.DefaultValue("کاربر ثبت کننده")]
        public string LabelText
        {
            get
            {
                return LabelName.Text;
            }
            set
            {
                LabelName.Text = value;
            }
        }
        public string txtText
        {
            get
            {
                return txt.Text;
            }
            set
            {
                txt.Text = value;
            }
        }
        [System.ComponentModel.DefaultValue("کاربر ثبت کننده")]
        public string txtWaterMarkText
        {
            get
            {
                return txt.WaterMark;
            }
            set
            {
                txt.WaterMark = value;
            }
        }
        public ucKarbarSabtKonandehProperty()
        {
            InitializeComponent();
            LabelName.Text = "کاربر ثبت کننده";
        }
        int[] _lstColumnsSize;
        [System.ComponentModel.DefaultValue(typeof(int[]), "100")]
        public int[] lstColumnsSize
        {
            get { return _lstColumnsSize; }
            set
            {
                _lstColumnsSize = value;
                // Only the first element is used. Null or an empty array leaves the label column
                // at its current width, which is 120 from InitializeComponent.
                if (value != null && value.Count() >= 1)
                {
                    tbl.ColumnStyles[0].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[0].Width = value[0];
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (lstColumnsSize != null && lstColumnsSize.Count() >= 1)
            {
                // Reapplied on every paint, so any other change to the first column's width is
                // reset to the stored value.
                tbl.ColumnStyles[0].Width = lstColumnsSize[0];
            }
            base.OnPaint(e);
        }
        private void ucKarbarSabtKonandehProperty_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
            }
            else
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    // Looks up CodeKarbar, or the current user when it is zero.
                    int id = _CodeKarbar != 0 ? _CodeKarbar : UserStatic.CurrentUser.ID;
                    Karbar karbar = db.Karbars.FirstOrDefault(a => a.ID == id);
                    if (karbar != null)
                    {
                        txt.Text = karbar.Name;
                    }
                    else
                    {
                        txt.Text = "";
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            tbl = new TableLayoutPanel();
            LabelName = new Label();
            txt = new sTextBox();
            tbl.SuspendLayout();
            SuspendLayout();
            tbl.ColumnCount = 2;
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tbl.Controls.Add(LabelName, 0, 0);
            tbl.Controls.Add(txt, 1, 0);
            tbl.Dock = DockStyle.Fill;
            tbl.Location = new Point(0, 0);
            tbl.Margin = new Padding(0);
            tbl.Name = "tbl";
            tbl.RowCount = 1;
            tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tbl.Size = new Size(380, 28);
            tbl.TabIndex = 4;
            LabelName.Dock = DockStyle.Fill;
            LabelName.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            LabelName.Location = new Point(260, 0);
            LabelName.Margin = new Padding(0);
            LabelName.Name = "LabelName";
            LabelName.Size = new Size(120, 28);
            LabelName.TabIndex = 6;
            LabelName.Tag = "LabelName";
            LabelName.Text = "کاربر ثبت کننده";
            LabelName.TextAlign = ContentAlignment.MiddleRight;
            txt.Dock = DockStyle.Fill;
            txt.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txt.HelpIndex = null;
            txt.Location = new Point(0, 0);
            txt.Margin = new Padding(0);
            txt.MaxLength = 15;
            txt.Multiline = true;
            txt.Name = "txt";
            txt.ReadOnly = true;
            txt.RightToLeft = RightToLeft.Yes;
            txt.Size = new Size(260, 28);
            txt.TabIndex = 1;
            txt.Tag = "txt";
            txt.WaterMark = "کاربر ثبت کننده";
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(tbl);
            Name = "ucKarbarSabtKonandehProperty";
            Size = new Size(380, 28);
            Load += new EventHandler(ucKarbarSabtKonandehProperty_Load);
            tbl.ResumeLayout(false);
            tbl.PerformLayout();
            ResumeLayout(false);
        }
    }
}
