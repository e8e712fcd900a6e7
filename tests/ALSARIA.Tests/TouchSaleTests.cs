/*
 * Drives the restaurant touch-sale flow end to end against the shared database, without WPF. It
 * seeds a goods group, a goods item, a customer, a bank account and a blank invoice layout, and
 * stores the item's tile image path as a goods property. It then reads the goods, groups and
 * images back on one SQL connection. Next it builds the sale header, its lines and a card receipt
 * the way the confirm window does, saves them in one transaction and reads them back. Finally it
 * prints the order while a WinForms timer closes any message box or report preview, keeping the
 * preview's prepared pages for the last assertions.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Sale;
using ALSARIA.Sale_BLL;
using ALSARIA.Static;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>
    /// The restaurant touch sale (143 ucStartup2, wConfirmFactor, ChangePictureWindow) and the order taking that hosts it
    /// (007 frmOrderTaking): WPF, which does not run under Mono, so these follow the non-WPF code their handlers call, with
    /// the data those handlers build.
    /// </summary>
    [Collection("database")]
    public class TouchSaleTests
    {
        /// <summary>
        /// Builds an admin with the Sale and Treasury systems active. It also stores that admin in
        /// UserStatic.CurrentUser, so code that reads that static instead of taking a user gets the
        /// same one.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Sale, (int)SystemsType.Treasury },
                lstConfiguration = new List<ConfigurationView>(),
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Walks a control tree depth first, yielding each control before its own children; the
        /// root itself is never yielded. Used to find a report preview nested anywhere inside an
        /// open form.
        /// </summary>
        private static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (var d in All(c))
                    yield return d;
            }
        }

        [Fact]
        public void ATouchSaleIsListedWithItsTileImageSavedAsWConfirmFactorBuildsItAndPrintedAsFrmOrderTakingPrintsIt()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // Seed rows use fixed IDs and codes around 992201, so later steps can find them by
                // ID without touching other rows in the shared database.
                db.OtherProperties.Add(new OtherProperty { ID = 992201, Code = 992201, Dom_ID = 1, Title = "نوشیدنی 9922" });
                db.kalas.Add(new kala { ID = 992201, Code = "992201", Name = "چای 9922", Pro_ID_Vahed = 1, Pro_ID_Grooh = 992201, Pro_ID_VahedMali = 1, IsActive = true, GheymatForoosh1 = 50000 });
                db.Tafsilis.Add(new Tafsili { ID = 992201, Code = 992201, Title = "مشتری 9922", Pro_ID_VahedMali = 1 });
                db.Tafsilis.Add(new Tafsili { ID = 992202, Code = 992202, Title = "بانک 9922", Pro_ID_VahedMali = 1, Dom_ID_Noe = (short)NoeHesab.Bank });
                // the sale-invoice layout the order print takes, kept in the attachment database (this same database)
                db.Attachments.Add(new Attachment { ID = 992201, Title = "قالب 992201", Reference_ID = (long)ReportType.FactorForoosh, Dom_ID = (int)ReportBuilderType.Fast, Dom_ID_FileType = (int)ReportBuilderType.Fast,
                    Dom_ID_AttachmentType = (int)AttachmentType.Report, FilePath = "", FileName = "992201.frx", FileExtension = ".frx", CodeKarbar = 1 });
                // The layout body is an empty FastReport report saved to a string and stored as
                // UTF-8 bytes, so the print has a layout it can load.
                db.AttachmentImags.Add(new AttachmentImag { ID = 992201, ATT_ID = 992201, Value = Encoding.UTF8.GetBytes(new FastReport.Report().SaveToString()) });
                db.SaveChanges();

                // ChangePictureWindow.btnSave_Click: the picked image file stored as the goods' property 2186
                var bll = new KalaPropertyBll(user);
                // Delete and add share one transaction, so the goods end with one value for
                // property 2186. If the add throws, disposing the uncommitted transaction rolls
                // back the delete.
                using (var tran = db.Database.BeginTransaction())
                {
                    bll.DeleteByKal_ID(992201, (KalaPropertyType)2186, db);
                    bll.Add(new KalaProperty { Kal_ID = 992201, Dom_ID = 2186, Value = "/tmp/chai9922.png" }, db);
                    tran.Commit();
                }
            }

            // ucStartup2.Init: the goods, their groups and tile images on one connection
            var restaurant = new FactorForooshRestooranBll(user);
            List<ALSARIA.Trade.Carwash_BLL.Models.KalaRestooranView> goods;
            using (SqlConnection cnn = Global.GetSqlConnection())
            {
                Assert.Contains(restaurant.GetGroupKalaList(cnn), g => g.ID == 992201 && g.Title == "نوشیدنی 9922");
                goods = restaurant.GetKalaList(cnn);
                // Images are requested for all listed goods at once with the Image property type;
                // the path saved above under 2186 is expected back here.
                var images = new KalaPropertyBll(user).GetByKal_ID(goods.Select(a => a.ID).ToList(), new List<KalaPropertyType> { KalaPropertyType.Image }, cnn);
                Assert.Equal("/tmp/chai9922.png", images.Single(p => p.Kal_ID == 992201).Value);
            }
            var tea = goods.Single(k => k.ID == 992201);
            // The listed view must carry the group, sale price and unit straight from the seeded
            // kala row.
            Assert.Equal((992201, 50000m, 1), (tea.Pro_ID_Group, tea.GheymatForoosh1, tea.Pro_ID_Vahed));
            tea.Count = 2;   // two taps on its tile

            // wConfirmFactor.btnOk_Click, in the hall, paid by the card reader
            var sale = new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = PersianNowDate.NowInt(), Saat = (int)PersianNowDate.NowTimeInt(), Taf_ID_Moshtari = 992201, Dom_ID_Noe = 28, Sharh = "میز 9922", Tavasot = "سالن" };
            // One detail per tile tapped at least once, with Mablagh as the unit price and Tedad
            // as the tap count, so the tea line is 2 × 50000.
            var lines = goods.Where(x => x.Count > 0).Select(k => new BargehDetail { Dom_ID_Noe = 666, Pro_ID_Anbar = 1, Kal_ID = k.ID, Pro_ID_Unit = k.Pro_ID_Vahed, Mablagh = k.GheymatForoosh1, Tedad = (double)k.Count }).ToList();
            // The single card receipt of 100000 covers the two teas at 50000 each; the bank
            // account seeded above is its debtor.
            var receipts = new List<DaryaftPardakht> { new DaryaftPardakht { Tarikh = PersianNowDate.NowInt(), Saat = (int)PersianNowDate.NowTimeInt(), Dom_ID_NoeMaster = 38, Dom_ID_NoeDetail = 45,
                Taf_ID_BedehKar = 992202, Mablagh = 100000, Sharh = "با کارتخوان", ShomarehSanad = "با کارتخوان" } };
            using (var db = Global.GetDB())
            {
                var transaction = db.Database.BeginTransaction();
                // Add assigns sale.ID, which every read below relies on; the commit runs only
                // after Add has returned true.
                Assert.True(new FactorForooshBll(user).Add(sale, lines, receipts, null, db));
                transaction.Commit();
            }
            using (var db = Global.GetDB())
            {
                var saved = db.Bargehs.Single(b => b.ID == sale.ID);
                Assert.Equal((28, 992201L, "سالن"), ((int)saved.Dom_ID_Noe, saved.Taf_ID_Moshtari.Value, saved.Tavasot));
                var line = db.BargehDetails.Single(d => d.Bar_ID == sale.ID);
                Assert.Equal((992201, 2d, 50000m), (line.Kal_ID, line.Tedad, line.Mablagh));
                var receipt = db.DaryaftPardakhts.Single(d => d.Mat_ID == saved.Mat_ID);
                // The receipt is found through the sale's Mat_ID. Its creditor is expected to be
                // the sale's customer, although the receipt built above never set
                // Taf_ID_BestanKar.
                Assert.Equal((992202L, 992201L, 100000m), (receipt.Taf_ID_BedehKar.Value, receipt.Taf_ID_BestanKar.Value, receipt.Mablagh));
            }

            // frmOrderTaking.Print(id) with the setting ShowPrice "false": the order on the sale-invoice layout
            var previews = new List<FastReport.PreparedReport>();
            var shown = new List<string>();
            // A WinForms Timer ticks on this thread only while messages are pumped, for example by
            // a modal window opened inside PrintTakFactor. Each tick closes message boxes and
            // preview windows so the print call can return.
            var closer = new System.Windows.Forms.Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    // Records each message's text before closing it; after the print, no message
                    // at all is expected.
                    shown.Add(MessageFormBase.LastMessage);
                    msg.Close();
                }
                foreach (var form in Application.OpenForms.OfType<Form>().ToList())
                {
                    var preview = All(form).OfType<FastReport.Preview.PreviewControl>().FirstOrDefault();
                    if (preview == null)
                        continue;
                    // The prepared pages are taken before the form is closed, so their parameters
                    // and tables can still be checked afterwards.
                    previews.Add(preview.Report.PreparedPages);
                    form.Close();
                }
            };
            try
            {
                closer.Start();
                // The second argument is the ShowPrice value the prepared report is expected to
                // carry.
                new SalePrint(user).PrintTakFactor(sale.ID, false);
            }
            finally
            {
                // Disposing in finally stops the timer even if the print throws, so it cannot keep
                // ticking into later cases.
                closer.Dispose();
            }
            Assert.Empty(shown);
            var printed = Assert.Single(previews);
            Assert.Contains(printed.Parameters, p => p.Key == "Code" && p.Value.ToString() == sale.Code.ToString());
            Assert.Contains(printed.Parameters, p => p.Key == "ShowPrice" && (bool)p.Value == false);
            // The BargehDetails table must hold exactly one row, the tea line, with Tedad printed
            // as 2.
            Assert.Equal("2", Assert.Single(printed.Tables.Single(t => t.TableName == "BargehDetails").Rows.Cast<System.Data.DataRow>())["Tedad"].ToString());
        }
    }
}
