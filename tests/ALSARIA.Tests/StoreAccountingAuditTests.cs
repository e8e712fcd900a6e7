/*
 * Audits the store accounting side against a shared database. Each test builds its own data
 * through the BLLs: StoreUser sets the static current user with only the accounting and store
 * systems active, and GoodsInStore adds a goods item and a store and returns both IDs. NewCaption
 * inserts a document caption with the next free ID, and Save wraps a receipt or draft BLL's Add in
 * a committed transaction. With that data in place, each test checks one screen, report or rule:
 * the account detail grid, the account picker, the kardex running stock, the rial-flow sums, the
 * addition and deduction slips, referential pricing of returns, and the refusal to delete a
 * referenced stock row. Codes in the 981–987 range keep each test's rows apart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Store.Report_BLL.Models.Automatic;
using Xunit;
using static ALSARIA.Tests.MenuRow;

namespace ALSARIA.Tests
{
    /// <summary>Store accounting audit: the store account's detail screen, the referential kardex and the stock-row check of the commercial store.</summary>
    [Collection("database")]
    public class StoreAccountingAuditTests
    {
        /// <summary>
        /// Only Hesabdari and Store are active, and the configuration list is empty but not null.
        /// The same user is also set in UserStatic.CurrentUser.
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

        private static int NewCaption(string name, NoeRadifProperties kind, int type)
        {
            using (var db = Global.GetDB())
            {
                // The ID is the current maximum plus one, and Code is set to the same number. The
                // returned ID becomes a document's Pro_ID_DocType, and its Dom_ID_Type decides
                // whether it captions a purchase receipt or a sale draft.
                var caption = new OtherProperty { ID = db.OtherProperties.Max(o => o.ID) + 1, Name = name, Title = name, Dom_ID = (int)kind, Dom_ID_Type = type };
                caption.Code = caption.ID;
                db.OtherProperties.Add(caption);
                db.SaveChanges();
                return caption.ID;
            }
        }

        /// <summary>
        /// Takes the BLL's Add as a delegate so that receipts and drafts share one document
        /// builder. Each document has a single manual row with UnUsed restoration. If Add returns
        /// false, the assert throws before Commit and disposing the transaction rolls it back.
        /// </summary>
        private static void Save(Func<StoreDocument, HesabdariDBDataContext, bool> add, int store, int caption, int kalId, int tarikh, double quantity, decimal price)
        {
            var doc = new StoreDocument
            {
                FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = store, Pro_ID_DocType = caption, Dom_ID_RowType = (int)StoreDocumentRowType.Manual,
                Tarikh = tarikh, Saat = 1000, Description = "",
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

        private static (int kalId, int store) GoodsInStore(CurrentUserView user, string code, string store)
        {
            using (var db = Global.GetDB())
            {
                // KalaBll.Add only returns a bool, so the new goods' ID is read back by its code
                // further down.
                Assert.True(new KalaBll(user).Add(new kala { Code = code, Name = "کالای " + code, Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true }, null, null, db));
                var anbar = new OtherProperty { Name = store, Title = store, Dom_ID = (int)NoeRadifProperties.Anbar, Pro_ID_VahedMali = 1 };
                Assert.True(new ALSARIA.Common_BLL.AnbarBll(user).Add(anbar, db));
                // The store's ID is read from the same anbar object after AnbarBll.Add, which sets
                // it. For example, ("98101", "انبار ۹۸۱") gives the new kala ID and the new store
                // ID as a pair.
                return (new KalaBll(user).GetByCode(code, 1, db).ID, anbar.ID);
            }
        }

        [Fact]
        public void A_priced_store_account_shows_its_lines_in_frmStoreAccountDetailView()
        {
            var user = StoreUser();
            var (kalId, store) = GoodsInStore(user, "98101", "انبار ۹۸۱");
            // A purchase receipt of 4 at 25000, dated before the account's ToDate, so the account
            // should cover it.
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Add, store, NewCaption("رسید ۹۸۱", NoeRadifProperties.StoreReceiptCaption, (int)StoreReceiptType.PurchaseReceipt), kalId, 14050705, 4, 25000);
            var sda = new StoreDocumentAccount { FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = store, Code = 98101, ToDate = 14050710, Saat = 1200, Description = "حسابداری انبار ۹۸۱" };
            using (var db = Global.GetDB())
            {
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new ALSARIA.Store.Account_BLL.StoreAccountBll(user).Add(sda, db));
                    tx.Commit();
                }
                // Pricing starts on the same context, but only after the account itself has been
                // committed.
                Assert.True(new ALSARIA.Store.Account_BLL.Official.PricingStoreOfficialBll(user).StartPricingStore(sda.ID, db).Result);
            }

            var form = OpenFromMenu("ALSARIA.Store.Account.frmStoreAccountDetailView", sda.ID);
            using (form)
            {
                form.Show();
                // Pumps pending Windows messages so the form's start-up work runs before the
                // grid's DataSource is read.
                System.Windows.Forms.Application.DoEvents();
                var grid = form.Controls.OfType<ALSARIA.UserControls.ucGridJanusProperty>().Single();
                // The account's store holds only the one receipt, so exactly one detail row is
                // expected: code 98101, quantity 4, price 25000.
                var row = Assert.Single((List<ALSARIA.Store.Account_BLL.Models.StoreDocumentAccountDetailView>)grid.DataSource);
                Assert.Equal("98101", row.Kal_Code);
                Assert.Equal(4, row.Quantity);
                Assert.Equal(25000m, row.Price);
            }
        }

        [Fact]
        public void The_store_account_picker_of_the_report_filter_returns_the_chosen_account()
        {
            var user = StoreUser();
            var (_, store) = GoodsInStore(user, "98105", "انبار ۹۸۵");
            var sda = new StoreDocumentAccount { FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = store, Code = 98105, ToDate = 14050601, Saat = 1200, Description = "حسابداری انبار ۹۸۵" };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(new ALSARIA.Store.Account_BLL.StoreAccountBll(user).Add(sda, db));
                tx.Commit();
            }
            // The picker is opened from its menu row with false as its argument. Its rows come
            // from the whole database, so other accounts can appear too.
            var form = OpenFromMenu("ALSARIA.Finance.Coding.FinancialCoding.FrmSearchStoreAccount", false);
            using (form)
            {
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                var grid = (ALSARIA.UserControls.ucGridJanusProperty)form.Controls.Find("ucGridJanusProperty1", true)[0];
                // Filtering on the new account's ID keeps the check independent of other tests'
                // accounts.
                var row = Assert.Single((List<ALSARIA.EntityView.SearchView>)grid.DataSource, r => r.ID == sda.ID);
                Assert.Equal("حسابداری انبار ۹۸۵", row.Title);
                // MoveTo must find and select the row. Accept then closes the picker with OK and
                // exposes the choice through the CurrentID property, which is read by reflection.
                Assert.True(grid.DG.MoveTo((object)row));
                ((ALSARIA.UserControls.ucToolbarProperty)form.Controls.Find("ucToolbarProperty1", true)[0]).Button(ALSARIA.UserControls.ButtonType.Accept).PerformClick();
                Assert.Equal(System.Windows.Forms.DialogResult.OK, form.DialogResult);
                Assert.Equal(sda.ID, (int)form.GetType().GetProperty("CurrentID").GetValue(form));
            }
        }

        [Fact]
        public void Referential_kardex_runs_the_stock_of_a_goods_over_its_receipt_and_draft()
        {
            var user = StoreUser();
            var (kalId, store) = GoodsInStore(user, "98102", "انبار ۹۸۲");
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Add, store, NewCaption("رسید ۹۸۲", NoeRadifProperties.StoreReceiptCaption, (int)StoreReceiptType.PurchaseReceipt), kalId, 14050720, 9, 30000);
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentDraftBll(user).Add, store, NewCaption("حواله ۹۸۲", NoeRadifProperties.StoreDraftCaption, (int)StoreDraftType.SaleDraft), kalId, 14050721, 2, 30000);
            using (var db = Global.GetDB())
            {
                // as FrmKartexAnbarReferential.RefreshDGTafsili reads it (its goods-group pickers stop in 050 on a hidden resource name, as the official form's do)
                var rows = new ALSARIA.Store.Report_BLL.Referential.KartexAnbarReferentialBll(user).GetList(new StoreCardexFilterView { Fc_ID = 1, Anb_ID_From = store, Anb_ID_To = store, LstKala = new List<int> { kalId } }, db);
                // One row per document in date order: the receipt of 9 leaves 9, and the draft of
                // 2 brings it to 9 − 2 = 7.
                Assert.Equal(new[] { 9.0, 7.0 }, rows.Select(r => r.MeghdarMandeh));
            }
        }

        [Fact]
        public void Store_rial_flow_sums_the_receipts_and_drafts_of_the_chosen_goods_per_store()
        {
            var user = StoreUser();
            var (kalId, store) = GoodsInStore(user, "98104", "انبار ۹۸۴");
            // Receipt of 5 at 20000 on one day, then a sale draft of 2 at the same price the next
            // day.
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Add, store, NewCaption("رسید ۹۸۴", NoeRadifProperties.StoreReceiptCaption, (int)StoreReceiptType.PurchaseReceipt), kalId, 14050801, 5, 20000);
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentDraftBll(user).Add, store, NewCaption("حواله ۹۸۴", NoeRadifProperties.StoreDraftCaption, (int)StoreDraftType.SaleDraft), kalId, 14050802, 2, 20000);
            using (var db = Global.GetDB())
            {
                // the goods and restoration filters each reach their own argument of F_S_GetDraftReceipt
                var row = Assert.Single(new ALSARIA.Store.Report_BLL.Official.StoreRialFlowReportBll(user).GetListView(1, null, new List<int> { store }, null, new List<int> { kalId },
                    new List<int> { (int)KalaRestorationCodeType.UnUsed }, 0, 0, 0, 0, db));
                Assert.Equal("انبار ۹۸۴", row.Pro_Title_Anbar);
                // 5 × 20000 = 100000 for the purchase receipt.
                Assert.Equal(100000m, row.PurchaseReceipt);
                // 2 × 20000 = 40000 for the sale draft, and the remainder is 100000 − 40000 =
                // 60000.
                Assert.Equal(40000m, row.SaleDraft);
                Assert.Equal(60000m, row.Remind);
            }
        }

        [Fact]
        public void Stock_taking_addition_and_deduction_slips_are_saved_as_the_kinds_their_lists_read()
        {
            var user = StoreUser();
            var (kalId, store) = GoodsInStore(user, "98106", "انبار ۹۸۶");
            var bll = new ALSARIA.StoreRequest_BLL.AdditionBll(user);
            // Builds one Kala line for this goods and store, with Tedad, Meghdar1 and Meghdar2 all
            // set to the given quantity at 15000.
            BargehDetail Line(double qty) => new BargehDetail { Kal_ID = kalId, Pro_ID_Anbar = store, Tedad = qty, Meghdar1 = qty, Meghdar2 = qty, Mablagh = 15000, Dom_ID_Noe = (int)BargehdDetailNoe.Kala };
            var slip = new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050903, Sharh = "اضافات انبار ۹۸۶" };
            using (var db = Global.GetDB())
            {
                // A line with quantity 0 must be refused with HiException. This call runs outside
                // any transaction, so nothing of it is committed.
                Assert.Throws<HiException>(() => bll.Add(new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050903 }, new List<BargehDetail> { Line(0) }, db));
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(bll.Add(slip, new List<BargehDetail> { Line(3) }, db));
                    tx.Commit();
                }
                var saved = db.Bargehs.Single(b => b.ID == slip.ID);
                // AdditionBll sets the slip's kind itself; the test never sets Dom_ID_Noe on the
                // Bargeh.
                Assert.Equal((short)NoeBargeh.Addition, saved.Dom_ID_Noe);
                Assert.Equal(3d, Assert.Single(db.BargehDetails.Where(d => d.Bar_ID == slip.ID).ToList()).Tedad);
                // The list is read for financial unit 1 between 14050901 and 14050905, which
                // includes the slip's date of 14050903.
                var row = Assert.Single(bll.GetAllView(new List<int> { 1 }, 14050901, 14050905, db), r => r.ID == slip.ID);
                Assert.Equal("اضافات انبار ۹۸۶", row.Sharh);
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(bll.Delete(slip.ID, db));
                    tx.Commit();
                }
                // Delete has to remove the Bargeh row itself, not just its lines.
                Assert.False(db.Bargehs.Any(b => b.ID == slip.ID));

                // a deduction slip is saved as the kind its list reads
                var deduction = new ALSARIA.StoreRequest_BLL.DeductionBll(user);
                var minus = new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050904, Sharh = "کسورات انبار ۹۸۶" };
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(deduction.Add(minus, new List<BargehDetail> { Line(1) }, db));
                    tx.Commit();
                }
                // The range is the single day 14050904, the deduction slip's date.
                Assert.Single(deduction.GetAllView(new List<int> { 1 }, 14050904, 14050904, db), r => r.ID == minus.ID);
            }
        }

        [Fact]
        public void Referential_prices_set_for_a_commercial_store_are_the_prices_its_returns_take()
        {
            var user = StoreUser();
            var (kalId, store) = GoodsInStore(user, "98107", "انبار ۹۸۷");
            // BD_ID points a line at an earlier line. A null BD_ID makes a plain line, and a line
            // ID makes the line a return of that line.
            BargehDetail Line(int? source) => new BargehDetail { Kal_ID = kalId, Pro_ID_Anbar = store, Tedad = 2, Meghdar1 = 2, Meghdar2 = 2, Mablagh = 9000, Dom_ID_Noe = (int)BargehdDetailNoe.Kala, BD_ID = source };
            var bll = new ALSARIA.StoreRequest_BLL.AdditionBll(user);
            var first = new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050905, Sharh = "" };
            var second = new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050906, Sharh = "" };
            var follow = new CommercialStore { FC_ID = 1, Pro_ID_Anbar = store, ToDate = 14050910, Description = "مرکز پردازش ۹۸۷" };
            using (var db = Global.GetDB())
            {
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(bll.Add(first, new List<BargehDetail> { Line(null) }, db));
                    // The first slip and the commercial store record share one transaction, so
                    // both are committed together.
                    Assert.True(new ALSARIA.Store.Account_BLL.Referential.CommercialStoreBll(user).Add(follow, db));
                    tx.Commit();
                }
                // The first slip has only one line, so Single finds the line that the return
                // refers to.
                int sourceLine = db.BargehDetails.Single(d => d.Bar_ID == first.ID).ID;
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(bll.Add(second, new List<BargehDetail> { Line(sourceLine) }, db));
                    tx.Commit();
                }
                int returnLine = db.BargehDetails.Single(d => d.Bar_ID == second.ID).ID;
                // a ticked free-goods row as frmFreeGoodsForKartexAnbar's save hands it on (a sale-return line, priced by the user)
                var row = new ALSARIA.Store.Account_BLL.Models.Referentail.FreeGoodsReferentailForKartexAnbarModelView
                    { Selected = true, ID = sourceLine, Dom_ID_Noe = 223, Kal_ID = kalId, Kal_Title = "کالای 98107", Pro_ID_Unit = 1, Dom_ID_Restoration = (int)KalaRestorationCodeType.UnUsed, Quantity = 2, Price = 7000 };
                var pricing = new ALSARIA.Store.Account_BLL.Referential.PricingStoreReferentialBll(user);
                // A commercial store ID that does not exist makes SetPriceOfStore return false
                // rather than throw.
                Assert.False(pricing.SetPriceOfStore(-98107, new List<ALSARIA.Store.Account_BLL.Models.Referentail.FreeGoodsReferentailForKartexAnbarModelView> { row }, db));
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(pricing.SetPriceOfStore(follow.ID, new List<ALSARIA.Store.Account_BLL.Models.Referentail.FreeGoodsReferentailForKartexAnbarModelView> { row }, db));
                    tx.Commit();
                }
                // Pricing writes one item on the commercial store, carrying the chosen price.
                Assert.Equal(7000m, Assert.Single(db.CommercialStoreItems.Where(i => i.CS_ID == follow.ID).ToList()).Price);
                // the return line takes the price set for the line it returns
                var prices = new ALSARIA.Store.Account_BLL.Dal.Referential.PricingStoreReferentialDal();
                // The return line has no price of its own, so it takes the 7000 set for the line
                // it returns. The purchase-return lookup gives 0 for this line.
                Assert.Equal(7000m, prices.GetPriceBargashAzForoosh(returnLine, db));
                Assert.Equal(0m, prices.GetPriceBargashAzKharid(returnLine, db));
            }
        }

        [Fact]
        public void A_stock_row_that_a_commercial_store_line_refers_to_cannot_be_deleted()
        {
            var user = StoreUser();
            var (kalId, store) = GoodsInStore(user, "98103", "انبار ۹۸۳");
            // A manual stock row holding 3 units worth 5000, for the goods and store made above.
            var kda = new KalaDarAnbar
            {
                Fc_ID = 1, Pro_ID_VahedMali = 1, Kal_ID = kalId, Pro_ID_Anbar = store, Tarikh = 14050105, Pro_ID_Unit = 1,
                Dom_ID_RestorationCode = (int)KalaRestorationCodeType.UnUsed, Dom_ID_RowType = (int)KalaDarAnbarRowType.Manual,
                Dom_ID_NatureRemind = 2122, MojoodiAvalDoreh = 3, GheymatAvalDoreh = 5000
            };
            using (var db = Global.GetDB())
                Assert.True(new KalaDarAnbarBll(user).Add(kda, db));
            var follow = new CommercialStore
            {
                FC_ID = 1, Pro_ID_Anbar = store, ToDate = 14050130, Description = "مرکز پردازش ۹۸۳",
                CommercialStoreItems = new List<CommercialStoreItem>
                {
                    new CommercialStoreItem { Kal_ID = kalId, Pro_ID_Unit = 1, Dom_ID_Restoration = (int)KalaRestorationCodeType.UnUsed, Quantity = 3, Price = 5000, SystemTitle = "",
                        CommercialStoreItemRefrenceIDs = new List<CommercialStoreItemRefrenceID> { new CommercialStoreItemRefrenceID { KDA_ID = kda.ID } } }
                }
            };
            using (var db = Global.GetDB())
            {
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new ALSARIA.Store.Account_BLL.Referential.CommercialStoreBll(user).Add(follow, db));
                    tx.Commit();
                }
                // the stock-row delete (047 KalaDarAnbarBll) asks 106's commercial store check first
                Assert.Throws<HiException>(() => new ALSARIA.Store.Account.Dependency_BLL.CommercialStoreReferentialBll(user).CheckByKalaDarAnbar_ID(kda.ID, db));
                // The BLL delete must throw too, and the check below shows the stock row is still
                // in the table.
                Assert.Throws<HiException>(() => new KalaDarAnbarBll(user).Delete(kda.ID, db));
                Assert.True(db.KalaDarAnbars.Any(k => k.ID == kda.ID));
            }
        }
    }
}
