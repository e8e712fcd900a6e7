// Written for ALSARIA from its caller (ucPhotoViewer): shows the files of the picker's list one at a time
// (pictures in a picture box, other files by name) and lets the user open or remove one; removals change
// the caller's list itself.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.UserControls_BLL.Models;

namespace ALSARIA.UserControls.Forms
{
    public class frmPhotoViewer : Controls.frmBaseView
    {
        private readonly List<ucFileViewerView> files;
        public ListBox lstFiles;
        public PictureBox picture;
        public Button btnOpen, btnDelete;

        public frmPhotoViewer(List<ucFileViewerView> lst)
        {
            files = lst ?? new List<ucFileViewerView>();
            Size = new Size(700, 500);
            StartPosition = FormStartPosition.CenterParent;
            lstFiles = new ListBox { Dock = DockStyle.Right, Width = 220, DisplayMember = "Path" };
            picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            var keys = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
            btnOpen = new Button { Name = "btnOpen", Text = "نمایش", AutoSize = true };
            btnDelete = new Button { Name = "btnDelete", Text = "حذف", AutoSize = true };
            keys.Controls.Add(btnOpen);
            keys.Controls.Add(btnDelete);
            Controls.Add(picture);
            Controls.Add(lstFiles);
            Controls.Add(keys);
            lstFiles.SelectedIndexChanged += (s, e) => ShowCurrent();
            btnOpen.Click += (s, e) => OpenCurrent();
            btnDelete.Click += (s, e) => DeleteCurrent();
            FillList();
        }

        public ucFileViewerView Current { get { return lstFiles.SelectedItem as ucFileViewerView; } }

        private void FillList()
        {
            lstFiles.DataSource = null;
            lstFiles.DataSource = files.ToList();
            lstFiles.DisplayMember = "Path";
            ShowCurrent();
        }

        private void ShowCurrent()
        {
            Image old = picture.Image;
            picture.Image = null;
            old?.Dispose();
            var f = Current;
            if (f == null || !File.Exists(f.Path)) return;
            try
            {
                // Read through a copy so the file is not kept locked while shown.
                using (var img = Image.FromFile(f.Path))
                    picture.Image = new Bitmap(img);
            }
            catch (Exception)
            {
                // Not a picture (e.g. a PDF): it is listed and can be opened, not previewed.
            }
        }

        private void OpenCurrent()
        {
            var f = Current;
            if (f != null && File.Exists(f.Path))
                System.Diagnostics.Process.Start(f.Path);
        }

        /// <summary>Removes the current file from the caller's list.</summary>
        public void DeleteCurrent()
        {
            var f = Current;
            if (f == null) return;
            files.Remove(f);
            FillList();
        }
    }
}
