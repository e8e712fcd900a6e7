/*
 * Drives the application's WinForms screens end to end against the shared test database: each test
 * sets a static current user, seeds rows with 9923-range ids, clicks buttons through the controls,
 * then checks the stored rows. A click that opens a message box or the file dialog blocks until
 * that window closes. So a WinForms timer, started before the click, ticks inside the modal loop
 * and answers the window. In the first test a second timer works the attachment window twice,
 * keyed on a step counter that the test body moves on between the two clicks. Both timers are
 * disposed in finally so they stop ticking once the test ends.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.UserControls.Forms;
using Microsoft.EntityFrameworkCore;
using Xunit;
using static ALSARIA.Tests.MenuRow;

namespace ALSARIA.Tests
{
    /// <summary>
    /// Files attached to a record (frmAttachment over ucAttachment, whose image list reads its placeholder images) and
    /// the car form (frmCarAdd, the same); ids and codes start with 9923.
    /// </summary>
    [Collection("database")]
    public class AttachmentTests
    {
        /// <summary>
        /// Builds an admin with only the Kala system active and fiscal cycle 1, and stores it as
        /// the static current user that the opened forms read; it also returns it.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 100,
                lstActivedSystem = new List<int> { (int)SystemsType.Kala },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
                lstConfiguration = new List<ConfigurationView>()
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Searches the whole control tree (the true argument) and takes the first match; it throws
        /// if nothing has that name, and the cast throws if the control has another type.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>Closes message boxes (a yes/no one answered Yes) and answers Mono's file dialog with the path.</summary>
        private static System.Windows.Forms.Timer Answer(string path, List<string> shown)
        {
            // Ticks run on the UI thread, including inside the modal loops of dialogs, which is
            // how this reaches windows opened by a click that has not yet returned.
            var timer = new System.Windows.Forms.Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the open forms first, because closing one changes
                // Application.OpenForms while it would be enumerated.
                foreach (var msg in Application.OpenForms.OfType<MessageFormBase>().ToList())
                {
                    // Records the box's type name and the static last message, so a test can
                    // assert how many boxes came up and of which kind.
                    shown.Add(msg.GetType().Name + ": " + MessageFormBase.LastMessage);
                    // Yes answers a yes/no question, such as a delete confirmation; every other
                    // box gets OK.
                    msg.DialogResult = msg is YesNoMessage ? DialogResult.Yes : DialogResult.OK;
                    msg.Close();
                }
                // Mono shows its file dialog as a form whose type is named DialogForm; the
                // FileDialog behind it is read from that form's private owner field.
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm");
                var dialog = form?.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form) as FileDialog;
                // No file dialog is visible on this tick, so nothing more is done; the timer looks
                // again on its next tick.
                if (dialog == null) return;
                // Mono's dialog opens on the desktop folder and refuses the answer while that folder is missing.
                System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop));
                // The path is typed into the dialog's private file-name box, and its private
                // open/save button is clicked, so the dialog returns with that file as a user
                // would.
                var flags = BindingFlags.Instance | BindingFlags.NonPublic;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
            };
            // Started before returning, so it is already running when the caller's click blocks in
            // a modal loop.
            timer.Start();
            return timer;
        }

        /// <summary>
        /// On a fresh database a file is attached to a goods from its form (the attachment button opens frmAttachment):
        /// its row and its bytes go to the attachment database the created database gives (setting 633 names
        /// OtherProperty 664: the company database itself); the attachment window opened again lists it from there, and
        /// deleting it there removes both.
        /// </summary>
        [Fact]
        public void AFileIsAttachedToAGoodsListedFromItsDatabaseAndDeleted()
        {
            Admin();
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "scan9923.pdf");
            // Four known bytes, compared later with the bytes stored for the attachment.
            System.IO.File.WriteAllBytes(file, new byte[] { 9, 9, 2, 3 });
            using (var db = Global.GetDB())
            {
                // Seeds the goods that the form below opens by its id, 992301.
                db.kalas.Add(new kala { ID = 992301, Code = "992301", Name = "کالا ۹۹۲۳", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var listed = new List<string>();
            // Step 0 means add on the first opening; 1 waits; 2, set by the test body, means list
            // and delete on the second opening; 3 means done.
            int step = 0;
            var answer = Answer(file, shown);
            var driver = new System.Windows.Forms.Timer { Interval = 300 };
            driver.Tick += (s, e) =>
            {
                // Only a visible attachment window counts; ticks before it appears or after it
                // closes return at once.
                var att = Application.OpenForms.OfType<frmAttachment>().FirstOrDefault(f => f.Visible);
                if (att == null) return;
                var tree = Find<TreeView>(att.ucAttachment1, "tvMain");
                if (step == 0)
                {
                    step = 1;
                    // The add click opens the file dialog, which the Answer timer fills in; the
                    // node count read right after ("added 1") shows the tree already holds the new
                    // file.
                    att.ucAttachment1.btnAdd.PerformClick();
                    listed.Add("added " + tree.Nodes.Count);
                }
                else if (step == 2)
                {
                    step = 3;
                    // Each node is listed as its text and image index, for example "scan9923 2".
                    listed.AddRange(tree.Nodes.Cast<TreeNode>().Select(n => n.Text + " " + n.ImageIndex));
                    // Delete asks a yes/no question that the Answer timer answers Yes; this is the
                    // single box the test asserts at its end.
                    att.ucAttachment1.btnDelete.PerformClick();
                    listed.Add("left " + tree.Nodes.Count);
                }
                else
                    return;
                // Closing ends the attachment window's modal loop, so the attach click in the test
                // body returns.
                att.Close();
            };
            try
            {
                driver.Start();
                // Opens the goods form through its menu row for the seeded goods 992301.
                using (var form = OpenFromMenu("ALSARIA.Base.Goods.frmKalaAdd", true, 992301))
                {
                    form.Show();
                    // The form's attachment button is its private btnUp field, reached through
                    // reflection.
                    var attach = (Button)form.GetType().GetField("btnUp", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    // Returns only after the driver has added the file and closed the attachment
                    // window.
                    attach.PerformClick();
                    Attachment row;
                    using (var db = Global.GetDB())
                        row = db.Attachments.AsNoTracking().Single(a => a.Reference_ID == 992301 && a.Dom_ID_AttachmentType == (int)AttachmentType.Kala);
                    // The name is stored without its extension, the extension in upper case ("pdf"
                    // becomes "PDF"), and the file type as 662.
                    Assert.Equal(new[] { "scan9923", "PDF", "662" }, new[] { row.FileName, row.FileExtension, row.Dom_ID_FileType.ToString() });
                    using (var db = Global.GetDB())
                    {
                        Assert.Equal(db.Database.GetDbConnection().Database, db.OtherProperties.Single(o => o.ID == row.Pro_ID_DB && o.Dom_ID == 664).Name);
                        Assert.Equal(new byte[] { 9, 9, 2, 3 }, db.AttachmentImags.Single(i => i.ATT_ID == row.ID).Value);
                    }
                    // Set before the second click, so the driver's next tick lists and deletes
                    // instead of adding again.
                    step = 2;
                    attach.PerformClick();
                    // "added 1" comes from the first opening; the node line and "left 0" come from
                    // the second.
                    Assert.Equal(new[] { "added 1", "scan9923 2", "left 0" }, listed);
                    using (var db = Global.GetDB())
                        Assert.False(db.Attachments.Any(a => a.Reference_ID == 992301) || db.AttachmentImags.Any(i => i.ATT_ID == row.ID));
                }
                Assert.StartsWith(nameof(YesNoMessage), Assert.Single(shown));
            }
            finally
            {
                driver.Dispose();
                answer.Dispose();
            }
        }

        /// <summary>
        /// A file whose name has no extension, attached in the attachment window a record's button opens, is stored
        /// under its whole name with no extension.
        /// </summary>
        [Fact]
        public void AFileWithNoExtensionIsStoredUnderItsWholeName()
        {
            Admin();
            // The name has no dot, so splitting it gives no extension.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "notes9924");
            System.IO.File.WriteAllBytes(file, new byte[] { 9, 9, 2, 4 });
            var shown = new List<string>();
            var answer = Answer(file, shown);
            try
            {
                // Opened directly for reference 992302, with no goods seeded for that id.
                using (var att = new frmAttachment(AttachmentType.Kala, 992302))
                {
                    att.Show();
                    // The Answer timer fills the file dialog; the stored row is checked after the
                    // window is disposed.
                    att.ucAttachment1.btnAdd.PerformClick();
                }
                using (var db = Global.GetDB())
                {
                    var row = db.Attachments.AsNoTracking().Single(a => a.Reference_ID == 992302 && a.Dom_ID_AttachmentType == (int)AttachmentType.Kala);
                    // The extension is stored as an empty string, and the file name keeps the
                    // whole name.
                    Assert.Equal(new[] { "notes9924", "" }, new[] { row.FileName, row.FileExtension });
                }
                Assert.Empty(shown);
            }
            finally
            {
                answer.Dispose();
            }
        }

        /// <summary>
        /// A car is added in its form opened from its menu row (the account, the plate and the model typed in); the
        /// form refuses a car with no account and keeps open.
        /// </summary>
        [Fact]
        public void ACarIsAddedInItsFormAndOneWithNoAccountIsRefused()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                // Seeds the account the car is later linked to by id 992311.
                db.Tafsilis.Add(new Tafsili { ID = 992311, Code = 992311, Title = "خودرو ۹۹۲۳", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
            }
            var shown = new List<string>();
            // The path is empty because this form opens no file dialog; the timer only closes
            // message boxes here.
            var answer = Answer("", shown);
            try
            {
                using (var form = OpenFromMenu("ALSARIA.Common.CarFolder.frmCarAdd"))
                {
                    form.Show();
                    Find<ucCarPlaque>(form, "ucPlaque").SetPlaque("ایران 99 923 ب 31");
                    Find<Control>(form, "txtModel").Text = "مدل 9923";
                    var save = Find<ucToolbarProperty>(form, "ucToolbar").Button(ButtonType.Save);
                    // With no account chosen, saving shows one box and leaves DialogResult unset,
                    // so the form stays open.
                    save.PerformClick();
                    Assert.Single(shown);
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);
                    // Once the account is set, the same save button closes the form with OK and
                    // shows no further box, as the second single-box assertion checks.
                    Find<ucTafsiliProperty>(form, "ucTafsili").SetTafsili(992311);
                    save.PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                Assert.Single(shown);
                using (var db = Global.GetDB())
                {
                    var car = db.Cars.AsNoTracking().Single(c => c.Taf_ID == 992311);
                    Assert.Equal(new[] { "ایران 99 923 ب 31", "مدل 9923" }, new[] { car.Plaque, car.Model });
                    // The saved car gets Dom_ID_Active 455 and a positive Mat_ID, neither of which
                    // the test typed in.
                    Assert.Equal(455, car.Dom_ID_Active);
                    Assert.True(car.Mat_ID > 0);
                }
            }
            finally
            {
                answer.Dispose();
            }
        }
    }
}
