using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Store.Base_BLL;
using ALSARIA.Store.Base_BLL.Models;
using ALSARIA.Store.Report_BLL;
using ALSARIA.Store.Report_BLL.Models.Automatic;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Store reports (issue 8): the goods kardex over store receipts and drafts.</summary>
    [Collection("database")]
    public class StoreReportTests
    {
        private static CurrentUserView StoreUser()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari, (int)SystemsType.Store },
                lstConfiguration = new List<ConfigurationView>(),
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            ALSARIA.Static.UserStatic.CurrentUser = user;
            return user;
        }

        private static int NewCaption(string name, NoeRadifProperties kind, int type)
        {
            using (var db = Global.GetDB())
            {
                var caption = new OtherProperty { ID = db.OtherProperties.Max(o => o.ID) + 1, Name = name, Title = name, Dom_ID = (int)kind, Dom_ID_Type = type };
                caption.Code = caption.ID;
                db.OtherProperties.Add(caption);
                db.SaveChanges();
                return caption.ID;
            }
        }

        private static void Save(Func<StoreDocument, HesabdariDBDataContext, bool> add, int store, int caption, int kalId, int tarikh, double quantity, decimal price)
        {
            var doc = new StoreDocument
            {
                FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = store, Pro_ID_DocType = caption, Dom_ID_RowType = (int)StoreDocumentRowType.Manual,
                Tarikh = tarikh, Saat = 1000, Description = "کاردکس آزمون",
                StoreDocumentItems = new List<StoreDocumentItem>
                {
                    new StoreDocumentItem { Kal_ID = kalId, Pro_ID_Unit = 1, Dom_ID_Restoration = (int)KalaRestorationCodeType.UnUsed, Quantity = quantity, Price = price }
                }
            };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(add(doc, db));
                tx.Commit();
            }
        }

        [Fact]
        public void Goods_kardex_lists_a_receipt_and_a_draft_with_the_running_quantity_and_the_average_price()
        {
            var user = StoreUser();
            int kalId, store;
            using (var db = Global.GetDB())
            {
                var goods = new kala { Code = "8301", Name = "برنج ۸۳", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true };
                Assert.True(new KalaBll(user).Add(goods, null, null, db));
                kalId = new KalaBll(user).GetByCode("8301", 1, db).ID;
                var anbar = new OtherProperty { Name = "انبار ۸۳", Title = "انبار ۸۳", Dom_ID = (int)NoeRadifProperties.Anbar, Pro_ID_VahedMali = 1 };
                Assert.True(new ALSARIA.Common_BLL.AnbarBll(user).Add(anbar, db));
                store = anbar.ID;
            }
            int receipt = NewCaption("رسید خرید ۸۳", NoeRadifProperties.StoreReceiptCaption, (int)StoreReceiptType.PurchaseReceipt);
            int draft = NewCaption("حواله فروش ۸۳", NoeRadifProperties.StoreDraftCaption, (int)StoreDraftType.SaleDraft);
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Add, store, receipt, kalId, 14050910, 10, 120000);
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentDraftBll(user).Add, store, draft, kalId, 14050912, 4, 0);

            using (var db = Global.GetDB())
            {
                var config = new StoreConfigBll(user);
                var before = config.GetConfig(db);
                config.SetConfig(new StoreConfig { StoreType = StorePricingType.Automatic }, db);
                try
                {
                    var filter = new StoreCardexFilterView { Fc_ID = 1, Anb_ID_From = store, Anb_ID_To = store, LstKala = new List<int> { kalId } };
                    var rows = new KartexAnbarBll(user).GetList(filter, true, db);

                    Assert.Equal(2, rows.Count);
                    Assert.True(rows[0].IsEntry);
                    Assert.Equal(10, rows[0].MeghdarMandeh);
                    Assert.Equal(1200000m, rows[0].MablaghMandeh);
                    Assert.False(rows[1].IsEntry);
                    Assert.Equal(6, rows[1].MeghdarMandeh);
                    Assert.Equal(120000m, rows[1].MablaghSadereh);
                    Assert.Equal(720000m, rows[1].MablaghMandeh);
                    Assert.Equal("انبار ۸۳", rows[1].Pro_Title_Anbar);
                    Assert.Equal(6, new KartexAnbarBll(user).GetMojoodiKala(kalId, 1, 0, store, (int)KalaRestorationCodeType.UnUsed, 14051230, db));

                    // the official kardex (store accounting prices the drafts later): the same movements, its own running quantity
                    config.SetConfig(new StoreConfig { StoreType = StorePricingType.Official }, db);
                    // as FrmKartexAnbarOfficial.RefreshDGTafsili reads it (the form itself stops in 050 ucGroohKalaProperty: a hidden resource name)
                    var official = new ALSARIA.Store.Report_BLL.Official.KartexAnbarOfficialRialyBll(user).GetList(new StoreCardexFilterView { Fc_ID = 1, Anb_ID_From = store, Anb_ID_To = store, LstKala = new List<int> { kalId } }, db);
                    Assert.Equal(new[] { 10.0, 6.0 }, official.Select(r => r.MeghdarMandeh));
                    Assert.Equal(1200000m, official[0].MablaghJamVaredeh);
                }
                finally
                {
                    config.SetConfig(before, db);
                }
            }
        }
    }
}

namespace ALSARIA.Tests
{
    /// <summary>Store accounting (issue 8): store accounting documents (رسید و حواله انبار) and their screen.</summary>
    [Collection("database")]
    public class StoreAccountTests
    {
        [Fact]
        public void A_store_accounting_document_is_saved_listed_in_frmStoreAccountView_and_deleted()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari, (int)SystemsType.Store },
                lstConfiguration = new List<ConfigurationView>(),
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            ALSARIA.Static.UserStatic.CurrentUser = user;
            var bll = new ALSARIA.Store.Account_BLL.StoreAccountBll(user);
            var doc = new StoreDocumentAccount { FC_ID = 1, Pro_ID_VahedMali = 1, Code = 8601, ToDate = 14051005, Saat = 1200, Description = "حسابداری انبار ۸۶" };
            using (var db = Global.GetDB())
            {
                var anbar = new OtherProperty { Name = "انبار ۸۶", Title = "انبار ۸۶", Dom_ID = (int)NoeRadifProperties.Anbar, Pro_ID_VahedMali = 1 };
                Assert.True(new ALSARIA.Common_BLL.AnbarBll(user).Add(anbar, db));
                doc.Pro_ID_Anbar = anbar.ID;
                // as frmStoreAccountAdd.btnSave_Click saves it
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(bll.Add(doc, db), bll.LastOperationResult.FarsiMessage);
                    tx.Commit();
                }
                // the same code again in the year is refused
                Assert.Throws<HiException>(() => bll.Add(new StoreDocumentAccount { FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = anbar.ID, Code = 8601, ToDate = 14051006, Saat = 1200 }, db));
            }

            var hi = new ALSARIA.Controls.HIAssembly();
            var form = hi.LoadFormWithAssembly("ALSARIA.Store.Account", "ALSARIA.Store.Account.frmStoreAccountView");
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            using (form)
            {
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                var grid = (ALSARIA.UserControls.ucGridJanusProperty)form.Controls.Find("grdStoreAccount", true)[0];
                var rows = (List<ALSARIA.Store.Account_BLL.Models.StoreDocumentAccountView>)grid.DataSource;
                var row = Assert.Single(rows, r => r.Code == 8601);
                Assert.Equal("انبار ۸۶", row.Pro_Title_Anbar);
                Assert.Equal(14051005, row.Tarikh);
            }

            using (var db = Global.GetDB())
            {
                Assert.True(bll.Delete(doc.ID, false, db));
                Assert.False(db.StoreDocumentAccounts.Any(d => d.ID == doc.ID));
            }
        }
        [Fact]
        public void frmSortedDates_lists_the_store_dates_in_order_and_returns_the_picked_one()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari, (int)SystemsType.Store },
                lstConfiguration = new List<ConfigurationView>(),
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            ALSARIA.Static.UserStatic.CurrentUser = user;
            int store;
            using (var db = Global.GetDB())
            {
                var anbar = new OtherProperty { Name = "انبار ۸۷", Title = "انبار ۸۷", Dom_ID = (int)NoeRadifProperties.Anbar, Pro_ID_VahedMali = 1 };
                Assert.True(new ALSARIA.Common_BLL.AnbarBll(user).Add(anbar, db));
                store = anbar.ID;
                int id = db.StoreDocuments.Any() ? db.StoreDocuments.Max(d => d.ID) : 0;
                foreach (var (tarikh, saat) in new[] { (14051110, 1500), (14051102, 900) })
                    db.StoreDocuments.Add(new StoreDocument { ID = ++id, Code = 8700 + id, FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = store, Dom_ID_RowType = (int)StoreDocumentRowType.Manual,
                        Tarikh = tarikh, Saat = saat, TarikhSaatKey = (long)tarikh * 10000 + saat, Description = "", Mat_ID = 1 });
                db.SaveChanges();
            }
            var hi = new ALSARIA.Controls.HIAssembly();
            var form = hi.LoadFormWithAssembly("ALSARIA.Store.Account.Official", "ALSARIA.Store.Account.Official.frmSortedDates", 1, 1, store);
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            using (var frm = (ALSARIA.Store.Account.Official.frmSortedDates)form)
            {
                frm.Show();
                var grid = (ALSARIA.UserControls.ucGridJanusProperty)frm.Controls.Find("grdprop", true)[0];
                var rows = (List<ALSARIA.Store.Account.Dependency_BLL.Models.SortedDateView>)grid.DataSource;
                Assert.Equal(new[] { 14051102, 14051110 }, rows.Select(r => r.Tarikh));
                grid.MoveToRowIndex(1);
                ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("tlbprop", true)[0]).Button(ALSARIA.UserControls.ButtonType.Ok).PerformClick();
                Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
                Assert.Equal(14051110, frm.SelectedDate);
                Assert.Equal(1500, frm.SelectedTime);
            }
        }
        [Fact]
        public void Unconfirmed_registrations_list_an_opening_stock_that_no_store_document_references()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari, (int)SystemsType.Store },
                lstConfiguration = new List<ConfigurationView>(),
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            ALSARIA.Static.UserStatic.CurrentUser = user;
            int store, kalId;
            using (var db = Global.GetDB())
            {
                var anbar = new OtherProperty { Name = "انبار ۸۹", Title = "انبار ۸۹", Dom_ID = (int)NoeRadifProperties.Anbar, Pro_ID_VahedMali = 1 };
                Assert.True(new ALSARIA.Common_BLL.AnbarBll(user).Add(anbar, db));
                store = anbar.ID;
                Assert.True(new KalaBll(user).Add(new kala { Code = "8901", Name = "برنج ۸۹", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true }, null, null, db));
                kalId = new KalaBll(user).GetByCode("8901", 1, db).ID;
                Assert.True(new KalaDarAnbarBll(user).Add(new KalaDarAnbar
                {
                    Fc_ID = 1, Pro_ID_VahedMali = 1, Kal_ID = kalId, Pro_ID_Anbar = store, Tarikh = 14050105, Pro_ID_Unit = 1,
                    Dom_ID_RestorationCode = (int)KalaRestorationCodeType.UnUsed, Dom_ID_RowType = (int)KalaDarAnbarRowType.Manual,
                    Dom_ID_NatureRemind = 2122, MojoodiAvalDoreh = 12, GheymatAvalDoreh = 90000
                }, db));
                var bll = new ALSARIA.Store.Account_BLL.Official.RegisterationUnconfirmedBll(user);
                // the count frmStoreAccountAdd shows on its button; the list as frmRegisterationUnconfirmed.Srch reads it
                Assert.Equal(1, bll.GetListCount(1, store, 1, 14051230, 0, db));
                var row = Assert.Single(bll.GetListView(1, store, 1, 14051230, db));
                Assert.Equal(kalId, row.Kal_ID);
                Assert.Equal(12, row.Quantity);
                Assert.Equal(90000m, row.Price);
                Assert.Equal(886, row.Dom_ID_StoreType);
                Assert.Equal((int)StoreReceiptType.RequestSelfDemand, row.Dom_ID_DocumentType);
            }
            // the screen, opened as frmStoreAccountAdd opens it, lists the movement when shown
            using (var frm = new ALSARIA.Store.Account.Official.frmRegisterationUnconfirmed(1, 1, store, 14051230, 0))
            {
                frm.Show();
                System.Windows.Forms.Application.DoEvents();
                var models = (System.Collections.IList)frm.GetType().GetField("_models", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm);
                Assert.Equal(1, models.Count);
            }
        }
        [Fact]
        public void A_commercial_store_follow_up_is_saved_and_an_earlier_date_for_its_store_is_refused()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari, (int)SystemsType.Store },
                lstConfiguration = new List<ConfigurationView>(),
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            ALSARIA.Static.UserStatic.CurrentUser = user;
            var bll = new ALSARIA.Store.Account_BLL.Referential.CommercialStoreBll(user);
            using (var db = Global.GetDB())
            {
                var anbar = new OtherProperty { Name = "انبار ۸۸", Title = "انبار ۸۸", Dom_ID = (int)NoeRadifProperties.Anbar, Pro_ID_VahedMali = 1 };
                Assert.True(new ALSARIA.Common_BLL.AnbarBll(user).Add(anbar, db));
                // as frmCommercialStoreAdd saves it
                var follow = new CommercialStore { FC_ID = 1, Pro_ID_Anbar = anbar.ID, ToDate = 14051020, Description = "مرکز پردازش ۸۸" };
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(bll.Add(follow, db), bll.LastOperationResult.FarsiMessage);
                    tx.Commit();
                }
                var saved = bll.GetByID(follow.ID, db);
                Assert.Equal(14051020, saved.ToDate);
                Assert.Equal((int)VaziatBargeh.Normal, saved.Dom_ID_Status);
                Assert.Throws<HiException>(() => bll.Add(new CommercialStore { FC_ID = 1, Pro_ID_Anbar = anbar.ID, ToDate = 14051010 }, db));
            }
        }
    }
}
