/*
 * Exercises shared UI controls in isolation: loading a form by name, toolbar shortcuts, the yes/no
 * box, the time box's context menu, decimal formatting, the store picker, grid layout persistence
 * and the photo viewer. Modal windows are driven by a 200 ms timer that finds the window among
 * Application.OpenForms, acts on it once and stops. Meanwhile the test thread waits inside the
 * call that opened the window. The picker and grid classes join the database collection because
 * they read or write the shared test database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using Xunit;

namespace ALSARIA.Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// Exposes the protected OnKeyDown so a test can feed key presses to the form without a
        /// keyboard.
        /// </summary>
        private class KeyForm : Form
        {
            public void Press(Keys keys) { OnKeyDown(new KeyEventArgs(keys)); }
        }

        [Fact]
        public void HIAssembly_opens_a_form_by_its_name_with_arguments()
        {
            var asm = new HIAssembly();
            // Arguments after the two names go to the form; here the second one becomes the window
            // title.
            using (Form frm = asm.LoadFormWithAssembly("HI.Controls", "OkMessage", "متن پیام", "عنوان"))
            {
                Assert.IsType<OkMessage>(frm);
                Assert.Equal("عنوان", frm.Text);
            }
            // An unknown form name returns null instead of throwing, and it leaves a non-empty
            // message in LastOperationResult.
            Assert.Null(asm.LoadFormWithAssembly("HI.Controls", "NoSuchForm"));
            Assert.False(string.IsNullOrEmpty(asm.LastOperationResult.FarsiMessage));
        }

        [Fact]
        public void Toolbar_runs_a_buttons_handler_by_its_shortcut()
        {
            int saved = 0, closed = 0;
            using (var form = new KeyForm())
            {
                var toolbar = new ucToolbarProperty();
                form.Controls.Add(toolbar);
                // One shortcut is given as text and the other as Keys, and both must reach their
                // buttons.
                toolbar.Init(new List<ToolbarButton>
                {
                    new ToolbarButton { Type = ButtonType.Save, Click = (s, e) => saved++, Shortcut = "F2" },
                    new ToolbarButton { Type = ButtonType.Close, Click = (s, e) => closed++, Shortcut = Keys.Control | Keys.W },
                }, true, "");

                form.Press(Keys.F2);
                form.Press(Keys.Control | Keys.W);
                // Disabling the button must also disable its shortcut, so the second F2 leaves
                // saved at 1.
                toolbar.Button(ButtonType.Save).Enabled = false;
                form.Press(Keys.F2);
            }
            Assert.Equal(1, saved);
            Assert.Equal(1, closed);
        }

        [Fact]
        public void YesNoMessage_returns_the_answer_clicked()
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var msg = Application.OpenForms.OfType<YesNoMessage>().FirstOrDefault();
                if (msg == null) return;
                // Stopped before clicking so that a later tick cannot click again.
                timer.Stop();
                ((Button)msg.Controls.Find("btnNo", true)[0]).PerformClick();
            };
            timer.Start();
            // Blocks in the dialog's modal loop until the timer clicks No.
            DialogResult answer = YesNoMessage.ShowMessage("حذف شود؟");
            timer.Dispose();
            Assert.Equal(DialogResult.No, answer);
        }

        [Fact]
        public void Time_box_menu_items_copy_clear_and_paste_as_they_are_labelled()
        {
            using (var form = new Form())
            {
                var time = new ucTime();
                form.Controls.Add(time);
                form.Show();
                // The value 570 is copied by the first item, cleared to 0 by the second and
                // restored by the third. The items are matched by their exact text.
                time.SetShortTime(570);
                ToolStripItem Item(string text) => time.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == text);
                Item("کپی").PerformClick();
                Assert.Equal(570, time.GetShortTime());
                Item("پاک کردن").PerformClick();
                Assert.Equal(0, time.GetShortTime());
                Item("چسباندن").PerformClick();
                Assert.Equal(570, time.GetShortTime());
            }
        }

        [Fact]
        public void Decimal_box_formats_a_typed_amount_under_a_culture_with_a_dot_decimal_separator()
        {
            var before = System.Threading.Thread.CurrentThread.CurrentCulture;
            // CurrentCulture belongs to the thread, so it is restored in finally to keep the
            // change from reaching later tests on the same thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            try
            {
                using (var form = new Form())
                {
                    var box = new sTextBox { ValidationCheck = ValidationStates.Decimal };
                    form.Controls.Add(box);
                    form.Show();
                    box.Text = "1234";
                    // Even under a culture whose decimal separator is a dot, the box shows a comma
                    // between thousands and a slash before two decimals. DecimalValue still holds
                    // 1234.
                    Assert.Equal("1,234/00", box.Text);
                    Assert.Equal(1234m, box.DecimalValue);
                }
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = before; }
        }
    }
}

namespace ALSARIA.Tests
{
    [Collection("database")]
    public class PickerTests
    {
        [Fact]
        public void AnbarProperty_lists_the_stores_and_returns_the_chosen_one()
        {
            using (var db = ALSARIA.Entity.Global.GetDB())
            {
                db.OtherProperties.Add(new ALSARIA.Entity.OtherProperty { ID = 901, Code = 1, Name = "انبار مرکزی", Dom_ID = (int)ALSARIA.Enums.NoeRadifProperties.Anbar });
                db.OtherProperties.Add(new ALSARIA.Entity.OtherProperty { ID = 902, Code = 2, Name = "انبار قطعات", Dom_ID = (int)ALSARIA.Enums.NoeRadifProperties.Anbar });
                db.SaveChanges();
            }
            using (var form = new Form())
            {
                var picker = new ucAnbarProperty();
                form.Controls.Add(picker);
                form.Show();
                int changed = 0;
                picker.AnbarChanged += () => changed++;

                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                // The search dialog opened by btnSearch is modal. The tick types a term matching
                // only the second store and accepts it.
                timer.Tick += (s, e) =>
                {
                    var search = Application.OpenForms.OfType<ALSARIA.UserControls.Forms.FrmSearch>().FirstOrDefault();
                    if (search == null) return;
                    timer.Stop();
                    search.txtSearch.Text = "قطعات";
                    search.Accept();
                };
                timer.Start();
                picker.btnSearch.PerformClick();
                timer.Dispose();

                // The picker returns store 902, shows its Code 2 as text, and raises AnbarChanged
                // exactly once.
                Assert.Equal(902, picker.MyAnbar.ID);
                Assert.Equal("2", picker.txtText);
                Assert.Equal(1, changed);
            }
        }
    }
}

namespace ALSARIA.Tests
{
    [Collection("database")]
    public class GridSettingsTests
    {
        [Fact]
        public void Grid_saves_its_column_widths_and_visibility_and_restores_them_on_the_next_opening()
        {
            // Both openings run under this user, and it is reset to null in finally so later tests
            // do not inherit it.
            ALSARIA.Static.UserStatic.CurrentUser = new ALSARIA.Entity.CurrentUserView { ID = 9101 };
            try
            {
                var model = new List<ALSARIA.EntityView.IntializeGrid>
                {
                    new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "کد", Width = 50 },
                    new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "عنوان", Width = 100 },
                };
                // Both forms and grids carry the same names, so the second opening can match what
                // the first one saved.
                using (var form = new Form { Name = "frmGridSettingsTest" })
                {
                    var grid = new ucGridJanusProperty { Name = "ucGridTest" };
                    form.Controls.Add(grid);
                    form.Show();
                    grid.Initialize(model);
                    grid.Columns["Code"].Width = 140;
                    grid.Columns["Title"].Visible = false;
                    // Closing the form is what is expected to store the changed width and the
                    // hidden column.
                    form.Close();
                }
                using (var form = new Form { Name = "frmGridSettingsTest" })
                {
                    var grid = new ucGridJanusProperty { Name = "ucGridTest" };
                    form.Controls.Add(grid);
                    form.Show();
                    grid.Initialize(model);
                    // Code keeps 140 instead of the model's 50, and Title stays hidden.
                    Assert.Equal(140, grid.Columns["Code"].Width);
                    Assert.False(grid.Columns["Title"].Visible);
                    Assert.True(grid.Columns["Code"].Visible);
                }
            }
            finally
            {
                ALSARIA.Static.UserStatic.CurrentUser = null;
            }
        }
    }

    public class PhotoViewerTests
    {
        [Fact]
        public void PhotoViewer_shows_the_attached_files_and_a_removal_there_changes_the_list()
        {
            var viewer = new ucPhotoViewer();
            // Two attachments given as JSON, with IDs 0 and 1.
            viewer.SetData("[{\"ID\":0,\"Path\":\"/tmp/a.jpg\"},{\"ID\":1,\"Path\":\"/tmp/b.pdf\"}]");
            int shown = -1;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var frm = Application.OpenForms.OfType<ALSARIA.UserControls.Forms.frmPhotoViewer>().FirstOrDefault();
                if (frm == null) return;
                timer.Stop();
                shown = frm.lstFiles.Items.Count;
                // Deleting in the viewer removes one file, a.jpg according to the assertions
                // below. The control's data reflects the removal after the window closes.
                frm.btnDelete.PerformClick();
                frm.Close();
            };
            timer.Start();
            viewer.btnView.PerformClick();
            timer.Dispose();

            Assert.Equal(2, shown);
            Assert.Contains("b.pdf", viewer.GetData());
            Assert.DoesNotContain("a.jpg", viewer.GetData());
            // The count label begins with the number of files left, 1.
            Assert.StartsWith("1 ", viewer.lblCount.Text);
        }
    }
}
