/*
 * Keeps a list of attached file entries behind a one-row strip: a label showing the count, and two
 * buttons. One button opens a file dialog that appends photos or PDFs, and the other opens
 * frmPhotoViewer on the same list. Every change to the list ends in _SetCount, which refreshes the
 * label. SetData replaces the list from text, and GetData serializes it back.
 */
using ALSARIA.Resource;
using ALSARIA.UserControls.Forms;
using ALSARIA.UserControls_BLL.Models;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    public class ucPhotoViewer : Controls.ucBase
    {
        private IContainer components = null;
        public TableLayoutPanel tbl;
        public Controls.sButton btnView;
        public Label lblCount;
        private Controls.sToolTip toolTip;
        public Controls.sButton btnAttachment;

        public ucPhotoViewer()
        {
            InitializeComponent();
            lblCount.Text = "--";
            btnView.Image = Images.Png(ImageType.icon_10111); ;
            btnAttachment.Image = Images.Png(ImageType.png631351717);
        }
        public void Init()
        { }


        /// <summary>
        /// Reads and writes the label directly, so a value set here is overwritten by the next
        /// _SetCount call.
        /// </summary>
        [DefaultValue("--")]
        public string LabelText
        {
            get
            {
                return lblCount.Text;
            }
            set
            {
                lblCount.Text = value;
            }
        }

        [DefaultValue(false)]
        public bool ShowAttachment
        {
            get; set;
        }

        private void BtnView_Click(object sender, EventArgs e)
        {
            frmPhotoViewer f = new frmPhotoViewer(lst);
            f.ShowDialog();
            f.Dispose();
            // Recounts after the dialog closes so the label matches the list as it then stands.
            _SetCount();
        }

        private void BtnAttachment_Click(object sender, EventArgs e)
        {
            string[] files;
            using (OpenFileDialog fd = new OpenFileDialog())
            {
                fd.Filter = "Photo|*.jpg;*.png;*.gif|PDF|*.pdf";
                fd.Multiselect = true;
                // Cancelling the dialog leaves both the list and the label unchanged.
                if (fd.ShowDialog() != DialogResult.OK) return;
                files = fd.FileNames;
            }
            if (lst == null)
            {
                lst = new List<ucFileViewerView>();
            }
            foreach (var item in files)
            {
                // Each ID is one more than the current maximum, or 0 for an empty list. Max is
                // re-evaluated for every file, so adding two files when the IDs are 0 and 3 gives
                // 4 and 5.
                lst.Add(new ucFileViewerView()
                {
                    ID = lst.Any() ? lst.Max(t => t.ID) + 1 : 0,
                    Path = item
                });
            }
            _SetCount();
        }

        void _SetCount()
        {
            // Creates the list if it is still null, so later adds and counts always have a list to
            // work on.
            if (lst == null)
            {
                lst = new List<ucFileViewerView>();
            }
            lblCount.Text = lst.Count.ToString() + " " + "عدد";
        }
        List<ucFileViewerView> lst;
        public string GetData()
        {
            return Utility.Common.Serialize(lst);
        }

        public void SetData(string json)
        {
            // Replaces the whole list rather than merging, then recounts.
            lst = Utility.Common.Deserialize<ucFileViewerView>(json);
            _SetCount();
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
            btnView = new Controls.sButton();
            lblCount = new Label();
            btnAttachment = new Controls.sButton();
            toolTip = new Controls.sToolTip();
            tbl.SuspendLayout();
            SuspendLayout();
            // 
            // tbl
            // 
            tbl.ColumnCount = 3;
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 45F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 45F));
            tbl.Controls.Add(btnView, 1, 0);
            tbl.Controls.Add(lblCount, 0, 0);
            tbl.Controls.Add(btnAttachment, 2, 0);
            tbl.Dock = DockStyle.Fill;
            tbl.Location = new Point(0, 0);
            tbl.Margin = new Padding(0);
            tbl.Name = "tbl";
            tbl.RowCount = 1;
            tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tbl.Size = new Size(333, 32);
            tbl.TabIndex = 1;
            toolTip.SetToolTip(tbl, "");
            // 
            // btnView
            // 
            btnView.Dock = DockStyle.Fill;
            btnView.Font = new Font(SystemFonts.DefaultFont.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnView.Location = new Point(45, 0);
            btnView.Margin = new Padding(0);
            btnView.Name = "btnView";
            btnView.Size = new Size(45, 32);
            btnView.TabIndex = 2;
            btnView.TabStop = false;
            btnView.Tag = "";
            btnView.TextAlign = ContentAlignment.MiddleRight;
            btnView.ThemeIconID = "";
            btnView.UseVisualStyleBackColor = true;
            btnView.Click += new EventHandler(BtnView_Click);
            // 
            // lblCount
            // 
            lblCount.Dock = DockStyle.Fill;
            lblCount.Font = new Font(SystemFonts.DefaultFont.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblCount.Location = new Point(90, 0);
            lblCount.Margin = new Padding(0);
            lblCount.Name = "lblCount";
            lblCount.Size = new Size(243, 32);
            lblCount.TabIndex = 6;
            lblCount.Tag = "";
            lblCount.Text = "--";
            lblCount.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnAttachment
            // 
            btnAttachment.Dock = DockStyle.Fill;
            btnAttachment.Font = new Font(SystemFonts.DefaultFont.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnAttachment.Location = new Point(0, 0);
            btnAttachment.Margin = new Padding(0);
            btnAttachment.Name = "btnAttachment";
            btnAttachment.Size = new Size(45, 32);
            btnAttachment.TabIndex = 2;
            btnAttachment.TabStop = false;
            btnAttachment.Tag = "";
            btnAttachment.TextAlign = ContentAlignment.MiddleRight;
            btnAttachment.ThemeIconID = "";
            btnAttachment.UseVisualStyleBackColor = true;
            btnAttachment.Click += new EventHandler(BtnAttachment_Click);
            // 
            // ucPhotoViewer
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(tbl);
            Margin = new Padding(4, 3, 4, 3);
            Name = "ucPhotoViewer";
            Size = new Size(333, 32);
            tbl.ResumeLayout(false);
            ResumeLayout(false);
        }

    }
}
