/*
 * Exercises the carwash station's work without its WPF board. The work is stored on the station
 * through UpdateJson and read back with GetData. It is then saved as a carwash sheet, and the
 * station is emptied in the same transaction. The sheet's header and line are compared with that
 * work. Each step uses its own database context, so every read sees only what earlier contexts
 * committed.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Trade.Carwash_BLL;
using ALSARIA.Trade.Carwash_BLL.Models;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Club and carwash screens brought into the build, on the fixture's database.</summary>
    [Collection("database")]
    public class ClubFormsTests
    {
        /// <summary>
        /// Makes an admin with the sale and club systems active, year 1 and unit 1, and sets it as
        /// UserStatic.CurrentUser, which stays in place for the process until another test replaces
        /// it.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Sale, (int)SystemsType.CustomerClub },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        [Fact]
        public void CarwashStationBoardKeepsAStationsWorkAndSavesItAsItsSheet()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.AddRange(new Tafsili { ID = 19101, Code = 19101, Title = "مشتری ۱۹۱", Pro_ID_VahedMali = 1 },
                    new Tafsili { ID = 19102, Code = 19102, Title = "شستشو ۱۹۱", Pro_ID_VahedMali = 1 });
                db.OtherProperties.Add(new OtherProperty { ID = 19101, Code = 19101, Name = "جایگاه ۱۹۱", Dom_ID = (int)NoeRadifProperties.Station });
                db.SaveChanges();
            }
            // What frmServiceBargehManagmentGraphic does (its board is WPF, which does not run under Mono):
            // AddService stores a row, EditService fills it, EditMohstari names the customer, each through UpdateJson.
            var bll = new StationBll(user);
            // The work to store: customer 19101, a discount of 5000, and one product line of 2 at
            // 40000 for service 19102.
            var station = new StationView { ID = 19101, Code = 19101, Title = "جایگاه ۱۹۱", Taf_ID_Moshtari = 19101, Taf_Title_Moshtari = "مشتری ۱۹۱", MablaghTakhfif = 5000,
                LstService = new List<ServiceView> { new ServiceView { RowType = (int)LkpServiceViewRowType.Mahsoul, Tedad = 2, Price = 40000, Taf_ID_Service = 19102, Taf_Title_Service = "شستشو ۱۹۱", Pro_ID_Unit = 1 } } };
            using (var db = Global.GetDB())
                Assert.True(bll.UpdateJson(station, db));
            int id;
            using (var db = Global.GetDB())
            {
                var stored = bll.GetData(19101, db);
                Assert.Equal(19101, stored.Taf_ID_Moshtari);
                Assert.Equal(40000m, Assert.Single(stored.LstService).Price);
                // Save: the station's sheet, then the station emptied, in one transaction.
                using (var tx = db.Database.BeginTransaction())
                {
                    // Save returns the new sheet's ID, which is read back below through
                    // BargehServiceBll.
                    id = bll.Save(stored, db);
                    // Writing the station with no services empties it; because this is inside the
                    // transaction, the sheet and the emptying are committed together or not at
                    // all.
                    bll.UpdateJson(new StationView { ID = 19101, Code = 19101, Title = "جایگاه ۱۹۱" }, db);
                    tx.Commit();
                }
            }
            using (var db = Global.GetDB())
            {
                var sheet = new BargehServiceBll(user).GetByID(id, db);
                Assert.Equal((short)NoeBargeh.CarwashFactor, sheet.Dom_ID_Noe);
                // The sheet's Pro_ID is the station's ID.
                Assert.Equal(19101, sheet.Pro_ID);
                Assert.Equal(5000m, sheet.MablaghTakhfif);
                var line = Assert.Single(sheet.BargehDetails);
                Assert.Equal((19102L, 2d, 40000m), (line.Taf_ID_Khadamat.Value, line.Tedad, line.Mablagh));
                // An emptied station may come back with no service list at all, and that counts as
                // empty here.
                Assert.Empty(bll.GetData(19101, db).LstService ?? new List<ServiceView>());
            }
        }
    }
}
