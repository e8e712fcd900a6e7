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
    /// <summary>Industrial accounting and repair (issue 14): a production formula, a production order with its costs, a repair reception, through their BLLs as the forms call them.</summary>
    [Collection("database")]
    public class IndustrialTests
    {
        private static CurrentUserView Admin()
        {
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
            var hi = new ALSARIA.Controls.HIAssembly();
            var form = hi.LoadFormWithAssembly("ALSARIA.IndustrialAccounting.FormulTolid", "ALSARIA.IndustrialAccounting.FormulTolid.FrmFormulAdd", false);
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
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
                Assert.Equal((int)NoeRadifProperties.MahalTolid, bll.GetByID(row.ID, db).Dom_ID);
                Assert.Throws<HiException>(() => bll.Add(new OtherProperty { Code = 7401, Title = "کارگاه دیگر" }, db));
            }
        }

        [Fact]
        public void ProductionFormulaIsSavedWithItsRowsAndADuplicateCodeIsRefused()
        {
            var user = Admin();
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
                Assert.Equal(3, saved.ProductFormulDetails.Count);
                Assert.Equal(450000m, saved.ProductFormulDetails.Sum(d => d.Price ?? 0));
                // Another formula may not take the same code.
                Assert.False(bll.Add(new ProductFormul { Code = 7101, Kal_ID = 7105 }, new List<ProductFormulDetail> { new ProductFormulDetail { Dom_ID_Noe = (int)NoeFormulDetail.MabnayTolid, Kal_ID = 7102, Tedad = 1 } }, db));
            }
        }

        [Fact]
        public void ProductionOrderShowsItsCostsAndOnceFinalizedIsNotDeleted()
        {
            var user = Admin();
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
                Assert.True(new ProductFloatBll(user).Add(product, rows, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                var bll = new ProductFloatBll(user);
                Assert.True(db.Products.AsNoTracking().Single(p => p.ID == product.ID).Mat_ID > 0);
                var row = Assert.Single(bll.GetListView(ProductType.Tedadi, db), v => v.ID == product.ID);
                Assert.Equal(500000m, row.MablaghDastmozd);
                Assert.Equal(200000m, row.MablaghSarbar);
                Assert.Equal(20m, row.TedadKalaErsalShodeh);
                Assert.Equal(10m, row.TedadKalaTolidShodeh);

                Assert.True(bll.Finalize(product.ID, db));
                Assert.False(bll.Delete(product.ID, db));
                Assert.NotNull(bll.GetByID(product.ID, db));
            }
        }

        [Fact]
        public void RepairReceptionIsSavedWithItsPropertiesAndMatter()
        {
            var user = Admin();
            var repair = new Repair { CS_ID = 7301, FC_ID = 1, Org_ID = 1, Tarikh = 14050320, Sharh = "تعمیر ۷۳۰۱", CustomerDescription = "روشن نمی‌شود", TechnicianDescription = "" };
            var properties = new List<RepairProperty> { new RepairProperty { CSD_ID = 7302, Value = "SN-7301" }, new RepairProperty { CSD_ID = 7303, Value = "مشکی" } };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(new RepairBll(user).Add(repair, properties, new List<RepairDetail>(), db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                var saved = new RepairBll(user).GetByID(repair.ID, db);
                Assert.True(saved.Code > 0);
                Assert.True(saved.Mat_ID > 0);
                Assert.Equal(saved.ID, new RepairBll(user).GetByMat_ID(saved.Mat_ID, db).ID);
                Assert.Equal(new[] { "SN-7301", "مشکی" }, new RepairPropertyBll(user).GetByRep_ID(repair.ID, db).OrderBy(p => p.CSD_ID).Select(p => p.Value).ToArray());
                // The JSON audit of the new repair is kept on its matter.
                Assert.True(db.MatterProperties.AsNoTracking().Any(p => p.Mat_ID == saved.Mat_ID && p.Dom_ID == (int)EnumDomain.RepairPropertyNewRegister));
                Assert.False(new RepairBll(user).HasSaleFactor(repair.ID, db));
            }
        }

        [Fact]
        public void GoodsConversionIsSavedWithItsRowsAndOnceFinalizedIsNotDeleted()
        {
            var user = Admin();
            var item = new ConvertGood { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050321, Taf_ID = 7501, Description = "تبدیل ۷۵۰۱" };
            var masrafi = new List<IndustrialAccounting_BLL.Models.TabdilKalaView> { new IndustrialAccounting_BLL.Models.TabdilKalaView { Kal_ID = 7502, Anb_ID = 7503, Tedad = 4m, Price = 1000m } };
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
                Assert.Equal(new[] { (int)NoeFormulDetail.KalaMasrafi, (int)NoeFormulDetail.KalaTolidi }, saved.ConvertGoodDetails.OrderBy(d => d.Kal_ID).Select(d => d.Dom_ID_Noe).ToArray());
                Assert.Single(bll.GetListView(1, 1, db), v => v.ID == item.ID);

                Assert.True(bll.Finalize(item.ID, db));
                Assert.False(bll.Delete(item.ID, db));
            }
        }
    }
}
