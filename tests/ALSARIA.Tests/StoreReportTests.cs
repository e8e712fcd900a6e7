/*
 * Checks the store reports, official pricing and store-accounting logic against rows each test
 * seeds in the shared database. Most tests call the business-logic classes directly with arguments
 * shaped like a screen's refresh; a few also open the screen and read its grid or private fields.
 * In StoreReportTests, StoreUser sets the static current user first. NewCaption makes a receipt or
 * draft document type, GoodsInStore makes a goods and a store, and Save posts a one-line document
 * in a committed transaction through whichever Add it is given, so each expected figure follows
 * from a few quantities and prices. StoreAccountTests builds its user inline and follows the same
 * seed-then-check pattern.
 */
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
    /// <summary>Store reports: the goods kardex over store receipts and drafts.</summary>
    [Collection("database")]
    public class StoreReportTests
    {
        /// <summary>
        /// Admin user with the accounting and store systems active, and with FC_ID and
        /// Pro_ID_VahedMali both 1, the values every seeded row below uses. It is also put in the
        /// static UserStatic.CurrentUser, so code that reads the static rather than taking a user
        /// sees the same one.
        /// </summary>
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

        /// <summary>
        /// Creates a document type (caption) of the given kind and subtype and returns its ID, for
        /// Save to use as Pro_ID_DocType.
        /// </summary>
        private static int NewCaption(string name, NoeRadifProperties kind, int type)
        {
            using (var db = Global.GetDB())
            {
                // The ID is assigned by hand as the current maximum plus one, so the table needs
                // at least one row already. Code is then set equal to the ID.
                var caption = new OtherProperty { ID = db.OtherProperties.Max(o => o.ID) + 1, Name = name, Title = name, Dom_ID = (int)kind, Dom_ID_Type = type };
                caption.Code = caption.ID;
                db.OtherProperties.Add(caption);
                db.SaveChanges();
                return caption.ID;
            }
        }

        /// <summary>
        /// Posts a store document with a single line, using the given Add (receipt or draft) on one
        /// context inside a transaction. The transaction is committed only when Add returned true;
        /// otherwise the assertion throws first.
        /// </summary>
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

        /// <summary>
        /// Adds a goods with the given code and a store with the given name, and returns both IDs.
        /// The goods ID is read back by code because KalaBll.Add only reports success.
        /// </summary>
        private static (int kalId, int store) GoodsInStore(CurrentUserView user, string code, string store)
        {
            using (var db = Global.GetDB())
            {
                Assert.True(new KalaBll(user).Add(new kala { Code = code, Name = "کالای " + code, Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true }, null, null, db));
                var anbar = new OtherProperty { Name = store, Title = store, Dom_ID = (int)NoeRadifProperties.Anbar, Pro_ID_VahedMali = 1 };
                Assert.True(new ALSARIA.Common_BLL.AnbarBll(user).Add(anbar, db));
                // anbar.ID is filled by AnbarBll.Add.
                return (new KalaBll(user).GetByCode(code, 1, db).ID, anbar.ID);
            }
        }

        [Fact]
        public void Receipt_and_draft_rial_reports_list_the_priced_lines_of_a_store()
        {
            var user = StoreUser();
            var (kalId, store) = GoodsInStore(user, "8311", "انبار ۸۳۱");
            // Receipt of 5 at 40000, followed by a draft of 2 at 40000 for the same goods and
            // store.
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Add, store, NewCaption("رسید ۸۳۱", NoeRadifProperties.StoreReceiptCaption, (int)StoreReceiptType.PurchaseReceipt), kalId, 14050915, 5, 40000);
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentDraftBll(user).Add, store, NewCaption("حواله ۸۳۱", NoeRadifProperties.StoreDraftCaption, (int)StoreDraftType.SaleDraft), kalId, 14050916, 2, 40000);
            using (var db = Global.GetDB())
            {
                // the draft report, as frmDraftRialyReport.RefreshDG reads it for one store and goods
                var draft = Assert.Single(new ALSARIA.Store.Report_BLL.Official.DraftRialyBll(user).GetListView(1, null, new List<int> { store }, 0, 0, null, 0, 0, new List<int> { kalId }, null, 0, 0, null, 0, 0, null, db));
                Assert.Equal(2, draft.Quantity);
                // 2 × 40000 = 80000.
                Assert.Equal(80000m, draft.SumPrice);
                Assert.Equal("انبار ۸۳۱", draft.Pro_Title_Anbar);
            }
            // the receipt report from its menu row, refreshed with the filter's stores all ticked
            var hi = new ALSARIA.Controls.HIAssembly();
            var form = hi.LoadFormWithAssembly("ALSARIA.Store.Report.Official", "ALSARIA.Store.Report.Official.frmReceptionRialyReport");
            // Unlike the trusted-goods tests, there is no ?. here, so the message is read only
            // when a result exists.
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            using (var frm = (ALSARIA.Controls.frmBaseView)form)
            {
                frm.Show();
                ((ALSARIA.UserControls.ucFinance_CycleProperty)frm.Controls.Find("ucFinance_CycleProperty1", true)[0]).SelectedValue = 1;
                // RefreshDG fills the grid synchronously here, since the grid is read right after
                // it.
                frm.RefreshDG();
                var rows = (List<ALSARIA.Store.Report_BLL.Models.Official.ReceptionRialyReportView>)((ALSARIA.UserControls.ucGridJanusProperty)frm.Controls.Find("ucGridJanusProperty1", true)[0]).DataSource;
                // Other tests' rows may share the grid, so the check picks this goods' line.
                var receipt = Assert.Single(rows, r => r.Kal_ID == kalId);
                Assert.Equal(5, receipt.Quantity);
                // 5 × 40000 = 200000.
                Assert.Equal(200000m, receipt.SumPrice);
            }
        }

        [Fact]
        public void The_single_goods_store_card_runs_the_balance_over_receipts_and_drafts()
        {
            var user = StoreUser();
            var (kalId, store) = GoodsInStore(user, "8321", "انبار ۸۳۲");
            // Receipt of 8 at 50000, then a draft of 3.
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Add, store, NewCaption("رسید ۸۳۲", NoeRadifProperties.StoreReceiptCaption, (int)StoreReceiptType.PurchaseReceipt), kalId, 14050920, 8, 50000);
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentDraftBll(user).Add, store, NewCaption("حواله ۸۳۲", NoeRadifProperties.StoreDraftCaption, (int)StoreDraftType.SaleDraft), kalId, 14050921, 3, 50000);
            var bll = new ALSARIA.Store.Report_BLL.Official.GoodsKardexReportBll(user);
            using (var db = Global.GetDB())
            {
                // as frmGoodsKardexReport.RefreshDG reads it (year, goods, restoration, up to a date)
                var rows = bll.GetListView(1, kalId, (int)KalaRestorationCodeType.UnUsed, 14051230, db);
                // The running quantity is 8 after the receipt, then 8 − 3 = 5 after the draft.
                Assert.Equal(new[] { 8.0, 5.0 }, rows.Select(r => r.QuantityRemind));
                // The running value is 8 × 50000 = 400000, then 5 × 50000 = 250000.
                Assert.Equal(new[] { 400000m, 250000m }, rows.Select(r => r.PriceRemind));
                // The second row is the draft, and it carries its caption's title.
                Assert.Equal("حواله ۸۳۲", rows[1].TypeDocFarsi);
                // a goods must be chosen
                Assert.Throws<HiException>(() => bll.GetListView(1, 0, (int)KalaRestorationCodeType.UnUsed, 14051230, db));
            }
        }

        [Fact]
        public void Official_pricing_prices_the_free_store_lines_with_the_drafts_at_the_moving_average()
        {
            var user = StoreUser();
            var (kalId, store) = GoodsInStore(user, "8331", "انبار ۸۳۳");
            // One receipt caption serves both receipts below.
            int receipt = NewCaption("رسید ۸۳۳", NoeRadifProperties.StoreReceiptCaption, (int)StoreReceiptType.PurchaseReceipt);
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Add, store, receipt, kalId, 14050805, 10, 100000);
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Add, store, receipt, kalId, 14050806, 10, 200000);
            // Two receipts of 10, at 100000 and then 200000, are followed by an unpriced draft of
            // 5.
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentDraftBll(user).Add, store, NewCaption("حواله ۸۳۳", NoeRadifProperties.StoreDraftCaption, (int)StoreDraftType.SaleDraft), kalId, 14050807, 5, 0);
            // The pricing document covers the store up to its ToDate, which falls after all three
            // movements.
            var sda = new StoreDocumentAccount { FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = store, Code = 8331, ToDate = 14050810, Saat = 1200, Description = "قیمت گذاری ۸۳۳" };
            using (var db = Global.GetDB())
            {
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new ALSARIA.Store.Account_BLL.StoreAccountBll(user).Add(sda, db));
                    tx.Commit();
                }
                // as frmFreeGoodsForKartexAnbarOfficial's pricing button runs it
                Assert.True(new ALSARIA.Store.Account_BLL.Official.PricingStoreOfficialBll(user).StartPricingStore(sda.ID, db).Result);
                // Ordered by item ID, so the prices come back in the order the items were written.
                var prices = db.StoreDocumentAccountItems.Where(i => i.SDA_ID == sda.ID).OrderBy(i => i.ID).Select(i => i.Price).ToList();
                // The receipts keep their own prices. The draft is priced at the moving average,
                // (10 × 100000 + 10 × 200000) / 20 = 150000.
                Assert.Equal(new[] { 100000m, 200000m, 150000m }, prices);
            }
        }

        [Fact]
        public void Official_pricing_runs_again_on_the_latest_document_for_lines_entered_after_it_was_priced()
        {
            var user = StoreUser();
            var (kalId, store) = GoodsInStore(user, "8332", "انبار ۸۳۳۲");
            int receipt = NewCaption("رسید ۸۳۳۲", NoeRadifProperties.StoreReceiptCaption, (int)StoreReceiptType.PurchaseReceipt);
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Add, store, receipt, kalId, 14051201, 10, 100000);
            // The document's ToDate covers the second receipt posted later in this test.
            var sda = new StoreDocumentAccount { FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = store, Code = 8332, ToDate = 14051228, Saat = 1200, Description = "قیمت گذاری ۸۳۳۲" };
            using (var db = Global.GetDB())
            {
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new ALSARIA.Store.Account_BLL.StoreAccountBll(user).Add(sda, db));
                    tx.Commit();
                }
                // First pricing, with only one receipt on record.
                Assert.True(new ALSARIA.Store.Account_BLL.Official.PricingStoreOfficialBll(user).StartPricingStore(sda.ID, db).Result);
            }
            // a receipt entered later within the document's dates; no later document exists, so pricing may run again
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Add, store, receipt, kalId, 14051202, 10, 200000);
            using (var db = Global.GetDB())
            {
                // Pricing is accepted a second time on the same document.
                Assert.True(new ALSARIA.Store.Account_BLL.Official.PricingStoreOfficialBll(user).StartPricingStore(sda.ID, db).Result);
                // Exactly two priced items result, one per receipt, each at its own price.
                Assert.Equal(new[] { 100000m, 200000m }, db.StoreDocumentAccountItems.Where(i => i.SDA_ID == sda.ID).OrderBy(i => i.ID).Select(i => i.Price).ToList());
            }
        }

        [Fact]
        public void Receipt_and_issue_summary_sums_the_purchase_receipts_and_sale_drafts_of_a_goods()
        {
            var user = StoreUser();
            var (kalId, store) = GoodsInStore(user, "8341", "انبار ۸۳۴");
            // Receipt of 6 at 30000, then a draft of 4 at 30000.
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Add, store, NewCaption("رسید ۸۳۴", NoeRadifProperties.StoreReceiptCaption, (int)StoreReceiptType.PurchaseReceipt), kalId, 14050925, 6, 30000);
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentDraftBll(user).Add, store, NewCaption("حواله ۸۳۴", NoeRadifProperties.StoreDraftCaption, (int)StoreDraftType.SaleDraft), kalId, 14050926, 4, 30000);
            using (var db = Global.GetDB())
            {
                // as frmVaredehSaderehReport.RefreshDG reads it for the filter's stores and goods
                var row = Assert.Single(new ALSARIA.Store.Report_BLL.Official.VaredehSaderehReportBll(user).GetListView(1, null, new List<int> { store }, 0, 0, null, 0, 0, new List<int> { kalId }, null, 0, 0, null, 0, 0, null, db));
                Assert.Equal(180000m, row.PurchaseReceipt);
                Assert.Equal(120000m, row.SaleDraft);
                // 6 × 30000 = 180000 received, less 4 × 30000 = 120000 issued, leaves 60000.
                Assert.Equal(60000m, row.Remind);
            }
        }

        [Fact]
        public void An_opening_stock_row_that_a_store_receipt_refers_to_cannot_be_deleted()
        {
            var user = StoreUser();
            var (kalId, store) = GoodsInStore(user, "8351", "انبار ۸۳۵");
            // Opening stock row of 7 at 10000 in cycle 1, added by hand.
            var kda = new KalaDarAnbar
            {
                Fc_ID = 1, Pro_ID_VahedMali = 1, Kal_ID = kalId, Pro_ID_Anbar = store, Tarikh = 14050105, Pro_ID_Unit = 1,
                Dom_ID_RestorationCode = (int)KalaRestorationCodeType.UnUsed, Dom_ID_RowType = (int)KalaDarAnbarRowType.Manual,
                Dom_ID_NatureRemind = 2122, MojoodiAvalDoreh = 7, GheymatAvalDoreh = 10000
            };
            using (var db = Global.GetDB())
                Assert.True(new KalaDarAnbarBll(user).Add(kda, db));
            // the opening stock received into the store, as frmPrimaryInventory's receipt refers to it
            var doc = new StoreDocument
            {
                FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = store, Dom_ID_RowType = (int)StoreDocumentRowType.Manual, Tarikh = 14050106, Saat = 900, Description = "",
                Pro_ID_DocType = NewCaption("رسید اول دوره ۸۳۵", NoeRadifProperties.StoreReceiptCaption, (int)StoreReceiptType.PrimaryInventory),
                StoreDocumentItems = new List<StoreDocumentItem> { new StoreDocumentItem { Kal_ID = kalId, Pro_ID_Unit = 1, Dom_ID_Restoration = (int)KalaRestorationCodeType.UnUsed, Quantity = 7, Price = 10000,
                    StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID> { new StoreDocumentItemRefrenceID { KDA_ID = kda.ID } } } }
            };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Add(doc, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                // the stock-row delete (047 KalaDarAnbarBll) asks 106's check, which names the store document
                Assert.Throws<HiException>(() => new ALSARIA.Store.Account.Dependency_BLL.StoreAccountOfficialBll(user).CheckByKalaDarAnbar_ID(kda.ID, db));
                // Delete refuses with HiException as well.
                Assert.Throws<HiException>(() => new KalaDarAnbarBll(user).Delete(kda.ID, db));
                // The row is still present after the refused delete.
                Assert.True(db.KalaDarAnbars.Any(k => k.ID == kda.ID));
            }
        }

        [Fact]
        public void Official_quantity_kardex_runs_the_stock_of_a_goods_in_its_store()
        {
            var user = StoreUser();
            var (kalId, store) = GoodsInStore(user, "8361", "انبار ۸۳۶");
            // Receipt of 9 at 20000, then a draft of 4 with price 0.
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Add, store, NewCaption("رسید ۸۳۶", NoeRadifProperties.StoreReceiptCaption, (int)StoreReceiptType.PurchaseReceipt), kalId, 14051001, 9, 20000);
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentDraftBll(user).Add, store, NewCaption("حواله ۸۳۶", NoeRadifProperties.StoreDraftCaption, (int)StoreDraftType.SaleDraft), kalId, 14051002, 4, 0);
            using (var db = Global.GetDB())
            {
                // as FrmKartexAnbarOfficialQuantity.RefreshDG reads it
                var rows = new ALSARIA.Store.Report_BLL.Official.KartexAnbarOfficialQuantityBll(user).GetList(new StoreCardexFilterView { Fc_ID = 1, Anb_ID_From = store, Anb_ID_To = store, LstKala = new List<int> { kalId } }, db);
                // Running quantity 9, then 9 − 4 = 5.
                Assert.Equal(new[] { 9.0, 5.0 }, rows.Select(r => r.MeghdarMandeh));
                // The draft row reports its 4 issued units.
                Assert.Equal(4, rows[1].MeghdarSadereh);
            }
        }

        [Fact]
        public void Goods_kardex_lists_a_receipt_and_a_draft_with_the_running_quantity_and_the_average_price()
        {
            var user = StoreUser();
            int kalId, store;
            using (var db = Global.GetDB())
            {
                // Goods and store are seeded inline here instead of through GoodsInStore.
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
            // Receipt of 10 at 120000, then a draft of 4 with price 0, left for the kardex to
            // value.
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentDraftBll(user).Add, store, draft, kalId, 14050912, 4, 0);

            using (var db = Global.GetDB())
            {
                // The pricing type is set to Automatic for the automatic kardex and restored from
                // before in finally, on the same context.
                var config = new StoreConfigBll(user);
                var before = config.GetConfig(db);
                config.SetConfig(new StoreConfig { StoreType = StorePricingType.Automatic }, db);
                try
                {
                    var filter = new StoreCardexFilterView { Fc_ID = 1, Anb_ID_From = store, Anb_ID_To = store, LstKala = new List<int> { kalId } };
                    var rows = new KartexAnbarBll(user).GetList(filter, true, db);

                    // One row per movement: the receipt, then the draft.
                    Assert.Equal(2, rows.Count);
                    Assert.True(rows[0].IsEntry);
                    Assert.Equal(10, rows[0].MeghdarMandeh);
                    // 10 × 120000 = 1200000.
                    Assert.Equal(1200000m, rows[0].MablaghMandeh);
                    Assert.False(rows[1].IsEntry);
                    Assert.Equal(6, rows[1].MeghdarMandeh);
                    // The draft row's MablaghSadereh equals the average unit price, 120000.
                    Assert.Equal(120000m, rows[1].MablaghSadereh);
                    // Remaining value 6 × 120000 = 720000.
                    Assert.Equal(720000m, rows[1].MablaghMandeh);
                    Assert.Equal("انبار ۸۳", rows[1].Pro_Title_Anbar);
                    // The stock query on the same goods, store and restoration code agrees with
                    // the kardex: 10 − 4 = 6.
                    Assert.Equal(6, new KartexAnbarBll(user).GetMojoodiKala(kalId, 1, 0, store, (int)KalaRestorationCodeType.UnUsed, 14051230, db));

                    // the official kardex (store accounting prices the drafts later): the same movements, its own running quantity
                    config.SetConfig(new StoreConfig { StoreType = StorePricingType.Official }, db);
                    // as FrmKartexAnbarOfficial.RefreshDGTafsili reads it
                    var official = new ALSARIA.Store.Report_BLL.Official.KartexAnbarOfficialRialyBll(user).GetList(new StoreCardexFilterView { Fc_ID = 1, Anb_ID_From = store, Anb_ID_To = store, LstKala = new List<int> { kalId } }, db);
                    // The same two movements give the same running quantities, 10 and then 6.
                    Assert.Equal(new[] { 10.0, 6.0 }, official.Select(r => r.MeghdarMandeh));
                    // The incoming total is the receipt's 10 × 120000 = 1200000.
                    Assert.Equal(1200000m, official[0].MablaghJamVaredeh);
                }
                finally
                {
                    // The earlier pricing setting is restored even if an assertion failed.
                    config.SetConfig(before, db);
                }
            }
        }
    }
}

namespace ALSARIA.Tests
{
    /// <summary>Store accounting: store accounting documents (رسید و حواله انبار) and their screen.</summary>
    [Collection("database")]
    public class StoreAccountTests
    {
        [Fact]
        public void A_store_accounting_document_is_saved_listed_in_frmStoreAccountView_and_deleted()
        {
            // Builds the same admin user inline, since the helpers belong to the other class.
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari, (int)SystemsType.Store },
                lstConfiguration = new List<ConfigurationView>(),
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            ALSARIA.Static.UserStatic.CurrentUser = user;
            var bll = new ALSARIA.Store.Account_BLL.StoreAccountBll(user);
            // Two accounting documents for one store with codes 8601 and 8602. The second only
            // gets its store once the store exists.
            var doc = new StoreDocumentAccount { FC_ID = 1, Pro_ID_VahedMali = 1, Code = 8601, ToDate = 14051005, Saat = 1200, Description = "حسابداری انبار ۸۶" };
            var second = new StoreDocumentAccount { FC_ID = 1, Pro_ID_VahedMali = 1, Code = 8602, ToDate = 14051006, Saat = 1200, Description = "حسابداری انبار ۸۶ دوم" };
            using (var db = Global.GetDB())
            {
                var anbar = new OtherProperty { Name = "انبار ۸۶", Title = "انبار ۸۶", Dom_ID = (int)NoeRadifProperties.Anbar, Pro_ID_VahedMali = 1 };
                Assert.True(new ALSARIA.Common_BLL.AnbarBll(user).Add(anbar, db));
                doc.Pro_ID_Anbar = anbar.ID;
                // as frmStoreAccountAdd.btnSave_Click saves it
                using (var tx = db.Database.BeginTransaction())
                {
                    // On failure, the BLL's own message becomes the failure text.
                    Assert.True(bll.Add(doc, db), bll.LastOperationResult.FarsiMessage);
                    second.Pro_ID_Anbar = anbar.ID;
                    Assert.True(bll.Add(second, db), bll.LastOperationResult.FarsiMessage);
                    // Both documents are committed together in one transaction.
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
                // DoEvents lets the view finish loading its grid before it is read.
                System.Windows.Forms.Application.DoEvents();
                var grid = (ALSARIA.UserControls.ucGridJanusProperty)form.Controls.Find("grdStoreAccount", true)[0];
                var rows = (List<ALSARIA.Store.Account_BLL.Models.StoreDocumentAccountView>)grid.DataSource;
                var row = Assert.Single(rows, r => r.Code == 8601);
                Assert.Equal("انبار ۸۶", row.Pro_Title_Anbar);
                // The row's Tarikh shows the document's ToDate.
                Assert.Equal(14051005, row.Tarikh);
                // Refresh keeps the row the user was on.
                grid.MoveToRowIndex(rows.Count - 1);
                ((ALSARIA.UserControls.ucToolbarProperty)form.Controls.Find("tlbToolbar", true)[0]).Button(ALSARIA.UserControls.ButtonType.Refresh).PerformClick();
                // After Refresh the grid is back on the same index.
                Assert.Equal(rows.Count - 1, grid.GetRowIndex());
            }

            using (var db = Global.GetDB())
            {
                // Both documents are deleted, with false passed as the second argument, and each
                // delete must return true.
                Assert.True(bll.Delete(doc.ID, false, db) && bll.Delete(second.ID, false, db));
                Assert.False(db.StoreDocumentAccounts.Any(d => d.ID == doc.ID));
            }
        }
        [Fact]
        public void frmSortedDates_lists_the_store_dates_in_order_and_returns_the_picked_one()
        {
            // Builds the same user inline again.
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
                // Takes the current maximum ID, or 0 when the table is empty. The new documents
                // get the next IDs and Code = 8700 + ID.
                int id = db.StoreDocuments.Any() ? db.StoreDocuments.Max(d => d.ID) : 0;
                // Inserted directly, bypassing the BLL: the later date with time 1500 first, then
                // the earlier date with time 900. Any ordering in the grid therefore comes from
                // the form, not from insertion order.
                foreach (var (tarikh, saat) in new[] { (14051110, 1500), (14051102, 900) })
                    db.StoreDocuments.Add(new StoreDocument { ID = ++id, Code = 8700 + id, FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = store, Dom_ID_RowType = (int)StoreDocumentRowType.Manual,
                        Tarikh = tarikh, Saat = saat, TarikhSaatKey = (long)tarikh * 10000 + saat, Description = "", Mat_ID = 1 });
                db.SaveChanges();
            }
            var hi = new ALSARIA.Controls.HIAssembly();
            // The trailing 1, 1 and store are passed on as the form's constructor arguments.
            var form = hi.LoadFormWithAssembly("ALSARIA.Store.Account.Official", "ALSARIA.Store.Account.Official.frmSortedDates", 1, 1, store);
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            using (var frm = (ALSARIA.Store.Account.Official.frmSortedDates)form)
            {
                frm.Show();
                var grid = (ALSARIA.UserControls.ucGridJanusProperty)frm.Controls.Find("grdprop", true)[0];
                var rows = (List<ALSARIA.Store.Account.Dependency_BLL.Models.SortedDateView>)grid.DataSource;
                // The grid lists the earlier date first.
                Assert.Equal(new[] { 14051102, 14051110 }, rows.Select(r => r.Tarikh));
                // Row 1 is the later date, whose time is 1500.
                grid.MoveToRowIndex(1);
                ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("tlbprop", true)[0]).Button(ALSARIA.UserControls.ButtonType.Ok).PerformClick();
                Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
                // OK returns the picked row's date and time through SelectedDate and SelectedTime.
                Assert.Equal(14051110, frm.SelectedDate);
                Assert.Equal(1500, frm.SelectedTime);
            }
        }
        [Fact]
        public void Unconfirmed_registrations_list_an_opening_stock_that_no_store_document_references()
        {
            // Builds the same user inline again.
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
                // Opening stock of 12 at 90000, with no store document referring to it.
                Assert.True(new KalaDarAnbarBll(user).Add(new KalaDarAnbar
                {
                    Fc_ID = 1, Pro_ID_VahedMali = 1, Kal_ID = kalId, Pro_ID_Anbar = store, Tarikh = 14050105, Pro_ID_Unit = 1,
                    Dom_ID_RestorationCode = (int)KalaRestorationCodeType.UnUsed, Dom_ID_RowType = (int)KalaDarAnbarRowType.Manual,
                    Dom_ID_NatureRemind = 2122, MojoodiAvalDoreh = 12, GheymatAvalDoreh = 90000
                }, db));
                var bll = new ALSARIA.Store.Account_BLL.Official.RegisterationUnconfirmedBll(user);
                // the count frmStoreAccountAdd shows on its button; the list as frmRegisterationUnconfirmed.Srch reads it
                Assert.Equal(1, bll.GetListCount(1, store, 1, 14051230, 0, db));
                // The single row is the opening stock, since nothing else was posted for this
                // store.
                var row = Assert.Single(bll.GetListView(1, store, 1, 14051230, db));
                Assert.Equal(kalId, row.Kal_ID);
                Assert.Equal(12, row.Quantity);
                Assert.Equal(90000m, row.Price);
                Assert.Equal(886, row.Dom_ID_StoreType);
                // The listed movement carries RequestSelfDemand as its document type.
                Assert.Equal((int)StoreReceiptType.RequestSelfDemand, row.Dom_ID_DocumentType);
            }
            // the screen, opened as frmStoreAccountAdd opens it, lists the movement when shown
            using (var frm = new ALSARIA.Store.Account.Official.frmRegisterationUnconfirmed(1, 1, store, 14051230, 0))
            {
                frm.Show();
                System.Windows.Forms.Application.DoEvents();
                // Reads the private _models list after Show and DoEvents, since the form fills it
                // when shown.
                var models = (System.Collections.IList)frm.GetType().GetField("_models", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm);
                Assert.Equal(1, models.Count);
            }
        }
        [Fact]
        public void A_commercial_store_follow_up_is_saved_and_an_earlier_date_for_its_store_is_refused()
        {
            // Builds the same user inline again.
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
                    // Saved in a committed transaction; on failure, the BLL's message is shown.
                    Assert.True(bll.Add(follow, db), bll.LastOperationResult.FarsiMessage);
                    tx.Commit();
                }
                var saved = bll.GetByID(follow.ID, db);
                Assert.Equal(14051020, saved.ToDate);
                // Add gives the saved row the Normal status.
                Assert.Equal((int)VaziatBargeh.Normal, saved.Dom_ID_Status);
                // A second follow-up for the same store with an earlier ToDate is refused with
                // HiException.
                Assert.Throws<HiException>(() => bll.Add(new CommercialStore { FC_ID = 1, Pro_ID_Anbar = anbar.ID, ToDate = 14051010 }, db));
            }
        }
        [Fact]
        public void Trusted_goods_report_shows_what_was_received_on_trust()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Store, (int)SystemsType.TrustedGoods },
                lstConfiguration = new List<ConfigurationView>(),
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            ALSARIA.Static.UserStatic.CurrentUser = user;
            // The same day is used as both the receipt date and the report's date range.
            const int day = 14050811;
            var receipt = new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = day, Taf_ID_Moshtari = 7001, Sharh = "رسید امانی ۸۱۱",
                                       Dom_ID_Noe = (short)NoeBargeh.TR_RECEIVED_TRUSTED_GOODS };
            // Uses goods 1 and store 1 from the seed: 4 units at 40000.
            var line = new BargehDetail { Kal_ID = 1, Tedad = 4, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 40000, Pro_ID_Anbar = 1, Pro_ID_Unit = 1,
                                          Dom_ID_Noe = (int)BargehDetailRowType.KharidKala, Title = "کالا 1" };
            using (var db = Global.GetDB())
            {
                Assert.True(new ALSARIA.TrustedGoods_BLL.TrustedGoodsDaryaftiBll(user).Add(receipt, new List<BargehDetail> { line }, db));
                // as frmTrustedGoodsReport's search asks for it (Increase: goods received on trust)
                var rows = new ALSARIA.TrustedGoods_BLL.TrustedGoodsReportBll(user).GetListView(new List<int> { 1 }, new List<int> { 1 }, day, day, NoeBargeh.Increase, db);
                var row = Assert.Single(rows);
                Assert.Equal(1, row.Kal_ID);
                Assert.Equal(4, row.Count);
                // Price is the unit price, 40000, not 4 × 40000.
                Assert.Equal(40000m, row.Price);
                // Nothing has gone out yet, so all 4 remain.
                Assert.Equal(4, row.CountRemind);
                // Decrease, asked for the same day, finds nothing.
                Assert.Empty(new ALSARIA.TrustedGoods_BLL.TrustedGoodsReportBll(user).GetListView(new List<int> { 1 }, new List<int> { 1 }, day, day, NoeBargeh.Decrease, db));
            }
            var hi = new ALSARIA.Controls.HIAssembly();
            var form = hi.LoadFormWithAssembly("ALSARIA.TrustedGoods.ReportFolder", "ALSARIA.TrustedGoods.ReportFolder.frmTrustedGoodsReport");
            Assert.True(form != null, hi.LastOperationResult?.FarsiMessage);
            using (form)
            {
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                // The radio button and the result list are private fields, reached through
                // reflection.
                var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                ((System.Windows.Forms.RadioButton)form.GetType().GetField("rbset2", flags).GetValue(form)).Checked = true;   // Increase
                ((ALSARIA.Controls.frmBaseView)form).RefreshDG();
                // the search runs on its own thread, which fills lst and then the grid (through Invoke)
                Assert.True(MenuRow.Until(() => MenuRow.Settled(form)));
                var shown = (List<ALSARIA.TrustedGoods_BLL.Models.TrustedGoodsReport>)form.GetType().GetField("lst", flags).GetValue(form);
                // Checked with Contains and at least 4 units, looser than the Single above.
                Assert.Contains(shown, r => r.Kal_ID == 1 && r.Count >= 4);
            }
        }

        [Fact]
        public void A_trusted_goods_receipt_opens_in_its_screen_with_its_lines_and_prints()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Store, (int)SystemsType.TrustedGoods },
                lstConfiguration = new List<ConfigurationView>(),
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            ALSARIA.Static.UserStatic.CurrentUser = user;
            int kalId, store;
            using (var db = Global.GetDB())
            {
                Assert.True(new KalaBll(user).Add(new kala { Code = "8131", Name = "کالای ۸۱۳", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true }, null, null, db));
                kalId = new KalaBll(user).GetByCode("8131", 1, db).ID;
                var anbar = new OtherProperty { Name = "انبار امانی ۸۱۳", Title = "انبار امانی ۸۱۳", Dom_ID = (int)NoeRadifProperties.Anbar, Pro_ID_VahedMali = 1 };
                Assert.True(new ALSARIA.Common_BLL.AnbarBll(user).Add(anbar, db));
                store = anbar.ID;
            }
            // Receipt of 2 at 25000 for the new goods and store.
            var receipt = new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050813, Taf_ID_Moshtari = 7001, Sharh = "رسید امانی 813",
                                       Dom_ID_Noe = (short)NoeBargeh.TR_RECEIVED_TRUSTED_GOODS };
            var line = new BargehDetail { Kal_ID = kalId, Tedad = 2, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 25000, Pro_ID_Anbar = store, Pro_ID_Unit = 1,
                                          Dom_ID_Noe = (int)BargehDetailRowType.KharidKala, Title = "کالا 1" };
            using (var db = Global.GetDB())
                Assert.True(new ALSARIA.TrustedGoods_BLL.TrustedGoodsDaryaftiBll(user).Add(receipt, new List<BargehDetail> { line }, db));
            // the menu's screen (Place frmTrustedGoodsDaryaftiAdd), opened on the saved receipt as its edit constructor does
            var hi = new ALSARIA.Controls.HIAssembly();
            // true and receipt.ID are passed on to the form's edit constructor.
            var form = hi.LoadFormWithAssembly("ALSARIA.TrustedGoods.TrustedGoodsDaryaftiFolder", "ALSARIA.TrustedGoods.TrustedGoodsDaryaftiFolder.frmTrustedGoodsDaryaftiAdd", true, receipt.ID);
            Assert.True(form != null, hi.LastOperationResult?.FarsiMessage);
            using (form)
            {
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                // Reads the private lsModel list the screen shows.
                var shown = (List<ALSARIA.TrustedGoods_BLL.Models.TrustedGoodsDetailView>)form.GetType()
                    .GetField("lsModel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                var row = Assert.Single(shown);
                Assert.Equal("کالای ۸۱۳", row.Kal_Title);
                Assert.Equal(2, row.Tedad);
                // 2 × 25000 = 50000.
                Assert.Equal(50000m, row.SumPrice);
                // The description box shows the receipt's Sharh.
                Assert.Equal("رسید امانی 813", form.Controls.Find("txtTozih", true)[0].Text);
            }
            // its print button's data (the report data source "Sdr")
            using (var db = Global.GetDB())
            {
                // The print data holds one row for the receipt.
                var print = Assert.Single(new ALSARIA.TrustedGoods_BLL.TrustedGoodsPardakhtiBll(user).Print(receipt.ID, db));
                // receipt.Code was never set by the test, so Add is what gave it the value the
                // print shows.
                Assert.Equal(receipt.Code, print.Code);
                // The single printed item carries the same 50000 total.
                Assert.Equal(50000m, Assert.Single(print.Items).SumPrice);
            }
        }
    }
}
