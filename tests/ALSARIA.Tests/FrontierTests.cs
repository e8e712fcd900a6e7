/*
 * Opens the other-properties list from its menu row and drives it through its toolbar. Meanwhile a
 * WinForms timer fills and saves any FrmPropertyAdd, answers Yes to delete prompts and records the
 * text of info and error boxes. Inner reads private fields by reflection. The test seeds one row,
 * adds a second through the form and deletes the seeded one, then checks the database.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Properties;
using ALSARIA.UserControls;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Screens brought into the build from its LeftOut list, each opened from its menu row.</summary>
    [Collection("database")]
    public class FrontierTests
    {
        /// <summary>
        /// Returns a new user on each call and does not set UserStatic; the test stores one
        /// instance there and hands another to the BLL.
        /// </summary>
        private static CurrentUserView Admin() => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
            lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari },
            Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
            lstConfiguration = new List<ConfigurationView>()
        };

        private static T Inner<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);

        /// <summary>The other-properties list (126 FrmPropertyView): the kind picked in its combo lists that kind's rows by
        /// code; its Add saves a row through FrmPropertyAdd; its Delete, answered yes, removes the current row.</summary>
        [Fact]
        public void ThePropertyListAddsAndDeletesRowsOfThePickedKind()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            int domId;
            using (var db = Global.GetDB())
            {
                // The highest Domain ID under Dom_ID 443 is the kind used throughout. It is the
                // combo's value, the rows' Dom_ID and, cast, the BLL's NoeRadifProperties.
                domId = db.Domains.Where(d => d.Dom_ID == 443).OrderByDescending(d => d.ID).First().ID;
                Assert.True(new ALSARIA.Properties_BLL.OtherPropertyBll(Admin(), (NoeRadifProperties)domId)
                    .Add(new OtherProperty { Code = 99252, Title = "ویژگی ۹۹۲۵۲", Dom_ID = domId }, db));
            }
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Each visible add form gets auto-code turned off and code 99251 typed, then is
                // saved through its own toolbar.
                foreach (var add in Application.OpenForms.OfType<FrmPropertyAdd>().Where(f => f.Visible).ToList())
                {
                    var code = Inner<ucAutoCodeProperty>(add, "ucAutoCode1");
                    code.chkAutoCode.Checked = false;
                    code.txtCode.Text = "99251";
                    Inner<Control>(add, "sTextBox1").Text = "ویژگی 99251";
                    Inner<ucToolbarProperty>(add, "ucToolbarProperty1").Button(ButtonType.Save).PerformClick();
                }
                foreach (var yes in Application.OpenForms.OfType<YesNoMessage>().ToList()) { yes.DialogResult = DialogResult.Yes; yes.Close(); }
                // Only info and error boxes are recorded, so an empty list means neither kind was
                // shown.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList()) { shown.Add(msg.Text); msg.Close(); }
            };
            try
            {
                timer.Start();
                using (var form = MenuRow.OpenFromMenu("ALSARIA.Properties.FrmPropertyView"))
                {
                    form.Show();
                    // The kind is chosen first so the grid lists only that kind's rows.
                    Inner<ComboBox>(form, "cmbRadifType").SelectedValue = domId;
                    var grid = Inner<ucGridJanusProperty>(form, "ucGridJanusDynamic1");
                    var toolbar = Inner<ucToolbarProperty>(form, "ucToolbarProperty1");
                    toolbar.Button(ButtonType.Add).PerformClick();
                    Assert.Empty(shown);
                    var rows = (List<OtherProperty>)grid.DataSource;
                    // Codes above 99250 pick out this test's rows: 99251 added by the form and
                    // 99252 seeded above, in code order.
                    Assert.Equal(new[] { 99251, 99252 }, rows.Where(r => r.Code > 99250).Select(r => r.Code));
                    // FindIndex gives the seeded row's position in the bound list, which becomes
                    // the current row the delete works on.
                    grid.MoveToRowIndex(rows.FindIndex(r => r.Code == 99252));
                    toolbar.Button(ButtonType.Delete).PerformClick();
                    Assert.Empty(shown);
                }
            }
            finally { timer.Dispose(); }
            // Only the title of the row added through the form is left under the kind.
            using (var db = Global.GetDB())
                Assert.Equal(new[] { "ویژگی 99251" }, db.OtherProperties.Where(p => p.Dom_ID == domId && p.Code > 99250).Select(p => p.Title).ToArray());
        }
    }
}
