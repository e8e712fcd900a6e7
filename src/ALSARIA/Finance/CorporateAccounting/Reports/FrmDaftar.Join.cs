// What none of FrmDaftar's pieces holds, written from what they expect: the handlers the layout (FrmDaftar.Layout.cs) hooks up, the
// load of the books through DafaterBLL (068), the page of one kol/moin account that _Fillter's LoadReportData asks for
// (_txpProgress1) and the grid binding (RefreshDG).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Finance.CorporateAccounting_BLL;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using ALSARIA.Finance.CorporateAccounting_BLL.Models.Print;
using ALSARIA.ReportGenerator_BLL.Models;

namespace ALSARIA.Finance.CorporateAccounting.Reports
{
    public partial class FrmDaftar : frmBaseView
    {
        #region متد

        /// <summary>
        /// The rows of the book picked by dayTabRadio/kolTabRadio/moinTabRadio go to the master grid: the journal's
        /// filtered rows, or the page of the current kol (moin) account.
        /// </summary>
        public override void RefreshDG()
        {
            // The first checked radio decides. When none of the three is checked, the grid keeps
            // the source it had. _txpProgress1 calls this last, after it rebuilds the kol or moin
            // display list, so the grid shows the page just computed.
            if (dayTabRadio.Checked)
                masterGrid.DataSource = daftarRoozNamehFiltered;
            else if (kolTabRadio.Checked)
                masterGrid.DataSource = daftarKolDisplay;
            else if (moinTabRadio.Checked)
                masterGrid.DataSource = daftarMoinDisplay;
        }

        /// <summary>
        /// Shows the page of the current account: its rows in date order with the running balance (debit less
        /// credit) and its nature, its code and title in the search boxes, and "page n of m" with the buttons.
        /// </summary>
        private void _txpProgress1(HesabdariDBDataContext db)
        {
            if (kolTabRadio.Checked)
            {
                // With no kol accounts the page is an empty list, which also keeps
                // kolIds[SelectedKolIndex] in the predicate from being read. Otherwise the current
                // kol's rows are sorted by their integer date. OrderBy keeps rows of the same date
                // in their earlier order, so the balance below builds up in that sequence.
                daftarKolDisplay = kolIdCount == 0 ? new List<DaftarKol>()
                    : daftarKolFiltered.Where(FilterKolBySelectedKol).OrderBy(SelectKolDate).ToList();
                // Running balance: each row adds debit minus credit. Rows 100/0 and then 0/180
                // give 100 (بدهکار) and then -80, which shows as Mandeh 80 with بستانکار. A sum of
                // exactly 0 is تراز. Mandeh holds only the size, and the nature carries the sign.
                decimal mandeh = 0;
                foreach (var row in daftarKolDisplay)
                {
                    mandeh += row.BedehKar - row.Bestankar;
                    row.Mandeh = Math.Abs(mandeh);
                    row.Mahiat = mandeh > 0 ? "بدهکار" : mandeh < 0 ? "بستانکار" : "تراز";
                }
            }
            else if (moinTabRadio.Checked)
            {
                // A moin belongs to one kol: the kol page follows the moin shown.
                if (moinIdCount > 0)
                    SelectedKolIndex = kolIds.IndexOf(daftarMoinFiltered.First(a => a.Moin_ID == moinIds[SelectedMoinIndex]).Kol_ID);
                // Works like the kol page, but a row must match both the current kol and the
                // current moin. With no moin accounts the list is empty and neither index is read.
                daftarMoinDisplay = moinIdCount == 0 ? new List<DaftarMoin>()
                    : daftarMoinFiltered.Where(FilterMoinBySelectedKolAndMoin).OrderBy(SelectMoinDate).ToList();
                // Balance and nature are worked out as on the kol page, starting from zero at this
                // moin's first row.
                decimal mandeh = 0;
                foreach (var row in daftarMoinDisplay)
                {
                    mandeh += row.BedehKar - row.Bestankar;
                    row.Mandeh = Math.Abs(mandeh);
                    row.Mahiat = mandeh > 0 ? "بدهکار" : mandeh < 0 ? "بستانکار" : "تراز";
                }
            }
            // The header reads the kol from the database through the given context. In the
            // subsidiary book SelectedKolIndex was synced above, so this is the kol that owns the
            // moin on show. With no kol accounts the boxes are cleared.
            var kol = kolIdCount == 0 ? null : kolBll.GetByID(kolIds[SelectedKolIndex], db);
            topCodeTextBox.Text = kol?.Code ?? string.Empty;
            topNameTextBox.Text = kol?.Title ?? string.Empty;
            // Pages count from one: SelectedKolIndex 2 out of 5 kol accounts reads «صفحه 3 از 5»,
            // and with none it reads «صفحه 0 از 0».
            topInfoLabel.Text = "صفحه " + (kolIdCount == 0 ? 0 : SelectedKolIndex + 1) + " از " + kolIdCount;
            // First and previous can be used only after the first page, and next and last only
            // before the last page. With one account, or none, all four stay disabled.
            topButton4.Enabled = topButton3.Enabled = SelectedKolIndex > 0;
            topButton2.Enabled = topButton1.Enabled = SelectedKolIndex < kolIdCount - 1;
            if (moinTabRadio.Checked)
            {
                // The moin header and its own pager exist only in the subsidiary book, built the
                // same way from SelectedMoinIndex and moinIdCount.
                var moin = moinIdCount == 0 ? null : moinBll.GetByID(moinIds[SelectedMoinIndex], db);
                middleCodeTextBox.Text = moin?.Code ?? string.Empty;
                middleNameTextBox.Text = moin?.Title ?? string.Empty;
                middleInfoLabel.Text = "صفحه " + (moinIdCount == 0 ? 0 : SelectedMoinIndex + 1) + " از " + moinIdCount;
                middleButton4.Enabled = middleButton3.Enabled = SelectedMoinIndex > 0;
                middleButton2.Enabled = middleButton1.Enabled = SelectedMoinIndex < moinIdCount - 1;
            }
            RefreshDG();
        }

        /// <summary>Moves to another kol page; in the subsidiary book to the first moin of that kol.</summary>
        private void GoToKol(int index)
        {
            // No kol accounts: there is nothing to page through, and the index is left as it is.
            if (kolIdCount == 0)
                return;
            // Clamps into 0..kolIdCount-1, so the buttons may pass -1 or kolIdCount. With 5
            // accounts, 5 becomes 4 and -1 becomes 0.
            SelectedKolIndex = Math.Max(0, Math.Min(index, kolIdCount - 1));
            // In the subsidiary book the moin page jumps to the moin of the new kol's first
            // filtered row. _txpProgress1 then derives the kol back from that moin.
            if (moinTabRadio.Checked)
                SelectedMoinIndex = moinIds.IndexOf(daftarMoinFiltered.First(a => a.Kol_ID == kolIds[SelectedKolIndex]).Moin_ID);
            // Each move redraws the page with a data context taken from Global.GetDB.
            _txpProgress1(Global.GetDB());
        }

        /// <summary>
        /// Clamps like GoToKol but sets only the moin index. The kol index follows when
        /// _txpProgress1 looks up the kol of the moin now shown.
        /// </summary>
        private void GoToMoin(int index)
        {
            if (moinIdCount == 0)
                return;
            SelectedMoinIndex = Math.Max(0, Math.Min(index, moinIdCount - 1));
            _txpProgress1(Global.GetDB());
        }

        /// <summary>
        /// Stores the book kind the radio handlers pass (1 journal, 2 kol, 3 moin), applies it
        /// through ApplyReportType, and then clicks bottomButton1 in code so the book of the new
        /// kind is read.
        /// </summary>
        private void SelectReportType(int noe)
        {
            reportType = noe;
            ApplyReportType();
            bottomButton1.PerformClick();
        }

        #endregion متد

        #region رویداد

        /// <summary>
        /// reportType is set before the form is shown. The values 2 and 3 open the general and
        /// subsidiary books, and any other value opens the journal.
        /// </summary>
        private void FrmDaftar_Load(object sender, EventArgs e)
        {
            // Checking the radio of the kind the menu asked for lays the form out and loads the book.
            switch (reportType)
            {
                case 2:
                    kolTabRadio.Checked = true;
                    break;
                case 3:
                    moinTabRadio.Checked = true;
                    break;
                default:
                    dayTabRadio.Checked = true;
                    break;
            }
        }

        /// <summary>Reads the picked book of the fiscal year and organisations from the vouchers, then filters it.</summary>
        private void BottomButton1_Click(object sender, EventArgs e)
        {
            // Each branch stores what it reads in its book's list field and treats a null result
            // as a failure, whose reason BLL.LastOperationResult carries. The fiscal year comes
            // from the picker's value through ToInt, and the organisations are the checked items.
            // With no book radio checked, nothing is read.
            HesabdariDBDataContext db = Global.GetDB();
            DafaterBLL BLL = new DafaterBLL(CurrentUser);
            int fcId = financeCyclePicker.SelectedValue.ToInt();
            bool loaded;
            if (dayTabRadio.Checked)
                loaded = (daftarRoozNamehList = BLL.GetAllDaftarRoozNameh(fcId, organizationList.CheckedItemsInt, db)) != null;
            else if (kolTabRadio.Checked)
                loaded = (daftarKolList = BLL.GetAllKol(fcId, organizationList.CheckedItemsInt, db)) != null;
            else if (moinTabRadio.Checked)
                loaded = (daftarMoinList = BLL.GetAllMoin(fcId, organizationList.CheckedItemsInt, db)) != null;
            else
                return;
            if (loaded)
                LoadReportData();
            else
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(BLL.LastOperationResult);
        }

        private void BottomButton2_Click(object sender, EventArgs e)
        {
            masterGrid.ExportToExcel(false);
        }

        /// <summary>Prints the shown book: the journal's rows, or one page per kol (moin) account with its lines.</summary>
        private void BottomButton3_Click(object sender, EventArgs e)
        {
            HesabdariDBDataContext db = Global.GetDB();
            // One data source named «Daftar» is filled for the chosen book kind; the parameter
            // dictionary stays empty.
            ReportSettingModelView reportSetting = new ReportSettingModelView { LstParam = new Dictionary<string, object>() };
            ReportSettingDetailModelView detail = new ReportSettingDetailModelView { DataSourceName = "Daftar" };
            if (dayTabRadio.Checked)
            {
                // The journal prints its filtered rows as they stand, with no grouping by account.
                reportSetting.ReportType = ReportType.CompanyJournalNoteBook;
                detail.LstData = daftarRoozNamehFiltered;
                detail.StructType = typeof(DaftarRoozNameh);
            }
            else if (kolTabRadio.Checked)
            {
                reportSetting.ReportType = ReportType.CompanyKolNoteBook;
                // One print page for each id in kolIds, in that list's order, so the printout
                // covers every kol page and not just the one on screen. Its lines are that kol's
                // filtered rows in date order, passed through PrintLines for the running balance.
                // GetByID is queried twice per kol, once for the code and once for the title.
                daftarKolPrintList = kolIds.Select(id => new DaftarKolPrint
                {
                    CodeKol = (kolBll.GetByID(id, db)?.Code).ToInt(),
                    NameKol = kolBll.GetByID(id, db)?.Title,
                    Detail = PrintLines(daftarKolFiltered.Where(a => a.Kol_ID == id).OrderBy(SelectKolDate)
                        .Select(a => new KatrHesabTafsiliDetailPrint { CodeKol = a.Kol_Code, ShomarehSanad = a.Code, Tarikh = a.Tarikh, Sharh = a.Sharh, BedehKar = a.BedehKar, BestanKar = a.Bestankar })),
                }).ToList();
                detail.LstData = daftarKolPrintList;
                detail.StructType = typeof(DaftarKolPrint);
                detail.StructTypeDetail = typeof(KatrHesabTafsiliDetailPrint);
            }
            else if (moinTabRadio.Checked)
            {
                reportSetting.ReportType = ReportType.CompanyMoinNoteBook;
                // For each id in moinIds, the header comes from the first filtered row of that
                // moin: the kol and moin codes and the moin's Name, plus the kol title read from
                // the database. The lines are built as in the kol book but keep both codes.
                daftarMoinPrintList = moinIds.Select(id => daftarMoinFiltered.First(a => a.Moin_ID == id)).Select(m => new DaftarMoinPrint
                {
                    CodeKol = m.Kol_Code.ToInt(),
                    NameKol = kolBll.GetByID(m.Kol_ID, db)?.Title,
                    CodeMoin = m.Moin_Code.ToInt(),
                    NameMoin = m.Name,
                    Detail = PrintLines(daftarMoinFiltered.Where(a => a.Moin_ID == m.Moin_ID).OrderBy(SelectMoinDate)
                        .Select(a => new KatrHesabTafsiliDetailPrint { CodeKol = a.Kol_Code, CodeMoin = a.Moin_Code, ShomarehSanad = a.Code, Tarikh = a.Tarikh, Sharh = a.Sharh, BedehKar = a.BedehKar, BestanKar = a.Bestankar })),
                }).ToList();
                detail.LstData = daftarMoinPrintList;
                detail.StructType = typeof(DaftarMoinPrint);
                detail.StructTypeDetail = typeof(KatrHesabTafsiliDetailPrint);
            }
            else
                return;
            // The report picker runs first. Only when it closes with OK is the chosen report
            // previewed with the same settings.
            reportSetting.Details = new List<ReportSettingDetailModelView> { detail };
            ALSARIA.ReportGenerator.FrmSelectReport FSR = new ReportGenerator.FrmSelectReport(reportSetting.ReportType, reportSetting);
            if (FSR.ShowDialog() != DialogResult.OK)
                return;
            new ReportGenerator.FrmReportPreview(FSR.SelectedId, reportSetting).ShowDialog();
        }

        /// <summary>An account's print lines with their running balance and its nature.</summary>
        private static List<KatrHesabTafsiliDetailPrint> PrintLines(IEnumerable<KatrHesabTafsiliDetailPrint> lines)
        {
            decimal mandeh = 0;
            var list = lines.ToList();
            foreach (var line in list)
            {
                mandeh += line.BedehKar - line.BestanKar;
                line.Mandeh = Math.Abs(mandeh);
                line.Mahiat = mandeh > 0 ? "بدهکار" : mandeh < 0 ? "بستانکار" : "تراز";
            }
            return list;
        }

        private void BottomButton4_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// CheckedChanged also fires for the radio that loses its check. Acting only on the radio
        /// now checked reloads once per switch instead of twice.
        /// </summary>
        private void DayTabRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (dayTabRadio.Checked)
                SelectReportType(1);
        }

        private void KolTabRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (kolTabRadio.Checked)
                SelectReportType(2);
        }

        private void MoinTabRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (moinTabRadio.Checked)
                SelectReportType(3);
        }

        /// <summary>A change of the voucher-state filter filters the book already read again.</summary>
        private void FirstFilterRadio_CheckedChanged(object sender, EventArgs e)
        {
            // As with the book radios, only the newly checked filter triggers LoadReportData.
            if (firstFilterRadio.Checked)
                LoadReportData();
        }

        private void SecondFilterRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (secondFilterRadio.Checked)
                LoadReportData();
        }

        private void ThirdFilterRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (thirdFilterRadio.Checked)
                LoadReportData();
        }

        /// <summary>
        /// The bounds can be edited only while their range option is chosen.
        /// </summary>
        private void CodeRangeRadio_CheckedChanged(object sender, EventArgs e)
        {
            FromCodeBox.Enabled = ToCodeBox.Enabled = codeRangeRadio.Checked;
        }

        private void DateRangeRadio_CheckedChanged(object sender, EventArgs e)
        {
            FromDatePicker.Enabled = ToDatePicker.Enabled = dateRangeRadio.Checked;
        }

        private void FromCodeBox_Leave(object sender, EventArgs e)
        {
            // Leaving the box refilters only once the other bound is above zero, so the first
            // bound of a range can be typed without filtering yet; 0 counts as unset.
            if (ToCodeBox.IntegerValue > 0)
                LoadReportData();
        }

        private void ToCodeBox_Leave(object sender, EventArgs e)
        {
            // The same rule for the other bound: the from code must already be above zero.
            if (FromCodeBox.IntegerValue > 0)
                LoadReportData();
        }

        // The navigation buttons stand right to left: first, previous, next, last.
        private void TopButton4_Click(object sender, EventArgs e) { GoToKol(0); }
        /// <summary>
        /// No bounds check here: at the first page GoToKol clamps SelectedKolIndex - 1 to 0.
        /// </summary>
        private void TopButton3_Click(object sender, EventArgs e) { GoToKol(SelectedKolIndex - 1); }
        private void TopButton2_Click(object sender, EventArgs e) { GoToKol(SelectedKolIndex + 1); }
        private void TopButton1_Click(object sender, EventArgs e) { GoToKol(kolIdCount - 1); }
        private void MiddleButton4_Click(object sender, EventArgs e) { GoToMoin(0); }
        private void MiddleButton3_Click(object sender, EventArgs e) { GoToMoin(SelectedMoinIndex - 1); }
        /// <summary>
        /// Past the last moin, GoToMoin clamps SelectedMoinIndex + 1 back to the last index.
        /// </summary>
        private void MiddleButton2_Click(object sender, EventArgs e) { GoToMoin(SelectedMoinIndex + 1); }
        private void MiddleButton1_Click(object sender, EventArgs e) { GoToMoin(moinIdCount - 1); }

        #endregion رویداد
    }
}
