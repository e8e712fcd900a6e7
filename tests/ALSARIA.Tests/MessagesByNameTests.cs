// The refusals whose texts the resource classes read from FarsiMessages by name, shown through their screens,
// and a text for every name the built code asks FarsiMessages' resources for.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.GeneralAccounting;
using ALSARIA.Treasury.ChequePardakhti;
using ALSARIA.UserControls;
using Xunit;
using static ALSARIA.Tests.ChequeAndVoucherTests;

namespace ALSARIA.Tests
{
    [Collection("database")]
    public class MessagesByNameTests
    {
        private static CurrentUserView AdminWithGuarantee()
        {
            var user = Admin();
            user.ClientCount = 1000;
            user.lstActivedSystem.Add((int)SystemsType.Guarantee);
            return user;
        }

        /// <summary>The .cs files ALSARIA.csproj compiles: its Compile items less their Exclude and the LeftOut items.</summary>
        private static IEnumerable<string> BuiltSources()
        {
            var project = XDocument.Load(Path.Combine(DatabaseFixture.Root, "ALSARIA.csproj"));
            var leftOut = project.Descendants("LeftOut").SelectMany(e => Expand(e.Attribute("Include").Value)).ToList();
            return project.Descendants("Compile").SelectMany(e => Expand(e.Attribute("Include").Value)
                .Except(((string)e.Attribute("Exclude") ?? "").Split(';').Where(x => x.Length > 0 && x != "@(LeftOut)").SelectMany(Expand)))
                .Except(leftOut).Where(f => f.EndsWith(".cs")).Distinct();
        }

        private static IEnumerable<string> Expand(string pattern)
        {
            int star = pattern.IndexOf('*');
            if (star < 0) return new[] { Path.GetFullPath(Path.Combine(DatabaseFixture.Root, pattern)) };
            var dir = pattern.Substring(0, pattern.LastIndexOf('/', star));
            var name = pattern.Substring(dir.Length + 1);
            bool deep = name.StartsWith("**/");
            return Directory.GetFiles(Path.Combine(DatabaseFixture.Root, dir), deep ? name.Substring(3) : name,
                deep ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly).Select(Path.GetFullPath);
        }

        [Fact]
        public void EveryNameTheBuiltCodeAsksFarsiMessagesForHasItsText()
        {
            // The lookups by name: FarsiMessages' own, 140's ResourceText and LangProvider, the Language helpers of 084 and 102,
            // HesabdariTable's captions ("<table>_<column>"), and the Get helpers of the files that read FarsiMessages by a name.
            var patterns = new[]
            {
                @"FarsiMessages\.(?:ResourceManager\.GetString|GetLocalizedString)\(""([^""]+)""", @"GetLocalizedString\(nameof\((\w+)\)",
                @"ResourceText\.Get\(""([^""]+)""", @"LangProvider\.Instance\[""([^""]+)""\]", @"Language\.GetMessage\(""([^""]+)""\)",
                @"HesabdariTable\.(\w+)\.(\w+)\._Title"
            };
            // Hidden lookups (009's numbered and scrambled ids, 084's numbered one) stay without a text.
            var hidden = new HashSet<string> { "805", "809", "874", "90v", "A001", "AT8LAtb98OCCePRp5c", "AXYc1qPPugaDRTmgV", "H0uBs4E4gO645xVBuX", "QjVx3L4WpGWt9aPwBBite" };
            var keys = new HashSet<string>();
            foreach (var file in BuiltSources())
            {
                var text = string.Join("\n", File.ReadAllLines(file).Where(l => !l.TrimStart().StartsWith("//")));
                foreach (var pattern in text.Contains("FarsiMessages.ResourceManager.GetString(name") ? patterns.Concat(new[] { @"\bGet\(""([^""]+)""\)" }) : patterns)
                    foreach (Match m in Regex.Matches(text, pattern))
                        keys.Add(string.Join("_", m.Groups.Cast<Group>().Skip(1).Select(g => g.Value)));
            }
            Assert.True(keys.Count > 450);
            Assert.Empty(keys.Where(k => !hidden.Contains(k) && string.IsNullOrEmpty(FarsiMessages.ResourceManager.GetString(k, FarsiMessages.Culture))));
        }

        [Fact]
        public void AGuaranteeWhoseDateReadsNoneIsRefusedWithItsText()
        {
            var user = AdminWithGuarantee();
            var contract = new Contract { Code = 993901, Title = "قرارداد 993901", Taf_ID = 1, Dom_ID_Status = 1003 };
            using (var db = Global.GetDB())
                Assert.True(new ALSARIA.Trade.Contractor_BLL.ContractBll(user).Add(contract, db));
            var shown = new List<string>();
            using (OnDialog<Form>(shown, f => { })) // closes the message boxes, noting them
            using (var form = MenuRow.OpenFromMenu("ALSARIA.Trade.Guarantee.OperationFolder.frmGuaranteeAdd"))
            {
                form.Show();
                Field<ucAutoCodeProperty>(form, "ucAutoCode").txtCode.Text = "993901";
                Field<sComboBox>(form, "cmbMarja").SelectedValue = (int)ALSARIA.Enums.Enums.GuaranteePeymanKari;
                Field<ALSARIA.Trade.Control.ucContractProperty>(form, "ucContract").MyContract = contract;
                Field<sComboBox>(form, "cmbType").SelectedValue = (int)GuaranteeType.BankGuarantee;
                Field<sTextBox>(form, "txtDocumentNumber").Text = "ض-993901";
                Field<sTextBox>(form, "txtPrice").Text = "2500000";
                // The date box reads 0 here (README): the guarantee's own check refuses it.
                Field<ucToolbarProperty>(form, "ucToolbar").Button(ButtonType.Ok).PerformClick();
                Assert.Equal(("OkErrorMessage", "تاریخ وارد نشده"), (string.Join("|", shown), MessageFormBase.LastMessage));
            }
            using (var db = Global.GetDB())
                Assert.False(db.Guaranties.Any(g => g.DocumentNumber == "ض-993901"));
        }

        [Fact]
        public void APaidChequeWithNoNumberIsRefusedWithItsTextInThePaymentsList()
        {
            AdminWithGuarantee();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 993902, Code = 993902, Title = "بانک 993902", Pro_ID_VahedMali = 1, Dom_ID_Noe = (short)NoeHesab.Tafsil_Bank });
                db.SaveChanges();
            }
            var shown = new List<string>();
            string refusal = null;
            using (OnDialog<frmChekPardakhtiAdd>(shown, add =>
            {
                Field<ucTafsiliComboProperty>(add, "ucTafsiliBank").SelectedValue = 993902L;
                // Saved once this tick is over, so that the next ticks close its refusal.
                add.BeginInvoke((Action)(() =>
                {
                    Field<ucToolbarProperty>(add, "ucToolbarProperty1").Button(ButtonType.Save).PerformClick();
                    refusal = MessageFormBase.LastMessage;
                    add.Close();
                }));
            }))
            using (var list = MenuRow.OpenFromMenu("ALSARIA.Treasury.frmPardakhtView"))
            {
                list.Show();
                Field<ToolStripButton>(list, "btnChequeNew").PerformClick();
                var grid = Field<ucGridJanusProperty>(list, "dgvPardakht");
                Assert.True(MenuRow.Until(() => grid.DataSource != null && MenuRow.Settled(list))); // its Load's thread binds the rows
            }
            Assert.Equal(("OkErrorMessage", "شماره چک وارد نشده"), (string.Join("|", shown), refusal));
            using (var db = Global.GetDB())
                Assert.False(db.DaryaftPardakhts.Any(d => d.Taf_ID_BestanKar == 993902));
        }

        [Fact]
        public void AVoucherWhoseDebitsAndCreditsDifferIsRefusedWithItsText()
        {
            AdminWithGuarantee();
            using (var db = Global.GetDB())
            {
                db.AccountItems.AddRange(
                    new AccountItem { ID = 993911, Code = "661", Title = "بانک ۶۶۱", Dom_ID_Level = (int)NoeAccountItem.Kol, Dom_ID_Status = 455 },
                    new AccountItem { ID = 993912, Code = "66101", Title = "بانک ملت ۶۶۱", AI_ID = 993911, Dom_ID_Level = (int)NoeAccountItem.Moin, Dom_ID_Status = 455 });
                db.SaveChanges();
            }
            var shown = new List<string>();
            using (OnDialog<frmVoucherAddRow>(shown, row =>
            {
                var account = Field<ALSARIA.Finance.Coding.uc.ucAccountProperty>(row, "masmarofi");
                account.txtCode.Text = "661-66101";
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(account.txtCode, new object[] { new KeyEventArgs(Keys.Enter) });
                Field<TextBox>(row, "txtBed").Text = "3900000";
                Field<Button>(row, "btnNext").PerformClick();
            }))
            using (var frm = (frmVoucherAdd)MenuRow.OpenFromMenu("ALSARIA.Finance.GeneralAccounting.frmVoucherAdd"))
            {
                frm.Show();
                frm.txtDescription.Text = "سند ناتراز ۳۹";
                frm.ucToolbar.Button(ButtonType.AddRow).PerformClick();
                frm.MyObject.Tarikh = 14050320; // the date its date box cannot give here
                frm.ucToolbar.Button(ButtonType.Save).PerformClick();
                Assert.Equal(("OkErrorMessage", "سند تراز نیست، جمع بدهکار و بستانکار برابر نیست"), (string.Join("|", shown), MessageFormBase.LastMessage));
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
            using (var db = Global.GetDB())
                Assert.False(db.Vouchers.Any(v => v.Description == "سند ناتراز ۳۹"));
        }
    }
}
