using System.Collections.Generic;
using System.Linq;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>The save and delete jobs of the common-data screens (102), through the BLL each screen calls:
    /// the warehouse, bank-account and person add forms still wait for folders outside the build.</summary>
    [Collection("database")]
    public class CommonFormsTests
    {
        private static CurrentUserView Admin() => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
            lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari },
            Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
            lstConfiguration = new List<ConfigurationView>()
        };

        [Fact]
        public void Warehouse_is_added_and_deleted()
        {
            var bll = new AnbarBll(Admin());
            using (var db = Global.GetDB())
            {
                var anbar = new OtherProperty { Name = "انبار مرکزی ۷۱", Pro_ID_VahedMali = 1 };
                Assert.True(bll.Add(anbar, db));
                var saved = bll.GetAllList(db).Single(a => a.Name == "انبار مرکزی ۷۱");
                Assert.Equal(saved.Name, bll.GetNameByID(saved.ID, db));
                Assert.True(bll.Delete(saved.ID, db));
                Assert.DoesNotContain(bll.GetAllList(db), a => a.ID == saved.ID);
            }
        }

        [Fact]
        public void Bank_account_is_added_and_deleted()
        {
            var bll = new BankAccountBll(Admin());
            using (var db = Global.GetDB())
            {
                // frmBanksAdd saves the account's detail account (Tafsili) first, through TafsiliPack (009).
                db.Tafsilis.Add(new Tafsili { ID = 7201, Code = 7201, Title = "حساب جاری ۷۲", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                var account = new BankAccount { AccountNumber = "7200-1", Pro_ID_VahedMali = 1, Pro_ID_Bank = 1, Pro_ID_Branch = 1, Taf_ID = 7201 };
                Assert.True(bll.Add(account, db));
                Assert.Equal("7200-1", bll.GetByID(account.ID, db).AccountNumber);
                Assert.True(bll.Delete(account.ID, db));
                Assert.Null(bll.GetByID(account.ID, db));
                Assert.False(db.Tafsilis.AsNoTracking().Any(t => t.ID == 7201));
            }
        }

        [Fact]
        public void Fiscal_year_is_added_and_deleted()
        {
            var bll = new Finance_CycleBll(Admin());
            using (var db = Global.GetDB())
            {
                var fc = new Finance_Cycle { Title = "سال مالی ۱۴۷۳", TarikhAz = 14730101, TarikhEla = 14731229 };
                Assert.True(bll.Add(fc, db));
                var saved = bll.GetAllView(db).Single(f => f.Title == "سال مالی ۱۴۷۳");
                Assert.True(bll.Delete(saved.ID, db));
                Assert.DoesNotContain(bll.GetAllView(db), f => f.ID == saved.ID);
            }
        }
            [Fact]
        public void ADomainIsAddedInItsForm()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            using (var frm = new ALSARIA.Common.DomainFolder.frmDomainAdd(false, false))
            {
                frm.Show();
                frm.Controls.Find("txtTitle", true)[0].Text = "نوع آزمایشی 74";
                frm.Controls.Find("txtName", true)[0].Text = "TestKind74";
                ((ucToolbarProperty)frm.Controls.Find("btnToolbarProperty", true)[0]).Button(ButtonType.Save).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            timer.Dispose();
            Assert.Equal(new[] { nameof(OkInfoMessage) }, shown);
            using (var db = Global.GetDB())
                Assert.Equal("نوع آزمایشی 74", db.Domains.Single(d => d.Name == "TestKind74").Title);
        }

        [Fact]
        public void TheCallerLookupFindsThePersonOfANumber()
        {
            var admin = Admin();
            ALSARIA.Static.UserStatic.CurrentUser = admin;
            var person = new People { Code = "7502", Name = "Caller Seventy-Five", Mobile = "09120007502", Pro_ID_VahedMali = 1 };
            using (var db = Global.GetDB())
            {
                db.Peoples.Add(person);
                db.SaveChanges();
            }
            using (var frm = new ALSARIA.Common.PhonebookForms.frmSearchPhone("Caller Seventy-Five"))
            {
                frm.Show();
                ((Button)frm.Controls.Find("btnSearch", true)[0]).PerformClick();
                Assert.Equal(person.ID, frm.MyPeople.ID);
            }
        }

        private static System.Windows.Forms.Timer CloseMessages(List<string> shown)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }
    }
}
