/*
 * Lets the user pick an image file for one goods item and records the file's path as a property of
 * that item. The file picker only fills the path box. Saving checks that the path is non-empty and
 * that the file exists. Then, inside one database transaction, it deletes the item's existing
 * properties of this type and adds a new one whose value is the path. On success the dialog
 * returns true, and callers read SelectedPath to show the new image.
 */
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Controls.Wpf;
using ALSARIA.Entity;
using Microsoft.Win32;
using System;
using System.IO;
using System.Windows;

namespace ALSARIA.Trade.Sale.Wpf.Control.Windows
{
    /// <summary>
    /// Interaction logic for ChangePictureWindow.xaml
    /// </summary>
    public partial class ChangePictureWindow : BaseNewWindow
    {
        /// <summary>
        /// Used both as the new property's Dom_ID and, cast to Enums.KalaPropertyType, as the type
        /// filter for the delete, so both calls act on the same kind of property.
        /// </summary>
        const int PropertyType_KalaMenuRestooran = 2186;

        int kalId = 0;

        /// <summary>
        /// kalId is kept for the save and is not checked here, so any value the caller passes
        /// reaches the business layer unchanged.
        /// </summary>
        public ChangePictureWindow(int kalId)
        {
            InitializeComponent();

            this.kalId = kalId;
        }

        /// <summary>
        /// If the picker is cancelled, the current path text stays as it was.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "انتخاب تصویر";
            dlg.Filter = "Image Files(*.jpg; *.jpeg; *.gif; *.bmp)|*.jpg; *.jpeg; *.gif; *.bmp";
            dlg.Multiselect = false;

            Nullable<bool> result = dlg.ShowDialog();

            if (result == true)
            {
                string filename = dlg.FileName;
                this.txtPath.Text = filename;
            }
        }

        public string SelectedPath
        {
            get
            {
                // Trimmed the same way as in the save checks, so callers get exactly the value
                // that was stored.
                return this.txtPath.Text.Trim();
            }
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtPath.Text.Trim()))
            {
                MessageBox.Show("لطفا مسیر فایل تصویر را انتخاب نمایید.");
                return;
            }

            if (!File.Exists(this.txtPath.Text.Trim()))
            {
                MessageBox.Show("مسئر فایل وجود ندارد.");
                return;
            }

            // Only the file path is stored, not the image data, so the picture shown later depends
            // on the file staying at that path.
            KalaProperty kp = new KalaProperty()
            {
                Kal_ID = kalId,
                Dom_ID = PropertyType_KalaMenuRestooran,
                Value = this.txtPath.Text.Trim()
            };

            KalaPropertyBll bll = new KalaPropertyBll(CurrentUser);
            using (var db = GetDb())
            {
                var tran = db.Database.BeginTransaction();

                try
                {
                    // The delete runs before the add on the same context and transaction, so if
                    // either call throws, both are rolled back and the old property stays.
                    bll.DeleteByKal_ID(this.kalId, (Enums.KalaPropertyType)PropertyType_KalaMenuRestooran, db);
                    bll.Add(kp, db);

                    tran.Commit();
                }
                catch (Exception ee)
                {
                    tran.Rollback();
                    MessageBox.Show(ee.Message);
                    return;
                }
            }

            // Reached only after a commit; any exception returns early and leaves the window open.
            this.DialogResult = true;
            this.Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }
    }
}
