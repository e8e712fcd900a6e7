/*
 * Exercises industrial accounting and repair against a real database. Each test first installs an
 * admin user through Admin, writes rows through a BLL or a form, then checks what was stored,
 * either from a fresh DbContext or from the grids of WinForms screens loaded by HIAssembly. The
 * Production helper seeds a registered production that the later screen tests build on. Message
 * boxes and row dialogs that appear during a save are answered by timers, which are disposed once
 * the form work ends so they stop firing. Each test uses its own fixed IDs and codes, mostly in
 * the 7100–7700 range.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.Repaire_BLL;
using ALSARIA.Static;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Industrial accounting and repair: a production formula, a production order with its costs, a repair reception, through their BLLs as the forms call them.</summary>
    [Collection("database")]
    public class IndustrialTests
    {
        /// <summary>
        /// Stores the user in the static UserStatic.CurrentUser, where the BLLs and forms can read
        /// it, and also returns it for the BLL constructors. Every test calls this first, because
        /// the static is shared across tests. The database collection attribute makes xUnit run
        /// these tests one at a time, so the static and the database are never touched by two tests
        /// at once.
        /// </summary>
        private static CurrentUserView Admin()
        {
            // The financial ids in Current are set to 1. The products and conversions below are
            // also created with FC_ID 1 and Pro_ID_VahedMali 1.
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
                lstActivedSystem = new List<int> { (int)SystemsType.Repair }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        [Fact]
        public void TheProductionFormulaScreenOpensFromItsMenuRow()
        {
            Admin();
            // LoadFormWithAssembly takes an assembly name and a full type name and returns the
            // form instance. When loading fails it returns null, and its LastOperationResult
            // message becomes the assertion text.
            var hi = new ALSARIA.Controls.HIAssembly();
            var form = hi.LoadFormWithAssembly("ALSARIA.IndustrialAccounting.FormulTolid", "ALSARIA.IndustrialAccounting.FormulTolid.FrmFormulAdd", false);
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            // The using block disposes the form even when Show throws, so no window outlives the
            // test.
            using (form)
                form.Show();
        }

        [Fact]
        public void TheProductionEntryScreenOpensFromItsMenuRow()
        {
            Admin();
            var hi = new ALSARIA.Controls.HIAssembly();
            var form = hi.LoadFormWithAssembly("ALSARIA.IndustrialAccounting.Tolid", "ALSARIA.IndustrialAccounting.Tolid.FrmTolidAdd", false);
            Assert.True(form != null, hi.LastOperationResult?.FarsiMessage);
            using (form)
                form.Show();
        }

        [Fact]
        public void WorkshopIsListedAndADuplicateCodeIsRefused()
        {
            var user = Admin();
            // The transaction is committed before a second context reads the data back, so the
            // checks see persisted rows rather than entities that are only tracked.
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(new MahalTolidBll(user).Add(new OtherProperty { Code = 7401, Title = "کارگاه ۷۴۰۱", Description = "سالن یک" }, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                var bll = new MahalTolidBll(user);
                var row = Assert.Single(bll.GetListView(db), v => v.Code == 7401);
                Assert.Equal("کارگاه ۷۴۰۱", row.Title);
                // Add sets Dom_ID to NoeRadifProperties.MahalTolid itself, because the
                // OtherProperty built here leaves it unset.
                Assert.Equal((int)NoeRadifProperties.MahalTolid, bll.GetByID(row.ID, db).Dom_ID);
                // A workshop whose code is already taken is refused with a HiException. A formula
                // with a taken code is refused with a false return instead, as shown below.
                Assert.Throws<HiException>(() => bll.Add(new OtherProperty { Code = 7401, Title = "کارگاه دیگر" }, db));
            }
        }

        [Fact]
        public void ProductionFormulaIsSavedWithItsRowsAndADuplicateCodeIsRefused()
        {
            var user = Admin();
            // There are three detail rows: one goods row with Tedad and no Price, and two Taf_ID
            // rows that carry prices.
            var rows = new List<ProductFormulDetail>
            {
                new ProductFormulDetail { Dom_ID_Noe = (int)NoeFormulDetail.MabnayTolid, Kal_ID = 7102, Tedad = 2.5 },
                new ProductFormulDetail { Dom_ID_Noe = (int)NoeFormulDetail.Hazineh, Taf_ID = 7103, Price = 150000m },
                new ProductFormulDetail { Dom_ID_Noe = (int)NoeFormulDetail.Dastmozd, Taf_ID = 7104, Price = 300000m }
            };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(new FormulTolidBll(user).Add(new ProductFormul { Code = 7101, Kal_ID = 7101, Sharh = "فرمول ۷۱۰۱" }, rows, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                var bll = new FormulTolidBll(user);
                var saved = bll.GetByCode(7101, db);
                Assert.Equal(7101, saved.Kal_ID);
                // GetByCode loads the formula together with its ProductFormulDetails collection,
                // so all three rows must come back.
                Assert.Equal(3, saved.ProductFormulDetails.Count);
                // The goods row has a null Price and counts as 0, so the sum is 0 + 150000 +
                // 300000 = 450000.
                Assert.Equal(450000m, saved.ProductFormulDetails.Sum(d => d.Price ?? 0));
                // Another formula may not take the same code.
                Assert.False(bll.Add(new ProductFormul { Code = 7101, Kal_ID = 7105 }, new List<ProductFormulDetail> { new ProductFormulDetail { Dom_ID_Noe = (int)NoeFormulDetail.MabnayTolid, Kal_ID = 7102, Tedad = 1 } }, db));
            }
        }

        [Fact]
        public void ProductionOrderShowsItsCostsAndOnceFinalizedIsNotDeleted()
        {
            var user = Admin();
            // The product is given no ID. The later reads depend on Add filling in product.ID.
            var product = new Product { FC_ID = 1, Pro_ID_VahedMali = 1, Dom_ID_Vaziat = (int)ProductStatus.Registered, Sharh = "تولید ۷۲۰۱" };
            var rows = new List<ProductDetail>
            {
                new ProductDetail { Dom_ID_Noe = (int)DType.AnbarErsalKalaID, Kal_ID = 7201, Tedad = 20m },
                new ProductDetail { Dom_ID_Noe = (int)DType.TolidDastmozdRow, Taf_ID = 7202, Price = 500000m },
                new ProductDetail { Dom_ID_Noe = (int)DType.TolidHazinehSarbarRow, Taf_ID = 7203, Price = 200000m },
                new ProductDetail { Dom_ID_Noe = (int)DType.KalaTolidShodehDetails, Kal_ID = 7204, Tedad = 10m }
            };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // Add saves the header and the four detail rows, each typed by its Dom_ID_Noe.
                Assert.True(new ProductFloatBll(user).Add(product, rows, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                var bll = new ProductFloatBll(user);
                // Add must also link a matter to the production, so Mat_ID is read from a fresh
                // no-tracking query.
                Assert.True(db.Products.AsNoTracking().Single(p => p.ID == product.ID).Mat_ID > 0);
                // The list row adds up the details by type. The wage row gives MablaghDastmozd
                // 500000, the overhead row gives MablaghSarbar 200000, the sent goods give 20 and
                // the produced goods give 10.
                var row = Assert.Single(bll.GetListView(ProductType.Tedadi, db), v => v.ID == product.ID);
                Assert.Equal(500000m, row.MablaghDastmozd);
                Assert.Equal(200000m, row.MablaghSarbar);
                Assert.Equal(20m, row.TedadKalaErsalShodeh);
                Assert.Equal(10m, row.TedadKalaTolidShodeh);

                // Once Finalize has run, Delete returns false and the row is still there. GetByID
                // confirms that it was not removed.
                Assert.True(bll.Finalize(product.ID, db));
                Assert.False(bll.Delete(product.ID, db));
                Assert.NotNull(bll.GetByID(product.ID, db));
            }
        }

        [Fact]
        public void RepairReceptionIsSavedWithItsPropertiesAndMatter()
        {
            var user = Admin();
            // Code and Mat_ID are left unset here. Add is expected to assign both, which the
            // checks below confirm.
            var repair = new Repair { CS_ID = 7301, FC_ID = 1, Org_ID = 1, Tarikh = 14050320, Sharh = "تعمیر ۷۳۰۱", CustomerDescription = "روشن نمی‌شود", TechnicianDescription = "" };
            var properties = new List<RepairProperty> { new RepairProperty { CSD_ID = 7302, Value = "SN-7301" }, new RepairProperty { CSD_ID = 7303, Value = "مشکی" } };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // The repair is saved with two property rows and an empty detail list.
                Assert.True(new RepairBll(user).Add(repair, properties, new List<RepairDetail>(), db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                var saved = new RepairBll(user).GetByID(repair.ID, db);
                Assert.True(saved.Code > 0);
                Assert.True(saved.Mat_ID > 0);
                // GetByMat_ID must find the same repair through the matter that Add linked to it.
                Assert.Equal(saved.ID, new RepairBll(user).GetByMat_ID(saved.Mat_ID, db).ID);
                // The properties are ordered by CSD_ID (7302, then 7303), so the values are
                // compared in the order they were given.
                Assert.Equal(new[] { "SN-7301", "مشکی" }, new RepairPropertyBll(user).GetByRep_ID(repair.ID, db).OrderBy(p => p.CSD_ID).Select(p => p.Value).ToArray());
                // The JSON audit of the new repair is kept on its matter.
                Assert.True(db.MatterProperties.AsNoTracking().Any(p => p.Mat_ID == saved.Mat_ID && p.Dom_ID == (int)EnumDomain.RepairPropertyNewRegister));
                // A new repair has no sale invoice linked to it yet.
                Assert.False(new RepairBll(user).HasSaleFactor(repair.ID, db));
            }
        }

        [Fact]
        public void GoodsConversionIsSavedWithItsRowsAndOnceFinalizedIsNotDeleted()
        {
            var user = Admin();
            var item = new ConvertGood { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050321, Taf_ID = 7501, Description = "تبدیل ۷۵۰۱" };
            // The consumed list holds one goods row, 4 units at a price of 1000, taken from store
            // 7503.
            var masrafi = new List<IndustrialAccounting_BLL.Models.TabdilKalaView> { new IndustrialAccounting_BLL.Models.TabdilKalaView { Kal_ID = 7502, Anb_ID = 7503, Tedad = 4m, Price = 1000m } };
            // The produced list holds one goods row, 8 units with Percentage 100, going to the
            // same store.
            var tolidi = new List<IndustrialAccounting_BLL.Models.TabdilKalaView> { new IndustrialAccounting_BLL.Models.TabdilKalaView { Kal_ID = 7504, Anb_ID = 7503, Tedad = 8m, Percentage = 100 } };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(new TabdilBll(user).Add(item, masrafi, tolidi, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                var bll = new TabdilBll(user);
                var saved = bll.GetByID(item.ID, db);
                Assert.True(saved.Code > 0 && saved.Mat_ID > 0);
                // Add writes both lists into ConvertGoodDetails and tags each row by its list.
                // Sorting by Kal_ID puts 7502 (consumed) before 7504 (produced).
                Assert.Equal(new[] { (int)NoeFormulDetail.KalaMasrafi, (int)NoeFormulDetail.KalaTolidi }, saved.ConvertGoodDetails.OrderBy(d => d.Kal_ID).Select(d => d.Dom_ID_Noe).ToArray());
                Assert.Single(bll.GetListView(1, 1, db), v => v.ID == item.ID);

                // The same rule as for production orders applies: after Finalize, Delete returns
                // false.
                Assert.True(bll.Finalize(item.ID, db));
                Assert.False(bll.Delete(item.ID, db));
            }
        }

        /// <summary>A floating production of the tests (type floatc, registered) with one goods row for its pickers.</summary>
        private static Product Production(CurrentUserView user, int kalaId, string sharh)
        {
            // Seeds a registered production with no detail rows. The goods row is created in the
            // kalas table only.
            var product = new Product { FC_ID = 1, Pro_ID_VahedMali = 1, Dom_ID_Vaziat = (int)ProductStatus.Registered, Sharh = sharh };
            using (var db = Global.GetDB())
            {
                // The goods row is inserted only when it is missing, so a goods ID that already
                // exists is left unchanged.
                if (!db.kalas.Any(k => k.ID == kalaId))
                    db.kalas.Add(new kala { ID = kalaId, Code = kalaId.ToString(), Name = "کالا " + kalaId, Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                // SaveChanges runs before the production is added, so the goods row exists by the
                // time later steps refer to kalaId.
                db.SaveChanges();
                // No transaction is opened here, so the row is written as Add saves it. The caller
                // gets product with the ID that Add assigned.
                Assert.True(new ProductFloatBll(user).Add(product, new List<ProductDetail>(), db));
            }
            return product;
        }

        [Fact]
        public void TheProductionListShowsAProductionAndTheGoodsItYieldsArePostedFromIt()
        {
            var user = Admin();
            var product = Production(user, 7601, "تولید ۷۶۰۱");
            var hi = new ALSARIA.Controls.HIAssembly();
            // The loaded form is cast to frmBase so that RefreshDG can be called on it later.
            var form = (ALSARIA.Controls.frmBase)hi.LoadFormWithAssembly("ALSARIA.IndustrialAccounting.Tolid", "ALSARIA.IndustrialAccounting.Tolid.FrmTolidView", false);
            Assert.True(form != null, hi.LastOperationResult?.FarsiMessage);
            using (form)
            {
                form.Show();
                // Controls.Find with true searches nested containers. Taking [0] throws if no
                // control named gridEX1 exists.
                var grid = (ALSARIA.UserControls.ucGridJanusProperty)form.Controls.Find("gridEX1", true)[0];
                // The grid's DataSource is the list of TolidView rows, and the seeded production
                // must appear in it exactly once.
                Assert.Single((List<IndustrialAccounting_BLL.Models.TolidView>)grid.DataSource, v => v.ID == product.ID);

                // The production receipt button of the list opens the receipt form on the production.
                using (var receipt = new IndustrialAccounting.ResidTolid.FrmResidTolidAdd(false, product.ID))
                {
                    receipt.Show();
                    Assert.Equal(product.ID, receipt.MyTolid.ID);
                    receipt.ucKala.SetKala(7601);
                    receipt.txtTedad.Text = "12";
                    receipt.txtPrice.Text = "3000";
                    // The Save click sets DialogResult to OK only when the receipt is accepted.
                    receipt.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                    Assert.Equal(System.Windows.Forms.DialogResult.OK, receipt.DialogResult);
                }
                // The grid does not update by itself, so it is reloaded. The produced quantity on
                // the production's row then reads the 12 received units.
                form.RefreshDG();
                Assert.Equal(12m, ((List<IndustrialAccounting_BLL.Models.TolidView>)grid.DataSource).Single(v => v.ID == product.ID).TedadKalaTolidShodeh);
            }
            using (var db = Global.GetDB())
                Assert.Single(new ResidTolidBll(user).GetListView(db), r => r.Prod_ID == product.ID && r.CodeKala == "7601" && r.Sum == 36000m);
        }

        [Fact]
        public void RawMaterialSentToAProductionShowsOnItsProductionCard()
        {
            var user = Admin();
            var product = Production(user, 7611, "تولید ۷۶۱۱");
            using (var db = Global.GetDB())
            {
                var bll = new ErsalMavadAvaliehBll(user);
                // Nothing is sent without goods or a quantity.
                Assert.False(bll.Add(new ProductDetail { Prod_ID = product.ID, Tedad = 4m }, db));
                // Only this send counts, so the card's consumed tab should show exactly one row,
                // with Tedad 4.
                Assert.True(bll.Add(new ProductDetail { Prod_ID = product.ID, Kal_ID = 7611, Tedad = 4m, Price = 2500m, Tarikh = 14050322 }, db));
            }
            using (var card = new IndustrialAccounting.Report.FrmKartTolid(product.ID, true))
            {
                card.Show();
                var info = (IndustrialAccounting.uc.ucTolidInfo)card.Controls.Find("ucTolidInfo1", true)[0];
                // The consumed tab's first control is the DataGridView whose rows are read here.
                var rows = (System.Windows.Forms.DataGridView)info.tabMasrafi.Controls[0];
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal(4m, rows.Rows[0].Cells["Tedad"].Value);
            }
        }

        [Fact]
        public void RawMaterialIsSentToAProductionFromItsFormWhoseUnitPriceIsHidden()
        {
            var user = Admin();
            var product = Production(user, 7671, "تولید ۷۶۷۱");
            // The workshop is given no ID. MahalTolidBll.Add assigns it, and workshop.ID is later
            // chosen in the form.
            var workshop = new OtherProperty { Code = 7672, Title = "کارگاه ۷۶۷۲" };
            using (var db = Global.GetDB())
            {
                // The store row is inserted directly with a fixed ID and the TarifAnbar type, so
                // the store picker can select 7673.
                db.OtherProperties.Add(new OtherProperty { ID = 7673, Dom_ID = (int)NoeRadifProperties.TarifAnbar, Code = 7673, Title = "انبار ۷۶۷۳", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                Assert.True(new MahalTolidBll(user).Add(workshop, db));
            }
            var shown = new List<string>();
            // The list passed to StoreTests.Answer is joined into the assertion text at the save,
            // so anything it collects explains a refused save.
            var timer = StoreTests.Answer(shown);
            try
            {
                // The raw material button of the production list opens the form on the production.
                using (var frm = new IndustrialAccounting.ErsalMavadAvalieh.FrmErsalMavadAvaliehAdd(false, product.ID))
                {
                    frm.Show();
                    StoreTests.Find<ALSARIA.UserControls.ucKalaProperty>(frm, "ucKalaproduct").SetKala(7671);
                    StoreTests.Find<ALSARIA.UserControls.ucAnbar_DropDownList>(frm, "ucPoshtiBankAnbar").SelectedValue = 7673;
                    StoreTests.Find<System.Windows.Forms.Control>(frm, "txtTedad").Text = "5";
                    // The workshop is picked by the ID that Add gave it above.
                    StoreTests.Find<IndustrialAccounting.uc.ucKargahProperty2>(frm, "ucKargahPropertykargah").SelectedValue = workshop.ID;
                    StoreTests.Find<ALSARIA.UserControls.ucToolbarProperty>(frm, "ctlToolbar").Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                    Assert.True(frm.DialogResult == System.Windows.Forms.DialogResult.OK, string.Join(" / ", shown));
                }
            }
            finally
            {
                // Disposing in finally stops the timer even when an assertion inside the try
                // fails.
                timer.Dispose();
            }
            using (var db = Global.GetDB())
                Assert.Single(db.ProductDetails.AsNoTracking().Where(d => d.Prod_ID == product.ID && d.Dom_ID_Noe == (int)DType.AnbarErsalKalaID && d.Kal_ID == 7671 && d.Tedad == 5m));
        }

        [Fact]
        public void AWageIsPostedToAProductionAndListedForItsYear()
        {
            var user = Admin();
            var product = Production(user, 7621, "تولید ۷۶۲۱");
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 7622, Code = 7622, Title = "کارگر ۷۶۲۲", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                // The wage is 8 units at 150000 each, dated 14050323.
                Assert.True(new EmalDastmozdBll(user).Add(new ProductDetail { Prod_ID = product.ID, Taf_ID = 7622, Tedad = 8m, Price = 150000m, Tarikh = 14050323 }, db));
            }
            using (var db = Global.GetDB())
            {
                // A range that starts and ends on the wage's date includes it. MablaghJam is 8 ×
                // 150000 = 1200000, and Taf_Title comes from the Tafsili row added above.
                var row = Assert.Single(new EmalDastmozdBll(user).GetListView(1, 1, 14050323, 14050323, db), v => v.Prod_ID == product.ID);
                Assert.Equal("کارگر ۷۶۲۲", row.Taf_Title);
                Assert.Equal(1200000m, row.MablaghJam);
                // A range that starts one day after the wage's date must leave it out.
                Assert.Empty(new EmalDastmozdBll(user).GetListView(1, 1, 14050324, 0, db).Where(v => v.Prod_ID == product.ID));
            }
            var hi = new ALSARIA.Controls.HIAssembly();
            var form = (System.Windows.Forms.Form)hi.LoadFormWithAssembly("ALSARIA.IndustrialAccounting.Dastmozd", "ALSARIA.IndustrialAccounting.Dastmozd.FrmEmalDastmozdView", false);
            Assert.True(form != null, hi.LastOperationResult?.FarsiMessage);
            using (form)
            {
                form.Show();
                // dastmozdList is a private instance field, so reflection is used to read it. If
                // the field were renamed, GetField would return null and GetValue would throw.
                var rows = (List<IndustrialAccounting_BLL.Models.DastmozdView>)form.GetType().GetField("dastmozdList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                Assert.Equal(1200000m, Assert.Single(rows, r => r.Prod_ID == product.ID).MablaghJam);
            }
        }

        [Fact]
        public void TheWorkshopGoodsReportShowsTheMaterialSentInAndTheGoodsProducedOutOfAProduction()
        {
            var user = Admin();
            var product = Production(user, 7631, "تولید ۷۶۳۱");
            using (var db = Global.GetDB())
            {
                // Six units are sent into the production first. Then two units come out of it as a
                // receipt, both for goods 7631.
                Assert.True(new ErsalMavadAvaliehBll(user).Add(new ProductDetail { Prod_ID = product.ID, Kal_ID = 7631, Tedad = 6m, Price = 100m, Tarikh = 14050325 }, db));
                Assert.True(new ResidTolidBll(user).Add(new ProductDetail { Prod_ID = product.ID, Kal_ID = 7631, Tedad = 2m, Price = 400m, Tarikh = 14050326 }, db));
            }
            var hi = new ALSARIA.Controls.HIAssembly();
            var form = (System.Windows.Forms.Form)hi.LoadFormWithAssembly("ALSARIA.IndustrialAccounting.Report", "ALSARIA.IndustrialAccounting.Report.FrmVoroodKhoroojKalaTolid");
            Assert.True(form != null, hi.LastOperationResult?.FarsiMessage);
            using (form)
            {
                form.Show();
                ((System.Windows.Forms.CheckBox)form.Controls.Find("chbTolid", true)[0]).Checked = true;
                ((IndustrialAccounting.uc.ucTolidProperty)form.Controls.Find("ucTolid", true)[0]).SetTolid(product.ID);
                ((ALSARIA.UserControls.ucToolbarProperty)form.Controls.Find("ToolbarBtn", true)[0]).Button(ALSARIA.UserControls.ButtonType.btnSearch).PerformClick();
                var rows = (List<GozareshVoroodKhoroojKalaTolidView>)((ALSARIA.UserControls.ucGridJanusProperty)form.Controls.Find("UGV", true)[0]).DataSource;
                // The report returns two rows in this order: the sent material counts as input (6
                // in, 0 out), and the receipt counts as output (0 in, 2 out).
                Assert.Equal(new[] { 6m, 0m }, rows.Select(r => r.Voroodi).ToArray());
                Assert.Equal(new[] { 0m, 2m }, rows.Select(r => r.Khorooji).ToArray());
            }
        }

        [Fact]
        public void EditingAnInactiveCombinedFormulaOnItsFormKeepsItInactive()
        {
            var user = Admin();
            // The status value 101 set on the header is the value that must still be there after
            // the edit.
            var header = new ProductFormulCombine { Code = 7661, Title = "ترکیب غیرفعال", Dom_ID_Status = 101 };
            using (var db = Global.GetDB())
            {
                var formulas = new FormulTolidBll(user);
                Assert.True(formulas.Add(new ProductFormul { Code = 7661, Kal_ID = 7661, Sharh = "فرمول 7661" },
                    new List<ProductFormulDetail> { new ProductFormulDetail { Dom_ID_Noe = (int)NoeFormulDetail.MabnayTolid, Kal_ID = 7661, Tedad = 1 } }, db));
                // The single stage refers to the formula by the ID that GetByCode returns for code
                // 7661.
                Assert.True(new ProductFormulCombineBll(user).Add(header,
                    new List<ProductFormulCombine> { new ProductFormulCombine { PF_ID = formulas.GetByCode(7661, db).ID, Title = "مرحله 1" } }, db));
            }
            // An empty list is passed because this test never reads what is collected.
            var timer = StoreTests.Answer(new List<string>());
            try
            {
                using (var frm = new ALSARIA.IndustrialAccounting.FormulTolidCombined.frmProductFormulCombinedAdd(true))
                {
                    // MyObject is assigned from a fresh read before Show, so the form opens on the
                    // saved header.
                    using (var db = Global.GetDB())
                        frm.MyObject = new ProductFormulCombineBll(user).GetByID(header.ID, db);
                    frm.Show();
                    // Only the description is changed.
                    frm.Controls.Find("txtDescription", true)[0].Text = "شرح تازه";
                    ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("ucToolbarProperty1", true)[0]).Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                    Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
                }
            }
            finally
            {
                timer.Dispose();
            }
            using (var db = Global.GetDB())
                Assert.Equal(101, db.ProductFormulCombines.AsNoTracking().Single(c => c.Title == "ترکیب غیرفعال" && c.PFC_ID == null).Dom_ID_Status);
        }

        [Fact]
        public void AnOverheadPostedToAProductionIsListedInTheOverheadScreen()
        {
            var user = Admin();
            var product = Production(user, 7641, "تولید ۷۶۴۱");
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 7642, Code = 7642, Title = "هزینه برق ۷۶۴۲", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                Assert.True(new EmalSarbarBll(user).Add(new ProductDetail { Prod_ID = product.ID, Taf_ID = 7642, Tedad = 1m, Price = 90000m, Tarikh = 14050327 }, db));
            }
            var hi = new ALSARIA.Controls.HIAssembly();
            var form = (System.Windows.Forms.Form)hi.LoadFormWithAssembly("ALSARIA.IndustrialAccounting.Sarbar", "ALSARIA.IndustrialAccounting.Sarbar.FrmEmalSarbarView", false);
            Assert.True(form != null, hi.LastOperationResult?.FarsiMessage);
            using (form)
            {
                form.Show();
                var rows = (List<IndustrialAccounting_BLL.Models.SarbarView>)((ALSARIA.UserControls.ucGridJanusProperty)form.Controls.Find("ucGridJanusProperty1", true)[0]).DataSource;
                var row = Assert.Single(rows, r => r.Prod_ID == product.ID);
                Assert.Equal("هزینه برق ۷۶۴۲", row.NameTafsili);
                Assert.Equal(90000m, row.MablaghJam);
            }
        }
            [Fact]
        public void ACombinedFormulaIsSavedFromItsFormWithItsStagesInOrderAndListed()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                var formulas = new FormulTolidBll(user);
                // Two one-row formulas are created, each producing the goods with the same number
                // as its code.
                foreach (int code in new[] { 7651, 7652 })
                    Assert.True(formulas.Add(new ProductFormul { Code = code, Kal_ID = code, Sharh = "فرمول " + code },
                        new List<ProductFormulDetail> { new ProductFormulDetail { Dom_ID_Noe = (int)NoeFormulDetail.MabnayTolid, Kal_ID = code, Tedad = 1 } }, db));
            }
            int[] stageFormulas;
            using (var db = Global.GetDB())
                stageFormulas = new[] { 7652, 7651 }.Select(c => new FormulTolidBll(user).GetByCode(c, db).ID).ToArray();
            // Each stage comes from the row dialog the add button opens; message boxes are closed as they come.
            int next = 0;
            var shown = new List<string>();
            // A WinForms Timer ticks on the UI thread and keeps running while a modal dialog pumps
            // messages. This lets it fill in dialogs that block the test's own call.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied with ToList before the loop because closing a form changes
                // that collection while it is being looped over.
                foreach (var f in System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>().ToList())
                {
                    if (f is ALSARIA.IndustrialAccounting.FormulTolidCombined.frmProductFormulCombinedAddRow row)
                    {
                        row.ucFormulaProperty1.SetFormula(stageFormulas[next++]);
                        // next has already been incremented by the line above, so the first stage
                        // is titled with 1 and the second with 2.
                        row.txtTitle.Text = "مرحله " + next;
                        row.btnOk.PerformClick();
                    }
                    else if (f is ALSARIA.Controls.MessageForms.OkInfoMessage || f is ALSARIA.Controls.MessageForms.OkErrorMessage)
                    {
                        // The type name of each message box is recorded so that the order of the
                        // boxes can be checked after the form closes.
                        shown.Add(f.GetType().Name);
                        f.Close();
                    }
                }
            };
            timer.Start();
            var hi = new ALSARIA.Controls.HIAssembly();
            var view = (System.Windows.Forms.Form)hi.LoadFormWithAssembly("ALSARIA.IndustrialAccounting.FormulTolidCombined", "ALSARIA.IndustrialAccounting.FormulTolidCombined.frmProductFormulCombinedView", false);
            Assert.True(view != null, hi.LastOperationResult?.FarsiMessage);
            using (var frm = new ALSARIA.IndustrialAccounting.FormulTolidCombined.frmProductFormulCombinedAdd(false))
            {
                frm.Show();
                var stages = ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("ucToolbarProperty2", true)[0]).Button(ALSARIA.UserControls.ButtonType.AddBottom);
                var save = ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("ucToolbarProperty1", true)[0]).Button(ALSARIA.UserControls.ButtonType.Save);
                // With no title the form refuses to save.
                save.PerformClick();
                // With no title the save is refused, the dialog result stays None, and an
                // OkErrorMessage is raised. That is the first entry expected in shown.
                Assert.Equal(System.Windows.Forms.DialogResult.None, frm.DialogResult);
                frm.Controls.Find("txtTitle", true)[0].Text = "ترکیب دو مرحله‌ای";
                stages.PerformClick();
                stages.PerformClick();
                // Each AddBottom click opens a row dialog, which the timer fills and confirms. Two
                // stages are therefore added before the save succeeds.
                save.PerformClick();
                Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
            }
            // The timer is disposed before shown is checked, so no later tick can add an entry.
            // Expected are one error box from the refused save, then one info box from the good
            // save.
            timer.Dispose();
            Assert.Equal(new[] { "OkErrorMessage", "OkInfoMessage" }, shown);
            using (view)
            {
                view.Show();
                ((ALSARIA.Controls.frmBaseView)view).RefreshDG();
                var rows = (List<IndustrialAccounting_BLL.Models.ProductFormulCombineView>)((ALSARIA.UserControls.ucGridJanusProperty)view.Controls.Find("grdView", true)[0]).DataSource;
                var listed = Assert.Single(rows, r => r.Title == "ترکیب دو مرحله‌ای");
                using (var db = Global.GetDB())
                {
                    // The stages come back first to last, each chained to the one before it.
                    var saved = new ProductFormulCombineBll(user).GetDetails(listed.ID, db);
                    // GetDetails returns the stages first to last, so their formula IDs must match
                    // stageFormulas in order.
                    Assert.Equal(stageFormulas, saved.Select(d => d.PF_ID ?? 0).ToArray());
                    // The first stage's PFC_ID is the header's ID, and the second stage's PFC_ID
                    // is the first stage's ID.
                    Assert.Equal(new int?[] { listed.ID, saved[0].ID }, saved.Select(d => d.PFC_ID).ToArray());
                }
            }
        }
    }
}
