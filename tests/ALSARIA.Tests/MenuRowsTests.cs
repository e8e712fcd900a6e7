// The menu rows of dialogs that open only from their caller are hidden; entry screens open from their rows.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using Xunit;

namespace ALSARIA.Tests
{
    [Collection("database")]
    public class MenuRowsTests
    {
        private static CurrentUserView Admin() => ALSARIA.Static.UserStatic.CurrentUser = new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 1000,
            lstActivedSystem = new List<int> { (int)SystemsType.Sms },
            Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
            lstConfiguration = new List<ConfigurationView>()
        };

        [Fact]
        public void DialogsOfACallerKeepHiddenRowsAndTheSmsListOpensFromItsRowWithItsParameter()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                // a sale line dialog (its constructors take the invoice's price level), the production card (the production's
                // id), the invoice's title line and a folder holding only such dialogs: hidden, out of the menu
                var menu = new ALSARIA.Common_DAL.PlacesDal().GetAllMenu(1, db);
                var hidden = db.Places.Where(p => p.Title == "FinanceSanadHandler" || p.FormPath == "ALSARIA.Sale.frmKalaItemAddForoosh"
                    || p.FormPath == "ALSARIA.IndustrialAccounting.Tolid.frmKartTolidCombined" || p.FormPath == "ALSARIA.Sale.frmTitleItemAddForoosh").ToList();
                Assert.Equal(4, hidden.Count);
                Assert.All(hidden, p => Assert.True(p.Visible == 0 && menu.All(m => m.ID != p.ID), p.Title));
                db.TextMessages.Add(new TextMessage { Receiver = "09121113101", Body = "پیام ۳۱۰۱", Kar_ID = 1, TarikhSabt = 14030101, Dom_ID_Marja = (int)TextMessageReferenceType.Support, Reference_ID = 7 });
                db.TextMessages.Add(new TextMessage { Receiver = "09121113102", Body = "پیام ۳۱۰۲", Kar_ID = 1, TarikhSabt = 14030101 });
                db.SaveChanges();
            }
            // the message list from its row as the main menu opens it (Parameter 'null;0:int': no reference kind, every message)
            int row;
            using (var db = Global.GetDB())
                row = db.Places.Single(p => p.FormPath == "ALSARIA.Sms.frmSmsView").ID;
            using (var menu = new ALSARIA.StartUp.frmMainMenuClub())
            {
                menu.OpenForm(row);
                using (var frm = Assert.Single(Application.OpenForms.OfType<ALSARIA.Sms.frmSmsView>()))
                {
                    Application.DoEvents();
                    var rows = (List<ALSARIA.Sms_BLL.Models.TextMessageView>)((ucGridJanusProperty)frm.Controls.Find("ucGrid", true)[0]).DataSource;
                    Assert.Contains(rows, r => r.Body == "پیام ۳۱۰۱");
                    Assert.Contains(rows, r => r.Body == "پیام ۳۱۰۲");
                }
            }
        }
    }
}
