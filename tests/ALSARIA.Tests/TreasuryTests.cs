using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.PcPos;
using ALSARIA.PcPos_BLL;
using ALSARIA.PcPos_BLL.Models;
using ALSARIA.Static;
using ALSARIA.Utility;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Treasury and payments jobs (issue 11) through their BLLs as the forms call them, on the fixture's database.</summary>
    [Collection("database")]
    public class TreasuryTests
    {
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        [Fact]
        public void PosDeviceIsDefinedWithItsSettingsListedAndRefusedWithoutABankAccount()
        {
            var user = Admin();
            // frmPosAdd serializes the chosen provider's panel into the device row's Value.
            var panel = new ucSamanKish();
            panel.SetData(new SamanKishModelView { Dom_ID_Type = (int)PosMediaType.Network, PosIP = "127.0.0.1", Timeout = 30, TerminalID = "T1101" }.Serialize());
            Assert.True(panel.CheckFormFiled());
            var bll = new PosBll(user);
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 11101, Code = 11101, Title = "بانک ملت ۱۱۱", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                var device = new OtherProperty { ID = 0, Taf_ID = 11101, Dom_ID_Detail = (int)PosCompanyType.SamanKish, flag = false, Value = panel.GetData().Serialize() };
                Assert.True(bll.Add(device, db));
                var row = bll.GetAllView(db).Single(p => p.POS_Code == device.ID);
                Assert.Equal("T1101", row.TerminalID);
                Assert.Equal("بانک ملت ۱۱۱", row.Taf_Title);
                var saved = bll.GetByID(device.ID, db);
                Assert.Equal((int)NoeRadifProperties.PosBankList, saved.Dom_ID);
                Assert.Equal("127.0.0.1", saved.Value.DeserializeObject<SamanKishModelView>().PosIP);
                Assert.Throws<HiException>(() => bll.Add(new OtherProperty { ID = 0, Dom_ID_Detail = (int)PosCompanyType.SamanKish }, db));
                Assert.True(bll.Delete(device.ID, db));
                Assert.DoesNotContain(bll.GetAllView(db), p => p.POS_Code == device.ID);
            }
        }
    }
}
