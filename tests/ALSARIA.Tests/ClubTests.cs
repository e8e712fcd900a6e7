using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Sale_BLL;
using ALSARIA.Static;
using ALSARIA.Trade.Club_BLL;
using ALSARIA.Trade.Carwash_BLL;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.Utility;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Club station jobs (issue 17) through their BLLs on the fixture's database.</summary>
    [Collection("database")]
    public class ClubTests
    {
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Sale, (int)SystemsType.CustomerClub },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        [Fact]
        public void StationBillGetsGoodsLinesAndACashPayment()
        {
            var user = Admin();
            var bargeh = new Bargeh { Code = 17001, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050315, Taf_ID_Moshtari = 7001, Sharh = "ایستگاه 17001" };
            using (var db = Global.GetDB())
            {
                db.kalas.AddRange(
                    new kala { ID = 17001, Code = "17001", Name = "نوشابه", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true },
                    new kala { ID = 17002, Code = "17002", Name = "کیک", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                db.SaveChanges();
            }
            var first = new BargehDetail { Kal_ID = 17001, Tedad = 1, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 10000, Dom_ID_Noe = 666, Pro_ID_Unit = 1, Title = "کالا 1" };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(new FactorForooshBll(user).Add(bargeh, new List<BargehDetail> { first }, new List<DaryaftPardakht>(), null, db));
                tx.Commit();
            }

            var bll = new BargehDetailStationBll(user);
            using (var db = Global.GetDB())
            {
                Assert.True(bll.AddKala(new BargehDetail { Bar_ID = bargeh.ID, Kal_ID = 17002, Tedad = 3, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 20000, Pro_ID_Unit = 1, Title = "کالا 2" }, db));
                var lines = bll.GetKalaList(bargeh.ID, db);
                Assert.Equal(2, lines.Count);
                Assert.Equal(3, lines.Single(l => l.Price == 20000).Tedad);

                Assert.True(bll.UpdateMablaghNaghd(bargeh.ID, 80000, 7101, db));
                Assert.False(bll.UpdateMablaghNaghd(-1, 1, 7101, db));
            }
            using (var db = Global.GetDB())
            {
                var saved = new BargehStationBll(user).GetByID(bargeh.ID, db);
                Assert.Equal(80000m, saved.MablaghSandoogh);
                Assert.Equal(7101, saved.Taf_ID_Sandoogh);
            }
        }

        [Fact]
        public void CarwashWorkerIsAddedOnceAndListed()
        {
            var user = Admin();
            var bll = new WorkerBll(user);
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 17301, Code = 17301, Title = "کارگر ۱۷۳", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                // frmWorkerAdd saves an OtherProperty naming only the worker's tafsili account.
                Assert.True(bll.Add(new OtherProperty { ID = 0, Taf_ID = 17301 }, db));
                var worker = bll.GetAllView(db).Single(w => w.Taf_ID == 17301);
                Assert.Equal("کارگر ۱۷۳", worker.WorkerName);
                Assert.Equal((int)NoeRadifProperties.CarwashWorker, bll.GetByID(worker.ID, db).Dom_ID);
                Assert.Throws<HiException>(() => bll.Add(new OtherProperty { ID = 0, Taf_ID = 17301 }, db));

                // The worker list (menu row frmWorkerView) shows it.
                using (var form = new ALSARIA.Trade.Carwash.frmWorkerView(false))
                {
                    form.RefreshDG();
                    var grid = (ALSARIA.UserControls.ucGridJanusProperty)typeof(ALSARIA.Trade.Carwash.frmWorkerView)
                        .GetField("dgList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                    Assert.Contains(((IEnumerable<WorkerView>)grid.DataSource), w => w.Taf_ID == 17301);
                }
                Assert.True(bll.Delete(worker.ID, db));
                Assert.DoesNotContain(bll.GetAllView(db), w => w.Taf_ID == 17301);
            }
        }

        [Fact]
        public void CarwashSettingsAreSavedAndReadBack()
        {
            var user = Admin();
            var bll = new CarwashConfigBll(user);
            using (var db = Global.GetDB())
            {
                // frmCarwashConfig writes the whole object on Save and reads it on Load.
                Assert.True(bll.SetConfig(new ALSARIA.Trade.Carwash.Models.CarwashConfig { Taf_ID_Sandoogh = 17401, Taf_ID_Takhfif = 17402, Taf_ID_HazinehVisitor = 17403, Pro_ID_Anbar = 3 }, db));
                Assert.True(bll.SetConfig(new ALSARIA.Trade.Carwash.Models.CarwashConfig { Taf_ID_Sandoogh = 17411, Taf_ID_Takhfif = 17402, Taf_ID_HazinehVisitor = 17403, Pro_ID_Anbar = 4 }, db));
            }
            using (var db = Global.GetDB())
            {
                var config = bll.GetConfig(db);
                Assert.Equal(17411, config.Taf_ID_Sandoogh);
                Assert.Equal(4, config.Pro_ID_Anbar);
            }
        }

        [Fact]
        public void CustomerNoteIsSavedForItsCustomerOnlyWithTheClubActive()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 17501, Code = 17501, Title = "مشتری ۱۷۵", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                // frmNoteAdd saves a TafsiliProperty holding the customer and the trimmed text.
                var bll = new NoteBll(user);
                Assert.True(bll.Add(new TafsiliProperty { Taf_ID = 17501, Value = "تماس برای تمدید" }, db));
                var note = bll.GetAllView(17501, db).Single();
                Assert.Equal((int)TafsiliPropertyType.CustomerNote, bll.GetByID(note.ID, db).Dom_ID);
                Assert.Contains("تماس برای تمدید", bll.GetNoteList(db));
                Assert.Throws<HiException>(() => bll.Add(new TafsiliProperty { Taf_ID = 17501, Value = "" }, db));

                var withoutClub = new CurrentUserView { ID = 1, IsAdmin = true, lstActivedSystem = new List<int> { (int)SystemsType.Sale }, Current = user.Current };
                Assert.Throws<HiException>(() => new NoteBll(withoutClub).Add(new TafsiliProperty { Taf_ID = 17501, Value = "x" }, db));
                UserStatic.CurrentUser = user;
            }
        }

        [Fact]
        public void CustomerLevelIsSavedFromItsFormAndADuplicateCodeIsRefused()
        {
            var user = Admin();
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>()
                    .Where(f => f is ALSARIA.Controls.MessageForms.OkInfoMessage || f is ALSARIA.Controls.MessageForms.OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            timer.Start();
            // The menu row frmCustomerLevelAdd: code, title and purchase range, saved through CustomerLevelBll.
            using (var frm = new ALSARIA.Trade.CustomerClub.BaseFolder.frmCustomerLevelAdd(false))
            {
                frm.Show();
                var code = (ALSARIA.UserControls.ucAutoCodeProperty)frm.Controls.Find("ucAutoCode", true)[0];
                code.chkAutoCode.Checked = false;
                code.txtCode.Text = "17601";
                frm.Controls.Find("txtTitle", true)[0].Text = "سطح 176";
                frm.chkIsActive.Checked = true;
                frm.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
            }
            timer.Dispose();
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
            {
                var bll = new CustomerLevelBll(user);
                var level = Assert.Single(bll.GetAllView(db), l => l.Code == 17601);
                Assert.Equal("سطح 176", level.Title);
                Assert.Equal(455, bll.GetByID(level.ID, db).Dom_ID_Status);
                Assert.Throws<HiException>(() => bll.Add(new OtherProperty { Code = 17601, Title = "تکراری" }, db));
            }
        }
    }
}
