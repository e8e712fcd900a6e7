/*
 * Drives the other-property add form and several pages of the settings window through their own
 * controls, then reads the stored rows back from the database. Each test first installs a fixed
 * admin as UserStatic.CurrentUser, and settings are then looked up under Kar_ID 1, the ID that
 * admin carries. Every save goes through the form's own button, either the toolbar's Save or
 * btnFormul, and a DialogResult of OK marks a completed save. Tests in the "database" collection
 * share one database, and xUnit does not run them in parallel with each other.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Base.SettingManagement;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Properties;
using ALSARIA.UserControls;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>The other-properties screens (126) and the per-user settings (157).</summary>
    [Collection("database")]
    public class SettingsTests
    {
        /// <summary>
        /// Admin with only the Hesabdari system active, fiscal cycle 1 and financial unit 1.
        /// lstConfiguration is an empty list, so anything that reads configurations sees no
        /// entries.
        /// </summary>
        private static CurrentUserView Admin() => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
            lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari },
            Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
            lstConfiguration = new List<ConfigurationView>()
        };

        [Fact]
        public void OtherPropertyIsAddedThroughItsForm()
        {
            // This is set before the form is constructed, so whatever the form reads from the
            // current user, while it is built or loaded, sees this admin.
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            int domId;
            using (var db = Global.GetDB())
                domId = db.Domains.Where(d => d.Dom_ID == 443).OrderBy(d => d.ID).First().ID;
            var shown = new List<string>();
            // A 200 ms WinForms timer closes any info or error box that opens during Save and
            // records its type name. It ticks on the UI thread whenever messages are pumped,
            // including inside a modal box's own loop.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the matching forms first, because closing a form changes
                // Application.OpenForms while it is being enumerated.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            timer.Start();
            using (var frm = new FrmPropertyAdd(false, domId))
            {
                frm.Show();
                var code = (ucAutoCodeProperty)frm.Controls.Find("ucAutoCode1", true)[0];
                // Auto-code is switched off before the code is typed, and the stored row is later
                // expected to carry exactly 7301.
                code.chkAutoCode.Checked = false;
                code.txtCode.Text = "7301";
                frm.Controls.Find("sTextBox1", true)[0].Text = "ویژگی آزمایشی";
                ((ucToolbarProperty)frm.Controls.Find("ucToolbarProperty1", true)[0]).Button(ButtonType.Save).PerformClick();
                // OK here means Save went through and closed the form's dialog with success.
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // The timer is stopped before the check. An empty list means Save raised no message
            // box at all, neither info nor error.
            timer.Dispose();
            Assert.Empty(shown);
            using (var db = Global.GetDB())
            {
                var saved = db.OtherProperties.Single(p => p.Title == "ویژگی آزمایشی");
                Assert.Equal(domId, saved.Dom_ID);
                Assert.Equal(7301, saved.Code);
                // The test never sets Dom_ID_Status, so 455 is a value the save fills in by
                // itself.
                Assert.Equal(455, saved.Dom_ID_Status);
            }
        }

        [Fact]
        public void ReceiptVoucherSettingIsSavedThroughTheSettingsWindow()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            // The Tabs key chooses which settings page the window opens on.
            using (var frm = new frmSettings(Tabs.FrmSettingHavalehDaryaft))
            {
                frm.Show();
                var box = (CheckBox)frm.Controls.Find("chCheckSandogh", true).Single();
                // The box must start unchecked, so reading "true" afterwards proves the save wrote
                // it rather than finding it already stored.
                Assert.False(box.Checked);
                box.Checked = true;
                ((Button)frm.Controls.Find("btnFormul", true)[0]).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // The setting is stored per user, form name and setting name, with its value as the
            // lowercase text "true".
            using (var db = Global.GetDB())
                Assert.Equal("true", db.Settings.Single(s => s.Kar_ID == 1 && s.FormName == "HavalehDaryaft" && s.Name == "CheckSandogh").Value);
            // The general, fiscal-year and user pages open too (each page stands under its Tabs key).
            foreach (var key in new[] { Tabs.FrmSettingOmoomi, Tabs.FrmSettingSaalMali, Tabs.FrmSettingUserSettings })
                using (var frm = new frmSettings(key))
                {
                    frm.Show();
                    // Each page is a control named by its Tabs key. Single checks that exactly one
                    // such control exists among the nested controls.
                    Assert.Single(frm.Controls.Find(key, true));
                }
        }

        [Fact]
        public void StoreExitSortChoiceComesBackOnReopen()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            using (var frm = new frmSettings(Tabs.FrmSettingHavalehAnbarKhorooji))
            {
                frm.Show();
                ((CheckBox)frm.Controls.Find("SortByDarsad", true).Single()).Checked = true;
                ((Button)frm.Controls.Find("btnFormul", true)[0]).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // A new window, opened after the first one is disposed, can only show the tick if it
            // reads it back from storage.
            using (var frm = new frmSettings(Tabs.FrmSettingHavalehAnbarKhorooji))
            {
                frm.Show();
                Assert.True(((CheckBox)frm.Controls.Find("SortByDarsad", true).Single()).Checked);
            }
        }

        [Fact]
        public void SmsTemplateTypedForANewTypeIsSaved()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            using (var frm = new frmSettings(Tabs.FrmSettingSMS))
            {
                frm.Show();
                // The text tab is selected and the first SMS type is picked before typing, so the
                // typed text belongs to that type.
                var tabs = (TabControl)frm.Controls.Find("tabMain", true).Single();
                tabs.SelectedTab = (TabPage)tabs.Controls.Find("tabSmsText", false).Single();
                ((ListView)frm.Controls.Find("lvSmsTypeDetail", true).Single()).Items[0].Selected = true;
                frm.Controls.Find("txtSMS", true).Single().Text = "سلام <<Name>>";
                ((Button)frm.Controls.Find("btnFormul", true)[0]).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // The template is stored under the setting name SMSNetAdress for user 1. Single also
            // requires that this user has exactly one such row.
            using (var db = Global.GetDB())
                Assert.Equal("سلام <<Name>>", db.Settings.Single(s => s.Kar_ID == 1 && s.Name == "SMSNetAdress").Value);
        }

        [Fact]
        public void GridColourSurvivesTheNextSaveOfTheUserPage()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            // Pass 0 sets the grid header colour and flips chkMoreInfo. Pass 1 only flips
            // chkMoreInfo back, so it is a save that does not touch the colour, and the colour
            // must still hold afterwards.
            for (int pass = 0; pass < 2; pass++)
                using (var frm = new frmSettings(Tabs.FrmSettingUserSettings))
                {
                    frm.Show();
                    if (pass == 0)
                        ((DataGridView)frm.Controls.Find("dgvVahedShomaresh", true).Single()).ColumnHeadersDefaultCellStyle.BackColor = Color.Red;
                    var box = (CheckBox)frm.Controls.Find("chkMoreInfo", true).Single();
                    box.Checked = !box.Checked;
                    ((Button)frm.Controls.Find("btnFormul", true)[0]).PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
            // The colour is stored as the text of its ARGB integer.
            using (var db = Global.GetDB())
                Assert.Equal(Color.Red.ToArgb().ToString(), db.Settings.Single(s => s.Kar_ID == 1 && s.Name == "GRID_COLUMN_BACK_COLOR").Value);
        }
    }
}
