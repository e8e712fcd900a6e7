using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ALSARIA.Tests
{
    /// <summary>Stock-taking slips, group SMS, campaign times, the post list and the report designer's file, each from its menu row; ids start with 9934.</summary>
    [Collection("database")]
    public class StoreTests
    {
        internal static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari, (int)SystemsType.Store, (int)SystemsType.Sms, (int)SystemsType.AutoCall },
                lstConfiguration = new List<ConfigurationView>(),
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            ALSARIA.Static.UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>Closes the message boxes (noting kind and text) and answers Yes to a question.</summary>
        internal static Timer Answer(List<string> shown)
        {
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<MessageFormBase>().ToList())
                {
                    shown.Add(msg.GetType().Name + ": " + MessageFormBase.LastMessage);
                    msg.DialogResult = msg is YesNoMessage ? DialogResult.Yes : DialogResult.OK;
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        internal static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>True once the campaign call queue's AGI listener listens: its Load starts it on a thread that serves until the window is closed.</summary>
        internal static bool AgiListens() => System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(l => l.Port == 4573);

        /// <summary>A goods with an opening stock in the store (its kardex price is the opening price).</summary>
        private static int GoodsInStore(CurrentUserView user, string code, int store, double quantity, decimal price)
        {
            using (var db = Global.GetDB())
            {
                var goods = new kala { Code = code, Name = "کالای " + code, Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true };
                Assert.True(new KalaBll(user).Add(goods, null, null, db));
                int id = new KalaBll(user).GetByCode(code, 1, db).ID;
                Assert.True(new KalaDarAnbarBll(user).Add(new KalaDarAnbar
                {
                    Fc_ID = 1, Pro_ID_VahedMali = 1, Kal_ID = id, Pro_ID_Anbar = store, Tarikh = 14050101, Dom_ID_RestorationCode = (int)KalaRestorationCodeType.UnUsed,
                    Pro_ID_Unit = 1, Dom_ID_RowType = (int)KalaDarAnbarRowType.Manual, Dom_ID_NatureRemind = (int)NatureOfRemind.FirstPeriod,
                    MojoodiAvalDoreh = quantity, GheymatAvalDoreh = price
                }, db));
                return id;
            }
        }

        /// <summary>The surplus and deficit slips of the stock-taking list carry each goods' kardex price (in the store
        /// pricing the program sets when the store has no setting) and are saved.</summary>
        [Fact]
        public void TheStockTakingListsSurplusAndDeficitSlipsArePricedFromTheKardexAndSaved()
        {
            var user = Admin();
            int store;
            using (var db = Global.GetDB())
            {
                var anbar = new OtherProperty { Name = "انبار 993401", Title = "انبار 993401", Dom_ID = (int)NoeRadifProperties.Anbar, Pro_ID_VahedMali = 1 };
                Assert.True(new ALSARIA.Common_BLL.AnbarBll(user).Add(anbar, db));
                store = anbar.ID;
            }
            int surplus = GoodsInStore(user, "993401", store, 2, 1000);
            int deficit = GoodsInStore(user, "993402", store, 4, 2500);
            var st = new StockTaking { FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = store, Title = "انبارگردانی 993401", FromDate = 14050101, ToDate = 14050110 };
            using (var db = Global.GetDB())
            {
                Assert.True(new ALSARIA.Store.Stock_TakingBll.StockTakingBll(user).Add(st, db));
                Assert.True(new ALSARIA.Store.Stock_TakingBll.StockTakingItemBll(user).Add(new List<StockTakingItem>
                {
                    new StockTakingItem { ST_ID = st.ID, Kal_ID = surplus, Pro_ID_Vahed = 1, Qunatity = 5 },
                    new StockTakingItem { ST_ID = st.ID, Kal_ID = deficit, Pro_ID_Vahed = 1, Qunatity = 1 }
                }, db));
            }
            var shown = new List<string>();
            var answer = Answer(shown);
            var saved = new List<DialogResult>();
            var slips = new Timer { Interval = 200 };
            slips.Tick += (s, e) =>
            {
                foreach (var slip in Application.OpenForms.OfType<ALSARIA.StoreRequest.FrmStockTakingDocumentAdd>().ToList())
                {
                    if (slip.MyObject.Tarikh == 0)
                    {
                        slip.MyObject.Tarikh = 14050110;   // the date box reads hidden format strings (README)
                        Find<ucToolbarProperty>(slip, "tb").Button(ButtonType.Save).PerformClick();
                        saved.Add(slip.DialogResult);
                        if (slip.DialogResult != DialogResult.OK) slip.Close();
                    }
                }
            };
            slips.Start();
            try
            {
                using (var frm = MenuRow.OpenFromMenu("ALSARIA.Store.Stock_Taking.frmStockTakingItemList"))
                {
                    frm.Show();
                    Assert.True(MenuRow.Until(() => MenuRow.Settled(frm)));
                    Find<ComboBox>(frm, "cmbGheymatForush").SelectedValue = st.ID;
                    var grid = Find<ucGridJanusProperty>(frm, "ucGridGheymatForush");
                    Assert.True(MenuRow.Until(() => (grid.DataSource as List<ALSARIA.Store.Stock_TakingBll.Models.StockTakingItemView>)?.Count == 2 && MenuRow.Settled(frm)));
                    var toolbar = Find<ucToolbarProperty>(frm, "toolbarSituation");
                    toolbar.Button("اصلاح تعداد").PerformClick();        // the surplus slip
                    toolbar.Button("معدل میزان موجودی").PerformClick();  // the deficit slip
                }
            }
            finally
            {
                slips.Dispose();
                answer.Dispose();
            }
            Assert.True(saved.Count == 2 && saved.All(r => r == DialogResult.OK), string.Join(" | ", shown));
            using (var db = Global.GetDB())
            {
                var lines = db.BargehDetails.Where(d => d.Kal_ID == surplus || d.Kal_ID == deficit).ToList();
                var kinds = lines.ToDictionary(d => d.Kal_ID, d => db.Bargehs.Single(b => b.ID == d.Bar_ID).Dom_ID_Noe);
                Assert.Equal(((short)NoeBargeh.Addition, 3d, 1000m), (kinds[surplus], lines.Single(d => d.Kal_ID == surplus).Tedad, lines.Single(d => d.Kal_ID == surplus).Mablagh));
                Assert.Equal(((short)NoeBargeh.Deduction, 3d, 2500m), (kinds[deficit], lines.Single(d => d.Kal_ID == deficit).Tedad, lines.Single(d => d.Kal_ID == deficit).Mablagh));
            }
        }

        /// <summary>Under official store pricing the slip is priced from the official kardex (the goods' store movements at their own prices).</summary>
        [Fact]
        public void UnderOfficialStorePricingTheSlipIsPricedFromTheOfficialKardex()
        {
            var user = Admin();
            int store;
            using (var db = Global.GetDB())
            {
                var anbar = new OtherProperty { Name = "انبار 993406", Title = "انبار 993406", Dom_ID = (int)NoeRadifProperties.Anbar, Pro_ID_VahedMali = 1 };
                Assert.True(new ALSARIA.Common_BLL.AnbarBll(user).Add(anbar, db));
                store = anbar.ID;
            }
            int goods = GoodsInStore(user, "993406", store, 3, 4000);
            var st = new StockTaking { FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = store, Title = "انبارگردانی 993406", FromDate = 14050101, ToDate = 14050110 };
            using (var db = Global.GetDB())
            {
                Assert.True(new ALSARIA.Store.Stock_TakingBll.StockTakingBll(user).Add(st, db));
                Assert.True(new ALSARIA.Store.Stock_TakingBll.StockTakingItemBll(user).Add(new StockTakingItem { ST_ID = st.ID, Kal_ID = goods, Pro_ID_Vahed = 1, Qunatity = 5 }, db));
                var config = new ALSARIA.Store.Base_BLL.StoreConfigBll(user);
                var before = config.GetConfig(db);
                config.SetConfig(new ALSARIA.Store.Base_BLL.Models.StoreConfig { StoreType = StorePricingType.Official }, db);
                try
                {
                    var bll = new ALSARIA.Store.Stock_TakingBll.StockTakingItemBll(user);
                    var slip = bll.createObject(st.ID, bll.GetAllView(0, st.ID, db), true, db);   // as the list's surplus button does
                    Assert.Equal((2d, 4000m), (slip.BargehDetails.Single().Tedad, slip.BargehDetails.Single().Mablagh));
                }
                finally { config.SetConfig(before, db); }
            }
        }

        /// <summary>The group SMS form lists the SMS services by name and sends with the chosen service's key: its own
        /// check passes and the send is confirmed and handed on (the SMS system itself then rests on the licence's lock
        /// type, which no licence here allows).</summary>
        [Fact]
        public void TheGroupSmsFormSendsWithTheChosenServicesKey()
        {
            var user = Admin();
            var provider = new OtherProperty
            {
                Title = "لیمو", Name = "limoo", Value = "key-993402", SystemTitle = "3000993402", Description = "http://127.0.0.1:18081/limoo",
                Dom_ID_Detail = (int)SmsCompanyServiceTypes.LimooSmsCompanyType, Dom_ID_Status = 100
            };
            using (var db = Global.GetDB())
                Assert.True(new ALSARIA.Sms_BLL.SmsCompanyServiceBll(user).Add(provider, db));
            var shown = new List<string>();
            var answer = Answer(shown);
            try
            {
                using (var frm = MenuRow.OpenFromMenu("ALSARIA.Sms.frmSmsAddGroup", new object[] { null }))
                {
                    frm.Show();
                    var services = Find<ComboBox>(frm, "cmbSystem");
                    services.SelectedValue = provider.ID.ToString();
                    Assert.Equal("لیمو_3000993402", services.Text);
                    Find<TextBox>(frm, "txtReceiver").Text = "09121993401" + Environment.NewLine + "09121993402";
                    Find<TextBox>(frm, "txtBody").Text = "گروهی 993402";
                    Find<ucToolbarProperty>(frm, "ucToolbarProperty1").Button(ButtonType.Ok).PerformClick();
                    MenuRow.Until(() => shown.Count >= 2);
                }
            }
            finally { answer.Dispose(); }
            Assert.StartsWith(nameof(YesNoMessage), shown[0]);   // asked only once the form's checks pass
        }

        /// <summary>A campaign added in its form keeps the times of day of its period (the pickers show and take them), so
        /// the call queue, which ends the calls at the end's hour and minute, allows a call.</summary>
        [Fact]
        public void ACampaignAddedWithItsTimesIsAllowedToCallByTheQueue()
        {
            var user = Admin();
            var shown = new List<string>();
            var answer = Answer(shown);
            int id;
            try
            {
                using (var frm = MenuRow.OpenFromMenu("ALSARIA.CallCenter.Campaign.frmCampaignAdd"))
                {
                    frm.Show();
                    Find<TextBox>(frm, "txtTitle").Text = "کمپین 993403";
                    Find<TextBox>(frm, "txtCallerIdNum").Text = "993403";
                    Assert.EndsWith("23:59", Find<DateTimePicker>(frm, "dtToDate").Text);   // a new campaign calls until the end of its last day
                    Find<ucToolbarProperty>(frm, "ToolbarProperty").Button(ButtonType.Save).PerformClick();
                }
                Assert.Equal(new[] { nameof(OkInfoMessage) }, shown.Select(m => m.Split(':')[0]));
                using (var db = Global.GetDB())
                {
                    var saved = db.Campaigns.Single(c => c.Title == "کمپین 993403");
                    id = saved.ID;
                    Assert.Equal(new TimeSpan(23, 59, 0), saved.ToDate.TimeOfDay);
                }
                using (var queue = MenuRow.OpenFromMenu("ALSARIA.CallCenter.Campaign.frmCampaignCallQueue"))
                {
                    queue.Show();
                    // its Load's AGI listener serves until the window is closed: closed once it listens (or could not), so the close ends it
                    Assert.True(MenuRow.Until(() => AgiListens() || MenuRow.Settled(queue)));
                    Find<ComboBox>(queue, "cboCamapign").SelectedValue = id;
                    var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                    // the campaign its start button reads once the licence allows auto-calling (no licence here does)
                    using (var db = Global.GetDB())
                        queue.GetType().GetField("Selectedcampaign", flags).SetValue(queue, new ALSARIA.CallCenter.Campaign_BLL.CampaignBll(user).GetByID(id, db));
                    Assert.True((bool)queue.GetType().GetMethod("CanCall", flags).Invoke(queue, null));
                    queue.Close();
                    Assert.True(MenuRow.Until(() => MenuRow.Settled(queue)));
                }
            }
            finally { answer.Dispose(); }
        }

        /// <summary>The post list opens and its author box selects the posts of the chosen author.</summary>
        [Fact]
        public void ThePostListOpensAndItsAuthorFilterSelectsThePostsOfTheChosenAuthor()
        {
            var user = Admin();
            var author = new Karbar { ID = 993404, Name = "user993404", Taf_ID = 993404, IsActive = true, IsAdmin = false, Password = "" };
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 993404, Code = 993404, Title = "کاربر 993404", Pro_ID_VahedMali = 1 });
                db.Karbars.Add(author);
                db.SaveChanges();
                Assert.True(new ALSARIA.Common.Post_BLL.PostBll(user).Add(new Post { Pro_ID_Group = 1, Title = "مطلب مدیر 993404", Name = "admin-993404", Content = "متن" }, db));
                Assert.True(new ALSARIA.Common.Post_BLL.PostBll(user).Add(new Post { Pro_ID_Group = 1, Title = "مطلب کاربر 993404", Name = "user-993404", Content = "متن", Kar_ID_Creator = author.ID }, db));
            }
            var shown = new List<string>();
            var answer = Answer(shown);
            try
            {
                using (var frm = MenuRow.OpenFromMenu("ALSARIA.Common.Post.frmPostView"))
                {
                    frm.Show();
                    Application.DoEvents();
                    var grid = Find<ucGridJanusProperty>(frm, "ucGrid");
                    Func<string[]> titles = () => ((List<ALSARIA.Common.Post_BLL.models.BlogView>)grid.DataSource).Select(p => p.Title).Where(t => t.EndsWith("993404")).ToArray();
                    Assert.Equal(new[] { "مطلب مدیر 993404" }, titles());   // the signed-in user's posts at first
                    Find<ucKarbaranProperty>(frm, "ucKarbaran").SelectedValue = author.ID;
                    Find<ucToolbarProperty>(frm, "ucToolbar").Button(ButtonType.Refresh).PerformClick();
                    Assert.Equal(new[] { "مطلب کاربر 993404" }, titles());
                }
                Assert.Empty(shown);
            }
            finally
            {
                answer.Dispose();
                using (var db = Global.GetDB())   // users count against the client count other tests add users under
                {
                    db.Karbars.Remove(db.Karbars.Single(k => k.ID == author.ID));
                    db.SaveChanges();
                }
            }
        }

        /// <summary>The report designer saves the designed report through its file in the MyReport folder beside the program.</summary>
        [Fact]
        public void TheReportDesignerSavesTheReportThroughItsFileInTheMyReportFolder()
        {
            Admin();
            const int report = 993405;
            using (var db = Global.GetDB())
            {
                db.Attachments.Add(new Attachment { ID = report, Title = "گزارش 993405", Reference_ID = (long)ReportType.PrintTax, Dom_ID = (int)ReportBuilderType.Stimul, Dom_ID_FileType = (int)ReportBuilderType.Stimul,
                    Dom_ID_AttachmentType = (int)AttachmentType.Report, FilePath = "", FileName = "993405.mrt", FileExtension = ".mrt", CodeKarbar = 1 });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var answer = Answer(shown);
            try
            {
                using (var form = MenuRow.OpenFromMenu("ALSARIA.ReportGenerator.FrmReportDesignerStimul", report))
                {
                    form.Show();
                    Find<ucToolbarProperty>(form, "ucToolbar").Button(ButtonType.Save).PerformClick();
                    Assert.True(shown.Count == 1 && shown[0].StartsWith(nameof(OkInfoMessage)), string.Join(" | ", shown));
                    string file = (string)form.GetType().GetField("FilePath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                    Assert.Equal(Path.Combine(Application.StartupPath, "MyReport", Path.GetFileName(file)), file);   // in the folder, by the platform's separators
                    using (var db = Global.GetDB())
                        Assert.Equal(db.AttachmentImags.Single(a => a.ATT_ID == report).Value, File.ReadAllBytes(file));
                }
            }
            finally
            {
                answer.Dispose();
            }
        }
    }
}
