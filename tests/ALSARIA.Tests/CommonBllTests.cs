/*
 * Tests common business-logic classes against a shared database: message text lookup, guild
 * add/list/delete, the detail-account delete check and the per-user web menu. Each test builds its
 * BLL from the Admin() user view and opens its own context through Global.GetDB. The delete-check
 * tests seed rows in one context, save them, and run the check in a second context, so the check
 * reads saved rows rather than entities the first context still tracks.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>
    /// xUnit runs test classes that share a collection name one at a time, so tests that write
    /// fixed IDs into the same database do not run in parallel.
    /// </summary>
    [Collection("database")]
    public class CommonBllTests
    {
        /// <summary>
        /// Every BLL here is built from this user, which sits in fiscal cycle 1 and financial unit
        /// 1, the same FC_ID and Pro_ID_VahedMali values the seeded rows carry.
        /// </summary>
        private static CurrentUserView Admin() => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
            lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari },
            Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
        };

        [Fact]
        public void MessagesReadTheirTextFromTheEmbeddedResource()
        {
            // Both a static property and a method on Instance are checked; NotEnter places the
            // given field name into its message template.
            Assert.Equal("انبار با موفقیت افزوده شد", FarsiMessages.AnbarAfzoodeShod);
            Assert.Equal("شماره واحد مالی وارد نشده", FarsiMessages.Instance.NotEnter("شماره واحد مالی"));
        }

        [Fact]
        public void GuildIsAddedListedAndDeleted()
        {
            var bll = new GuildBll(Admin());
            using (var db = Global.GetDB())
            {
                // Dom_ID is left unset, so the 810 checked below has to come from Add.
                var guild = new OtherProperty { Name = "صنف نانوایان" };
                Assert.True(bll.Add(guild, db));
                // Single throws if the name is missing or appears twice, so the delete at the end
                // keeps a rerun from finding a leftover twin.
                var saved = bll.GetAll(db).Single(g => g.Name == "صنف نانوایان");
                Assert.Equal(810, saved.Dom_ID);
                // GetByCode must resolve the generated Code back to the same row GetAll returned.
                Assert.Equal(saved.ID, bll.GetByCode(saved.Code, db).ID);
                Assert.True(bll.Delete(saved.ID, db));
                Assert.DoesNotContain(bll.GetAll(db), g => g.ID == saved.ID);
            }
        }

        /// <summary>A detail account that a sale's receipt names only on its debtor side is still in use: the delete check lists the sale.</summary>
        [Fact]
        public void DeleteCheckListsTheSaleWhoseReceiptNamesTheAccountAsDebtor()
        {
            using (var db = Global.GetDB())
            {
                // The IDs are high and fixed so they stay clear of rows other tests create.
                db.Tafsilis.Add(new Tafsili { ID = 99560, Code = 99560, Title = "بانک ۹۹۵۶۰", Pro_ID_VahedMali = 1 });
                db.Bargehs.Add(new Bargeh { ID = 99561, Code = 99561, Dom_ID_Noe = (short)NoeBargeh.FactorForoosh, Dom_ID_Vaziat = (short)VaziatBargeh.ArsalShode,
                    FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050320, Kar_ID = 1 });
                // The receipt is tied to the sale only through Bar_ID, and it names account 99560
                // only in Taf_ID_BedehKar.
                db.DaryaftPardakhts.Add(new DaryaftPardakht { ID = 99562, Code = 99562, Bar_ID = 99561, Taf_ID_BedehKar = 99560, Mablagh = 12000, Tarikh = 14050320, FC_ID = 1, Pro_ID_VahedMali = 1,
                    Dom_ID_NoeMaster = (short)NoeBargehDaryaftPardakht.Daryaft, Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.Vajh });
                db.SaveChanges();
            }
            using (var db = Global.GetDB())
                Assert.Contains("کد رهگیری: 99561", new HesabhayeTafsiliBll(Admin()).ChekForDeleteTafsili(99560, db).ToString());
        }

        /// <summary>A customer with a sale invoice, which is saved with no status, is in use: the delete check lists the invoice.</summary>
        [Fact]
        public void DeleteCheckListsTheCustomersSaleInvoiceThatHasNoStatus()
        {
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 99564, Code = 99564, Title = "مشتری ۹۹۵۶۴", Pro_ID_VahedMali = 1 });
                // Unlike the previous test, no Dom_ID_Vaziat is set; the account is linked only as
                // the invoice's Taf_ID_Moshtari.
                db.Bargehs.Add(new Bargeh { ID = 99565, Code = 99565, Dom_ID_Noe = (short)NoeBargeh.FactorForoosh, Taf_ID_Moshtari = 99564,
                    FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050320, Kar_ID = 1 });
                db.SaveChanges();
            }
            using (var db = Global.GetDB())
                Assert.Contains("کد رهگیری: 99565", new HesabhayeTafsiliBll(Admin()).ChekForDeleteTafsili(99564, db).ToString());
        }

        /// <summary>The web menu is the given user's: an active user gets the menu rows, an inactive one none, though others are active.</summary>
        [Fact]
        public void WebMenuListsRowsForTheActiveUserAndNoneForAnInactiveOne()
        {
            using (var db = Global.GetDB())
            {
                // The user is inactive; user 1, used for the first menu call, is the active
                // comparison.
                db.Karbars.Add(new Karbar { ID = 99563, Name = "user99563", Taf_ID = 99563, IsActive = false, IsAdmin = false, Password = "" });
                db.SaveChanges();
            }
            // The finally block removes user 99563 even when an assertion fails.
            try
            {
                var bll = new PlacesBll(Admin());
                // The 0 argument is passed unchanged to both calls, so only the user ID differs
                // between them.
                Assert.NotEmpty(bll.GetWebMenu(LoginMediaType.Web, 0, 1, Global.GetSqlConnection()));
                Assert.Empty(bll.GetWebMenu(LoginMediaType.Web, 0, 99563, Global.GetSqlConnection()));
            }
            finally
            {
                using (var db = Global.GetDB())   // users count against the client count other tests add users under
                {
                    db.Karbars.Remove(db.Karbars.Single(k => k.ID == 99563));
                    db.SaveChanges();
                }
            }
        }
    }
}
