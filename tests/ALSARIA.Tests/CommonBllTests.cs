using System.Collections.Generic;
using System.Linq;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using Xunit;

namespace ALSARIA.Tests
{
    [Collection("database")]
    public class CommonBllTests
    {
        private static CurrentUserView Admin() => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
            lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari },
            Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
        };

        [Fact]
        public void MessagesReadTheirTextFromTheEmbeddedResource()
        {
            Assert.Equal("انبار با موفقیت افزوده شد", FarsiMessages.AnbarAfzoodeShod);
            Assert.Equal("شماره واحد مالی وارد نشده", FarsiMessages.Instance.NotEnter("شماره واحد مالی"));
        }

        [Fact]
        public void GuildIsAddedListedAndDeleted()
        {
            var bll = new GuildBll(Admin());
            using (var db = Global.GetDB())
            {
                var guild = new OtherProperty { Name = "صنف نانوایان" };
                Assert.True(bll.Add(guild, db));
                var saved = bll.GetAll(db).Single(g => g.Name == "صنف نانوایان");
                Assert.Equal(810, saved.Dom_ID);
                Assert.Equal(saved.ID, bll.GetByCode(saved.Code, db).ID);
                Assert.True(bll.Delete(saved.ID, db));
                Assert.DoesNotContain(bll.GetAll(db), g => g.ID == saved.ID);
            }
        }
    }
}
