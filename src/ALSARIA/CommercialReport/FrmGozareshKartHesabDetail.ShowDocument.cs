/*
 * Lets the user open, from the selected row of a detail grid, the form behind that row, and keeps
 * the grid current when that form reports a change. ShowDocument_Click reads two cells of the
 * current row: a row kind and a second code. It maps the kind through a switch onto one of many
 * forms loaded at run time by HIAssembly with a small argument array, and shows that form modally.
 * A dialog result of OK or a set Changed flag marks this form as changed and clicks the toolbar
 * Refresh button. The other handlers send filter changes to that same button, forward edit, close
 * and double-click actions, and move focus from a filter into the grid.
 */
using System;
using System.Windows.Forms;

using ALSARIA.ReportGenerator_BLL;
using ALSARIA.ReportGenerator;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.CommercialReport_BLL;
using ALSARIA.Resource;

namespace ALSARIA.CommercialReport
{
    public partial class FrmGozareshKartHesabDetail : frmBaseView
    {
        /// <summary>
        /// Every case that opens something follows one pattern: build pr, load a form from two
        /// resource-table strings, cast it, show it with ShowDialog, and on OK or a set Changed
        /// flag mark this form changed and click Refresh. A kind that matches no label, and the
        /// kinds whose case only breaks, open nothing. They still reach the RefreshClick call and
        /// the disposal steps after the switch.
        /// </summary>
        private void ShowDocument_Click(object sender, EventArgs e)
        {
            // With no bound data, no current row or an empty grid there is no cell to read, so the
            // handler returns before any conversion or form loading. The tests are short-circuited
            // left to right, so CurrentRow is asked for only once a data source exists.
            if (vfXqPQ83Vl.DataSource == null || vfXqPQ83Vl.CurrentRow() == null || vfXqPQ83Vl.DG.RowCount < 1)
                return;
            var frm = new frmBaseNew { Changed = true };
            // pr is rebuilt by each case that opens a form, so no argument array carries over from
            // one click to the next.
            object[] pr = null;
            // frm2 holds forms cast to frmBaseNew and frm3 holds forms cast to frmBaseView. Both
            // start as null, so the disposal after the switch can tell which one, if any, was
            // created.
            frmBaseNew frm2 = null;
            frmBaseView frm3 = null;
            // The row kind comes from the cell whose column name is resource string 7516. It is
            // narrowed to short so it can be compared with zero and cast to NoeRadifPersonCard.
            var noeRadif = Types.ToShort(vfXqPQ83Vl.GetCurrentCode(ResourceStrings.CommercialReportStrings.Get(7516)));
            // The cell named by resource string 284 is converted to int, and this value goes into
            // every argument array built below.
            var hesabRadifOrDisplayCode = Types.ToInt(vfXqPQ83Vl.GetCurrentCode(ResourceStrings.CommercialReportStrings.Get(284)));
            // One HIAssembly instance serves whichever case runs. It is created even when the kind
            // is negative or maps to a case that opens nothing.
            var asm = new HIAssembly();
            // A negative kind skips the whole block, so no form is loaded and RefreshClick does
            // not run. Zero and up go to the switch, and a value that matches no label passes
            // through it without effect.
            if (noeRadif >= 0)
            {
                switch ((NoeRadifPersonCard)noeRadif)
                {
                    case NoeRadifPersonCard.PayanD_BedehkaranKooteh:
                        // The array is a leading true and the code. Most cases below use this
                        // shape, and only the two strings passed to LoadHIFormWithAssembly differ
                        // between them.
                        pr = new object[] { true, hesabRadifOrDisplayCode };
                        // The loaded object is cast directly. A null result stays null and is
                        // caught by the test below, while an object of another type would throw
                        // InvalidCastException here.
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(7536), ResourceStrings.CommercialReportStrings.Get(7576),
                            pr);
                        // ShowDialog blocks until the form closes. Because of the short-circuit,
                        // frm2.Changed is read only when the result is not OK. In either case this
                        // form's own Changed is set so its caller sees the edit, and the Refresh
                        // button is clicked to reload the grid.
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    // This case shares the first string, 7674, with many cases below. Those cases
                    // differ in the second string and in the argument array.
                    case NoeRadifPersonCard.PayaneNaghdevMojodiBank:
                        pr = new object[] { true, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(7674), ResourceStrings.CommercialReportStrings.Get(7708),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    case NoeRadifPersonCard.PayaneChegoonGhesthayeBank:
                        // The array has three elements, with the second flag true.
                        // PayaneRaseedChek below loads the same pair of strings, 7674 and 7808,
                        // and differs only in that flag being false.
                        pr = new object[] { true, true, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(7674), ResourceStrings.CommercialReportStrings.Get(7808),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    case NoeRadifPersonCard.PayaneRaseedChek:
                        // The strings are the same as in the previous case, and the middle false
                        // is the only thing that sets this kind apart.
                        pr = new object[] { true, false, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(7674), ResourceStrings.CommercialReportStrings.Get(7808),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    case NoeRadifPersonCard.PayanChekZaman_OdatBaznePardakht:
                        // The array has four elements: true, a literal 0, the code, then false.
                        // PayanChequeModdatdarDaryafti builds the same shape but loads the form
                        // named by 8210 instead of 7902.
                        pr = new object[] { true, 0,hesabRadifOrDisplayCode,false };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(7674), ResourceStrings.CommercialReportStrings.Get(7902),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    case NoeRadifPersonCard.PayaneHavaleKarmozd:
                        pr = new object[] { true, hesabRadifOrDisplayCode};
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(7674), ResourceStrings.CommercialReportStrings.Get(8008),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    case NoeRadifPersonCard.PayaneTankhahKhodkar:  
                        // PayaneTankhahKhodkar and PayaneTankhahDasti both load strings 7674 and
                        // 8112. They differ only in the second element, which is true here and
                        // false in the next case.
                        pr = new object[] { true, true, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(7674), ResourceStrings.CommercialReportStrings.Get(8112),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    case NoeRadifPersonCard.PayaneTankhahDasti:
                        pr = new object[] { true, false, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(7674), ResourceStrings.CommercialReportStrings.Get(8112),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    case NoeRadifPersonCard.PayanChequeModdatdarDaryafti:
                        // The four-element shape here matches the 7902 case above. Only the second
                        // string, 8210, is different.
                        pr = new object[] { true, 0, hesabRadifOrDisplayCode,false };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(7674), ResourceStrings.CommercialReportStrings.Get(8210),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    case NoeRadifPersonCard.PayaneChekBargashti:  
                        pr = new object[] { true, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(7674), ResourceStrings.CommercialReportStrings.Get(8320),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    case NoeRadifPersonCard.PayanChekChap:
                        pr = new object[] { true, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(7674), ResourceStrings.CommercialReportStrings.Get(8418),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;   
                    case NoeRadifPersonCard.PayanCheqeSoodatdarPardakhti:
                        pr = new object[] { true, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(7674), ResourceStrings.CommercialReportStrings.Get(8494),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    // GardeshMoshtaraZaman_ModdatDarPasKhor, GardeshChekZamaniDarPasKhor and
                    // PayanEstad_CheqeModdatdarPardakhti all use first string 8574 with a
                    // two-element array. Only their second strings differ.
                    case NoeRadifPersonCard.GardeshMoshtaraZaman_ModdatDarPasKhor:
                        pr = new object[] { true, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(8574), ResourceStrings.CommercialReportStrings.Get(8600),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;   
                    // ChekPasKhorZamaniDaryafti and the next case share first string 8686 and the
                    // two-element array, and differ only in the second string.
                    case NoeRadifPersonCard.ChekPasKhorZamaniDaryafti:
                        pr = new object[] { true, hesabRadifOrDisplayCode};
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(8686), ResourceStrings.CommercialReportStrings.Get(8720),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    case NoeRadifPersonCard.ChekPardakhtiZamaniDaryafti:
                        pr = new object[] { true, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(8686), ResourceStrings.CommercialReportStrings.Get(8810),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    case NoeRadifPersonCard.GardeshChekZamaniDarPasKhor:
                        pr = new object[] { true, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(8574), ResourceStrings.CommercialReportStrings.Get(8916),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break; 
                    // Four kinds share this branch. It builds a one-element array holding only the
                    // code and casts the result to frmBaseView rather than frmBaseNew, so the form
                    // is kept in frm3.
                    case NoeRadifPersonCard.SanadArzeshdarForoshA_B:
                    case NoeRadifPersonCard.SanadArzeshdarForoshA:
                    case NoeRadifPersonCard.SanadArzeshdarMaliyatKhalesFoshA_B:
                    case NoeRadifPersonCard.SanadArzeshdarMaliyatKhalesFoshA:
                        pr = new object[] { hesabRadifOrDisplayCode };
                        // A form of a type other than frmBaseView would throw at this cast, and a
                        // null result passes through to the test below.
                        frm3 = (frmBaseView)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(7674), ResourceStrings.CommercialReportStrings.Get(9018),
                            pr);

                        // The OK-or-Changed rule is the same as in the frmBaseNew cases, but it is
                        // read from frm3.
                        if (frm3 != null && (frm3.ShowDialog() == DialogResult.OK || frm3.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    // Twelve more kinds load the same strings, 7674 and 9018, with the same
                    // one-element array as the group above. They run as a separate branch with
                    // identical steps.
                    case NoeRadifPersonCard.SanadArzeshdarKharidA:
                    case NoeRadifPersonCard.SanadArzeshdarKharidA_B:
                    case NoeRadifPersonCard.SanadArzeshdarMaliyatKhalesKharidA:
                    case NoeRadifPersonCard.SanadArzeshdarMaliyatKhalesKharidA_B:
                    case NoeRadifPersonCard.SanadArzeshdarForoshB:
                    case NoeRadifPersonCard.SanadArzeshdarForoshB_A:
                    case NoeRadifPersonCard.SanadArzeshdarMaliyatKhalesFoshB:
                    case NoeRadifPersonCard.SanadArzeshdarMaliyatKhalesFoshB_A:
                    case NoeRadifPersonCard.SanadArzeshdarKharidB:
                    case NoeRadifPersonCard.SanadArzeshdarKharidB_A:
                    case NoeRadifPersonCard.SanadArzeshdarMaliyatKhalesKharidB:
                    case NoeRadifPersonCard.SanadArzeshdarMaliyatKhalesKharidB_A:
                        pr = new object[] { hesabRadifOrDisplayCode };
                        frm3 = (frmBaseView)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(7674), ResourceStrings.CommercialReportStrings.Get(9018),
                            pr);
                        // This view is refreshed on OK or when its Changed flag is set, the same
                        // rule as the group above.
                        if (frm3 != null && (frm3.ShowDialog() == DialogResult.OK || frm3.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;

                    // These three kinds open nothing. The break leaves frm2 and frm3 null, so
                    // after the switch only RefreshClick runs.
                    case NoeRadifPersonCard.SanadArzeshdarKhoroj:
                    case NoeRadifPersonCard.SanadArzeshdarEntezam:
                    case NoeRadifPersonCard.SanadArzeshdarForush4_KhorojEntezam:
                        break;
                    case NoeRadifPersonCard.PayanEstad_CheqeModdatdarPardakhti:
                        pr = new object[] { true, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(8574), ResourceStrings.CommercialReportStrings.Get(9102),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    // The array is true, 0 and the code, without the trailing false that the 7902
                    // and 8210 cases append. The next case builds the same array for the form
                    // named by 9368.
                    case NoeRadifPersonCard.PayanChek_OdatBaznePardakht:
                        pr = new object[] { true, 0, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(9204), ResourceStrings.CommercialReportStrings.Get(9262),
                            pr);

                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    case NoeRadifPersonCard.PayanChek_OdatBaznePardakhtDaryafti:
                        pr = new object[] { true, 0, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(9204), ResourceStrings.CommercialReportStrings.Get(9368),
                            pr);

                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    // Like the two cases above, this one uses first string 9204, but its array
                    // drops the literal 0 and keeps only true and the code.
                    case NoeRadifPersonCard.PayanChek_PashtNevesi:
                        pr = new object[] { true, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(9204), ResourceStrings.CommercialReportStrings.Get(9466),
                            pr);

                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    case NoeRadifPersonCard.PayanChek_PashtNeveseEstad:
                        // Unlike the other frmBaseNew cases, this array holds only the code, with
                        // no leading true.
                        pr = new object[] { hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(9204), ResourceStrings.CommercialReportStrings.Get(9562),
                            pr);

                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    // Three more kinds open nothing and go straight to the common tail after the
                    // switch.
                    case NoeRadifPersonCard.SanadArzeshdarNakhl:
                    case NoeRadifPersonCard.FactorForoshNaghdi:
                    case NoeRadifPersonCard.FactorDarKhodrowNaghd:
                        break;
                    // PayanForosh, PayanForoshKhadamat, PayanChekMasref and PayanChekVarizi all
                    // use first string 9666 with a two-element array. Only their second strings
                    // differ.
                    case NoeRadifPersonCard.PayanForosh:
                        pr = new object[] { true, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(9666), ResourceStrings.CommercialReportStrings.Get(9708),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    case NoeRadifPersonCard.PayanForoshKhadamat:
                        pr = new object[] { true, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(9666), ResourceStrings.CommercialReportStrings.Get(9802),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    // First string 9900 is shared only with PayanKharideKhadamat below.
                    case NoeRadifPersonCard.PayanMarjooEStad:
                        pr = new object[] { true, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(9900), ResourceStrings.CommercialReportStrings.Get(9942),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    case NoeRadifPersonCard.PayanKharideKhadamat:
                        pr = new object[] { true, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(9900), ResourceStrings.CommercialReportStrings.Get(10084),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    // PayanKharid and PayanBargashtAz_Kharid share one branch, so both open the
                    // same form with the same arguments.
                    case NoeRadifPersonCard.PayanKharid:
                    case NoeRadifPersonCard.PayanBargashtAz_Kharid:
                        pr = new object[] { true, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(10210), ResourceStrings.CommercialReportStrings.Get(10254),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    // This case uses the same first string, 10210, as the branch above, with its
                    // own second string, 10414.
                    case NoeRadifPersonCard.PayanBazargashtKharideKhadamat:
                        pr = new object[] { true, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(10210), ResourceStrings.CommercialReportStrings.Get(10414),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    // This is the only case that uses first string 10570.
                    case NoeRadifPersonCard.PayaneSanadEbtedayeDore:
                        pr = new object[] { true, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(10570), ResourceStrings.CommercialReportStrings.Get(10638),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    case NoeRadifPersonCard.PayanChekMasref:
                        pr = new object[] { true, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(9666), ResourceStrings.CommercialReportStrings.Get(10726),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                    case NoeRadifPersonCard.PayanChekVarizi:
                        pr = new object[] { true, hesabRadifOrDisplayCode };
                        frm2 = (frmBaseNew)asm.LoadHIFormWithAssembly(
                            ResourceStrings.CommercialReportStrings.Get(9666), ResourceStrings.CommercialReportStrings.Get(10876),
                            pr);
                        if (frm2 != null && (frm2.ShowDialog() == DialogResult.OK || frm2.Changed))
                        {
                            Changed = true;
                            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
                        }
                        break;
                }
                // This call runs once for every non-negative kind, whether or not a form was shown
                // or changed. After a changed dialog, the grid is therefore refreshed both by the
                // button click inside the case and by this call.
                RefreshClick();
                // A form shown with ShowDialog is not disposed when it closes, so the form created
                // in the case is disposed here. On a single click at most one of frm2 and frm3 is
                // set.
                if (frm2 != null) frm2.Dispose();
                if (frm3 != null) frm3.Dispose();
            }
        } 
        /// <summary>
        /// Like the other three ReloadOn handlers, this one reloads through the toolbar Refresh
        /// button rather than a reload method. Whatever that button's click handler does therefore
        /// also happens on a filter change.
        /// </summary>
        private void ReloadOnFirstFilter(object sender, EventArgs e)
        {
            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
        }
        /// <summary>
        /// This is the same reload path as ReloadOnFirstFilter, wired to the second filter.
        /// </summary>
        private void ReloadOnSecondFilter(object sender, EventArgs e)
        {
            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
        }
        /// <summary>
        /// This forwards to Edit with no checks of its own, so any test on the current row is left
        /// to Edit.
        /// </summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            Edit();
        }
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so a caller that showed this form with ShowDialog
            // receives Cancel. For a modal form, setting it already ends the dialog, and Close
            // also covers a form shown without ShowDialog.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Third and fourth filters use the same Refresh-button path as the first two.
        /// </summary>
        private void ReloadOnThirdFilter(object sender, EventArgs e)
        {
            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
        }
        private void ReloadOnFourthFilter(object sender, EventArgs e)
        {
            bwWqaMaUqf.Button(ButtonType.Refresh).PerformClick();
        }
        private void Grid_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the grid forwards to DG_DoubleClick, passing false as its only
            // argument.
            DG_DoubleClick(false);
        }
        private void Filter_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Down arrow is handled, and it moves focus from the filter into the grid
            // vfXqPQ83Vl. e.Handled is left unset, so the key is still processed as usual, and
            // every other key is ignored here.
            if (e.KeyCode == Keys.Down)
            {
                vfXqPQ83Vl.Focus();
            }
        } 
    } 
} 
